/*
 * Serves the level-4 handling screen in the same shape as the level-3 one. DanhSachXuly prepares a
 * 16-day default range and the filter lists, GetDsPhanAnh returns the level-4 request list as
 * JSON, and DaXem and CapNhat update one request's c4_* fields. Each update opens its own
 * HotlineEntities context, saves, and writes a log entry only if rows changed. Exceptions are
 * logged and turned into 0 or empty content, so the page sees failure only through those values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using HotlineCore;
using Newtonsoft.Json;
using WebUI;
using WebUI.Controllers;
using WebUI.Models;
using WebUI.Models.Form;
using Constant = HotlineCore.Constant;

namespace WebUI.Controllers
{
    /// <summary>
    /// _User, _UserName, UserCanHandle and getLogger come from BaseController.
    /// </summary>
    public class CapDo4Controller : BaseController
    {
        [Authorize]
        public ActionResult DanhSachXuly()
        {
            DateTime now = DateTime.Now;
            // Subtracting 15 days gives a 16-day window that includes today, for example from the
            // 1st to the 16th.
            string dateString1 = now.Subtract(new TimeSpan(15, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.startDayString = dateString1;
            string dateString2 = now.ToString(SystemConfigs.DATE_FORMAT);
            ViewBag.endDayString = dateString2;
            var generalFilters = GeneralStatictis.getDefault();
            // Entries 6, 8 and 9 of the default filters are disabled before serialization, the
            // same as on the level-3 page.
            generalFilters.filtersV2[6].Enabled = false;
            generalFilters.filtersV2[8].Enabled = false;
            generalFilters.filtersV2[9].Enabled=false;
            ViewBag.filters = JsonConvert.SerializeObject(generalFilters.filtersV2);
            ViewBag.filtersData = JsonConvert.SerializeObject(generalFilters.filtersDataV2);
            return View();
        }
        
        [Authorize]
        public ContentResult GetDsPhanAnh(
            string startDayString,
            string endDayString,
            int? donvi = -1,
            int? linhvuc = -1,
            int? loaiyc = -1,
            int? hinhthuc = -1,
            int? doituong = -1,
            int? kenhtn = -1,
            int? capdo = -1,
            int? trangthai = -1,
            int? ghiam = -1)
        {
            try
            {
                using ( var model = new HotlineEntities())
                {
                    DateTime start = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, (IFormatProvider) CultureInfo.InvariantCulture);
                    DateTime end = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, (IFormatProvider) CultureInfo.InvariantCulture);
                    // Null filters become SELECT_ALL_VALUE, and omitted ones keep their default of
                    // -1.
                    if (!donvi.HasValue)
                        donvi = new int?(SystemConfigs.SELECT_ALL_VALUE);   
                    if (!linhvuc.HasValue)
                        linhvuc = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!loaiyc.HasValue)
                        loaiyc = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!hinhthuc.HasValue)
                        hinhthuc = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!doituong.HasValue)
                        doituong = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!kenhtn.HasValue)
                        kenhtn = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!capdo.HasValue)
                        capdo = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    if (!trangthai.HasValue)
                        trangthai = new int?(SystemConfigs.SELECT_ALL_VALUE);
                    var user = _User;
                    if(user != null){
                        // CoreRules decides admin role and HCC leadership here, from the role id
                        // and the lanhdao flag with the unit.
                        var quyenAdmin = CoreRules.isUserHasAdminRole(user.vaitro_id);
                        var lanhDaoHCC = CoreRules.isHccManager(user.lanhdao, user.donvi_id);
                           // The level is fixed to 4 in the procedure call, and the rows are then
                           // scoped in memory.
                           var resa = model.p_YeuCau_DanhSach_NoSearchV1(start, end,loaiyc,new int?(4), trangthai, donvi, new int?(SystemConfigs.SELECT_ALL_VALUE), new int?(SystemConfigs.SELECT_ALL_VALUE), new int?(SystemConfigs.SELECT_ALL_VALUE), linhvuc, kenhtn, hinhthuc, doituong, new int?(SystemConfigs.SELECT_ALL_VALUE));
                        
                           // A row stays when donvi_c4_id equals the user's unit and the role is 4
                           // or 10, or when either see-all flag is true. A row with a null
                           // donvi_c4_id passes only through those flags.
                           var res1 = 
                               resa
                               .Where(m=> (user.donvi_id == m.donvi_c4_id && (user.vaitro_id == 4  ||user.vaitro_id == 10) )
                                       || quyenAdmin
                                       || lanhDaoHCC
                               )
                            .ToList();
                        var res = JsonConvert.SerializeObject((object)res1);
                        return base.Content(res, "application/json");
                    }
                }
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }
            return base.Content(string.Empty,"application/json");
        }
        
        [Authorize]
        public int DaXem(string yeucau_id)
        {
            using (var model = new HotlineEntities())
            {
                var result = 0;
                var date = DateTime.Now;
                try
                {
                    YeuCau yeuCau = model.YeuCau.Find(yeucau_id);
                    if (yeuCau == null)
                        return 0;
                    bool? nullable = yeuCau.c4_xem;
                    bool flag = true;
                    // A request already marked seen at level 4 keeps its first stamp.
                    if (nullable.GetValueOrDefault() == flag & nullable.HasValue)
                        return 0;
                    int? nullable1 = yeuCau.donvi_id;
                    // If _User is null this line throws; the catch logs it and 0 is returned.
                    int donvi_id = _User.donvi_id;
                    if (!(nullable1.GetValueOrDefault() == donvi_id & nullable1.HasValue))
                        return 0;
                    int vaitro_id = _User.vaitro_id;
                    nullable1 = yeuCau.capdo_id;
                    int valueOrDefault = nullable1.GetValueOrDefault();
                    // The user's vaitro_id must equal the request's capdo_id, and donvi_id must
                    // match the user's unit. A null on either field rejects.
                    if (!(vaitro_id == valueOrDefault & nullable1.HasValue))
                        return 0;
                    yeuCau.c4_xem = new bool?(true);
                    // The seen time is the timestamp taken before the try.
                    yeuCau.tgian_c4_xem = new DateTime?(date);
                    yeuCau.nguoidung_c4_id = this.User.Identity.Name;
                    result = model.SaveChanges();
                    if (result > 0)
                        yeuCau.yeuCauLogWhenUpdateSeen(model,_UserName);
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
                return result;
            }
        }
        
        [Authorize]
        public int CapNhat(string yeucau_id, string noidung_c4_xuly, int trangthai_id)
        {
            int result = 0;
            DateTime now = DateTime.Now;
            using (HotlineEntities model = new HotlineEntities())
            {
                try
                {
                    YeuCau item = YeuCau.Find(model,yeucau_id);
                    if (item == null)
                        return 0;
                    // Permission is checked against donvi_c4_id and level 4, and a refusal saves
                    // nothing.
                    if (!UserCanHandle(item.donvi_c4_id, 4))
                        return 0;
                    item.nguoidung_c4_id = this.User.Identity.Name;
                    item.noidung_c4_xuly = noidung_c4_xuly;
                    item.tgian_c4_xuly = new DateTime?(now);
                    item.trangthai_id = new int?(trangthai_id);
                    // CONG_DAN_PHAN_HOI raises sl_baosai by one unless it is null, and records
                    // tgian_baosai. No status here moves the request to another level, so
                    // trangthai_id is saved as given.
                    if (trangthai_id == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.CONG_DAN_PHAN_HOI))
                    {
                        YeuCau yeuCau = item;
                        int? nullable = item.sl_baosai;
                        int? nullable1;
                        if (!nullable.HasValue)
                        {
                            nullable = new int?();
                            nullable1 = nullable;
                        }
                        else
                            nullable1 = new int?(nullable.GetValueOrDefault() + 1);
                        yeuCau.sl_baosai = nullable1;
                        item.tgian_baosai = new DateTime?(now);
                    }
                    result = model.SaveChanges();
                    // The status log is written only after a save that changed rows, using the
                    // same context.
                    if (result > 0)
                        item.yeuCauLogWhenUpdateStatus(model, trangthai_id, _UserName);
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
            }
            return result;
        }
    }
}
