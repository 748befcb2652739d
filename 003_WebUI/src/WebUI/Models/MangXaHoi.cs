/*
 * Plain property bag whose key mangxh_id is a string, not an int, beside mangxh_ten.
 */
using System.Web;

namespace WebUI.Models
{
    public class MangXaHoi
    {
        public string mangxh_id { get; set; }
        public string mangxh_ten { get; set; }
    }
}
