/*
 * Two test classes, each on its own seeded shop, exercise scheduled supplies: the list and its
 * filters, the per-product list with shop assignment and confirmation, and the administrator and
 * manager detail forms that split rows, assign shops and confirm products into stock. Results are
 * checked through page state in Playwright, status codes of direct requests and stock counts read
 * through app.Db. The facts of one class share a database, so stock moved by one fact stays moved
 * for the others.
 */
using System.Net;
using Microsoft.Playwright;

namespace Shop.Tests;

public class SupplyListTests : IClassFixture<ShopApp>
{
    private readonly ShopApp app;
    public SupplyListTests(ShopApp app) => this.app = app;

    [Fact]
    public async Task ExpectedSuppliesListFiltersBySupplierWithTotals()
    {
        var page = await app.Browse("admin");
        await page.GotoAsync("/ScheduledSupply/List");
        await page.WaitForSelectorAsync("#list tbody tr");
        Assert.Equal(2, await page.Locator("#list tbody tr").CountAsync());
        // The header totals cover both supplies before any filter is applied.
        Assert.Contains("Закупочная: 231000", await page.InnerTextAsync("#list thead"));
        await page.SelectOptionAsync("#list select", new SelectOptionValue { Label = "МобиТорг" });
        // Selecting one supplier leaves its single supply, and the header totals follow the
        // filter.
        Assert.Equal(1, await page.Locator("#list tbody tr").CountAsync());
        Assert.Contains("Ожидается товара: 14", await page.InnerTextAsync("#list thead"));
    }

    [Fact]
    public async Task SuppliesByProductListsTheProductsWithoutShopAndConfirmPutsOneIntoStock()
    {
        var page = await app.Browse("admin");
        await page.GotoAsync("/ScheduledSupply/ProductList");
        await page.WaitForSelectorAsync("#list tbody tr");
        // By default only the two phone rows are listed.
        Assert.Equal(new[] { "Телефон A1", "Телефон B2" }, await page.Locator("#list tbody tr td:first-child").AllInnerTextsAsync());
        // Setting the second filter to "-1" widens the list to all 4 products.
        await page.SelectOptionAsync("#filters select >> nth=1", "-1");
        Assert.Equal(4, await page.Locator("#list tbody tr").CountAsync());

        var admin = await app.SignIn("admin");
        var phone = app.Db(db => db.ScheduledSupplyProducts.Single(x => x.Product.Title == "Телефон A1").Id);
        // Confirming a product that has no shop yet is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.GetAsync($"/ScheduledSupply/ConfirmSupply/{phone}")).StatusCode);
        var row = page.Locator("#list tbody tr", new() { HasText = "Телефон A1" });
        // Waits for the ChangeShop request, so the shop is saved on the server before confirmation
        // is clicked.
        await page.RunAndWaitForResponseAsync(() => row.Locator("select").SelectOptionAsync(new SelectOptionValue { Label = "Центральный" }),
            "**/ScheduledSupply/ChangeShop");
        await page.RunAndWaitForResponseAsync(() => row.Locator(".fa-check").ClickAsync(), $"**/ScheduledSupply/ConfirmSupply/{phone}");
        // 15 pieces are in shop 1 after confirmation: what the shop held plus the delivered
        // amount.
        Assert.Equal(15, app.Db(db => db.ProductsInStock.Single(x => x.ShopId == 1 && x.Product.Title == "Телефон A1").Amount));
    }
}

public class DeliveryTests : IClassFixture<ShopApp>
{
    private readonly ShopApp app;
    public DeliveryTests(ShopApp app) => this.app = app;

    /// <summary>
    /// Returns 0 when the shop has no stock row for the product, since FirstOrDefault on an int
    /// gives 0.
    /// </summary>
    private int Stock(int shopId, string title) =>
        app.Db(db => db.ProductsInStock.Where(x => x.ShopId == shopId && x.Product.Title == title).Select(x => x.Amount).FirstOrDefault());

    [Fact]
    public async Task AdministratorAssignsShopsSplitsAndConfirmsADelivery()
    {
        var page = await app.Browse("admin");
        await page.GotoAsync("/ScheduledSupply/Detail/1");
        var rows = page.Locator("#productList > div");
        await rows.First.WaitForAsync();
        // Row 0 goes to shop 1. The cog opens the split editor, 6 is entered, and the pencil
        // splits the row.
        await rows.Nth(0).Locator("select").SelectOptionAsync(new SelectOptionValue { Label = "Центральный" });
        await rows.Nth(0).Locator(".fa-cog").ClickAsync();
        await rows.Nth(0).Locator("input").FillAsync("6");
        await rows.Nth(0).Locator(".fa-pencil").ClickAsync();
        // The split adds a row at the end holding the remainder, 4, so the original row held 10.
        Assert.Equal(3, await rows.CountAsync());
        Assert.Equal("4", await rows.Nth(2).Locator("input").InputValueAsync());
        await rows.Nth(1).Locator("select").SelectOptionAsync(new SelectOptionValue { Label = "Северный" });
        await rows.Nth(2).Locator("select").SelectOptionAsync(new SelectOptionValue { Label = "Северный" });
        // Every row must be confirmed before the form is submitted, or its stock is not moved.
        for (var i = 0; i < 3; i++)
            await rows.Nth(i).Locator(".fa-check").ClickAsync();
        await page.ClickAsync("button.btn-submit");
        await page.WaitForURLAsync("**/ScheduledSupply/List");

        // The 6-piece part lands in shop 1; the 4-piece remainder and the B2 row go to shop 2.
        Assert.Equal(11, Stock(1, "Телефон A1"));
        Assert.Equal(4, Stock(2, "Телефон A1"));
        Assert.Equal(7, Stock(2, "Телефон B2"));
        // One supply product is recorded for each of the three confirmed rows.
        Assert.Equal(3, app.Db(db => db.SupplyProducts.Count(x => x.SupplierId == 1)));
    }

    [Fact]
    public async Task ManagerConfirmsOnlyTheProductsOfTheirShop()
    {
        var page = await app.Browse("manager");
        await page.GotoAsync("/ManagerScheduledSupply/SupplyList");
        await page.WaitForSelectorAsync("#list tbody tr");
        // The manager sees only the supply that concerns their shop.
        Assert.Equal(1, await page.Locator("#list tbody tr").CountAsync());
        await page.GotoAsync("/ManagerScheduledSupply/Detail/2");
        var rows = page.Locator("#productList > div");
        await rows.First.WaitForAsync();
        // Detail 2 shows only the product routed to the manager's shop.
        Assert.Equal(1, await rows.CountAsync());
        await rows.Nth(0).Locator(".fa-check").ClickAsync();
        await page.ClickAsync("button.btn-submit");
        await page.WaitForURLAsync("**/ManagerScheduledSupply/SupplyList");
        Assert.Equal(70, Stock(1, "Чехол кожаный"));
        // The silicone row belongs to another shop, so the manager's confirmation leaves its stock
        // at shop 2 unchanged.
        Assert.Equal(0, Stock(2, "Чехол силиконовый"));
    }

    [Fact]
    public async Task SplitPartsMustAddUpAndConfirmingNeedsAShop()
    {
        var admin = await app.SignIn("admin");
        // The ids are ordered, so ids[1] is always the same product row of supply 2.
        var ids = app.Db(db => db.ScheduledSupplyProducts.Where(x => x.ScheduledSupplyId == 2).OrderBy(x => x.Id).Select(x => x.Id).ToList());
        // A new part is sent with productDeliveryId 0 and prev set to the row it splits from. The
        // parts 30 + 20 = 50 exceed the 40 the row holds, so the request is refused.
        var tooMuch = await admin.PostAsync("/ScheduledSupply/Detail", ShopApp.Json(new
        {
            deliveryId = 2,
            products = new object[]
            {
                new { productDeliveryId = ids[1], shopId = 2, amount = 30, confirmed = false, prev = 0 },
                new { productDeliveryId = 0, shopId = 1, amount = 20, confirmed = false, prev = ids[1] }
            }
        }));
        Assert.Equal(HttpStatusCode.BadRequest, tooMuch.StatusCode);
        var noShop = await admin.PostAsync("/ScheduledSupply/Detail", ShopApp.Json(new
        {
            deliveryId = 2, products = new[] { new { productDeliveryId = ids[1], shopId = 0, amount = 40, confirmed = true, prev = 0 } }
        }));
        // Confirmation with shopId 0 is answered with a message asking for a shop.
        Assert.Contains("выберите магазин", await noShop.Content.ReadAsStringAsync());
        // Supply 2 still has 2 rows, so neither refused request saved any part.
        Assert.Equal(2, app.Db(db => db.ScheduledSupplyProducts.Count(x => x.ScheduledSupplyId == 2)));
    }
}
