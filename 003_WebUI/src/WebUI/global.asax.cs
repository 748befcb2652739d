/*
 * Hooks application events. At startup it registers areas, Web API routes, global filters and MVC
 * routes, then loads log4net settings from XML config. On each request it sets the thread culture
 * to Vietnamese.
 */
using log4net.Config;
using System;
using System.Threading;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Globalization;

namespace WebUI
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            CultureInfo ci = new CultureInfo("vi-VN");
            // Replaces the culture's long date pattern, so long-date output is month-first and
            // includes the time.
            ci.DateTimeFormat.LongDatePattern = "MM/dd/yyyy HH:mm:ss";
            Thread.CurrentThread.CurrentCulture = ci;
        }
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);

            XmlConfigurator.Configure();
        }
    }
}
