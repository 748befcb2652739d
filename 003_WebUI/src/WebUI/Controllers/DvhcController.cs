/*
 * Serves a GET endpoint that loads every Huyen and every Phuong row, each sorted by name, and
 * returns them together as two JSON lists of id/name pairs.
 */
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Newtonsoft.Json;
using WebUI.Models;

namespace WebUI.Controllers
{    
    public class DvhcController : BaseApiController
    {
        public HttpResponseMessage get()
        {
            var dvs = new  List<string[]>();
            var hps = new  List<string[]>();
            // The context is disposed before serialization, which is why both queries are
            // materialized with ToList inside this block.
            using (HotlineEntities hc = new HotlineEntities())
            {
                foreach(Huyen h in hc.Huyen.OrderBy(m=>m.huyen_ten).ToList())
                {
                    // Concatenating with "" turns the id into text, so id 7 named "A" becomes
                    // ["7","A"].
                    dvs.Add(new string[] { h.huyen_id + "", h.huyen_ten });
                }
                foreach (Phuong p in hc.Phuong.OrderBy(m => m.phuong_ten).ToList())
                {
                    hps.Add(new string[] { p.phuong_id + "", p.phuong_ten });
                }
            }
            // The anonymous type's property names become the JSON keys "dvs" and "hps".
            var rt= new { dvs, hps };
            string js = JsonConvert.SerializeObject(rt);
            
            // The JSON text is sent UTF-8 encoded with a text/html media type.
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(js, Encoding.UTF8, "text/html")
            };
        }
    }
}
