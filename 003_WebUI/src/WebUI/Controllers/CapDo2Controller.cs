/*
 * Serves the level-2 (C2) handling screen for requests (YeuCau). DanhSachXuly prepares a default
 * date range and filter metadata for the view, and GetDsPhanAnh returns the request list as JSON,
 * limited to what the current user may see. The other actions each change one request. Each opens
 * its own HotlineEntities context, loads the request by id and edits its fields. It then calls
 * SaveChanges and writes a log entry only when rows were saved. Exceptions are logged and turned
 * into 0 or an empty result, so a caller cannot tell a failure from a rejected or no-op call.
 */
using HotlineCore;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web.Mvc;
using WebUI.Models;
using WebUI.Models.Form;

namespace WebUI.Controllers
{
    public class CapDo2Controller : BaseCapDoController
    {
        [Authorize]
        public ActionResult DanhSachXuly()
        {
            DateTime date = DateTime.Now;

            // The default range runs from four days before now to now, so five calendar days are
            // shown when both ends are inclusive.
            ViewBag.startDayString = date.AddDays(-4).ToString( SystemConfigs.DATE_FORMAT );
            ViewBag.endDayString = date.ToString( SystemConfigs.DATE_FORMAT );

            // Filter
            GeneralStatictis stc = GeneralStatictis.getDefault();
            // The filters at indexes 9 and 6 of the default set are switched off before
            // serialising, so the view renders them disabled.
            stc.filtersV2[9].Enabled = false;
            stc.filtersV2[6].Enabled = false;

            ViewBag.filters = JsonConvert.SerializeObject( stc.filtersV2 );
            ViewBag.filtersData = JsonConvert.SerializeObject( stc.filtersDataV2 );

            return View();
        }

        [Authorize]
        public ContentResult GetDsPhanAnh(string startDayString, string endDayString, int? donvi = -1, int? linhvuc = -1, int? loaiyc = -1,
            int? hinhthuc = -1, int? doituong = -1, int? kenhtn = -1, int? capdo = -1,
            int? trangthai = -1, int? ghiam = -1)
        {
            // Both date parses sit inside this try, so a badly formatted date string is logged and
            // answered with the empty response below.
            try
            {
                using( HotlineEntities _db = new HotlineEntities() )
                {
                    DateTime startDay = DateTime.ParseExact( startDayString, SystemConfigs.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture );
                    DateTime endDay = DateTime.ParseExact( endDayString, SystemConfigs.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture );

                    #region Parse Filter

                    // Model binding can produce null for an empty query value, and the -1 defaults
                    // then do not apply, so every null filter is normalised to SELECT_ALL_VALUE.
                    if( donvi == null ) donvi = SystemConfigs.SELECT_ALL_VALUE;
                    if( linhvuc == null ) linhvuc = SystemConfigs.SELECT_ALL_VALUE;
                    if( loaiyc == null ) loaiyc = SystemConfigs.SELECT_ALL_VALUE;
                    if( hinhthuc == null ) hinhthuc = SystemConfigs.SELECT_ALL_VALUE;
                    if( doituong == null ) doituong = SystemConfigs.SELECT_ALL_VALUE;
                    if( kenhtn == null ) kenhtn = SystemConfigs.SELECT_ALL_VALUE;
                    if( capdo == null ) capdo = SystemConfigs.SELECT_ALL_VALUE;
                    if( trangthai == null ) trangthai = SystemConfigs.SELECT_ALL_VALUE;
                    if( ghiam == null ) ghiam = SystemConfigs.SELECT_ALL_VALUE;

                    #endregion

                    // When there is no current user, the block is skipped and the empty JSON
                    // response is returned.
                    p_NguoiDung_Result _NguoiDungCurrent = this._User;

                    if( _NguoiDungCurrent != null )
                    {
                        // Users with role id 99, 98 or 10 see every row.
                        bool quyenAdmin = _NguoiDungCurrent.vaitro_id == 99 || _NguoiDungCurrent.vaitro_id == 98
                                        || _NguoiDungCurrent.vaitro_id == 10;

                        int DONVIID_HCC = SystemConfigs.DONVIID_HCC;
                        // The comparison with true is needed because lanhdao is nullable. A null
                        // flag counts as not a leader.
                        bool lanhDaoHCC = _NguoiDungCurrent.lanhdao == true && DONVIID_HCC == _NguoiDungCurrent.donvi_id;

                        // The stored procedure is always called with the C2 level. The Where then
                        // filters its rows in memory: a role-2 user sees only rows whose
                        // donvi_c2_id equals their own unit, for example unit 5 sees only
                        // donvi_c2_id 5, while admins and HCC leaders see everything.
                        return base.Content( JsonConvert.SerializeObject(
                            _db.p_YeuCau_DanhSach_NoSearchV1( startDay, endDay, loaiyc, Constant.layCapDoYeuCau( CAP_DO_YEU_CAU.C2 ), trangthai, donvi, SystemConfigs.SELECT_ALL_VALUE, SystemConfigs.SELECT_ALL_VALUE,
                              SystemConfigs.SELECT_ALL_VALUE, linhvuc, kenhtn, hinhthuc, doituong, ghiam )
                            .Where( m => ( ( _NguoiDungCurrent.donvi_id == m.donvi_c2_id ) && ( _NguoiDungCurrent.vaitro_id == 2 ) ) || quyenAdmin || lanhDaoHCC )
                              .ToList() ), "application/json" );
                    }
                }
            }
            catch( Exception ex )
            {
                getLogger().Error( ex );
            }

            // Reached on an exception or a missing user, so the client receives an empty body with
            // a JSON content type.
            return Content( string.Empty, "application/json" );
        }

        [Authorize]
        public int DaXem(string yeucau_id)
        {
            int _rs = 0;

            try
            {
                using( HotlineEntities _db = new HotlineEntities() )
                {
                    YeuCau _yeucau = _db.YeuCau.Find( yeucau_id );

                    if( _yeucau == null )
                    {
                        return 0;
                    }

                    // The request is marked seen only the first time. This needs c2_xem not
                    // already true, the request's unit equal to the user's unit, and the user's
                    // role id equal to the request's capdo_id, so a repeat call returns 0.
                    if( _yeucau.c2_xem != true
                        && _yeucau.donvi_id == _User.donvi_id
                        && _User.vaitro_id == _yeucau.capdo_id )
                    {
                        // YeuCau//Edit
                        _yeucau.c2_xem = true;
                        _yeucau.tgian_c2_xem = DateTime.Now;
                        // The viewer is recorded from the authenticated identity name.
                        _yeucau.nguoidung_c2_id = base.User.Identity.Name;

                        _rs = _db.SaveChanges();

                        if( _rs > 0 )
                        {
                            // The seen event is logged only after the save reports changed rows.
                            _yeucau.yeuCauLogWhenUpdateSeen( _db, _UserName );
                        }
                    }
                }
            }
            catch( Exception ex )
            {
                getLogger().Error( ex );
            }

            // Returns the number of saved rows, which is 0 for a missing request, an already-seen
            // request, a mismatch or an error.
            return _rs;
        }

        [Authorize]
        public int CapNhat(string yeucau_id, string noidung_c2_xuly, int trangthai_id)
        {
            int _rs = 0;
            DateTime now = DateTime.Now;

            using( HotlineEntities _db = new HotlineEntities() )
            {
                try
                {
                    YeuCau _yeucau = YeuCau.Find( _db, yeucau_id );

                    // Rejects a missing request, one with status 99, or one whose C2 unit the user
                    // cannot handle at level 2 according to UserCanHandle.
                    if( _yeucau == null || _yeucau.trangthai_id == 99 || !UserCanHandle( _yeucau.donvi_c2_id, 2 ) )
                    {
                        return 0;
                    }

                    // YeuCau//Edit
                    _yeucau.trangthai_id = trangthai_id;
                    _yeucau.nguoidung_c2_id = _UserName;
                    _yeucau.noidung_c2_xuly = noidung_c2_xuly;
                    _yeucau.tgian_c2_xuly = now;

                    // Forwarding to leadership increments sl_baosai, for example from 2 to 3. A
                    // null count stays null rather than becoming 1.
                    if( trangthai_id == Constant.layTrangThaiYeuCau( TRANG_THAI_YEU_CAU.CHUYEN_LANH_DAO ) )
                    {
                        _yeucau.sl_baosai = ( _yeucau.sl_baosai == null ? (int?)null : _yeucau.sl_baosai + 1 );
                        _yeucau.tgian_baosai = now;
                    }
                    else if( trangthai_id == Constant.layTrangThaiYeuCau( TRANG_THAI_YEU_CAU.CHUYEN_NGAN_NGAY ) )
                    {
                        // Moving to C3 overrides the status assigned above with MOI and hands the
                        // request to the same unit at level 3 by copying donvi_c2_id into
                        // donvi_c3_id.
                        _yeucau.capdo_id = Constant.layCapDoYeuCauNullable( CAP_DO_YEU_CAU.C3 );
                        _yeucau.trangthai_id = Constant.layTrangThaiYeuCauNullable( TRANG_THAI_YEU_CAU.MOI );
                        _yeucau.donvi_c3_id = _yeucau.donvi_c2_id;
                    }

                    _rs = _db.SaveChanges();

                    if( _rs > 0 )
                    {
                        // After a successful save, CoreEntMgr is notified for this request id. The
                        // log receives the requested trangthai_id, not any status overridden
                        // above.
                        CoreEntMgr.updateEntity( "RedirectCalls", "update.default", _yeucau.yeucau_id );
                        _yeucau.yeuCauLogWhenUpdateStatus( _db, trangthai_id, _UserName );
                    }

                }
                catch( Exception ex )
                {
                    getLogger().Error( ex );
                }
            }

            return _rs;
        }

        /// <summary>
        /// Accepts only POST.
        /// </summary>
        [HttpPost]
        public int ChuyenLaiDonVi(string yeucau_id, int donvi_id, string noidung_xuly_baosai)
        {
            int _rs = 0;
            using( HotlineEntities _db = new HotlineEntities() )
            {
                try
                {
                    p_NguoiDung_Result _NguoiDungCurrent = this._User;
                    YeuCau _yeucau = YeuCau.Find( _db, yeucau_id );

                    if( _yeucau == null || _NguoiDungCurrent == null )
                    {
                        return 0;
                    }

                    // Only requests in XU_LY status can be sent back. If trangthai_id is null,
                    // .Value throws and the catch returns 0.
                    if( _yeucau.trangthai_id.Value != Constant.layTrangThaiYeuCau( TRANG_THAI_YEU_CAU.XU_LY ) )
                    {
                        return 0;
                    }

                    // Requests with kenhtn_id 2 may be redirected only by users of unit 42.
                    if( _yeucau.kenhtn_id == 2 && _NguoiDungCurrent.donvi_id != 42 )
                    {
                        return 0;
                    }

                    _yeucau.noidung_xuly_baosai = noidung_xuly_baosai;

                    // YeuCau//Edit
                    _yeucau.donvi_id = _yeucau.donvi_c2_id = donvi_id;
                    // The request restarts as MOI under the new unit, which is written to both
                    // donvi_id and donvi_c2_id just above.
                    _yeucau.trangthai_id = Constant.layTrangThaiYeuCauNullable( TRANG_THAI_YEU_CAU.MOI );

                    _rs = _db.SaveChanges();

                    if( _rs > 0 )
                    {
                        _yeucau.yeuCauLogWhenUpdateDeparment( _db, _UserName );
                    }
                }
                catch( Exception ex )
                {
                    getLogger().Error( ex );
                }
            }

            return _rs;
        }

        public string AttachFile(string yeucau_id)
        {
            string _filePath = string.Empty;
            string _fileTitle = string.Empty;

            // attachFile stores the upload and returns 1 with the path and title. Only then is the
            // request updated.
            if( this.attachFile( yeucau_id, out _filePath, out _fileTitle ) == 1 )
            {
                try
                {
                    using( HotlineEntities _db = new HotlineEntities() )
                    {
                        YeuCau _yeucau = YeuCau.Find( _db, yeucau_id );

                        if( _yeucau == null )
                        {
                            // When the request does not exist, an empty string is returned
                            // although attachFile already reported success.
                            return string.Empty;
                        }

                        _yeucau.c2_file_name = _filePath;
                        _yeucau.c2_file_title = _fileTitle;

                        if( _db.SaveChanges() > 0 )
                        {
                            _yeucau.yeuCauLogWhenAttachFile( _db, _UserName, 2, _fileTitle );
                        }
                    }
                }
                catch( Exception ex )
                {
                    getLogger().Error( ex );
                }

            }

            // The path is returned whenever attachFile succeeded, even if saving the request
            // failed and was only logged.
            return _filePath;
        }

        [Authorize]
        public int DetachFile(string yeucau_id)
        {
            int _rs = 0;

            using( HotlineEntities _db = new HotlineEntities() )
            {
                try
                {
                    YeuCau _yeucau = YeuCau.Find( _db, yeucau_id );

                    if( _yeucau == null )
                    {
                        return 0;
                    }

                    // Both file fields are cleared to empty strings rather than null.
                    _yeucau.c2_file_name = _yeucau.c2_file_title = string.Empty;

                    _rs = _db.SaveChanges();

                    if( _rs > 0 )
                    {
                        // The detach is logged with level 2, matching the attach log above.
                        _yeucau.yeuCauLogWhenDetachFile( _db, _UserName, 2 );
                    }

                }
                catch( Exception ex )
                {
                    getLogger().Error( ex );
                }
            }

            // Returns the number of saved rows, which is 0 for a missing request or an error.
            return _rs;
        }
    }
}
