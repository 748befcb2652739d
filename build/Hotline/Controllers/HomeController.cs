using System.Web.Mvc;

namespace WebUI.Controllers
{
    /// <summary>The signed-in user's start page: the layout's menu, built by BaseController from the user's role.</summary>
    [Authorize]
    public class HomeController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
