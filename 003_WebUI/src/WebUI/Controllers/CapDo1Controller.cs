/*
 * An MVC controller for intake staff that serves the intake, list and search pages and the calls
 * behind them. It works on request records (YeuCau) through HotlineEntities contexts, one opened
 * and disposed per action. Some actions hand work to a PhanAnhController instance or to stored
 * procedures. Page actions fill ViewBag and return views, while AJAX actions return JSON, a plain
 * int status (0 on missing records or errors, which are logged) or a file. Updates that change
 * rows write a log entry on the record only after SaveChanges reports rows saved.
 */
namespace WebUI.Controllers {
    using HotlineCore;
    using Models;
    using Models.Form;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Web.Mvc;

    /// <summary>
    /// Actions here use the current user (_User, _UserName), the logger and attachFile from
    /// BaseCapDoController; several of them require an authenticated user.
    /// </summary>
    public class CapDo1Controller : BaseCapDoController
    {
        /// <summary>
        /// Builds the intake form, prefilled from a web-submitted request when webId is positive.
        /// It also sends the phone line and device lists as JSON strings for the view.
        /// </summary>
        [Authorize]
        public ActionResult NhapPhanAnh(int? webId = 0)
        {
            // Blank defaults so the view always receives strings when no web request is loaded;
            // nguoigoi_cmnd is never filled from the web request.
            p_NguoiDung_Result _u = this._User;
            string nguoigoi_hoten = string.Empty;
            string nguoigoi_sdt= string.Empty;
            string nguoigoi_diachi = string.Empty;
            string nguoigoi_email = string.Empty;
            string nguoigoi_cmnd = string.Empty;
            string content= string.Empty;

            using (HotlineEntities db = new HotlineEntities())
            {
                if(webId.HasValue && webId.Value > 0)
                {
                    // Single expects exactly one YeuCauWeb row with this id.
                    YeuCauWeb webYeuCau = db.YeuCauWeb.Where(x => x.id == webId.Value).Single();
                    nguoigoi_hoten = webYeuCau.nguoigoi_hoten;
                    nguoigoi_sdt = webYeuCau.nguoigoi_sdt;
                    nguoigoi_diachi = webYeuCau.nguoigoi_diachi?.Trim() ?? "";
                    nguoigoi_email = webYeuCau.nguoigoi_email?.Trim() ?? "";
                    content = webYeuCau.yeucau_noidung?.Trim() ?? "";

                    // Both CRLF and LF become the same placeholder token. CRLF is replaced first:
                    // if LF went first, "a\r\nb" would become "a\r__LINE_BREAK__b" and keep a
                    // stray carriage return.
                    nguoigoi_diachi = nguoigoi_diachi.Replace("\r\n", "__LINE_BREAK__").Replace("\n", "__LINE_BREAK__");
                    content = content.Replace("\r\n", "__LINE_BREAK__").Replace("\n", "__LINE_BREAK__");
                }

                ViewBag.nguoigoi_cmnd = nguoigoi_cmnd;
                ViewBag.name = nguoigoi_hoten;
                ViewBag.phoneNumber = nguoigoi_sdt;
                ViewBag.address = nguoigoi_diachi;
                ViewBag.email = nguoigoi_email;
                ViewBag.content = content;
                ViewBag.webId = webId;
                // A user with no line number gets -1, the same value the line lists below start
                // with.
                ViewBag.ipcc_lineno = _u.ipcc_lineno == null ? -1 : _u.ipcc_lineno;
                ViewBag.ipcc_deviceid = _u.ipcc_deviceid != null ? _u.ipcc_deviceid : "";

                // Distinct on the projected LINENO gives each line number once, so the dictionary
                // Add below never meets a duplicate key.
                var lssLineNo = db.IPCCLINEDEVICES2.Select(x => new { x.LINENO }).Distinct().ToList();
                List<int> dsLinenoTPN = new List<int>();
                List<int> dsLinenoTPN2 = new List<int>();
                
                // Both lists always start with -1, so they are never empty even when
                // IPCCLINEDEVICES2 has no rows.
                dsLinenoTPN.Add(-1);
                dsLinenoTPN2.Add(-1);
                Dictionary<int, Object> dsLineDevice = new Dictionary<int, Object>();

                // A comma-separated list of line numbers from configuration, used to mark which
                // lines also go into the second list.
                string[] tiepNhans = SystemConfigs.TIEP_NHAN_IPCC.Split(',');

                foreach (var lss in lssLineNo)
                {
                    int lineno = lss.LINENO;
                    bool isTPN2 = false;
                    
                    foreach (string tpn in tiepNhans)
                    {
                        if (tpn.Equals(lineno + ""))
                        {
                            isTPN2 = true;
                            break;
                        }
                    }
                    
                    if (isTPN2)
                    {
                        dsLinenoTPN2.Add(lineno);
                    }
                    
                    // Every line number goes into the full list, whether it is marked or not.
                    dsLinenoTPN.Add(lineno);


                    // One query per distinct line loads that line's devices as {id, name} pairs.
                    // The dictionary maps each line number to its device list.
                    var lsDevices = db.IPCCLINEDEVICES2.OrderBy(x => x.LINENO).Where(x => x.LINENO == lineno).Select
                        (x=> new
                        {
                            id = x.DEVICEID,
                            name = x.LINENAME
                        }).ToList();
                    
                    dsLineDevice.Add(lineno, lsDevices);
                    

                }
                
                ViewBag.dsLineno = JsonConvert.SerializeObject(dsLinenoTPN);
                ViewBag.lineDevices = JsonConvert.SerializeObject(dsLineDevice);
                ViewBag.dsLineTiepNhan = JsonConvert.SerializeObject(dsLinenoTPN2);

                return View();
            }
        }

        /// <summary>
        /// Stores a result through PhanAnhController.CapNhatKQTL and may text the citizen. Returns
        /// 0 when that call returns 0 and 1 otherwise.
        /// </summary>
        public int CapNhatKQTL(string yeucau_id, string kqtl)
        {
            PhanAnhController ctrl = new PhanAnhController();
            p_NguoiDung_Result _u = this._User;
            int tempInt = ctrl.CapNhatKQTL(yeucau_id, _u.nguoidung_id, kqtl);
           
            if(tempInt == 0)
            {
                return 0;
            }

            bool sendMess = true;

            // Code 2 skips the SMS only when the config flag is 0. Any other non-zero code always
            // sends it. Example: code 1 sends, and code 2 with the flag set to 1 also sends.
            if (tempInt == 2 && SystemConfigs.NHAN_TIN_NGUOI_DAN_MOI_KHI_CAP_NHAT_KET_QUA_TRA_LOI == 0)
            {
                sendMess = false;
            }

            if (sendMess)
            {
                using (HotlineEntities db = new HotlineEntities())
                {
                    YeuCau yeuCau = YeuCau.Find(db, yeucau_id);
                    // Reloads the record in a new context and passes 2 as the SMS kind.
                    ServiceCenter.Ins.send_sms_citizen(db, yeuCau, 2);
                }
            }

            return 1;
        }

        [Authorize]
        public ActionResult DanhSachTiepNhan()
        {
            p_NguoiDung_Result _u = this._User;
            DateTime now = DateTime.Now;

            if(_u.vaitro_id == 5)//15 ngày
            {
                ViewBag.startDayString = now.Subtract(new TimeSpan(15, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
            }
            else//2 ngày
            {
                ViewBag.startDayString = now.Subtract(new TimeSpan(2, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
            }

            ViewBag.endDayString = now.ToString(SystemConfigs.DATE_FORMAT);

            // The default filter definitions and their data are sent to the view as two JSON
            // strings.
            GeneralStatictis _gs = GeneralStatictis.getDefault();
            ViewBag.filters = JsonConvert.SerializeObject(_gs.filtersV2);
            ViewBag.filtersData = JsonConvert.SerializeObject(_gs.filtersDataV2);
            
            return View();
        }

        [Authorize]
        public ActionResult TraCuu()
        {
            DateTime now = DateTime.Now;

            ViewBag.startDayString = new DateTime(2017, 7, 10).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = now.ToString(SystemConfigs.DATE_FORMAT);

            return View();
        }

        [Authorize]
        public int CapNhatTiepNhan(string yeucau_id, string yeucau_noidung, string nguoigoi_hoten, string nguoigoi_cmnd, string nguoigoi_sdt,
            string nguoigoi_diachi, string nguoigoi_email, string nguoigoi_nickname, string mangxh_id,
            int? loaiyc_id, int? linhvuc_id, int? doituong_id, int? donvi_id, int? hinhthuc_id,
            string noidung_c1_xuly, bool? dagoikiem, bool? thuTucHanhChinh)
        {
            PhanAnhController ctrl = new PhanAnhController();
            return ctrl.Update(1, _UserName, yeucau_id, yeucau_noidung, nguoigoi_hoten, nguoigoi_cmnd, nguoigoi_sdt,
                nguoigoi_diachi, nguoigoi_email, nguoigoi_nickname, mangxh_id,
                loaiyc_id, linhvuc_id, doituong_id, donvi_id, hinhthuc_id,
                noidung_c1_xuly, dagoikiem, thuTucHanhChinh);
        }

        [HttpPost]
        public int ChuyenLaiDonVi(string yeucau_id, int donvi_id, int linhvuc_id, string noidung_xuly_baosai)
        {
            int result = 0;
            using (HotlineEntities db = new HotlineEntities())
            {
                try
                {
                    YeuCau yc = YeuCau.Find(db, yeucau_id);
                    if (yc == null)
                    {
                        return 0;
                    }

                    // Both unit columns receive the same new unit id.
                    yc.donvi_c2_id = yc.donvi_id = donvi_id;
                    yc.noidung_xuly_baosai = noidung_xuly_baosai;
                    yc.linhvuc_id = linhvuc_id;
                   
                    // A request that was already finished goes back to new-intake status and its
                    // c2 handling text is cleared, so the new unit starts over. Other statuses are
                    // kept. trangthai_id must have a value here.
                    if(yc.trangthai_id.Value == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.DA_XU_LY_XONG))
                    {
                        yc.trangthai_id = Constant.layTrangThaiYeuCauNullable(TRANG_THAI_YEU_CAU.TIEP_NHAN_MOI);
                        yc.noidung_c2_xuly = "";
                    }
                    
                    result = db.SaveChanges();

                    if (result > 0) 
                    {
                        // The log is written only after rows were saved. If logging throws, the
                        // catch logs it and the save count is still returned.
                        yc.yeuCauLogWhenUpdateDeparment(db, _UserName);
                    }
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
            }
            return result;
        }

        #region support actions

        /// <summary>
        /// Runs the stored list procedure for the date range. Any null condition becomes
        /// SELECT_ALL_VALUE, so an unset filter means no filter.
        /// </summary>
        private List<p_YeuCau_DanhSach_NoSearchV1_Result> _GetDsPhanAnh(DateTime startDay,DateTime endDay
            ,int? condition0,int? condition1, int? condition2, int? condition3
            ,int? condition4, int? condition5, int? condition6, int? condition7
            ,int? condition8)
        {
            using (HotlineEntities db = new HotlineEntities())
            {
                if (condition0 == null) { condition0 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition1 == null) { condition1 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition2 == null) { condition2 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition3 == null) { condition3 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition4 == null) { condition4 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition5 == null) { condition5 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition6 == null) { condition6 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition7 == null) { condition7 = SystemConfigs.SELECT_ALL_VALUE; }
                if (condition8 == null) { condition8 = SystemConfigs.SELECT_ALL_VALUE; }

                p_NguoiDung_Result _u = this._User;
                // For roles 2 and 3, condition2 is always replaced by the user's own unit,
                // whatever the client sent.
                if (_u.vaitro_id == 2 ||
                    _u.vaitro_id == 3)
                {
                    condition2 = _u.donvi_id;
                }

                // Conditions go to the procedure in a different order from their numbering: 1, 6,
                // 7, 2, then three SELECT_ALL_VALUE slots, then 0, 5, 3, 4, 8. Keep this order if
                // you add parameters.
                return db.p_YeuCau_DanhSach_NoSearchV1(startDay, endDay, condition1, condition6, condition7,
                    condition2, SystemConfigs.SELECT_ALL_VALUE,
                    SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE,
                    condition0, condition5, condition3, condition4, condition8).ToList();

            }
        }

        [Authorize]
        public ContentResult GetDsPhanAnh(string startDayString,string endDayString
            ,int? condition0,int? condition1, int? condition2, int? condition3
            ,int? condition4, int? condition5, int? condition6, int? condition7
            ,int? condition8)
        {
            // Dates must match DATE_FORMAT exactly. Parsing runs outside the try, so a bad date
            // string throws instead of giving an empty body.
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            using (HotlineEntities db = new HotlineEntities())
            {
                try
                {
                    string result = JsonConvert.SerializeObject(_GetDsPhanAnh(startDay, endDay
                                                , condition0, condition1, condition2, condition3
                                                , condition4, condition5, condition6, condition7
                                                , condition8));
                    return Content(result, "application/json");
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
                // Reached only after a logged exception. The client gets an empty body, not a JSON
                // array.
                return (Content(string.Empty, "application/json"));
            }
        }

        [Authorize]
        public JsonResult GetDsTraCuu(string startDayString, string endDayString, string tukhoa, int loaibc)
        {
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            using (HotlineEntities db = new HotlineEntities())
            {
                // An empty or whitespace keyword returns a JSON empty string without running the
                // query.
                if (tukhoa.Trim() =="") return Json(string.Empty, JsonRequestBehavior.AllowGet);

                // Every filter is set to SELECT_ALL_VALUE, so all requests in the range are loaded
                // and then filtered in memory.
                List<p_YeuCau_DanhSach_NoSearchV1_Result> lists = db.p_YeuCau_DanhSach_NoSearchV1(startDay, endDay, 
                        SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE,
                        SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE,
                        SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE,
                        SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE
                        ).ToList();
                                                                 

                // Matching is a trimmed, case-insensitive substring test, and null phone or name
                // counts as empty. Example: keyword " abc " matches id "XABC1". Any other loaibc
                // returns the whole unfiltered list.
                switch (loaibc)
                {
                    case 1:
                        lists = lists.Where(m => m.yeucau_id.Trim().ToUpper().Contains(tukhoa.Trim().ToUpper())).ToList();
                            break;

                    case 2:
                        lists = lists.Where(m => (m.nguoigoi_sdt ?? "").Trim().ToUpper().Contains(tukhoa.Trim().ToUpper())).ToList();
                        break;

                    case 3:
                        lists = lists.Where(m => (m.nguoigoi_hoten ?? "").Trim().ToUpper().Contains(tukhoa.Trim().ToUpper())).ToList();
                        break;

                }

                return Json(lists, JsonRequestBehavior.AllowGet);
            }
        }

        [Authorize]
        public ContentResult GetPhanAnh(string yeucau_id)
        {
            using (HotlineEntities db = new HotlineEntities())
            {
                // Takes the first row of the detail procedure. With no row the body is empty, not
                // "null".
                p_YeuCauV1_Result pa = db.p_YeuCauV1(yeucau_id).FirstOrDefault();

                if (pa != null)
                {
                    string result = JsonConvert.SerializeObject(pa);
                    return Content(result, "application/json");
                }
                else
                {
                    return Content(string.Empty, "application/json");
                }
            }
        }

        [Authorize]
        public ContentResult lichSuXuLy(string yeucau_id)
        {
            using (HotlineEntities db = new HotlineEntities())
            {
                // ToList never returns null, so a request with no history serializes as "[]".
                List<P_YeuCau_Log_DanhSach_Result> lists = db.P_YeuCau_Log_DanhSach(yeucau_id).ToList();

                if (lists != null)
                {
                    string result = JsonConvert.SerializeObject(lists);
                    return Content(result, "application/json");
                }
                else
                {
                    return Content(string.Empty, "application/json");
                }
            }
        }

        [Authorize]
        public int Xoa(string yeucau_id,int lydo_id)
        {
            int result = 0;
            try
            {
                using (HotlineEntities db = new HotlineEntities())
                {
                    // The existence check comes first, so an unknown id returns 0 without calling
                    // the procedure.
                    YeuCau yc = YeuCau.Find(db, yeucau_id);

                    if (yc == null)
                    {
                        return 0;
                    }

                    result = db.p_YeuCau_Xoa(yeucau_id,lydo_id, HttpContext.User.Identity.Name).FirstOrDefault().result;
                }
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return result;
            
        }

        /// <summary>
        /// Stores a file through attachFile and records it on the request only when that call
        /// returns 1. Returns the first out value, which is empty unless attachFile set it.
        /// </summary>
        public string AttachFile(string yeucau_id)
        {
            string titleFileName = string.Empty;
            string fn = string.Empty;
            
            if(attachFile(yeucau_id, out titleFileName, out fn)== 1)
            {
                try
                {
                    using (HotlineEntities db = new HotlineEntities())
                    {
                        YeuCau yc = YeuCau.Find(db, yeucau_id);
                        if (yc == null)
                        {
                            return string.Empty;
                        }

                        // The first out value is stored in c1_file_name and the second in
                        // c1_file_title. The second is also the one written to the log.
                        yc.c1_file_name = titleFileName;
                        yc.c1_file_title = fn;
                        int tempInt = db.SaveChanges();
                        // The 1 passed to the log call matches the 1 passed when detaching.
                        if(tempInt > 0) yc.yeuCauLogWhenAttachFile(db, _UserName, 1, fn);
                        
                    }
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }

            }

            return titleFileName;
        }

        [Authorize]
        public int DetachFile(string yeucau_id)
        {
            int result = 0;
            using (HotlineEntities db = new HotlineEntities())
            {
                try
                {
                    YeuCau yc = YeuCau.Find(db, yeucau_id);
                    if (yc == null)
                    {
                        return 0;
                    }
                    yc.c1_file_name = yc.c1_file_title = string.Empty;

                    result = db.SaveChanges();
                    if (result >0) yc.yeuCauLogWhenDetachFile(db, _UserName
                        ,1);
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
            }

            return result;
        }

        [Authorize]
        public ActionResult ExportWord(string yeucau_id)
        {
            string linhVuc0 = "";
            string donVi0 = "";
            string trangThai0 = "";
            HotlineEntities db = new HotlineEntities();
            // The full field, status and unit tables are loaded into memory, and each name is
            // found by matching the request's ids. A missing match gives a null name.
            List<LinhVuc> lls = db.LinhVuc.ToList();
            List<TrangThai> ltt = db.TrangThai.ToList();
            List<DonVi> dv = db.DonVi.ToList();

            YeuCau objYeuCau = db.YeuCau.Where(m => m.yeucau_id == yeucau_id).SingleOrDefault();

            linhVuc0 = lls.Where(m => m.linhvuc_id == objYeuCau.linhvuc_id).Select(m => m.linhvuc_ten).SingleOrDefault();
            donVi0 = dv.Where(m => m.donvi_id == objYeuCau.donvi_id).Select(m => m.donvi_ten).SingleOrDefault();
            trangThai0 = ltt.Where(m => m.trangthai_id == objYeuCau.trangthai_id).Select(m => m.trangthai_ten).SingleOrDefault();

            //Create Document  
            var stream = new MemoryStream();
            // The document writes into the MemoryStream. Its bytes are only complete after
            // document.Save() below.
            Novacode.DocX document = Novacode.DocX.Create(stream);

            
            // The field name is upper-cased for the title, and the ?? "" keeps ToUpper from
            // running on null.
            document.InsertParagraph().Append("PHẢN ÁNH VỀ LĨNH VỰC " + (linhVuc0 ?? "").ToUpper()).Font(new FontFamily("Times New Roman")).FontSize(16).Color(Color.Blue).Bold();
            document.InsertParagraph().Append("Mã phản ánh:" + objYeuCau.yeucau_id).Font(new FontFamily("Times New Roman")).FontSize(16).Bold();
            document.InsertParagraph().Append("1. Thông tin người dân:").Font(new FontFamily("Times New Roman")).FontSize(12).Bold();
            document.InsertParagraph().Append("Họ tên người dân: " + objYeuCau.nguoigoi_hoten).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("Số điện thoại: " + objYeuCau.nguoigoi_sdt).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("Địa chỉ: " + objYeuCau.nguoigoi_diachi).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("2. Thông tin chi tiết:").Font(new FontFamily("Times New Roman")).FontSize(12).Bold();
            // The intake time must have a value. It is printed as day/month/year with a 24-hour
            // clock.
            document.InsertParagraph().Append("Thời gian: " + objYeuCau.tgian_tiepnhan.Value.ToString("dd/MM/yyyy HH:mm:ss")).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("Lĩnh vực: " + linhVuc0).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("Nội dung phản ánh: " + objYeuCau.yeucau_noidung).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("3. Kết quả xử lý: ").Font(new FontFamily("Times New Roman")).FontSize(12).Bold(); ;
            document.InsertParagraph().Append("Đơn vị xử lý: " + donVi0).Font(new FontFamily("Times New Roman")).FontSize(12);
            document.InsertParagraph().Append("Trạng thái xử lý: " + trangThai0).Font(new FontFamily("Times New Roman")).FontSize(12);        
            document.InsertParagraph();
            
            document.Save();

            // ToArray copies the whole stream no matter where its position is, so no rewind is
            // needed.
            return File(stream.ToArray(), "application/octet-stream", "PhanAnh_" + objYeuCau.yeucau_id + ".docx");
            
        }

        [Authorize]
        public int DeleteDocumentByID(string yeucau_id, int docid)
        {
            int DF_RESULT = 0; 
            using (HotlineEntities db = new HotlineEntities())
            {
                try
                {
                    // The request id is checked only for existence; the document is then looked up
                    // by docid alone.
                    if (YeuCau.Find(db, yeucau_id) == null)
                    {
                        return 0;
                    }

                    // Single expects exactly one TaiLieu row with this id.
                    TaiLieu objTaiLieu = db.TaiLieu.Where(x => x.id == docid).Single();
                    if (objTaiLieu == null)
                    {
                        return 0;
                    }
                    objTaiLieu.su_dung = 0;


                    DF_RESULT = db.SaveChanges();
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
            }

            return DF_RESULT;
        }

        #endregion support actions
        
    }
}
