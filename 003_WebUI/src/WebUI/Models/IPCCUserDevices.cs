/*
 * Plain property bag of userid, lineno, deviceId and a non-nullable settime, which reads
 * DateTime.MinValue until set.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class IPCCUserDevices
    {
        public int userid { get; set; }

        public int lineno { get; set; }

        public string deviceId { get; set; }

        public DateTime settime { get; set; }
    }
}
