/*
 * Represents one request record and saves, finds and logs it through HotlineEntities. luuTiepnhan
 * is the path for a new request: it prepares the object with defaultValue, and may create or
 * update the caller's NguoiDan row by phone number. It then fills the routing fields from the
 * chosen status, may link a web request, and adds and saves the request. The logging methods pass
 * this instance's yeucau_id to stored procedures and return 1 or 0 instead of throwing. The V1
 * procedure takes an action code; the V2 one also takes a level and a message. Many name
 * properties return empty strings and discard assignments.
 */
using HotlineCore;
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Web;
using WebUI.Utils;

namespace WebUI.Models
{
    public class YeuCau
    {
        public long id { get; set; }
        public string yeucau_id { get; set; }
        public string yeucau_noidung { get; set; }
        public DateTime? tgian_tiepnhan { get; set; }
        public string nguoigoi_hoten { get; set; }
        public string nguoigoi_cmnd { get; set; }
        public string nguoigoi_sdt { get; set; }
        public string nguoigoi_diachi { get; set; }
        public int? nguoigoi_huyen_id { get; set; }
        public int? nguoigoi_phuong_id { get; set; }
        public string nguoigoi_email { get; set; }
        public string nguoigoi_nickname { get; set; }
        public string mangxh_id { get; set; }
        public int? loaiyc_id { get; set; }
        public int? linhvuc_id { get; set; }
        public int? doituong_id { get; set; }
        public int? kenhtn_id { get; set; }
        public int? hinhthuc_id { get; set; }
        public int? capdo_id { get; set; }
        public int? donvi_id { get; set; }
        public int? trangthai_id { get; set; }

        /* LÂN LẦN CĂN GỌI LẠI ĐẾN (BÁO SAI) */
        public int? sl_baosai { get; set; }
        public DateTime? tgian_baosai { get; set; }
        public string noidung_xuly_baosai { get; set; }
        public DateTime? tgian_xuly_baosai { get; set; }

        // TỔNG ĐÀI VIÊN GỌI KIỂM
        public Nullable<bool> dagoikiem { set; get; }
        public Nullable<System.DateTime> tgian_goikiem { set; get; }

        /* BỘ PHẬN TIẾP NHẬN */
        public string nguoidung_id_created { get; set; }

        /* LÂN 1 */
        public Nullable<int> donvi_c1_id { get; set; }
        public string nguoidung_c1_id { get; set; }
        public string noidung_c1_xuly { get; set; }
        public string c1_file_name { get; set; }
        public string c1_file_title { get; set; }
        /// <summary>
        /// Unlike the other levels' times this is not nullable. luuTiepnhan sets it to the same
        /// instant as tgian_tiepnhan, and an instance not built there holds DateTime.MinValue.
        /// </summary>
        public System.DateTime tgian_c1_xuly { get; set; }
        /// <summary>
        /// Always returns an empty string; the private setter discards values, so no name is stored
        /// here.
        /// </summary>
        public string nguoidung_c1_ten { get { return string.Empty; } private set { } }

        /* LÂN 2 */
        public Nullable<int> donvi_c2_id { get; set; }
        public string nguoidung_c2_id { get; set; }
        public Nullable<bool> c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xem { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_tu { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly_den { get; set; }
        /// <summary>
        /// Derived level-3 deadline: the level-2 deadline plus SystemConfigs.LEVEL_3_DURATION_HOUR
        /// hours, recomputed on each read. It is null whenever tgian_c2_xuly_den is null, for
        /// example a request saved by luuTiepnhan with any status other than CHUYEN_XU_LY.
        /// </summary>
        public Nullable<System.DateTime> tgian_c3_xuly_den
        {
            get
            {
                if (tgian_c2_xuly_den != null)
                {
                    return this.tgian_c2_xuly_den.Value.AddHours(SystemConfigs.LEVEL_3_DURATION_HOUR);
                }
                return null;
            }
        }
        public string noidung_c2_xuly { get; set; }
        public string c2_file_name { get; set; }
        public string c2_file_title { get; set; }
        public Nullable<System.DateTime> tgian_c2_xuly { get; set; }
        public string nguoidung_c2_ten { get { return string.Empty; } private set { } }

        /* LÂN 3 */
        public Nullable<int> donvi_c3_id { get; set; }
        public string nguoidung_c3_id { get; set; }
        public Nullable<bool> c3_xem { get; set; }
        public Nullable<System.DateTime> tgian_c3_xem { get; set; }
        public string noidung_c3_xuly { get; set; }
        public string c3_file_name { get; set; }
        public string c3_file_title { get; set; }
        public Nullable<System.DateTime> tgian_c3_xuly { get; set; }
        public string nguoidung_c3_ten { get { return string.Empty; } private set { } }

        /* LÂN 4 */
        public Nullable<int> donvi_c4_id { get; set; }
        public string nguoidung_c4_id { get; set; }
        public Nullable<bool> c4_xem { get; set; }
        public Nullable<System.DateTime> tgian_c4_xem { get; set; }
        public string noidung_c4_xuly { get; set; }
        public Nullable<System.DateTime> tgian_c4_xuly { get; set; }
        public string nguoidung_c4_ten { get { return string.Empty; } private set { } }

        public Nullable<int> phanloaitthc_id { get; set; }
        public Nullable<int> xetduyet_id { get; set; }

        /* [GEN_IPCC] */
        public Nullable<int> ipcc_lineno { get; set; }
        public string ipcc_device { get; set; }

        // Bo sung KQTL
        public string kqtl { get; set; }
        public Nullable<System.DateTime> kqtl_tgian { get; set; }
        /// <summary>
        /// Like the level name properties, each of these reads as an empty string and ignores
        /// assignment.
        /// </summary>
        public string trangthai_ten { get { return string.Empty; } private set {} }
        public string huyen_ten { get { return string.Empty; } private set { } }
        public string phuong_ten { get { return string.Empty; } private set { } }
        public string donvi_dangxuly_ten { get { return string.Empty; } private set { } }
        public string donvi_c1_ten { get { return string.Empty; } private set { } }
        public string donvi_c2_ten { get { return string.Empty; } private set { } }
        public string donvi_c3_ten { get { return string.Empty; } private set { } }
        public string donvi_c4_ten { get { return string.Empty; } private set { } }

        /// <summary>
        /// Always reads false, and assignments are discarded.
        /// </summary>
        public bool ton_tai_ghi_am { get { return false; } set { } }
        /// <summary>
        /// Looks up by the yeucau_id code, not the numeric id. It returns null when no row matches,
        /// and SingleOrDefault throws if more than one row shares the code.
        /// </summary>
        public static YeuCau Find(HotlineEntities entities, string yeucau_id)
        {
            return entities.YeuCau.Where(x => x.yeucau_id == yeucau_id).SingleOrDefault();
        }
        /// <summary>
        /// Resets an instance to empty texts, unseen flags and a zero redial count, and generates a
        /// fresh yeucau_id. luuTiepnhan calls this and then replaces that id with its own.
        /// </summary>
        public void defaultValue()
        {
            /* C1 */
            this.c1_file_name = c1_file_title = string.Empty;

            /* C2 */
            this.c2_xem = false;
            this.c2_file_name = c2_file_title = string.Empty;

            /* C3 */
            this.c3_xem = false;
            this.c3_file_name = c3_file_title = string.Empty;

            /* C4 */
            this.c4_xem = false;

            this.nguoigoi_diachi = this.nguoigoi_email = this.nguoigoi_hoten = this.nguoigoi_nickname = this.nguoigoi_sdt = this.nguoigoi_cmnd = string.Empty;

            // The chain below depends on this line running first. noidung_xuly_baosai becomes
            // empty, then each level copies the value set just before it: c4 from baosai, c3 from
            // c4, c2 from c3, c1 from c2. All four handling texts end as string.Empty, and
            // swapping any two of those lines would leave a level null.
            this.noidung_xuly_baosai = this.yeucau_noidung = string.Empty;

            this.noidung_c4_xuly = noidung_xuly_baosai;
            this.noidung_c3_xuly = noidung_c4_xuly;
            this.noidung_c2_xuly = noidung_c3_xuly;
            this.noidung_c1_xuly = noidung_c2_xuly;


            /* REDIAL */
            this.sl_baosai = 0;

            // The id is the first five characters of a new GUID (all hex digits, since the first
            // GUID group has eight), upper-cased, followed by the current day, month and two-digit
            // year. That makes 11 characters, for example "A1B2C" plus six date digits.
            yeucau_id = Guid.NewGuid().ToString().Substring(0, 5).ToUpper() + DateTime.Now.ToString("ddMMyy"); ;
        }

        /// <summary>
        /// Builds and saves a new request from reception input and returns it. Up to three separate
        /// SaveChanges calls run: caller record, web request and the request itself. Each commits
        /// on its own, and database exceptions other than the caller-record save reach the caller.
        /// </summary>
        public static YeuCau luuTiepnhan(
            long user_account_uid, 
            string user_account_id, 
            long user_donvi_id, 
            HotlineEntities database,
            string yeucau_noidung, 
            string hoten, string cmnd, string sdt, string diachi, int? huyen_id, int? phuong_id, 
            string email, string nickname, string mangxh_id, 
            int? loaiyc_id, int? linhvuc_id, int? doithuong_id, int? hinhthuc_id,  int trangthai_id, string noidung_c1_xuly, int? yeucau_donvi_id, int? RequestIdByWeb,
            int? loai_tthc,
            bool Business = false,
            int ipcc_lineno = -1, string ipcc_deviceid = "")
        {
            // One timestamp for the whole call, so the date part of yeucau_id, tgian_tiepnhan,
            // tgian_c1_xuly and tgian_c2_xuly_tu all agree.
            DateTime DateNow = DateTime.Now;
            try
            {
                // Same format as defaultValue but built from DateNow; it overwrites the id
                // defaultValue generated.
                string yeucau_id = Guid.NewGuid().ToString().Substring(0, 5).ToUpper() + DateNow.ToString("ddMMyy");
                var item = new YeuCau();
                item.defaultValue();
                item.yeucau_id = yeucau_id;

                // The caller record is keyed by the trimmed phone number, and without a phone no
                // NguoiDan row is touched. SingleOrDefault throws if two rows share the number.
                if (!String.IsNullOrEmpty(sdt))
                {
                    sdt = sdt.Trim();
                    NguoiDan nguoidan = database.NguoiDan.Where(x => x.nguoidan_sdt == sdt).SingleOrDefault();
                    if (nguoidan == null)
                    {
                        nguoidan = new NguoiDan();
                        nguoidan.nguoidan_sdt = sdt;
                    }
                    if (!String.IsNullOrEmpty(hoten))
                    {
                        // Trims and title-cases the name under the current culture, so "ab cd"
                        // becomes "Ab Cd". Because hoten itself is reassigned, item.nguoigoi_hoten
                        // below gets this form too, but only when a phone number was given.
                        hoten = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(hoten.Trim());
                        nguoidan.nguoidan_hoten = hoten;
                        // Stores a copy with diacritics normalized by StringUtils alongside the
                        // display name.
                        nguoidan.nguoidan_hoten_ascii = StringUtils.normalizeDiacriticalCharacters(nguoidan.nguoidan_hoten);
                    }
                    // Missing optional fields become empty strings on the caller record, while the
                    // matching request fields below keep whatever was passed, including null.
                    nguoidan.nguoidan_cmnd = !String.IsNullOrEmpty(cmnd) ? cmnd : "";
                    nguoidan.nguoidan_nickname = !String.IsNullOrEmpty(nickname) ? nickname : "";
                    nguoidan.nguoidan_diachi = !String.IsNullOrEmpty(diachi) ? diachi : "";
                    nguoidan.nguoidan_email = !String.IsNullOrEmpty(email) ? email : "";
                    // District and ward are only overwritten when supplied, so an existing record
                    // otherwise keeps its earlier values.
                    if (huyen_id.HasValue)
                    {
                        nguoidan.huyen_id = huyen_id;
                    }
                    if (phuong_id.HasValue)
                    {
                        nguoidan.quan_id = phuong_id;
                    }
                    // An exception while saving the caller record is caught and dropped, so the
                    // request is still created.
                    try
                    {
                        database.NguoiDan.Update(nguoidan);
                        database.SaveChanges();
                    }
                    catch (Exception)
                    {
                    }
                }

                // Removes Environment.NewLine sequences so the text is stored on one line, and
                // null becomes an empty string. A line break in a different convention than
                // Environment.NewLine is kept.
                if (yeucau_noidung == null)
                { item.yeucau_noidung = string.Empty; }
                else { item.yeucau_noidung = yeucau_noidung.Replace(Environment.NewLine, string.Empty); }

                if(diachi == null)
                {
                    item.nguoigoi_diachi = string.Empty;
                }
                else
                {
                    item.nguoigoi_diachi = diachi.Replace(Environment.NewLine, string.Empty);
                }

                // When the caller passes no phone-line values, the defaults -1 and an empty string
                // are stored.
                item.ipcc_lineno = ipcc_lineno;
                item.ipcc_device = ipcc_deviceid;
                // These overwrite the empty strings from defaultValue with the raw arguments, so a
                // null argument stores null.
                item.nguoigoi_hoten = hoten;
                item.nguoigoi_sdt = sdt;
                item.nguoigoi_email = email;
                item.nguoigoi_cmnd = cmnd;
                item.nguoigoi_nickname = nickname;
                item.nguoigoi_huyen_id = huyen_id;
                item.nguoigoi_phuong_id = phuong_id;
                item.mangxh_id = mangxh_id;
                item.loaiyc_id = loaiyc_id;
                item.linhvuc_id = linhvuc_id;
                item.doituong_id = doithuong_id;
                item.hinhthuc_id = hinhthuc_id;
                item.trangthai_id = trangthai_id;
                item.donvi_id = yeucau_donvi_id;

                /* TIEP NHAN  */
                item.nguoidung_c1_id = item.nguoidung_id_created = user_account_id;
                item.noidung_c1_xuly = noidung_c1_xuly;
                item.tgian_tiepnhan = item.tgian_c1_xuly = DateNow;
                item.phanloaitthc_id = loai_tthc;
                // Every request saved here gets channel id 1 and the level-1 unit resolved from
                // DON_VI_MAC_DINH.TRUNG_TAM_THONG_TIN, whatever the user's own unit.
                item.kenhtn_id = 1;
                item.donvi_c1_id = Constant.layDonViNullable(DON_VI_MAC_DINH.TRUNG_TAM_THONG_TIN);

                // Status KHONG_XU_LY gives level C2. Any other status, including CHUYEN_XU_LY,
                // gives level C3.
                if (trangthai_id == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.KHONG_XU_LY))
                {
                    item.capdo_id = Constant.layCapDoYeuCauNullable(CAP_DO_YEU_CAU.C2);
                }
                else
                {
                    item.capdo_id = Constant.layCapDoYeuCauNullable(CAP_DO_YEU_CAU.C3);
                }

                // neu chuyen don vi xu ly
                if (trangthai_id == Constant.layTrangThaiYeuCau(TRANG_THAI_YEU_CAU.CHUYEN_XU_LY))
                {
                    // Nếu luồng chuyển cấp 2 trong web -> lưu các thông tin chuyển cấp 
                    item.donvi_c2_id = yeucau_donvi_id;
                    // For CHUYEN_XU_LY the level-2 window opens now and closes at the deadline
                    // DateUtils.LayThoiGianKetThucXuLy computes from it; that deadline also feeds
                    // tgian_c3_xuly_den. Other statuses leave donvi_c2_id and both window times
                    // null.
                    item.tgian_c2_xuly_tu = DateNow;
                    item.tgian_c2_xuly_den = DateUtils.LayThoiGianKetThucXuLy(item.tgian_c2_xuly_tu.Value);
                }

                // A positive RequestIdByWeb links the originating web request: it takes
                // trangthai_id and the new yeucau_id. Single throws when no web request has that
                // id, which stops the call before the request is added. The web row is saved here,
                // ahead of the request itself.
                if (RequestIdByWeb != null && RequestIdByWeb.Value > 0)
                {
                    var webRequest = database.YeuCauWeb.Where(x => x.id == RequestIdByWeb.Value).Single();
                    webRequest.trangthai_id = trangthai_id;
                    webRequest.yeucau_id = item.yeucau_id;
                    database.SaveChanges();
                }

                // The request is added and saved only after all fields and links are set, and the
                // same instance is returned.
                database.YeuCau.Add(item);
                database.SaveChanges();

                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /**
         * Luu su  kien khi cap nhat trang thai
         */
        internal void yeuCauLogWhenUpdateKQTL(HotlineEntities db, string yeucau_id, string nguoidung_id, string kqtl, DateTime kqtl_tgian)
        {
            try
            {
                // Logs a KQTL entry with action code 60 for the yeucau_id argument, not this
                // instance's field. Any exception is swallowed, and the caller gets no result
                // either way.
                db.p_YeuCau_Log_KQTL(yeucau_id, 60, nguoidung_id, kqtl, kqtl_tgian);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the new status to a log action: DANG_XU_LY to DA_TIEP_NHAN_C2, KHONG_XU_LY_C3 to
        /// DA_TIEP_NHAN_C3, KHONG_XU_LY to DA_TIEP_NHAN_K2_KX, DONG_YEU_CAU to DA_TIEP_NHAN_K2_DX,
        /// DUYET to DA_TIEP_NHAN_C3_D, and anything else to SUA_YEU_CAU. It returns 1 when the
        /// procedure call completes and 0 when it throws.
        /// </summary>
        public int yeuCauLogWhenUpdateStatus(HotlineEntities db, int trangThaiYeuCau, string nguoiDungId)
        {
            try
            {
                if (trangThaiYeuCau == (int)TRANG_THAI_YEU_CAU.DANG_XU_LY)
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.DA_TIEP_NHAN_C2, nguoiDungId);
                }
                else if (trangThaiYeuCau == (int)TRANG_THAI_YEU_CAU.KHONG_XU_LY_C3)
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.DA_TIEP_NHAN_C3, nguoiDungId);
                }
                else if (trangThaiYeuCau == (int)TRANG_THAI_YEU_CAU.KHONG_XU_LY)
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.DA_TIEP_NHAN_K2_KX, nguoiDungId);
                }
                else if (trangThaiYeuCau == (int)TRANG_THAI_YEU_CAU.DONG_YEU_CAU)
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.DA_TIEP_NHAN_K2_DX, nguoiDungId);
                }
                else if (trangThaiYeuCau == (int)TRANG_THAI_YEU_CAU.DUYET)
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.DA_TIEP_NHAN_C3_D, nguoiDungId);
                }
                else
                {
                    db.p_YeuCau_LogV1(this.yeucau_id, (int)YEU_CAU_LOG_ACTION.SUA_YEU_CAU, nguoiDungId);
                }
            }
            catch (Exception)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Shared by the single-action log methods below. It returns 1 on success and 0 on any
        /// exception, and uses this instance's yeucau_id.
        /// </summary>
        private int yeuCauLog(HotlineEntities db, YEU_CAU_LOG_ACTION action, string nguoiDungId)
        {
            try
            {
                db.p_YeuCau_LogV1(yeucau_id, (int)action, nguoiDungId);
            }
            catch
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Like yeuCauLog, but also passes the level and a free-text message to the V2 procedure.
        /// </summary>
        private int yeuCauLogV2(HotlineEntities db, YEU_CAU_LOG_ACTION action, string nguoiDungId, int capdo, string msg)
        {
            try
            {
                db.p_YeuCau_LogV2(yeucau_id, (int)action, nguoiDungId, capdo, msg);
            }
            catch
            {
                return 0;
            }
            return 1;
        }

        public int yeuCauLogWhenUpdateDeparment(HotlineEntities db, string nguoiDungId)
        {
            return yeuCauLog(db, YEU_CAU_LOG_ACTION.DOI_DON_VI_XU_LY, nguoiDungId);
        }

        public int yeuCauLogWhenUpdateSeen(HotlineEntities db, string nguoiDungId)
        {
            return yeuCauLog(db, YEU_CAU_LOG_ACTION.DA_XEM_YEU_CAU, nguoiDungId);
        }

        public int yeuCauLogWhenUpdateInfor(HotlineEntities db, string nguoiDungId)
        {
            return yeuCauLog(db, YEU_CAU_LOG_ACTION.SUA_YEU_CAU, nguoiDungId);
        }
        public int yeuCauLogWhenAttachFile(HotlineEntities db, string nguoiDungId, int capdo, string fileName)
        {
            // The message carries a leading space, so fileName "a.pdf" logs " file: a.pdf".
            return yeuCauLogV2(db, YEU_CAU_LOG_ACTION.TAO_FILE, nguoiDungId, capdo, " file: " + fileName);
        }
        public int yeuCauLogWhenDetachFile(HotlineEntities db, string nguoiDungId, int capdo)
        {
            // Logs the detachment with an empty message.
            return yeuCauLogV2(db, YEU_CAU_LOG_ACTION.DETACHED_FILE, nguoiDungId, capdo, "");
        }
        public int yeuCauLogWhenCreating(HotlineEntities db, string nguoiDungId)
        {
            return yeuCauLog(db, YEU_CAU_LOG_ACTION.TAO_YC, nguoiDungId);
        }
        public int yeuCauLogWhenDeleting(HotlineEntities db, string nguoiDungId)
        {
            return yeuCauLog(db, YEU_CAU_LOG_ACTION.XOA_YEU_CAU, nguoiDungId);
        }
        /// <summary>
        /// Writes the same DETACHED_FILE entry with an empty message as yeuCauLogWhenDetachFile,
        /// keyed by this instance's yeucau_id.
        /// </summary>
        internal int yeuCauLogWhenDeleteDocument(HotlineEntities db, string nguoiDungId, int capdo, string yeucau_id, int docid)
        {
            return yeuCauLogV2(db, YEU_CAU_LOG_ACTION.DETACHED_FILE, nguoiDungId, capdo, "");
        }
    }
}
