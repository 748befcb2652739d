/*
 * Runs the real web app on Kestrel at a loopback port taken from a shared counter, with its
 * connection string pointed at a temporary SQLite file. xunit calls InitializeAsync before the
 * class's first test, which starts the host so BaseUrl answers real HTTP. DisposeAsync closes the
 * browser, stops the host, clears the SQLite pools and deletes the file. SignIn and Browse give
 * signed-in HttpClient and Playwright sessions, Db reads through a scoped context, and Sales
 * builds the JSON bodies that Sell posts to manager actions.
 */
using System.Net;
using System.Net.Http.Json;
using Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Playwright;

namespace Shop.Tests;

// The shop app on its own SQLite file and loopback port (18501-18599), seeded as on a first start.
public sealed class ShopApp : WebApplicationFactory<WebUI.Program>, IAsyncLifetime
{
    /// <summary>
    /// Interlocked.Increment returns the new value, so the first ShopApp gets 18502, the next
    /// 18503, and so on.
    /// </summary>
    private static int nextPort = 18501;
    /// <summary>
    /// The Guid gives each fixture its own file, so classes running in parallel never share a
    /// database.
    /// </summary>
    private readonly string dbPath = Path.Combine(Path.GetTempPath(), $"shop_test_{Guid.NewGuid():N}.db");
    private IPlaywright playwright;
    private IBrowser browser;

    public string BaseUrl { get; }

    public ShopApp()
    {
        var port = Interlocked.Increment(ref nextPort);
        BaseUrl = $"http://127.0.0.1:{port}";
        // A real socket is needed because Playwright and the HttpClients from SignIn reach the app
        // over the network rather than through the in-memory test server.
        UseKestrel(port);
    }

    /// <summary>
    /// The setting overrides the Shop connection string before the app builds its services.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:Shop", $"Data Source={dbPath}");

    public Task InitializeAsync()
    {
        // Starts the host now, so the first test does not race its startup.
        StartServer();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Implemented explicitly because WebApplicationFactory has its own DisposeAsync with a
    /// different return type.
    /// </summary>
    async Task IAsyncLifetime.DisposeAsync()
    {
        if (browser != null)
            await browser.CloseAsync();
        playwright?.Dispose();
        await base.DisposeAsync();
        // Pooled SQLite connections can keep the file open, so the pools are cleared after the
        // host stops and before the delete.
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        File.Delete(dbPath);
    }

    /// <summary>
    /// The context is disposed with the scope when Db returns, so read must produce values, not a
    /// query to run later.
    /// </summary>
    public T Db<T>(Func<ShopContext, T> read)
    {
        using var scope = Services.CreateScope();
        return read(scope.ServiceProvider.GetRequiredService<ShopContext>());
    }

    public async Task<HttpClient> SignIn(string login)
    {
        // Redirects are not followed, so the login's 302 can be asserted here and Sell can check
        // the Location header.
        var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            { BaseAddress = new Uri(BaseUrl) };
        var answer = await client.PostAsync("/Account/Login", new FormUrlEncodedContent(
            new Dictionary<string, string> { ["Login"] = login, ["Password"] = login }));
        Assert.Equal(HttpStatusCode.Redirect, answer.StatusCode);
        return client;
    }

    // A headless Chromium page signed in as login.
    public async Task<IPage> Browse(string login)
    {
        // The Playwright driver and Chromium are started once, on first use, and reused; each call
        // gets a new browser context, so cookies of different logins stay apart.
        playwright ??= await Playwright.CreateAsync();
        browser ??= await playwright.Chromium.LaunchAsync(new BrowserTypeLaunchOptions
        {
            ExecutablePath = "/usr/bin/chromium", Headless = true,
            Args = new[] { "--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking",
                "--disable-component-update", "--disable-sync" }
        });
        var context = await browser.NewContextAsync(new BrowserNewContextOptions { BaseURL = BaseUrl, AcceptDownloads = true });
        var page = await context.NewPageAsync();
        // Once a Dialog listener exists, Playwright no longer dismisses dialogs by itself, so each
        // one is recorded and accepted here, or the page would hang.
        page.Dialog += (_, dialog) => { Dialogs.Add(dialog.Message); dialog.AcceptAsync(); };
        await page.GotoAsync("/Account/Login");
        await page.FillAsync("input[name=Login]", login);
        await page.FillAsync("input[name=Password]", login);
        await page.ClickAsync("button[type=submit]");
        await page.WaitForLoadStateAsync();
        return page;
    }

    /// <summary>
    /// Messages from dialogs of every page this fixture opened, in the order they appeared.
    /// </summary>
    public List<string> Dialogs { get; } = new();

    /// <summary>
    /// Takes tuples rather than a dictionary, so a key can be repeated.
    /// </summary>
    public static FormUrlEncodedContent Form(params (string Key, string Value)[] fields) =>
        new(fields.Select(x => new KeyValuePair<string, string>(x.Key, x.Value)));

    public static JsonContent Json(object value) => JsonContent.Create(value);
}

/// <summary>
/// The anonymous objects are serialized with property names as written, which are already the
/// camel-case names the endpoints bind.
/// </summary>
public static class Sales
{
    public const string Ordinary = "Обычный покупатель";

    /// <summary>
    /// The title is left empty; procurementCost is sent as null unless given.
    /// </summary>
    public static object Product(int id, int amount, decimal cost, decimal? procurementCost = null, bool additional = false) =>
        new { id, title = "", amount, additional, cost, procurementCost };

    // What Manager/Realization posts.
    public static object Realization(object[] products, decimal sum, decimal cash, decimal cashless = 0, int? account = null,
        bool payment = true, decimal discount = 0, string buyer = Ordinary) =>
        new
        {
            userId = 2, products, sum, cashSum = cash, cashlessSum = cashless, discount, cashless = false, buyer,
            additionalComment = "", moneyWorkerId = account, payment, comment = "", forRussian = false, manager = "Анна Смирнова"
        };

    // What Manager/SaleFromStock posts.
    public static object FromStock(object[] products, decimal sum, decimal cash, decimal cashless = 0, int? account = null) =>
        new
        {
            products, sum, cash, cashless, discount = 0, buyer = Ordinary, comment = "под заказ", additionalComment = "",
            moneyWorkerIdForCashlessIncome = account, userId = 2, forRussian = false, manager = "Анна Смирнова", supplier = "МобиТорг"
        };

    public static async Task Sell(this HttpClient manager, string action, object body)
    {
        // A successful sale answers with a redirect to the sale list. Otherwise the response body
        // becomes the assertion message, showing the server's error.
        var answer = await manager.PostAsync("/Manager/" + action, ShopApp.Json(body));
        Assert.True(answer.StatusCode == System.Net.HttpStatusCode.Redirect, await answer.Content.ReadAsStringAsync());
        Assert.Equal("/Manager/SaleList", answer.Headers.Location?.ToString());
    }
}
