/*
 * Handles LinhVuc records for authenticated users. List actions return JSON from LinhVucService or
 * CoreEntMgr; the DanhSach page is limited to users allowed the system menu; the write actions
 * call CoreEntMgr and answer with short strings or a raw integer.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.WebServices;
using System.Web.Security;

namespace WebUI.Controllers
{
    public class LinhVucController : BaseController
    {
        #region ma control - Linh vuc
        [HttpPost]
        [Authorize]
        public JsonResult getListByDonViWithSelectChoice(int donvi_id)
        {
            LinhVucService theService = new LinhVucService();
            var listOfLinhVuc = theService.getList(donvi_id, false, true);

            return Json(listOfLinhVuc, JsonRequestBehavior.AllowGet);
        }
        #endregion

        [HttpGet]
        [Authorize]
        public JsonResult getListLinhVuc()
        {
            // Unlike the POST list action above, these two answer GET and read through CoreEntMgr
            // instead of a service.
            return Json(CoreEntMgr.danhSachLinhVuc(), JsonRequestBehavior.AllowGet);
        }

        [HttpGet]
        [Authorize]
        public JsonResult listByDonVi(int donvi_id)
        {
            return Json(CoreEntMgr.danhSachLinhVucTheoDonVi(donvi_id), JsonRequestBehavior.AllowGet);
        }

        [Authorize]
        public ActionResult DanhSach()
        {
            // Users without UserCanViewSystemMenu are sent Home instead of getting the page.
            if (!UserCanViewSystemMenu) return RedirectToAction("Index", "Home");
            // ViewBag receives the DonVi list for the current user name already serialized as a
            // JSON string.
            ViewBag.dsDonViTheoUser = Newtonsoft.Json.JsonConvert.SerializeObject(CoreEntMgr.danhSachDonViTheoUser(this._UserName));
            return View(); 
        }

        [HttpPost]
        [Authorize]
        public String SaveNew(String linhvuc_ten) {
            // Only a result of exactly 1 counts as success; 0 or any other value yields "err".
            string strReturn = CoreEntMgr.themLinhVuc(linhvuc_ten) == 1 ? "ok" : "err";
            getLogger().Info("LV: " + linhvuc_ten + " result: " + strReturn);
            return strReturn;
        }

        [HttpPost]
        [Authorize]
        public String Xoa( int linhvuc_id ) {
            string strReturn = (CoreEntMgr.disableLinhVuc(linhvuc_id)) ? "ok" : "err";
            getLogger().Info("LV: " + linhvuc_id + " result: " + strReturn);
            return strReturn;
        }

        [HttpPost]
        [Authorize]
        public int Update(string linhvuc_id, string linhvuc_ten) {
            // Unlike the other writes, the integer from updateLinhVuc is returned unchanged, and
            // linhvuc_id arrives as a string here but as an int in Xoa.
            int intReturn = CoreEntMgr.updateLinhVuc(linhvuc_id, linhvuc_ten);
            getLogger().Info("LV: " + linhvuc_id + " name " + linhvuc_ten + " result: " + intReturn);
            return intReturn;
        }
    }
}
