using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>The controls of the compiled page App/Sys/AttendanceList.aspx that its code-behind names.</summary>
    public partial class AttendanceList
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdf_YearMonth;
        protected GridView GridView1;
        protected HtmlGenericControl gdvEmpty, gdvExp;
    }
}
