/*
 * Copies the current profile user name into the hdfUser hidden field, once when the field
 * initialises and again on every page load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App.Kit
{
    public partial class Note : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            hdfUser.Value = Context.Profile.UserName;
        }
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            // An empty name leaves the field unchanged here, but Page_Load still assigns it
            // afterwards.
            if (Context.Profile.UserName == "") { return; }
            hdfUser.Value = Context.Profile.UserName; 
        }
    }
}
