/*
 * Two authenticated POST actions return area lists from KhuVucService as JSON: one gives the Huyen
 * list, the other the Phuong list belonging to a given huyen_id, both with the second flag set to
 * true.
 */
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.WebServices;

namespace WebUI.Controllers
{
    public class KhuVucController : BaseController
    {
        #region ma control - Huyen
        [HttpPost]
        [Authorize]
        public JsonResult getListOfHuyenWithSelectChoice()
        {
            KhuVucService huyenService = new KhuVucService();
            var listOfHuyen = huyenService.getListOfHuyen(false, true);

            return Json(listOfHuyen, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region ma control - Phuong

        [HttpPost]
        [Authorize]
        public JsonResult getListOfPhuongByHuyenWithSelectChoice(int huyen_id)
        {
            KhuVucService kvService = new KhuVucService();
            var listOfPhuong = kvService.getListOfPhuongByHuyen(huyen_id, false, true);
            return Json(listOfPhuong, JsonRequestBehavior.AllowGet);
        }
        #endregion
        
    }
}
