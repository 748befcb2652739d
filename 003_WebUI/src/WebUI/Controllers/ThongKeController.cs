/*
 * Serves the hotline statistics pages along with the JSON data and Excel files behind them. Page
 * actions only fill ViewBag with default date ranges and lists. JSON actions parse a date range,
 * run a stored procedure or a report manager, and serialize the rows. Most Excel exports follow
 * one pipeline: query the rows, copy the chosen members into a DataTable through FastMember's
 * ObjectReader, build a ClosedXML workbook with a summary sheet Tong_hop and a detail sheet
 * Chi_Tiet, and save it to memory. POST exports write those bytes to a path obtained from
 * eBaoCao.getReport and answer with JSON, while GET exports stream the workbook straight into the
 * response with a reportDownloadToken cookie.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FastMember;
using ClosedXML.Excel;
using System.IO;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using WebUI.Utils;
using Newtonsoft.Json;
using WebUI.Models;
using WebUI.Models.Form;
using HotlineCore;
using WebUI.Models.Entity;

namespace WebUI.Controllers
{
    /// <summary>
    /// Controller for the statistics area; every action either renders a view, returns JSON, or
    /// produces an .xlsx workbook from report data read through HotlineEntities, CoreEntMgr or the
    /// report managers.
    /// </summary>
    public class ThongKeController : BaseController
    {
        /// <summary>
        /// Landing page for the statistics screen. Its defaults come from
        /// GeneralStatictis.getDefault(). Each list and each default day is serialized to a JSON
        /// string, so the view can embed them directly in script. The visible date inputs are
        /// prefilled separately with a range from one day ago to now.
        /// </summary>
        [Authorize]
        public ActionResult ThongKe()
        {
            GeneralStatictis genStat = GeneralStatictis.getDefault();

            DateTime now = DateTime.Now;
            // Subtracting a one-day TimeSpan keeps the current time of day, so the start shown is
            // yesterday's date once it is formatted with SystemConfigs.DATE_FORMAT.
            DateTime firstDate = now.Subtract(new TimeSpan(1, 0, 0, 0));
            ViewBag.startDayString = firstDate.ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = now.ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.listValue = JsonConvert.SerializeObject(genStat.listValue);
            ViewBag.listFilter = JsonConvert.SerializeObject(genStat.listFilter);
            ViewBag.typeReport = JsonConvert.SerializeObject(genStat.typeReport);
            ViewBag.paramReport = JsonConvert.SerializeObject(genStat.paramReport);
            ViewBag.startDay = JsonConvert.SerializeObject(genStat.startDay);
            ViewBag.endDay = JsonConvert.SerializeObject(genStat.endDay);

            return View();
        }

        /// <summary>
        /// Page whose model is the unit list from CM.dsDonVi(), with each entry a string-to-string
        /// dictionary. The date inputs default to the seven days ending now.
        /// </summary>
        [Authorize]
        public ActionResult SoTTTT()
        {
            GeneralStatictis genStat = GeneralStatictis.getDefault();
            DateTime now = DateTime.Now;
            ViewBag.startDayString = now.AddDays(-7).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = now.ToString(SystemConfigs.DATE_FORMAT);
            List<Dictionary<string, string>> listDonVi = CM.dsDonVi();
            // Hands the view the current user's unit (NguoidungDonvi) alongside the full unit
            // list, so the view has both the choices and the user's own value.
            ViewBag.donviID = NguoidungDonvi;
            return View(listDonVi);
        }
        /// <summary>
        /// Chart page; it only seeds the date inputs with the same default as ThongKe, from one day
        /// ago to now.
        /// </summary>
        [Authorize]
        public ActionResult BieuDo()
        {
            DateTime now = DateTime.Now;
            ViewBag.startDayString = now.Subtract(new TimeSpan(1, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = now.ToString(SystemConfigs.DATE_FORMAT);
            return View();
        }
        //-------------------------------------------------------
        //Report with database
        //-------------------------------------------------------

        [Authorize]
        private List<p_BaoCao_SNV_ThongKeV2_Result> _BaoCao_SNV_ThongKe(DateTime startDay, DateTime endDay)
        {
            // Runs p_BaoCao_SNV_ThongKeV2 for the range and reads it into a list with ToList while
            // the context is still open; the rows must be read before the using block disposes
            // HotlineEntities.
            using (HotlineEntities ent = new HotlineEntities())
            {
                List<p_BaoCao_SNV_ThongKeV2_Result> list = ent.p_BaoCao_SNV_ThongKeV2(startDay, endDay).ToList();
                return list;
            }
        }

        /// <summary>
        /// Returns the rows of p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2 for the given range, unit
        /// id and report type. All four arguments go to the procedure unchanged; the callers below
        /// pass either LOC_BAO_CAO.ALL or LOC_BAO_CAO.LOC_THEO_DIEU_KIEN as typeReport.
        /// </summary>
        [Authorize]
        private List<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2_Result> _BaoCao_STTT_ThongKe(DateTime startDay, DateTime endDay, int donviID, int? typeReport)
        {
            using (HotlineEntities ent = new HotlineEntities())
            {
                // Raises the command timeout of this context to 10 * 60 = 600 seconds, so a wide
                // date range has ten minutes before the procedure call times out; the setting dies
                // with the context at the end of the using block.
                Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.SetCommandTimeout(ent.Database, 10 * 60);
                List<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2_Result> list =
                    ent.p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2(startDay, endDay, donviID, typeReport).ToList();
                return list;
            }
        }

        /// <summary>
        /// Detail list from p_BaoCao_SNV_DanhSach_TheoDonViV2, used by every export here that
        /// builds a Chi_Tiet sheet. When typeReport is omitted it is -1, which goes to the
        /// procedure as is; it also gets the 600-second timeout and is materialized before
        /// disposal.
        /// </summary>
        [Authorize]
        private List<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result> _BaoCao_STTT_DanhSach(DateTime startDay, DateTime endDay, int donviID, int? typeReport = -1)
        {
            using (HotlineEntities ent = new HotlineEntities())
            {
                Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.SetCommandTimeout(ent.Database, 10 * 60);
                List<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result> list = ent.p_BaoCao_SNV_DanhSach_TheoDonViV2(startDay, endDay, donviID, typeReport).ToList();
                return list;
            }
        }

        /// <summary>
        /// Calls the same procedure with the same arguments and the same 600-second timeout as
        /// _BaoCao_STTT_DanhSach, so for the same input it returns the same rows.
        /// </summary>
        [Authorize]
        private List<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result> _BaoCao_DanhSachTheoDonVi(DateTime startDay, DateTime endDay, int donviID, int? typeReport = -1)
        {
            using (HotlineEntities ent = new HotlineEntities())
            {
                Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.SetCommandTimeout(ent.Database, 10 * 60);
                List<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result> list = ent.p_BaoCao_SNV_DanhSach_TheoDonViV2(startDay, endDay, donviID, typeReport).ToList();
                return list;
            }
        }
        /// <summary>
        /// POST export of the summary from _BaoCao_SNV_ThongKe plus the detail list for
        /// LOC_BAO_CAO.TAT_CA_DON_VI with LOC_BAO_CAO.ALL. The workbook is written to the server
        /// path supplied by eBaoCao.getReport, and the reply carries only the file name and token,
        /// not the file. Any exception is logged and answered with an empty application/json body,
        /// unlike the other POST exports, which rethrow.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult ThongKeSNV_Excel(string startDayString, string endDayString)
        {
            try
            {
                var fullPath = "";
                var token = "";
                // getReport fills token and fullPath through out parameters; fullPath is where the
                // finished workbook is written at the end of this method, and token goes back to
                // the client in the JSON reply.
                eBaoCao.getReport(Server, out token, out fullPath);
                // ParseExact with the invariant culture throws when the text does not match
                // SystemConfigs.DATE_FORMAT exactly, or when it is null; here either case lands in
                // the catch below.
                DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
                DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);


                //Sheet 1
                var eQuery = _BaoCao_SNV_ThongKe(startDay, endDay);
                DataTable tblSheet1 = new DataTable();
                // labels1 holds the header texts and reports1 the result member names, position by
                // position, so an edit to one array must be made at the same position in the
                // other.
                string[] labels1 = {"Đối tượng", "Lĩnh vực", "Tổng tiếp nhận", "Cấp 1 xử lý", "Cấp 1 chuyển",
                        "Cấp 2 tiếp nhận", "Cấp 2 xử lý đúng hẹn", "Cấp 2 xử lý trễ hẹn", "Cấp 2 đang xử lý trễ hẹn", "Cấp 2 đang xử lý", "Cấp 2 chuyển",
                        "Cấp 3 tiếp nhận", "Cấp 3 xử lý đúng hẹn", "Cấp 3 xử lý trễ hẹn", "Cấp 3 đang xử lý", "Cấp 3 chuyển"};
                string[] reports1 = {"DOITUONG_TEN", "LINHVUC_TEN", "TONG_SO_LUONG", "CAP_DO_1_XU_LY", "CAP_DO_1_CHUYEN",
                        "CAP_DO_2_TIEP_NHAN" ,"CAP_DO_2_DA_XU_LY_DUNG_HAN", "CAP_DO_2_DA_XU_LY_TRE_HAN", "CAP_DO_2_DANG_XU_LY_TRE_HEN", "CAP_DO_2_DANG_XU_LY", "CAP_DO_2_CHUYEN",
                        "CAP_DO_3_SO_LUONG", "CAP_DO_3_XU_LY_DUNG_HAN", "CAP_DO_3_XU_LY_TRE_HAN", "CAP_DO_3_DANG_XU_LY", "CAP_DO_3_CHUYEN"};
                // ObjectReader exposes only the members named in reports1, in that order, as an
                // IDataReader, so DataTable.Load creates exactly those columns in that order and
                // ignores the rest of the result type.
                using (var reader = ObjectReader.Create(eQuery, reports1))
                {
                    tblSheet1.Load(reader);
                }

                string reportSheetName = string.Format("Báo cáo từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                // The sheet title shows dates in DATE_FORMAT, while the file name uses
                // DATE_FORMAT_UNDERLINE and ends with SystemConfigs.EXCEL_FORMAT.
                string excelFileName = string.Format("Bao_cao_So_Noi_Vu_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                    endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

                // Creates the workbook from the summary table under the sheet name Tong_hop; the
                // detail sheet is later passed to _dataTableToExcel together with this same wb.
                XLWorkbook wb = dataTableToExcel(tblSheet1, reportSheetName, "Tong_hop", labels1);
                //sheet 2
                var rawList = _BaoCao_STTT_DanhSach(startDay, endDay, LOC_BAO_CAO.TAT_CA_DON_VI, LOC_BAO_CAO.ALL);
                // The detail sheet uses a second label/member pair of the same positional kind,
                // listing reflection fields such as caller, handling staff at each level and
                // times; it is shared word for word by the other two-sheet exports.
                labels1 = new string[] { "Mã phãn ánh", "Phân loại kết quả xử lý", "Nội dung phản ánh", "Đơn vị liên quan", "Thời gian tiếp nhận", "Họ và tên người dân phản ánh", "Số CMND người dân phản ánh", "Số điện thoại người dân phản ánh"
                    , "Địa chỉ người dân phản ánh", "Địa chỉ \"Phường\"", "Địa chỉ \"Huyện\"", "Thời gian điện thoại viên gọi kiểm", "Lĩnh vực", "Trạng thái xử lý", "Loại yêu cầu", "Mã điện thoại viên tiếp nhận", "Tên điện thoại viên tiếp nhận"
                    , "Nội dung điện thoại viên xử lý", "Mã chuyên viên xử lý", "Tên chuyên viên xử lý", "Nội dung chuyên viên xử lý", "Thời gian chuyên viên xử lý", "Thời điểm chuyên viên xử lý cho phép", "Đơn vị sở ban ngành cấp 2"
                    , "Mã lãnh đạo sở xử lý", "Tên lãnh đạo sở xử lý", "Nội dung lãnh đạo sở xử lý", "Thời gian lãnh đạo sở xử lý", "Đơn vị lãnh đạo sở xử lý"
                };
                reports1 = new string[] { "yeucau_id", "phan_loai_xu_ly", "yeucau_noidung", "donvi_ten", "tgian_tiepnhan", "nguoigoi_hoten", "nguoigoi_cmnd", "nguoigoi_sdt"
                    , "nguoigoi_diachi", "phuong_ten", "huyen_ten", "tgian_goikiem", "linhvuc_ten", "trangthai_ten", "loaiyc_ten", "nguoidung_c1_id", "nguoidung_c1_ten"
                    , "noidung_c1_xuly", "nguoidung_c2_id", "nguoidung_c2_ten", "noidung_c2_xuly", "tgian_c2_xuly", "tgian_c2_xuly_den", "donvi_c2_ten"
                    , "nguoidung_c3_id", "nguoidung_c3_ten", "noidung_c3_xuly", "tgian_c3_xuly", "donvi_c3_ten"
                };
                using (var reader = ObjectReader.Create(rawList, reports1))
                {
                    // The summary table is disposed and replaced by an empty one before loading.
                    // Loading a second reader into a table that already has the summary columns
                    // would merge both schemas into one table instead of starting fresh.
                    if (tblSheet1 != null)
                    {
                        tblSheet1.Dispose();
                        tblSheet1 = new DataTable();
                    }
                    tblSheet1.Load(reader);
                }
                reportSheetName = string.Format("Danh sách chi tiết từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                // Chi_Tiet is added to wb only after Tong_hop, so the summary comes first in the
                // file.
                _dataTableToExcel(wb, tblSheet1, reportSheetName, "Chi_Tiet", labels1);

                // The workbook is saved to memory first and then copied to disk.
                // FileMode.CreateNew throws an IOException if a file already exists at fullPath,
                // so each export relies on getReport handing out a path that is not yet in use.
                using (MemoryStream fs = new MemoryStream())
                {
                    wb.SaveAs(fs);
                    using (FileStream sourceFile = new FileStream(fullPath, FileMode.CreateNew))
                    {
                        fs.WriteTo(sourceFile);
                    }
                }

                // Only the file name and token are serialized back; the bytes stay at fullPath.
                var jsonResult = new eBaoCao(excelFileName, token);
                return Content(JsonConvert.SerializeObject(jsonResult), "application/json"); ;
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            // Reached only after an exception, so the client sees an empty JSON body with a normal
            // status instead of an error.
            return Content(string.Empty, "application/json");

        }

        /// <summary>
        /// POST export of the unit and procedure summary plus the full detail list. Both sheets are
        /// filtered by LOC_BAO_CAO.TAT_CA_DON_VI and LOC_BAO_CAO.ALL, and the summary is laid out
        /// by dataTableToExcelWithGrouping. Saving to disk and the JSON reply work as in
        /// ThongKeSNV_Excel, but exceptions are rethrown to the framework rather than logged.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult ThongKeSTTTT_Excel(string startDayString, string endDayString)
        {
            try
            { 
                var fullPath = "";
                var token = "";
                eBaoCao.getReport(Server, out token, out fullPath);

                DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
                DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

                //Sheet 1
                var eQuery = _BaoCao_STTT_ThongKe(startDay, endDay, LOC_BAO_CAO.TAT_CA_DON_VI, LOC_BAO_CAO.ALL);
                DataTable tblSheet1 = new DataTable();
                string[] labels1 = { "Thủ tục hành chính", "Đơn vị", "Lĩnh vực", "Đối tượng", "số lượng phản ánh", "số lượng chuyển cấp 2", "số lượng cấp 2 xử lý đúng hạn", "số lượng cấp 2 xử lý trễ hạn", "Số lượng cấp 2 đang xử lý trễ hạn", "Số lượng cấp 2 đang xử lý" };
                // The member names differ from the SNV summary: these are the lower-case members
                // of the p_BaoCao_STTTT_ThuTucHanhChinh result, so this pair must follow that
                // result type.
                string[] reports1 = { "phan_loai_tthc", "donvi_ten", "linhvuc_ten", "doituong_ten", "so_luong", "cap_do_2_so_luong", "cap_do_2_da_xu_ly_dung_han", "cap_do_2_da_xu_ly_tre_han", "cap_do_2_dang_xu_ly_tre_han", "cap_do_2_dang_xu_ly", "cap_do" };
                using (var reader = ObjectReader.Create(eQuery, reports1))
                {
                    tblSheet1.Load(reader);
                }

                string reportSheetName = string.Format("Báo cáo từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                string excelFileName = string.Format("Bao_cao_So_TTTT_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                    endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

                // This summary goes through dataTableToExcelWithGrouping rather than
                // dataTableToExcel; the detail sheet still uses the plain _dataTableToExcel call
                // shared by every export.
                XLWorkbook wb = dataTableToExcelWithGrouping(tblSheet1, reportSheetName, "Tong_hop", labels1);

                //Tận dụng xử lý sheet của STTTT -> Lấy cả danh sách
                //shet 2
                var rawList = _BaoCao_STTT_DanhSach(startDay, endDay, LOC_BAO_CAO.TAT_CA_DON_VI, LOC_BAO_CAO.ALL);
                labels1 = new string[] { "Mã phãn ánh", "Phân loại kết quả xử lý", "Nội dung phản ánh", "Đơn vị liên quan", "Thời gian tiếp nhận", "Họ và tên người dân phản ánh", "Số CMND người dân phản ánh", "Số điện thoại người dân phản ánh"
                    , "Địa chỉ người dân phản ánh", "Địa chỉ \"Phường\"", "Địa chỉ \"Huyện\"", "Thời gian điện thoại viên gọi kiểm", "Lĩnh vực", "Trạng thái xử lý", "Loại yêu cầu", "Mã điện thoại viên tiếp nhận", "Tên điện thoại viên tiếp nhận"
                    , "Nội dung điện thoại viên xử lý", "Mã chuyên viên xử lý", "Tên chuyên viên xử lý", "Nội dung chuyên viên xử lý", "Thời gian chuyên viên xử lý", "Thời điểm chuyên viên xử lý cho phép", "Đơn vị sở ban ngành cấp 2"
                    , "Mã lãnh đạo sở xử lý", "Tên lãnh đạo sở xử lý", "Nội dung lãnh đạo sở xử lý", "Thời gian lãnh đạo sở xử lý", "Đơn vị lãnh đạo sở xử lý"
                };
                reports1 = new string[] { "yeucau_id", "phan_loai_xu_ly", "yeucau_noidung", "donvi_ten", "tgian_tiepnhan", "nguoigoi_hoten", "nguoigoi_cmnd", "nguoigoi_sdt"
                    , "nguoigoi_diachi", "phuong_ten", "huyen_ten", "tgian_goikiem", "linhvuc_ten", "trangthai_ten", "loaiyc_ten", "nguoidung_c1_id", "nguoidung_c1_ten"
                    , "noidung_c1_xuly", "nguoidung_c2_id", "nguoidung_c2_ten", "noidung_c2_xuly", "tgian_c2_xuly", "tgian_c2_xuly_den", "donvi_c2_ten"
                    , "nguoidung_c3_id", "nguoidung_c3_ten", "noidung_c3_xuly", "tgian_c3_xuly", "donvi_c3_ten"
                };
                using (var reader = ObjectReader.Create(rawList, reports1))
                {
                    if (tblSheet1 != null)
                    {
                        tblSheet1.Dispose();
                        tblSheet1 = new DataTable();
                    }
                    tblSheet1.Load(reader);
                }
                reportSheetName = string.Format("Danh sách chi tiết từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                _dataTableToExcel(wb, tblSheet1, reportSheetName, "Chi_Tiet", labels1);

                using (MemoryStream fs = new MemoryStream())
                {
                    wb.SaveAs(fs);
                    using (FileStream sourceFile = new FileStream(fullPath, FileMode.CreateNew))
                    {
                        fs.WriteTo(sourceFile);
                    }
                }

                var jsonResult = new eBaoCao(excelFileName, token);
                return Content(JsonConvert.SerializeObject(jsonResult), "application/json"); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// GET export for a single unit chosen by donviID, streamed directly as the HTTP response
        /// rather than saved for a later download. Both sheets use LOC_BAO_CAO.ALL and the same
        /// columns as ThongKeSTTTT_Excel.
        /// </summary>
        [Authorize]
        [HttpGet]
        public ActionResult ThongKeTheoDonVi(string token, int donviID, string tn, string dn)
        {
            try
            {
                var fullPath = "";
                var token2 = "";
                eBaoCao.getReport(Server, out token2, out fullPath);

                // The download name shows "tất cả" unless donviID is positive, in which case
                // CM.TenDonVi supplies the unit's name. For example, donviID 0 yields a file
                // called "Thống kê tất cả từ ..." while the queries still receive 0.
                var tenDonvi = "tất cả";
                if (donviID > 0)
                {
                    tenDonvi = CM.TenDonVi(donviID);
                }
                // Underscores in tn and dn are turned back into slashes before parsing, so the
                // query string can carry dates without slashes; the raw tn and dn strings are
                // reused unchanged in the download name.
                DateTime startDay = DateTime.ParseExact(tn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
                DateTime endDay = DateTime.ParseExact(dn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

                //Sheet 1
                var onlyCap2 = _BaoCao_STTT_ThongKe(startDay, endDay, donviID, LOC_BAO_CAO.ALL);
                DataTable tblSheet1 = new DataTable();
                string[] labels1 = { "Thủ tục hành chính", "Đơn vị", "Lĩnh vực", "Đối tượng", "số lượng phản ánh", "số lượng chuyển cấp 2", "số lượng cấp 2 xử lý đúng hạn", "số lượng cấp 2 xử lý trễ hạn", "Số lượng cấp 2 đang xử lý trễ hạn", "Số lượng cấp 2 đang xử lý" };
                string[] reports1 = { "phan_loai_tthc", "donvi_ten", "linhvuc_ten", "doituong_ten", "so_luong", "cap_do_2_so_luong", "cap_do_2_da_xu_ly_dung_han", "cap_do_2_da_xu_ly_tre_han", "cap_do_2_dang_xu_ly_tre_han", "cap_do_2_dang_xu_ly", "cap_do" };
                using (var reader = ObjectReader.Create(onlyCap2, reports1))
                {
                    tblSheet1.Load(reader);
                }

                string reportSheetName = string.Format("Báo cáo từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                string excelFileName = string.Format("Bao_cao_So_TTTT_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                    endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

                // Built the same way as the all-units export, so the grouped summary layout is the
                // same, only narrowed to the chosen unit.
                XLWorkbook wb = dataTableToExcelWithGrouping(tblSheet1, reportSheetName, "Tong_hop", labels1);

                //shet 2
                var rawList = _BaoCao_STTT_DanhSach(startDay, endDay, donviID, LOC_BAO_CAO.ALL);
                labels1 = new string[] { "Mã phãn ánh", "Phân loại kết quả xử lý", "Nội dung phản ánh", "Đơn vị liên quan", "Thời gian tiếp nhận", "Họ và tên người dân phản ánh", "Số CMND người dân phản ánh", "Số điện thoại người dân phản ánh"
                    , "Địa chỉ người dân phản ánh", "Địa chỉ \"Phường\"", "Địa chỉ \"Huyện\"", "Thời gian điện thoại viên gọi kiểm", "Lĩnh vực", "Trạng thái xử lý", "Loại yêu cầu", "Mã điện thoại viên tiếp nhận", "Tên điện thoại viên tiếp nhận"
                    , "Nội dung điện thoại viên xử lý", "Mã chuyên viên xử lý", "Tên chuyên viên xử lý", "Nội dung chuyên viên xử lý", "Thời gian chuyên viên xử lý", "Thời điểm chuyên viên xử lý cho phép", "Đơn vị sở ban ngành cấp 2"
                    , "Mã lãnh đạo sở xử lý", "Tên lãnh đạo sở xử lý", "Nội dung lãnh đạo sở xử lý", "Thời gian lãnh đạo sở xử lý", "Đơn vị lãnh đạo sở xử lý"
                };
                reports1 = new string[] { "yeucau_id", "phan_loai_xu_ly", "yeucau_noidung", "donvi_ten", "tgian_tiepnhan", "nguoigoi_hoten", "nguoigoi_cmnd", "nguoigoi_sdt"
                    , "nguoigoi_diachi", "phuong_ten", "huyen_ten", "tgian_goikiem", "linhvuc_ten", "trangthai_ten", "loaiyc_ten", "nguoidung_c1_id", "nguoidung_c1_ten"
                    , "noidung_c1_xuly", "nguoidung_c2_id", "nguoidung_c2_ten", "noidung_c2_xuly", "tgian_c2_xuly", "tgian_c2_xuly_den", "donvi_c2_ten"
                    , "nguoidung_c3_id", "nguoidung_c3_ten", "noidung_c3_xuly", "tgian_c3_xuly", "donvi_c3_ten"
                };
                using (var reader = ObjectReader.Create(rawList, reports1))
                {
                    if (tblSheet1 != null)
                    {
                        tblSheet1.Dispose();
                        tblSheet1 = new DataTable();
                    }
                    tblSheet1.Load(reader);
                }
                reportSheetName = string.Format("Danh sách chi tiết từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                _dataTableToExcel(wb, tblSheet1, reportSheetName, "Chi_Tiet", labels1);
                
                using (MemoryStream fs = new MemoryStream())
                {
                    wb.SaveAs(fs);
                    // Clears anything already buffered, then marks the response as uncacheable and
                    // as an .xlsx attachment before copying the saved workbook into the output
                    // stream.
                    Response.Clear();
                    Response.BufferOutput = true;
                    Response.Charset = "";
                    Response.Cache.SetCacheability(HttpCacheability.NoCache);
                    Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    Response.AddHeader("content-disposition", string.Format("attachment;filename=\"Thống kê {0} từ {1} đến {2}.xlsx\"", tenDonvi, tn, dn));
                    // The caller's token is sent back as the reportDownloadToken cookie on the
                    // same response as the file.
                    Response.AppendCookie(new HttpCookie("reportDownloadToken", token));
                    fs.WriteTo(Response.OutputStream);
                    Response.Flush();
                    // Response.End finishes the request here, so the EmptyResult below only
                    // satisfies the method's return type.
                    Response.End();
                }
                return new EmptyResult();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same two-sheet export as ThongKeSTTTT_Excel, but both procedures receive
        /// LOC_BAO_CAO.LOC_THEO_DIEU_KIEN instead of ALL, and the summary title differs. There is
        /// no try/catch, so a bad date string or a failed query propagates to the framework.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult ThongKeSTTTT_TreHen_Excel(string startDayString, string endDayString)
        {
            var fullPath = "";
            var token = "";
            eBaoCao.getReport(Server, out token, out fullPath);

            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            //Sheet 1
            var eQuery = _BaoCao_STTT_ThongKe(startDay, endDay, LOC_BAO_CAO.TAT_CA_DON_VI, LOC_BAO_CAO.LOC_THEO_DIEU_KIEN);
            DataTable tblSheet1 = new DataTable();
            string[] labels1 = { "Thủ tục hành chính", "Đơn vị", "Lĩnh vực", "Đối tượng", "số lượng phản ánh", "số lượng chuyển cấp 2", "số lượng cấp 2 xử lý đúng hạn", "số lượng cấp 2 xử lý trễ hạn", "Số lượng cấp 2 đang xử lý trễ hạn", "Số lượng cấp 2 đang xử lý" };
            string[] reports1 = { "phan_loai_tthc", "donvi_ten", "linhvuc_ten", "doituong_ten", "so_luong", "cap_do_2_so_luong", "cap_do_2_da_xu_ly_dung_han", "cap_do_2_da_xu_ly_tre_han", "cap_do_2_dang_xu_ly_tre_han", "cap_do_2_dang_xu_ly", "cap_do" };
            using (var reader = ObjectReader.Create(eQuery, reports1))
            {
                tblSheet1.Load(reader);
            }

            // Only the sheet title tells this file apart; the file name pattern is the same as
            // ThongKeSTTTT_Excel, so both exports produce identical names for the same range.
            string reportSheetName = string.Format("Báo cáo Sở Thông Tin & Truyền Thông từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
            string excelFileName = string.Format("Bao_cao_So_TTTT_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

            XLWorkbook wb = dataTableToExcelWithGrouping(tblSheet1, reportSheetName, "Tong_hop", labels1);

            //Tận dụng xử lý sheet của STTTT -> Lấy cả danh sách
            //shet 2
            var rawList = _BaoCao_STTT_DanhSach(startDay, endDay, LOC_BAO_CAO.TAT_CA_DON_VI, LOC_BAO_CAO.LOC_THEO_DIEU_KIEN);
            labels1 = new string[] { "Mã phãn ánh", "Phân loại kết quả xử lý", "Nội dung phản ánh", "Đơn vị liên quan", "Thời gian tiếp nhận", "Họ và tên người dân phản ánh", "Số CMND người dân phản ánh", "Số điện thoại người dân phản ánh"
                    , "Địa chỉ người dân phản ánh", "Địa chỉ \"Phường\"", "Địa chỉ \"Huyện\"", "Thời gian điện thoại viên gọi kiểm", "Lĩnh vực", "Trạng thái xử lý", "Loại yêu cầu", "Mã điện thoại viên tiếp nhận", "Tên điện thoại viên tiếp nhận"
                    , "Nội dung điện thoại viên xử lý", "Mã chuyên viên xử lý", "Tên chuyên viên xử lý", "Nội dung chuyên viên xử lý", "Thời gian chuyên viên xử lý", "Thời điểm chuyên viên xử lý cho phép", "Đơn vị sở ban ngành cấp 2"
                    , "Mã lãnh đạo sở xử lý", "Tên lãnh đạo sở xử lý", "Nội dung lãnh đạo sở xử lý", "Thời gian lãnh đạo sở xử lý", "Đơn vị lãnh đạo sở xử lý"
                };
            reports1 = new string[] { "yeucau_id", "phan_loai_xu_ly", "yeucau_noidung", "donvi_ten", "tgian_tiepnhan", "nguoigoi_hoten", "nguoigoi_cmnd", "nguoigoi_sdt"
                    , "nguoigoi_diachi", "phuong_ten", "huyen_ten", "tgian_goikiem", "linhvuc_ten", "trangthai_ten", "loaiyc_ten", "nguoidung_c1_id", "nguoidung_c1_ten"
                    , "noidung_c1_xuly", "nguoidung_c2_id", "nguoidung_c2_ten", "noidung_c2_xuly", "tgian_c2_xuly", "tgian_c2_xuly_den", "donvi_c2_ten"
                    , "nguoidung_c3_id", "nguoidung_c3_ten", "noidung_c3_xuly", "tgian_c3_xuly", "donvi_c3_ten"
                };
            using (var reader = ObjectReader.Create(rawList, reports1))
            {
                if (tblSheet1 != null)
                {
                    tblSheet1.Dispose();
                    tblSheet1 = new DataTable();
                }
                tblSheet1.Load(reader);
            }
            reportSheetName = string.Format("Danh sách chi tiết từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
            _dataTableToExcel(wb, tblSheet1, reportSheetName, "Chi_Tiet", labels1);

            using (MemoryStream fs = new MemoryStream())
            {
                wb.SaveAs(fs);
                using (FileStream sourceFile = new FileStream(fullPath, FileMode.CreateNew))
                {
                    fs.WriteTo(sourceFile);
                }
            }

            var jsonResult = new eBaoCao(excelFileName, token);
            return Content(JsonConvert.SerializeObject(jsonResult), "application/json"); ;
        }

        /// <summary>
        /// GET counterpart of ThongKeSTTTT_TreHen_Excel for one unit: both procedures receive
        /// donviID and LOC_BAO_CAO.LOC_THEO_DIEU_KIEN, and the workbook is streamed as an
        /// attachment whose name starts with "Thống kê trễ hẹn". As with the other GET export, the
        /// underscore dates and the reportDownloadToken cookie work the same way, and nothing is
        /// caught here.
        /// </summary>
        [Authorize]
        [HttpGet]
        public ActionResult ThongKeTreHenTheoDonVi(string token, int donviID, string tn, string dn)
        {
            var fullPath = "";
            var token2 = "";
            eBaoCao.getReport(Server, out token2, out fullPath);

            var tenDonvi = "tất cả";
            if (donviID > 0)
            {
                tenDonvi = CM.TenDonVi(donviID);
            }
            DateTime startDay = DateTime.ParseExact(tn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(dn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            //Sheet 1
            var onlyCap2 = _BaoCao_STTT_ThongKe(startDay, endDay, donviID, LOC_BAO_CAO.LOC_THEO_DIEU_KIEN);
            DataTable tblSheet1 = new DataTable();
            string[] labels1 = { "Thủ tục hành chính", "Đơn vị", "Lĩnh vực", "Đối tượng", "số lượng phản ánh", "số lượng chuyển cấp 2", "số lượng cấp 2 xử lý đúng hạn", "số lượng cấp 2 xử lý trễ hạn", "Số lượng cấp 2 đang xử lý trễ hạn", "Số lượng cấp 2 đang xử lý" };
            string[] reports1 = { "phan_loai_tthc", "donvi_ten", "linhvuc_ten", "doituong_ten", "so_luong", "cap_do_2_so_luong", "cap_do_2_da_xu_ly_dung_han", "cap_do_2_da_xu_ly_tre_han", "cap_do_2_dang_xu_ly_tre_han", "cap_do_2_dang_xu_ly", "cap_do" };
            using (var reader = ObjectReader.Create(onlyCap2, reports1))
            {
                tblSheet1.Load(reader);
            }

            string reportSheetName = string.Format("Báo cáo trễ hẹn từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
            string excelFileName = string.Format("Bao_cao_So_TTTT_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

            XLWorkbook wb = dataTableToExcelWithGrouping(tblSheet1, reportSheetName, "Tong_hop", labels1);

            var rawList = _BaoCao_STTT_DanhSach(startDay, endDay, donviID, LOC_BAO_CAO.LOC_THEO_DIEU_KIEN);
            labels1 = new string[] { "Mã phãn ánh", "Phân loại kết quả xử lý", "Nội dung phản ánh", "Đơn vị liên quan", "Thời gian tiếp nhận", "Họ và tên người dân phản ánh", "Số CMND người dân phản ánh", "Số điện thoại người dân phản ánh"
                    , "Địa chỉ người dân phản ánh", "Địa chỉ \"Phường\"", "Địa chỉ \"Huyện\"", "Thời gian điện thoại viên gọi kiểm", "Lĩnh vực", "Trạng thái xử lý", "Loại yêu cầu", "Mã điện thoại viên tiếp nhận", "Tên điện thoại viên tiếp nhận"
                    , "Nội dung điện thoại viên xử lý", "Mã chuyên viên xử lý", "Tên chuyên viên xử lý", "Nội dung chuyên viên xử lý", "Thời gian chuyên viên xử lý", "Thời điểm chuyên viên xử lý cho phép", "Đơn vị sở ban ngành cấp 2"
                    , "Mã lãnh đạo sở xử lý", "Tên lãnh đạo sở xử lý", "Nội dung lãnh đạo sở xử lý", "Thời gian lãnh đạo sở xử lý", "Đơn vị lãnh đạo sở xử lý"
                };
            reports1 = new string[] { "yeucau_id", "phan_loai_xu_ly", "yeucau_noidung", "donvi_ten", "tgian_tiepnhan", "nguoigoi_hoten", "nguoigoi_cmnd", "nguoigoi_sdt"
                    , "nguoigoi_diachi", "phuong_ten", "huyen_ten", "tgian_goikiem", "linhvuc_ten", "trangthai_ten", "loaiyc_ten", "nguoidung_c1_id", "nguoidung_c1_ten"
                    , "noidung_c1_xuly", "nguoidung_c2_id", "nguoidung_c2_ten", "noidung_c2_xuly", "tgian_c2_xuly", "tgian_c2_xuly_den", "donvi_c2_ten"
                    , "nguoidung_c3_id", "nguoidung_c3_ten", "noidung_c3_xuly", "tgian_c3_xuly", "donvi_c3_ten"
                };
            using (var reader = ObjectReader.Create(rawList, reports1))
            {
                if (tblSheet1 != null)
                {
                    tblSheet1.Dispose();
                    tblSheet1 = new DataTable();
                }
                tblSheet1.Load(reader);
            }
            // Both sheet titles carry "trễ hẹn" so the file shows which filter produced it.
            reportSheetName = string.Format("Danh sách trễ hẹn chi tiết từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
            _dataTableToExcel(wb, tblSheet1, reportSheetName, "Chi_Tiet", labels1);
            
            using (MemoryStream fs = new MemoryStream())
            {
                wb.SaveAs(fs);
                Response.Clear();
                Response.BufferOutput = true;
                Response.Charset = "";
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                Response.AddHeader("content-disposition", string.Format("attachment;filename=\"Thống kê trễ hẹn {0} từ {1} đến {2}.xlsx\"", tenDonvi, tn, dn));
                Response.AppendCookie(new HttpCookie("reportDownloadToken", token));
                fs.WriteTo(Response.OutputStream);
                Response.Flush();
                Response.End();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// JSON form of the first sheet of ThongKeSNV_Excel: same procedure, same range, but every
        /// public member of each row is serialized, not only the columns picked for the sheet.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult ThongKeSNV(string startDayString, string endDayString)
        {
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            var eList = _BaoCao_SNV_ThongKe(startDay, endDay);
            string json = JsonConvert.SerializeObject(eList);
            return Content(json, "application/json");
        }

        /// <summary>
        /// Returns totals from p_BaoCao_SNV_OnlyLinhVucV1 for the current calendar month,
        /// restricted to the signed-in user's unit (_User.donvi_id), as JSON.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult ThongKeLinhVucHome_Month()
        {
            DateTime firstday = DateUtils.GetFirstDayOfMonth(DateTime.Now);
            // Day 1 of the month plus one month minus one day is that month's last day, 28 to 31
            // depending on the month.
            DateTime lastday = firstday.AddMonths(1).AddDays(-1);
            using (HotlineEntities ent = new HotlineEntities())
            {
                var eList = ent.p_BaoCao_SNV_OnlyLinhVucV1(firstday, lastday, _User.donvi_id).ToList();
                string json = JsonConvert.SerializeObject(eList);
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Carries no [Authorize], so it answers requests without a login. It covers everything
        /// from a fixed start in the code up to now and passes SystemConfigs.SELECT_ALL_VALUE as
        /// the unit.
        /// </summary>
        [HttpPost]
        public ContentResult ThongKeLinhVucHome_WithoutAuth()
        {
            DateTime firstday = new DateTime(2017, 1, 1);
            DateTime lastday = DateTime.Now;
            using (HotlineEntities ent = new HotlineEntities())
            {
                var eList = ent.p_BaoCao_SNV_OnlyLinhVucV1(firstday, lastday, SystemConfigs.SELECT_ALL_VALUE).ToList();
                string json = JsonConvert.SerializeObject(eList);
                return Content(json, "application/json");
            }
        }

        /*
            Chart
        */
        [Authorize]
        [HttpPost]
        public JsonResult BieuDo_TinhHinhPhanAnh(string startDayString, string endDayString)
        {
            // Pie data for handled against still-pending reflections over the range.
            // p_ThongKe_Theo_DonViV1 receives SELECT_ALL_VALUE for all seven filter parameters,
            // and SingleOrDefault throws if it returns more than one row.
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            using (HotlineEntities ent = new HotlineEntities())
            {
                var totalInProgress = 0;
                var totalHaveProgress = 0;

                DateTime now = DateTime.Now;

                var data = ent.p_ThongKe_Theo_DonViV1(startDay, endDay,
                    SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE).SingleOrDefault();
                // No row leaves both totals at 0, so the chart still gets two slices.
                if (data != null)
                {
                    // A null column counts as 0 rather than raising an error.
                    totalInProgress = data.tong_so_dang_xu_ly_con_lai.HasValue ? data.tong_so_dang_xu_ly_con_lai.Value : 0;
                    totalHaveProgress = data.tong_so_da_xu_ly.HasValue ? data.tong_so_da_xu_ly.Value : 0;
                }

                // The slice order, colours and labels are fixed here; highlight repeats the
                // colour, so the slice keeps its colour on hover.
                List<PieData> result = new List<PieData>();
                result.Add(new PieData { value = totalInProgress, color = "#f56954", highlight = "#f56954", label = "Đang xử lý" });
                result.Add(new PieData { value = totalHaveProgress, color = "#3c8dbc", highlight = "#3c8dbc", label = "Đã xử lý" });

                return Json(result, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Chart data by field: parses the range with DATE_FORMAT, then reformats it as yyyyMMdd
        /// for CoreEntMgr.BieuDo_TinhHinhPhanAnh_TheoLinhVuc, whose first argument is the constant
        /// 1.
        /// </summary>
        [Authorize]
        [HttpPost]
        public JsonResult BieuDo_TinhHinhPhanAnh_TheoLinhVuc(string startDayString, string endDayString)
        {
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            using (HotlineEntities ent = new HotlineEntities())
            {
                try
                {
                    var result = CoreEntMgr.BieuDo_TinhHinhPhanAnh_TheoLinhVuc(1, startDay.ToString("yyyyMMdd"), endDay.ToString("yyyyMMdd"));

                    return Json(result, JsonRequestBehavior.AllowGet);
                }
                catch (Exception)
                {
                    // Any exception inside the call is swallowed and a fallback value is returned
                    // with a normal response; parse errors above the try still propagate.
                    return Json("[]", JsonRequestBehavior.AllowGet);
                }
            }
        }

        /*
         SỐ LIỆU THÁNG
         */
        [Authorize]
        public ActionResult SoLieuThang()
        {
            // Monthly figures page; the inputs default to day 1 of the current month through day 1
            // of the next month.
            var now = DateTime.Now;
            var nextMonth = now.AddMonths(1);
            if (nextMonth.Day > 1)
            {
                // AddMonths clamps to the target month's length before the day is reset. For
                // example, on day 31 of a month followed by a 30-day month, nextMonth lands on day
                // 30, and AddDays(1 - 30) moves it to day 1. On day 1 the condition is false and
                // the date is already correct.
                nextMonth = nextMonth.AddDays(1 - nextMonth.Day);
            }
            // AddDays(1 - now.Day) moves back to day 1 of the current month; on day 15 that is
            // AddDays(-14).
            ViewBag.startDayString = now.AddDays(1-now.Day).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = nextMonth.ToString(SystemConfigs.DATE_FORMAT);
            
            return View();
        }

        /// <summary>
        /// Passes dayFrom and dayTo on as raw strings; parsing and checking them is left to
        /// EntityReportManager.Ins.ThongKeSoLieuTuNgayDenNgay, and its result is returned as JSON.
        /// </summary>
        [Authorize]
        [HttpPost]
        public JsonResult BCSLTTNDN(string dayFrom, string dayTo)
        {
            var data = EntityReportManager.Ins.ThongKeSoLieuTuNgayDenNgay(dayFrom, dayTo);
            return Json(data, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// GET export of the figures report as a workbook with one sheet per entry of
        /// EntityReportManager.BCSL_TNDN_SHEETS, streamed as an attachment with the
        /// reportDownloadToken cookie.
        /// </summary>
        [Authorize]
        [HttpGet]
        public ActionResult XuatBCSL_TNDN(string token, string tn, string dn)
        {
            DateTime startDay = DateTime.ParseExact(tn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(dn.Replace("_", "/"), SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            var reportSourceName = "Báo cáo số liệu từ ngày {0} đến ngày {1}";
            var fileName = "Bao_cao_so_lieu_tu_{0}_den_ngay_{1}{2}";

            var reportSheetName = string.Format(reportSourceName, startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
            var excelFileName = string.Format(fileName, startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

            // The manager receives yyyy-MM-dd strings, not DATE_FORMAT text, and returns a
            // collection indexed by each sheet's id.
            var eQuerys = EntityReportManager.Ins.ThongKeSoLieuTuNgayDenNgay2(startDay.ToString("yyyy-MM-dd"), endDay.ToString("yyyy-MM-dd"));
            XLWorkbook wb = new XLWorkbook();
            // Each sheet entry is read dynamically for id, label and columns, so a missing member
            // or an id with no data fails only at run time. The label serves as both title and
            // sheet name, and the sheet order follows the order of that collection.
            foreach (dynamic item in EntityReportManager.BCSL_TNDN_SHEETS)
            {
                _dataTableToExcel(wb, eQuerys[item.id], item.label, item.label, item.columns);
            }

            using (MemoryStream fs = new MemoryStream())
            {
                wb.SaveAs(fs);
                Response.Clear();
                Response.BufferOutput = true;
                Response.Charset = "";
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                // Unlike the per-unit exports, the download name here is excelFileName, built from
                // DATE_FORMAT_UNDERLINE dates.
                Response.AddHeader("content-disposition", string.Format("attachment;filename=\"{0}\"", excelFileName));
                Response.AppendCookie(new HttpCookie("reportDownloadToken", token));
                fs.WriteTo(Response.OutputStream);
                Response.Flush();
                Response.End();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// POST version of the figures workbook. The data comes from HotlineCore.ReportManager
        /// using SystemConfigs.HOTLINE_HCC_CONNECTION_STRING, the raw dayFrom and dayTo strings and
        /// DATE_FORMAT. The sheets come from the same BCSL_TNDN_SHEETS list, and the result is
        /// saved to disk and answered with JSON like the other POST exports. Exceptions are
        /// rethrown.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ContentResult BCSLTTNDN_Excel(string dayFrom, string dayTo)
        {
            try
            {
                var linhvucList = new Dictionary<string, string>();
                linhvucList.Add("linhvuc", "Lĩnh Vực");

                var eDict = HotlineCore.ReportManager.ThongKeSoLieuTuNgayDenNgay(SystemConfigs.HOTLINE_HCC_CONNECTION_STRING, dayFrom, dayTo, SystemConfigs.DATE_FORMAT);

                XLWorkbook wb = new XLWorkbook();
                foreach (dynamic sh in EntityReportManager.BCSL_TNDN_SHEETS)
                {
                    _dataTableToExcel(wb, eDict[sh.id], sh.label, sh.label, sh.columns);
                }
                var fullPath = "";
                var token = "";
                // The sheets are built before these steps, so a path from getReport is reserved
                // only after the report query has succeeded.
                eBaoCao.getReport(Server, out token, out fullPath);

                // These parsed dates feed only the file name; the query above used the original
                // strings.
                DateTime startDay = DateTime.ParseExact(dayFrom, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
                DateTime endDay = DateTime.ParseExact(dayTo, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

                string reportSheetName = string.Format("Báo cáo từ ngày {0} đến ngày {1}", startDay.ToString(SystemConfigs.DATE_FORMAT), endDay.ToString(SystemConfigs.DATE_FORMAT));
                string excelFileName = string.Format("Bao_cao_so_lieu_tu_{0}_den_ngay_{1}{2}", startDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE),
                    endDay.ToString(SystemConfigs.DATE_FORMAT_UNDERLINE), SystemConfigs.EXCEL_FORMAT);

                using (MemoryStream fs = new MemoryStream())
                {
                    wb.SaveAs(fs);
                    // As in the other POST exports, CreateNew refuses to overwrite an existing
                    // file at fullPath.
                    using (FileStream sourceFile = new FileStream(fullPath, FileMode.CreateNew))
                    {
                        fs.WriteTo(sourceFile);
                    }
                }

                var jsonResult = new eBaoCao(excelFileName, token);
                return Content(JsonConvert.SerializeObject(jsonResult), "application/json"); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
