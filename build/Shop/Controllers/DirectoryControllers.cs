/*
 * Small JSON endpoints that the pages' scripts call for lookup lists. Every one of them requires a
 * signed-in user, and most are ordered by title. The file also holds the sold-products report,
 * which only administrators can use. ProductController.Get resolves a user to that user's shop
 * stock. SaledProductsController groups sold lines by product and shop and attaches every supplier
 * known for each product.
 */
using System;
using System.Linq;
using Data;
using Data.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebUI.ModelBinders;
using WebUI.Services.User;

namespace WebUI.Controllers
{
    // The lists the pages' scripts load: categories, shops, suppliers, products, managers.
    [Authorize]
    public class CategoryController : Controller
    {
        private readonly ShopContext db;
        public CategoryController(ShopContext db) => this.db = db;

        public IActionResult Get() => Json(db.Categories.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList());
    }

    [Authorize]
    public class ShopController : Controller
    {
        private readonly ShopContext db;
        public ShopController(ShopContext db) => this.db = db;

        public IActionResult Get() => Json(db.Shops.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList());
    }

    [Authorize]
    public class SupplierController : Controller
    {
        private readonly ShopContext db;
        public SupplierController(ShopContext db) => this.db = db;

        public IActionResult GetAll() => Json(db.Suppliers.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList());
    }

    [Authorize]
    public class ProductController : Controller
    {
        private readonly ShopContext db;
        public ProductController(ShopContext db) => this.db = db;

        // Product/Get/{userId}: what that user's shop holds in stock.
        public IActionResult Get(int id)
        {
            var shopId = db.Users.Find(id)?.ShopId;
            // Only stock lines with a positive amount are listed, each with its product's category
            // title.
            return Json(db.ProductsInStock.Where(x => x.ShopId == shopId && x.Amount > 0)
                .Select(x => new { x.Product.Id, x.Product.Title, x.Product.Cost, Category = new { x.Product.Category.Title }, x.Amount })
                .ToList());
        }

        // Product/All: the whole catalogue, for sales from a supplier's stock.
        public IActionResult All() =>
            Json(db.Products.Select(x => new { x.Id, x.Title, x.Cost, Category = new { x.Category.Title } }).ToList());
    }

    [Authorize]
    [Route("api/managers")]
    public class ManagersController : Controller
    {
        private readonly UserService users;
        public ManagersController(UserService users) => this.users = users;

        /// <summary>
        /// Both api/managers and api/managers/getlist return the same list of names.
        /// </summary>
        [HttpGet("")]
        [HttpGet("getlist")]
        public IActionResult Get() => Json(users.ManagerNames().Select(x => new { name = x }));
    }

    [Authorize]
    [Route("api/suppliers")]
    public class SuppliersController : Controller
    {
        private readonly ShopContext db;
        public SuppliersController(ShopContext db) => this.db = db;

        [HttpGet("")]
        public IActionResult Get() => Json(db.Suppliers.OrderBy(x => x.Title).Select(x => new { x.Id, name = x.Title }).ToList());
    }

    /// <summary>
    /// Body of the byDates request. Both strings are read by DateModelBinder.Parse.
    /// </summary>
    public class DateRange
    {
        public string From { get; set; }
        public string To { get; set; }
    }

    // Sold products per shop for a period (today by default), with each product's suppliers.
    [Authorize(Roles = Configuration.Roles.Administrator)]
    [Route("api/SaledProducts")]
    public class SaledProductsController : Controller
    {
        private readonly ShopContext db;
        public SaledProductsController(ShopContext db) => this.db = db;

        /// <summary>
        /// With no body, the report covers today only.
        /// </summary>
        [HttpGet("")]
        public IActionResult Get() => Json(Sold(DateTime.Today, DateTime.Today));

        [HttpPost("byDates")]
        public IActionResult ByDates([FromBody] DateRange range) =>
            Json(Sold(DateModelBinder.Parse(range?.From) ?? DateTime.MinValue.Date,
                DateModelBinder.Parse(range?.To) ?? DateTime.Today));

        private object Sold(DateTime from, DateTime to)
        {
            // The end is exclusive and one day later, so the whole To day is included.
            var end = to.AddDays(1);
            // Each sold line carries its sale's shop and supplier through a subquery, because the
            // report groups by shop.
            var items = db.SaleProducts.Where(x => db.Sales.Any(s => s.Id == x.SaleId && s.Date >= from && s.Date < end))
                .Select(x => new
                {
                    x.ProductId, x.Product.Title, x.Product.CategoryId, x.Amount,
                    Sale = db.Sales.Where(s => s.Id == x.SaleId).Select(s => new { s.ShopId, ShopTitle = s.Shop.Title, s.SupplierId }).First()
                }).ToList();
            // These product–supplier pairs come from every delivery on record, not only those in
            // the period. They are loaded once and searched in memory for each group.
            var supplied = db.SupplyProducts.Select(x => new { x.ProductId, x.SupplierId }).Distinct().ToList();
            // For example, two lines of product 5 sold in shop 2 with amounts 3 and 4 give one row
            // with amount 7. Its suppliersId joins every supplier that has delivered product 5
            // with the sale suppliers of those lines, without duplicates.
            return items.GroupBy(x => new { x.ProductId, x.Sale.ShopId })
                .Select(g => new
                {
                    title = g.First().Title,
                    amount = g.Sum(x => x.Amount),
                    shopTitle = g.First().Sale.ShopTitle,
                    shopId = g.Key.ShopId,
                    categoryId = g.First().CategoryId,
                    suppliersId = supplied.Where(x => x.ProductId == g.Key.ProductId).Select(x => x.SupplierId)
                        .Concat(g.Where(x => x.Sale.SupplierId != null).Select(x => x.Sale.SupplierId.Value)).Distinct().ToArray()
                }).ToList();
        }
    }
}
