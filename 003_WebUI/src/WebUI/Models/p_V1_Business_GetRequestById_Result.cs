/*
 * Holds one resolution entry for a request: content, an expiry window in two nullable dates, a
 * resolve date, and user and division ids paired with their names. Id and RequestId are
 * non-nullable longs that read 0 when unset. The class itself places no order on ExpiredFromDate
 * and ExpiredToDate.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_V1_Business_GetRequestById_Result
    {
        public long Id { get; set; }
        public long RequestId { get; set; }
        public string ResolveContent { get; set; }
        public Nullable<System.DateTime> ExpiredFromDate { get; set; }
        public Nullable<System.DateTime> ExpiredToDate { get; set; }
        public Nullable<System.DateTime> ResolveDate { get; set; }
        public Nullable<long> UserResolveId { get; set; }
        public Nullable<long> UserSessionId { get; set; }
        public Nullable<long> DivisionId { get; set; }
        public Nullable<int> LevelId { get; set; }
        public Nullable<int> SortOrder { get; set; }
        public string UserResolveName { get; set; }
        public string UserSessionName { get; set; }
        public string DivisionName { get; set; }
    }
}
