/*
 * Renders a view given the value ThongKeService.thongKePhanAnhDungHan returns and the current
 * local date formatted with SystemConfigs.DATE_FORMAT; the controller carries no Authorize
 * attribute.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WebUI.WebServices;

namespace WebUI.Controllers
{
    public class EmbedController : Controller
    {
        public ActionResult Index()
        {
            ThongKeService theService = new ThongKeService();
            DateTime now = DateTime.Now;
            var result = theService.thongKePhanAnhDungHan();
            this.ViewBag.Percent = result;

            string dateNow = now.ToString(SystemConfigs.DATE_FORMAT);
            this.ViewBag.Now = dateNow;
            return View();
        }
    }
}
