/*
 * Starts the Hotline site as a child bash process for a test collection, after dropping the
 * database it will use, then polls the login page until it answers 200 or 120 seconds pass. Test
 * classes share the instance through the "site" collection. NewClient gives them cookie-keeping
 * clients, LogIn posts the login form with the token scraped from it, and Sql reads and writes the
 * same database directly. Dispose sends SIGTERM to the bash process and waits up to ten seconds
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using Xunit;

namespace Hotline.Tests
{
    /// <summary>Runs build/Hotline/start.sh on port 18201 against a new database hotline_test for the tests of a collection
    /// (or on another port and database, for a test that needs a site just started).</summary>
    public class SiteFixture : IDisposable
    {
        // HOTLINE_TEST_PORT / HOTLINE_TEST_DB let parallel checkouts use their own port and database.
        public static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("HOTLINE_TEST_PORT") ?? "18201");
        /// <summary>
        /// The name is concatenated into the SQL drop statement and passed unquoted as a shell
        /// argument, so it must be a bare identifier.
        /// </summary>
        public static readonly string Database = Environment.GetEnvironmentVariable("HOTLINE_TEST_DB") ?? "hotline_test";
        /// <summary>
        /// Resolved once, when the class is first used, by walking up from the test binaries.
        /// </summary>
        public static readonly string RepoRoot = FindRepoRoot();
        /// <summary>
        /// The bash process running start.sh; Dispose signals it by its id.
        /// </summary>
        private readonly Process site;
        public readonly string BaseUrl;
        public readonly string ConnectionString;

        /// <summary>
        /// The parameterless constructor is the one xunit uses for the collection fixture; it takes
        /// the port and database from the environment defaults.
        /// </summary>
        public SiteFixture() : this(Port, Database) { }

        /// <summary>
        /// Lets a test start a second site on its own port and database.
        /// </summary>
        internal SiteFixture(int port, string database)
        {
            BaseUrl = "http://127.0.0.1:" + port;
            ConnectionString = "Host=127.0.0.1;Port=5432;Database=" + database + ";Username=postgres;Password=postgres";
            // Connects to the postgres maintenance database, because a database cannot be dropped
            // over a connection to itself; "with (force)" also ends other sessions still attached
            // to it.
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=postgres;Username=postgres;Password=postgres"))
            {
                conn.Open();
                new NpgsqlCommand("drop database if exists " + database + " with (force)", conn).ExecuteNonQuery();
            }
            // The script path is quoted in case the repo root contains spaces; port and database
            // are passed as positional arguments.
            var start = new ProcessStartInfo("bash", $"\"{Path.Combine(RepoRoot, "build/Hotline/start.sh")}\" {port} {database}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            site = Process.Start(start);
            // Output is redirected and drained with empty handlers so the child never blocks on a
            // full pipe.
            site.OutputDataReceived += (s, e) => { };
            site.ErrorDataReceived += (s, e) => { };
            site.BeginOutputReadLine();
            site.BeginErrorReadLine();
            // Redirects are not followed, so a redirect from /DangNhap does not count as started;
            // only a direct 200 ends the loop.
            using (var client = NewClient(false))
            {
                var until = DateTime.Now.AddSeconds(120);
                while (true)
                {
                    try
                    {
                        // A refused connection while the site is still starting surfaces through
                        // .Result as an AggregateException and is swallowed, so the loop simply
                        // retries.
                        if (client.GetAsync(BaseUrl + "/DangNhap").Result.StatusCode == HttpStatusCode.OK) break;
                    }
                    catch (AggregateException) { }
                    // Fails at once if start.sh has exited; otherwise the loop checks about every
                    // 500 ms until the deadline.
                    if (DateTime.Now > until || site.HasExited) throw new Exception("the hotline site did not start");
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Each client gets its own CookieContainer, so sign-ins made with one client never show up
        /// in another.
        /// </summary>
        public HttpClient NewClient(bool followRedirects = true)
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = followRedirects, CookieContainer = new CookieContainer() };
            return new HttpClient(handler) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromSeconds(60) };
        }

        /// <summary>Runs SQL on the test database; values go as parameters @p0, @p1, ...</summary>
        public List<object[]> Sql(string sql, params object[] args)
        {
            // Opens a fresh connection per call and copies every row out before it closes.
            // Example: Sql("select name from t where id = @p0", 5) binds 5 to p0, a null argument
            // goes as DBNull, and a statement with no result set returns an empty list.
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                var rows = new List<object[]>();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        /// <summary>Signs in through the login form (with its anti-forgery token); returns the response to the post.</summary>
        public HttpResponseMessage LogIn(HttpClient client, string user, string password)
        {
            // The GET also stores the anti-forgery cookie in this client's container, and the
            // posted token must match that cookie, so the same client must make both requests.
            var form = client.GetStringAsync("/DangNhap").Result;
            var token = Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            return client.PostAsync("/DangNhap", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "__RequestVerificationToken", token }, { "username", user }, { "password", password }, { "remember", "false" }
            })).Result;
        }

        public void Dispose()
        {
            // Sends SIGTERM to the bash process by its pid through a separate kill process, then
            // waits up to 10 s for the site process to end.
            Process.Start("kill", "-TERM " + site.Id).WaitForExit();
            site.WaitForExit(10000);
        }

        /// <summary>
        /// Climbs parent directories from the test output folder until one holds All.slnx.
        /// </summary>
        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "All.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    /// <summary>
    /// Test classes marked [Collection("site")] share one SiteFixture and are not run in parallel
    /// with each other.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
