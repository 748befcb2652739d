/*
 * Actions for a shop's manager: creating the four kinds of sale, paying off debts, listing the
 * shop's sales and printing a receipt. The four sale pages share one GET setup and one Save path.
 * Each POST only chooses the SaleType and the CreateSale flags, while Save builds the Sale from
 * the posted model and resolves buyer and supplier names to ids. The manager's shop comes from
 * UserService.Current; it limits the sale list, and it limits the cash desks offered to the shop's
 * own.
 */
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
using WebUI.Models;
using WebUI.Services.User;

namespace WebUI.Controllers
{
    // A shop's manager sells, books and takes deferred payments; the sale pages post JSON and get
    // a redirect to the sales list, or 400 with {message}.
    [Authorize(Roles = Roles.Manager)]
    public class ManagerController : Controller
    {
        /// <summary>
        /// The buyer name the form sends for a sale without a partner. It is never looked up among
        /// the partners.
        /// </summary>
        private const string OrdinaryBuyer = "Обычный покупатель";
        private readonly ShopRepository repository;
        private readonly UserService users;
        private readonly ShopContext db;

        public ManagerController(ShopRepository repository, UserService users)
        {
            this.repository = repository;
            this.users = users;
            db = repository.Db;
        }

        /// <summary>
        /// View() picks its view by action name, so each GET renders its own page with the same
        /// ViewBag data.
        /// </summary>
        private IActionResult SalePage()
        {
            ViewBag.Partners = db.Partners.OrderBy(x => x.Title).ToList();
            ViewBag.userId = UserService.Id(User);
            return View();
        }

        [HttpGet]
        public IActionResult Booking() => SalePage();

        [HttpGet]
        public IActionResult Realization() => SalePage();

        [HttpGet]
        public IActionResult SaleFromStock() => SalePage();

        [HttpGet]
        public IActionResult DefferedSaleFromStock() => SalePage();

        [HttpPost]
        public IActionResult Booking([FromBody] SaleModel model) =>
            Save(model, SaleType.Booking, m => repository.CreateSale(m, model.CashSum, model.CashlessSum, model.MoneyWorkerId,
                deferred: true, fromShopStock: true, creditNow: true));

        [HttpPost]
        public IActionResult RealizationPost([FromBody] SaleModel model) =>
            Save(model, model.Payment ? SaleType.Sale : SaleType.DefferedSale, m => repository.CreateSale(m, model.CashSum,
                model.CashlessSum, model.MoneyWorkerId, deferred: !model.Payment, fromShopStock: true, creditNow: true));

        [HttpPost]
        public IActionResult DefferedSaleFromStock([FromBody] SaleModel model) =>
            Save(model, SaleType.DefferedSaleFromStock, m => repository.CreateSale(m, model.CashSum, model.CashlessSum,
                model.MoneyWorkerId, deferred: true, fromShopStock: false, creditNow: true));

        [HttpPost]
        public IActionResult SaleFromStock([FromBody] SaleFromStockModel model) =>
            Save(model, SaleType.SaleFromStock, m => repository.CreateSale(m, model.Cash, model.Cashless,
                model.MoneyWorkerIdForCashlessIncome, deferred: false, fromShopStock: false, creditNow: false));

        private IActionResult Save(SaleModel model, SaleType type, System.Action<Sale> create)
        {
            if (model == null)
                return BadRequest(new { message = "Неверные данные продажи" });
            var user = users.Current(User);
            try
            {
                // A manager without a shop throws inside the initializer and gets a 400 through
                // the catch. Only sales from a supplier's stock are created open (Closed false);
                // Admin/Index lists them for an administrator to close. A product without a
                // procurement cost is stored with 0.
                var sale = new Sale
                {
                    ShopId = user.ShopId ?? throw new ShopException("Менеджер не привязан к магазину"),
                    UserId = user.Id, ManagerName = string.IsNullOrWhiteSpace(model.Manager) ? user.Name : model.Manager,
                    Sum = model.Sum, Discount = model.Discount, ForRussian = model.ForRussian, SaleType = type,
                    Comment = model.Comment, AdditionalComment = model.AdditionalComment,
                    Closed = type is not (SaleType.SaleFromStock or SaleType.DefferedSaleFromStock),
                    Products = model.Products.Select(x => new SaleProduct
                    {
                        ProductId = x.Id, Amount = x.Amount, Cost = x.Cost, ProcurementCost = x.ProcurementCost ?? 0,
                        Additional = x.Additional
                    }).ToList()
                };
                // Buyer and supplier are matched by exact title. An unknown name gives a 400 that
                // names it.
                if (!string.IsNullOrEmpty(model.Buyer) && model.Buyer != OrdinaryBuyer)
                    sale.PartnerId = (db.Partners.FirstOrDefault(x => x.Title == model.Buyer)
                        ?? throw new ShopException("Нет партнёра " + model.Buyer)).Id;
                if (!string.IsNullOrEmpty(model.Supplier))
                    sale.SupplierId = (db.Suppliers.FirstOrDefault(x => x.Title == model.Supplier)
                        ?? throw new ShopException("Нет поставщика " + model.Supplier)).Id;
                // An open sale takes the shop's cash desk as its income account.
                if (!sale.Closed)
                    sale.MoneyWorkerIdForIncome = repository.ShopCashDesk(sale.ShopId).Id;
                // create runs inside the try, so a ShopException from the repository also becomes
                // a 400. The redirect happens only when nothing was thrown.
                create(sale);
            }
            catch (ShopException e)
            {
                return BadRequest(new { message = e.Message });
            }
            return Redirect("/Manager/SaleList");
        }

        [HttpGet]
        public IActionResult CloseDefferedSale(int id)
        {
            // Only sales with a positive Debt can be paid off; any other id gives 404.
            var sale = db.Sales.FirstOrDefault(x => x.Id == id && x.Debt > 0);
            if (sale == null)
                return NotFound();
            ViewBag.UserId = UserService.Id(User);
            ViewBag.Debt = sale.Debt;
            return View(sale);
        }

        [HttpPost]
        public IActionResult CloseDefferedSale(int id, int userId, [ModelBinder(typeof(Money))] decimal cashSum,
            [ModelBinder(typeof(Money))] decimal cashlessSum, string moneyWorkerId)
        {
            // An amount the Money binder cannot read leaves ModelState invalid, and nothing is
            // paid.
            if (!ModelState.IsValid)
                return BadRequest(ModelState);
            var sale = db.Sales.Find(id);
            if (sale == null)
                return NotFound();
            try
            {
                // A blank or non-numeric account id is passed to the repository as null.
                repository.PayDebt(sale, cashSum, cashlessSum,
                    int.TryParse(moneyWorkerId, out var account) ? account : null);
            }
            catch (ShopException e)
            {
                return BadRequest(e.Message);
            }
            return Redirect("/Manager/SaleList");
        }

        // Accounts for a sale's cashless money (1 card holder, 2 bank account) or the manager's cash desk (3).
        public IActionResult GetMoneyWorkersForSale(int id)
        {
            var shopId = users.Current(User)?.ShopId;
            // Other account types are listed from every shop, but cash desks only from the
            // manager's own shop. For example, id 3 lists just that shop's cash desks, while id 1
            // lists all card holders.
            return Json(db.MoneyWorkers.Where(x => x.Type == (MoneyWorkerType)id && (x.Type != MoneyWorkerType.ShopCashDesk || x.ShopId == shopId))
                .OrderBy(x => x.Title).Select(x => new { x.Id, x.Title }).ToList());
        }

        public IActionResult SaleList()
        {
            var shopId = users.Current(User)?.ShopId;
            // Reuses SaleController's list rows, limited to the manager's shop.
            return View(SaleController.Items(db, db.Sales.Where(x => x.ShopId == shopId)));
        }

        [AllowAnonymous]
        public IActionResult CheckPrintSale(int id)
        {
            if (User.Identity?.IsAuthenticated != true)
                return Challenge();
            var sale = db.Sales.Include(x => x.Shop).Include(x => x.Partner).Include(x => x.Products).ThenInclude(x => x.Product)
                .FirstOrDefault(x => x.Id == id);
            return sale == null ? NotFound() : View(sale);
        }
    }
}
