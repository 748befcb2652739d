/*
 * Holds one content record with header, body, a nullable short type id and date, and a long id
 * that cannot be null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_TaiLieu_getList_Result
    {
        public string content_header { get; set; }
        public string content_body { get; set; }
        public Nullable<short> content_type_id { get; set; }
        public Nullable<System.DateTime> created_date { get; set; }
        public long id { get; set; }
    }
}
