/*
 * End-to-end tests of the shop's sales flows. Some drive the manager sale pages in a browser
 * through Playwright; others post forms or JSON with signed-in HTTP clients as manager or admin.
 * Each test reads stock, account balances and sales straight from the database through app.Db,
 * before and after acting, and asserts on the change. LastSaleId is taken as the sale a test just
 * made, so it holds only while nothing else creates sales in between.
 */
using System.Net;
using System.Text.Json;
using Data.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.Playwright;

namespace Shop.Tests;

/// <summary>
/// xUnit hands every test in this class the same ShopApp instance, so data written by one test is
/// still there for the next; that is why tests compare against values read first rather than fixed
/// totals.
/// </summary>
public class SalesTests : IClassFixture<ShopApp>
{
    private readonly ShopApp app;
    public SalesTests(ShopApp app) => this.app = app;

    /// <summary>
    /// Stock of a product in shop 1; Single throws unless exactly one row matches.
    /// </summary>
    private int Stock(int productId) => app.Db(db => db.ProductsInStock.Single(x => x.ShopId == 1 && x.ProductId == productId).Amount);
    /// <summary>
    /// Find yields null for an unknown account, and reading Balance then throws. In these tests
    /// account 3 is shown as "Касса Центральный" and account 2 as "Расчётный счёт".
    /// </summary>
    private decimal Balance(int account) => app.Db(db => db.MoneyWorkers.Find(account).Balance);
    /// <summary>
    /// EF Core's Max on an empty table throws, so this is only called after a test has saved a
    /// sale.
    /// </summary>
    private int LastSaleId() => app.Db(db => db.Sales.Max(x => x.Id));
    /// <summary>
    /// Includes the product lines, and each call goes through app.Db again, so values saved by the
    /// server since the last read are what it returns.
    /// </summary>
    private Data.Models.Sale Sale(int id) => app.Db(db => db.Sales.Include(x => x.Products).Single(x => x.Id == id));

    // Goes through a sale page's three steps: pick the product, fill the second step, send. With serverError the
    // server answers the send with 500: the page stays, says so, and can send again.
    private static async Task Wizard(IPage page, string path, string product, Func<Task> secondStep, bool serverError = false)
    {
        // The pattern also matches the path with a query string. Only POSTs get the 500; GETs
        // pass, so the page and its lists still load.
        if (serverError)
            await page.RouteAsync("**" + path + "*", route => route.Request.Method == "POST" ? route.FulfillAsync(new() { Status = 500 }) : route.ContinueAsync());
        await page.GotoAsync(path);
        await page.ClickAsync($"#products button:has-text('{product}')");
        await page.ClickAsync("button.nextStep:visible");
        // Waits until a second option is attached, so the manager list is filled before an option
        // is picked by its label.
        await page.Locator("#manager_select option").Nth(1).WaitForAsync(new() { State = WaitForSelectorState.Attached });
        await page.SelectOptionAsync("#manager_select", new SelectOptionValue { Label = "Анна Смирнова" });
        await secondStep();
        // The last visible "next" button, the one that leads to the third step.
        await page.ClickAsync("button.nextStep:visible >> nth=-1");
        var send = page.Locator("#third_step button:has-text('Отправить')");
        if (!serverError)
        {
            await send.ClickAsync();
            await page.WaitForURLAsync("**/Manager/SaleList");
            return;
        }
        // The handler is attached before the click so the alert raised by the failed send is not
        // missed. TrySetResult ignores any later dialog, since the handler stays attached.
        var dialog = new TaskCompletionSource<string>();
        page.Dialog += (_, shown) => dialog.TrySetResult(shown.Message);
        await send.ClickAsync();
        Assert.Equal("Internal Server Error", await dialog.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        // Removes the 500 route so a later Wizard call on this page reaches the server.
        await page.UnrouteAllAsync();
        Assert.EndsWith(path, page.Url);
        Assert.True(await send.IsEnabledAsync());
    }

    /// <summary>
    /// Targets the input placed directly after the label that contains the text.
    /// </summary>
    private static Task Fill(IPage page, string label, string value) =>
        page.FillAsync($"#sale_form label:has-text('{label}') + input", value);

    [Fact]
    public async Task SaleFromShopStockThroughTheRealizationPage()
    {
        var before = Stock(3);
        var page = await app.Browse("manager");
        // The failed run leaves nothing on the server, because the route answers the POST itself.
        // The second run opens the third step to check the total, then steps back, so Wizard's own
        // final click reopens it.
        await Wizard(page, "/Manager/Realization", "Чехол кожаный", () => Fill(page, "Внесение наличных средств", "1500"), serverError: true);
        await Wizard(page, "/Manager/Realization", "Чехол кожаный", async () =>
        {
            await Fill(page, "Внесение наличных средств", "1500");
            await page.ClickAsync("button.nextStep:visible >> nth=-1");
            Assert.Contains("Сумма: 1500", await page.InnerTextAsync("#confirm_form"));
            await page.ClickAsync("#third_step .prevStep");
        });
        var sale = Sale(LastSaleId());
        Assert.Equal((SaleType.Sale, 1500m, "Анна Смирнова"), (sale.SaleType, sale.Sum, sale.ManagerName));
        // One unit of product 3 sold, one unit less in shop 1.
        Assert.Equal(before - 1, Stock(3));
        Assert.Contains("Чехол кожаный", await page.InnerTextAsync("table"));
    }

    [Fact]
    public async Task DeferredSaleIsClosedByPaymentsToTheChosenAccounts()
    {
        var manager = await app.SignIn("manager");
        var (desk, bank) = (Balance(3), Balance(2));
        Assert.Equal("[{\"id\":3,\"title\":\"Касса Центральный\"}]",
            System.Text.RegularExpressions.Regex.Unescape(await manager.GetStringAsync("/Manager/GetMoneyWorkersForSale/3")));
        // Six units at 500 give a sum of 3000 with 500 paid in cash, leaving the 2500 debt checked
        // next.
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(4, 6, 500) }, 3000, 500, payment: false));
        var id = LastSaleId();
        Assert.Equal((SaleType.DefferedSale, 2500m), (Sale(id).SaleType, Sale(id).Debt));
        Assert.Contains("Остаток: 2500", await manager.GetStringAsync($"/Manager/CloseDefferedSale/{id}"));
        Assert.Contains($"/Manager/CloseDefferedSale/{id}", await manager.GetStringAsync("/Manager/SaleList"));

        // 2000 + 1000 = 3000 is more than the 2500 still owed, so the server refuses it.
        var over = await manager.PostAsync("/Manager/CloseDefferedSale", ShopApp.Form(("id", $"{id}"), ("userId", "2"),
            ("cashSum", "2000"), ("cashlessSum", "1000"), ("moneyWorkerId", "2")));
        Assert.Equal(HttpStatusCode.BadRequest, over.StatusCode);
        // A cashless amount with no account chosen is refused as well.
        var noAccount = await manager.PostAsync("/Manager/CloseDefferedSale", ShopApp.Form(("id", $"{id}"), ("cashlessSum", "100")));
        Assert.Equal(HttpStatusCode.BadRequest, noAccount.StatusCode);
        // 500 + 2000 = 2500 closes the debt exactly. The desk gains 1000: the 500 paid at sale
        // time plus these 500. The bank gains 2000, and having both kinds of payment makes the
        // sale Mixed.
        var paid = await manager.PostAsync("/Manager/CloseDefferedSale", ShopApp.Form(("id", $"{id}"), ("userId", "2"),
            ("cashSum", "500"), ("cashlessSum", "2000"), ("moneyWorkerId", "2")));
        Assert.Equal(HttpStatusCode.Redirect, paid.StatusCode);
        Assert.Equal((0m, PaymentType.Mixed), (Sale(id).Debt, Sale(id).PaymentType));
        Assert.Equal((desk + 1000, bank + 2000), (Balance(3), Balance(2)));
        // Once the debt is closed, its close page answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await manager.GetAsync($"/Manager/CloseDefferedSale/{id}")).StatusCode);
    }

    [Fact]
    public async Task SaleFromSupplierStockWaitsForTheAdministratorWithoutTouchingStockOrMoney()
    {
        // AsEnumerable sums the amounts in memory.
        var stock = app.Db(db => db.ProductsInStock.AsEnumerable().Sum(x => x.Amount));
        var operations = app.Db(db => db.MoneyOperations.Count());
        app.Db(db => db.Suppliers.Add(new Data.Models.Supplier { Title = "Склад <North>" }).Context.SaveChanges());
        var page = await app.Browse("manager");
        await Wizard(page, "/Manager/SaleFromStock", "Телефон B2", async () =>
        {
            await page.SelectOptionAsync("#supplier_select", new SelectOptionValue { Label = "Склад <North>" });
            await page.FillAsync("#sale_form li input", "17000");
            await Fill(page, "Внесение наличных средств", "22000");
        }, serverError: true);
        await Wizard(page, "/Manager/SaleFromStock", "Телефон B2", async () =>
        {
            // Waits for the supplier list to load before picking МобиТорг, which is checked below
            // as supplier 1.
            await page.Locator("#supplier_select option").Nth(1).WaitForAsync(new() { State = WaitForSelectorState.Attached });
            await page.SelectOptionAsync("#supplier_select", new SelectOptionValue { Label = "МобиТорг" });
            await page.FillAsync("#sale_form li input", "17000");
            await Fill(page, "Внесение наличных средств", "22000");
        });
        var sale = Sale(LastSaleId());
        // The margin is 22000 received less the 17000 purchase price. The sale stays open, and
        // stock and money operations are untouched.
        Assert.Equal((SaleType.SaleFromStock, false, 5000m, 1, 22000m), (sale.SaleType, sale.Closed, sale.Margin, sale.SupplierId, sale.CashSum));
        Assert.Equal(stock, app.Db(db => db.ProductsInStock.AsEnumerable().Sum(x => x.Amount)));
        Assert.Equal(operations, app.Db(db => db.MoneyOperations.Count()));

        var manager = await app.SignIn("manager");
        // A payment of 20000 against a sum of 21000 is rejected with a JSON message.
        var unpaid = await manager.PostAsync("/Manager/SaleFromStock", ShopApp.Json(
            Sales.FromStock(new[] { Sales.Product(2, 1, 21000, 17000) }, 21000, 20000)));
        Assert.Contains("не равна сумме продажи", JsonDocument.Parse(await unpaid.Content.ReadAsStringAsync()).RootElement.GetProperty("message").GetString());
    }

    [Fact]
    public async Task DeferredSaleFromSupplierStockCreditsThePrepaymentAndKeepsTheDebt()
    {
        var manager = await app.SignIn("manager");
        var card = Balance(1);
        // Sum 15000, no cash and 5000 cashless into account 1: the debt is 10000, and the margin
        // is 15000 - 11000 = 4000.
        var body = Sales.Realization(new[] { Sales.Product(1, 1, 15000, 11000) }, 15000, 0, 5000, 1);
        await manager.Sell("DefferedSaleFromStock", body);
        var sale = Sale(LastSaleId());
        Assert.Equal((SaleType.DefferedSaleFromStock, 10000m, false, PaymentType.Cashless),
            (sale.SaleType, sale.Debt, sale.Closed, sale.PaymentType));
        Assert.Equal(card + 5000, Balance(1));
        Assert.Equal(4000, sale.Margin);
    }

    [Fact]
    public async Task BookingReservesStockAndTakesThePrepayment()
    {
        var (stock, desk) = (Stock(1), Balance(3));
        var page = await app.Browse("manager");
        // A unit at 15000 with 5000 prepaid leaves the debt of 10000. The booking takes the unit
        // out of stock and credits the desk at once.
        await Wizard(page, "/Manager/Booking", "Телефон A1", () => Fill(page, "Внесение наличных средств", "5000"));
        var id = LastSaleId();
        Assert.Equal((SaleType.Booking, 10000m), (Sale(id).SaleType, Sale(id).Debt));
        Assert.Equal((stock - 1, desk + 5000), (Stock(1), Balance(3)));
        Assert.Equal(MoneyOperationType.Booking, app.Db(db => db.MoneyOperations.Single(x => x.SaleId == id).MoneyOperationType));

        var manager = await app.SignIn("manager");
        // Two units at 15000 less the 1000 discount make 29000. Nothing is paid, so all of it is
        // debt, and the buyer's name is saved as a partner.
        await manager.Sell("Booking", new
        {
            discount = 1000, products = new[] { Sales.Product(1, 2, 15000) }, sum = 29000, cashSum = 0, cashlessSum = 0,
            moneyWorkerId = 0, userId = 2, bookingType = 0, buyer = "ИП Петров", forRussian = true, manager = "Анна Смирнова"
        });
        var partner = app.Db(db => db.Sales.Include(x => x.Partner).Single(x => x.Id == LastSaleId()));
        Assert.Equal(("ИП Петров", true, 29000m), (partner.Partner.Title, partner.ForRussian, partner.Debt));
    }

    [Fact]
    public async Task StockCannotGoBelowZeroAndNothingIsSaved()
    {
        var manager = await app.SignIn("manager");
        var (count, stock) = (app.Db(db => db.Sales.Count()), Stock(3));
        // The sum 750500 matches the goods (500 + 500 × 1500), so only the 500 units of product 3
        // exceed stock.
        var answer = await manager.PostAsync("/Manager/RealizationPost", ShopApp.Json(
            Sales.Realization(new[] { Sales.Product(4, 1, 500), Sales.Product(3, 500, 1500) }, 750500, 750500)));
        Assert.Equal(HttpStatusCode.BadRequest, answer.StatusCode);
        Assert.Contains("Недостаточно товара", await answer.Content.ReadAsStringAsync());
        // Neither the sale nor the stock changed, including for the product 4 line that could have
        // been filled.
        Assert.Equal((count, stock), (app.Db(db => db.Sales.Count()), Stock(3)));
    }

    [Fact]
    public async Task SumMustBeTheGoodsLessTheDiscountAndCashlessNeedsAnAccount()
    {
        var manager = await app.SignIn("manager");
        var products = new[] { Sales.Product(4, 2, 500) };
        // Two units at 500 less a discount of 100 must come to 900, so a sum of 1000 is refused.
        var wrongSum = await manager.PostAsync("/Manager/RealizationPost", ShopApp.Json(Sales.Realization(products, 1000, 1000, discount: 100)));
        Assert.Contains("за вычетом скидки", await wrongSum.Content.ReadAsStringAsync());
        var noAccount = await manager.PostAsync("/Manager/RealizationPost", ShopApp.Json(Sales.Realization(products, 1000, 0, 1000)));
        Assert.Contains("безналичных", await noAccount.Content.ReadAsStringAsync());

        // A prime cost of 400 for the two units gives a margin of 900 - 400 = 500.
        await manager.Sell("RealizationPost", Sales.Realization(products, 900, 900, discount: 100));
        var sale = Sale(LastSaleId());
        Assert.Equal((400m, 500m, 100m), (sale.PrimeCost, sale.Margin, sale.Discount));
    }

    [Fact]
    public async Task SalesListFiltersPrintsShowsAndDeletes()
    {
        var manager = await app.SignIn("manager");
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(3, 3, 1500, additional: true) }, 4500, 4500,
            buyer: "ООО Связь"));
        var id = LastSaleId();
        var (stock, desk) = (Stock(3), Balance(3));
        var admin = await app.SignIn("admin");
        Assert.Contains($"/Sale/Detail/{id}", await admin.GetStringAsync("/Sale/Index"));

        // Wraps each field as saleFiltrationModel[name], adds userId 1, and returns the result
        // page's HTML.
        async Task<string> Filter(params (string, string)[] fields) =>
            await (await admin.PostAsync("/Sale/Filter", ShopApp.Form(fields.Select(x => ("saleFiltrationModel[" + x.Item1 + "]", x.Item2))
                .Append(("userId", "1")).ToArray()))).Content.ReadAsStringAsync();
        var partner = app.Db(db => db.Partners.Single(x => x.Title == "ООО Связь").Id);
        // The sale must match the buyer, type, margin percent and today's start date together.
        Assert.Contains($"/Sale/Detail/{id}", await Filter(("buyer", $"{partner}"), ("type", "1"), ("marginPercent", "28"),
            ("periodStart", DateTime.Today.ToString("dd.MM.yyyy"))));
        Assert.DoesNotContain($"/Sale/Detail/{id}", await Filter(("buyer", "0")));
        Assert.DoesNotContain($"/Sale/Detail/{id}", await Filter(("buyer", "-1"), ("marginPercent", "17")));
        Assert.Contains("Итого: 4500", await admin.GetStringAsync($"/Manager/CheckPrintSale/{id}"));

        // Deleting puts the three units back, takes the 4500 out of the desk, and removes the
        // sale's money operations.
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync($"/Sale/Delete/{id}")).StatusCode);
        Assert.Equal((stock + 3, desk - 4500), (Stock(3), Balance(3)));
        Assert.Equal(0, app.Db(db => db.MoneyOperations.Count(x => x.SaleId == id)));
        Assert.Equal(HttpStatusCode.NotFound, (await admin.GetAsync($"/Sale/Detail/{id}")).StatusCode);
    }

    [Fact]
    public async Task SaleDetailShowsAccountsAndChangesThePurchaseCostRefusingOneThatCannotBeRead()
    {
        var manager = await app.SignIn("manager");
        // Cash 1000 into the desk and cashless 2000 into account 2, as the detail page then lists
        // them.
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(3, 2, 1500) }, 3000, 1000, 2000, 2));
        var id = LastSaleId();
        var admin = await app.SignIn("admin");
        var detail = await admin.GetStringAsync($"/Sale/Detail/{id}");
        Assert.Contains("Себестоимость", detail);
        Assert.Contains("Расчётный счёт. <b>Сумма: 2000", detail);
        Assert.Contains("Касса Центральный. <b>Сумма: 1000", detail);
        // The cost line is shown to the admin but not to the manager.
        Assert.DoesNotContain("Себестоимость", await manager.GetStringAsync($"/Sale/Detail/{id}"));

        // "900,5" is read as 900.5, so two units cost 1801 and the margin is 3000 - 1801 = 1199.
        var changed = await admin.PostAsync("/Sale/ChangeProcurementCost", ShopApp.Form(("saleId", $"{id}"), ("productId", "3"),
            ("procurementCost", "900,5")));
        Assert.Equal($"/Sale/Detail/{id}", changed.Headers.Location?.ToString());
        Assert.Equal((1801m, 1199m), (Sale(id).PrimeCost, Sale(id).Margin));
        // "12,000.50" cannot be read, so it gives 400 and the prime cost stays 1801.
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.PostAsync("/Sale/ChangeProcurementCost", ShopApp.Form(("saleId", $"{id}"),
            ("productId", "3"), ("procurementCost", "12,000.50")))).StatusCode);
        Assert.Equal(1801m, Sale(id).PrimeCost);
    }
}
