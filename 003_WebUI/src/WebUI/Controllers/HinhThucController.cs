/*
 * Two authenticated POST actions return HinhThucService.getList results as JSON, differing only in
 * the second argument passed to the service.
 */
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.WebServices;

namespace WebUI.Controllers
{
    public class HinhThucController : BaseController
    {
        [HttpPost]
        [Authorize]
        public JsonResult getList()
        {
            HinhThucService theService = new HinhThucService();
            var listOfHinhThuc = theService.getList(false, false);

            return Json(listOfHinhThuc, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        [Authorize]
        public JsonResult getListWithSelectChoice()
        {
            HinhThucService theService = new HinhThucService();
            // Same call as getList except the second flag is true.
            var listOfHinhThuc = theService.getList(false, true);

            return Json(listOfHinhThuc, JsonRequestBehavior.AllowGet);
        }
    }
}
