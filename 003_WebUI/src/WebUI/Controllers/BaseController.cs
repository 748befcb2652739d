/*
 * Provides a base MVC controller that derived controllers use for the signed-in user, Excel export
 * and per-request layout data. The user id is parsed from the forms identity name, and `_User`
 * calls a stored procedure with it and caches the resulting row on the controller instance.
 * `SetViewBags`, `UserCanViewSystemMenu` and `UserCanHandle` all read that cached row. After each
 * action, `OnActionExecuted` fills ViewBag with user details, role-based 0/1 permission flags and
 * a count of waiting web requests. The Excel helpers turn a DataTable into a ClosedXML worksheet,
 * optionally add a title and outline grouping, and save the workbook into a MemoryStream.
 */
using ClosedXML.Excel;
using HotlineCore;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http.Results;
using System.Web.Mvc;
using System.Configuration;
using System.Data.SqlClient;
using WebUI.Models;
using FENSATRA.Core;

namespace WebUI.Controllers
{
    public class BaseController : LoggableMVCController
    {

        /// <summary>
        /// Built when the controller is constructed, so every controller instance opens its own
        /// ContentManager on the provider connection string.
        /// </summary>
        protected ContentManager CM = new ContentManager(HOTLINE_HCC_CONNECTION_STRING);

        public static string HOTLINE_HCC_CONNECTION_STRING
        {
            get
            {
                // Each read re-reads the "HotlineEntities" entry and strips the Entity Framework
                // metadata, returning only the inner provider connection string.
                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HotlineEntities"].ConnectionString);
                return entityBuilder.ProviderConnectionString;
            }
        }

        /// <summary>
        /// -1 means "not looked up yet"; if the lookup itself returns -1, the query runs again on
        /// every access.
        /// </summary>
        private long mNguoidungDonvi = -1;
        protected long NguoidungDonvi
        {
            get
            {
                if (mNguoidungDonvi == -1)
                {
                    mNguoidungDonvi = CM.DonViTheoNguoiDung(_UserId);
                }
                return mNguoidungDonvi;
            }
        }

        private PA1022PortalCoreEntityManager coreEntMgr;

        public PA1022PortalCoreEntityManager CoreEntMgr
        {
            get
            {
                if (coreEntMgr == null)
                {
                    coreEntMgr = new PA1022PortalCoreEntityManager(BaseController.HOTLINE_HCC_CONNECTION_STRING);
                }
                return coreEntMgr;
            }
        }

        /// <summary>
        /// A name that does not parse as a long, or that parses to 0, yields 0. Any read then signs
        /// the user out and clears the session, including reads made through `_User` and
        /// `NguoidungDonvi`, and the caller still receives 0.
        /// </summary>
        protected long _UserId
        {
            get
            {
                long res = 0;
                long.TryParse(this.User.Identity.Name, out res);
                // If user id is invalid, user should be logout
                if (res == 0)
                {
                    System.Web.Security.FormsAuthentication.SignOut();
                    Session.Clear();
                }
                return res;
            }
        }

        protected string _UserName
        {
            get
            {
                return _User.nguoidung_id;
            }
        }

        /// <summary>
        /// Stays null when the procedure returns no row, so the database is queried again on the
        /// next access.
        /// </summary>
        private p_NguoiDung_Result mNguoiDung;
        protected p_NguoiDung_Result _User
        {
            get
            {
                if (mNguoiDung == null)
                {
                    using (var db = new HotlineEntities())
                    {
                        mNguoiDung = db.p_NguoiDung(_UserId).FirstOrDefault();
                    }
                }
                return mNguoiDung;
            }
        }

        protected NguoiDung GetNguoiDungByAccountID(HotlineEntities db, string nguoidung_id)
        {
            if (nguoidung_id == null)
            {
                return null;
            }
            // Matches regardless of surrounding spaces and letter case. SingleOrDefault throws if
            // more than one account matches after this normalisation.
            return db.NguoiDung.Where(m => m.nguoidung_id.Trim().ToUpper() == nguoidung_id.Trim().ToUpper()).SingleOrDefault();
        }

        protected void _dataTableToExcel(XLWorkbook workBook, DataTable data, string title, string titleSheet, string[] columnNames)
        {
            // Worksheets.Add writes the table with its column names as header row 1 and the data
            // from row 2.
            IXLWorksheet worksheet = workBook.Worksheets.Add(data, titleSheet);

            // add name columns
            IXLRow firstRow = worksheet.FirstRow();
            // Names replace headers from column 1 onward. If there are fewer names than columns,
            // the remaining headers keep the DataTable column names.
            if (columnNames != null)
            {
                for (int i = 1; i <= columnNames.Length; i++)
                {
                    firstRow.Cell(i).Value = columnNames[i - 1];
                }
            }

            workBook.Style.Font.FontName = "Times New Roman";
            if (!string.IsNullOrEmpty(title))
            {
                // Inserting two rows moves the header to row 3 and the first data row to row 4.
                // The title goes in A1 and is merged across A1:G1, and row 2 stays empty.
                worksheet.FirstRow().InsertRowsAbove(2);
                IXLRow firstRow2 = worksheet.FirstRow();
                firstRow2.Cell(1).Value = title;
                firstRow2.Height = 40;
                firstRow2.Style.Font.Bold = true;
                firstRow2.Style.Font.FontSize = 18;
                firstRow2.Style.Font.FontColor = XLColor.Red;
                worksheet.Range("A1:G1").FirstRow().Merge();
            }
        }

        protected XLWorkbook dataTableToExcel(DataTable data, string title, string titleSheet, string[] columnNames)
        {
            XLWorkbook workBook = new XLWorkbook();
            _dataTableToExcel(workBook, data, title, titleSheet, columnNames);
            return workBook;
        }

        /// <summary>
        /// Saves an already built workbook and then disposes it, so the caller must not use the
        /// workbook afterward. The returned stream's position is left at the end of the written
        /// data.
        /// </summary>
        protected MemoryStream dataTableToExcelStream(XLWorkbook workBook, DataTable data, string titleReport, string titleSheet, string[] columnNames)
        {
            MemoryStream ms = new MemoryStream();
            workBook.SaveAs(ms);
            workBook.Dispose();
            return ms;
        }
        /// <summary>
        /// Walks forward from offset while the column still equals value, and returns the index of
        /// the last matching row. Example: offset 3, rows 3 and 4 match and row 5 differs, so the
        /// result is 4. If row 3 already differs, the result is 2. If offset is at or past the end,
        /// the result is Count - 1.
        /// </summary>
        private int rowEndWithValueOfColum(DataTable data, int offset, string value, string column)
        {
            DataRowCollection rows = data.Rows;
            for (int i = offset; i < rows.Count; i++)
            {
                if (!rows[i][column].ToString().Equals(value))
                {
                    return i - 1;
                }
            }
            return rows.Count - 1;
        }
        protected void _dataTableToExcelWithGrouping(XLWorkbook workBook, DataTable data, string title, string titleSheet, string[] columnNames)
        {
            _dataTableToExcel(workBook, data, title, titleSheet, columnNames);
            var worksheet = workBook.Worksheet(titleSheet);
            worksheet.Outline.SummaryVLocation = XLOutlineSummaryVLocation.Top;

            // Data row 0 sits on sheet row 4 only when a non-empty title inserted the two rows
            // above the header.
            int rowOffset = 4; // row start table
            DataRowCollection rows = data.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                // cap_do must look like "level_value". int.Parse throws on a non-numeric level,
                // and items[1] throws when there is no underscore.
                var items = rows[i]["cap_do"].ToString().Split('_');
                int level = int.Parse(items[0]);
                string value = items[1];
                if (level > 0)
                {
                    int rowEnd = 0;
                    // The level picks the column whose run of equal values defines the group.
                    // Levels other than 1–4 leave rowEnd at 0 and are not grouped.
                    switch (level)
                    {
                        case 1:
                            rowEnd = rowEndWithValueOfColum(data, i + 1, value, "phan_loai_tthc");
                            break;
                        case 2:
                            rowEnd = rowEndWithValueOfColum(data, i + 1, value, "donvi_ten");
                            break;
                        case 3:
                            rowEnd = rowEndWithValueOfColum(data, i + 1, value, "linhvuc_ten");
                            break;
                        case 4:
                            rowEnd = rowEndWithValueOfColum(data, i + 1, value, "doituong_ten");
                            break;
                    }
                    // A heading at index 0 whose next row already differs gets rowEnd 0 and is
                    // skipped. Example: i = 2, level 1, and rows 3–6 share phan_loai_tthc, so
                    // rowEnd = 6 and sheet rows 6–10 are grouped at outline level 1.
                    if (rowEnd > 0)
                    {
                        var beginRange = i + rowOffset;
                        var endRange = rowEnd + rowOffset;
                        worksheet.Rows(beginRange, endRange).Group(level, false);
                    }

                }
            }
            // Removes column K from the sheet only; the DataTable keeps the column. The grouping
            // loop reads values from the DataTable, not from the sheet.
            worksheet.Column("K").Delete();
        }

        protected XLWorkbook dataTableToExcelWithGrouping(DataTable data, string title, string titleSheet, string[] columnNames)
        {
            XLWorkbook workBook = new XLWorkbook();
            _dataTableToExcelWithGrouping(workBook, data, title, titleSheet, columnNames);
            return workBook;
        }



        protected MemoryStream dataTableToExcelStream(DataTable data, string titleReport, string titleSheet, string[] columnNames)
        {
            // The using block disposes the workbook once it has been saved. The stream outlives
            // it, with its position at the end.
            using (XLWorkbook workBook = dataTableToExcel(data, titleReport, titleSheet, columnNames))
            {
                MemoryStream ms = new MemoryStream();
                workBook.SaveAs(ms);
                return ms;
            }
        }

        protected override IAsyncResult BeginExecute(System.Web.Routing.RequestContext requestContext, AsyncCallback callback, object state)
        {
            return base.BeginExecute(requestContext, callback, state);
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // Runs after each action, so each request pays for the waiting-count procedure and, on
            // first use, the user lookup.
            SetViewBags();
        }

        private int counterWebWaiting()
        {
            using (HotlineEntities db = new HotlineEntities())
            {
                try
                {
                    // Execute the stored procedure:
                    int? retval = db.p_YeuCau_Web_Waiting().SingleOrDefault();
                    return retval.Value;
                }
                catch (Exception ex)
                {

                    this.getLogger().Error(ex);
                }
            }
            return 0;
        }

        public bool UserCanViewSystemMenu
        {
            get
            {
                // Applies the same rule as ViewBag.canViewSystemMenu: HCC manager or administrator
                // role.
                var user = _User;
                if (user != null)
                {
                    bool isAdmin = CoreRules.isUserHasAdminRole(user.vaitro_id);
                    return CoreRules.isHccManager(user.lanhdao, user.donvi_id) || isAdmin;
                }

                return false;
            }
        }

        /// <summary>
        /// Whether the signed-in user may handle a request held by a unit at a level: a user of that
        /// unit with that level as role, or one who may see the system menu (administrators and
        /// HCC leaders), as the level lists show them.
        /// </summary>
        protected bool UserCanHandle(int? donvi_id, int capdo)
        {
            var user = _User;
            return user != null && ((user.donvi_id == donvi_id && user.vaitro_id == capdo) || UserCanViewSystemMenu);
        }

        private void SetViewBags()
        {
            // Defaults are set before the null check, so views for an unknown user still see 0 for
            // these two flags. Other flags stay unset.
            ViewBag.UseFilterV2 = SystemConfigs.UseFilterV2;
            ViewBag.debugModeNotification = "";
            ViewBag.inDebugMode = false;
            ViewBag.counterWebWaiting = counterWebWaiting();

            var user = _User;

            ViewBag.userCanResetPass = 0;
            ViewBag.userCanUpdateUsers = 0;

            if (user != null)
            {
                ViewBag.nguoidung_id = user.nguoidung_id;
                ViewBag.mp_hoten = user.nguoidung_ten;
                ViewBag.mp_donvi = user.donvi_ten;
                ViewBag.mp_donvi_id = user.donvi_id;
                ViewBag.mp_vaitro = (VAI_TRO)user.vaitro_id;
                ViewBag.mp_lanhdao = user.lanhdao;


                bool isEmployeeOfDonviHCC = CoreRules.isHccManager(user.lanhdao, user.donvi_id);

                bool isadministrator = CoreRules.isUserHasAdminRole(user.vaitro_id);
                bool isleader = user.lanhdao == true;

                // Role numbers 1–5 are tested directly against vaitro_id; 99 is checked separately
                // below.
                bool isgeneralUser = user.vaitro_id == 1;
                bool isManager = user.vaitro_id == 2;
                bool isDepManager = user.vaitro_id == 3;
                bool isHandler = user.vaitro_id == 4;
                bool isDivManager = user.vaitro_id == 5;
                ViewBag.userCanUpdateUsers = (isadministrator) ? 1 : 0;
                ViewBag.iCanEditClosedRequest = (isadministrator || isgeneralUser || isEmployeeOfDonviHCC) ? 1 : 0;
                ViewBag.canEditFinalAnswer = (isDivManager || isadministrator || isEmployeeOfDonviHCC || isleader) ? 1 : 0;

                ViewBag.canViewSystemMenu = (isEmployeeOfDonviHCC || isadministrator) ? 1 : 0; // cho phép cán bộ hcc hiển thị menu quản trị

                // Evaluates to 1 for every signed-in user.
                ViewBag.canViewMenuGroup_TiepNhan = (!isadministrator) ? 1 : 1; // cho phép admin xem, nhưng không thể thao tác

                ViewBag.canAccessMenu_TiepNhan = (isEmployeeOfDonviHCC || isadministrator || isgeneralUser) ? 1 : 0;
                ViewBag.canAccessMenuGroup_XulyPhanAnh = (isDepManager || isadministrator || isManager || isHandler || isleader || isEmployeeOfDonviHCC) ? 1 : 0;

                ViewBag.canAccessMenu_XuLyCap2 = (isManager || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;
                ViewBag.canAccessMenu_XuLyCap3 = (isDepManager || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;
                ViewBag.canAccessMenu_XuLyCap4 = (isHandler || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;

                ViewBag.canAccessMenu_Reports = (isEmployeeOfDonviHCC || isManager || isDepManager || isgeneralUser || isadministrator || isHandler || isleader) ? 1 : 0;

                // Role 99 may answer as well as general users.
                ViewBag.canAnswerForFinalAnswer = (isgeneralUser || user.vaitro_id == 99) ? 1 : 0;
                ViewBag.canViewList_finalAnswer = (isEmployeeOfDonviHCC || isgeneralUser || isadministrator || isDivManager || isleader) ? 1 : 0;

                ViewBag.canViewDetail_PL1 = (isEmployeeOfDonviHCC || isgeneralUser || isadministrator || isDivManager || isleader) ? 1 : 0;
                ViewBag.canViewDetail_PL2 = (isManager || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;
                ViewBag.canViewDetail_PL3 = (isDepManager || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;
                ViewBag.canViewDetail_PL4 = (isHandler || isadministrator || isleader || isEmployeeOfDonviHCC) ? 1 : 0;
                // Shows the user's display name and raw role number.
                ViewBag.s_mp_vaitro = string.Format("Vai trò: {0} - Cấp độ: {1}", user.nguoidung_ten, user.vaitro_id);
            }
        }
    }
}
