/*
 * Signs in and out through the fixture's LogIn helper. A successful sign-in must land on /Home
 * with the greeting, the user menu link and a log entry. Signing out must return to the login page
 * and end the session for that client. A wrong password must stay on the login page with its error
 * message.
 */
using System.Net;
using Xunit;

namespace Hotline.Tests
{
    /// <summary>Signing in and out against PostgreSQL: the first visit makes the admin account (admin/admin).</summary>
    [Collection("site")]
    public class LoginTests
    {
        private readonly SiteFixture site;

        public LoginTests(SiteFixture site) { this.site = site; }

        /// <summary>On a site just started, so that its first requests are this sign-in and sign-out.</summary>
        [Fact]
        public void AdminLogsInReachesHomeWithMenuAndLogsOut()
        {
            // A separate fixture on Port + 2 with its own "_fresh" database. Its first requests
            // are therefore this test's own, and the shared site's data is left alone.
            using (var site = new SiteFixture(SiteFixture.Port + 2, SiteFixture.Database + "_fresh"))
            {
                // One web report inserted before sign-in makes the home page's web-report count
                // read (1).
                site.Sql("insert into dbo.yeucauweb (yeucau_noidung, nguoigoi_hoten, nguoigoi_sdt) values ('Đèn đường hỏng', 'Lan', '0911000111')");
                using (var client = site.NewClient())
                {
                    var response = site.LogIn(client, "admin", "admin");
                    Assert.Equal("/Home", response.RequestMessage.RequestUri.AbsolutePath);
                    var home = response.Content.ReadAsStringAsync().Result;
                    Assert.Contains("Xin chào, Admin", home);
                    Assert.Contains("href=\"/NguoiDung/DanhSach\"", home);
                    // The letter appears here as the &#225; entity, the way the page sends it.
                    Assert.Contains("Phản &#225;nh qua web (1)", home);
                    Assert.NotEmpty(site.Sql("select 1 from dbo.logfile where nguoidung_id = 'admin' and log_noidung = 'User.Authentication'"));

                    // Logout must end on /DangNhap with an anti-forgery token field. A new client
                    // can still open that page, while the old client asking for /Home is sent back
                    // to /DangNhap, showing its session is gone.
                    var logout = client.GetAsync("/DangXuat").Result;
                    Assert.Equal(HttpStatusCode.OK, logout.StatusCode);
                    Assert.Equal("/DangNhap", logout.RequestMessage.RequestUri.AbsolutePath);
                    Assert.Contains("name=\"__RequestVerificationToken\"", logout.Content.ReadAsStringAsync().Result);
                    using (var other = site.NewClient()) Assert.Equal(HttpStatusCode.OK, other.GetAsync("/DangNhap").Result.StatusCode);
                    Assert.Equal("/DangNhap", client.GetAsync("/Home").Result.RequestMessage.RequestUri.AbsolutePath);
                }
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var client = site.NewClient())
            {
                var response = site.LogIn(client, "admin", "not-the-password");
                Assert.Equal("/DangNhap", response.RequestMessage.RequestUri.AbsolutePath);
                // The body is HTML-decoded first so entity-encoded Vietnamese letters match the
                // expected message.
                Assert.Contains("Tên truy cập/Mật khẩu không chính xác!", WebUtility.HtmlDecode(response.Content.ReadAsStringAsync().Result));
            }
        }
    }
}
