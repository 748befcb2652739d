/*
 * Plain property bag for one row: two string labels, an int? TONG_SO_LUONG and int columns grouped
 * by CAP_DO_1, 2 and 3 prefixes. TONG_SO_LUONG and the CAP_DO_1/2 columns are int?, and in C# 4 +
 * null gives null, so sums across them need ?? 0.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class p_BaoCao_SNVV2_Result
    {
        public string DOITUONG_TEN { get; set; }
        public string LINHVUC_TEN { get; set; }
        public Nullable<int> TONG_SO_LUONG { get; set; }
        public Nullable<int> CAP_DO_1_XU_LY { get; set; }
        public Nullable<int> CAP_DO_1_CHUYEN { get; set; }
        public Nullable<int> CAP_DO_2_TIEP_NHAN { get; set; }
        public Nullable<int> CAP_DO_2_SO_LUONG { get; set; }
        public Nullable<int> CAP_DO_2_DA_XU_LY_DUNG_HAN { get; set; }
        public Nullable<int> CAP_DO_2_DA_XU_LY_TRE_HAN { get; set; }
        public Nullable<int> CAP_DO_2_DANG_XU_LY_TRE_HEN { get; set; }
        public Nullable<int> CAP_DO_2_DANG_XU_LY { get; set; }
        public Nullable<int> CAP_DO_2_CHUYEN { get; set; }
        /// <summary>
        /// From here the CAP_DO_3 columns are plain ints, reading 0 when unset.
        /// </summary>
        public int CAP_DO_3_TIEP_NHAN { get; set; }
        public int CAP_DO_3_SO_LUONG { get; set; }
        public int CAP_DO_3_XU_LY_DUNG_HAN { get; set; }
        public int CAP_DO_3_XU_LY_TRE_HAN { get; set; }
        public int CAP_DO_3_DANG_XU_LY { get; set; }
        public int CAP_DO_3_CHUYEN { get; set; }
    }
}
