using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
    }
}
