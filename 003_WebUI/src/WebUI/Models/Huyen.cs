/*
 * Plain property bag: an int huyen_id, a string huyen_ten and a nullable int su_dung.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class Huyen
    {
        public int huyen_id { get; set; }
        public string huyen_ten { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
