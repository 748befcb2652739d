using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace Hotline.Tests
{
    /// <summary>Runs build/Hotline/start.sh on port 18201 against the database hotline_test for the tests of a collection.</summary>
    public class SiteFixture : IDisposable
    {
        public const int Port = 18201;
        public const string Database = "hotline_test";
        public static readonly string BaseUrl = "http://127.0.0.1:" + Port;
        public static readonly string RepoRoot = FindRepoRoot();
        private readonly Process site;

        public SiteFixture()
        {
            var start = new ProcessStartInfo("bash", $"\"{Path.Combine(RepoRoot, "build/Hotline/start.sh")}\" {Port} {Database}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            site = Process.Start(start);
            site.OutputDataReceived += (s, e) => { };
            site.ErrorDataReceived += (s, e) => { };
            site.BeginOutputReadLine();
            site.BeginErrorReadLine();
            using (var client = NewClient(false))
            {
                var until = DateTime.Now.AddSeconds(120);
                while (true)
                {
                    try
                    {
                        if (client.GetAsync(BaseUrl + "/DangNhap").Result.StatusCode == HttpStatusCode.OK) break;
                    }
                    catch (AggregateException) { }
                    if (DateTime.Now > until || site.HasExited) throw new Exception("the hotline site did not start");
                    Thread.Sleep(500);
                }
            }
        }

        public HttpClient NewClient(bool followRedirects = true)
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = followRedirects, CookieContainer = new CookieContainer() };
            return new HttpClient(handler) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromSeconds(60) };
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + site.Id).WaitForExit();
            site.WaitForExit(10000);
        }

        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "All.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
