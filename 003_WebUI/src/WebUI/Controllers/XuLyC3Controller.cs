/*
 * Only renders the Index view, with no model or ViewBag data. Unlike the other controllers shown,
 * it derives directly from Controller rather than BaseController.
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
    public class XuLyC3Controller : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

     
    }
}
