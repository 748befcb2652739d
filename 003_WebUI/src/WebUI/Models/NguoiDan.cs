/*
 * Plain property bag keyed by a long id. Name parts come as plain and _ascii string pairs, and
 * each place level pairs a nullable int id with a string name.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class NguoiDan
    {
        public long id { get; set; }
        public string nguoidan_ten { get; set; }
        /// <summary>
        /// Nothing here fills an _ascii property from its plain twin, so whoever builds the object
        /// sets both.
        /// </summary>
        public string nguoidan_ten_ascii { get; set; }
        public string nguoidan_ho { get; set; }
        public string nguoidan_ho_ascii { get; set; }
        public string nguoidan_hoten { get; set; }
        public string nguoidan_hoten_ascii { get; set; }
        public string nguoidan_email { get; set; }
        public string nguoidan_sdt { get; set; }
        public string nguoidan_cmnd { get; set; }
        public string nguoidan_diachi { get; set; }
        public string nguoidan_nickname { get; set; }
        public Nullable<int> tinh_id { get; set; }
        public string tinh { get; set; }
        public Nullable<int> quan_id { get; set; }
        public string quan { get; set; }
        public Nullable<int> huyen_id { get; set; }
        public string huyen { get; set; }
    }
}
