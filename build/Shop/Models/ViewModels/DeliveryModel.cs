using System.Collections.Generic;

namespace Models.ViewModels
{
    // What both delivery pages (ScheduledSupply/Detail and ManagerScheduledSupply/Detail) post.
    public class DeliveryModel
    {
        public int DeliveryId { get; set; }
        public List<DeliveryProductModel> Products { get; set; } = new List<DeliveryProductModel>();
    }

    // productDeliveryId 0 with prev > 0 is the part split off product prev.
    public class DeliveryProductModel
    {
        public int ProductDeliveryId { get; set; }
        public string ProductTitle { get; set; }
        public int ShopId { get; set; }
        public int Amount { get; set; }
        public bool Confirmed { get; set; }
        public int Prev { get; set; }
    }
}
