/*
 * Plain data holders that the sale and login endpoints bind from requests: a sale with its product
 * lines, a variant with renamed payment fields, and the login fields.
 */
using System.Collections.Generic;

namespace WebUI.Models
{
    public class SaleProductModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int Amount { get; set; }
        public bool Additional { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// Nullable, so a line sent without a procurement cost stays null rather than becoming 0.
        /// </summary>
        public decimal? ProcurementCost { get; set; }
    }

    // The JSON of Manager/Booking, RealizationPost and DefferedSaleFromStock.
    public class SaleModel
    {
        /// <summary>
        /// Starts as an empty list, so a body without products yields zero lines instead of null.
        /// </summary>
        public List<SaleProductModel> Products { get; set; } = new List<SaleProductModel>();
        public decimal Sum { get; set; }
        public decimal Discount { get; set; }
        public decimal CashSum { get; set; }
        public decimal CashlessSum { get; set; }
        public int? MoneyWorkerId { get; set; }
        public int UserId { get; set; }
        public string Buyer { get; set; }
        public string Manager { get; set; }
        public string Supplier { get; set; }
        public bool ForRussian { get; set; }
        // Realization: true when paid now, false for a deferred payment.
        public bool Payment { get; set; } = true;
        public int BookingType { get; set; }
        public string Comment { get; set; }
        public string AdditionalComment { get; set; }
    }

    // The JSON of Manager/SaleFromStock: a sale whose payment fields have other names.
    public class SaleFromStockModel : SaleModel
    {
        /// <summary>
        /// These sit next to the inherited CashSum and CashlessSum. A body fills only the names it
        /// sends, and the rest stay 0.
        /// </summary>
        public decimal Cash { get; set; }
        public decimal Cashless { get; set; }
        public int? MoneyWorkerIdForCashlessIncome { get; set; }
    }

    public class LoginModel
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string ReturnUrl { get; set; }
    }
}
