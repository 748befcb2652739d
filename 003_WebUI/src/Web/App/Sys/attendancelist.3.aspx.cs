using Newtonsoft.Json;
using RefreshFramwork;
using System.Data.SqlClient;
namespace Web.App.Sys
{
    public partial class AttendanceList : SubBasePage
    {
    }
}
