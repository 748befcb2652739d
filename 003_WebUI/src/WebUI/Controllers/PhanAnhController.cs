/*
 * Authorized MVC endpoints that create, update, look up, list and export citizen reports,
 * delegating to PhanAnhService and CoreEntMgr and serializing results to JSON with Newtonsoft.
 * Each action reads the signed-in user from BaseController (_User, _UserId, _UserName) to scope or
 * stamp its work. Most actions catch exceptions, log them through getLogger, and answer with empty
 * content or 0 instead of letting the error reach the client. Create may add a redirect record
 * once the report is saved. The Excel export fetches rows, copies chosen fields into a DataTable,
 * writes the workbook to a path obtained from eBaoCao.getReport, and returns a file name and
 * token.
 */
using HotlineCore;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Entity.Validation;
using System.IO;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.Models.Entity;
using WebUI.WebServices;
using RestSharp;

namespace WebUI.Controllers
{
    /// <summary>
    /// Every public action here depends on BaseController for the current user and the logger, so
    /// it only works inside an authenticated request.
    /// </summary>
    public class PhanAnhController : BaseController
    {
        [Authorize]
        public int daTBKQ(string yeucau_id)
        {
            // The id is passed to CoreEntMgr.updateEntity with a fixed update key, and the action
            // returns 1 whenever that call returns without throwing.
            CoreEntMgr.updateEntity("YeuCau", "update.task.da.thong.bao.ket.qua", yeucau_id);
            return 1;
        }
        [Authorize]
        [HttpGet]
        public ContentResult getDeleteReasonList()
        {
            // The reason list is serialized exactly as CoreEntMgr returns it, so the client sees
            // that object's own field names.
            var data = JsonConvert.SerializeObject(CoreEntMgr.listDeleteReasons());

            return Content(data, "application/json");

        }
        [Authorize]
        [HttpGet]
        public ContentResult HuyXuLy(string yeucau_id)
        {
            return Content("", "application/json");
        }
        [Authorize]
        [HttpGet]
        public ContentResult getCancelProcessingStepReason()
        {
            var data = JsonConvert.SerializeObject(CoreEntMgr.getCancelProcessingStepReason());

            return Content(data, "application/json");
        }
        [Authorize]
        [HttpGet]
        public ContentResult updateRedirectCalls()
        {
            var userLogginInfo = _User;
            // Only users whose vaitro_id is 2 receive data, and only the redirect calls for their
            // own donvi_id. Any other role falls through to return null, which MVC renders as an
            // empty response.
            if (userLogginInfo.vaitro_id ==2)
            {
                var data = CoreEntMgr.getListRedirectCalls(userLogginInfo.donvi_id);

                var json = JsonConvert.SerializeObject(data); 
                return Content(json, "application/json");
            }
            
            
            return null;
        }
        [Authorize]
        public ContentResult Create(
            string yeucau_noidung,
            string nguoigoi_hoten,
            string nguoigoi_cmnd,
            string nguoigoi_sdt,
            string nguoigoi_diachi,
            int? nguoigoi_huyen_id,
            int? nguoigoi_phuong_id,
            string nguoigoi_email,
            string nguoigoi_nickname,
            string mangxh_id,
            int? loaiyc_id,
            int? linhvuc_id,
            int? doituong_id,
            int? hinhthuc_id,
            int trangthai_id,
            string noidung_c1_xuly,
            int? donvi_c2_id,
            int? webId = 0,
            bool ThuTucHanhChinh = false,
            bool BanHanhDongDN = false,
            int ipcc_lineno = -1,
            string ipcc_deviceid = "",
            bool chuyenLine = false,
            int c2_lineno = -1,
            string c2_deviceid = ""
            )
        {
            // rec stays null whenever the service throws, and that null later selects the empty
            // response.
            YeuCau rec = null;
            try
            {
                var yeuCauService = new PhanAnhService();
                // The creating user's id, name and donvi_id come from the session, not from
                // request parameters. ThuTucHanhChinh is converted to 1 or 0, while BanHanhDongDN
                // is passed as a bool. chuyenLine, c2_lineno and c2_deviceid are not sent to the
                // service.
                rec = yeuCauService.Create(
                    _UserId,
                    _UserName,
                    _User.donvi_id,
                    yeucau_noidung,
                    nguoigoi_hoten,
                    nguoigoi_cmnd,
                    nguoigoi_sdt,
                    nguoigoi_diachi,
                    nguoigoi_huyen_id,
                    nguoigoi_phuong_id,
                    nguoigoi_email,
                    nguoigoi_nickname,
                    mangxh_id,
                    loaiyc_id,
                    linhvuc_id,
                    doituong_id,
                    hinhthuc_id,
                    trangthai_id,
                    noidung_c1_xuly,
                    donvi_c2_id,
                    webId, 
                    ThuTucHanhChinh? 1:0, 
                    BanHanhDongDN,
                    ipcc_lineno,
                    ipcc_deviceid
                    );

                // The redirect row is added only after the service has returned the saved record,
                // using its new yeucau_id and the trimmed phone number. If addEntity throws, rec
                // is already set, so the exception is logged and the caller still gets the success
                // message.
                if (chuyenLine)
                {
                    CoreEntMgr.addEntity("RedirectCalls", rec.yeucau_id, rec.nguoigoi_sdt.Trim(), donvi_c2_id, c2_lineno, c2_deviceid);
                }
            }
            catch (DbEntityValidationException dbex)
            {
                // Each individual validation failure is logged separately, so a report rejected by
                // several property rules produces one log entry per rule.
                foreach (var validationErrors in dbex.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        
                        getLogger().Error(validationError);
                    }
                }
            }
            catch (Exception ex)
            {
                
                getLogger().Error(ex);
            }

            // A saved record returns a confirmation text ending in its yeucau_id. Any failure
            // before the service returned gives an empty string, which is how the client tells the
            // two cases apart.
            if (rec != null)
            {
                return Content(String.Format("Hệ thống đã ghi nhận thành công phản ánh có mã {0}", rec.yeucau_id));
            }

            return Content(String.Empty);
        }

        [Authorize]
        public int Update(
            int context,
            string nguoiDungID,
            string yeucau_id,
            string yeucau_noidung,
            string nguoigoi_hoten,
            string nguoigoi_cmnd,
            string nguoigoi_sdt,
            string nguoigoi_diachi,
            string nguoigoi_email,
            string nguoigoi_nickname,
            string mangxh_id,

            int? loaiyc_id,

            int? linhvuc_id,
            int? doituong_id,
            int? donvi_id,
            int? hinhthuc_id,
            string noidung_c1_xuly,

            bool? dagoikiem,
            bool? thuTucHanhChinh)
        {
            int rec = 0;
            try
            {
                var yeuCauService = new PhanAnhService();
                // The service's integer result is passed straight back. rec stays 0 when the call
                // throws, so 0 covers both a service result of 0 and an exception.
                rec = yeuCauService.Update(
                    context,
                    nguoiDungID,
                    yeucau_id,
                    yeucau_noidung,
                    nguoigoi_hoten,
                    nguoigoi_cmnd,
                    nguoigoi_sdt,
                    nguoigoi_diachi,
                    nguoigoi_email,
                    nguoigoi_nickname,
                    mangxh_id,
                    loaiyc_id,
                    linhvuc_id,
                    doituong_id,
                    donvi_id,
                    hinhthuc_id,
                    noidung_c1_xuly,
                    dagoikiem,
                    thuTucHanhChinh
                );

            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return rec;
        }

        /// <summary>
        /// Being internal, this method is not exposed by MVC as an action and is only reachable
        /// from other code. It logs all three inputs at Info level, then delegates; an exception is
        /// logged and turned into 0.
        /// </summary>
        internal int CapNhatKQTL(string nguoidung_id, string yeucau_id, string kqtl)
        {
            try
            {
                getLogger().Info("nguoidung_id " + nguoidung_id + " yeucau_id " + yeucau_id + " kqtl " + kqtl);
                var yeuCauService = new PhanAnhService();
                return yeuCauService.CapNhatKQTL(nguoidung_id, yeucau_id, kqtl);
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return 0;
        }

        [Authorize]
        public ContentResult getListOfPhanAnhV2
        (
           string startDayString,
           string endDayString,
           string keyWord = "",
           int? donvi = -1,
           int? linhvuc = -1,
           int? loaiyc = -1,
           int? hinhthuc = -1,
           int? doituong = -1,
           int? kenhtn = -1,
           int? capdo = -1,
           int? trangthai = -1,
           int? ghiam = -1,
           int? tthc = -1/* Thủ tục hành chính*/
        )
        {
            try
            {
                // The signed-in user is passed first so the service can scope the list. The nine
                // filter defaults of -1 and the keyword are forwarded unchanged.
                var danhsachYeuCau = new
                   PhanAnhService().getDanhSachPhanAnh(
                       _User,
                       startDayString,
                       endDayString,
                       keyWord,
                       donvi,
                       linhvuc,
                       loaiyc,
                       hinhthuc,
                       doituong,
                       kenhtn,
                       capdo,
                       trangthai,
                       ghiam,
                       tthc
                   );

                var json = JsonConvert.SerializeObject(danhsachYeuCau);
                return Content(json, "application/json");
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            // Any exception gives empty JSON content, which the client cannot distinguish from the
            // result of a failed lookup.
            return Content(String.Empty, "application/json");
        }

        [Authorize]
        public ContentResult getListOfPhanAnh
        (
           string startDayString,
           string endDayString,
           string keyWord = "",
           /* 10 tham so */
           int? condition0 = -1,
           int? condition1 = -1,
           int? condition2 = -1,
           int? condition3 = -1,
           int? condition4 = -1,
           int? condition5 = -1,
           int? condition6 = -1,
           int? condition7 = -1,
           int? condition8 = -1,
           int? condition9 = -1 
        )
        {
            try
            {
                // This calls the same service method as getListOfPhanAnhV2, with the same argument
                // positions. condition0 therefore lands where V2 passes donvi, condition1 where it
                // passes linhvuc, and so on up to condition9 in the tthc position.
                var danhsachYeuCau = new
                   PhanAnhService().getDanhSachPhanAnh(
                       _User,
                       startDayString,
                       endDayString,
                       keyWord,
                       condition0, condition1, condition2, condition3,
                       condition4, condition5, condition6,
                       condition7, condition8, condition9
                   );

                var json = JsonConvert.SerializeObject(danhsachYeuCau);
                return Content(json, "application/json");
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return Content(String.Empty, "application/json");
        }

        [Authorize]
        public ContentResult getPhanAnhLog(string yeucau_id)
        {
            using (var db = new HotlineEntities())
            {
                var phanAnhLogService = new PhanAnhService();
                // A null result from the service is answered with empty JSON content rather than
                // the string "null".
                var json = phanAnhLogService.getPhanAnhLog(yeucau_id);
                if (json != null)
                {
                    var jsonResult = JsonConvert.SerializeObject(json);
                    return Content(jsonResult, "application/json");
                }
                return Content(String.Empty, "application/json");
            }
        }

        [Authorize]
        public ContentResult getPhanAnh(string yeucau_id)
        {
            var service = new PhanAnhService();
            // As with the log lookup, a missing record gives empty content instead of serialized
            // null.
            var rec = service.getPhanAnh(yeucau_id);
            if (rec != null)
            {
                var json = JsonConvert.SerializeObject(rec);
                return Content(json, "application/json");
            }
            return Content(String.Empty, "application/json");
        }

        [Authorize]
        public ContentResult getListOfPhanAnh_Excel
       (
           string startDayString,
           string endDayString,
           int? donvi = -1,
           int? linhvuc = -1,
           int? loaiyc = -1,
           int? hinhthuc = -1,
           int? doituong = -1,
           int? kenhtn = -1,
           int? capdo = -1,
           int? trangthai = -1,
           int? ghiam = -1
       )
        {
            try
            {
                string token;
                string fullPath;
                // getReport supplies both out values before any data is read. fullPath is where
                // the workbook is written, and token goes back to the client.
                eBaoCao.getReport(Server, out token, out fullPath);

                var service = new PhanAnhService();
                // This variant takes no user and no keyword, so the export uses only the date
                // range and the nine filters.
                var rec = service.getDanhSachPhanAnh_Full(
                    startDayString,
                    endDayString,
                    donvi,
                    linhvuc,
                    loaiyc,
                    hinhthuc,
                    doituong,
                    kenhtn,
                    capdo,
                    trangthai,
                    ghiam);



                DataTable dt = new DataTable();
                // The headers are matched to columnFeild by position. Adding, removing or
                // reordering a column means changing both arrays at the same index, or labels will
                // sit over the wrong data.
                var columnHeader = new string[]
                {
                    "Mã phãn ánh",
                    "Nội dung phản ánh",
                    "Thời gian tiếp nhận",
                    "Họ và tên người dân phản ánh",
                    "Số CMND người dân phản ánh",
                    "Số điện thoại người dân phản ánh",
                    "Địa chỉ người dân phản ánh",
                    "Địa chỉ \"Phường\"",
                    "Địa chỉ \"Huyện\"",
                    "Thời gian điện thoại viên gọi kiểm",
                    "Lĩnh vực",
                    "Trạng thái xử lý",
                    "Loại yêu cầu",

                    "Mã điện thoại viên tiếp nhận",
                    "Tên điện thoại viên tiếp nhận",
                    "Nội dung điện thoại viên xử lý",

                    "Mã chuyên viên xử lý",
                    "Tên chuyên viên xử lý",
                    "Nội dung chuyên viên xử lý",
                    "Thời gian chuyên viên xử lý",
                    "Thời điểm chuyên viên xử lý cho phép",
                    "Đơn vị sở ban ngành cấp 2",

                    "Mã lãnh đạo sở xử lý",
                    "Tên lãnh đạo sở xử lý",
                    "Nội dung lãnh đạo sở xử lý",
                    "Thời gian lãnh đạo sở xử lý",
                    "Đơn vị lãnh đạo sở xử lý"
                };
                var columnFeild = new string[]{
                    "yeucau_id",
                    "yeucau_noidung",
                    "tgian_tiepnhan",
                    "nguoigoi_hoten",
                    "nguoigoi_cmnd",
                    "nguoigoi_sdt",
                    "nguoigoi_diachi",
                    "phuong_ten",
                    "huyen_ten",
                    "tgian_goikiem",
                    "linhvuc_ten",
                    "trangthai_ten",
                    "loaiyc_ten",

                    "nguoidung_c1_id",
                    "nguoidung_c1_ten",
                    "noidung_c1_xuly",
                    "nguoidung_c2_id",
                    "nguoidung_c2_ten",
                    "noidung_c2_xuly",
                    "tgian_c2_xuly",
                    "tgian_c2_xuly_den",
                    "donvi_c2_ten",

                    "nguoidung_c3_id",
                    "nguoidung_c3_ten",
                    "noidung_c3_xuly",
                    "tgian_c3_xuly",
                    "donvi_c3_ten"
                };


                // ObjectReader exposes only the named members, in the listed order, so the
                // DataTable columns follow columnFeild exactly.
                using (var reader = FastMember.ObjectReader.Create(rec, columnFeild))
                {
                    dt.Load(reader);
                }
                var title = String.Format("Danh sách phản ánh đã xử lý từ ngày {0} đến ngày {1}", startDayString, endDayString);
                // Each '/' in the date strings becomes '_' so the name can be used for a file; for
                // example, a/b/c becomes a_b_c. The extension comes from
                // SystemConfigs.EXCEL_FORMAT.
                var fileName = String.Format("Danh_sach_phan_anh_tu_{0}_den_ngay_{1}{2}",
                    startDayString.Replace('/', '_'),
                    endDayString.Replace('/', '_'),
                    SystemConfigs.EXCEL_FORMAT);
                // FileMode.CreateNew throws if a file already exists at fullPath. That exception
                // is caught below and gives empty JSON content.
                using (var stream = dataTableToExcelStream(dt, title, "Danh_Sach", columnHeader))
                using (var fileStream = new FileStream(fullPath, FileMode.CreateNew))
                {
                    stream.WriteTo(fileStream);
                }

                // The client receives only the display file name and the token, never the server
                // path where the workbook was written.
                var bc = new eBaoCao(fileName, token); 
                return Content(JsonConvert.SerializeObject(bc), "application/json");
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return Content(String.Empty, "application/json");
        }
    }
}
