/*
 * Works on YeuCau records, and each method opens its own HotlineEntities context and disposes it
 * before returning. Create stores the caller's IPCC line and device, saves the request through
 * YeuCau.luuTiepnhan and then logs it. Update and CapNhatKQTL overwrite stored fields and write a
 * log entry only after SaveChanges reports changes. The list methods parse date strings, turn null
 * filters into SystemConfigs.SELECT_ALL_VALUE and call stored procedures, running them with ToList
 * while the context is still open.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using WebUI.Models;
using WebUI.Utils;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class PhanAnhService : BaseService
    {
        /// <summary>
        /// Everything runs inside one context in this order: user device update, device mapping,
        /// request creation, optional SMS, creation log. When luuTiepnhan returns null, that null
        /// is returned and neither the SMS nor the log is attempted.
        /// </summary>
        public YeuCau Create(
            long UserId, 
            string UserName,
            long DivisionId,
            string noiDung, 
            
            string HoTen, 
            string CMND, 
            string soDienThoai, 
            string diaChi, 
            int? huyenID, 
            int? phuongID, 
            string email, 
            string nickName, 
            
            string mangXHId, 
            int? loaiYCId, 
            int? linhVucId, 
            int? doiTuongId, 
            int? hinhThucId, 
            int trangThaiId, 
            string noiDungXuLy, 

            int? donviId, 
            int? webId = 0, 
            int? ThuTucHanhChinh = 0,
            bool BanHanhDongDN = false, 
            int ipcc_lineno = -1, 
            string ipcc_deviceid = "")
        {
            YeuCau newYeuCau = null;
            using (HotlineEntities context = new HotlineEntities())
            {
                // Any positive webId replaces whatever hinhThucId the caller passed with 5; a null
                // or 0 webId keeps it.
                if (webId.HasValue && webId.Value > 0)
                    hinhThucId = 5;

                // Single throws unless exactly one NguoiDung row has this Id, so an unknown UserId
                // stops the call before anything is saved.
                var user = context.NguoiDung.Where(x => x.Id == UserId).Single();
                user.ipcc_lineno = ipcc_lineno;
                user.ipcc_deviceid = ipcc_deviceid;
                // The user update and the mapping row below are each committed at once, before
                // luuTiepnhan runs, so they stay saved whatever that call does.
                context.SaveChanges();

                // tiếp nhận đã nhớ dung máy ở bước chọn line -> device -> giờ lưu mapping line - device
                IPCCUserDevices ipccUserDevices = new IPCCUserDevices();
                ipccUserDevices.deviceId = ipcc_deviceid;
                ipccUserDevices.lineno = ipcc_lineno;
                ipccUserDevices.userid = (int)user.Id;
                // Each call adds a new mapping row stamped with the current local time; earlier
                // rows for the same user are left in place.
                ipccUserDevices.settime = DateTime.Now;
                context.IPCCUserDevices.Add(ipccUserDevices);
                context.SaveChanges();


                // Receives the same context, so it works against the already-saved user row; the
                // ipcc values are passed again along with the request data.
                newYeuCau = YeuCau.luuTiepnhan(
                   UserId,
                   UserName,
                   DivisionId,
                   context,
                   noiDung,
                   HoTen,
                   CMND,
                   soDienThoai,
                   diaChi,
                   huyenID,
                   phuongID,
                   email,
                   nickName,
                   mangXHId,
                   loaiYCId,
                   linhVucId,
                   doiTuongId,
                   hinhThucId,
                   trangThaiId,
                   noiDungXuLy,

                   donviId,
                   webId,
                   ThuTucHanhChinh,
                   BanHanhDongDN,
                   ipcc_lineno, 
                   ipcc_deviceid
                );

                if (newYeuCau != null)
                {
                    // An SMS goes to the citizen only for requests created with trangthai_id 1;
                    // requests in other states get only the creation log.
                    if (newYeuCau.trangthai_id == 1)
                    {
                        ServiceCenter.Ins.send_sms_citizen(
                            context,
                            newYeuCau,
                            1);
                    }//end if
                    newYeuCau.yeuCauLogWhenCreating(context, UserName);
                }
            }
            return newYeuCau;
        }
        /// <summary>
        /// Both the request code and the caller's phone number must match. Returns null when no row
        /// matches, and SingleOrDefault throws when more than one does.
        /// </summary>
        internal YeuCau getPhanAnh(string sdt, string code)
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                var query = context.YeuCau.Where(x => x.yeucau_id == code
                                    && x.nguoigoi_sdt == sdt).SingleOrDefault();
                return query;
            }
        }
        /// <summary>
        /// The int parameter named context is a flag, not a database context: the value 1 also
        /// stamps the c1 handler, its content and the time. Returns 0 when the request is not
        /// found, otherwise the count from SaveChanges.
        /// </summary>
        public int Update(
            int context,
            string nguoiDungId,

            string yeuCauId,
            string noiDung,
            string hoTen,
            string CMND,
            string soDienThoai,
            string diaChi,
            string email,
            string nickName,
            string mangxhId,
            int? loaiYCId,
            int? linhVucId,
            int? doiTuongId,
            int? donvi_id,
            int? hinhThucId,
            string noiDungXuLy,

            bool? dagoikiem,
            bool? thuTucHanhChinh
        )
        {
            int iReturn = 0;
            using (HotlineEntities entities = new HotlineEntities())
            {
                YeuCau yeuCau = YeuCau.Find(entities, yeuCauId);
                if (yeuCau == null)
                    return 0;

                // Every field is overwritten with its argument, nulls included, so callers must
                // pass the full current record rather than only the fields that changed.
                yeuCau.yeucau_noidung = noiDung;
                yeuCau.nguoigoi_hoten = hoTen;
                yeuCau.nguoigoi_sdt = soDienThoai;
                yeuCau.nguoigoi_email = email;
                yeuCau.nguoigoi_cmnd = CMND;
                yeuCau.nguoigoi_nickname = nickName;
                yeuCau.nguoigoi_diachi = diaChi;
                yeuCau.mangxh_id = mangxhId;
                yeuCau.loaiyc_id = loaiYCId;
                yeuCau.donvi_id = donvi_id;
                yeuCau.linhvuc_id = linhVucId;
                yeuCau.doituong_id = doiTuongId;
                yeuCau.hinhthuc_id = hinhThucId;

                // A null flag counts as false; thuTucHanhChinh becomes phanloaitthc_id 1 when true
                // and 0 when false or null.
                yeuCau.dagoikiem = dagoikiem.HasValue && dagoikiem.Value;
                yeuCau.phanloaitthc_id = thuTucHanhChinh.HasValue && thuTucHanhChinh.Value ? 1 : 0;

                //c1 edit enteredrequets
                if (context == 1) //here is when c1 take any action
                {
                    yeuCau.nguoidung_c1_id = nguoiDungId;
                    yeuCau.noidung_c1_xuly = noiDungXuLy;
                    yeuCau.tgian_c1_xuly = DateTime.Now;
                }

                iReturn = entities.SaveChanges();

                // When the arguments equal the stored values and context is not 1, SaveChanges can
                // report 0 and no update log is written.
                if (iReturn > 0)
                {
                    yeuCau.yeuCauLogWhenUpdateInfor(entities, nguoiDungId);
                }
            }
            return iReturn;
        }

        /// <summary>
        /// Returns 0 when the request is missing or nothing was saved, 1 when kqtl was null, empty
        /// or whitespace before, and 2 when an existing value was replaced. Example: a stored kqtl
        /// of "  " with a new value "ok" returns 1.
        /// </summary>
        internal int CapNhatKQTL(string yeucau_id, string nguoidung_id, string kqtl)
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                YeuCau yeuCau = YeuCau.Find(context, yeucau_id);
                if (yeuCau == null)
                    return 0;

                bool Isnew = false;
                // Whether this is a first entry has to be decided here, before kqtl is overwritten
                // below.
                if(string.IsNullOrEmpty(yeuCau.kqtl) || yeuCau.kqtl.Trim().Length == 0)
                {
                    Isnew = true;
                }
                yeuCau.kqtl = kqtl;
                yeuCau.kqtl_tgian = DateTime.Now;
                int iRet = context.SaveChanges();

                if (iRet > 0)
                {
                    // The cast cannot fail because kqtl_tgian was set just above.
                    yeuCau.yeuCauLogWhenUpdateKQTL(
                        context, 
                        yeucau_id, 
                        nguoidung_id, 
                        kqtl, 
                        (DateTime)yeuCau.kqtl_tgian);
                    if(Isnew)
                        return 1;
                    else
                        return 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// Danh sách phản ánh được lọc theo nhu cầu
        /// </summary>
        private List<p_YeuCau_DanhSachV7_Result> _GetDanhSachPhanAnh(
            p_NguoiDung_Result user,
            DateTime startDay, DateTime endDay, string keyWord,
            int? donvi = -1,
            int? linhvuc = -1,
            int? loaiyc = -1,
            int? hinhthuc = -1,
            int? doituong = -1,
            int? kenhtn = -1,
            int? capdo = -1,
            int? trangthai = -1,
            int? ghiam = -1,
            int? tthc = -1
        )
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                // Filters passed as null become SELECT_ALL_VALUE; filters the caller leaves out
                // arrive as their -1 defaults instead.
                if (!donvi.HasValue)
                    donvi = SystemConfigs.SELECT_ALL_VALUE;
                if (!linhvuc.HasValue)
                    linhvuc = SystemConfigs.SELECT_ALL_VALUE;
                if (!loaiyc.HasValue)
                    loaiyc = SystemConfigs.SELECT_ALL_VALUE;
                if (!hinhthuc.HasValue)
                    hinhthuc = SystemConfigs.SELECT_ALL_VALUE;
                if (!doituong.HasValue)
                    doituong = SystemConfigs.SELECT_ALL_VALUE;
                if (!kenhtn.HasValue)
                    kenhtn = SystemConfigs.SELECT_ALL_VALUE;
                if (!capdo.HasValue)
                    capdo = SystemConfigs.SELECT_ALL_VALUE;
                if (!trangthai.HasValue)
                    trangthai = SystemConfigs.SELECT_ALL_VALUE;
                if (!ghiam.HasValue)
                    ghiam = SystemConfigs.SELECT_ALL_VALUE;
                if (!tthc.HasValue)
                    tthc = SystemConfigs.SELECT_ALL_VALUE;

                /*
                 * nếu là c1 ốp đơn vị vào đơn vị của người login
                 * nếu là chỉ đạo thì giữ nguyên
                 */
                bool bIsAdminRole = false;
                // Managers found by CoreRules.isHccManager, users with an admin role, and
                // vaitro_id 1 or 5 may list every unit; all other users are scoped below.
                bool IsChiDaoTiepNhan = CoreRules.isHccManager(user.lanhdao, user.donvi_id);
                bool IsAdmin = CoreRules.isUserHasAdminRole(user.vaitro_id);

                if (IsChiDaoTiepNhan || IsAdmin)
                {
                    bIsAdminRole = true;
                }
                else if (user.vaitro_id == 1)
                {
                    bIsAdminRole = true;
                }
                else if (user.vaitro_id == 5)
                {
                    bIsAdminRole = true;
                }

                // For other users only the select-all unit is replaced by their own donvi_id; a
                // unit the caller chose explicitly is passed through unchanged.
                if (!bIsAdminRole)
                {
                    if (donvi == SystemConfigs.SELECT_ALL_VALUE)
                    {
                        donvi = user.donvi_id;
                    }
                }

                // A null keyword stays null; otherwise surrounding spaces are removed before it
                // reaches the procedure.
                if (keyWord != null)
                    keyWord = keyWord.Trim();
                    
                // Arguments are positional and must keep the procedure's parameter order; the last
                // three are always SELECT_ALL_VALUE. ToList runs the query before the context is
                // disposed.
                var query = context.p_YeuCau_DanhSachV7(
                    startDay,
                    endDay,
                    keyWord,
                    donvi,
                    linhvuc,
                    loaiyc,
                    hinhthuc,
                    doituong,
                    kenhtn,
                    capdo,
                    trangthai,
                    ghiam,
                    tthc,
                    SystemConfigs.SELECT_ALL_VALUE,
                    SystemConfigs.SELECT_ALL_VALUE,
                    SystemConfigs.SELECT_ALL_VALUE).ToList();

                return query;
            }
        }
      
        /// <summary>
        /// Unlike the V7 listing, this applies no keyword and no unit scoping based on the user; it
        /// only fills null conditions with SELECT_ALL_VALUE.
        /// </summary>
        private List<p_YeuCau_DanhSach_NoSearchV1_Result> _GetDanhSachPhanAnh_Full(
            DateTime startDay, DateTime endDay,
            int? condition0,
            int? condition1,
            int? condition2,
            int? condition3,
            int? condition4,
            int? condition5,
            int? condition6,
            int? condition7,
            int? condition8
        )
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                if (!condition0.HasValue)
                    condition0 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition1.HasValue)
                    condition1 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition2.HasValue)
                    condition2 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition3.HasValue)
                    condition3 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition4.HasValue)
                    condition4 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition5.HasValue)
                    condition5 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition6.HasValue)
                    condition6 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition7.HasValue)
                    condition7 = SystemConfigs.SELECT_ALL_VALUE;
                if (!condition8.HasValue)
                    condition8 = SystemConfigs.SELECT_ALL_VALUE;

                // The conditions are not passed in numeric order: 1, 6, 7, 2, then three fixed
                // SELECT_ALL_VALUE arguments, then 0, 5, 3, 4, 8. Moving a caller's value to
                // another condition index changes which procedure parameter it filters.
                var query = context.p_YeuCau_DanhSach_NoSearchV1(
                    startDay,
                    endDay,
                    condition1,
                    condition6,
                    condition7,
                    condition2,
                    SystemConfigs.SELECT_ALL_VALUE,
                    SystemConfigs.SELECT_ALL_VALUE,
                    SystemConfigs.SELECT_ALL_VALUE,
                    condition0,
                    condition5,
                    condition3,
                    condition4,
                    condition8).ToList();

                return query;
            }
        }

        /// <summary>
        /// Dates must match SystemConfigs.DATE_FORMAT exactly under the invariant culture, or
        /// ParseExact throws FormatException before any database call.
        /// </summary>
        public List<p_YeuCau_DanhSachV7_Result> getDanhSachPhanAnh(
            p_NguoiDung_Result nguoiDung,
            string startDayString, string endDayString, string keyWord, 
            int? donvi = -1,
            int? linhvuc = -1,
            int? loaiyc = -1,
            int? hinhthuc = -1,
            int? doituong = -1,
            int? kenhtn = -1,
            int? capdo = -1,
            int? trangthai = -1,
            int? ghiam = -1,
            int? tthc = -1
        )
        {
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            return _GetDanhSachPhanAnh(
                nguoiDung,
                startDay, endDay, keyWord,
                donvi, linhvuc, loaiyc, hinhthuc, doituong, kenhtn,
                capdo, trangthai, ghiam, tthc);
        }

        /// <summary>
        /// Uses the same exact date parsing as getDanhSachPhanAnh, then runs the unscoped full
        /// listing.
        /// </summary>
        public List<p_YeuCau_DanhSach_NoSearchV1_Result> getDanhSachPhanAnh_Full(
            string startDayString, string endDayString,
            int? condition0,
            int? condition1,
            int? condition2,
            int? condition3,
            int? condition4,
            int? condition5,
            int? condition6,
            int? condition7,
            int? condition8
        )
        {
            DateTime startDay = DateTime.ParseExact(startDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);
            DateTime endDay = DateTime.ParseExact(endDayString, SystemConfigs.DATE_FORMAT, CultureInfo.InvariantCulture);

            return _GetDanhSachPhanAnh_Full(
                startDay, endDay,
                condition0, condition1, condition2, condition3, condition4,
                condition5, condition6, condition7, condition8);
        }

        /// <summary>
        /// Returns the log rows of one request from P_YeuCau_Log_DanhSach, read with ToList before
        /// the context closes.
        /// </summary>
        public List<P_YeuCau_Log_DanhSach_Result> getPhanAnhLog(string yeuCauId)
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                var query = context.P_YeuCau_Log_DanhSach(yeuCauId).ToList();
                return query;
            }
        }

        /// <summary>
        /// Overloads the internal two-argument getPhanAnh: this one looks up by request id alone
        /// through p_YeuCauV1 and returns its first row, or null when there is none.
        /// </summary>
        public p_YeuCauV1_Result getPhanAnh(string yeuCauId)
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                var ret = context.p_YeuCauV1(yeuCauId).FirstOrDefault();
                return ret;
            }
        }
    }
}
