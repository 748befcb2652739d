/*
 * Serves unit (DonVi) records to the web client: two pages that redirect home unless
 * UserCanViewSystemMenu is true, JSON lookups, and POST actions that add, update or deactivate a
 * unit. Lookups either open their own new HotlineEntities context for each call or delegate to
 * DonViService or the base class's CoreEntMgr, so no state is shared between actions. Add and
 * update both store a parent id of -1 as 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.WebServices;
using System.Data.Entity;
using Cutils;

namespace WebUI.Controllers
{
    public class DonViController : BaseController
    {
        #region ma control - don vi
        [HttpPost]
        [Authorize]
        public JsonResult getListWithSelectChoice()
        {
            DonViService theService = new DonViService();
            // The two flags are passed straight to DonViService.getList; the list goes out
            // unchanged as JSON.
            List<DonVi> listOfDonVi = theService.getList(false, true);

            return Json(listOfDonVi, JsonRequestBehavior.AllowGet);
        }
        #endregion

        [Authorize]
        public ActionResult DanhSach()
        {
            if (!UserCanViewSystemMenu) return RedirectToAction("Index", "Home");
            return View();
        }

        [Authorize]
        public ActionResult Them()
        {
            if (!UserCanViewSystemMenu) return RedirectToAction("Index", "Home");
            return View();
        }
        [HttpPost]
        public JsonResult GetThongTin(int donvi_id)
        {
            HotlineEntities db = new HotlineEntities();
            // SingleOrDefault returns null when no row matches, so the client receives a JSON null
            // instead of an error.
            DonVi donVi = db.DonVi.Where(m => m.donvi_id == donvi_id).SingleOrDefault();
            return Json(donVi, JsonRequestBehavior.AllowGet);
        }
        [Authorize]
        [HttpPost]
        public JsonResult GetDsDonVi2()
        {
            List<Dictionary<string, object>> listStateModel = CoreEntMgr.danhSachDonVi();
            return Json(listStateModel, JsonRequestBehavior.AllowGet);
        }

        [HttpGet]
        [Authorize]
        public JsonResult GetDsDonVi()
        {
            HotlineEntities db = new HotlineEntities();
            // Sorts by name and leaves out the row whose id is 9999.
            List<DonVi> ListDonVi = db.DonVi.OrderBy(m => m.donvi_ten).Where(m => m.donvi_id != 9999 ).ToList();
            return Json( ListDonVi, JsonRequestBehavior.AllowGet);
        }
        [Authorize]
        [HttpPost]
        public JsonResult GetDsDonViTheoCapDo(int capdo_id)
        {
            object list = CoreEntMgr.danhSachDonViDangSuDungTheoCapDo(capdo_id);
            return Json(list, JsonRequestBehavior.AllowGet);
        }

        [Authorize]
        [HttpPost]
        public int Xoa(int donvi_id)
        {
            HotlineEntities db = new HotlineEntities();
            DonVi donVi = db.DonVi.Find(donvi_id);
            // Deactivates the row by setting su_dung to 0 rather than deleting it; the return
            // value is the SaveChanges count.
            donVi.su_dung = 0;
            return db.SaveChanges();
        }

        [Authorize]
        [HttpPost]
        public int Them(string donvi_ten, string donvi_diachi, string donvi_sdt, string donvi_website, int donvi_cha_id, int capdo_id)
        {
            // Values are passed positionally in this order, with a trailing 1; for example, a
            // parent of -1 is sent as 0.
            this.CoreEntMgr.addEntity("DonVi", new object[] { donvi_ten, donvi_diachi, donvi_sdt, donvi_website, (donvi_cha_id == -1) ? 0 : donvi_cha_id, capdo_id, 1 });
            return 1;
        }

        [Authorize]
        [HttpPost]
        public int CapNhat(int donvi_id, string donvi_ten, string donvi_diachi, string donvi_sdt, string donvi_website, int donvi_cha_id, int capdo_id)
        {
            HotlineEntities db = new HotlineEntities();
            DonVi donVi = db.DonVi.Find(donvi_id);
            if (donVi != null)
            {
                donVi.donvi_ten = donvi_ten;
                donVi.donvi_diachi = donvi_diachi;
                donVi.donvi_sdt = donvi_sdt;
                donVi.donvi_website = donvi_website;
                donVi.donvi_cha_id = (donvi_cha_id == -1) ? 0 : donvi_cha_id;
                donVi.capdo_id = capdo_id;
                return db.SaveChanges();
            }
            // -1 tells the caller the id was not found, since a successful save returns a count of
            // zero or more.
            return -1;
        }
    }
}
