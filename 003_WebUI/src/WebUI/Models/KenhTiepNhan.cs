/*
 * Plain property bag: int kenhtn_id, string kenhtn_ten and a nullable int su_dung that stays null
 * unless set.
 */
using System;
using System.Web;
using System.Web.Services.Description;

namespace WebUI.Models
{
    public class KenhTiepNhan
    {
        public int kenhtn_id { get; set; }
        public string kenhtn_ten { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
