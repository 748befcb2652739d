/*
 * Returns DoiTuongService.getList(false, true) as JSON to authenticated POST callers.
 */
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using System.Web.Security;
using WebUI.WebServices;

namespace WebUI.Controllers
{
    public class DoiTuongController : BaseController
    {
        [HttpPost]
        [Authorize]
        public JsonResult getListWithSelectChoice()
        {
            DoiTuongService theService = new DoiTuongService();
            var listOfInfo = theService.getList(false, true);

            // AllowGet does not open this action to GET, since HttpPost already restricts the
            // verb.
            return Json(listOfInfo, JsonRequestBehavior.AllowGet);
        }
    }
}
