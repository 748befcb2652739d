/*
 * Holds one log line. log_tgian is a non-nullable DateTime, so when unset it reads
 * DateTime.MinValue rather than null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_NguoiDung_Log_Result
    {
        public string nguoidung_ten { get; set; }
        public string log_noidung { get; set; }
        public System.DateTime log_tgian { get; set; }
        public string donvi_ten { get; set; }
    }
}
