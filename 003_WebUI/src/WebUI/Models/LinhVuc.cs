/*
 * Plain property bag with an int key, a name string, two separate usage fields of different types
 * (bool? and int?) and an optional donvi_id.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class LinhVuc
    {
        public int linhvuc_id { get; set; }
        public string linhvuc_ten { get; set; }
        public Nullable<bool> linhvuc_sudung { get; set; }
        public Nullable<int> su_dung { get; set; }
        public Nullable<int> donvi_id { get; set; }
    }
}
