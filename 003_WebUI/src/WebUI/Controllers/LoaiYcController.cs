/*
 * Returns LoaiYeuCauService.getList(false, true) as JSON to authenticated POST callers; this
 * controller derives from Controller, not BaseController like most others here.
 */
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.WebServices;

namespace WebUI.Controllers
{
    public class LoaiYcController : Controller
    {
        #region ma control - Loai Yeu cau
        [HttpPost]
        [Authorize]
        public JsonResult getListWithSelectChoice()
        {
            LoaiYeuCauService theService = new LoaiYeuCauService();
            var listOfLoaiYeuCau = theService.getList(false, true);

            return Json(listOfLoaiYeuCau, JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
