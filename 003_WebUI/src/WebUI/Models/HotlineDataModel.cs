/*
 * Holds data only, with no behaviour. SITE_INFO pairs two strings, and SMSLog keeps sdt, msg, a
 * non-nullable int loai and an optional sendtime. SMS_Loai is an int id with a name, and TaiLieu
 * is a document row linked to a request by its string yeucau_id.
 */
namespace WebUI.Models
{
    using System;
    
    public partial class SITE_INFO
    {
        public string si_name { get; set; }
        public string si_value { get; set; }
    }
    
    public partial class SMSLog
    {
        public int id { get; set; }
        public string sdt { get; set; }
        public string msg { get; set; }
        public int loai { get; set; }
        public Nullable<System.DateTime> sendtime { get; set; }
    }
    
    public partial class SMS_Loai
    {
        public int id { get; set; }
        public string ten { get; set; }
    }
    
    public partial class TaiLieu
    {
        public long id { get; set; }
        public string yeucau_id { get; set; }
        public string content_header { get; set; }
        public string content_body { get; set; }
        public Nullable<short> content_type_id { get; set; }
        public Nullable<System.DateTime> created_date { get; set; }
        public string create_user_id { get; set; }
        public Nullable<int> su_dung { get; set; }
    }
}
