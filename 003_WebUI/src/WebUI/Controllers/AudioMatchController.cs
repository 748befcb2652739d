/*
 * Builds the data for the audio-match page. It loads phone requests from the last two days and
 * adds each request's audio list under a "files" key. The combined list goes to the view as a JSON
 * string in ViewBag.ycls.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Web.Mvc;

namespace WebUI.Controllers
{
    public class AudioMatchController : BaseController
    {

        [System.Web.Mvc.Authorize]
        public ActionResult Index()
        {

            List<Dictionary<String, Object>> requests = CoreEntMgr.DS1022.getPhoneRequests(DateTime.Now.AddDays(-2));
            foreach (var request in requests)
            {
                var ycId = request["ycid"].ToString();
                var files = CoreEntMgr.DS1022.getPhoneRequestAudios(ycId);
                // Dictionary.Add throws if a request already has a "files" key.
                request.Add("files", files);
            }

            ViewBag.ycls = Newtonsoft.Json.JsonConvert.SerializeObject(requests);

            return View();
        }

    }
}
