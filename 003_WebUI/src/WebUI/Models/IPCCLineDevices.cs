/*
 * Plain property bag pairing an int lineno with a string deviceId.
 */
using System.Web;

namespace WebUI.Models
{
    public class IPCCLineDevices
    {
        public int lineno { get; set; }

        public string deviceId { get; set; }
    }
}
