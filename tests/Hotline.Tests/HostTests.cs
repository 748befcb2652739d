using System.Net;
using Xunit;

namespace Hotline.Tests
{
    /// <summary>The site starts in its host: MVC with Razor, routing to login, Web API and ASMX.</summary>
    [Collection("site")]
    public class HostTests
    {
        private readonly SiteFixture site;

        public HostTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void LoginPageRendersWithAntiForgeryToken()
        {
            using (var client = site.NewClient())
            {
                var page = client.GetStringAsync("/DangNhap").Result;
                Assert.Contains("name=\"__RequestVerificationToken\"", page);
                Assert.Contains("name=\"password\"", page);
            }
        }

        [Fact]
        public void ProtectedPageSendsAnonymousUserToLogin()
        {
            using (var client = site.NewClient(false))
            {
                var response = client.GetAsync("/Home").Result;
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.StartsWith("/DangNhap", response.Headers.Location.OriginalString);
            }
        }

        [Fact]
        public void DvhcApiAnswersWithDistrictsAndWards()
        {
            using (var client = site.NewClient())
            {
                var json = client.GetStringAsync("/api/Dvhc").Result;
                Assert.Contains("\"dvs\":", json);
                Assert.Contains("\"hps\":", json);
            }
        }

        [Fact]
        public void PortalWebServiceAnswersJson()
        {
            using (var client = site.NewClient())
            {
                var response = client.GetAsync("/WebServices/_PageTongHop.asmx/listDistrict").Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.StartsWith("[", response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
