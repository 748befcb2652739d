/*
 * Calls functions of the hotline database directly through the shared site fixture. A helper
 * inserts requests with a chosen level, status, field, unit and receipt time. Each listing call
 * passes the same date as both period bounds and -1 for every filter it leaves open. One test
 * instead goes through the web service that lists the fields of a unit, and restores the row it
 * changes.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Hotline.Tests.Site;

namespace Hotline.Tests
{
    /// <summary>The functions of hotline.sql that the listing pages rest on, on rows the tests insert.</summary>
    [Collection("site")]
    public class DatabaseFunctionTests
    {
        private readonly SiteFixture site;

        public DatabaseFunctionTests(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Builds an id from "T" plus 9 uppercase hex characters. The receipt time is used for both
        /// intake and level-1 handling, and the unit for both donvi_id and donvi_c2_id.
        /// </summary>
        private string request(int capdo, int trangthai, int linhvuc, int donvi, DateTime received)
        {
            var id = "T" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
            site.Sql("insert into dbo.yeucau (yeucau_id, yeucau_noidung, tgian_tiepnhan, tgian_c1_xuly, capdo_id, trangthai_id, linhvuc_id, donvi_id, donvi_c2_id, nguoigoi_sdt) " +
                     "values (@p0, 'Nước ngập đường', @p1, @p1, @p2, @p3, @p4, @p5, @p5, '0900111222')", id, received, capdo, trangthai, linhvuc, donvi);
            return id;
        }

        /// <summary>
        /// Gives n copies of -1, boxed as object so they can join the dates and strings in one
        /// parameter array.
        /// </summary>
        private static object[] all(int n) { return Enumerable.Repeat((object)(-1), n).ToArray(); }

        [Fact]
        public void RequestListFiltersByLevelStatusPeriodAndRecordings()
        {
            var day = new DateTime(2031, 3, 10, 9, 30, 0);
            var level2 = request(2, 1, 1, 2, day);
            var level3 = request(3, 1, 1, 2, day);
            // 09:30 plus 14 hours is 23:30 on the same day, so the closed request still falls
            // inside the day.Date bounds.
            var closed = request(2, 99, 2, 3, day.AddHours(14));
            // Five days later, outside the queried day, so no listing may return it.
            request(2, 1, 1, 2, day.AddDays(5));
            // Attaches one recording to level2 only; the recording filter at args index 11 (@p13)
            // then selects just that request.
            site.Sql("select * from dbo.p_upload_yeucau_audio(@p0, 'goi.wav', 100, 'ghiam', 'admin')", level2);

            Func<object[], string[]> list = args => site.Sql(
                "select yeucau_id from dbo.p_yeucau_danhsach_nosearchv1(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                new object[] { day.Date, day.Date }.Concat(args).ToArray()).Select(r => (string)r[0]).ToArray();

            Assert.Equal(new[] { closed, level2, level3 }.OrderBy(x => x), list(all(12)).OrderBy(x => x));
            // Two dates come before args, so index 1 is @p3 (level) and index 2 is @p4 (status).
            // Level 2 with status 1 leaves out level3 and the closed request.
            var onlyLevel2Open = all(12); onlyLevel2Open[1] = 2; onlyLevel2Open[2] = 1;
            Assert.Equal(new[] { level2 }, list(onlyLevel2Open));
            var withRecording = all(12); withRecording[11] = 1;
            Assert.Equal(new[] { level2 }, list(withRecording));

            // The detail row for the closed request gives the names of field 2, level 2 and status
            // 99, and a recording count of 0.
            var row = site.Sql("select linhvuc_ten, capdo_ten, trangthai_ten, sl_file_ghi_am from dbo.p_yeucauv1(@p0)", closed).Single();
            Assert.Equal(new object[] { "Giao thông", "Cấp 2", "Đã xử lý xong", 0 }, row);
        }

        [Fact]
        public void SearchFindsByKeywordAndUnit()
        {
            var day = new DateTime(2031, 4, 2, 8, 0, 0);
            var id = request(2, 1, 4, 4, day);
            site.Sql("update dbo.yeucau set yeucau_noidung = 'Mất điện khu phố 3' where yeucau_id = @p0", id);
            request(2, 1, 4, 3, day);

            // The keyword goes in @p2 and thirteen -1 values follow, making 16 parameters. Setting
            // args[3] (@p3) to unit 3 then points only at the other request, which lacks the
            // keyword, so the result is empty.
            var args = new object[] { day.Date, day.Date, "điện khu" }.Concat(all(13)).ToArray();
            var found = site.Sql("select yeucau_id from dbo.p_yeucau_danhsachv7(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)", args);
            Assert.Equal(id, (string)found.Single()[0]);
            args[3] = 3;
            Assert.Empty(site.Sql("select yeucau_id from dbo.p_yeucau_danhsachv7(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)", args));
        }

        [Fact]
        public void FieldsOfAUnitAreItsMappedFieldsInUse()
        {
            using (var client = site.NewClient())
            {
                // Drops the placeholder entry and sorts the names, so the order the service
                // returns does not matter.
                Func<int, string[]> fields = unit => JArray.Parse(Post(client, "/WebServices/_PageTongHop.asmx/listFieldByDivision", "divisionId", unit.ToString()))
                    .Select(f => (string)f["linhvuc_ten"]).Where(t => t != "Vui lòng chọn").OrderBy(x => x).ToArray();
                Assert.Equal(new[] { "Khác", "Điện, nước" }.OrderBy(x => x), fields(4));
                // With field 5 out of use, unit 4 keeps one field, while divisionId -1 returns
                // four. The finally block turns su_dung back on so other tests in the collection
                // see the field again.
                site.Sql("update dbo.linhvuc set su_dung = 0 where linhvuc_id = 5");
                try
                {
                    Assert.Equal(new[] { "Điện, nước" }, fields(4));
                    Assert.Equal(4, fields(-1).Length);
                }
                finally
                {
                    site.Sql("update dbo.linhvuc set su_dung = 1 where linhvuc_id = 5");
                }
            }
        }
    }
}
