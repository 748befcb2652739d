/*
 * xunit tests of the shop's admin pages. Each test class gets its own ShopApp: a seeded SQLite
 * file behind a real port. The tests combine HttpClient requests from SignIn and Sell, Playwright
 * pages from Browse, and direct reads through app.Db. The facts of one class share one database,
 * so sales and payments made by one fact stay visible to the others.
 */
using System.Net;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Playwright;

namespace Shop.Tests;

/// <summary>
/// IClassFixture gives each test class its own ShopApp, so this class's data is kept apart from the
/// other classes.
/// </summary>
public class AdminTests : IClassFixture<ShopApp>
{
    private readonly ShopApp app;
    public AdminTests(ShopApp app) => this.app = app;

    /// <summary>
    /// The highest sale id is the sale just posted, as long as it is read right after Sell.
    /// </summary>
    private int LastSaleId() => app.Db(db => db.Sales.Max(x => x.Id));

    [Fact]
    public async Task SupplierReconciliationShowsDeliveriesAndPaymentsPerDate()
    {
        var admin = await app.SignIn("admin");
        // The payment page for supply 2 must load before the payment is posted to it.
        Assert.Equal(HttpStatusCode.OK, (await admin.GetAsync("/ScheduledSupply/Payment/2")).StatusCode);
        var paid = await admin.PostAsync("/ScheduledSupply/Payment/2", ShopApp.Form(("moneyWorkerId", "1"), ("sum", "10000")));
        Assert.Equal(HttpStatusCode.Redirect, paid.StatusCode);
        // Confirming the silicone case row records a delivery, so the reconciliation has both a
        // delivery and a payment for the supplier.
        var silicone = app.Db(db => db.ScheduledSupplyProducts.Single(x => x.Product.Title == "Чехол силиконовый").Id);
        await admin.GetAsync($"/ScheduledSupply/ConfirmSupply/{silicone}");
        // -10000 is minus the payment, which holds only if money worker 1 started at zero.
        Assert.Equal(-10000, app.Db(db => db.MoneyWorkers.Find(1).Balance));

        var page = await app.Browse("admin");
        await page.GotoAsync("/Admin/AcceptanceRecord");
        // The supplier options are filled in by script, so the test waits for a second option
        // before selecting by label.
        await page.Locator("#acceptanceRecord select option").Nth(1).WaitForAsync(new() { State = WaitForSelectorState.Attached });
        await page.SelectOptionAsync("#acceptanceRecord select", new SelectOptionValue { Label = "Аксессуар-Опт" });
        await page.ClickAsync("text=Показать");
        await page.WaitForSelectorAsync("tfoot");
        Assert.Contains("Чехол силиконовый", await page.InnerTextAsync("tbody"));
        Assert.Contains("40 шт. x 200", await page.InnerTextAsync("tbody"));
        // InnerText joins table cells with tabs. 8000 is the delivery total, 40 pieces x 200, and
        // 10000 is the payment posted above.
        Assert.Equal("Итого:\t8000 руб.\t10000 руб.", (await page.InnerTextAsync("tfoot")).Trim());

        // The JSON list must report the same payment sum for supply 2, and the title of the
        // account that paid it.
        var list = JsonDocument.Parse(await admin.GetStringAsync("/ScheduledSupply/getlist")).RootElement;
        var supply = list.GetProperty("scheduledSupplies").EnumerateArray().Single(x => x.GetProperty("id").GetInt32() == 2);
        Assert.Equal(10000, supply.GetProperty("payment").GetDecimal());
        Assert.Equal("Карта Иванова", supply.GetProperty("moneyWorkersTitles").GetString());
    }

    [Fact]
    public async Task SoldProductsReportFiltersAndExportsToExcel()
    {
        var manager = await app.SignIn("manager");
        // Product 3 sells 2 pieces at 1500, so its sum and cash are 3000; product 4 sells 1 piece
        // at 500.
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(3, 2, 1500) }, 3000, 3000));
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(4, 1, 500) }, 500, 500));
        var page = await app.Browse("admin");
        await page.GotoAsync("/Admin/SaledProducts");
        await page.WaitForSelectorAsync("#saledProducts tbody tr");
        // Only the first two rows are compared. By default the 2-piece row comes before the
        // 1-piece row.
        Assert.Equal(new[] { "Чехол кожаный\t2\tЦентральный", "Чехол силиконовый\t1\tЦентральный" },
            (await page.Locator("#saledProducts tbody tr").AllInnerTextsAsync()).Select(x => x.Trim()).Take(2));
        await page.SelectOptionAsync("#saledProducts select >> nth=1", new SelectOptionValue { Label = "Чехлы" });
        // Clicking the quantity header re-sorts the rows, so the 1-piece silicone row leads.
        await page.ClickAsync("th:has-text('Количество')");
        Assert.StartsWith("Чехол силиконовый", await page.InnerTextAsync("#saledProducts tbody tr >> nth=0"));
        // RunAndWaitForDownloadAsync starts listening before the click, so the download event
        // cannot be missed.
        var download = await page.RunAndWaitForDownloadAsync(() => page.ClickAsync("text=Экспорт"));
        Assert.StartsWith("Проданные_Товары", download.SuggestedFilename);
    }

    [Fact]
    public async Task AdministratorClosesASaleFromSupplierStock()
    {
        var manager = await app.SignIn("manager");
        // One piece of product 2 at 22000 with procurement cost 16000, paid 2000 in cash and 20000
        // cashless to account 2.
        await manager.Sell("SaleFromStock", Sales.FromStock(new[] { Sales.Product(2, 1, 22000, 16000) }, 22000, 2000, 20000, 2));
        var id = LastSaleId();
        // A sale from supplier stock creates no money operations until an administrator closes it.
        Assert.Equal(0, app.Db(db => db.MoneyOperations.Count(x => x.SaleId == id)));
        var admin = await app.SignIn("admin");
        Assert.Contains($"/Admin/CloseSale/{id}", await admin.GetStringAsync("/Admin/Index"));
        var form = await admin.GetStringAsync($"/Admin/CloseSale/{id}");
        // The close form must offer the full 22000 and list a cashless account option.
        Assert.Contains("Будет внесено по операции: <b> 22000", form);
        Assert.Contains("Расчётный счёт</option>", form);

        // The posted procurement cost of 17000 plus an additional cost of 500 gives the totalCost
        // of 17500. The productIds and amounts fields are parallel lists.
        var closed = await admin.PostAsync($"/Admin/CloseSale/{id}", ShopApp.Form(("saleId", id.ToString()), ("moneyWorkerId", "3"),
            ("moneyWorkerCashlessId", "2"), ("supplierId", "1"), ("realization", "true"), ("productIds", "2"), ("amounts", "1"),
            ("procurementCosts", "17000"), ("additionalCost", "500"), ("totalCost", "17500")));
        Assert.Equal(HttpStatusCode.Redirect, closed.StatusCode);
        var sale = app.Db(db => db.Sales.Find(id));
        Assert.True(sale.Closed);
        // Margin is the sale sum minus the total cost: 22000 - 17500 = 4500.
        Assert.Equal(17500, sale.PrimeCost);
        Assert.Equal(4500, sale.Margin);
        // Money operations of other sales are subtracted from worker 3's balance, leaving the 2000
        // cash part this sale added.
        Assert.Equal(2000, app.Db(db => db.MoneyWorkers.Find(3).Balance) - app.Db(db => db.MoneyOperations
            .Where(x => x.MoneyWorkerId == 3 && x.SaleId != id).AsEnumerable().Sum(x => x.Sum)));
        // The supplier's debt equals the 17000 procurement cost, not the 17500 total.
        Assert.Equal(17000, app.Db(db => db.Suppliers.Find(1).Debt));
        Assert.DoesNotContain($"/Admin/CloseSale/{id}", await admin.GetStringAsync("/Admin/Index"));
        // Closing an already closed sale again is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.PostAsync($"/Admin/CloseSale/{id}",
            ShopApp.Form(("saleId", id.ToString()), ("supplierId", "1")))).StatusCode);
    }
}

/// <summary>
/// A separate class, so its money operations come from its own ShopApp and not from AdminTests'
/// sales.
/// </summary>
public class MoneyHistoryTests : IClassFixture<ShopApp>
{
    private readonly ShopApp app;
    public MoneyHistoryTests(ShopApp app) => this.app = app;

    [Fact]
    public async Task MoneyHistoryFiltersOperationsAndShowsTheirTotal()
    {
        var manager = await app.SignIn("manager");
        // 2 pieces at 500 make 1000, split into 400 cash and 600 cashless to account 1.
        await manager.Sell("RealizationPost", Sales.Realization(new[] { Sales.Product(4, 2, 500) }, 1000, 400, 600, 1));
        var page = await app.Browse("admin");
        await page.GotoAsync("/Admin/MoneyHistory");
        Assert.Contains("Карта Иванова", await page.InnerTextAsync("#result tbody"));
        // The filter selects have no ids, so they are found by their onchange attribute.
        await page.SelectOptionAsync("select[onchange='filterByScore(event)']", new SelectOptionValue { Label = "Касса Центральный" });
        // Waits for the script to re-render the table instead of sleeping for a fixed time.
        await page.WaitForFunctionAsync("() => !document.querySelector('#result tbody').innerText.includes('Карта Иванова')");
        // With only the shop's cash register selected, the header total is the 400 cash part.
        Assert.Contains("Всего расходов на сумму: 400", await page.InnerTextAsync("#result thead"));
        await page.SelectOptionAsync("select[onchange='filterByType(event)']", "1");
        // Filter type "1" leaves no rows for this data.
        await page.WaitForFunctionAsync("() => document.querySelectorAll('#result tbody tr').length == 0");

        var admin = await app.SignIn("admin");
        // The server-side filter with type 4 and today's date totals the whole 1000 of the sale.
        var html = await (await admin.PostAsync("/Admin/MoneyHistoryFilter", ShopApp.Form(("shopId", "1"), ("date1", DateTime.Today.ToString("dd.MM.yyyy")),
            ("date2", ""), ("userId", "1"), ("score", ""), ("type", "4")))).Content.ReadAsStringAsync();
        Assert.Contains("Всего расходов на сумму: 1000", html);
        // With only date2 set to yesterday, the operations made today fall outside the range and
        // no table cells are rendered.
        var none = await (await admin.PostAsync("/Admin/MoneyHistoryFilter", ShopApp.Form(("date2",
            DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"))))).Content.ReadAsStringAsync();
        Assert.DoesNotContain("<td>", none);
    }
}
