/*
 * Serves the delivery pages for two roles: administrators see every expected delivery, managers
 * only the product rows of their own shop. Both controllers share the static Supplies, ProductsOf
 * and SaveDelivery helpers. They pass a null shop id for the administrator's view and the
 * manager's shop id otherwise, so the shop filtering lives in one place. Changes go through
 * ShopRepository, whose ShopException becomes a 400 response carrying its message. A product row
 * counts as still expected while its SupplyProductId is 0; confirming it sets that link and moves
 * the amount into a shop's stock.
 */
using System;
using System.Linq;
using Data;
using Data.Enums;
using Data.Repositories;
using Entity.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models.ViewModels;
using WebUI.Configuration;
using WebUI.ModelBinders;
using WebUI.Services.User;

namespace WebUI.Controllers
{
    // Expected deliveries: the administrator assigns their products to shops, splits and confirms them.
    [Authorize(Roles = Roles.Administrator)]
    public class ScheduledSupplyController : Controller
    {
        private readonly ShopRepository repository;
        private readonly ShopContext db;

        public ScheduledSupplyController(ShopRepository repository)
        {
            this.repository = repository;
            // The controller reads and writes through the repository's own context, so its changes
            // and the repository's share one change tracker and one SaveChanges.
            db = repository.Db;
        }

        public IActionResult List() => View();

        public IActionResult ProductList() => View();

        public IActionResult Detail(int id)
        {
            ViewBag.Id = id;
            return View();
        }

        // List reads {suppliers, scheduledSupplies}; ProductList reads the same address as a plain
        // array of the products still expected, so the page that asks decides the shape.
        public IActionResult GetList()
        {
            if (Request.Headers.Referer.ToString().Contains("/ScheduledSupply/ProductList", StringComparison.OrdinalIgnoreCase))
                return Json(db.ScheduledSupplyProducts.Where(x => x.SupplyProductId == 0)
                    .Select(x => new
                    {
                        x.Id, x.Product.Title, x.Amount, Supplier = x.ScheduledSupply.Supplier.Title, x.ScheduledSupply.SupplierId,
                        x.ShopId, x.ProcurementCost
                    }).ToList());
            return Json(new
            {
                suppliers = db.Suppliers.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList(),
                scheduledSupplies = Supplies(db, null)
            });
        }

        /// <summary>
        /// Builds one summary row per scheduled supply, ordered by date. With a shopId, only
        /// supplies having a product for that shop are kept, and ProductsExpected counts only that
        /// shop's unconfirmed amounts; ProcurementCost and ShopsTitles still cover every product of
        /// the supply. Example: products 3 × 10 and 2 × 5 give a ProcurementCost of 40.
        /// </summary>
        internal static object Supplies(ShopContext db, int? shopId)
        {
            var shops = db.Shops.ToDictionary(x => x.Id, x => x.Title);
            // Payment operations tied to a supply are fetched once with their account title, and
            // each row then lists the distinct accounts that paid that supply.
            var accounts = db.MoneyOperations.Where(x => x.ScheduledSupplyId != null)
                .Select(x => new { x.ScheduledSupplyId, x.MoneyWorker.Title }).ToList();
            // ToList runs the database query first, so the shop filter, the sums and the
            // dictionary lookups all run in memory.
            return db.ScheduledSupplies.Include(x => x.Supplier).Include(x => x.Products).OrderBy(x => x.Date).ToList()
                .Where(x => shopId == null || x.Products.Any(p => p.ShopId == shopId))
                .Select(x => new
                {
                    x.Id, Date = x.Date.ToString("dd.MM.yyyy"), Supplier = x.Supplier.Title, x.SupplierId, x.Payment,
                    ProcurementCost = x.Products.Sum(p => p.Amount * p.ProcurementCost),
                    ProductsExpected = x.Products.Where(p => p.SupplyProductId == 0 && (shopId == null || p.ShopId == shopId)).Sum(p => p.Amount),
                    ShopsTitles = string.Join(", ", x.Products.Where(p => p.ShopId > 0).Select(p => shops[p.ShopId]).Distinct()),
                    MoneyWorkersTitles = string.Join(", ", accounts.Where(a => a.ScheduledSupplyId == x.Id).Select(a => a.Title).Distinct())
                }).ToList();
        }

        public IActionResult GetFilters() => Json(new
        {
            shops = db.Shops.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList(),
            suppliers = db.Suppliers.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList()
        });

        public IActionResult Products(int id) => Json(new
        {
            shops = db.Shops.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList(),
            products = ProductsOf(db, id, null)
        });

        /// <summary>
        /// Lists one supply's product rows in id order, limited to one shop when shopId is given.
        /// The shop title comes from a subquery, so a row without a shop gets a null Shop.
        /// SupplyProductId tells the page which rows are already confirmed.
        /// </summary>
        internal static object ProductsOf(ShopContext db, int supplyId, int? shopId) =>
            db.ScheduledSupplyProducts.Where(x => x.ScheduledSupplyId == supplyId && (shopId == null || x.ShopId == shopId))
                .OrderBy(x => x.Id)
                .Select(x => new
                {
                    x.Id, x.Product.Title, Shop = db.Shops.Where(s => s.Id == x.ShopId).Select(s => s.Title).FirstOrDefault(),
                    x.ShopId, x.Amount, x.SupplyProductId
                }).ToList();

        [HttpPost]
        public IActionResult Detail([FromBody] DeliveryModel model) => SaveDelivery(repository, model, null, "/ScheduledSupply/List");

        /// <summary>
        /// A null shopId lets the repository set shops and split rows; a shop id limits the work to
        /// that shop's rows. An unknown supply gives 404, a broken rule gives 400 with {message},
        /// and success redirects to next. Products are loaded because the repository compares
        /// amounts before and after the edit.
        /// </summary>
        internal static IActionResult SaveDelivery(ShopRepository repository, DeliveryModel model, int? shopId, string next)
        {
            var supply = repository.Db.ScheduledSupplies.Include(x => x.Products).FirstOrDefault(x => x.Id == model.DeliveryId);
            if (supply == null)
                return new NotFoundResult();
            try
            {
                repository.SaveDelivery(supply, model, shopId);
            }
            catch (ShopException e)
            {
                return new BadRequestObjectResult(new { message = e.Message });
            }
            return new RedirectResult(next);
        }

        /// <summary>
        /// ChangeShop passes ScheduledSupplyId to Find on ScheduledSupplyProducts, so it carries a
        /// product row's id.
        /// </summary>
        public class ChangeShopModel
        {
            public int ScheduledSupplyId { get; set; }
            public int ShopId { get; set; }
        }

        [HttpPost]
        public IActionResult ChangeShop([FromBody] ChangeShopModel model)
        {
            // Only this row's shop changes and stock is untouched; the shop takes effect when the
            // row is confirmed.
            var item = db.ScheduledSupplyProducts.Find(model.ScheduledSupplyId);
            if (item == null)
                return NotFound();
            item.ShopId = model.ShopId;
            db.SaveChanges();
            return Ok();
        }

        /// <summary>
        /// An unknown or null id and an already confirmed row both end in the redirect with nothing
        /// changed, because the repository returns early for a confirmed row. A row without a shop
        /// gives 400.
        /// </summary>
        public IActionResult ConfirmSupply(int? id)
        {
            var item = db.ScheduledSupplyProducts.Include(x => x.ScheduledSupply).FirstOrDefault(x => x.Id == id);
            if (item != null)
            {
                try
                {
                    repository.ConfirmSupplyProduct(item, item.ScheduledSupply.SupplierId);
                }
                catch (ShopException e)
                {
                    return BadRequest(e.Message);
                }
            }
            return Redirect("/ScheduledSupply/ProductList");
        }

        [HttpGet]
        public IActionResult Payment(int id)
        {
            var supply = db.ScheduledSupplies.Include(x => x.Supplier).Include(x => x.Products).FirstOrDefault(x => x.Id == id);
            if (supply == null)
                return NotFound();
            ViewBag.Accounts = db.MoneyWorkers.OrderBy(x => x.Type).ThenBy(x => x.Title).ToList();
            // Rest is the unpaid part: the products' amounts times their procurement costs, less
            // what was paid. Example: 40 in goods with 15 paid leaves 25.
            ViewBag.Rest = supply.Products.Sum(x => x.Amount * x.ProcurementCost) - supply.Payment;
            return View(supply);
        }

        [HttpPost]
        public IActionResult Payment(int id, int? moneyWorkerId, [ModelBinder(typeof(Money))] decimal sum)
        {
            // If binding left ModelState invalid, the errors are returned as 400 before the supply
            // is read.
            if (!ModelState.IsValid)
                return BadRequest(ModelState);
            var supply = db.ScheduledSupplies.Find(id);
            if (supply == null)
                return NotFound();
            try
            {
                // The repository takes sum from the chosen account and adds it to supply.Payment,
                // recording the current user's id on the operation.
                repository.PaySupply(supply, moneyWorkerId, sum, UserService.Id(User));
            }
            catch (ShopException e)
            {
                return BadRequest(e.Message);
            }
            return Redirect("/ScheduledSupply/List");
        }
    }

    // A manager sees the deliveries coming to their shop and confirms the amounts received.
    [Authorize(Roles = Roles.Manager)]
    public class ManagerScheduledSupplyController : Controller
    {
        private readonly ShopRepository repository;
        private readonly UserService users;

        public ManagerScheduledSupplyController(ShopRepository repository, UserService users)
        {
            this.repository = repository;
            this.users = users;
        }

        /// <summary>
        /// The value is 0 when the user or its ShopId is missing. 0 is passed on as a shop id, not
        /// as null, so the helpers still filter by shop and match only rows whose ShopId is 0.
        /// </summary>
        private int ShopId => users.Current(User)?.ShopId ?? 0;

        public IActionResult SupplyList() => View();

        public IActionResult Detail(int id)
        {
            ViewBag.Id = id;
            return View();
        }

        public IActionResult GetList() => Json(new
        {
            suppliers = repository.Db.Suppliers.OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList(),
            scheduledSupplies = ScheduledSupplyController.Supplies(repository.Db, ShopId)
        });

        /// <summary>
        /// The manager gets the bare product array, without the shops list, because SaveDelivery
        /// ignores shop changes when a shop id is given.
        /// </summary>
        public IActionResult Products(int id) => Json(ScheduledSupplyController.ProductsOf(repository.Db, id, ShopId));

        [HttpPost]
        public IActionResult Detail([FromBody] DeliveryModel model) =>
            ScheduledSupplyController.SaveDelivery(repository, model, ShopId, "/ManagerScheduledSupply/SupplyList");
    }
}
