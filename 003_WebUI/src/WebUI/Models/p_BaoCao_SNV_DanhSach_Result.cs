/*
 * Plain property bag for one wide row keyed by a long id, with the same property names and types
 * as p_BaoCao_SNV_DanhSachV2_Result but in a different order: five properties declared mid-class
 * there are appended at the end here. As there, most properties are strings or nullable, and the
 * c1 to c4 series repeats donvi, nguoidung, noidung and time fields per group.
 */
using System;

namespace WebUI.Models
{
    public  class p_BaoCao_SNV_DanhSach_Result
    {
        /// <summary>
        /// id is a long key held apart from the string yeucau_id; this class links neither to the
        /// other.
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
        /// Location ids are int?; the huyen and phuong strings below, and huyen_ten/phuong_ten
        /// further on, are set independently of them.
        /// </summary>
        public Nullable<int> nguoigoi_huyen_id { get; set; }
        public Nullable<int> nguoigoi_phuong_id { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        public string mangxh_id { get; set; }
        /// <summary>
        /// Any of these *_id values may be null; use HasValue or GetValueOrDefault() rather than
        /// .Value, which throws on null.
        /// </summary>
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
        /// <summary>
        /// dagoikiem can be true, false or null, so test it with == true rather than as a plain
        /// bool.
        /// </summary>
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_goikiem { get; set; }
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        /// <summary>
        /// tgian_c1_xuly is the one DateTime here that cannot be null; an unset value reads
        /// DateTime.MinValue, which a missing-time check must compare against.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        /// <summary>
        /// The c2 group alone has a tu/den time pair in addition to tgian_c2_xuly; each may be null
        /// on its own.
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
        /// The c4 group carries no file name or title, unlike c2 and c3 here and c1 at the end of
        /// the class.
        /// </summary>
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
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
        /// These int? values need ?? 0 before adding: in C#, 1 + null + 4 is null, whereas with
        /// defaults it is 5.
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
        /// cap_do_* values are plain ints; an unset one is 0, so they sum without null handling.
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
        public string phan_loai_xu_ly { get; set; }
        public string linhvuc_ten { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string huyen_ten { get; set; }
        public string phuong_ten { get; set; }
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        /// <summary>
        /// Per-group nguoidung name and sdt strings, not kept in step with the nguoidung_cN_id ids.
        /// </summary>
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }

        /// <summary>
        /// These five properties close the class here, while V2 and TheoDonVi1 declare them
        /// earlier, around the c1 fields and after tgian_c4_xuly; names and types match.
        /// </summary>
        public string nguoidung_id_created { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }

        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
    }
}
