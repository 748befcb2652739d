/*
 * Serves a page that fills ViewBag with the DonVi and LinhVuc entity lists, and accepts a post
 * that calls xoaDVLV for one donvi_id and then adds a DonVi_LinhVuc entity for each listed LinhVuc
 * id. Both actions require UserCanViewSystemMenu.
 */
using HotlineCore;
using System;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;

namespace WebUI.Controllers
{
    public class DVLVController : BaseController
    {
     

        [AuthorizeAttribute]
      
        public ActionResult Index()
        {
            // A user without this right is redirected to the home page.
            if (!UserCanViewSystemMenu)
            {
                return RedirectToAction("Index", "Home");
            }
            ViewBag.dsdv = CoreEntMgr.getEntityList("DonVi");
            ViewBag.dslv = CoreEntMgr.getEntityList("LinhVuc");
            return View();
        }


        [AuthorizeAttribute]
        [HttpPost]
        public String Save(int donvi_id, String lvIDList)
        {
            if (!UserCanViewSystemMenu)
            {
                throw new HttpException(403, "Forbidden");
            }
            // Empty entries are dropped, so "3,,5," yields ids 3 and 5, and an empty list adds
            // nothing after xoaDVLV runs.
            string[] listID = lvIDList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // This runs before any add, so if a later id fails to parse, only the ids before it
            // are added.
            CoreEntMgr.xoaDVLV(donvi_id);
            foreach (string s in listID)
            {
                // Int32.Parse throws on an entry that is not a number or is out of range.
                int lv_id = Int32.Parse(s);
                CoreEntMgr.addEntity("DonVi_LinhVuc", donvi_id, lv_id);
            }                            
            return "ok";
        }
    }   
    
}
