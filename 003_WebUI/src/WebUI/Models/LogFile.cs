/*
 * Plain property bag of int log_id and nhomlog_id, string nguoidung_id, log_noidung and ip_addr,
 * and a non-nullable log_tgian DateTime.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class LogFile
    {
         public int log_id { get; set; }
         public string nguoidung_id { get; set; }
         public string log_noidung { get; set; }
         public System.DateTime log_tgian { get; set; }
         public string ip_addr { get; set; }
         public int nhomlog_id { get; set; }
    }
}
