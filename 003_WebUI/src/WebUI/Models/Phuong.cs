/*
 * Plain property bag whose huyen_id is a required int, unlike the nullable su_dung beside it.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class Phuong
    {
        public int phuong_id { get; set; }
        public string phuong_ten { get; set; }
        public int huyen_id { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
