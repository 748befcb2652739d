/*
 * Renders the CapDo2 and CapDo3 views for authenticated users. Each action first puts a default
 * date range into the ViewBag: from one day before DateTime.Now through today, both as dd/MM/yyyy
 * strings.
 */
using System;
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
    public class XuLyController : BaseController
    {
        // GET: XuLy
        [Authorize]
        public ActionResult CapDo2()
        {
            DateTime date = DateTime.Now;
            // Subtracting one whole day rolls back across month and year ends, so a request on the
            // 1st of a month gets the previous month's last day as its start.
            ViewBag.startDayString = date.Subtract(new TimeSpan(1, 0, 0, 0)).ToString("dd/MM/yyyy");
            ViewBag.endDayString = date.ToString("dd/MM/yyyy");
            return View();
        }

        [Authorize]
        public ActionResult CapDo3()
        {
            DateTime date = DateTime.Now;
            // Duplicates CapDo2's range, so a change to one action's defaults leaves the other
            // unchanged.
            ViewBag.startDayString = date.Subtract(new TimeSpan(1, 0, 0, 0)).ToString("dd/MM/yyyy");
            ViewBag.endDayString = date.ToString("dd/MM/yyyy");
            return View();
        }
    }
}
