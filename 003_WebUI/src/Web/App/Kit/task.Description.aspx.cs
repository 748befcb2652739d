/*
 * Swaps a data-bound row's description box for the control that Utils.Description returns for that
 * row's Description field, hiding the box.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    public partial class Task : BasePage
    {
        /// <summary>
        /// 描述显示替换
        /// </summary>
        protected void tbxDescription_Init(object sender, EventArgs e)
        {
            System.Web.UI.Control ctl = sender as System.Web.UI.Control;
            // Without a row data item, the box stays as it is.
            if (null != ctl && ctl.NamingContainer is IDataItemContainer row && row.DataItem != null)
            {
                // The new control goes into the same parent, beside the hidden box.
                ctl.Parent.Controls.Add(Utils.Description(DataBinder.Eval(row.DataItem, "Description").ToString()));
                ctl.Visible = false;
            }
        }
    }
}
