/*
 * Plain result classes that HotlineEntities.ExecuteFunction fills by matching each column name to
 * a property name, ignoring case. A property whose name matches no column is left at its default
 * without any error, so property names must track the functions' column names. Counts are
 * nullable, so a NULL from the function stays null rather than becoming 0.
 */
using System;

// Rows of the report functions ThongKeController reads; the columns are the ones its FastMember lists name.
namespace WebUI.Models
{
    /// <summary>Per target group and field: intake and handling counts at levels 1-3.</summary>
    public partial class p_BaoCao_SNV_ThongKeV2_Result
    {
        public string DOITUONG_TEN { get; set; }
        public string LINHVUC_TEN { get; set; }
        /// <summary>
        /// Being nullable, a NULL count stays null, so code that sums or displays these values must
        /// treat null as 0 itself.
        /// </summary>
        public int? TONG_SO_LUONG { get; set; }
        public int? CAP_DO_1_XU_LY { get; set; }
        public int? CAP_DO_1_CHUYEN { get; set; }
        public int? CAP_DO_2_TIEP_NHAN { get; set; }
        public int? CAP_DO_2_DA_XU_LY_DUNG_HAN { get; set; }
        public int? CAP_DO_2_DA_XU_LY_TRE_HAN { get; set; }
        /// <summary>
        /// This name is spelled TRE_HEN, unlike the other _TRE_HAN members, and a column must carry
        /// this same spelling for its value to arrive.
        /// </summary>
        public int? CAP_DO_2_DANG_XU_LY_TRE_HEN { get; set; }
        public int? CAP_DO_2_DANG_XU_LY { get; set; }
        public int? CAP_DO_2_CHUYEN { get; set; }
        public int? CAP_DO_3_SO_LUONG { get; set; }
        public int? CAP_DO_3_XU_LY_DUNG_HAN { get; set; }
        public int? CAP_DO_3_XU_LY_TRE_HAN { get; set; }
        public int? CAP_DO_3_DANG_XU_LY { get; set; }
        public int? CAP_DO_3_CHUYEN { get; set; }
    }

    /// <summary>Level-2 counts grouped by procedure type, unit, field and target group; cap_do is "level_value".</summary>
    public partial class p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2_Result
    {
        public string phan_loai_tthc { get; set; }
        public string donvi_ten { get; set; }
        public string linhvuc_ten { get; set; }
        public string doituong_ten { get; set; }
        public int? so_luong { get; set; }
        public int? cap_do_2_so_luong { get; set; }
        public int? cap_do_2_da_xu_ly_dung_han { get; set; }
        public int? cap_do_2_da_xu_ly_tre_han { get; set; }
        public int? cap_do_2_dang_xu_ly_tre_han { get; set; }
        public int? cap_do_2_dang_xu_ly { get; set; }
        /// <summary>
        /// Held as text, so whatever the function returns for the level arrives in its string form.
        /// </summary>
        public string cap_do { get; set; }
    }

    /// <summary>One request of a report's detail sheet.</summary>
    public partial class p_BaoCao_SNV_DanhSach_TheoDonViV2_Result
    {
        /// <summary>
        /// Declared as a string, so a numeric id column is converted to text by Convert.ChangeType.
        /// </summary>
        public string yeucau_id { get; set; }
        public string phan_loai_xu_ly { get; set; }
        public string yeucau_noidung { get; set; }
        public string donvi_ten { get; set; }
        /// <summary>
        /// Timestamp columns fill these nullable dates; a NULL leaves the property null.
        /// </summary>
        public DateTime? tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        public string phuong_ten { get; set; }
        public string huyen_ten { get; set; }
        public DateTime? tgian_goikiem { get; set; }
        public string linhvuc_ten { get; set; }
        public string trangthai_ten { get; set; }
        public string loaiyc_ten { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string nguoidung_c1_ten { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string nguoidung_c2_id { get; set; }
        public string nguoidung_c2_ten { get; set; }
        public string noidung_c2_xuly { get; set; }
        public DateTime? tgian_c2_xuly { get; set; }
        public DateTime? tgian_c2_xuly_den { get; set; }
        public string donvi_c2_ten { get; set; }
        public string nguoidung_c3_id { get; set; }
        public string nguoidung_c3_ten { get; set; }
        public string noidung_c3_xuly { get; set; }
        public DateTime? tgian_c3_xuly { get; set; }
        public string donvi_c3_ten { get; set; }
    }

    /// <summary>Requests per field in a period.</summary>
    public partial class p_BaoCao_SNV_OnlyLinhVucV1_Result
    {
        /// <summary>
        /// The only non-nullable member in this file; a bigint column would be narrowed to int by
        /// Convert.ChangeType, which throws when the value is outside the int range.
        /// </summary>
        public int linhvuc_id { get; set; }
        public string linhvuc_ten { get; set; }
        public int? so_luong { get; set; }
    }
}
