/*
 * Serves the portal's public pages and a reCAPTCHA check. Each page action first fills the ViewBag
 * from site-info records read through a lazily created entity manager, then picks a view. The
 * theme setting chooses between the default Index view and its CP variant. verifyCaptcha posts a
 * client token and the stored private key to the siteverify service and turns the reply into an
 * ok, failed or err code.
 */
using ClosedXML.Excel;
using log4net;
using Newtonsoft.Json;
using FENSATRA.Core;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.Odbc;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Services;
using System.Web.UI;

namespace WebUI.Controllers
{
    public class PortalController : Controller
    {
        public static string HOTLINE_HCC_CONNECTION_STRING
        {
            get
            {
                // Unwraps the Entity Framework connection string named HotlineEntities to get the
                // inner ADO.NET string; it is re-parsed on every read.
                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["HotlineEntities"].ConnectionString);
                return entityBuilder.ProviderConnectionString;
            }
        }
        public string WEB_CONFIG_THEMEID
        {
            get
            {
                var _result = ConfigurationManager.AppSettings["THEMEID"];
                // With no THEMEID app setting, the blue theme is assumed, which makes Index render
                // its default view.
                return _result ?? SystemConfigs.THEMEID_BLUE;
            }
        }

        private PA1022PortalCoreEntityManager coreEntMgr;
        public PA1022PortalCoreEntityManager CoreEntMgr
        {
            get
            {
                // Created on first use and then reused for the rest of this controller instance.
                if (coreEntMgr == null)
                {
                    coreEntMgr = new PA1022PortalCoreEntityManager(PortalController.HOTLINE_HCC_CONNECTION_STRING);
                }
                return coreEntMgr;
            }
        }
        
        private ILog log;
        public ILog getLogger()
        {
            if (log == null)
            {
                // The logger is named after the runtime type, so a subclass logs under its own
                // name.
                log = LogManager.GetLogger(this.GetType().ToString());
            }
            return log;
        }
        

        /// <summary>
        /// Each GetSiteInfo call is a separate lookup by key; fax is always blank.
        /// </summary>
        private void setupViewBag()
        {
            ViewBag.portal_title1 = CoreEntMgr.GetSiteInfo("portal_title1");
            ViewBag.portal_title2 = CoreEntMgr.GetSiteInfo("portal_title2");
            ViewBag.portal_title3 = CoreEntMgr.GetSiteInfo("portal_title3");
            ViewBag.ten_tinh = CoreEntMgr.GetSiteInfo("ten_tinh");
            ViewBag.dia_chi_ubnd_tinh = CoreEntMgr.GetSiteInfo("dia_chi_ubnd_tinh");
            ViewBag.email_ubnd_tinh = CoreEntMgr.GetSiteInfo("email_ubnd_tinh");
            ViewBag.fax_ubnd_tinh = "";
            ViewBag.qlvh = CoreEntMgr.GetSiteInfo("qlvh");
            ViewBag.phone_ubnd_tinh = CoreEntMgr.GetSiteInfo("phone_ubnd_tinh");
            ViewBag.recaptcha_v3_public_key = CoreEntMgr.GetSiteInfo("recaptcha_v3_public_key");
            // rnd.Next(999999) returns 0 to 999998, so randomCode falls between 100000 and
            // 1099998.
            ViewBag.randomCode = 100000 + rnd.Next(999999);
            ViewBag.urlApi = "/WebServices/_PageTongHop.asmx/";
            ViewBag.coreapiURL = "/coreapi";
            ViewBag.dbgCaptcha = false;
        }
        
        // GET: /Portal/
        public ActionResult Index()
        {
            setupViewBag();
            // Only an exact match with the blue theme id gets the default view; any other value
            // renders IndexCP.
            if (WEB_CONFIG_THEMEID == SystemConfigs.THEMEID_BLUE)
            {
                return View();
            }
            else
            {
                return View("IndexCP");
            }
        }
        public JsonResult verifyCaptcha(String token)
        {
            try
            {
                // Without a RECAPTCHA_URL setting, the request goes to Google's public host.
                var client = new RestClient(ConfigurationManager.AppSettings["RECAPTCHA_URL"] ?? "https://www.google.com/");
                var request = new RestRequest("recaptcha/api/siteverify", Method.POST);
                request.AddParameter("secret", CoreEntMgr.GetSiteInfo("recaptcha_v3_private_key"));
                request.AddParameter("response", token);
                IRestResponse response = client.Execute(request);
                getLogger().Debug(String.Format($"verifyCaptcha: from client " + Request.UserHostAddress));
                getLogger().Debug(String.Format($"  token: " + token));
                getLogger().Debug("  result: " + response.Content);
                // The reply is read as a flat string map. A value that can't be read as a string,
                // such as an array, makes this throw and ends in the err branch.
                var o = JsonConvert.DeserializeObject<Dictionary<string,string>>(response.Content);
                // The case-insensitive comparison accepts both True and true for the success flag.
                if (string.Equals(o["success"], "true", StringComparison.OrdinalIgnoreCase))
                {
                    // If hostname is absent from the reply, the lookup throws and the result
                    // becomes err.
                    var data = new { code = "ok", hostname = o["hostname"] };
                    // DenyGet makes this JSON reject GET requests, so callers must POST.
                    return Json(data, JsonRequestBehavior.DenyGet);
                }
                else
                {
                    var data = new { code = "failed" };
                    return Json(data, JsonRequestBehavior.DenyGet);
                }
            }catch(Exception e)
            {
                var data = new { code = "err" };
                getLogger().Debug("Exception: " + e.Message);
                return Json(data, JsonRequestBehavior.DenyGet);

            }
        }
        // GET: /Portal/HinhthucTiepnhan
        private Random rnd = new Random();
        public ActionResult HinhthucTiepnhan()
        {
            setupViewBag();
            return View("HinhthucTiepnhanCP");
        }
        // GET: /Portal/HuongDanSuDung
        public ActionResult HuongDanSuDung()
        {
            setupViewBag();
            return View("HuongDanSuDungCP");
        }
        // GET: /Portal/DanhSach
        public ActionResult DanhSach()
        {
            // This call sits outside the try below, so its failures propagate, unlike the ones
            // inside.
            setupViewBag();
            try
            {
                // Reassigns the same keys and adds buildinWsUrl instead of urlApi. If any lookup
                // throws, the error is logged and the view still renders with whatever was set.
                ViewBag.portal_title1 = CoreEntMgr.GetSiteInfo("portal_title1");
                ViewBag.portal_title2 = CoreEntMgr.GetSiteInfo("portal_title2");
                ViewBag.portal_title3 = CoreEntMgr.GetSiteInfo("portal_title3");
                ViewBag.ten_tinh = CoreEntMgr.GetSiteInfo("ten_tinh");
                ViewBag.dia_chi_ubnd_tinh = CoreEntMgr.GetSiteInfo("dia_chi_ubnd_tinh");
                ViewBag.email_ubnd_tinh = CoreEntMgr.GetSiteInfo("email_ubnd_tinh");
                ViewBag.fax_ubnd_tinh = "";
                ViewBag.qlvh = CoreEntMgr.GetSiteInfo("qlvh");
                ViewBag.phone_ubnd_tinh = CoreEntMgr.GetSiteInfo("phone_ubnd_tinh");
                ViewBag.recaptcha_v3_public_key = CoreEntMgr.GetSiteInfo("recaptcha_v3_public_key");
                ViewBag.randomCode = 100000 + rnd.Next(999999);
                ViewBag.buildinWsUrl = "/WebServices/_PageTongHop.asmx/";
                ViewBag.coreapiURL = "/coreapi";
                ViewBag.dbgCaptcha = false;
            }catch(Exception e)
            {
                getLogger().Error(e);
            }
            return View();
        }
    }
}
