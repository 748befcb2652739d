/*
 * Reads and writes the hotline portal's tables with PostgreSQL-style SQL through HotlineDb, using
 * one connection string shared with the DataSource1022 it creates. The values after each SQL
 * string are passed in @p0, @p1… order. Most lists keep only rows in use, where su_dung is 1 or
 * null. The string-keyed methods addEntity, updateEntity and getEntityList accept only the cases
 * they name and throw ArgumentException for anything else. Redirected calls flow through the
 * class: addEntity inserts them, getListRedirectCalls lists those not yet handled, and
 * updateEntity marks them handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HotlineCore;

namespace FENSATRA.Core
{
    /// <summary>
    /// The portal's entity manager: site settings, units, fields, unit-field mapping, delete reasons,
    /// redirected calls and audio permissions, read and written with plain SQL on the hotline database.
    /// </summary>
    public class PA1022PortalCoreEntityManager
    {
        private readonly string connectionString;

        public PA1022PortalCoreEntityManager(string connectionString)
        {
            this.connectionString = connectionString;
            // Gets the same connection string, so both objects work on the same database.
            DS1022 = new DataSource1022(connectionString);
        }

        public DataSource1022 DS1022 { get; private set; }

        private List<Dictionary<string, object>> rows(string sql, params object[] args)
        {
            return HotlineDb.Rows(connectionString, sql, args);
        }

        private int exec(string sql, params object[] args)
        {
            return HotlineDb.Exec(connectionString, sql, args);
        }

        public string GetSiteInfo(string name)
        {
            // A missing setting returns "" instead of null.
            return (string)HotlineDb.Scalar(connectionString, "select si_value from dbo.site_info where si_name = @p0", name) ?? "";
        }

        /// <summary>Preferences of the SITE section are site_info rows.</summary>
        public string getStringFromPref(string section, string name)
        {
            // The section argument is not used; every name is looked up in site_info.
            return GetSiteInfo(name);
        }

        public void addEntity(string entity, params object[] values)
        {
            switch (entity)
            {
                case "DonVi":
                    // The values must follow the column order of the insert, here seven values
                    // from donvi_ten to su_dung.
                    exec("insert into dbo.donvi (donvi_ten, donvi_diachi, donvi_sdt, donvi_website, donvi_cha_id, capdo_id, su_dung) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", values);
                    break;
                case "DonVi_LinhVuc":
                    // A unit–field pair that already exists is ignored instead of raising an
                    // error.
                    exec("insert into dbo.donvi_linhvuc (donvi_id, linhvuc_id) values (@p0, @p1) on conflict do nothing", values);
                    break;
                case "RedirectCalls":
                    exec("insert into dbo.redirectcalls (yeucau_id, nguoigoi_sdt, donvi_id, ipcc_lineno, ipcc_deviceid) values (@p0, @p1, @p2, @p3, @p4)", values);
                    break;
                default:
                    throw new ArgumentException("Unknown entity " + entity);
            }
        }

        public void updateEntity(string entity, string action, string id)
        {
            // Only these two entity and action pairs are handled; any other pair throws.
            if (entity == "RedirectCalls" && action == "update.default")
                exec("update dbo.redirectcalls set da_xu_ly = true where yeucau_id = @p0", id);
            else if (entity == "YeuCau" && action == "update.task.da.thong.bao.ket.qua")
                exec("update dbo.yeucau set da_thong_bao_kq = true where yeucau_id = @p0", id);
            else
                throw new ArgumentException("Unknown update " + entity + " " + action);
        }

        public List<Dictionary<string, object>> getEntityList(string entity)
        {
            switch (entity)
            {
                // coalesce treats a null su_dung as in use.
                case "DonVi": return rows("select * from dbo.donvi where coalesce(su_dung, 1) = 1 order by donvi_ten");
                case "LinhVuc": return danhSachLinhVuc();
                default: throw new ArgumentException("Unknown entity " + entity);
            }
        }

        public void setUserAudioPermission(string nguoidungId, bool allowUpload, bool allowDownload)
        {
            // An upsert: one row per user, and a second call replaces both flags.
            exec("insert into dbo.audiopermission (nguoidung_id, allow_upload, allow_download) values (@p0, @p1, @p2) " +
                 "on conflict (nguoidung_id) do update set allow_upload = excluded.allow_upload, allow_download = excluded.allow_download",
                 nguoidungId, allowUpload, allowDownload);
        }

        public List<Dictionary<string, object>> listDeleteReasons()
        {
            // Group '1' of dbo.lydo is the delete reasons, and group '2' below is the reasons for
            // cancelling a processing step.
            return rows("select id, noidung from dbo.lydo where nhomid = '1' order by id");
        }

        public List<Dictionary<string, object>> getCancelProcessingStepReason()
        {
            return rows("select id, noidung from dbo.lydo where nhomid = '2' order by id");
        }

        /// <summary>Calls handed on to a unit's line that it has not taken yet.</summary>
        public List<Dictionary<string, object>> getListRedirectCalls(int donviId)
        {
            // A call drops out of this list once updateEntity("RedirectCalls", "update.default",
            // id) sets da_xu_ly.
            return rows("select * from dbo.redirectcalls where donvi_id = @p0 and not da_xu_ly order by id", donviId);
        }

        public List<Dictionary<string, object>> danhSachDonVi()
        {
            // The left joins keep units that have no parent or level. Unit id 9999 is left out.
            return rows("select d.*, c.donvi_ten as donvi_cha_ten, cd.capdo_ten from dbo.donvi d left join dbo.donvi c on c.donvi_id = d.donvi_cha_id " +
                        "left join dbo.capdo cd on cd.capdo_id = d.capdo_id where coalesce(d.su_dung, 1) = 1 and d.donvi_id <> 9999 order by d.donvi_ten");
        }

        public List<Dictionary<string, object>> danhSachDonViDangSuDungTheoCapDo(int capdoId)
        {
            return rows("select donvi_id, donvi_ten from dbo.donvi where coalesce(su_dung, 1) = 1 and capdo_id = @p0 order by donvi_ten", capdoId);
        }

        /// <summary>All units for an administrator or an HCC leader, else the user's own unit.</summary>
        public List<Dictionary<string, object>> danhSachDonViTheoUser(string nguoidungId)
        {
            // The user id is matched ignoring case and surrounding spaces.
            var user = rows("select vaitro_id, donvi_id, lanhdao from dbo.nguoidung where lower(trim(nguoidung_id)) = lower(trim(@p0))", nguoidungId).FirstOrDefault();
            // An unknown user gets an empty list, not an exception.
            if (user == null) return new List<Dictionary<string, object>>();
            if (WebUI.CoreRules.isUserHasAdminRole(Convert.ToInt32(user["vaitro_id"])) || WebUI.CoreRules.isHccManager((bool)user["lanhdao"], Convert.ToInt32(user["donvi_id"])))
                return rows("select donvi_id, donvi_ten from dbo.donvi where coalesce(su_dung, 1) = 1 order by donvi_ten");
            // This query has no su_dung filter, so the user's own unit is returned even when it is
            // out of use.
            return rows("select donvi_id, donvi_ten from dbo.donvi where donvi_id = @p0", user["donvi_id"]);
        }

        public List<Dictionary<string, object>> danhSachUserTheoDonVi(int donviId)
        {
            // Locked accounts are included, with khoa_acc returned for the caller to check.
            return rows("select id, nguoidung_id, nguoidung_ten, nguoidung_sdt, vaitro_id, lanhdao, khoa_acc from dbo.nguoidung where donvi_id = @p0 order by nguoidung_id", donviId);
        }

        public List<Dictionary<string, object>> danhSachLinhVuc()
        {
            return rows("select * from dbo.linhvuc where coalesce(su_dung, 1) = 1 order by linhvuc_ten");
        }

        public List<Dictionary<string, object>> danhSachLinhVucTheoDonVi(int donviId)
        {
            return rows("select l.* from dbo.linhvuc l join dbo.donvi_linhvuc dl on dl.linhvuc_id = l.linhvuc_id " +
                        "where dl.donvi_id = @p0 and coalesce(l.su_dung, 1) = 1 order by l.linhvuc_ten", donviId);
        }

        public int themLinhVuc(string linhvucTen)
        {
            return exec("insert into dbo.linhvuc (linhvuc_ten, linhvuc_sudung, su_dung) values (@p0, true, 1)", linhvucTen);
        }

        public int updateLinhVuc(string linhvucId, string linhvucTen)
        {
            // int.Parse throws a FormatException for a non-numeric id before any SQL runs.
            return exec("update dbo.linhvuc set linhvuc_ten = @p1 where linhvuc_id = @p0", int.Parse(linhvucId), linhvucTen);
        }

        public bool disableLinhVuc(int linhvucId)
        {
            // A soft delete that clears both use flags. It returns false when no row has that id.
            return exec("update dbo.linhvuc set su_dung = 0, linhvuc_sudung = false where linhvuc_id = @p0", linhvucId) > 0;
        }

        public void xoaDVLV(int donviId)
        {
            // Removes every field link of the unit. A mapping can then be rebuilt with one
            // addEntity("DonVi_LinhVuc", …) call per pair.
            exec("delete from dbo.donvi_linhvuc where donvi_id = @p0", donviId);
        }

        /// <summary>Requests per field received between two days (yyyyMMdd); kind 1 counts every request.</summary>
        public List<Dictionary<string, object>> BieuDo_TinhHinhPhanAnh_TheoLinhVuc(int kind, string dayFrom, string dayTo)
        {
            // The upper bound is the day after dayTo, exclusive, so dayTo counts in full. The
            // inner join leaves out fields with no requests in range, and ::int makes the count an
            // int.
            return rows("select l.linhvuc_ten as name, count(y.yeucau_id)::int as y from dbo.linhvuc l join dbo.yeucau y on y.linhvuc_id = l.linhvuc_id " +
                        "where y.tgian_tiepnhan >= to_date(@p0, 'YYYYMMDD') and y.tgian_tiepnhan < to_date(@p1, 'YYYYMMDD') + 1 group by l.linhvuc_ten order by 2 desc",
                        dayFrom, dayTo);
        }
    }

    /// <summary>Requests received by phone and their recordings; the web-submitted queue.</summary>
    public class DataSource1022
    {
        private readonly string connectionString;

        public DataSource1022(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public List<Dictionary<string, object>> getPhoneRequests(DateTime since)
        {
            // Only requests whose intake form equals the configured phone value, newest first.
            return HotlineDb.Rows(connectionString, "select yeucau_id as ycid, nguoigoi_sdt, nguoigoi_hoten, tgian_tiepnhan, ipcc_lineno, ipcc_device from dbo.yeucau " +
                                  "where hinhthuc_id = @p0 and tgian_tiepnhan >= @p1 order by tgian_tiepnhan desc", WebUI.SystemConfigs.HINH_THUC_TIEP_NHAN_DIEN_THOAI, since);
        }

        public List<Dictionary<string, object>> getPhoneRequestAudios(string yeucauId)
        {
            // Returns only file group 1, which this method treats as the call's audio, in cache_id
            // order.
            return HotlineDb.Rows(connectionString, "select cache_id, ten_file, save_path, ngay_upload from dbo.yeucaufile where yeucau_id = @p0 and nhom_file = 1 order by cache_id", yeucauId);
        }

        public int xoa_phan_anh_web(int id)
        {
            return HotlineDb.Exec(connectionString, "delete from dbo.yeucauweb where id = @p0", id);
        }
    }
}
