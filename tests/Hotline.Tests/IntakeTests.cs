/*
 * Drives the running hotline site over HTTP and checks the answers against the database. Each fact
 * signs in its users, creates a request (through Intake or /PhanAnh/Create) and moves it through
 * the CapDo{n} actions, so every step depends on the state the earlier ones left. After each step
 * it reads the yeucau row back through site.Sql. The helpers list, lists and state turn a listing
 * action or a yeucau row into plain values for the asserts. [Collection("site")] makes xUnit share
 * one SiteFixture with the other classes of that collection and not run them in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;
using static Hotline.Tests.Site;

namespace Hotline.Tests
{
    /// <summary>Complaint intake at level 1 and processing at levels 2-4, through the running site.</summary>
    [Collection("site")]
    public class IntakeTests
    {
        /// <summary>
        /// The collection fixture. Its Sql results are compared as object arrays of column values,
        /// so both column order and column types matter to every assert built on them.
        /// </summary>
        private readonly SiteFixture site;

        public IntakeTests(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Posts the Since..Today date range to a listing action and parses the answer as a JSON
        /// array. An answer that is not an array throws, which fails the test.
        /// </summary>
        private static JArray list(HttpClient client, string url) => JArray.Parse(Post(client, url, "startDayString", Since, "endDayString", Today));

        /// <summary>
        /// Lists are per user, not per level. The same id can be listed for one client and missing
        /// for another of the same level, as xl2 and xl2b show below.
        /// </summary>
        private static bool lists(HttpClient client, int level, string id) =>
            list(client, "/CapDo" + level + "/GetDsPhanAnh").Any(r => (string)r["yeucau_id"] == id);

        /// <summary>
        /// Columns come back in this order: level, status, level-2 unit, level-3 unit. Single
        /// throws unless exactly one row matches. For example, {2, 1, 2, DBNull} means level 2,
        /// status 1, level-2 unit 2 and no level-3 unit yet.
        /// </summary>
        private object[] state(string id) =>
            site.Sql("select capdo_id, trangthai_id, donvi_c2_id, donvi_c3_id from dbo.yeucau where yeucau_id = @p0", id).Single();

        [Fact]
        public void RequestTakenInGoesThroughLevelsTwoToFourToItsFinalAnswer()
        {
            // other2 shares c2's last number but not its first. The asserts below show that it
            // neither lists nor may update the request that c2 handles.
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            using (var other2 = User(site, "xl2b", 3, 2))
            using (var c3 = User(site, "xl3", 2, 3))
            using (var c4 = User(site, "xl4", 1, 4))
            {
                var id = Intake(c1, "0912000111", "Đường hỏng trước chợ");
                // Five word characters followed by six digits, anchored at both ends, so nothing
                // else may surround the id.
                Assert.Matches("^\\w{5}\\d{6}$", id);
                // The fragment is matched as one string, so the JSON must keep request_id before
                // text with no space between them.
                Assert.Contains("\"request_id\":\"" + id + "\",\"text\":\"Phan anh " + id + " da duoc tiep nhan.\"", SmsLog);
                // With no status argument, the request arrives at level 2 with status 1, routed to
                // level-2 unit 2, and no level-3 unit set.
                Assert.Equal(new object[] { 2, 1, 2, DBNull.Value }, state(id));
                // The caller's name is not among this test's arguments; it is looked up by the
                // phone number that Intake was given.
                Assert.Equal("Nguyễn Văn An", site.Sql("select nguoidan_hoten from dbo.nguoidan where nguoidan_sdt = '0912000111'").Single()[0]);

                Assert.True(lists(c2, 2, id));
                Assert.False(lists(other2, 2, id));
                Assert.False(lists(c3, 3, id));
                // Marking as seen answers "1" only the first time; the repeat on the next line
                // answers "0".
                Assert.Equal("1", Post(c2, "/CapDo2/DaXem", "yeucau_id", id));
                Assert.Equal("0", Post(c2, "/CapDo2/DaXem", "yeucau_id", id));
                // Status 4 sent from level 2 moves the request to level 3 and sets the level-3
                // unit to 2, as the next assert checks.
                Assert.Equal("1", Post(c2, "/CapDo2/CapNhat", "yeucau_id", id, "noidung_c2_xuly", "Chuyển cấp 3", "trangthai_id", "4"));
                Assert.Equal(new object[] { 3, 1, 2, 2 }, state(id));

                Assert.True(lists(c3, 3, id));
                // Opening the detail with capdo 3 is what sets c3_xem; no separate "seen" call is
                // made at level 3.
                Assert.Contains("Đường hỏng", Post(c3, "/CapDo1/OpenRequestDetail", "yeucau_id", id, "capdo", "3"));
                Assert.Equal(true, site.Sql("select c3_xem from dbo.yeucau where yeucau_id = @p0", id).Single()[0]);
                Assert.Equal("0", Post(other2, "/CapDo3/CapNhat", "yeucau_id", id, "noidung_c3_xuly", "Trình duyệt", "trangthai_id", "8")); // not its unit and level
                // Status 8 from the right level-3 user moves the request up to level 4.
                Assert.Equal("1", Post(c3, "/CapDo3/CapNhat", "yeucau_id", id, "noidung_c3_xuly", "Trình duyệt", "trangthai_id", "8"));
                Assert.Equal(4, state(id)[0]);

                Assert.True(lists(c4, 4, id));
                // Only the level-4 user may update at this stage. After the final status 99, level
                // 2 is refused too.
                Assert.Equal("0", Post(c3, "/CapDo4/CapNhat", "yeucau_id", id, "noidung_c4_xuly", "Đồng ý", "trangthai_id", "99"));
                Assert.Equal("1", Post(c4, "/CapDo4/CapNhat", "yeucau_id", id, "noidung_c4_xuly", "Đồng ý", "trangthai_id", "99"));
                Assert.Equal("0", Post(c2, "/CapDo2/CapNhat", "yeucau_id", id, "noidung_c2_xuly", "muộn", "trangthai_id", "2"));

                // The answer text stored here is what getPhanAnh later returns as kqtl, and it
                // produces a second SMS entry.
                Assert.Equal("1", Post(c1, "/CapDo1/CapNhatKQTL", "yeucau_id", id, "kqtl", "Đã sửa đường"));
                Assert.Contains("\"request_id\":\"" + id + "\",\"text\":\"Phan anh " + id + " da co ket qua tra loi.\"", SmsLog);
                // The history must credit the level-3 step to xl3.
                var log = JArray.Parse(Post(c1, "/CapDo1/lichSuXuLy", "yeucau_id", id));
                Assert.Contains(log, l => (string)l["nguoidung_id"] == "xl3");
                Assert.Equal("Đã sửa đường", (string)JObject.Parse(Post(c1, "/PhanAnh/getPhanAnh", "yeucau_id", id))["kqtl"]);
            }
        }

        [Fact]
        public void LevelOneEditsSearchesReRoutesAndDeletesWithReason()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            {
                var id = Intake(c1, "0912000222", "Rác thải ở ngõ 5");
                // The edit changes both the content and the caller's name. The search on the next
                // line finds the request by the new name "Bình" and returns the edited content.
                Assert.Equal("1", Post(c1, "/CapDo1/CapNhatTiepNhan", "yeucau_id", id, "yeucau_noidung", "Rác thải ở ngõ 7", "nguoigoi_hoten", "Trần Bình",
                                       "nguoigoi_sdt", "0912000222", "linhvuc_id", "2", "donvi_id", "2", "noidung_c1_xuly", "Đã gọi lại", "dagoikiem", "true"));
                var found = JArray.Parse(Post(c1, "/CapDo1/GetDsTraCuu", "startDayString", Since, "endDayString", Today, "tukhoa", "Bình", "loaibc", "3"));
                Assert.Equal("Rác thải ở ngõ 7", (string)found.Single(r => (string)r["yeucau_id"] == id)["yeucau_noidung"]);
                // Searching by the id alone must match exactly one row. Field 2 is shown by name
                // through this listing.
                var listed = JArray.Parse(Post(c1, "/PhanAnh/getListOfPhanAnhV2", "startDayString", Since, "endDayString", Today, "keyWord", id));
                Assert.Equal("Giao thông", (string)listed.Single()["linhvuc_ten"]);

                // Rerouting at level 1 keeps level 2 and status 1 and only replaces the level-2
                // unit (2 becomes 3).
                Assert.Equal("1", Post(c1, "/CapDo1/ChuyenLaiDonVi", "yeucau_id", id, "donvi_id", "3", "linhvuc_id", "2", "noidung_xuly_baosai", "Sai đơn vị"));
                Assert.Equal(new object[] { 2, 1, 3, DBNull.Value }, state(id));

                // The first delete reason in the list is used both for the call and to check the
                // log text.
                var reasons = JArray.Parse(c1.GetStringAsync("/PhanAnh/getDeleteReasonList").Result);
                Assert.Equal("1", Post(c1, "/CapDo1/Xoa", "yeucau_id", id, "lydo_id", (string)reasons[0]["id"]));
                // Deleting removes the row from yeucau. The deleter's numeric id, cast to text, is
                // then expected in yeucau_deleted, and the reason text in the log under action 3.
                Assert.Empty(site.Sql("select 1 from dbo.yeucau where yeucau_id = @p0", id));
                Assert.Equal(site.Sql("select id::text from dbo.nguoidung where nguoidung_id = 'tn1'").Single()[0],
                             site.Sql("select nguoidung_xoa from dbo.yeucau_deleted where yeucau_id = @p0", id).Single()[0]);
                Assert.Equal((string)reasons[0]["noidung"], site.Sql("select noi_dung from dbo.yeucau_log where yeucau_id = @p0 and action_id = 3", id).Single()[0]);
                // A second delete of the same id answers "0" because the row is gone.
                Assert.Equal("0", Post(c1, "/CapDo1/Xoa", "yeucau_id", id, "lydo_id", "1"));
            }
        }

        [Fact]
        public void CallIsHandedToTheUnitsLineUntilLevelTwoTakesTheRequest()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            {
                var answer = Post(c1, "/PhanAnh/Create", "yeucau_noidung", "Gọi chuyển máy", "nguoigoi_hoten", "An", "nguoigoi_sdt", "0912000777 ", "linhvuc_id", "1",
                                  "trangthai_id", "1", "donvi_c2_id", "2", "ipcc_lineno", "3", "ipcc_deviceid", "D7", "chuyenLine", "true", "c2_lineno", "5", "c2_deviceid", "D9");
                // The id is cut from the answer's message. If the message changes, the group is
                // empty and the later asserts fail rather than this line.
                var id = Regex.Match(answer, "phản ánh có mã (\\w+)").Groups[1].Value;
                // Only the newest device row of tn1 (ordered by settime) must hold the line and
                // device posted as ipcc_*.
                Assert.Equal(new object[] { 3, "D7" }, site.Sql("select d.lineno, d.deviceid from dbo.ipccuserdevices d join dbo.nguoidung n on n.id = d.userid " +
                                                                "where n.nguoidung_id = 'tn1' order by d.settime desc limit 1").Single());
                var call = JArray.Parse(c2.GetStringAsync("/PhanAnh/updateRedirectCalls").Result).Single(r => (string)r["yeucau_id"] == id);
                Assert.Equal(new object[] { "0912000777", 5, "D9" }, new object[] { (string)call["nguoigoi_sdt"], (int)call["ipcc_lineno"], (string)call["ipcc_deviceid"] });
                Assert.Equal("1", Post(c2, "/CapDo2/CapNhat", "yeucau_id", id, "noidung_c2_xuly", "Đã nhận", "trangthai_id", "2"));
                // Once level 2 updates the request, the call drops out of the redirect list.
                Assert.DoesNotContain(JArray.Parse(c2.GetStringAsync("/PhanAnh/updateRedirectCalls").Result), r => (string)r["yeucau_id"] == id);
            }
        }

        [Fact]
        public void LevelTwoReRoutesOnlyARequestItIsProcessing()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            {
                var id = Intake(c1, "0912000333", "Ngập nước");
                // Rerouting at level 2 is refused until level 2 has set status 2. Once accepted,
                // it resets the status to 1 and the request leaves xl2's list.
                Assert.Equal("0", Post(c2, "/CapDo2/ChuyenLaiDonVi", "yeucau_id", id, "donvi_id", "3", "noidung_xuly_baosai", "Không thuộc thẩm quyền"));
                Assert.Equal("1", Post(c2, "/CapDo2/CapNhat", "yeucau_id", id, "noidung_c2_xuly", "Đang xem xét", "trangthai_id", "2"));
                Assert.Equal("1", Post(c2, "/CapDo2/ChuyenLaiDonVi", "yeucau_id", id, "donvi_id", "3", "noidung_xuly_baosai", "Không thuộc thẩm quyền"));
                Assert.Equal(new object[] { 2, 1, 3, DBNull.Value }, state(id));
                Assert.False(lists(c2, 2, id));
            }
        }

        [Fact]
        public void RequestTakenInAsDoneAtLevelOneGoesToNoLevelTwoUnitAndSendsNoSms()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            {
                // Status 99 at intake sends the request straight to level 3 with no units and no
                // SMS.
                var id = Intake(c1, "0912000444", "Hỏi giờ làm việc", status: 99);
                Assert.Equal(new object[] { 3, 99, DBNull.Value, DBNull.Value }, state(id));
                Assert.False(lists(c2, 2, id));
                Assert.DoesNotContain(id, SmsLog);
            }
        }

        [Fact]
        public void WebQueueRequestIsTakenInOrRejected()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var anonymous = site.NewClient())
            {
                // Neither answer is checked; the second post only provides a queue entry to delete
                // later.
                Post(anonymous, "/WebServices/_PageTongHop.asmx/createRequest", "displayName", "Le Van Cuong", "email", "c@x.vn", "phoneNumber", "0933000111",
                     "address", "Ấp 2", "addressDistrict", "1", "addressWard", "2", "content", "Đèn đường hỏng");
                Post(anonymous, "/WebServices/_PageTongHop.asmx/createRequest", "displayName", "Thư rác", "email", "", "phoneNumber", "1",
                     "address", "", "addressDistrict", "1", "addressWard", "1", "content", "quảng cáo");
                var queue = JArray.Parse(c1.GetStringAsync("/TiepNhanWeb/danhSachTiepNhan").Result);
                var web = queue.Single(r => (string)r["nguoigoi_sdt"] == "0933000111");
                var spam = queue.Single(r => (string)r["nguoigoi_sdt"] == "1");
                // The time is compared in local time against a five-minute window ending now.
                Assert.InRange(((DateTime)web["tgian_tiepnhan"]).ToLocalTime(), DateTime.Now.AddMinutes(-5), DateTime.Now);

                // The intake form opened with webId comes prefilled from the web entry.
                var form = c1.GetStringAsync("/CapDo1/NhapPhanAnh?webId=" + web["id"]).Result;
                Assert.Contains("value=\"Le Van Cuong\"", form);
                var answer = Post(c1, "/PhanAnh/Create", "webId", (string)web["id"], "yeucau_noidung", "Đèn đường hỏng", "nguoigoi_hoten", "Le Van Cuong",
                                  "nguoigoi_sdt", "0933000111", "linhvuc_id", "2", "hinhthuc_id", "2", "trangthai_id", "1", "donvi_c2_id", "3");
                var id = Regex.Match(answer, "phản ánh có mã (\\w+)").Groups[1].Value;
                // When webId is given, the stored hinhthuc_id is 5, not the 2 that was posted.
                Assert.Equal(5, site.Sql("select hinhthuc_id from dbo.yeucau where yeucau_id = @p0", id).Single()[0]);
                Assert.Contains("\"my\":\"ok\"", Post(c1, "/TiepNhanWeb/Xoa", "id", (string)spam["id"]));
                // Both the entry taken in and the deleted entry must be gone from the queue.
                Assert.DoesNotContain(JArray.Parse(c1.GetStringAsync("/TiepNhanWeb/danhSachTiepNhan").Result),
                                      r => (string)r["id"] == (string)web["id"] || (string)r["id"] == (string)spam["id"]);
            }
        }

        [Fact]
        public void FilesDocumentsAndWordExportOfARequest()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var c2 = User(site, "xl2", 2, 2))
            {
                var id = Intake(c1, "0912000555", "Cây đổ");
                // Sends the request id and one file as multipart and blocks on the result. It
                // captures id, so it must stay after the Intake line.
                string upload(HttpClient client, string url, string name, byte[] bytes)
                {
                    var form = new MultipartFormDataContent { { new StringContent(id), "yeucau_id" }, { new ByteArrayContent(bytes), "file", name } };
                    return client.PostAsync(url, form).Result.Content.ReadAsStringAsync().Result;
                }
                var path = upload(c1, "/CapDo1/AttachFile", "bien-ban.txt", new byte[] { 65, 66 });
                // The returned path starts with the request id and serves the same bytes back: 65
                // and 66 read as "AB".
                Assert.StartsWith("/Content/Docs/" + id + "_", path);
                Assert.Equal("AB", c1.GetStringAsync(path).Result);
                Assert.Equal("1", Post(c1, "/CapDo1/DetachFile", "yeucau_id", id));
                // Detaching leaves an empty string, not NULL, in c1_file_name.
                Assert.Equal("", site.Sql("select c1_file_name from dbo.yeucau where yeucau_id = @p0", id).Single()[0]);
                Assert.StartsWith("/Content/Docs/", upload(c2, "/CapDo2/AttachFile", "tra-loi.pdf", new byte[] { 1 }));
                Assert.Equal("tra-loi.pdf", site.Sql("select c2_file_title from dbo.yeucau where yeucau_id = @p0", id).Single()[0]);
                var history = JArray.Parse(Post(c1, "/CapDo1/lichSuXuLy", "yeucau_id", id));
                // A level-2 upload stores its title and logs an attachment action credited to xl2.
                Assert.Contains(history, h => (string)h["action"] == "Đính kèm tập tin" && (string)h["noi_dung"] == "Cấp 2 file: tra-loi.pdf" && (string)h["nguoidung_id"] == "xl2");

                Assert.Equal("True", Post(c1, "/TaiLieu/PostContent", "yeucau_id", id, "contentHeader", "Ghi chú", "contentBody", "Đã liên hệ"));
                var doc = upload(c1, "/TaiLieu/AttachFile", "anh.jpg", new byte[] { 9, 9 });
                var docs = JArray.Parse(Post(c1, "/TaiLieu/getListDocument", "yeucau_id", id));
                // Documents are listed in the order they were added: the text note first, then the
                // file. The file's body is the path the upload returned.
                Assert.Equal(new[] { "Ghi chú", "anh.jpg" }, docs.Select(d => (string)d["content_header"]));
                Assert.Equal(doc, (string)docs[1]["content_body"]);

                var word = c1.GetByteArrayAsync("/CapDo1/ExportWord?yeucau_id=" + id).Result;
                // The export must be a valid docx; it is opened read-only from memory, and only
                // its text is checked.
                using (var docx = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(new MemoryStream(word), false))
                {
                    var text = docx.MainDocumentPart.Document.InnerText;
                    Assert.Contains("Mã phản ánh:" + id, text);
                    Assert.Contains("Nội dung phản ánh: Cây đổ", text);
                }
            }
        }

        [Fact]
        public void RecordingIsUploadedListedPlayedAndDeleted()
        {
            using (var c1 = User(site, "tn1", 1, 1))
            using (var admin = As(site, "admin", "admin"))
            {
                var id = Intake(c1, "0912000666", "Gọi về tiếng ồn");
                // The (byte)i cast wraps at 256, so the 3000 bytes repeat 0..255.
                var sound = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
                var form = new MultipartFormDataContent { { new StringContent(id), "yeucau_id" }, { new ByteArrayContent(sound), "file", "Cuoc-Goi.WAV" } };
                Assert.Equal("ok", admin.PostAsync("/CapDo1/UploadRecordFile", form).Result.Content.ReadAsStringAsync().Result);
                var track = JArray.Parse(Post(admin, "/CapDo1/GetPlayList", "yeucau_id", id)).Single();
                // The stored name is lowercased, and size comes back as a 64-bit number.
                Assert.Equal(new object[] { "cuoc-goi.wav", 3000L }, new object[] { (string)track["name"], (long)track["size"] });

                var url = Post(admin, "/PlayAudio/GetAudioURL", "audio_id", (string)track["id"]);
                // Only the path of the returned URL is used, so the fetch goes through c1's own
                // base address.
                Assert.Equal(sound, c1.GetByteArrayAsync(new Uri(url).AbsolutePath).Result);
                Assert.Contains(id, admin.GetStringAsync("/AudioMatch").Result);

                // tn1 is refused with "ERR1" while admin may delete; after that the play list is
                // empty.
                Assert.Equal("ERR1", Post(c1, "/PlayAudio/DeleteAudio", "audio_id", (string)track["id"]));
                Assert.Equal("ok", Post(admin, "/PlayAudio/DeleteAudio", "audio_id", (string)track["id"]));
                Assert.Empty(JArray.Parse(Post(admin, "/CapDo1/GetPlayList", "yeucau_id", id)));
            }
        }

        /// <summary>
        /// Each page must answer 200 to admin and contain a marker string, such as the action its
        /// script calls.
        /// </summary>
        [Theory]
        [InlineData("/CapDo1/NhapPhanAnh", "id=\"phieu\"")]
        [InlineData("/CapDo1/DanhSachTiepNhan", "/PhanAnh/getListOfPhanAnhV2")]
        [InlineData("/CapDo1/TraCuu", "/CapDo1/GetDsTraCuu")]
        [InlineData("/CapDo2/DanhSachXuly", "_xuly")]
        [InlineData("/CapDo3/DanhSachXuly", "_xuly")]
        [InlineData("/CapDo4/DanhSachXuly", "_xuly")]
        [InlineData("/XuLy/CapDo2", "_xuly")]
        [InlineData("/XuLy/CapDo3", "_xuly")]
        [InlineData("/XuLyC3", "_xuly")]
        [InlineData("/PhanAnhChamTre/DanhSachXuLy", "/PhanAnh/getListOfPhanAnh")]
        [InlineData("/TiepNhanWeb/TiepNhan", "/TiepNhanWeb/danhSachTiepNhan")]
        public void ProcessingPagesRender(string page, string expected)
        {
            using (var admin = As(site, "admin", "admin"))
            {
                var response = admin.GetAsync(page).Result;
                Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
                Assert.Contains(expected, response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
