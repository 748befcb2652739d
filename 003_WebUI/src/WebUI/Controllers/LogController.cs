/*
 * Renders the Xem view with no model and no Authorize attribute of its own.
 */
namespace WebUI.Controllers
{
    using System.Web;
    using System.Web.Mvc;
    using WebUI.Models;

    public class LogController : BaseController
    {
        public ActionResult Xem()
        {
            return View();
        }
    }
}
