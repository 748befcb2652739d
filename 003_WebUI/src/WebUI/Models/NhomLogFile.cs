/*
 * Plain property bag: an int nhomlog_id, the same key name LogFile carries, and nhomlog_ten.
 */
using System.Web;

namespace WebUI.Models
{
    public class NhomLogFile
    {
        public int nhomlog_id { get; set; }
        public string nhomlog_ten { get; set; }
    }
}
