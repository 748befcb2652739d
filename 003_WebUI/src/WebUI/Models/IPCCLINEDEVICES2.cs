/*
 * Plain property bag holding a string DEVICEID, an int LINENO and a string LINENAME.
 */
using System.Web;

namespace WebUI.Models
{
    public class IPCCLINEDEVICES2
    {
        public string DEVICEID { get; set; }
        public int LINENO { get; set; }
        public string LINENAME { get; set; }
    }
}
