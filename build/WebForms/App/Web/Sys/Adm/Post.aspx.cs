using System;
using System.Web.UI.WebControls;

namespace Web.App.Web.Sys.Adm
{
    /// <summary>Code-behind of WebUI/Web/Sys/Adm/Post.aspx: the post editor over Web_Sys, which has a body but no summary box.</summary>
    public class Post : Base.Adm.Post
    {
        protected new void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.FindControl("tbxBody") is TextBox body)
                body.Enabled = FormView1.CurrentMode != FormViewMode.Edit || RuleWrite(User.Identity.Name, 4);
        }
    }
}
