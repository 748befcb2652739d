/*
 * Provides shared controller actions for requests at different levels. It saves one uploaded
 * attachment, returns a request's playlist and audio permissions, and returns a request's details
 * as JSON. Opening the details also records that the request was first viewed at levels 2, 3 or 4,
 * but only when the current user's unit and role match the request's unit and level. The view
 * flag, time and user are saved, and a log entry is written only after the save succeeds. Audio
 * permissions and record-file upload are passed to YeuCauGhiAmDBWrapper with the current user
 * name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.DBWrappers;
using System.IO;
using Newtonsoft.Json;

namespace WebUI.Controllers
{
    public class BaseCapDoController : BaseController
    {
        /// <summary>
        /// Saves the first posted file under /Content/Docs with a generated name and returns 1,
        /// filling both out values. It returns 0 with both outs empty when there is no file, the
        /// extension is blocked, or any step throws. For example, ID "42" and "report.pdf" become
        /// "/Content/Docs/42_" plus 32 hex digits plus ".pdf", with the title "report.pdf".
        /// </summary>
        protected int attachFile(string yeuCauID, out string uploadFilePath, out string uploadFileTitle)
        {
            uploadFilePath = uploadFileTitle = string.Empty;
            try
            {
                HttpFileCollectionBase files = Request.Files;
                if (files == null || files.Count == 0)
                    return 0;
                HttpPostedFileBase file = files[0];
                string fn = string.Empty;
                // Internet Explorer can send the full client path, so only the part after the last
                // backslash is kept as the file name.
                if (Request.Browser.Browser.ToUpper() == "IE" || Request.Browser.Browser.ToUpper() == "INTERNETEXPLORER")
                {
                    string[] testfiles = file.FileName.Split(new char[] { '\\' });
                    fn = testfiles[testfiles.Length - 1];
                }
                else
                {
                    fn = file.FileName;
                }
                string extType = Path.GetExtension(fn);
                string[] blockedExtTypes = { ".asp", ".aspx", ".asa", ".asax", ".ascx", ".ashx", ".asmx", ".axd", ".cer", ".cdx", ".svc", ".soap", ".rem", ".cshtml", ".vbhtml", ".config", ".cs", ".vb", ".dll", ".exe", ".com", ".bat", ".cmd", ".ps1", ".vbs", ".vbe", ".wsf", ".hta", ".js", ".jse", ".php", ".pl", ".cgi", ".py", ".html", ".htm", ".xhtml", ".shtml", ".shtm", ".stm", ".svg", ".xml", ".xsl", ".xslt" };
                // The extension keeps its leading dot so it can match the list entries.
                // Surrounding spaces, trailing dots and letter case are normalized first, and any
                // colon in the extension rejects the file.
                string checkExt = (extType ?? string.Empty).Trim().TrimEnd('.').ToLowerInvariant();
                if (checkExt.IndexOf(':') >= 0 || blockedExtTypes.Contains(checkExt))
                    return 0;
                string title = Path.GetFileName(fn);

                // The stored name uses none of the client's name except its extension, so two
                // uploads with the same name get different stored files; the client name survives
                // only as the title.
                fn = yeuCauID + "_" + Guid.NewGuid().ToString().Replace("-", "") + extType;

                string returnPath = "/Content/Docs/" + fn;

                // The site-relative path is mapped to a physical server path, while the relative
                // form is what is handed back to the caller.
                string SaveLocation = Server.MapPath("~" + returnPath);

                file.SaveAs(SaveLocation);
                uploadFilePath = returnPath ?? "";
                uploadFileTitle = title;


            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
                return 0;
            }

            return 1;
        }

        [AuthorizeAttribute]
        public JsonResult GetPlayList(string yeucau_id)
        {
            var recordList = new HotlineEntities().p_get_playlist(yeucau_id).ToList();
            return Json(recordList, JsonRequestBehavior.AllowGet);
        }

        [AuthorizeAttribute]
        public string GetUploadAudioPermission()
        {
            return YeuCauGhiAmDBWrapper.GetUploadAudioPermission(_UserName);
        }

        [AuthorizeAttribute]
        public JsonResult GetAudioPermission()
        {
            return Json(YeuCauGhiAmDBWrapper.GetAudioPermission(_UserName));
        }

        [AuthorizeAttribute]
        public string UploadRecordFile(string yeucau_id)
        {
            return YeuCauGhiAmDBWrapper.UploadRecordFile(Server, Request, _UserName, yeucau_id);
        }

        [AuthorizeAttribute]
        public ContentResult OpenRequestDetail(string yeucau_id, int capdo)
        {
            using (var db = new HotlineEntities())
            {
                // Only the first row from p_YeuCauV1 is used. A missing request, or any exception
                // (including one thrown while tracking the view), returns empty JSON content.
                var info = db.p_YeuCauV1(yeucau_id).FirstOrDefault();
                try
                {
                    if (info != null)
                    {
                        var strjson = JsonConvert.SerializeObject(info);
                        updateUserActivityTracking_OnRequestOpened(db, yeucau_id, capdo);
                        return Content(strjson, "application/json");
                    }
                    else
                    {
                        getLogger().Error("Request not found: p_YeuCauV1: " + yeucau_id);
                        return Content(string.Empty, "application/json");
                    }
                }
                catch (Exception ex)
                {
                    getLogger().Error("p_YeuCauV1: " + yeucau_id +" Exception: "+ ex.Message);
                    return Content(string.Empty, "application/json");
                }
            }
        }

        /// <summary>
        /// Marks level 2, 3 or 4 as viewed the first time a matching user opens the request. Any
        /// other level sets no field, so nothing is saved or logged.
        /// </summary>
        private void updateUserActivityTracking_OnRequestOpened(HotlineEntities db, string yeucau_id, int capdo)
        {
            var yeuCau = db.YeuCau.Where(x => x.yeucau_id == yeucau_id).SingleOrDefault();
            if (yeuCau == null)
            {
                getLogger().Error("Request not found: " + yeucau_id + " UserID: " + this.User.Identity.Name + " Cap do: " + capdo);
                return;
            }

            bool isViewed = false;

            if (capdo == 2)
            {
                // Because == binds before ??, this reads the flag, and a null flag counts as not
                // yet viewed.
                if (yeuCau.c2_xem ?? false == true)
                {
                    isViewed = true;
                }
            }
            if (capdo == 3)
            {
                if (yeuCau.c3_xem ?? false == true)
                {
                    isViewed = true;
                }
            }
            if (capdo == 4)
            {
                if (yeuCau.c4_xem ?? false == true)
                {
                    isViewed = true;
                }
            }

            var nguoidung = this._User;
            if (!isViewed)
            {
                // Only a user in the request's unit whose role equals the request's current level
                // records the view; anyone else just reads the details.
                if (yeuCau.donvi_id == nguoidung.donvi_id && nguoidung.vaitro_id == yeuCau.capdo_id)
                {
                    if (capdo == 2)
                    {
                        yeuCau.c2_xem = true;
                        yeuCau.tgian_c2_xem = DateTime.Now;
                        yeuCau.nguoidung_c2_id = this.User.Identity.Name;
                    }
                    else if (capdo == 3)
                    {
                        yeuCau.c3_xem = true;
                        yeuCau.tgian_c3_xem = DateTime.Now;
                        yeuCau.nguoidung_c3_id = this.User.Identity.Name;
                    }
                    else if (capdo == 4)
                    {
                        yeuCau.c4_xem = true;
                        yeuCau.tgian_c4_xem = DateTime.Now;
                        yeuCau.nguoidung_c4_id = this.User.Identity.Name;
                    }

                    try
                    {
                        // The seen log is written only after the save reports changed rows. A save
                        // failure is logged and swallowed, so the caller still returns the
                        // details.
                        if (db.SaveChanges() > 0)
                        {
                            yeuCau.yeuCauLogWhenUpdateSeen(db, this._UserName);
                        }
                    }
                    catch (Exception ex)
                    {
                        getLogger().Error("Exception: " + ex.Message);
                    }
                }
            }
        }
    }
}
