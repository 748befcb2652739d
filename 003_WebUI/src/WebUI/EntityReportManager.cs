/*
 * Serves date-range statistics for six report sheets, each named by an id in BCSL_TNDN_SHEETS. Two
 * paths produce the same data. ThongKeSoLieuTuNgayDenNgay parses dd/MM/yyyy dates and calls six
 * entity-model function imports, returning one object with a list per sheet.
 * ThongKeSoLieuTuNgayDenNgay2 loops over the sheet list and calls the database routine named
 * p_thongke_solieu_tndn_ plus the sheet id for each, returning one DataTable per sheet. Both log
 * any failure and return null instead of partial results.
 */
using Cutils;
using log4net;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using System.Globalization;
using System.Linq;
using System.Web;
using WebUI.Controllers;
using WebUI.Models;

namespace WebUI
{
    public class EntityReportManager
    {
        /// <summary>
        /// Each id must equal the suffix of a p_thongke_solieu_tndn_ routine, because
        /// ThongKeSoLieuTuNgayDenNgay2 builds routine names from it. The label and columns give
        /// each sheet a title and header texts. Entries are anonymous types, so code that reads
        /// them uses dynamic.
        /// </summary>
        public static object[] BCSL_TNDN_SHEETS = new object[]
        {
            new  {id = "hinhthuc", label = "Hình thức", columns = new string[]{ "Hình thức", "Số lượng", "Tỉ lệ", } },
            new  {id = "lyc", label = "Loại yêu cầu", columns = new string[]{ "Loại yêu cầu", "Số lượng", "Tỉ lệ", "SL đã giải quyết", "TL đã giải quyết" } },
            new  {id = "tthc", label = "Thủ tục hành chính", columns = new string[]{ "Loại thủ tục", "Số lượng", "Tỉ lệ", "SL đã giải quyết", "TL đã giải quyết" } },
            new  {id = "capdo", label = "Cấp độ", columns = new string[]{ "Cấp độ", "Số lượng", "Tỉ lệ", "SL đã giải quyết", "TL đã giải quyết" } },
            new  {id = "donvi", label = "Đơn vị", columns = new string[]{ "Đơn vị", "SL Tổng", "SL đã giải quyết", "SL chưa giải quyết", "TL đã giải quyết", "TL chưa giải quyết" } },
            new  {id = "linhvuc", label = "Lĩnh Vực", columns = new string[]{ "Lĩnh vực", "SL Tổng", "SL đã giải quyết", "SL chưa giải quyết", "TL đã giải quyết", "TL chưa giải quyết" } },
        };
        private log4net.ILog log;
        private static EntityReportManager s_ins = null;
        /// <summary>
        /// The logger is created on first call and named after the runtime type's full name.
        /// </summary>
        public log4net.ILog getLogger()
        {
            if (this.log == null)
            {
                this.log = log4net.LogManager.GetLogger(this.GetType().ToString());
            }
            return this.log;
        }
        /// <summary>
        /// The single instance is created on first read and reused after that.
        /// </summary>
        public static EntityReportManager Ins
        {
            get
            {
                if (s_ins == null)
                    s_ins = new EntityReportManager();

                return s_ins;
            }
        }

        public object ThongKeSoLieuTuNgayDenNgay(string dayFrom, string dayTo)
        {
            // ParseExact runs before the try block, so input that is not in
            // SystemConfigs.DATE_FORMAT (dd/MM/yyyy) throws to the caller and is not logged.
            DateTime dfParse = DateTime.ParseExact(dayFrom, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime dtParse = DateTime.ParseExact(dayTo, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            using (HotlineEntities s = new HotlineEntities())
            {
                try
                {
                    // Each date is re-emitted as yyyy-MM-dd for the database. ToList runs every
                    // query while the context is still open. The property names match the sheet
                    // ids.
                    return new
                    {
                        hinhthuc = s.p_thongke_solieu_tndn_hinhthuc(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList(),
                        lyc = s.p_thongke_solieu_tndn_lyc(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList(),
                        tthc = s.p_thongke_solieu_tndn_tthc(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList(),
                        capdo = s.p_thongke_solieu_tndn_capdo(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList(),
                        donvi = s.p_thongke_solieu_tndn_donvi(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList(),
                        linhvuc = s.p_thongke_solieu_tndn_linhvuc(dfParse.ToString("yyyy-MM-dd"), dtParse.ToString("yyyy-MM-dd")).ToList()
                    };
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                    // Any failure in one of the six queries discards all of them.
                    return null;
                }
            }
        }

        /// <summary>
        /// tn and dn go to the routines as raw strings without parsing, so the routines alone
        /// decide which format they accept. The dictionary keys follow the order of
        /// BCSL_TNDN_SHEETS.
        /// </summary>
        public Dictionary<string, DataTable> ThongKeSoLieuTuNgayDenNgay2(string tn, string dn)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(BaseController.HOTLINE_HCC_CONNECTION_STRING))
            {
                try
                {
                    Dictionary<string, DataTable> dscols = new Dictionary<string, DataTable>();
                    foreach (dynamic sh in BCSL_TNDN_SHEETS)
                    {
                        // A repeated sheet id makes Add throw, and the whole call then returns
                        // null.
                        dscols.Add(sh.id, SqlStore.init(conn, "p_thongke_solieu_tndn_" + sh.id).addParam("dayfrom", tn).addParam("dayto", dn).getTable());
                    }
                    return dscols;
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                    return null;
                }
            }

        }

    }
}
