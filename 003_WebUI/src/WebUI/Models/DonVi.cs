/*
 * Plain data record with text contact fields and three nullable integers, where donvi_cha_id has
 * the same type as donvi_id and capdo_id matches the name of CapDo's key.
 */
namespace WebUI.Models
{
    using System;
    
    public class DonVi
    {
        public int donvi_id { get; set; }
        public string donvi_ten { get; set; }
        public string donvi_diachi { get; set; }
        public string donvi_sdt { get; set; }
        public string donvi_website { get; set; }
        public Nullable<int> donvi_cha_id { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
