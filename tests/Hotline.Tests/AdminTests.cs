/*
 * Exercises account, unit, field and lookup administration over HTTP against the shared site
 * fixture. Each test checks the action's raw answer, the JSON or HTML the site returns, and often
 * the database row read back through site.Sql. Most tests sign in as the admin, create what they
 * need with addUser or the unit and field actions, then check the effect from a second client
 * signed in as the new account. The "site" collection makes xUnit run these tests one at a time on
 * one SiteFixture instance, so rows a test adds stay visible to the others and each test uses its
 * own account names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;
using static Hotline.Tests.Site;

namespace Hotline.Tests
{
    /// <summary>Accounts and administration through the running site, signed in as the admin unless a test says otherwise.</summary>
    [Collection("site")]
    public class AdminTests
    {
        /// <summary>
        /// Injected by xUnit for the "site" collection; it hands out clients, signs them in and
        /// runs SQL whose rows come back as object arrays.
        /// </summary>
        private readonly SiteFixture site;

        public AdminTests(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Builds a new admin client on every call, so each test wraps it in using and never shares
        /// a session between tests.
        /// </summary>
        private HttpClient admin() => As(site, "admin", "admin");

        /// <summary>
        /// Returns the add action's raw answer, "1" when added and "-1" when the account already
        /// exists. The display name is always "Người " plus the account name, which later checks
        /// rely on to find the user. Phone and agent are fixed, and the leader flag is sent as
        /// "true" or "false".
        /// </summary>
        private static string addUser(HttpClient client, string account, string password, int unit, int role, bool leader = false)
        {
            return Post(client, "/NguoiDung/ThemNguoiDung", "nguoidung_id", account, "nguoidung_pass", password, "nguoidung_ten", "Người " + account,
                        "nguoidung_sdt", "0900", "agent_id", "", "donvi_id", unit.ToString(), "vaitro_id", role.ToString(), "lanhdao", leader ? "true" : "false");
        }

        [Fact]
        public void UserIsAddedListedUpdatedLockedAndDeleted()
        {
            using (var client = admin())
            {
                // The first add of hoa succeeds.
                Assert.Equal("1", addUser(client, "hoa", "matkhau", 2, 1));
                // This name differs only by upper case and a trailing space, yet it is refused as
                // a duplicate, so the site trims and ignores case before comparing account names.
                Assert.Equal("-1", addUser(client, "HOA ", "khac", 2, 1));
                var users = JArray.Parse(Post(client, "/NguoiDung/GetDsNguoiDungTheoDonVi", "donvi_id", "2"));
                Assert.Contains(users, u => (string)u["nguoidung_id"] == "hoa");
                // Adding a user also creates its audiopermission row, with upload and download
                // both on, as one row of two booleans.
                Assert.Equal(new object[] { true, true }, site.Sql("select allow_upload, allow_download from dbo.audiopermission where nguoidung_id = 'hoa'").Single());
                Assert.Equal("Người hoa", (string)JObject.Parse(Post(client, "/NguoiDung/GetThongTin", "nguoidung_id", "hoa"))["nguoidung_ten"]);
                // A separate client gives hoa a session of its own, apart from the admin's, so the
                // answers show what hoa's own permissions allow.
                using (var hoa = site.NewClient())
                {
                    site.LogIn(hoa, "hoa", "matkhau");
                    Assert.Equal("1", hoa.GetStringAsync("/CapDo1/GetUploadAudioPermission").Result);
                    var audio = JObject.Parse(Post(hoa, "/CapDo1/GetAudioPermission"));
                    // Listening and downloading follow the stored row, while delete stays off for
                    // this account.
                    Assert.Equal(new[] { true, true, false }, new[] { (bool)audio["canListen"], (bool)audio["canDownload"], (bool)audio["canDelete"] });
                }

                // This update moves hoa to unit 3 and role 2 and sets khoa_acc to true; the next
                // sign-in depends on that lock flag.
                Assert.Equal("1", Post(client, "/NguoiDung/CapNhat", "nguoidung_id", "hoa", "nguoidung_ten", "Hoa", "nguoidung_sdt", "0911", "agent_id", "",
                                       "donvi_id", "3", "vaitro_id", "2", "lanhdao", "false", "khoa_acc", "true"));
                using (var hoa = site.NewClient())
                {
                    // A locked account gets the sign-in page back with the locked message. The
                    // text arrives HTML-encoded, so it is decoded before the search.
                    Assert.Contains("Tài khoản của bạn đang bị khóa!", WebUtility.HtmlDecode(site.LogIn(hoa, "hoa", "matkhau").Content.ReadAsStringAsync().Result));
                }
                // Delete answers "1" the first time and "-1" once the account is already gone.
                Assert.Equal("1", Post(client, "/NguoiDung/Xoa", "nguoidung_id", "hoa"));
                Assert.Equal("-1", Post(client, "/NguoiDung/Xoa", "nguoidung_id", "hoa"));
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndAMatchingConfirmation()
        {
            using (var client = admin())
            {
                // The account is made with role 2, and the "0" read below shows that this role
                // gets no upload permission.
                addUser(client, "minh", "cu123", 2, 2);
            }
            using (var minh = site.NewClient())
            {
                site.LogIn(minh, "minh", "cu123");
                Assert.Equal("0", minh.GetStringAsync("/CapDo1/GetUploadAudioPermission").Result);
                // The posted username "x" does not choose the account: the SQL check further down
                // finds minh's own password changed. Each answer is an HTML page, decoded before
                // searching.
                Func<string, string, string, string> change = (old, new1, new2) => WebUtility.HtmlDecode(Post(minh, "/NguoiDung/DoiPass",
                    "username", "x", "password_cu", old, "password_moi_1", new1, "password_moi_2", new2));
                // The failures are checked in order: an empty old password fails validation, a
                // wrong one is refused, then a mismatched confirmation. Only the last call, with
                // all three right, succeeds and lands on the greeting page.
                Assert.Contains("Mật khẩu cũ field is required", change("", "moi456", "moi456"));
                Assert.Contains("Mật khẩu cũ không đúng!", change("sai", "moi456", "moi456"));
                Assert.Contains("Xác nhận mật khẩu mới không khớp!", change("cu123", "moi456", "moi789"));
                Assert.Contains("Xin chào, Người minh", change("cu123", "moi456", "moi456"));
            }
            // The comparison runs in SQL against md5 of the new password, so nguoidung_pass holds
            // md5 hashes.
            Assert.Equal(new object[] { true }, site.Sql("select nguoidung_pass = md5('moi456') from dbo.nguoidung where nguoidung_id = 'minh'").Single());
            using (var again = site.NewClient())
            {
                // Redirects are followed, so the final path tells the result: a failed sign-in
                // ends on /DangNhap and a good one ends on /Home.
                Assert.Equal("/DangNhap", site.LogIn(again, "minh", "cu123").RequestMessage.RequestUri.AbsolutePath);
                Assert.Equal("/Home", site.LogIn(again, "minh", "moi456").RequestMessage.RequestUri.AbsolutePath);
                // Sign-ins are logged, so the history holds a User.Authentication entry under
                // minh's display name.
                var history = JArray.Parse(Post(again, "/NguoiDung/GetDsLogNguoiDung"));
                Assert.Contains(history, h => (string)h["nguoidung_ten"] == "Người minh" && (string)h["log_noidung"] == "User.Authentication");
            }
        }

        [Fact]
        public void SystemMenuAndAdminPagesAreForAdministratorsAndHccLeadersOnly()
        {
            using (var client = admin())
            {
                // The setup makes an ordinary role-2 account in unit 2 and a role-1 account in
                // unit 1 with the leader flag set.
                addUser(client, "xuly2", "pw", 2, 2);
                addUser(client, "lanhdaohcc", "pw", 1, 1, leader: true);
                // The link to the unit list marks the system menu; the admin's home page has it.
                Assert.Contains("href=\"/DonVi/DanhSach\"", client.GetStringAsync("/Home").Result);
            }
            using (var handler = site.NewClient())
            {
                site.LogIn(handler, "xuly2", "pw");
                // The handler's home page lacks the system menu and shows the level-2 processing
                // link instead.
                Assert.DoesNotContain("href=\"/DonVi/DanhSach\"", handler.GetStringAsync("/Home").Result);
                Assert.Contains("href=\"/CapDo2/DanhSachXuly\"", handler.GetStringAsync("/Home").Result);
                // Admin pages do not refuse with an error for this user; they redirect to /Home,
                // so the test checks the final request path.
                Assert.Equal("/Home", handler.GetAsync("/NguoiDung/DanhSach").Result.RequestMessage.RequestUri.AbsolutePath);
                Assert.Equal("/Home", handler.GetAsync("/DVLV").Result.RequestMessage.RequestUri.AbsolutePath);
            }
            using (var leader = site.NewClient())
            {
                site.LogIn(leader, "lanhdaohcc", "pw");
                // The leader stays on the user list, and the page loads its rows through
                // GetDsNguoiDungTheoDonVi.
                var page = leader.GetAsync("/NguoiDung/DanhSach").Result;
                Assert.Equal("/NguoiDung/DanhSach", page.RequestMessage.RequestUri.AbsolutePath);
                Assert.Contains("GetDsNguoiDungTheoDonVi", page.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void UnitIsAddedUpdatedAndTakenOutOfUse()
        {
            using (var client = admin())
            {
                // The add form renders for a GET. The POST below leaves its answer unchecked, and
                // the unit is found afterwards by its name.
                Assert.Contains("Thêm đơn vị", client.GetStringAsync("/DonVi/Them").Result);
                Post(client, "/DonVi/Them", "donvi_ten", "Phòng Kiểm tra", "donvi_diachi", "", "donvi_sdt", "", "donvi_website", "", "donvi_cha_id", "-1", "capdo_id", "2");
                // Single fails unless exactly one unit has this name, so the name must not already
                // exist in the shared database.
                var unit = JArray.Parse(Post(client, "/DonVi/GetDsDonVi2")).Single(u => (string)u["donvi_ten"] == "Phòng Kiểm tra");
                var id = (string)unit["donvi_id"];
                // capdo_id 2 appears in the listing as the level name "Cấp 2".
                Assert.Equal("Cấp 2", (string)unit["capdo_ten"]);
                Assert.Equal("1", Post(client, "/DonVi/CapNhat", "donvi_id", id, "donvi_ten", "Phòng Thanh tra", "donvi_diachi", "", "donvi_sdt", "", "donvi_website", "",
                                       "donvi_cha_id", "2", "capdo_id", "3"));
                unit = JArray.Parse(Post(client, "/DonVi/GetDsDonVi2")).Single(u => (string)u["donvi_id"] == id);
                // With parent 2 the listing shows the parent's name, so it joins the parent unit.
                Assert.Equal(new[] { "Phòng Thanh tra", "Sở Tài nguyên và Môi trường" }, new[] { (string)unit["donvi_ten"], (string)unit["donvi_cha_ten"] });
                // Sending -1 as the parent on update is the case under test; the SQL read shows
                // the value actually stored.
                Post(client, "/DonVi/CapNhat", "donvi_id", id, "donvi_ten", "Phòng Thanh tra", "donvi_diachi", "", "donvi_sdt", "", "donvi_website", "",
                     "donvi_cha_id", "-1", "capdo_id", "3");
                Assert.Equal(0, Convert.ToInt32(site.Sql("select donvi_cha_id from dbo.donvi where donvi_id = @p0", int.Parse(id)).Single()[0])); // no parent, stored as when added
                // Xoa answers "1", and afterwards the unit no longer appears in the list answer.
                Assert.Equal("1", Post(client, "/DonVi/Xoa", "donvi_id", id));
                Assert.DoesNotContain(JArray.Parse(Post(client, "/DonVi/GetDsDonVi2")), u => (string)u["donvi_id"] == id);
            }
        }

        [Fact]
        public void FieldIsAddedRenamedDisabledAndMappedToUnits()
        {
            using (var client = admin())
            {
                // The list is read again on every call, so each check sees the current state.
                Func<JArray> fields = () => JArray.Parse(client.GetStringAsync("/LinhVuc/getListLinhVuc").Result);
                // SaveNew answers "ok", while Update below answers "1".
                Assert.Equal("ok", Post(client, "/LinhVuc/SaveNew", "linhvuc_ten", "Y tế"));
                var id = (string)fields().Single(f => (string)f["linhvuc_ten"] == "Y tế")["linhvuc_id"];
                Assert.Equal("1", Post(client, "/LinhVuc/Update", "linhvuc_id", id, "linhvuc_ten", "Y tế, dịch bệnh"));
                Assert.Contains(fields(), f => (string)f["linhvuc_ten"] == "Y tế, dịch bệnh");

                // Returns unit 3's field ids sorted as strings. For example, "10" sorts before
                // "2", and the expected array goes through the same OrderBy so both sides match.
                Func<string[]> ofUnit3 = () => JArray.Parse(client.GetStringAsync("/LinhVuc/listByDonVi?donvi_id=3").Result).Select(f => (string)f["linhvuc_id"]).OrderBy(x => x).ToArray();
                // lvIDList is a comma-separated list. Each save replaces the whole mapping, as the
                // second save, with only "2", drops the new field.
                Assert.Equal("ok", Post(client, "/DVLV/Save", "donvi_id", "3", "lvIDList", "2," + id));
                Assert.Equal(new[] { "2", id }.OrderBy(x => x), ofUnit3());
                Assert.Equal("ok", Post(client, "/DVLV/Save", "donvi_id", "3", "lvIDList", "2"));
                Assert.Equal(new[] { "2" }, ofUnit3());

                // Deleting the field removes it from the list answer.
                Assert.Equal("ok", Post(client, "/LinhVuc/Xoa", "linhvuc_id", id));
                Assert.DoesNotContain(fields(), f => (string)f["linhvuc_id"] == id);
            }
        }

        [Fact]
        public void LookupsAnswerForTheForms()
        {
            // The citizen is inserted directly, so the phone lookup below has a known row.
            site.Sql("insert into dbo.nguoidan (nguoidan_hoten, nguoidan_sdt) values ('Trần Bình', '0987654321')");
            using (var client = admin())
            {
                Func<string, JArray> list = url => JArray.Parse(Post(client, url));
                // Exactly four levels exist.
                Assert.Equal(4, list("/CapDo/GetDsCapDo").Count);
                Assert.Contains(list("/DoiTuong/getListWithSelectChoice"), d => (string)d["doituong_ten"] == "Doanh nghiệp");
                Assert.Contains(list("/HinhThuc/getList"), h => (int)h["hinhthuc_id"] == 2);
                Assert.Contains(list("/KhuVuc/getListOfHuyenWithSelectChoice"), h => (string)h["huyen_ten"] == "Quận Trung tâm");
                // District 1's wards come back in this order, with the select-choice entry last,
                // so the order itself is tested.
                Assert.Equal(new[] { "Phường 1", "Phường 2", "Vui lòng chọn" }, list("/KhuVuc/getListOfPhuongByHuyenWithSelectChoice?huyen_id=1").Select(p => (string)p["phuong_ten"]));
                Assert.Contains(list("/LoaiYc/getListWithSelectChoice"), l => (string)l["loaiyc_ten"] == "Phản ánh");
                Assert.Contains(list("/VaiTro/GetDsVaiTro"), v => (int)v["vaitro_id"] == 99);
                Assert.Equal("Trần Bình", (string)JObject.Parse(client.GetStringAsync("/NguoiDan/searchByPhone?sdt=0987654321").Result)["nguoidan_hoten"]);
                // The CoreEntity API answers a fixed array of two strings.
                Assert.Equal("[\"value1\",\"value2\"]", client.GetStringAsync("/api/CoreEntity").Result);
                // The IPCC configuration page redirects even the admin to /Home.
                Assert.Equal("/Home", client.GetAsync("/IPCCConfig").Result.RequestMessage.RequestUri.AbsolutePath);
            }
        }

        [Fact]
        public void LogFaqAndSocialPagesRender()
        {
            using (var client = admin())
            {
                // Each page is recognised by one text or data URL. The pages with Vietnamese text
                // are HTML-decoded first, because the site encodes those characters.
                Assert.Contains("Làm sao để gửi phản ánh?", WebUtility.HtmlDecode(client.GetStringAsync("/CauHoi").Result));
                Assert.Contains("GetDsLogNguoiDung", client.GetStringAsync("/Log/Xem").Result);
                Assert.Contains("Tiếp nhận qua mạng xã hội", WebUtility.HtmlDecode(client.GetStringAsync("/MangXh").Result));
            }
        }
    }
}
