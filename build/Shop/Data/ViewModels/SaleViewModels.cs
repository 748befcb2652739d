using System;
using Data.Enums;

namespace Data.ViewModels
{
    // The filter Sale/Index posts: type 1 = with additional products; buyer -1 = all, 0 = ordinary
    // buyer, else a partner's id; shopId 0 = all; marginPercent "17", "28", "1728" or "0" (all).
    public class SaleFiltrationModel
    {
        public int Type { get; set; }
        public int Buyer { get; set; }
        public int ShopId { get; set; }
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
        public string MarginPercent { get; set; }
        public int SaleId { get; set; }
    }

    // One row of the sales list.
    public class SaleListItem
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public decimal Sum { get; set; }
        public decimal PrimeCost { get; set; }
        public decimal MarginPercent { get; set; }
        public string ShopTitle { get; set; }
        public PaymentType PaymentType { get; set; }
        public bool HasAdditionalProduct { get; set; }
        public string BuyerTitle { get; set; }
        public string ProductTitle { get; set; }
        public decimal Debt { get; set; }
        public bool Closed { get; set; }
    }
}
