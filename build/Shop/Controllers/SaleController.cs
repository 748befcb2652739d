/*
 * Lists, filters, shows and edits sales. Items turns any sale query into SaleListItem rows, and
 * ManagerController.SaleList shares it for a single shop. Administrators alone can list, filter,
 * delete and change costs; any signed-in user can open a sale's detail. Deletion and cost changes
 * go through ShopRepository, and a ShopException from the cost change becomes a 400.
 */
using System.Collections.Generic;
using System.Linq;
using Data;
using Data.Models;
using Data.Repositories;
using Data.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebUI.Configuration;
using WebUI.ModelBinders;
using WebUI.Services.User;

namespace WebUI.Controllers
{
    [Authorize]
    public class SaleController : Controller
    {
        private readonly ShopRepository repository;
        private readonly ShopContext db;

        public SaleController(ShopRepository repository)
        {
            this.repository = repository;
            db = repository.Db;
        }

        [Authorize(Roles = Roles.Administrator)]
        public IActionResult Index()
        {
            ViewBag.Shops = db.Shops.OrderBy(x => x.Title).ToList();
            ViewBag.Partners = db.Partners.OrderBy(x => x.Title).ToList();
            ViewBag.UserId = UserService.Id(User);
            return View(Items(db, db.Sales));
        }

        [HttpPost]
        [Authorize(Roles = Roles.Administrator)]
        public IActionResult Filter(SaleFiltrationModel saleFiltrationModel, int userId)
        {
            // A null model means no filters at all.
            var filter = saleFiltrationModel ?? new SaleFiltrationModel();
            IQueryable<Sale> sales = db.Sales;
            if (filter.SaleId > 0)
                sales = sales.Where(x => x.Id == filter.SaleId);
            if (filter.ShopId > 0)
                sales = sales.Where(x => x.ShopId == filter.ShopId);
            // Buyer 0 selects sales without a partner, a positive value selects that partner, and
            // any other value skips the filter.
            if (filter.Buyer == 0)
                sales = sales.Where(x => x.PartnerId == null);
            else if (filter.Buyer > 0)
                sales = sales.Where(x => x.PartnerId == filter.Buyer);
            // Type 1 keeps only sales that have at least one additional product; other types leave
            // the list as is.
            if (filter.Type == 1)
                sales = sales.Where(x => x.Products.Any(p => p.Additional));
            var start = DateModelBinder.Parse(filter.PeriodStart);
            var end = DateModelBinder.Parse(filter.PeriodEnd);
            // A date that fails to parse skips its bound. The end date is inclusive through the
            // next midnight.
            if (start != null)
                sales = sales.Where(x => x.Date >= start);
            if (end != null)
                sales = sales.Where(x => x.Date < end.Value.AddDays(1));
            // The margin is only known once the sales are loaded, so this filter runs in memory.
            // For example, a margin of 15% passes "17", 20% passes "1728", 30% passes "28", and
            // any other value keeps everything.
            var items = Items(db, sales).Where(x => filter.MarginPercent switch
            {
                "17" => x.MarginPercent < 17,
                "28" => x.MarginPercent > 28,
                "1728" => x.MarginPercent >= 17 && x.MarginPercent <= 28,
                _ => true
            }).ToList();
            return PartialView(items);
        }

        /// <summary>
        /// The query is run first, newest id first; each loaded sale is then mapped in memory,
        /// where ShopRepository.MarginPercent is computed from it. A sale without a partner shows
        /// the same ordinary-buyer text that the managers' form sends.
        /// </summary>
        internal static List<SaleListItem> Items(ShopContext db, IQueryable<Sale> sales) =>
            sales.Include(x => x.Shop).Include(x => x.Partner).Include(x => x.Products).ThenInclude(x => x.Product)
                .OrderByDescending(x => x.Id).ToList()
                .Select(x => new SaleListItem
                {
                    Id = x.Id, Date = x.Date, Sum = x.Sum, PrimeCost = x.PrimeCost, MarginPercent = ShopRepository.MarginPercent(x),
                    ShopTitle = x.Shop.Title, PaymentType = x.PaymentType, HasAdditionalProduct = x.Products.Any(p => p.Additional),
                    BuyerTitle = x.Partner?.Title ?? "Обычный покупатель",
                    ProductTitle = string.Join(", ", x.Products.Select(p => p.Product.Title)), Debt = x.Debt, Closed = x.Closed
                }).ToList();

        public IActionResult Detail(int id)
        {
            var sale = db.Sales.Include(x => x.Shop).Include(x => x.Partner).Include(x => x.Products).ThenInclude(x => x.Product)
                .FirstOrDefault(x => x.Id == id);
            if (sale == null)
                return NotFound();
            // The sale's money operations are split into cash and all other payment types for the
            // finance block of the view.
            var operations = db.MoneyOperations.Where(x => x.SaleId == id)
                .Select(x => new { x.PaymentType, MoneyWorkerTitle = x.MoneyWorker.Title, x.Sum }).ToList();
            // The view compares this value with "Administrator", and any other signed-in user
            // counts as a manager.
            ViewBag.Role = User.IsInRole(Roles.Administrator) ? Roles.Administrator : Roles.Manager;
            ViewBag.PaymentType = sale.PaymentType;
            ViewBag.Manager = sale.ManagerName;
            ViewBag.SalesProducts = sale.Products;
            ViewBag.SaleFinanceDetail = new
            {
                CashScores = operations.Where(x => x.PaymentType == Data.Enums.PaymentType.Cash).ToList(),
                CashlessScores = operations.Where(x => x.PaymentType != Data.Enums.PaymentType.Cash).ToList()
            };
            return View(sale);
        }

        [Authorize(Roles = Roles.Administrator)]
        public IActionResult Delete(int id)
        {
            var sale = db.Sales.Include(x => x.Products).FirstOrDefault(x => x.Id == id);
            // An unknown id is ignored and the list is shown again.
            if (sale != null)
                repository.DeleteSale(sale);
            return Redirect("/Sale/Index");
        }

        [HttpPost]
        [Authorize(Roles = Roles.Administrator)]
        public IActionResult ChangeProcurementCost(int saleId, int productId, [ModelBinder(typeof(Money))] decimal procurementCost)
        {
            // An unreadable cost leaves ModelState invalid, and nothing is changed.
            if (!ModelState.IsValid)
                return BadRequest(ModelState);
            var sale = db.Sales.Include(x => x.Products).FirstOrDefault(x => x.Id == saleId);
            if (sale == null)
                return NotFound();
            try
            {
                repository.ChangeProcurementCost(sale, productId, procurementCost);
            }
            catch (ShopException e)
            {
                return BadRequest(e.Message);
            }
            // After a successful change, the user returns to the same sale's detail page.
            return Redirect("/Sale/Detail/" + saleId);
        }
    }
}
