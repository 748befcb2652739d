/*
 * Row type holding a V_YeuCau-style record under upper-case property names in alphabetical order,
 * followed by the lower-case ipcc_lineno and ipcc_device. It also adds NGUOIDUNG_XOA and
 * TGIAN_XOA. Because its names differ in case from V_YeuCau and YeuCau_Log, copying between them
 * needs an explicit property-by-property mapping. It has no behaviour. ID is the one property that
 * cannot be null, and TGIAN_C1_XULY is nullable here, unlike in V_YeuCau.
 */
using System;

namespace WebUI.Models
{
    public partial class YEUCAU_DELETED1
    {
        /// <summary>
        /// Only the C2 and C3 file name and title pairs exist here. There is no C1 pair, so
        /// V_YeuCau's c1_file_name and c1_file_title have nowhere to go.
        /// </summary>
        public string C2_FILE_NAME { get; set; }
        public string C2_FILE_TITLE { get; set; }
        public Nullable<bool> C2_XEM { get; set; }
        public string C3_FILE_NAME { get; set; }
        public string C3_FILE_TITLE { get; set; }
        public Nullable<bool> C3_XEM { get; set; }
        public Nullable<bool> C4_XEM { get; set; }
        public Nullable<int> CAPDO_ID { get; set; }
        public Nullable<bool> DAGOIKIEM { get; set; }
        public Nullable<int> DOITUONG_ID { get; set; }
        public Nullable<int> DONVI_C1_ID { get; set; }
        public Nullable<int> DONVI_C2_ID { get; set; }
        public Nullable<int> DONVI_C3_ID { get; set; }
        public Nullable<int> DONVI_C4_ID { get; set; }
        public Nullable<int> DONVI_ID { get; set; }
        public Nullable<int> HINHTHUC_ID { get; set; }
        /// <summary>
        /// Non-nullable long, so an unassigned row reads 0 rather than null.
        /// </summary>
        public long ID { get; set; }
        public Nullable<int> KENHTN_ID { get; set; }
        public Nullable<int> LINHVUC_ID { get; set; }
        public Nullable<int> LOAIYC_ID { get; set; }
        public string MANGXH_ID { get; set; }
        public string NGUOIDUNG_C1_ID { get; set; }
        public string NGUOIDUNG_C2_ID { get; set; }
        public string NGUOIDUNG_C3_ID { get; set; }
        public string NGUOIDUNG_C4_ID { get; set; }
        /// <summary>
        /// NGUOIDUNG_XOA and TGIAN_XOA have no counterpart in V_YeuCau, and nothing in this class
        /// fills them.
        /// </summary>
        public string NGUOIDUNG_XOA { get; set; }
        public string NGUOIGOI_CMND { get; set; }
        public string NGUOIGOI_DIACHI { get; set; }
        public string NGUOIGOI_EMAIL { get; set; }
        public string NGUOIGOI_HOTEN { get; set; }
        public Nullable<int> NGUOIGOI_HUYEN_ID { get; set; }
        public string NGUOIGOI_NICKNAME { get; set; }
        public Nullable<int> NGUOIGOI_PHUONG_ID { get; set; }
        public string NGUOIGOI_SDT { get; set; }
        public string NOIDUNG_C1_XULY { get; set; }
        public string NOIDUNG_C2_XULY { get; set; }
        public string NOIDUNG_C3_XULY { get; set; }
        public string NOIDUNG_C4_XULY { get; set; }
        public string NOIDUNG_XULY_BAOSAI { get; set; }
        public Nullable<int> SL_BAOSAI { get; set; }
        public Nullable<System.DateTime> TGIAN_BAOSAI { get; set; }
        /// <summary>
        /// Nullable here while V_YeuCau's tgian_c1_xuly is not, so a value copied from V_YeuCau is
        /// never null; it is DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> TGIAN_C1_XULY { get; set; }
        public Nullable<System.DateTime> TGIAN_C2_XEM { get; set; }
        public Nullable<System.DateTime> TGIAN_C2_XULY { get; set; }
        public Nullable<System.DateTime> TGIAN_C2_XULY_DEN { get; set; }
        public Nullable<System.DateTime> TGIAN_C2_XULY_TU { get; set; }
        public Nullable<System.DateTime> TGIAN_C3_XEM { get; set; }
        public Nullable<System.DateTime> TGIAN_C3_XULY { get; set; }
        public Nullable<System.DateTime> TGIAN_C4_XEM { get; set; }
        public Nullable<System.DateTime> TGIAN_C4_XULY { get; set; }
        public Nullable<System.DateTime> TGIAN_GOIKIEM { get; set; }
        public Nullable<System.DateTime> TGIAN_TIEPNHAN { get; set; }
        public Nullable<System.DateTime> TGIAN_XOA { get; set; }
        public Nullable<System.DateTime> TGIAN_XULY_BAOSAI { get; set; }
        public Nullable<int> TRANGTHAI_ID { get; set; }
        public string YEUCAU_ID { get; set; }
        public string YEUCAU_NOIDUNG { get; set; }
        /// <summary>
        /// These are the only lower-case names in the class, so any name-based mapping that assumes
        /// upper case must treat them separately.
        /// </summary>
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }
    }
}
