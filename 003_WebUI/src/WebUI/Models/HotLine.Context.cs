/*
 * Defines data-only result shapes: each partial class holds auto-implemented properties and no
 * logic, validation or shared state, so values come out exactly as they were assigned. The usings
 * point at Entity Framework, which matches columns to properties by name when it fills such a
 * class from a stored-procedure result. Renaming a property, changing its case or making a
 * nullable type non-nullable therefore changes what a result can populate. Several shapes reuse
 * the same request fields: the yeucau_id string, the nguoigoi contact fields and the c1 to c4
 * groups. They differ in subset, casing and nullability, so code written against one shape does
 * not bind to another without adjustment.
 */
namespace WebUI.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;


    public partial class p_YeuCau_DanhSachV5_Result
    {
        /// <summary>
        /// The request key is a string in every shape here, while
        /// p_YeuCau_DanhSach_NoSearchV1_Result and p_YeuCau_TinhTrang_Result add a separate long
        /// id; this list row carries text names next to only a few numeric ids.
        /// </summary>
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        /// <summary>
        /// Nullable, so a row without this time sets null rather than failing; sorting or
        /// formatting by it must handle null, for example by checking HasValue before reading
        /// Value, which throws InvalidOperationException when empty.
        /// </summary>
        public Nullable<System.DateTime> tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        /// <summary>
        /// A paired start and end time for the c2 group, both nullable and set independently; this
        /// class does not check that one precedes the other, so a caller that needs that order must
        /// test it.
        /// </summary>
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string linhvuc_ten { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string huyen_ten { get; set; }
        public string phuong_ten { get; set; }
        /// <summary>
        /// A nullable count, so null and 0 are different states; code that shows it as a number has
        /// to choose, for example sl_file_ghi_am ?? 0 turns null into 0.
        /// </summary>
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        /// <summary>
        /// Each of the groups c1 to c4 gets its own name and sdt string pair, and any of them may
        /// be null independently of the others.
        /// </summary>
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }
        public Nullable<int> trangthai_id { get; set; }
        /// <summary>
        /// A three-state flag: true, false or null. It cannot be used directly in an if, so readers
        /// compare with true or call GetValueOrDefault(), and null then counts as false.
        /// </summary>
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public Nullable<int> loaiyc_id { get; set; }
        public Nullable<int> huyen_id { get; set; }
        public Nullable<int> phuong_id { get; set; }
    }

    public partial class p_YeuCau_DanhSachV6_Result
    {
        /// <summary>
        /// Holds every field of p_YeuCau_DanhSachV5_Result, declared in a different order, plus the
        /// five fields that follow nguoidung_c4_sdt below.
        /// </summary>
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public Nullable<System.DateTime> tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        /// <summary>
        /// Nullable here, whereas thongke_tracuu_theo_ma_Result declares trangthai_id as a plain
        /// int, so copying from this shape into that one needs a value chosen for null.
        /// </summary>
        public Nullable<int> trangthai_id { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string linhvuc_ten { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public Nullable<int> loaiyc_id { get; set; }
        public string loaiyc_ten { get; set; }
        public Nullable<int> huyen_id { get; set; }
        public string huyen_ten { get; set; }
        public Nullable<int> phuong_id { get; set; }
        public string phuong_ten { get; set; }
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }
        public string nguoidung_c1_id { get; set; }
        /// <summary>
        /// ipcc_lineno is a nullable int and ipcc_device a string; both may be null independently,
        /// so neither can be taken to imply the other.
        /// </summary>
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }
        /// <summary>
        /// kqtl is text and kqtl_tgian a nullable time; the class links them only by name, so
        /// either can be set without the other.
        /// </summary>
        public string kqtl { get; set; }
        public Nullable<System.DateTime> kqtl_tgian { get; set; }
    }

    public partial class p_YeuCau_DanhSachV7_Result
    {
        /// <summary>
        /// Matches p_YeuCau_DanhSachV6_Result field for field, in the same order and with the same
        /// types, and adds only hinhthuc_id at the end.
        /// </summary>
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public Nullable<System.DateTime> tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        public Nullable<int> trangthai_id { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
        public string linhvuc_ten { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public string capdo_ten { get; set; }
        public string trangthai_ten { get; set; }
        public Nullable<int> loaiyc_id { get; set; }
        public string loaiyc_ten { get; set; }
        public Nullable<int> huyen_id { get; set; }
        public string huyen_ten { get; set; }
        public Nullable<int> phuong_id { get; set; }
        public string phuong_ten { get; set; }
        public Nullable<int> sl_file_ghi_am { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_c1_ten { get; set; }
        public string donvi_c2_ten { get; set; }
        public string donvi_c3_ten { get; set; }
        public string donvi_c4_ten { get; set; }
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }
        public string nguoidung_c1_id { get; set; }
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }
        public string kqtl { get; set; }
        public Nullable<System.DateTime> kqtl_tgian { get; set; }
        /// <summary>
        /// Nullable here but a plain int in TK_YEU_CAU_CHUA_CO_FILE_GHI_AM_THEO_NGAY, so moving a
        /// value from this row into that class needs a default for null, such as hinhthuc_id ?? 0.
        /// </summary>
        public Nullable<int> hinhthuc_id { get; set; }
    }

    public partial class p_YeuCau_DanhSach_NoSearchV1_Result
    {
        /// <summary>
        /// A long numeric key held beside the string yeucau_id; the class keeps both and does not
        /// derive one from the other, so lookups must use whichever key the target expects.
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
        /// sl_baosai is a nullable count grouped with tgian_baosai, noidung_xuly_baosai and
        /// tgian_xuly_baosai; all four are nullable and unconstrained with respect to one another.
        /// </summary>
        public Nullable<int> sl_baosai { get; set; }
        public Nullable<System.DateTime> tgian_baosai { get; set; }
        public string noidung_xuly_baosai { get; set; }
        public Nullable<System.DateTime> tgian_xuly_baosai { get; set; }
        public Nullable<bool> dagoikiem { get; set; }
        public Nullable<System.DateTime> tgian_goikiem { get; set; }
        /// <summary>
        /// User ids such as this one and nguoidung_c1_id to nguoidung_c4_id are strings, while the
        /// donvi ids are nullable ints, so the two kinds of key are not interchangeable.
        /// </summary>
        public string nguoidung_id_created { get; set; }
        /// <summary>
        /// The c1 to c4 groups share a pattern but not every member: c1 has no _xem pair, only c2
        /// has a _tu time alongside its _den time, and c4 has no file name or title.
        /// </summary>
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// The only non-nullable time in the groups, so it can never hold null; if never assigned
        /// it reads default(DateTime), which is DateTime.MinValue, and display code would show that
        /// as if it were a real time.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        /// <summary>
        /// c2_xem is a nullable flag beside tgian_c2_xem; the two are separate properties, so a
        /// true flag with a null time, or the reverse, is representable.
        /// </summary>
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
        /// phanloaitthc_id and xetduyet_id are nullable ints with no matching text field in this
        /// shape.
        /// </summary>
        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }
        /// <summary>
        /// From here to the end, each field has the same name and type as one in
        /// p_YeuCau_DanhSachV5_Result.
        /// </summary>
        public Nullable<System.DateTime> tgian_c3_xuly_den { get; set; }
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
        public string nguoidung_c1_ten { get; set; }
        public string nguoidung_c1_sdt { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string nguoidung_c2_sdt { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string nguoidung_c3_sdt { get; set; }
        public string nguoidung_c4_ten { get; set; }
        public string nguoidung_c4_sdt { get; set; }
    }

    public partial class p_YeuCau_LogV1_Result
    {
        /// <summary>
        /// A single non-nullable int, so the shape has no way to hold a null result; its upper-case
        /// name differs from result in p_YeuCau_Xoa_Result, so the two cannot be read through one
        /// member name.
        /// </summary>
        public int RESULT { get; set; }
    }

    public partial class P_YeuCau_Log_DanhSach_Result
    {
        /// <summary>
        /// This type's name starts with an upper-case P, unlike the other p_ shapes, and C# type
        /// names are case-sensitive, so references must spell it exactly.
        /// </summary>
        public string yeucau_id { get; set; }
        /// <summary>
        /// action_dating is a plain DateTime and cannot be null, unlike capdo_id below, which is
        /// nullable.
        /// </summary>
        public System.DateTime action_dating { get; set; }
        public string nguoidung_id { get; set; }
        public string nguoidung_ten { get; set; }
        public string nguoidung_sdt { get; set; }
        public string action { get; set; }
        public string noi_dung { get; set; }
        public Nullable<int> capdo_id { get; set; }
    }

    public partial class p_YeuCau_Result
    {
        /// <summary>
        /// Like p_YeuCau_DanhSach_NoSearchV1_Result, it holds the stored request fields, but
        /// without id, nguoidung_id_created, the c1 file name and title, phanloaitthc_id and
        /// xetduyet_id.
        /// </summary>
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
        /// <summary>
        /// Non-nullable as in the other shapes that carry it, so when unset it reads
        /// default(DateTime).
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
        /// The text fields here are named huyen, phuong, trang_thai, linh_vuc, don_vi and
        /// don_vi_cap1 to don_vi_cap4, not the _ten names used by the other shapes, so views bound
        /// to one naming do not pick up the other.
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

    public partial class p_YeuCau_ThongKeV2_Result
    {
        /// <summary>
        /// Id and Count_n are nullable ints and Value is a string;
        /// p_YeuCau_TinhTrang_ThongKe_Result has the same three as id, value and count_n, differing
        /// only in case.
        /// </summary>
        public Nullable<int> Id { get; set; }
        public string Value { get; set; }
        public Nullable<int> Count_n { get; set; }
    }

    public partial class p_YeuCau_TinhTrang_Result
    {
        /// <summary>
        /// Holds the same stored request fields as p_YeuCau_DanhSach_NoSearchV1_Result through
        /// tgian_c4_xuly, without nguoidung_id_created, phanloaitthc_id and xetduyet_id, followed
        /// by upper-case text fields and counters.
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
        /// Upper-case names such as TGIAN_C3_XULY_DEN are different identifiers from the lower-case
        /// tgian_c3_xuly_den in the list shapes, since C# is case-sensitive; code copying between
        /// them must name each side exactly.
        /// </summary>
        public Nullable<System.DateTime> TGIAN_C3_XULY_DEN { get; set; }
        public string LINHVUC_TEN { get; set; }
        public string CAPDO_TEN { get; set; }
        public string TRANGTHAI_TEN { get; set; }
        public string LOAIYC_TEN { get; set; }
        public string HUYEN_TEN { get; set; }
        public string PHUONG_TEN { get; set; }
        /// <summary>
        /// These counters are nullable ints, and C# lifted arithmetic turns a null operand into a
        /// null sum: CREATING = null plus UPDATING = 2 gives null, while (CREATING ?? 0) +
        /// (UPDATING ?? 0) gives 2.
        /// </summary>
        public Nullable<int> CREATING { get; set; }
        public Nullable<int> UPDATING { get; set; }
        public Nullable<int> UPDATING_SAI_DON_VI { get; set; }
        public Nullable<int> UPDATING_DANG_PHOI_HOP { get; set; }
        public Nullable<int> UPDATING_TU_DONG_CHUYEN_CAP_DO_4 { get; set; }
        public Nullable<int> UPDATING_TU_DONG_CHUYEN_CAP_DO_3 { get; set; }
        public Nullable<int> UPDATING_CHUYEN_DON_VI { get; set; }
        public Nullable<int> UPDATING_CHUYEN_CAP_DO_DUOI { get; set; }
        public Nullable<int> UPDATING_CHUYEN_CAP_DO_2 { get; set; }
        public Nullable<int> UPDATING_CHUYEN_CAP_DO_3 { get; set; }
        public Nullable<int> UPDATING_CHUYEN_CAP_DO_4 { get; set; }
        public Nullable<int> UPDATING_DA_XU_LY { get; set; }
        public Nullable<int> DELETING { get; set; }
        public Nullable<int> SL_FILE_GHI_AM { get; set; }
        public string DONVI_TEN { get; set; }
        public string DONVI_C1_TEN { get; set; }
        public string DONVI_C2_TEN { get; set; }
        public string DONVI_C3_TEN { get; set; }
        public string DONVI_C4_TEN { get; set; }
        public string NGUOIDUNG_C1_TEN { get; set; }
        public string NGUOIDUNG_C1_SDT { get; set; }
        public string NGUOIDUNG_C2_TEN { get; set; }
        public string NGUOIDUNG_C2_SDT { get; set; }
        public string NGUOIDUNG_C3_TEN { get; set; }
        public string NGUOIDUNG_C3_SDT { get; set; }
        public string NGUOIDUNG_C4_TEN { get; set; }
        public string NGUOIDUNG_C4_SDT { get; set; }
        /// <summary>
        /// Unlike the counters above, these four are plain ints: they read 0 when unassigned and
        /// cannot hold null, so summing them needs no null handling.
        /// </summary>
        public int CAP_DO_2_DA_XU_LY_DUNG_HAN { get; set; }
        public int CAP_DO_2_DA_XU_LY_TRE_HAN { get; set; }
        public int CAP_DO_2_DANG_XU_LY_TRE_HEN { get; set; }
        public int CAP_DO_2_DANG_XU_LY { get; set; }
    }

    public partial class p_YeuCau_TinhTrang_ThongKe_Result
    {
        /// <summary>
        /// Every count here is a nullable int, with id and value at the end; the lower-case counter
        /// names do not match the upper-case ones in p_YeuCau_TinhTrang_Result, and this shape has
        /// no creating or deleting counter.
        /// </summary>
        public Nullable<int> count_n { get; set; }
        public Nullable<int> da_goi_kiem { get; set; }
        public Nullable<int> sl_file_ghi_am { get; set; }
        public Nullable<int> updating_sai_don_vi { get; set; }
        public Nullable<int> updating_dang_phoi_hop { get; set; }
        public Nullable<int> updating_tu_dong_chuyen_cap_do_4 { get; set; }
        public Nullable<int> updating_tu_dong_chuyen_cap_do_3 { get; set; }
        public Nullable<int> updating_chuyen_cap_do_2 { get; set; }
        public Nullable<int> updating_chuyen_cap_do_3 { get; set; }
        public Nullable<int> updating_chuyen_cap_do_4 { get; set; }
        public Nullable<int> updating_da_xu_ly { get; set; }
        public Nullable<int> id { get; set; }
        public string value { get; set; }
    }

    public partial class p_YeuCau_Xoa_Result
    {
        /// <summary>
        /// A single non-nullable int; when unassigned it reads 0, which is indistinguishable here
        /// from a 0 that was actually set.
        /// </summary>
        public int result { get; set; }
    }

    public partial class thongke_tracuu_theo_ma_Result
    {
        /// <summary>
        /// A lookup row keyed by the string yeucau_id, where trangthai_id and tgian_c1_xuly are
        /// non-nullable and the c2 to c4 times are nullable.
        /// </summary>
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_diachi { get; set; }
        public string nguoigoi_sdt { get; set; }
        public int trangthai_id { get; set; }
        public string trangthai_ten { get; set; }
        /// <summary>
        /// donvi_c1 to donvi_c4 are strings here, while the record shapes keep donvi_c1_id to
        /// donvi_c4_id as nullable ints.
        /// </summary>
        public string donvi_c1 { get; set; }
        public string donvi_c2 { get; set; }
        public string donvi_c3 { get; set; }
        public string donvi_c4 { get; set; }
        public System.DateTime tgian_c1_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string noidung_c2_xuly { get; set; }
        public string noidung_c3_xuly { get; set; }
        public string noidung_c4_xuly { get; set; }
    }
}
