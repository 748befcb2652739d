/*
 * Signs out by dropping the forms-auth cookie and session data, then returns to login.
 */
namespace WebUI.Controllers
{
    using System.Web.Mvc;
    using System.Web.Security;

    public class DangXuatController : Controller
    {
        public ActionResult Index()
        {
            FormsAuthentication.SignOut();
            Session.Clear();
            return RedirectToAction("Index", "DangNhap");
        }
    }
}
