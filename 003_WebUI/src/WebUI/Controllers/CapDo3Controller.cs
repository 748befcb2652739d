/*
 * Serves the level-3 handling screen: DanhSachXuly renders the page with a default date range and
 * filter definitions, and the page then asks GetDsPhanAnh for a JSON list of requests at level 3.
 * DaXem, CapNhat, AttachFile and DetachFile each load one YeuCau by id in their own
 * HotlineEntities context, change its c3_* fields, save, and write a log entry only when
 * SaveChanges reports changed rows. Every action catches and logs exceptions, then returns a
 * neutral value (0, an empty string or empty content) instead of an error status, so callers can
 * only tell failure from that value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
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
  /// Uses _User, _UserName, UserCanHandle, attachFile and getLogger from its base class.
  /// </summary>
  public class CapDo3Controller : BaseCapDoController
  {
    [Authorize]
    public ActionResult DanhSachXuly()
    {
      DateTime now = DateTime.Now;
      // The default range covers seven calendar days including today: on the 10th, subtracting 6
      // days makes the 4th the start and the 10th the end.
      string dateString1 = now.Subtract(new TimeSpan(6, 0, 0, 0)).ToString(SystemConfigs.DATE_FORMAT);
      ViewBag.startDayString = dateString1;
      string dateString2 = now.ToString(SystemConfigs.DATE_FORMAT);
      ViewBag.endDayString = dateString2;
      var generalFilters = GeneralStatictis.getDefault();
      // Entries 6, 8 and 9 of the default filter list are switched off before both lists are
      // serialized into ViewBag for the page's script.
      generalFilters.filtersV2[6].Enabled = false;
      generalFilters.filtersV2[8].Enabled = false;
      generalFilters.filtersV2[9].Enabled=false;
      ViewBag.filters = JsonConvert.SerializeObject(generalFilters.filtersV2);
      ViewBag.filtersData = JsonConvert.SerializeObject(generalFilters.filtersDataV2);
      return View();
    }
    
    [Authorize]
    public ContentResult GetDsPhanAnh(string startDayString, string endDayString, int? donvi = -1, int? linhvuc = -1, int? loaiyc = -1, int? hinhthuc = -1, int? doituong = -1, int? kenhtn = -1, int? capdo = -1, int? trangthai = -1, int? ghiam = -1)
    {
      try
      {
        using (var context = new HotlineEntities())
        {
          // ParseExact throws on a missing or differently formatted date, and the catch below then
          // turns that into empty content.
          DateTime start = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, (IFormatProvider) CultureInfo.InvariantCulture);
          DateTime end = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, (IFormatProvider) CultureInfo.InvariantCulture);
          // An omitted filter keeps its default of -1, while one bound as null is replaced by
          // SELECT_ALL_VALUE.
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
          if (!ghiam.HasValue)
            ghiam = new int?(SystemConfigs.SELECT_ALL_VALUE);
          var user = _User;
          // With no current user record nothing is queried, and the method falls through to empty
          // content.
          if(user != null){
            // Role ids 99, 98 and 10 see every row, whatever their unit.
            var quyenAdmin = user.vaitro_id == 99
                             || user.vaitro_id == 98
                             || user.vaitro_id == 10;
            var Hcc = SystemConfigs.DONVIID_HCC;
            // A user flagged lanhdao whose unit is DONVIID_HCC also sees every row.
            bool lanhDaoHCC = user.lanhdao && Hcc == user.donvi_id;
            // The stored procedure is called with the level fixed to 3, and scope is then applied
            // in memory. A row is kept when the user's unit equals its donvi_c3_id and the role is
            // 3 or 10, or when either see-all flag is set. For example, role 3 in unit 12 keeps
            // only rows whose donvi_c3_id is 12.
            var res = JsonConvert.SerializeObject(
            context.p_YeuCau_DanhSach_NoSearchV1(start, end,loaiyc,
            new int?(3), trangthai, donvi, new int?(SystemConfigs.SELECT_ALL_VALUE), 
            new int?(SystemConfigs.SELECT_ALL_VALUE), new int?(SystemConfigs.SELECT_ALL_VALUE),
    linhvuc, kenhtn, hinhthuc, doituong, new int?(SystemConfigs.SELECT_ALL_VALUE))
                .Where(m=> (user.donvi_id == m.donvi_c3_id && (user.vaitro_id == 3  ||user.vaitro_id == 10) )
                || quyenAdmin
                || lanhDaoHCC
              )
                .ToList());
            return base.Content(res, "application/json");
          }
        }
      }
      catch (Exception ex)
      {
        getLogger().Error(ex);
      }
      return base.Content(string.Empty, "application/json");
    }
    
    [Authorize]
    public int DaXem(string yeucau_id)
    {
      var p_NguoiDung_Result = this._User;
      using (var model = new HotlineEntities())
      {
        var result = 0;
        try
        {
          // The request is looked up by primary key, and each early return below leaves it
          // unchanged and reports 0.
          YeuCau yeuCau = model.YeuCau.Find(new object[1] { (object) yeucau_id });
          if (yeuCau == null)
            return 0;
          bool? nullable = yeuCau.c3_xem;
          bool flag = true;
          // A request already marked as seen at level 3 is not stamped again, so the first
          // viewer's time and name are kept.
          if (nullable.GetValueOrDefault() == flag & nullable.HasValue)
            return 0;
          int? donvi_id = yeuCau.donvi_id;
          // Only a user from the request's donvi_id whose vaitro_id equals the request's capdo_id
          // may mark it; a null on either field also rejects.
          if (!(donvi_id.GetValueOrDefault() == p_NguoiDung_Result.donvi_id & donvi_id.HasValue))
            return 0;
          int? capdo_id = yeuCau.capdo_id;
          if (!(p_NguoiDung_Result.vaitro_id == capdo_id.GetValueOrDefault() & capdo_id.HasValue))
            return 0;
          yeuCau.c3_xem = new bool?(true);
          yeuCau.tgian_c3_xem = new DateTime?(DateTime.Now);
          // nguoidung_c3_id takes the identity's login name, while the log call below receives
          // _UserName.
          yeuCau.nguoidung_c3_id = this.User.Identity.Name;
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
    public int CapNhat(string yeucau_id, string noidung_c3_xuly, int trangthai_id)
    {
      int result = 0;
      DateTime now = DateTime.Now;
      using (var model = new HotlineEntities())
      {
        try
        {
          YeuCau yeu_cau = YeuCau.Find(model,yeucau_id);
          if (yeu_cau == null)
            return 0;
          // UserCanHandle decides using the request's donvi_c3_id and level 3; a refusal returns 0
          // without saving.
          if (!UserCanHandle(yeu_cau.donvi_c3_id, 3))
            return 0;
          yeu_cau.trangthai_id = new int?(trangthai_id);
          yeu_cau.nguoidung_c3_id = this.User.Identity.Name;
          yeu_cau.noidung_c3_xuly = noidung_c3_xuly;
          yeu_cau.tgian_c3_xuly = new DateTime?(now);
          // For status CONG_DAN_PHAN_HOI, sl_baosai goes up by one (2 becomes 3) and tgian_baosai
          // is stamped; a null count stays null.
          if (trangthai_id == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.CONG_DAN_PHAN_HOI))
          {
            YeuCau yeuCau = yeu_cau;
            int? nullable = yeu_cau.sl_baosai;
            int? nullable1;
            if (!nullable.HasValue)
            {
              nullable = new int?();
              nullable1 = nullable;
            }
            else
              nullable1 = new int?(nullable.GetValueOrDefault() + 1);
            yeuCau.sl_baosai = nullable1;
            yeu_cau.tgian_baosai = new DateTime?(now);
          }

          // Choosing CHO_DUYET does not keep that status: the request moves to level 4 with status
          // MOI and donvi_c4_id 1, overwriting the trangthai_id set above.
          if (trangthai_id == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.CHO_DUYET))
          {
            yeu_cau.capdo_id = Constant.layCapDoYeuCauNullable(CAP_DO_YEU_CAU.CAP_4);
            yeu_cau.trangthai_id = Constant.layTrangThaiYeuCauNullable(TRANG_THAI_YEU_CAU.MOI);
            yeu_cau.donvi_c4_id = 1;
          }
          result = model.SaveChanges();
          // The log is given the requested trangthai_id, which after the level-4 move differs from
          // the stored status.
          if (result > 0)
            yeu_cau.yeuCauLogWhenUpdateStatus(model, trangthai_id, _UserName);
        }
        catch (Exception ex)
        {
          getLogger().Error(ex);
        }
      }
      return result;
    }
    
    [Authorize]
    public string AttachFile(string yeucau_id)
    {
      string presentFilename = string.Empty, errMes = string.Empty;
      // attachFile fills both out values. Only a result of 1 leads to storing them; any other
      // result returns presentFilename as attachFile left it.
      var res = this.attachFile(yeucau_id, out presentFilename, out errMes);
      if(res == 1)
      {
                try{
                    using (var context = new HotlineEntities()){
                            var yeuCau = YeuCau.Find(context,yeucau_id);
                            if (yeuCau == null)
                                return string.Empty;
                            // The first out value is stored as the file name and the second as its
                            // title. The returned name does not depend on whether this save
                            // succeeds.
                            yeuCau.c3_file_name = presentFilename;
                            yeuCau.c3_file_title = errMes;
                            var changeNumber = context.SaveChanges();
                            if(changeNumber > 0)
                                yeuCau.yeuCauLogWhenAttachFile(context,_UserName, (int)CAP_DO_YEU_CAU.CAP_3,errMes);
                            
                      }
                }
                catch (Exception ex)
                {
                   getLogger().Error(ex);
                }
      }
      return presentFilename;
    }
    
    [Authorize]
    public int DetachFile(string yeucau_id)
    {
      int result = 0;
      using (var context = new HotlineEntities())
      {
        try
        {

          var yeuCau = YeuCau.Find(context,yeucau_id);
          if (yeuCau == null)
            return 0;
          if (!UserCanHandle(yeuCau.donvi_c3_id, 3))
            return 0;
          // Both name and title are cleared to empty strings rather than null.
          yeuCau.c3_file_name = yeuCau.c3_file_title = string.Empty;
          result = context.SaveChanges();
          if(result > 0)
            yeuCau.yeuCauLogWhenDetachFile(context, _UserName, (int)CAP_DO_YEU_CAU.CAP_3);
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
