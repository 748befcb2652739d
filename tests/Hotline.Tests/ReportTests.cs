/*
 * Checks statistics, chart data, Excel exports, the public embed widget, the business request
 * programme and the public portal, using requests the tests enter themselves. Excel files arrive
 * either straight from a GET or, through saved(), from a JSON answer whose Link points under
 * /Content/BaoCao. Both kinds are opened with ClosedXML and searched cell by cell. The shared
 * database holds requests from other tests, so counts are checked as at least one, or as a change
 * from a value read before the test acts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Newtonsoft.Json.Linq;
using Xunit;
using static Hotline.Tests.Site;

namespace Hotline.Tests
{
    /// <summary>Statistics pages and their Excel exports, the embedded widget and the business programme, on requests the tests enter.</summary>
    [Collection("site")]
    public class ReportTests
    {
        private readonly SiteFixture site;

        public ReportTests(SiteFixture site) { this.site = site; }

        /// <summary>
        /// The downloaded bytes are opened from memory, so no file is written on the test side.
        /// </summary>
        private static XLWorkbook workbook(byte[] bytes) => new XLWorkbook(new MemoryStream(bytes));

        /// <summary>
        /// Compares whole cell text, so an id inside a longer text does not count as found.
        /// </summary>
        private static bool holds(IXLWorksheet sheet, string text) => sheet.CellsUsed().Any(c => c.GetString() == text);

        /// <summary>A report written to /Content/BaoCao, as the JSON answer of its action links it.</summary>
        private static XLWorkbook saved(HttpClient client, string answer)
        {
            // The answer must be JSON with a Link path under /Content/BaoCao; the file is then
            // fetched with the same client.
            var link = (string)JObject.Parse(answer)["Link"];
            Assert.StartsWith("/Content/BaoCao/", link);
            return workbook(client.GetByteArrayAsync(link).Result);
        }

        [Fact]
        public void PeriodExportsListTheRequestsEntered()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var admin = As(site, "admin", "admin"))
            {
                var id = Intake(c1, "0977000111", "Ổ gà đường 3/2");
                // The level-2 deadline is moved a day into the past, so this request counts as
                // late in the reports below.
                site.Sql("update dbo.yeucau set tgian_c2_xuly_den = now() - interval '1 day' where yeucau_id = @p0 returning 1", id);
                var overdue = JArray.Parse(Post(c1, "/PhanAnh/getListOfPhanAnh", "startDayString", Since, "endDayString", Today, "keyWord", id)).Single();
                // The list shows the request as overdue: its deadline is past and its status is
                // not 99.
                Assert.True((DateTime)overdue["tgian_c2_xuly_den"] < DateTime.Now && (int)overdue["trangthai_id"] != 99);
                var totals = JArray.Parse(Post(admin, "/ThongKe/ThongKeSNV", "startDayString", Since, "endDayString", Today));
                // The new request, entered with Intake's defaults, falls in the total for this
                // field and target, which must be at least 1.
                Assert.True((int)totals.Single(r => (string)r["LINHVUC_TEN"] == "Môi trường" && (string)r["DOITUONG_TEN"] == "Cá nhân")["TONG_SO_LUONG"] >= 1);
                // Each of the three saved exports needs a Tong_hop sheet and the id in its
                // Chi_Tiet sheet; the action name serves as the failure message.
                foreach (var action in new[] { "ThongKeSNV_Excel", "ThongKeSTTTT_Excel", "ThongKeSTTTT_TreHen_Excel" })
                {
                    var wb = saved(admin, Post(admin, "/ThongKe/" + action, "startDayString", Since, "endDayString", Today));
                    Assert.True(wb.Worksheets.Contains("Tong_hop"), action);
                    Assert.True(holds(wb.Worksheet("Chi_Tiet"), id), action);
                }
                var list = saved(c1, Post(c1, "/PhanAnh/getListOfPhanAnh_Excel", "startDayString", Since, "endDayString", Today));
                Assert.True(holds(list.Worksheet("Danh_Sach"), id));

                // Dates go in the query string with every "/" of Since and Today replaced by "_".
                var period = "&tn=" + Since.Replace("/", "_") + "&dn=" + Today.Replace("/", "_");
                foreach (var action in new[] { "ThongKeTheoDonVi", "ThongKeTreHenTheoDonVi" })
                {
                    // These GET exports return the file directly and set a reportDownloadToken
                    // cookie to the token sent, t1.
                    var response = admin.GetAsync("/ThongKe/" + action + "?token=t1&donviID=2" + period).Result;
                    Assert.Contains("reportDownloadToken=t1", string.Join(";", response.Headers.GetValues("Set-Cookie")));
                    Assert.True(holds(workbook(response.Content.ReadAsByteArrayAsync().Result).Worksheet("Chi_Tiet"), id), action);
                }
            }
        }

        [Fact]
        public void MonthlyFiguresExportOneSheetPerTable()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var admin = As(site, "admin", "admin"))
            {
                Intake(c1, "0977000222", "Mất điện");
                // The monthly figures group counts by intake form, and the phone form's n_total
                // must include the request entered above.
                var figures = JObject.Parse(Post(admin, "/ThongKe/BCSLTTNDN", "dayFrom", Since, "dayTo", Today));
                var byForm = figures["hinhthuc"].Single(r => (string)r["hinhthuc"] == "Điện thoại");
                Assert.True((int)byForm["n_total"] >= 1);

                var period = "tn=" + Since.Replace("/", "_") + "&dn=" + Today.Replace("/", "_");
                // The same figures come from a direct download and from a saved file.
                var direct = workbook(admin.GetByteArrayAsync("/ThongKe/XuatBCSL_TNDN?token=t2&" + period).Result);
                var stored = saved(admin, Post(admin, "/ThongKe/BCSLTTNDN_Excel", "dayFrom", Since, "dayTo", Today));
                foreach (var wb in new[] { direct, stored })
                {
                    // Both files must have these six sheets in this order, and in the form sheet
                    // the phone row's second cell must equal n_total.
                    Assert.Equal(new[] { "Hình thức", "Loại yêu cầu", "Thủ tục hành chính", "Cấp độ", "Đơn vị", "Lĩnh Vực" }, wb.Worksheets.Select(w => w.Name));
                    var sheet = wb.Worksheet("Hình thức");
                    var row = sheet.RowsUsed().Single(r => r.Cell(1).GetString() == "Điện thoại");
                    Assert.Equal((int)byForm["n_total"], row.Cell(2).GetValue<int>());
                }
            }
        }

        [Fact]
        public void ChartsCountRequests()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var admin = As(site, "admin", "admin"))
            {
                Intake(c1, "0977000333", "Cột điện nghiêng");
                // Chart data comes as label/value pairs by state and as name/y pairs by field.
                var state = JArray.Parse(Post(admin, "/ThongKe/BieuDo_TinhHinhPhanAnh", "startDayString", Since, "endDayString", Today));
                Assert.True((int)state.Single(p => (string)p["label"] == "Đang xử lý")["value"] >= 1);
                var fields = JArray.Parse(Post(admin, "/ThongKe/BieuDo_TinhHinhPhanAnh_TheoLinhVuc", "startDayString", Since, "endDayString", Today));
                Assert.True((int)fields.Single(p => (string)p["name"] == "Môi trường")["y"] >= 1);
                // The statistics pages only need to answer 200.
                foreach (var page in new[] { "/ThongKe/ThongKe", "/ThongKe/SoTTTT", "/ThongKe/BieuDo", "/ThongKe/SoLieuThang" })
                    Assert.Equal(System.Net.HttpStatusCode.OK, admin.GetAsync(page).Result.StatusCode);
            }
        }

        [Fact]
        public void WidgetShowsTheShareOfHandledRequestsHandledByTheirDeadline()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            {
                // Reads the percentage that /Embed shows an anonymous client and parses it with
                // the vi-VN culture, whose decimal separator is a comma.
                Func<decimal> rate = () => decimal.Parse(Regex.Match(site.NewClient().GetStringAsync("/Embed").Result, "id=\"percent\">([0-9.,]+)<").Groups[1].Value,
                                                         new System.Globalization.CultureInfo("vi-VN"));
                // handled counts requests with a level-2 handling time. The on-time count is
                // recovered from the shown rate, for example 75 % of 8 gives 6.
                var handled = (long)site.Sql("select count(tgian_c2_xuly) from dbo.yeucau").Single()[0];
                var onTime = Math.Round(rate() * handled / 100);
                // One request keeps its deadline and one has its deadline moved a day back, so
                // handling both adds one on-time and one late.
                var late = Intake(c1, "0977000666", "Hạn đã qua");
                site.Sql("update dbo.yeucau set tgian_c2_xuly_den = now() - interval '1 day' where yeucau_id = @p0", late);
                foreach (var id in new[] { Intake(c1, "0977000777", "Xử lý kịp"), late })
                    Assert.Equal("1", Post(c2, "/CapDo2/CapNhat", "yeucau_id", id, "noidung_c2_xuly", "Đã xử lý", "trangthai_id", "99"));
                // The rate must become 100·(onTime+1)/(handled+2), rounded to two places away from
                // zero; for example, 6 and 8 give 700/10 = 70.
                Assert.Equal(Math.Round(100 * (onTime + 1) / (handled + 2), 2, MidpointRounding.AwayFromZero), rate());
            }
        }

        [Fact]
        public void BusinessRequestIsResolvedWithItsHistory()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var admin = As(site, "admin", "admin"))
            {
                // target 2 puts the first request into the programme list, and the second, entered
                // with the default, must stay out of it.
                var id = Intake(c1, "0977000444", "Doanh nghiệp chờ cấp phép", target: 2);
                Intake(c1, "0977000555", "Cá nhân hỏi");
                var list = (JArray)JObject.Parse(admin.GetStringAsync("/BanHanhDongDoanhNghiep/getListRequest").Result)["Data"];
                Assert.DoesNotContain(list, r => (string)r["PhoneNumber"] == "0977000555");
                var request = list.Single(r => (string)r["RequestId"] == id);
                // Resolving with status 99 writes one history entry with the resolve text and sets
                // the request's own status to 99.
                Post(admin, "/BanHanhDongDoanhNghiep/UpdateRequestById", "Id", (string)request["Id"], "StatusId", "99", "RequestContent", "Đã cấp phép");
                var history = (JArray)JObject.Parse(Post(admin, "/BanHanhDongDoanhNghiep/GetRequestById", "Id", (string)request["Id"]))["Data"];
                Assert.Equal("Đã cấp phép", (string)history.Single()["ResolveContent"]);
                Assert.Equal(99, site.Sql("select trangthai_id from dbo.yeucau where yeucau_id = @p0", id).Single()[0]);
            }
        }
    }

    /// <summary>The public portal: pages, reCAPTCHA through its stand-in, submitting and tracking a request.</summary>
    [Collection("site")]
    public class PortalTests
    {
        private readonly SiteFixture site;

        public PortalTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void PortalPagesShowTheSiteSettings()
        {
            using (var client = site.NewClient())
            {
                // Every portal page shows the configured site name, checked through one fixed
                // text.
                foreach (var page in new[] { "/Portal", "/Portal/DanhSach", "/Portal/HinhthucTiepnhan", "/Portal/HuongDanSuDung" })
                    Assert.Contains("Tỉnh Mẫu - Số 1", client.GetStringAsync(page).Result);
            }
        }

        [Fact]
        public void CaptchaTokenIsAcceptedAndAMadeUpOneRefused()
        {
            using (var client = site.NewClient())
            {
                var page = client.GetStringAsync("/Portal").Result;
                var api = Regex.Match(page, "src=\"(http://127.0.0.1:\\d+/)recaptcha/api.js\\?render=([^\"]*)\"");
                // A token is fetched from that service for this key and host.
                var token = client.GetStringAsync(api.Groups[1].Value + "recaptcha/api/token?k=" + api.Groups[2].Value + "&host=127.0.0.1").Result;
                // The site verifies the fetched token as "ok" and answers "failed" for a made-up
                // one.
                Assert.Equal("ok", (string)JObject.Parse(Post(client, "/Portal/verifyCaptcha", "token", token))["code"]);
                Assert.Equal("failed", (string)JObject.Parse(Post(client, "/Portal/verifyCaptcha", "token", "made-up"))["code"]);
            }
        }

        [Fact]
        public void CitizenSubmitsAndTracksARequest()
        {
            using (var client = site.NewClient())
            using (var c1 = User(site, "tn1", 1, 1))
            {
                var ws = "/WebServices/_PageTongHop.asmx/";
                // The portal lookups chain: the ward list is requested with the chosen district's
                // id.
                var district = JArray.Parse(Post(client, ws + "listDistrict")).First(d => (string)d["huyen_ten"] == "Quận Trung tâm");
                var ward = JArray.Parse(Post(client, ws + "listWardByDistrict", "districtId", (string)district["huyen_id"])).First(w => (string)w["phuong_ten"] == "Phường 2");
                Assert.Contains(JArray.Parse(Post(client, ws + "listDivision")), d => (string)d["donvi_ten"] == "Sở Giao thông Vận tải");
                Assert.Contains(JArray.Parse(Post(client, ws + "listFieldByDivision", "divisionId", "3")), f => (string)f["linhvuc_ten"] == "Giao thông");
                Post(client, ws + "createRequest", "displayName", "Võ Thị Em", "email", "em@x.vn", "phoneNumber", "0966000111", "address", "Số 9",
                     "addressDistrict", (string)district["huyen_id"], "addressWard", (string)ward["phuong_id"], "content", "Cống tắc");
                var web = JArray.Parse(c1.GetStringAsync("/TiepNhanWeb/danhSachTiepNhan").Result).Single(r => (string)r["nguoigoi_sdt"] == "0966000111");
                // The web queue keeps the chosen ward by its id.
                Assert.Equal((int)ward["phuong_id"], (int)web["nguoigoi_phuong_id"]);

                // After intake at unit 3 and a final answer, a search by phone and id returns that
                // answer.
                var id = Intake(c1, "0966000111", "Cống tắc", unit: 3);
                Post(c1, "/CapDo1/CapNhatKQTL", "yeucau_id", id, "kqtl", "Đã thông cống");
                Assert.Equal("Đã thông cống", (string)JObject.Parse(Post(client, ws + "search", "sdt", "0966000111", "code", id))["kqtl"]);
                Assert.Contains("\"my\":\"ok\"", Post(c1, "/TiepNhanWeb/Xoa", "id", (string)web["id"]));
                Assert.Equal("null", Post(client, ws + "search", "sdt", "0900000000", "code", id)); // a code with another phone is not found
            }
        }
    }
}
