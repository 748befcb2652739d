/*
 * Looks up a NguoiDan by phone number for authenticated callers and returns it as JSON, falling
 * back to an empty-string JSON result when the lookup throws.
 */
using System;
using System.Web;
using System.Data.Entity;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.ViewModels;
using WebUI.WebServices;


namespace WebUI.Controllers
{
    public class NguoiDanController : BaseController
    {
        #region ma control - tiep nhan thong tin nguoi dan
        [Authorize]
        public JsonResult searchByPhone(string sdt)
        {
            using (HotlineEntities hotlineDB = new HotlineEntities())
            {
                #region hoi khong nghi tra thong tin nguoi dan
                try
                {
                    NguoiDanService theService = new NguoiDanService();
                    // If searchByPhone returns null, Json serializes it as null; only an exception
                    // reaches the empty-string fallback.
                    NguoiDan theNguoiDan = theService.searchByPhone(sdt);

                    return Json(theNguoiDan, JsonRequestBehavior.AllowGet);
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the caller still gets a JSON
                    // response.
                    getLogger().Error(ex);
                }
                return Json(string.Empty, JsonRequestBehavior.AllowGet);
                #endregion
            }
        }

        #endregion
    }
}
