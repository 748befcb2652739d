/*
 * Applies the shop's rules to sales, stock, money accounts and scheduled deliveries on the one
 * ShopContext it is given, which the controllers also read through Db. Public changes check their
 * rules and throw ShopException before calling SaveChanges. ConfirmSupplyProduct saves twice to
 * obtain the new record's id. Stock moves through TakeFromStock and AddToStock, and AddMoney pairs
 * a balance change with an unsaved MoneyOperation that DeleteSale later reverses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Enums;
using Data.Models;
using Entity.Entities;
using Microsoft.EntityFrameworkCore;
using Models.ViewModels;

namespace Data.Repositories
{
    // A rule of the shop was broken; the message is shown to the user.
    public class ShopException : Exception
    {
        public ShopException(string message) : base(message) { }
    }

    // The stock and money rules every screen's POST rests on. Nothing is saved when a rule fails.
    public class ShopRepository
    {
        private readonly ShopContext db;

        public ShopRepository(ShopContext db) => this.db = db;

        public ShopContext Db => db;

        /// <summary>
        /// Takes pieces from one shop's stock row without saving. With no row or too few pieces it
        /// throws, showing the product title and both amounts. Example: 5 in stock and 7 asked
        /// throws with 5 and 7.
        /// </summary>
        public void TakeFromStock(int shopId, int productId, int amount)
        {
            var stock = db.ProductsInStock.FirstOrDefault(x => x.ShopId == shopId && x.ProductId == productId);
            if (stock == null || stock.Amount < amount)
            {
                var title = db.Products.Find(productId)?.Title;
                throw new ShopException($"Недостаточно товара «{title}» на складе: есть {stock?.Amount ?? 0}, нужно {amount}");
            }
            stock.Amount -= amount;
        }

        /// <summary>
        /// Creates the shop/product row with 0 when none is found, then adds; the caller saves.
        /// </summary>
        public void AddToStock(int shopId, int productId, int amount)
        {
            var stock = db.ProductsInStock.FirstOrDefault(x => x.ShopId == shopId && x.ProductId == productId);
            if (stock == null)
                db.ProductsInStock.Add(stock = new ProductInStock { ShopId = shopId, ProductId = productId });
            stock.Amount += amount;
        }

        /// <summary>
        /// Throws when the shop has no account of the ShopCashDesk type.
        /// </summary>
        public MoneyWorker ShopCashDesk(int shopId) =>
            db.MoneyWorkers.FirstOrDefault(x => x.Type == MoneyWorkerType.ShopCashDesk && x.ShopId == shopId)
            ?? throw new ShopException("У магазина нет кассы");

        /// <summary>
        /// A null, zero or negative id, an unknown id, or an account of a type outside types all
        /// throw with purpose in the message.
        /// </summary>
        public MoneyWorker Account(int? id, string purpose, params MoneyWorkerType[] types)
        {
            var account = id > 0 ? db.MoneyWorkers.Find(id.Value) : null;
            if (account == null || !types.Contains(account.Type))
                throw new ShopException("Не выбран счёт для " + purpose);
            return account;
        }

        /// <summary>
        /// The balance changes at once, and the operation with the same signed sum is only added to
        /// the context, so the caller's SaveChanges stores both. Passing the Sale object links the
        /// operation to a sale that has no id yet.
        /// </summary>
        public MoneyOperation AddMoney(MoneyWorker account, decimal sum, PaymentType paymentType, MoneyOperationType type,
            int? shopId, string comment, int? userId, Sale sale = null)
        {
            account.Balance += sum;
            var operation = new MoneyOperation
            {
                Date = DateTime.Now, Sum = sum, PaymentType = paymentType, MoneyOperationType = type,
                MoneyWorkerId = account.Id, ShopId = shopId, Comment = comment, UserId = userId, Sale = sale
            };
            db.MoneyOperations.Add(operation);
            return operation;
        }

        /// <summary>
        /// Cash when there is no cashless part, Cashless when there is no cash, otherwise Mixed; 0
        /// and 0 gives Cash.
        /// </summary>
        public static PaymentType PaymentTypeOf(decimal cash, decimal cashless) =>
            cashless == 0 ? PaymentType.Cash : cash == 0 ? PaymentType.Cashless : PaymentType.Mixed;

        // Checks and stores a new sale. Goods from the shop's stock leave it; money is credited now
        // (cash to the shop's cash desk, cashless to the chosen account) unless creditNow is false,
        // when an administrator credits it on closing the sale.
        public Sale CreateSale(Sale sale, decimal cash, decimal cashless, int? cashlessAccountId, bool deferred,
            bool fromShopStock, bool creditNow)
        {
            if (sale.Products.Count == 0)
                throw new ShopException("Не выбраны товары");
            if (sale.Products.Any(x => x.Amount <= 0 || x.Cost <= 0))
                throw new ShopException("Количество и цена каждого товара должны быть больше нуля");
            var gross = sale.Products.Sum(x => x.Cost * x.Amount);
            if (Math.Abs(gross - sale.Discount - sale.Sum) >= 0.01m)
                throw new ShopException("Сумма продажи не равна стоимости товаров за вычетом скидки");
            var paid = cash + cashless;
            // A deferred sale may be paid in part now, with the unpaid rest becoming Debt; any
            // other sale must be paid exactly.
            if (deferred ? paid > sale.Sum : paid != sale.Sum)
                throw new ShopException(deferred
                    ? "Внесённая сумма больше суммы продажи"
                    : "Внесённая сумма наличных и безналичных средств не равна сумме продажи");
            var cashlessAccount = cashless > 0
                ? Account(cashlessAccountId, "безналичных средств", MoneyWorkerType.CardHolder, MoneyWorkerType.BankAccount)
                : null;
            // Every product must exist. For goods from shop stock the line's purchase cost comes
            // from the product; otherwise it stays as given until CloseSale sets it.
            foreach (var item in sale.Products)
            {
                var product = db.Products.Find(item.ProductId) ?? throw new ShopException("Нет товара " + item.ProductId);
                if (fromShopStock)
                    item.ProcurementCost = product.ProcurementCost;
            }
            // Lines are grouped per product, so two lines of one product are checked against stock
            // as one total: 3 + 2 against 4 in stock throws.
            if (fromShopStock)
                foreach (var group in sale.Products.GroupBy(x => x.ProductId))
                    TakeFromStock(sale.ShopId, group.Key, group.Sum(x => x.Amount));
            sale.Date = DateTime.Now;
            sale.CashSum = cash;
            sale.CashlessSum = cashless;
            sale.Debt = sale.Sum - paid;
            sale.PaymentType = PaymentTypeOf(cash, cashless);
            sale.MoneyWorkerIdForCashlessIncome = cashlessAccount?.Id;
            Recount(sale);
            db.Sales.Add(sale);
            // ShopCashDesk is looked up whenever the money is credited now, even with no cash
            // part, so it throws for a shop without a cash desk.
            if (creditNow)
                Credit(sale, cash, cashless, ShopCashDesk(sale.ShopId), cashlessAccount);
            db.SaveChanges();
            return sale;
        }

        /// <summary>
        /// Adds one operation for each nonzero part, typed Booking for bookings and Sale otherwise.
        /// An account may be null only when its part is 0.
        /// </summary>
        private void Credit(Sale sale, decimal cash, decimal cashless, MoneyWorker cashAccount, MoneyWorker cashlessAccount)
        {
            var type = sale.SaleType == SaleType.Booking ? MoneyOperationType.Booking : MoneyOperationType.Sale;
            var comment = "Продажа";
            if (cash > 0)
                AddMoney(cashAccount, cash, PaymentType.Cash, type, sale.ShopId, comment, sale.UserId, sale);
            if (cashless > 0)
                AddMoney(cashlessAccount, cashless, PaymentType.Cashless, type, sale.ShopId, comment, sale.UserId, sale);
            sale.MoneyCredited = true;
        }

        /// <summary>
        /// Recomputes PrimeCost from the lines alone, dropping any extra cost added on closing;
        /// callers that keep that cost add it back afterwards.
        /// </summary>
        public static void Recount(Sale sale)
        {
            sale.PrimeCost = sale.Products.Sum(x => x.ProcurementCost * x.Amount);
            sale.Margin = sale.Sum - sale.PrimeCost;
        }

        /// <summary>
        /// Example: a margin of 60 on a Sum of 180 gives 33.33.
        /// </summary>
        public static decimal MarginPercent(Sale sale) =>
            sale.Sum == 0 ? 0 : Math.Round(sale.Margin / sale.Sum * 100, 2);

        // A payment towards a deferred sale or a booking.
        public void PayDebt(Sale sale, decimal cash, decimal cashless, int? cashlessAccountId)
        {
            // Example: with Debt 100, paying 40 in cash leaves 60. The paid totals grow by the
            // payment, so a cash sale paid off by card becomes Mixed.
            if (cash + cashless > sale.Debt)
                throw new ShopException("Сумма оплаты больше остатка долга " + sale.Debt);
            var cashlessAccount = cashless > 0
                ? Account(cashlessAccountId, "безналичных средств", MoneyWorkerType.CardHolder, MoneyWorkerType.BankAccount)
                : null;
            Credit(sale, cash, cashless, cash > 0 ? ShopCashDesk(sale.ShopId) : null, cashlessAccount);
            sale.Debt -= cash + cashless;
            sale.CashSum += cash;
            sale.CashlessSum += cashless;
            sale.PaymentType = PaymentTypeOf(sale.CashSum, sale.CashlessSum);
            db.SaveChanges();
        }

        // The administrator closes a sale from a supplier's stock: purchase costs, supplier,
        // consignment (the goods' cost becomes a debt to the supplier) or paid goods, and the money.
        public void CloseSale(Sale sale, int? cashAccountId, int? cashlessAccountId, int supplierId, bool realization,
            IList<int> productIds, IList<decimal> procurementCosts, decimal additionalCost)
        {
            if (sale.Closed)
                throw new ShopException("Продажа уже закрыта");
            var supplier = db.Suppliers.Find(supplierId) ?? throw new ShopException("Не выбран поставщик");
            // Costs are matched to products by position in the two lists, and the shorter list
            // bounds the loop. Every line of a matching product gets that cost.
            for (var i = 0; i < productIds.Count && i < procurementCosts.Count; i++)
                foreach (var item in sale.Products.Where(x => x.ProductId == productIds[i]))
                    item.ProcurementCost = procurementCosts[i];
            // Money not credited at creation is credited now to accounts the administrator picks;
            // cash may go only to a shop cash desk.
            if (!sale.MoneyCredited)
            {
                var cashAccount = sale.CashSum > 0
                    ? Account(cashAccountId, "наличных средств", MoneyWorkerType.ShopCashDesk) : null;
                var cashlessAccount = sale.CashlessSum > 0
                    ? Account(cashlessAccountId, "безналичных средств", MoneyWorkerType.CardHolder, MoneyWorkerType.BankAccount)
                    : null;
                Credit(sale, sale.CashSum, sale.CashlessSum, cashAccount, cashlessAccount);
            }
            // Example: lines costing 120, an additional cost of 10 and a Sum of 180 give PrimeCost
            // 130 and Margin 50.
            Recount(sale);
            sale.PrimeCost += additionalCost;
            sale.Margin = sale.Sum - sale.PrimeCost;
            sale.SupplierId = supplier.Id;
            sale.Realization = realization;
            // The supplier's debt grows by the lines' purchase cost without the additional cost;
            // DeleteSale subtracts the same sum.
            if (realization)
                supplier.Debt += sale.Products.Sum(x => x.ProcurementCost * x.Amount);
            sale.Closed = true;
            db.SaveChanges();
        }

        public void ChangeProcurementCost(Sale sale, int productId, decimal procurementCost)
        {
            var items = sale.Products.Where(x => x.ProductId == productId).ToList();
            if (items.Count == 0)
                throw new ShopException("В продаже нет такого товара");
            // The extra cost from closing is what PrimeCost holds beyond the lines before the
            // change, and it is added back after Recount. Example: PrimeCost 130 with lines of 120
            // keeps an extra 10, so new lines of 150 give 160.
            var additional = sale.PrimeCost - sale.Products.Sum(x => x.ProcurementCost * x.Amount);
            items.ForEach(x => x.ProcurementCost = procurementCost);
            Recount(sale);
            sale.PrimeCost += additional;
            sale.Margin = sale.Sum - sale.PrimeCost;
            db.SaveChanges();
        }

        // Deleting a sale puts its goods back into the shop's stock and takes its money back.
        public void DeleteSale(Sale sale)
        {
            // Goods go back to stock only for these three sale types.
            if (sale.SaleType is SaleType.Sale or SaleType.DefferedSale or SaleType.Booking)
                foreach (var item in sale.Products)
                    AddToStock(sale.ShopId, item.ProductId, item.Amount);
            // Each operation linked to the sale is undone on its account and then removed.
            foreach (var operation in db.MoneyOperations.Include(x => x.MoneyWorker).Where(x => x.SaleId == sale.Id).ToList())
            {
                operation.MoneyWorker.Balance -= operation.Sum;
                db.MoneyOperations.Remove(operation);
            }
            if (sale.Realization && sale.SupplierId != null)
                db.Suppliers.Find(sale.SupplierId).Debt -= sale.Products.Sum(x => x.ProcurementCost * x.Amount);
            db.Sales.Remove(sale);
            db.SaveChanges();
        }

        // A delivered product that has a shop goes into that shop's stock, once.
        public void ConfirmSupplyProduct(ScheduledSupplyProduct item, int supplierId)
        {
            // A set SupplyProductId marks the row as confirmed, so a repeated call adds no stock.
            if (item.SupplyProductId > 0)
                return;
            if (item.ShopId <= 0)
                throw new ShopException("Для подтверждения товара выберите магазин");
            AddToStock(item.ShopId, item.ProductId, item.Amount);
            var record = new SupplyProduct
            {
                Date = DateTime.Now, ProductId = item.ProductId, ShopId = item.ShopId, SupplierId = supplierId,
                Amount = item.Amount, ProcurementCost = item.ProcurementCost
            };
            db.SupplyProducts.Add(record);
            // Later sales from shop stock take their purchase cost from this delivery.
            db.Products.Find(item.ProductId).ProcurementCost = item.ProcurementCost;
            // The first save gives the acceptance record its id, which the second save stores on
            // the row.
            db.SaveChanges();
            item.Confirmed = true;
            item.SupplyProductId = record.Id;
            db.SaveChanges();
        }

        // Saves a delivery's page: shops (administrator only), amounts, parts split off a product
        // (which must add up to its amount), then puts the confirmed products into stock. A manager
        // (shopId set) handles only the products assigned to that shop.
        public void SaveDelivery(ScheduledSupply supply, DeliveryModel model, int? shopId)
        {
            // These are the existing rows' amounts before any edit, used below to check that split
            // parts still add up.
            var before = supply.Products.ToDictionary(x => x.Id, x => x.Amount);
            var confirmed = new List<ScheduledSupplyProduct>();
            var splitFrom = new Dictionary<ScheduledSupplyProduct, int>();
            foreach (var item in model.Products)
            {
                // A line with ProductDeliveryId 0 and a Prev id is a new part split off row Prev.
                // Only the administrator (null shopId) may split; the part copies the product and
                // cost and takes its shop and amount from the line.
                var row = supply.Products.FirstOrDefault(x => x.Id == item.ProductDeliveryId && x.Id > 0);
                if (row == null && item.ProductDeliveryId == 0 && item.Prev > 0 && shopId == null)
                {
                    var original = supply.Products.FirstOrDefault(x => x.Id == item.Prev)
                        ?? throw new ShopException("Нет товара " + item.Prev + " в поставке");
                    row = new ScheduledSupplyProduct { ProductId = original.ProductId, ProcurementCost = original.ProcurementCost };
                    supply.Products.Add(row);
                    splitFrom[row] = original.Id;
                }
                // Unknown rows, confirmed rows and, for a manager, other shops' rows are left
                // unchanged.
                if (row == null || row.SupplyProductId > 0 || (shopId != null && row.ShopId != shopId))
                    continue;
                if (shopId == null)
                    row.ShopId = item.ShopId;
                row.Amount = item.Amount;
                if (item.Confirmed && row.ShopId <= 0)
                    throw new ShopException("Для подтверждения товара «" + item.ProductTitle + "» выберите магазин");
                if (item.Confirmed)
                    confirmed.Add(row);
            }
            // Example: row 7 had 10 and is split into 6 plus a new part of 4, which passes, while
            // 6 plus 3 throws. A row that was not split is a single part and may take any amount.
            foreach (var (id, amount) in before)
            {
                var parts = supply.Products.Where(x => x.Id == id || splitFrom.TryGetValue(x, out var from) && from == id).ToList();
                if (parts.Count > 1 && parts.Sum(x => x.Amount) != amount)
                    throw new ShopException("Части разделённого товара не равны его количеству " + amount);
            }
            // Saving first gives new parts their ids before each confirmed row is put into stock.
            db.SaveChanges();
            foreach (var row in confirmed)
                ConfirmSupplyProduct(row, supply.SupplierId);
        }

        /// <summary>
        /// Takes sum from the account as a negative SupplierRepayment: Cash for a shop cash desk,
        /// Cashless otherwise. The operation is tied to the supplier and supply, and Payment grows.
        /// Example: with 25 left to pay, paying 10 leaves 15.
        /// </summary>
        public void PaySupply(ScheduledSupply supply, int? accountId, decimal sum, int? userId)
        {
            var account = Account(accountId, "оплаты", MoneyWorkerType.CardHolder, MoneyWorkerType.BankAccount,
                MoneyWorkerType.ShopCashDesk);
            var operation = AddMoney(account, -sum,
                account.Type == MoneyWorkerType.ShopCashDesk ? PaymentType.Cash : PaymentType.Cashless,
                MoneyOperationType.SupplierRepayment, account.ShopId, "Оплата поставки №" + supply.Id, userId);
            operation.SupplierId = supply.SupplierId;
            operation.ScheduledSupplyId = supply.Id;
            supply.Payment += sum;
            db.SaveChanges();
        }
    }
}
