/*
 * Code-behind for the user grid page. It adjusts GVList on load and unload, and supplies the Init
 * and click handlers that the column templates' controls and the page call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Web
{
    namespace App
    {
        namespace Sys
        {
            public partial class User : MyPage
            {
                protected void Page_Load(object sender, EventArgs e) {
                    Lib.SetCenter(GVList);
                }

                protected void Page_Unload(object sender, EventArgs e) {
                    Lib.SetMargin(GVList);
                }

                /// <summary>
                /// Moves page focus to the footer box as it initialises.
                /// </summary>
                protected void tbx_UserName_Init(object sender, EventArgs e) {
                    ((TextBox)sender).Focus();
                }

                protected void ddl_Kind_Init(object sender, EventArgs e) {
                    // Appending "" turns a missing ViewState entry into an empty string. The list
                    // is only enabled when WindowName is exactly "Up"; otherwise it is left as it
                    // is.
                    if (ViewState["WindowName"] + "" == "Up") ((DropDownList)sender).Enabled = true;
                }

                protected void tbx_TrueName_Init(object sender, EventArgs e) {
                    ((TextBox)sender).Focus();
                }

                protected void Button1_Click(object sender, EventArgs e) {
                    // Enables tbx_Password; if it is already enabled, the click does nothing.
                    if (tbx_Password.Enabled) return;
                    tbx_Password.Enabled = true;
                }
            }
        }
    }
}
