/*
 * Holds one yeucau list row: caller details, nullable classification ids, report and call-back
 * fields, and four repeated c1 to c4 groups of donvi, nguoidung, content, files and times. These
 * are followed by display names and a recording count. Names are stored beside their ids rather
 * than derived. It lacks the nguoidung_id_created, phanloaitthc_id and xetduyet_id members that
 * p_YeuCau_DanhSachV41_Result adds.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_YeuCau_DanhSachV4_Result
    {
        /// <summary>
        /// id is a long that cannot be null, and yeucau_id is a separate string.
        /// </summary>
        public long id { get; set; }
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public Nullable<System.DateTime> tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        /// <summary>
        /// Both area ids are nullable, and this class does not fill huyen_ten and phuong_ten from
        /// them.
        /// </summary>
        public Nullable<int> nguoigoi_huyen_id { get; set; }
        public Nullable<int> nguoigoi_phuong_id { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        public string mangxh_id { get; set; }
        public Nullable<int> loaiyc_id { get; set; }
        public Nullable<int> linhvuc_id { get; set; }
        public Nullable<int> doituong_id { get; set; }
        public Nullable<int> kenhtn_id { get; set; }
        public Nullable<int> hinhthuc_id { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public Nullable<int> donvi_id { get; set; }
        public Nullable<int> trangthai_id { get; set; }
        /// <summary>
        /// The baosai count, time, content and handling time are each independently nullable and
        /// are linked only by name.
        /// </summary>
        public Nullable<int> sl_baosai { get; set; }
        public Nullable<System.DateTime> tgian_baosai { get; set; }
        public string noidung_xuly_baosai { get; set; }
        public Nullable<System.DateTime> tgian_xuly_baosai { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_goikiem { get; set; }
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// tgian_c1_xuly is the one non-nullable time in the groups and reads DateTime.MinValue
        /// when unset. A check for a missing time must compare with that value, not null.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        /// <summary>
        /// The c2 window has both ends here. The c3 group has only an end, tgian_c3_xuly_den,
        /// declared after the c4 group.
        /// </summary>
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        public string noidung_c2_xuly { get; set; }
        public string c2_file_name { get; set; }
        public string c2_file_title { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly { get; set; }
        public Nullable<int> donvi_c3_id { get; set; }
        public string nguoidung_c3_id { get; set; }
        public Nullable<bool> c3_xem { get; set; }
        public Nullable<System.DateTime> tgian_c3_xem { get; set; }
        public string noidung_c3_xuly { get; set; }
        public string c3_file_name { get; set; }
        public string c3_file_title { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly { get; set; }
        /// <summary>
        /// The c4 group carries content and times but no file name or title.
        /// </summary>
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string linhvuc_ten { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string huyen_ten { get; set; }
        public string phuong_ten { get; set; }
        /// <summary>
        /// sl_file_ghi_am is nullable, so a null count and a count of 0 are distinct states.
        /// </summary>
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        /// <summary>
        /// Each nguoidung_cN_ten is paired with the nguoidung_cN_sdt declared right after it.
        /// </summary>
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }
    }
}
