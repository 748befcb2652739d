/*
 * Holds one yeucau record in a single flat shape: caller details, nullable classification ids and
 * report and call-back fields. These are followed by four repeated groups tagged c1 to c4, each
 * with a donvi, a nguoidung, content, files and times, and then display names. There is no logic,
 * so each name string sits beside its id rather than being looked up from it.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
	public partial class p_YeuCauV1_Result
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
        /// sl_baosai, tgian_baosai and the two xuly_baosai members are independently nullable, and
        /// the class does not clear one when another changes.
        /// </summary>
        public Nullable<int> sl_baosai { get; set; }
        public Nullable<System.DateTime> tgian_baosai { get; set; }
        public string noidung_xuly_baosai { get; set; }
        public Nullable<System.DateTime> tgian_xuly_baosai { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_goikiem { get; set; }
        /// <summary>
        /// The c1 group has no xem pair. Its tgian_c1_xuly is a non-nullable DateTime, so when
        /// unset it reads DateTime.MinValue instead of null.
        /// </summary>
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        /// <summary>
        /// Only c2 has both a tgian_c2_xuly_tu and a tgian_c2_xuly_den. The c3 group has only
        /// tgian_c3_xuly_den, declared further down.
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
        /// The c4 group has no file name or title members, unlike c1 to c3.
        /// </summary>
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        public string linhvuc_ten { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string huyen_ten { get; set; }
        public string phuong_ten { get; set; }
        /// <summary>
        /// ton_tai_ghi_am is a non-nullable int, whereas both DanhSach classes have a nullable
        /// sl_file_ghi_am instead, so copying across needs a choice for null.
        /// </summary>
        public int ton_tai_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c4_ten { get; set; }
        /// <summary>
        /// tgian_c3_xuly_den belongs with the c3 group even though it is declared here.
        /// </summary>
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_sdt { get; set; }
        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
        /// <summary>
        /// yeucau_traloi, the ipcc pair and the kqtl pair exist only in this class among the three
        /// yeucau shapes, so shared views cannot rely on them.
        /// </summary>
        public string yeucau_traloi { get; set; }
        public string nguoidung_id_created { get; set; }
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }
		/// <summary>
		/// kqtl is a string and kqtl_tgian is a nullable date; the class does not require one when
		/// the other is set.
		/// </summary>
		public string kqtl { get; set; }
		public Nullable<System.DateTime> kqtl_tgian { get; set; }
	}
}
