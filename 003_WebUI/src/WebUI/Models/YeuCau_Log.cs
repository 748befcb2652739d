/*
 * Row type that repeats the V_YeuCau columns through tgian_c4_xuly, without nguoidung_id_created.
 * It adds action_id, action_dating, action_nguoidung_id, ipcc_lineno, ipcc_device, kqtl and
 * kqtl_tgian, and drops the display strings along with phanloaitthc_id and xetduyet_id. It has no
 * behaviour. id, tgian_c1_xuly, action_id and action_dating cannot be null and read 0 or
 * DateTime.MinValue when unset. Instances are independent, so several may share one yeucau_id.
 */
using System;

namespace WebUI.Models
{
    public partial class YeuCau_Log
    {
        /// <summary>
        /// A long of its own, separate from yeucau_id; the class sets no uniqueness rule on either.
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
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// Non-nullable as in V_YeuCau, so a value copied from there always arrives, as
        /// DateTime.MinValue if it was never set.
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
        /// A plain int, so 0 is both the default and a possible assigned value; the class cannot
        /// tell them apart.
        /// </summary>
        public int action_id { get; set; }
        /// <summary>
        /// A non-nullable DateTime, separate from the copied tgian_ fields; nothing here orders it
        /// against tgian_tiepnhan.
        /// </summary>
        public System.DateTime action_dating { get; set; }
        public string action_nguoidung_id { get; set; }
        /// <summary>
        /// ipcc_lineno and ipcc_device also appear, in lower case, in YEUCAU_DELETED1.
        /// </summary>
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }
        /// <summary>
        /// kqtl is a string with its own nullable time, kqtl_tgian, and the class does not require
        /// either to be set with the other.
        /// </summary>
        public string kqtl { get; set; }
        public Nullable<System.DateTime> kqtl_tgian { get; set; }
    }
}
