/*
 * Runs one shared web server process and one headless Chromium for the tests in the "server"
 * collection. Tests get in two ways: a signed-in browser page driven through the sign-in form, or
 * an HttpClient with a bearer token from replaying the authorization-code exchange directly.
 * InitializeAsync must finish before either helper is used, since both need the server answering
 * at BaseUrl and SignInAsync also needs Browser. DisposeAsync closes the browser before it kills
 * the server's process tree.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Application.Models.CallOffDto;
using Microsoft.Playwright;
using Xunit;

namespace CallOff.Tests;

/// <summary>
/// Starts the stand-in back end (which serves the built client) from its build output on a port of its
/// own, and headless Chromium; tests sign in through its sign-in form.
/// </summary>
public sealed class ServerFixture : IAsyncLifetime
{
    /// <summary>
    /// Paths are appended straight after the trailing slash, which is trimmed off before the URL is
    /// passed as --urls.
    /// </summary>
    public const string BaseUrl = "http://127.0.0.1:18410/";
    private Process server;
    private IPlaywright playwright;
    public IBrowser Browser { get; private set; }

    public async Task InitializeAsync()
    {
        var testDir = AppContext.BaseDirectory;
        // The test output sits in bin/<configuration>/<framework>/, so the parent folder's name is
        // the build configuration, e.g. Debug, and the server is looked up under that same
        // configuration.
        var configuration = new DirectoryInfo(testDir).Parent!.Name;
        // Five levels up from bin/<configuration>/<framework>/ of the test project is the
        // repository root.
        var root = Path.GetFullPath(Path.Combine(testDir, "../../../../.."));
        var serverDir = Path.Combine(root, "stubs/CallOffApi/bin", configuration, "net10.0");
        server = Process.Start(new ProcessStartInfo("dotnet", $"CallOffApi.dll --urls {BaseUrl.TrimEnd('/')}")
        {
            WorkingDirectory = serverDir,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        })!;
        // Both streams are redirected and read asynchronously by handlers that drop the text, so
        // the server never blocks writing to a full pipe.
        server.OutputDataReceived += (_, _) => { };
        server.ErrorDataReceived += (_, _) => { };
        server.BeginOutputReadLine();
        server.BeginErrorReadLine();
        using var http = new HttpClient();
        // Polls up to 100 times, 200 ms apart, for the discovery document, and swallows refused
        // connections while the server starts. If it never answers, the loop just ends and later
        // requests fail instead.
        for (var i = 0; i < 100; i++)
        {
            try { if ((await http.GetAsync(BaseUrl + ".well-known/openid-configuration")).IsSuccessStatusCode) break; }
            catch (HttpRequestException) { }
            await Task.Delay(200);
        }
        playwright = await Playwright.CreateAsync();
        Browser = await playwright.Chromium.LaunchAsync(new BrowserTypeLaunchOptions
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = ["--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync"]
        });
    }

    public async Task DisposeAsync()
    {
        await Browser.DisposeAsync();
        playwright.Dispose();
        // Kill(true) also ends the dotnet host's child processes, so no server outlives the test
        // run.
        server.Kill(true);
        server.WaitForExit();
    }

    /// <summary>A fresh browser context (no session, no stored language) signed in with the given roles.</summary>
    public async Task<IPage> SignInAsync(string email, params string[] roles)
    {
        // A separate context per call keeps its cookies apart from other pages. Locale fixes the
        // language the page sees, so text selectors such as the Call-offs heading match.
        var context = await Browser.NewContextAsync(new BrowserNewContextOptions { AcceptDownloads = true, Locale = "en-US" });
        var page = await context.NewPageAsync();
        page.SetDefaultTimeout(30000);
        await page.GotoAsync(BaseUrl);
        // Opening the root redirects to the authorize page, where the form fields and role-<name>
        // checkboxes live. The name is the part of the email before '@', e.g. 'a.b' for 'a.b@c'.
        await page.WaitForURLAsync(new Regex("connect/authorize"));
        await page.FillAsync("#email", email);
        await page.FillAsync("#name", email.Split('@')[0]);
        foreach (var role in roles) await page.CheckAsync("#role-" + role);
        await page.ClickAsync("#signin");
        // Waiting for the heading confirms that the redirect back has finished and that the client
        // drew its list.
        await page.WaitForSelectorAsync("h1:text-is('Call-offs')");
        return page;
    }

    /// <summary>An API client with a token from the sign-in stand-in, to lay out data for a test.</summary>
    public async Task<HttpClient> ApiAsync(string email, params string[] roles)
    {
        // Redirects are not followed, so the Location header that carries the code can be read.
        // Cookies are off because each step posts its own fields.
        using var signIn = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });
        var form = new List<KeyValuePair<string, string>>
        {
            new("email", email), new("name", email), new("client_id", "calloff-client"),
            new("redirect_uri", BaseUrl + "authentication/login-callback"), new("scope", "openid"), new("state", "x")
        };
        // Each role becomes its own 'role' field, e.g. roles X and Y send role=X&role=Y.
        form.AddRange(roles.Select(role => new KeyValuePair<string, string>("role", role)));
        var redirect = await signIn.PostAsync(BaseUrl + "connect/authorize", new FormUrlEncodedContent(form));
        // Takes the code value from the redirect target, e.g. ...?code=abc&state=x gives abc. A
        // missing Location throws here.
        var code = Regex.Match(redirect.Headers.Location!.ToString(), "code=([^&]+)").Groups[1].Value;
        var token = await (await signIn.PostAsync(BaseUrl + "connect/token", new FormUrlEncodedContent(
            [new("grant_type", "authorization_code"), new("code", code)]))).Content.ReadFromJsonAsync<Dictionary<string, object>>();
        // Relative paths such as 'calloff' resolve under /api/ because BaseAddress ends in a
        // slash.
        var api = new HttpClient { BaseAddress = new Uri(BaseUrl + "api/") };
        api.DefaultRequestHeaders.Authorization = new("Bearer", token!["access_token"].ToString());
        return api;
    }

    /// <summary>
    /// Posts the DTO to api/calloff and reads the body as the new item's Guid. The status code is
    /// not checked first.
    /// </summary>
    public async Task<Guid> CreateAsync(HttpClient api, CalloffDto calloff) =>
        await (await api.PostAsJsonAsync("calloff", calloff)).Content.ReadFromJsonAsync<Guid>();
}

/// <summary>
/// Test classes marked [Collection("server")] share one ServerFixture instance, so the server and
/// browser start only once for all of them.
/// </summary>
[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFixture> { }
