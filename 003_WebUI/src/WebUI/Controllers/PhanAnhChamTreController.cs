/*
 * Renders a list page for signed-in users, preloading a 30-day date window and default value and
 * filter lists as JSON strings for the view.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.Models.Form;

namespace WebUI.Controllers
{
	public class PhanAnhChamTreController : BaseCapDoController
	{
		[Authorize]
		public ActionResult DanhSachXuLy()
		{
			// Subtracting a whole TimeSpan of 30 days keeps the current time of day, so the window
			// spans exactly 30 days.
			ViewBag.startDayString = DateTime.Now.Subtract(new TimeSpan(30, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
			ViewBag.endDayString = DateTime.Now.ToString(SystemConfigs.DATE_FORMAT);

			var aux_data = GeneralStatictis.getDefault();
			ViewBag.listValue = JsonConvert.SerializeObject(aux_data.listValue);
			ViewBag.listFilter = JsonConvert.SerializeObject(aux_data.listFilter);
			return View();
		}
	}
}
