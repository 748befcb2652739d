/*
 * Returns every VaiTro row from a new HotlineEntities context as JSON, for POST requests only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

namespace WebUI.Controllers
{
    public class VaiTroController : BaseController
    {
        [HttpPost]
        public JsonResult GetDsVaiTro()
        {
            // Loads the whole table unfiltered; row order is whatever the database returns.
            List<WebUI.Models.VaiTro> vaitros = (new WebUI.Models.HotlineEntities().VaiTro).ToList();
            return Json(vaitros, JsonRequestBehavior.AllowGet);
        }
    }

   
}
