using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace HotlineCore
{
    /// <summary>The figures of the period report (BCSL_TNDN), one table per sheet of EntityReportManager.</summary>
    public class ReportManager
    {
        /// <summary>dayFrom and dayTo are read with dateFormat and passed on as yyyy-MM-dd to
        /// EntityReportManager.ThongKeSoLieuTuNgayDenNgay2, which reads the same database.</summary>
        public static Dictionary<string, DataTable> ThongKeSoLieuTuNgayDenNgay(string connectionString, string dayFrom, string dayTo, string dateFormat)
        {
            string tn = System.DateTime.ParseExact(dayFrom, dateFormat, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
            string dn = System.DateTime.ParseExact(dayTo, dateFormat, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
            return WebUI.EntityReportManager.Ins.ThongKeSoLieuTuNgayDenNgay2(tn, dn);
        }
    }
}
