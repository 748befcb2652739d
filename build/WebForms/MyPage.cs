using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    /// <summary>Base of the list pages: the keyword box takes the focus, and the list's data source builds its query when it selects.</summary>
    public class MyPage : BasePage
    {
        protected void focus(Control control)
        {
            control.Focus();
        }

        protected virtual void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
        }
    }
}
