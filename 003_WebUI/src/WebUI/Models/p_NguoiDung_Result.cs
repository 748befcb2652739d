/*
 * Holds the nguoidung fields of p_NguoiDung_DanhSach_Result plus a long Id and two ipcc members,
 * with no conversions between them.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_NguoiDung_Result
    {
        public string nguoidung_id { get; set; }
        public string nguoidung_ten { get; set; }
        public string nguoidung_sdt { get; set; }
        public string agent_id { get; set; }
        public int donvi_id { get; set; }
        public int vaitro_id { get; set; }
        public bool khoa_acc { get; set; }
        public bool lanhdao { get; set; }
        public bool nhan_tin_nhan { get; set; }
        public Nullable<System.DateTime> tgian_dangnhap { get; set; }
        public string donvi_ten { get; set; }
        public string vaitro_ten { get; set; }
        public long Id { get; set; }
        public Nullable<int> ipcc_lineno { get; set; }
        /// <summary>
        /// Spelled ipcc_deviceid here, whereas p_YeuCauV1_Result has ipcc_device, so code copying
        /// between the two must map these by hand.
        /// </summary>
        public string ipcc_deviceid { get; set; }
    }
}
