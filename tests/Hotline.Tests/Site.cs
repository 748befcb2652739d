using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace Hotline.Tests
{
    /// <summary>Users signed in to the running site, form posts, and what the stand-ins of start.sh received.</summary>
    public static class Site
    {
        /// <summary>The period the list and report tests ask for: the last three days.</summary>
        public static readonly string Today = System.DateTime.Now.ToString("dd/MM/yyyy");
        public static readonly string Since = System.DateTime.Now.AddDays(-3).ToString("dd/MM/yyyy");

        public static string StubsFolder => Path.Combine(Path.GetTempPath(), "hotline-" + SiteFixture.Port, "stubs");

        public static HttpClient As(SiteFixture site, string user, string password = "pw")
        {
            var client = site.NewClient();
            site.LogIn(client, user, password);
            return client;
        }

        /// <summary>Adds the user (as the seeded admin) unless it exists; then signs in as that user.</summary>
        public static HttpClient User(SiteFixture site, string user, int unit, int role)
        {
            using (var admin = As(site, "admin", "admin"))
            {
                Post(admin, "/NguoiDung/ThemNguoiDung", "nguoidung_id", user, "nguoidung_pass", "pw", "nguoidung_ten", "Người " + user, "nguoidung_sdt", "0900",
                     "agent_id", "", "donvi_id", unit.ToString(), "vaitro_id", role.ToString(), "lanhdao", "false");
            }
            return As(site, user);
        }

        public static string Post(HttpClient client, string url, params string[] pairs)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < pairs.Length; i += 2) form.Add(new KeyValuePair<string, string>(pairs[i], pairs[i + 1]));
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Takes a request in at level 1 for the unit (status 1: new, handed on to level 2) and returns its code.</summary>
        public static string Intake(HttpClient c1, string phone, string content, int unit = 2, int status = 1, int target = 1)
        {
            var answer = Post(c1, "/PhanAnh/Create", "yeucau_noidung", content, "nguoigoi_hoten", "Nguyễn Văn An", "nguoigoi_sdt", phone,
                              "nguoigoi_diachi", "Số 1", "nguoigoi_huyen_id", "1", "nguoigoi_phuong_id", "1", "loaiyc_id", "1", "linhvuc_id", "1",
                              "doituong_id", target.ToString(), "hinhthuc_id", "2", "trangthai_id", status.ToString(), "noidung_c1_xuly", "",
                              "donvi_c2_id", unit.ToString(), "ipcc_lineno", "-1", "ipcc_deviceid", "");
            return System.Text.RegularExpressions.Regex.Match(answer, "phản ánh có mã (\\w+)").Groups[1].Value;
        }

        public static string SmsLog => File.Exists(Path.Combine(StubsFolder, "sms.log")) ? File.ReadAllText(Path.Combine(StubsFolder, "sms.log")) : "";
    }
}
