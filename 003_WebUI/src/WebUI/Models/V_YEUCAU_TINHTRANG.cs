/*
 * Pairs a string YEUCAU_ID with thirteen nullable int values, CREATING through DELETING, and one
 * string, NGUOIDUNG_DA_XU_LY. The class has no behaviour, and each int defaults to null.
 * V_YEUCAU_SONOIVU repeats the thirteen ints under lower-case names.
 */
using System;

namespace WebUI.Models
{
    public partial class V_YEUCAU_TINHTRANG
    {
        public string YEUCAU_ID { get; set; }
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
        /// <summary>
        /// V_YEUCAU_SONOIVU has no property for this value.
        /// </summary>
        public string NGUOIDUNG_DA_XU_LY { get; set; }
    }
}
