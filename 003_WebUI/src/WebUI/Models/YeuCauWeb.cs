/*
 * Row type with the V_YeuCau layout up to tgian_c4_xuly, minus nguoidung_id_created and every
 * c*_file_name and c*_file_title property. It has no behaviour; id is the only property that
 * cannot be null, and unlike in V_YeuCau, tgian_c1_xuly is nullable. Being partial, it may receive
 * further members from other declarations.
 */
using System;

namespace WebUI.Models
{
    public partial class YeuCauWeb
    {
        /// <summary>
        /// A long that defaults to 0, so an instance never assigned an id reads 0.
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
        /// The c1 to c4 groups keep their ids, users, text and times but have no file_name or
        /// file_title properties, so file details from V_YeuCau are dropped when copying into this
        /// type.
        /// </summary>
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        /// <summary>
        /// Nullable here, unlike in V_YeuCau and YeuCau_Log, so null can mean the time was never
        /// set.
        /// </summary>
        public Nullable<System.DateTime> tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        /// <summary>
        /// Only the c2 group has the _tu and _den pair, and nothing here requires tu to precede
        /// den.
        /// </summary>
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        public string noidung_c2_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly { get; set; }
        public Nullable<int> donvi_c3_id { get; set; }
        public string nguoidung_c3_id { get; set; }
        public Nullable<bool> c3_xem { get; set; }
        public Nullable<System.DateTime> tgian_c3_xem { get; set; }
        public string noidung_c3_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly { get; set; }
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
    }
}
