/*
 * Back-office pages for administrators: the open sales waiting to be closed, a supplier's
 * acceptance record, the money-operation history with its filters, and the closing of a sale.
 * Reads run directly on the repository's context. Closing a sale is handed to ShopRepository, and
 * any ShopException it throws becomes a 400 with the exception's message. The history page and its
 * filter both go through MoneyRows, so they list the same columns, newest first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Data;
using Data.Enums;
using Data.Models;
using Data.Repositories;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebUI.Configuration;
using WebUI.ModelBinders;
using WebUI.Services.User;

namespace WebUI.Controllers
{
    [Authorize(Roles = Roles.Administrator)]
    public class AdminController : Controller
    {
        private readonly ShopRepository repository;
        private readonly ShopContext db;

        public AdminController(ShopRepository repository)
        {
            this.repository = repository;
            // Reads use the repository's own context, not a separately injected one.
            db = repository.Db;
        }

        // The sales from a supplier's stock that wait to be closed.
        public IActionResult Index() =>
            View(db.Sales.Include(x => x.Shop).Include(x => x.Partner).Where(x => !x.Closed).OrderBy(x => x.Id).ToList());

        public IActionResult AcceptanceRecord() => View();

        // Deliveries and payments of one supplier, per date.
        public IActionResult AcceptanceRecordData(string fromDateStr, string forDateStr, int supplierId)
        {
            // A missing or unreadable start date removes the lower bound. The end date defaults to
            // today and is moved on by one day so the < test below includes the whole last day;
            // for example, an end on the 5th becomes midnight at the start of the 6th.
            var from = DateModelBinder.Parse(fromDateStr) ?? DateTime.MinValue;
            var to = (DateModelBinder.Parse(forDateStr) ?? DateTime.Today).AddDays(1);
            var supplieds = db.SupplyProducts.Include(x => x.Product)
                .Where(x => x.SupplierId == supplierId && x.Date >= from && x.Date < to).ToList();
            // Only supplier repayments to this supplier within the period are counted as payments.
            var payments = db.MoneyOperations
                .Where(x => x.MoneyOperationType == MoneyOperationType.SupplierRepayment && x.SupplierId == supplierId
                            && x.Date >= from && x.Date < to).ToList();
            // Each distinct calendar day that has a delivery or a payment becomes one entry, in
            // ascending order. A day with only payments has an empty supplieds list, and a day
            // with only deliveries has an empty payments list. Each payment's sign is flipped, so
            // a stored -500 is shown as 500.
            var dates = supplieds.Select(x => x.Date.Date).Concat(payments.Select(x => x.Date.Date)).Distinct().OrderBy(x => x)
                .Select(date => new
                {
                    date = date.ToString("dd.MM.yyyy"),
                    supplieds = supplieds.Where(x => x.Date.Date == date).Select(x => new
                    {
                        productTitle = x.Product.Title, amount = x.Amount, priceOfUnit = x.ProcurementCost,
                        priceSum = x.ProcurementCost * x.Amount
                    }),
                    payments = payments.Where(x => x.Date.Date == date).Select(x => new { sum = -x.Sum })
                }).ToList();
            // The totals cover the whole period, not a single day. paymentSumTotal flips the sign
            // in the same way, so stored sums of -500 and -300 give 800.
            return Json(new
            {
                dates,
                priceSumTotal = supplieds.Sum(x => x.ProcurementCost * x.Amount),
                paymentSumTotal = -payments.Sum(x => x.Sum)
            });
        }

        public IActionResult SaledProducts() => View();

        public IActionResult MoneyHistory()
        {
            // The shop and account lists fill the page's filter controls. The first load shows
            // every operation, unfiltered.
            ViewBag.Shops = db.Shops.OrderBy(x => x.Title).ToList();
            ViewBag.Scores = db.MoneyWorkers.OrderBy(x => x.Title).ToList();
            ViewBag.UserId = UserService.Id(User);
            var rows = MoneyRows(db.MoneyOperations);
            // The total is summed from the rows already loaded, so it matches exactly what is
            // listed.
            ViewBag.Sum = rows.Sum(x => x.Sum);
            return View(rows);
        }

        [HttpPost]
        public IActionResult MoneyHistoryFilter(int? shopId, [ModelBinder(typeof(DateModelBinder))] DateTime? date1,
            [ModelBinder(typeof(DateModelBinder))] DateTime? date2, int? userId, int? score, int? type)
        {
            IQueryable<MoneyOperation> operations = db.MoneyOperations;
            // A null or zero id skips its filter, because a comparison like null > 0 is false on a
            // nullable int.
            if (shopId > 0)
                operations = operations.Where(x => x.ShopId == shopId);
            if (score > 0)
                operations = operations.Where(x => x.MoneyWorkerId == score);
            // type is compared as the numeric value of MoneyOperationType.
            if (type > 0)
                operations = operations.Where(x => x.MoneyOperationType == (MoneyOperationType)type);
            if (date1 != null)
                operations = operations.Where(x => x.Date >= date1);
            // date2 is inclusive: the bound is midnight at the start of the following day.
            if (date2 != null)
                operations = operations.Where(x => x.Date < date2.Value.AddDays(1));
            var rows = MoneyRows(operations);
            ViewBag.Sum = rows.Sum(x => x.Sum);
            return PartialView(rows);
        }

        /// <summary>
        /// The titles of the account and the shop come through the projection itself, so no Include
        /// is needed. Rows are sorted newest first.
        /// </summary>
        private List<MoneyRow> MoneyRows(IQueryable<MoneyOperation> operations) =>
            operations.OrderByDescending(x => x.Date).Select(x => new MoneyRow
            {
                Id = x.Id, Date = x.Date, Sum = x.Sum, PaymentType = x.PaymentType, MoneyOperationType = x.MoneyOperationType,
                MoneyWorkerTitle = x.MoneyWorker.Title, ShopTitle = x.Shop.Title, Comment = x.Comment
            }).ToList();

        public IActionResult MoneyHistoryDetail(int id)
        {
            var operation = db.MoneyOperations.Include(x => x.MoneyWorker).Include(x => x.Shop).FirstOrDefault(x => x.Id == id);
            return operation == null ? NotFound() : View(operation);
        }

        [HttpGet]
        public IActionResult CloseSale(int id)
        {
            // Only an open sale can be shown for closing; a closed sale or an unknown id gives
            // 404.
            var sale = db.Sales.Include(x => x.Products).ThenInclude(x => x.Product).Include(x => x.Supplier)
                .FirstOrDefault(x => x.Id == id && !x.Closed);
            if (sale == null)
                return NotFound();
            // A sale whose money is already credited has nothing left to enter, so Rest is 0.
            // Otherwise Rest is the cash sum plus the cashless sum; for example, 1200 and 800 give
            // 2000.
            ViewBag.Rest = sale.MoneyCredited ? 0 : sale.CashSum + sale.CashlessSum;
            // The page's script multiplies the costs, so they are written as invariant numbers.
            ViewBag.SalesProduct = sale.Products.Select(x => new
            {
                x.Product.Id, x.Product.Title, x.Amount, ProcurementCost = x.ProcurementCost.ToString(CultureInfo.InvariantCulture)
            }).ToList();
            // An unset account is looked up as id 0. The ?. below then leaves that account's id
            // and title null if nothing is found.
            var cash = db.MoneyWorkers.Find(sale.MoneyWorkerIdForIncome ?? 0);
            var cashless = db.MoneyWorkers.Find(sale.MoneyWorkerIdForCashlessIncome ?? 0);
            // A credited sale gets no account information at all.
            ViewBag.SaleInformation = sale.MoneyCredited ? null : new
            {
                MoneyWorkerIdForIncome = cash?.Id, MoneyWorkerTitleForIncome = cash?.Title,
                MoneyWorkerIdForCashlessIncome = cashless?.Id, MoneyWorkerTitleForCashlessIncome = cashless?.Title
            };
            ViewBag.SelectedSupplier = sale.Supplier == null ? null : new { sale.Supplier.Id, sale.Supplier.Title };
            // The sale's current supplier is left out of this list because it is passed separately
            // as SelectedSupplier.
            ViewBag.Suppliers = db.Suppliers.Where(x => x.Id != sale.SupplierId).OrderBy(x => x.Title).ToList();
            return View(sale);
        }

        // The form posts back to its own address, Admin/CloseSale/{id}.
        [HttpPost]
        public IActionResult CloseSale(int saleId, string moneyWorkerId, string moneyWorkerCashlessId, int supplierId,
            bool realization, int[] productIds, [ModelBinder(typeof(Money))] decimal[] procurementCosts,
            [ModelBinder(typeof(Money))] decimal additionalCost)
        {
            // Any binding error, such as an amount the Money binder cannot read, stops the request
            // here, before anything is written.
            if (!ModelState.IsValid)
                return BadRequest(ModelState);
            var sale = db.Sales.Include(x => x.Products).FirstOrDefault(x => x.Id == saleId);
            if (sale == null)
                return NotFound();
            try
            {
                // Blank or non-numeric account ids reach the repository as null; "" becomes null
                // and "7" becomes 7.
                repository.CloseSale(sale, ParseId(moneyWorkerId), ParseId(moneyWorkerCashlessId), supplierId, realization,
                    productIds, procurementCosts, additionalCost);
            }
            catch (ShopException e)
            {
                return BadRequest(e.Message);
            }
            return Redirect("/Admin/Index");
        }

        private static int? ParseId(string value) => int.TryParse(value, out var id) ? id : null;

        // Accounts of one type (1 card holder, 2 bank account, 3 shop cash desk); also used by managers.
        [AllowAnonymous]
        public IActionResult GetMoneyWorkers(int id) => User.Identity?.IsAuthenticated != true ? Challenge() :
            Json(db.MoneyWorkers.Where(x => x.Type == (MoneyWorkerType)id).OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList());
    }

    /// <summary>
    /// One flat row of the money history, filled by the projection in MoneyRows.
    /// </summary>
    public class MoneyRow
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public decimal Sum { get; set; }
        public PaymentType PaymentType { get; set; }
        public MoneyOperationType MoneyOperationType { get; set; }
        public string MoneyWorkerTitle { get; set; }
        public string ShopTitle { get; set; }
        public string Comment { get; set; }
    }
}
