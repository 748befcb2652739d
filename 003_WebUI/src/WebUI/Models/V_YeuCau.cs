/*
 * Flat row of 69 properties: numeric ids, nullable times, the four c1 to c4 groups, and the
 * display strings huyen through don_vi_cap4. V_YEUCAU_SONOIVU and YeuCau_Log repeat most of these
 * names and types, so a property added here is not added to them. As a partial class, it may get
 * more members from other declarations. The type has no behaviour: nullable properties start as
 * null, while id and tgian_c1_xuly start as 0 and DateTime.MinValue.
 */
using System;

namespace WebUI.Models
{
    public partial class V_YeuCau
    {
        /// <summary>
        /// This is the only numeric key that cannot be null. The string yeucau_id is a separate
        /// value, and it is the property the other model types here share by name.
        /// </summary>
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
        /// <summary>
        /// Present here and in V_YEUCAU_SONOIVU but absent from YeuCauWeb, YeuCau_Log and
        /// YEUCAU_DELETED1, so copying into those types drops it.
        /// </summary>
        public string nguoidung_id_created { get; set; }
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// Non-nullable, unlike every other tgian_ property in this class, so an unset value reads
        /// DateTime.MinValue.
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
        /// <summary>
        /// phanloaitthc_id and xetduyet_id have no counterpart in YeuCauWeb, YeuCau_Log or
        /// YEUCAU_DELETED1.
        /// </summary>
        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
        /// <summary>
        /// Display strings held alongside the numeric ids; nothing in this class derives them from
        /// those ids or checks them against each other.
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
    }
}
