/*
 * Holds a nguoidung record with donvi_ten and vaitro_ten beside their ids and has no logic. Unset
 * bools read false and unset ints read 0; tgian_dangnhap is the only value-type member that can be
 * null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_NguoiDung_DanhSach_Result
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
    }
}
