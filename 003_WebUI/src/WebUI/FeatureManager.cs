using RestSharp;
using System.Web;
using WebUI.Models;
using WebUI.Controllers;
using NORVOVAN.DRARINO.TML.WSDevKit;
using Cutils;
using System.Web.Http;
using System.Net.Http;
using System.Data.SqlClient;

namespace WebUI
{
    /// <summary>
    /// Static switches read at run time; changing one affects the whole application domain.
    /// </summary>
    public class FeatureManager {
        /**
         * Hủy đơn chờ bổ sung
         */
        public static bool EnableFunction_HuyXuLy = false;

        /**
         * Bản hành động doanh nghiệp
         */
        public static bool EnableModule_BanHanhDongDoanhNghiep = false;

        /**
         * Show monthly report by main criteria
         */
        public static bool ShowMonthlyReportByMainCriteria = false;
    }
}
