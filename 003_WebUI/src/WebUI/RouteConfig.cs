/*
 * Sets up MVC URL routing. Routes are tried in registration order. Paths for .axd and .asmx
 * handlers are excluded first, and a bare site URL falls through to Portal/Index.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace WebUI
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{directory}/{resource}.asmx/{*pathInfo}");
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Portal", action = "Index", id = UrlParameter.Optional }
            );
            // The defaults supply id but not yeucau_id, so that segment must appear in the URL.
            routes.MapRoute(
                name: "PlayAudio",
                url: "playaudio/{yeucau_id}",
                defaults: new { controller = "PlayAudio", action = "Index", id = UrlParameter.Optional }
            );

        }
    }
}
