/*
 * Flat row type that repeats every V_YeuCau column, in the same order and with the same types. It
 * adds thirteen nullable int values that carry V_YEUCAU_TINHTRANG's names in lower case, and nine
 * non-nullable int cap_do_ values. It has no behaviour or validation; values are whatever is
 * assigned to its properties. Because it is partial, other declarations of V_YEUCAU_SONOIVU may
 * add members. Nullable properties default to null, while the plain int, long and DateTime
 * properties default to 0 and DateTime.MinValue, so an unset value cannot be told from a real
 * zero.
 */
using System;

namespace WebUI.Models
{
    public partial class V_YEUCAU_SONOIVU
    {
        public long id { get; set; }
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public Nullable<System.DateTime> tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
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
        public Nullable<int> sl_baosai { get; set; }
        public Nullable<System.DateTime> tgian_baosai { get; set; }
        public string noidung_xuly_baosai { get; set; }
        public Nullable<System.DateTime> tgian_xuly_baosai { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_goikiem { get; set; }
        public string nguoidung_id_created { get; set; }
        /// <summary>
        /// The c1, c2, c3 and c4 groups repeat a donvi, nguoidung, noidung and tgian pattern. Only
        /// c1, c2 and c3 have a file_name and file_title pair; c4 has none. Only c2 has the
        /// tgian_c2_xuly_tu and tgian_c2_xuly_den pair.
        /// </summary>
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// Unlike the other tgian_ properties here, this DateTime is not nullable, so a row without
        /// it reads DateTime.MinValue and a null check never succeeds.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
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
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
        /// <summary>
        /// These nine strings are independent of the *_id properties above, and the class does
        /// nothing to keep them in step.
        /// </summary>
        public string huyen { get; set; }
        public string phuong { get; set; }
        public string trang_thai { get; set; }
        public string linh_vuc { get; set; }
        public string don_vi { get; set; }
        public string don_vi_cap1 { get; set; }
        public string don_vi_cap2 { get; set; }
        public string don_vi_cap3 { get; set; }
        public string don_vi_cap4 { get; set; }
        /// <summary>
        /// The thirteen nullable ints from creating to deleting carry V_YEUCAU_TINHTRANG's names in
        /// lower case; null means no value and is distinct from 0.
        /// </summary>
        public Nullable<int> creating { get; set; }
        public Nullable<int> updating { get; set; }
        public Nullable<int> updating_sai_don_vi { get; set; }
        public Nullable<int> updating_dang_phoi_hop { get; set; }
        public Nullable<int> updating_tu_dong_chuyen_cap_do_4 { get; set; }
        public Nullable<int> updating_tu_dong_chuyen_cap_do_3 { get; set; }
        public Nullable<int> updating_chuyen_don_vi { get; set; }
        public Nullable<int> updating_chuyen_cap_do_duoi { get; set; }
        public Nullable<int> updating_chuyen_cap_do_2 { get; set; }
        public Nullable<int> updating_chuyen_cap_do_3 { get; set; }
        public Nullable<int> updating_chuyen_cap_do_4 { get; set; }
        public Nullable<int> updating_da_xu_ly { get; set; }
        public Nullable<int> deleting { get; set; }
        /// <summary>
        /// The nine cap_do_ values from here on are plain int, so they never hold null and read 0
        /// when nothing assigned them; a sum over them cannot be thrown off by nulls.
        /// </summary>
        public int cap_do_1_xu_ly { get; set; }
        public int cap_do_1_chuyen { get; set; }
        public int cap_do_2_tiep_nhan { get; set; }
        public int cap_do_2_so_luong { get; set; }
        public int cap_do_2_da_xu_ly_dung_han { get; set; }
        public int cap_do_2_da_xu_ly_tre_han { get; set; }
        public int cap_do_2_dang_xu_ly_tre_hen { get; set; }
        public int cap_do_2_dang_xu_ly { get; set; }
        public int cap_do_2_chuyen { get; set; }
    }
}
