using System;
using System.Collections.Generic;
using Data.Models;

namespace Entity.Entities
{
    // A delivery expected from a supplier; its products are assigned to shops and confirmed into stock.
    public class ScheduledSupply
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int SupplierId { get; set; }
        public Supplier Supplier { get; set; }
        public decimal Payment { get; set; }
        public List<ScheduledSupplyProduct> Products { get; set; } = new List<ScheduledSupplyProduct>();
    }

    public class ScheduledSupplyProduct
    {
        public int Id { get; set; }
        public int ScheduledSupplyId { get; set; }
        public ScheduledSupply ScheduledSupply { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        // 0 while no shop is chosen.
        public int ShopId { get; set; }
        public int Amount { get; set; }
        public decimal ProcurementCost { get; set; }
        public bool Confirmed { get; set; }
        // The acceptance record made when the product went into stock; 0 before.
        public int SupplyProductId { get; set; }
    }
}
