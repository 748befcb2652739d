/*
 * Renders the Index view with no model or view data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace WebUI.Controllers
{
    public class MangXhController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
