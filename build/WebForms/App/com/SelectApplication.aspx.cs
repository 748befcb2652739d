using System;
using System.Web.UI.WebControls;

namespace Web.App.com
{
    /// <summary>Picker of an entry of system_Applications (App/com/SelectApplication.aspx): the opener's fields get its Code and Name.</summary>
    public partial class SelectApplication : BasePage
    {
        protected RadioButtonList rblApplications;

        protected void Page_Load(object sender, EventArgs e)
        {
            rblApplications.DataSource = Lib.GetTable("system_Applications", "Code, Name", "1=1 ORDER BY Number, Code");
            rblApplications.DataBind();
        }
    }
}
