/*
 * Shows signed-in users a view that lists only the CauHoi rows whose SuDung flag is true.
 */
using HotlineCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.Models.Form;

namespace WebUI.Controllers
{
  public class CauHoiController : BaseController
  {
    [Authorize]
    public ActionResult Index()
    {
      using (var model = new HotlineEntities())
      {
        // ToList loads the rows before the using block disposes the context, so the view gets rows
        // that are already loaded.
        List<CauHoi> list = model.CauHoi.Where<CauHoi>(x => x.SuDung == true ).ToList<CauHoi>();
        return (ActionResult) this.View((object) list);
      }
    }
  }
}
