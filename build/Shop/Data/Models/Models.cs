/*
 * These are the entity classes behind the shop: catalogue, stock per shop, suppliers, sales with
 * their lines, money accounts and the operations on them. Links are kept as id properties, some
 * with a navigation property beside them. The running totals here (MoneyWorker.Balance,
 * ProductInStock.Amount, Supplier.Debt, Sale.Debt) are changed by ShopRepository together with the
 * records that account for them.
 */
using System;
using System.Collections.Generic;
using Data.Enums;

namespace Data.Models
{
    public class Shop
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class Category
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class Product
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Code { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// Overwritten with each confirmed delivery's cost, and copied onto sale lines sold from
        /// shop stock.
        /// </summary>
        public decimal ProcurementCost { get; set; }
        public int CategoryId { get; set; }
        public Category Category { get; set; }
    }

    // How many pieces of a product one shop holds.
    public class ProductInStock
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public int ShopId { get; set; }
        /// <summary>
        /// TakeFromStock refuses to take more than this, and AddToStock creates the row with the
        /// first delivery.
        /// </summary>
        public int Amount { get; set; }
    }

    public class Supplier
    {
        public int Id { get; set; }
        public string Title { get; set; }
        // What the shops owe for goods taken on consignment.
        public decimal Debt { get; set; }
    }

    public class Partner
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        public string PasswordHash { get; set; }
        public string Role { get; set; }
        /// <summary>
        /// The manager controller treats a missing value as shop 0.
        /// </summary>
        public int? ShopId { get; set; }
        public Shop Shop { get; set; }
    }

    // A money account: card holder, bank account or a shop's cash desk.
    public class MoneyWorker
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Account decides by this type which operations may use the account; a cash desk is found
        /// by type together with ShopId.
        /// </summary>
        public MoneyWorkerType Type { get; set; }
        public int? ShopId { get; set; }
        /// <summary>
        /// AddMoney changes this by each operation's signed Sum, and deleting a sale subtracts its
        /// operations' sums again.
        /// </summary>
        public decimal Balance { get; set; }
    }

    public class MoneyOperation
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Signed: income is positive, and a payment to a supplier is stored as a negative sum.
        /// </summary>
        public decimal Sum { get; set; }
        public PaymentType PaymentType { get; set; }
        public MoneyOperationType MoneyOperationType { get; set; }
        public int MoneyWorkerId { get; set; }
        public MoneyWorker MoneyWorker { get; set; }
        public int? ShopId { get; set; }
        public Shop Shop { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Deleting a sale reverses and removes the operations that carry its SaleId.
        /// </summary>
        public int? SaleId { get; set; }
        public Sale Sale { get; set; }
        public int? SupplierId { get; set; }
        /// <summary>
        /// The supply list and payment page use this to show which accounts paid a supply.
        /// </summary>
        public int? ScheduledSupplyId { get; set; }
        public int? UserId { get; set; }
    }

    // Goods accepted into a shop's stock from a supplier (the acceptance record).
    public class SupplyProduct
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public int ShopId { get; set; }
        public int SupplierId { get; set; }
        public int Amount { get; set; }
        /// <summary>
        /// The cost per piece at acceptance, which also becomes the product's ProcurementCost.
        /// </summary>
        public decimal ProcurementCost { get; set; }
    }

    public class Sale
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int ShopId { get; set; }
        public Shop Shop { get; set; }
        public int? PartnerId { get; set; }
        public Partner Partner { get; set; }
        public int? UserId { get; set; }
        public string ManagerName { get; set; }
        /// <summary>
        /// Sum equals the lines' Cost × Amount minus Discount, within a cent. PrimeCost is the
        /// lines' ProcurementCost × Amount plus any extra cost added on closing, and Margin is Sum
        /// − PrimeCost. Example: 2 × 100 with a discount of 20 gives Sum 180; at a cost of 60 each,
        /// PrimeCost is 120 and Margin is 60.
        /// </summary>
        public decimal Sum { get; set; }
        public decimal PrimeCost { get; set; }
        public decimal Margin { get; set; }
        public decimal Discount { get; set; }
        public bool ForRussian { get; set; }
        public SaleType SaleType { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// CashSum and CashlessSum grow with each debt payment, and PaymentType is recomputed from
        /// them.
        /// </summary>
        public decimal CashSum { get; set; }
        public decimal CashlessSum { get; set; }
        // What the buyer still owes (deferred sale, booking).
        public decimal Debt { get; set; }
        public string Comment { get; set; }
        public string AdditionalComment { get; set; }
        public int? SupplierId { get; set; }
        public Supplier Supplier { get; set; }
        // A sale from a supplier's stock stays open until an administrator closes it.
        public bool Closed { get; set; }
        /// <summary>
        /// Set once the sale's money is booked to accounts; CloseSale credits the money only while
        /// this is false.
        /// </summary>
        public bool MoneyCredited { get; set; }
        // Closed as consignment: the goods' cost was added to the supplier's debt.
        public bool Realization { get; set; }
        public int? MoneyWorkerIdForIncome { get; set; }
        /// <summary>
        /// Set at creation from the account chosen for the cashless part, and null when nothing was
        /// paid cashless.
        /// </summary>
        public int? MoneyWorkerIdForCashlessIncome { get; set; }
        public List<SaleProduct> Products { get; set; } = new List<SaleProduct>();
    }

    public class SaleProduct
    {
        public int Id { get; set; }
        public int SaleId { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public int Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal ProcurementCost { get; set; }
        public bool Additional { get; set; }
    }
}
