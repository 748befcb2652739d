/*
 * Holds one user account: login id, password field, name, phone, agent id, unit and role ids,
 * lock, leader and messaging flags, last login time, and phone-line number and device. donvi_ten
 * and vaitro_ten always return an empty string rather than a looked-up name.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class NguoiDung
    {
        public long Id { get; set; }
        public string nguoidung_id { get; set; }
        public string nguoidung_pass { get; set; }
        public string nguoidung_ten { get; set; }
        public string nguoidung_sdt { get; set; }
        public string agent_id { get; set; }
        public int donvi_id { get; set; }
        public int vaitro_id { get; set; }
        public bool khoa_acc { get; set; }
        public bool lanhdao { get; set; }
        public bool nhan_tin_nhan { get; set; }
        public DateTime? tgian_dangnhap { get; set; }
        //[GEN_IPCC]
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_deviceid { get; set; }
        public string donvi_ten { get { return string.Empty; } }
        public string vaitro_ten { get { return string.Empty; } }
    }
}
