/*
 * Serves the intake page for requests submitted on the web, all behind authorization. The page
 * action seeds a default date range. A list action returns as JSON the web requests not yet linked
 * to a yeucau_id. A POST action deletes one of them by id and answers ok or failed.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Configuration;
using WebUI.Models;
using System.Data.Entity;
using HotlineCore;
using WebUI.Controllers;
using System.Data.Sql;
using System.Data.SqlClient;



namespace WebUI.Controllers
{

    public class TiepNhanWebController : BaseController
    {
        // GET: TiepNhanWeb
        [Authorize]
        public ActionResult TiepNhan()
        {
            DateTime date = DateTime.Now;

            // The start day is exactly one day before now, and both ends use the shared
            // SystemConfigs date format.
            ViewBag.startDayString = date.Subtract(new TimeSpan(1, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = date.ToString(SystemConfigs.DATE_FORMAT);



            return View();
        }

        [Authorize]
        public ActionResult danhSachTiepNhan()
        {
           
            using (WebUI.Models.HotlineEntities model = new WebUI.Models.HotlineEntities())

            {
                // Only rows with a null or empty yeucau_id are kept. ToList loads them before the
                // using block disposes the context.
                List<WebUI.Models.YeuCauWeb> yeucau = model.YeuCauWeb.Where(x => string.IsNullOrEmpty(x.yeucau_id) == true).ToList();
                return Json(yeucau, JsonRequestBehavior.AllowGet);
            }


        }

        [Authorize]
        [HttpPost]
        public ActionResult Xoa(int id)
        {
            // Any result above zero counts as success; zero or a negative value yields failed.
            if (CoreEntMgr.DS1022.xoa_phan_anh_web(id) > 0)
            {
                return Json(new { my = "ok" }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { my = "failed" }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
