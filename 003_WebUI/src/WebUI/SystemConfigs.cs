/*
 * Collects application-wide constants and app-settings accessors. Most configuration properties
 * read ConfigurationManager on every access instead of caching. The integer ones use Int32.Parse,
 * so a missing or non-numeric setting throws at the point of use.
 */
using System;
using System.Configuration;
using WebUI.Controllers;

namespace WebUI
{
    /// <summary>
    /// ALL and TAT_CA_DON_VI share -1 with SystemConfigs.SELECT_ALL_VALUE, so "all" filters compare
    /// equal whichever constant is used.
    /// </summary>
    public struct LOC_BAO_CAO
    {
        public static int ALL = -1;
        public static int TAT_CA_DON_VI = -1;
        public static int LOC_THEO_DIEU_KIEN = 1;
    }
    public class SystemConfigs
    {
        public static int HINH_THUC_TIEP_NHAN_DIEN_THOAI { get { return 2; } }
        public static bool UseFilterV2 { get { return false; } }
        public static int DONVI_ID_TONG_DAI_1022 { 
            get {
                // Prefixing "0" lets an empty setting parse as 0, and "12" becomes "012", which is
                // 12. A missing key makes ToString fail on null.
                return Int32.Parse("0" + ConfigurationManager.AppSettings["DONVI_ID_TONG_DAI_1022"].ToString());
            } 
        }
        public static string THEMEID_BLUE = "theme.blue";
        public static string THEMEID_CHINHPHU = "theme.chinhphu";
        public static string APP_NAME = "Hệ thống tiếp nhận & xử lý thông tin phản ánh của người dân";
        public static string COPYRIGHT = "<strong>Copyright &copy; 2019 <a href=\"http://norvovan.example\">NORVOVAN</a>.</strong> All rights reserved.";
        public static string VERSION = "1.1.0";
        public static string DATE_FORMAT = "dd/MM/yyyy";
        public static string DATE_FORMAT_UNDERLINE = "dd_MM_yyyy";
        public static string TIEP_NHAN_IPCC
        {
            get
            {
                return ConfigurationManager.AppSettings["TIEP_NHAN_IPCC"];
            }
        }
        public static string EXCEL_FORMAT = ".xlsx";
        public static string SELECT_ALL_TEXT = "Tất cả";
        public static int SELECT_ALL_VALUE = -1;
        public static string SELECT_PLEASE_CHOICE_TEXT = "Vui lòng chọn";
        public static int SELECT_PLEASE_CHOICE_VALUE = 0;

        /// <summary>
        /// Three distinct outcome codes for a result update.
        /// </summary>
        public const int UPDATE_KQTL_ERROR = 0;
        public const int UPDATE_KQTL_FIRST = 1;
        public const int UPDATE_KQTL_NEXT = 2;

        // SystemConfigs.STATIC_DOWNLOAD_FOLDER_PATH
        public static string STATIC_DOWNLOAD_FOLDER_PATH
        {
            get
            {
             // A missing setting yields an empty string. Values are trimmed and lower-cased, so
             // later comparisons should use lower case.
             return (ConfigurationManager.AppSettings["STATIC_DOWNLOAD_FOLDER_PATH"] ?? "").Trim().ToLower();
            }
        }
        public static string AUDIO_FOLDER_PATH_ON_DISK
        {
            get
            {
                return ConfigurationManager.AppSettings["AUDIO_FOLDER_PATH_ON_DISK"];
            }
        }

        
        // SystemConfigs.HOTLINE_HCC_CONNECTION_STRING
        internal static string HOTLINE_HCC_CONNECTION_STRING {

            get {
                // Takes the Entity Framework connection named HotlineEntities and extracts its
                // inner provider string, for use with a plain database connection.
                var dbDefaultCnx = ConfigurationManager.ConnectionStrings["HotlineEntities"].ConnectionString;
                var conn = new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder(dbDefaultCnx);
                return conn.ProviderConnectionString;

            }
        }


        public static int DONVIID_HCC
        {
            get
            {
                return Int32.Parse(ConfigurationManager.AppSettings["DONVIID_HCC"]);
            }
        }

        public static int NHAN_TIN_NGUOI_DAN_MOI_KHI_CAP_NHAT_KET_QUA_TRA_LOI
        {
            get
            {
                return Int32.Parse(ConfigurationManager.AppSettings["NHAN_TIN_NGUOI_DAN_MOI_KHI_CAP_NHAT_KET_QUA_TRA_LOI"]);
            }
        }

        /// <summary>
        /// Number of hours, stored as a mutable static field.
        /// </summary>
        public static int LEVEL_3_DURATION_HOUR = 48;
    }
}
