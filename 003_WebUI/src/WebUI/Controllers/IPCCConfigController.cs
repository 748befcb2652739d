/*
 * Exposes an MVC Index action with no content of its own.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Web;
using System.Web.Mvc;
using FENSATRA.Core;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using WebUI.Models;

namespace WebUI.Controllers
{
    public class IPCCConfigController : BaseController
    {
        // GET: IPCCConfig
        public ActionResult Index()
        {
            // Responds with a redirect to the Home controller's Index action.
            return RedirectToAction("Index", "Home");
        }
        


    }
}
