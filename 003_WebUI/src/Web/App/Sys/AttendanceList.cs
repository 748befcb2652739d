using CommonLib;
using CommonLib.AttendanceV2;
using System.Web;
using System.Web.UI;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
    }
}
