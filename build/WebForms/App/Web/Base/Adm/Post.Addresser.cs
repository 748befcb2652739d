using System;
using System.Web.UI.WebControls;

namespace Web.App.Web.Base.Adm
{
    public partial class Post
    {
        /// <summary>A new post is sent by the signed-in user; an edited one keeps its sender (bound after Init).</summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = global::Web.Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
        }
    }
}
