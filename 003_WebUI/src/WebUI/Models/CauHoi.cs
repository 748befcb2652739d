/*
 * Plain data record with a long ID, two text fields and a nullable SuDung flag.
 */
namespace WebUI.Models
{
    using System;
    
    public class CauHoi
    {
        public long ID { get; set; }
        public string CauHoi1 { get; set; }
        public string TraLoi { get; set; }
        public Nullable<bool> SuDung { get; set; }
    }
}
