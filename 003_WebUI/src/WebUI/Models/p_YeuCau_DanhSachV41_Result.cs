/*
 * Holds one yeucau list row with the caller, classification, report and c1 to c4 group members of
 * p_YeuCau_DanhSachV4_Result, plus nguoidung_id_created, phanloaitthc_id and xetduyet_id. There is
 * no logic, so each name string sits beside its id and must be set by whoever fills the object.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
	public partial class p_YeuCau_DanhSachV41_Result
	{
		/// <summary>
		/// id is a non-nullable long, so an unset row reads 0.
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
        /// nguoidung_id_created is absent from p_YeuCau_DanhSachV4_Result, so code moving rows into
        /// that shape has to drop it.
        /// </summary>
        public string nguoidung_id_created { get; set; }
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// tgian_c1_xuly cannot be null, unlike the other group times, so when unset it reads
        /// DateTime.MinValue. A display that treats a missing time as null must test for that value
        /// instead.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        /// <summary>
        /// Only c2 carries both ends of a time window. The c3 group has only tgian_c3_xuly_den,
        /// declared further down.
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
        /// The c4 group has a xem pair but no file name or title members.
        /// </summary>
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        /// <summary>
        /// phanloaitthc_id and xetduyet_id are nullable ints that p_YeuCau_DanhSachV4_Result does
        /// not have.
        /// </summary>
        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string linhvuc_ten { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string huyen_ten { get; set; }
        public string phuong_ten { get; set; }
        /// <summary>
        /// sl_file_ghi_am is a nullable count, so null and 0 are different states.
        /// p_YeuCauV1_Result has a non-nullable int, ton_tai_ghi_am, instead.
        /// </summary>
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        /// <summary>
        /// Here each nguoidung_cN_ten is followed by its nguoidung_cN_sdt, while p_YeuCauV1_Result
        /// lists all four ten members before the four sdt members.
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
