/*
 * Checks that the site answers over HTTP in its host. The Dvhc Web API must return JSON with dvs
 * and hps members. The Web Forms contact page must accept a postback built from its own hidden
 * fields and write the query to the mail log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Hotline.Tests
{
    /// <summary>The site starts in its host: Web API and the Web Forms contact page.</summary>
    [Collection("site")]
    public class HostTests
    {
        private readonly SiteFixture site;

        public HostTests(SiteFixture site) { this.site = site; }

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
        public void ContactFormMailsTheQuery()
        {
            using (var client = site.NewClient())
            {
                var form = client.GetStringAsync("/contactus.aspx").Result;
                Assert.DoesNotContain("id=\"message\"", form);
                // Pulls a hidden input's value by id from the first GET. Posting __VIEWSTATE and
                // __EVENTVALIDATION back is what lets Web Forms accept the postback and run the
                // button's handler.
                Func<string, string> field = name => Regex.Match(form, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value;
                var sent = client.PostAsync("/contactus.aspx", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "__VIEWSTATE", field("__VIEWSTATE") }, { "__EVENTVALIDATION", field("__EVENTVALIDATION") },
                    { "tb_email", "an@example.org" }, { "tb_comments", "Street light 12 is out" }, { "bn_Comment", "Gửi" }
                })).Result.Content.ReadAsStringAsync().Result;
                Assert.Contains("id=\"message\"", sent);
                // mail.log under the port-named temp folder holds what was sent. The expected text
                // is built from the submitted email and comments.
                var mail = File.ReadAllText(Path.Combine(Path.GetTempPath(), "hotline-" + SiteFixture.Port, "mail.log"));
                Assert.Contains("A query from an@example.org has been made with the following: Street light 12 is out", mail);
            }
        }
    }
}
