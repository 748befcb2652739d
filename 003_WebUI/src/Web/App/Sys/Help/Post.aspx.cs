/*
 * Handles a FormView's DataBound, ItemInserting, ItemInserted and ItemUpdated events and the Init
 * events of several input controls, but every handler body is empty, so calling any of them
 * changes nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Web.App.Sys.Help
{
	public partial class Post : System.Web.UI.Page
	{
		protected void FormView1_DataBound(object sender, EventArgs e) {
		}

		protected void tbx_Subject_Init(object sender, EventArgs e) {
		}

		protected void tbx_OrderNo_Init(object sender, EventArgs e) {
		}

		protected void cbx_Censor_Init(object sender, EventArgs e) {
		}

		protected void ddl_Kind_Init(object sender, EventArgs e) {
		}

		protected void hdfUser_Init(object sender, EventArgs e) {
		}

		protected void hdfUserText_Init(object sender, EventArgs e) {
		}

		/// <summary>
		/// ASP.NET raises ItemInserting before the insert runs; since nothing is set here, e.Cancel
		/// stays false and e.Values pass through unchanged.
		/// </summary>
		protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
		}

		protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
		}

		protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
		{
		}
    }
}
