/*
 * Holds an id, a name and an optional integer su_dung value.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class HinhThuc
    {
        public int hinhthuc_id { get; set; }
        public string hinhthuc_ten { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
