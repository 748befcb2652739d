using System;
using System.Web.UI.WebControls;

namespace Web.App.com
{
    /// <summary>Picker of users (App/com/SelectUser.aspx), shown by the main page's popup: several may be ticked; the
    /// opener's value field gets their user names separated by commas (the rule format of Lib.InRule), its text field their true names.</summary>
    public partial class SelectUser : BasePage
    {
        protected CheckBoxList cblUsers;

        protected void Page_Load(object sender, EventArgs e)
        {
            cblUsers.DataSource = Lib.GetTable("system_UserDetail", "UserName, TrueName", "1=1 ORDER BY Kind, UserName");
            cblUsers.DataBind();
        }
    }
}
