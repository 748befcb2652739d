/*
 * Holds one flat record that joins donvi fields with nguoidung fields as plain public
 * auto-properties. There is no logic, so each value is exactly what a caller assigned.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_DonVi_TheoNguoiDung_Result
    {
        public int donvi_id { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_diachi { get; set; }
        public string donvi_sdt { get; set; }
        public string donvi_website { get; set; }
        /// <summary>
        /// The Nullable&lt;int&gt; members can hold null, but the int and bool members read 0 or
        /// false when unset, the same as a stored zero or false.
        /// </summary>
        public Nullable<int> donvi_cha_id { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public Nullable<int> su_dung { get; set; }
        public long Id { get; set; }
        public string nguoidung_id { get; set; }
        public string nguoidung_pass { get; set; }
        public string nguoidung_ten { get; set; }
        public string nguoidung_sdt { get; set; }
        public string agent_id { get; set; }
        /// <summary>
        /// donvi_id1 is a separate int from donvi_id, and setting one never changes the other.
        /// </summary>
        public int donvi_id1 { get; set; }
        public int vaitro_id { get; set; }
        public bool khoa_acc { get; set; }
        public bool lanhdao { get; set; }
        public bool nhan_tin_nhan { get; set; }
        public Nullable<System.DateTime> tgian_dangnhap { get; set; }
    }
}
