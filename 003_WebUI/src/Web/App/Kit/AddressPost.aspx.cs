/*
 * Handles the page's data events: after an update it passes hdfUserId's value and the profile's
 * CompanyId to Web.Address.Save, and after an insert it records the command's @UserId value in
 * ErrorLog.NewId.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;



namespace Web.App.Kit
{
    public partial class AddressPost : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Web.Address.Save(hdfUserId.Value, Profile.CompanyId);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Contains is checked first, so a command without an @UserId parameter sets NewId to
            // null.
            ErrorLog.NewId = e.Command.Parameters.Contains("@UserId") ? (string)(e.Command.Parameters["@UserId"].Value) : null;
        }
    }
}
