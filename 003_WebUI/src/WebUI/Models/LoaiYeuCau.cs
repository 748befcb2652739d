/*
 * Plain property bag: int loaiyc_id, string loaiyc_ten and a nullable int su_dung.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class LoaiYeuCau
    {
        public int loaiyc_id { get; set; }
        public string loaiyc_ten { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
