/*
 * Serves the page for this controller and three JSON endpoints that list, fetch and update
 * business requests through stored procedures on a HotlineEntities context. Each JSON endpoint
 * first checks _User; when it is null it returns an eAPIOutput with 1200, 2 and "Sad", otherwise
 * it opens a fresh context for that call, runs the procedure and returns an eAPIOutput with 1, 1
 * and "Smile".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.DBWrappers;
using Newtonsoft.Json;
using WebUI.Models.Entity.API;

namespace WebUI.Controllers
{
    public class BanHanhDongDoanhNghiepController : BaseController
    {
        // GET: BanHanhDongDoanhNghiep
        [AuthorizeAttribute]
        public ActionResult Index()
        {
            return View();
        }

                public ContentResult getListRequest()
                {
                    if (_User == null)
                    {
                        return Content(JsonConvert.SerializeObject(new eAPIOutput(1200, 2, "Sad", string.Empty)), "application/json");
                    }
                    else
                    {
                        using (var hotlineEntities = new HotlineEntities())
                        {
                            // ToList reads every row while the context is still open, so
                            // serialization after the using block never touches a disposed
                            // context.
                            var listRequest = hotlineEntities.p_V1_Business_GetListRequest().ToList();

                            return Content(JsonConvert.SerializeObject(new eAPIOutput(1, 1, "Smile", listRequest)), "application/json");
                        }
                    }
                }

        public ContentResult GetRequestById(long Id)
        {
            if (_User == null)
            {
                return Content(JsonConvert.SerializeObject(new eAPIOutput(1200, 2, "Sad", string.Empty)), "application/json");
            }
            else
            {
                using (var hotlineEntities = new HotlineEntities())
                {
                    // The result is still turned into a list, so a single Id yields a JSON array,
                    // which is empty when nothing matches.
                    var listRequest = hotlineEntities.p_V1_Business_GetRequestById(Id).ToList();
                    
                    return Content(JsonConvert.SerializeObject(new eAPIOutput(1, 1, "Smile", listRequest)), "application/json");
                }
            }
        }

        public ContentResult UpdateRequestById(long Id, int StatusId, string RequestContent)
        {
            if (_User == null)
            {
                return Content(JsonConvert.SerializeObject(new eAPIOutput(1200, 2, "Sad", string.Empty)), "application/json");
            }
            else
            {
                using (var hotlineEntities = new HotlineEntities())
                {
                    // The current _UserId is passed twice, along with the unit id from _User; the
                    // last two arguments are fixed at 2.
                    var output = hotlineEntities.p_V1_Business_UpdateRequest(Id, StatusId, RequestContent,
                        _UserId, _UserId, _User.donvi_id, 2, 2
                        );

                    // The procedure's return value is sent as its ToString text, not as a
                    // structured object.
                    return Content(JsonConvert.SerializeObject(new eAPIOutput(1, 1, "Smile", output.ToString())), "application/json");
                }
            }
        }
    }
}
