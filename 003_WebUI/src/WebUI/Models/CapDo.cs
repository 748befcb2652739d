/*
 * Plain data record holding capdo_id, capdo_ten and mausac.
 */
namespace WebUI.Models
{
    public class CapDo
    {
        public int capdo_id { get; set; }
        public string capdo_ten { get; set; }
        public string mausac { get; set; }
    }
}
