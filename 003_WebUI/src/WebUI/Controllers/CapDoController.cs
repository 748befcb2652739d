/*
 * Serves the whole CapDo table as JSON, in answer to a POST only.
 */
using System.Linq;
using System.Web.Mvc;
using WebUI.Models;

namespace WebUI.Controllers
{
  public class CapDoController : BaseController
  {
    [HttpPost]
    public JsonResult GetDsCapDo()
    {
      // DenyGet makes a GET request fail.
      return this.Json((object) new HotlineEntities().CapDo.ToList<CapDo>(),JsonRequestBehavior.DenyGet);
    }
  }
}
