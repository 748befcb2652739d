using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Cutils;
using Npgsql;

namespace HotlineCore
{
    /// <summary>The figures of the period report (BCSL_TNDN), one table per sheet of EntityReportManager.</summary>
    public class ReportManager
    {
        /// <summary>dayFrom and dayTo are read with dateFormat and passed on as yyyy-MM-dd.</summary>
        public static Dictionary<string, DataTable> ThongKeSoLieuTuNgayDenNgay(string connectionString, string dayFrom, string dayTo, string dateFormat)
        {
            string tn = System.DateTime.ParseExact(dayFrom, dateFormat, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
            string dn = System.DateTime.ParseExact(dayTo, dateFormat, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
            var tables = new Dictionary<string, DataTable>();
            using (var conn = new NpgsqlConnection(connectionString))
            {
                foreach (dynamic sh in WebUI.EntityReportManager.BCSL_TNDN_SHEETS)
                {
                    tables.Add(sh.id, SqlStore.init(conn, "p_thongke_solieu_tndn_" + sh.id).addParam("dayfrom", tn).addParam("dayto", dn).getTable());
                }
            }
            return tables;
        }
    }
}
