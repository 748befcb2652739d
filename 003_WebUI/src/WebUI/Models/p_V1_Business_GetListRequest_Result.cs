/*
 * Holds one request record: request text and date, requester contact details, a set of nullable
 * ids and, beside several ids, a ready-made name string. Nothing is derived, so a name such as
 * DistrictName does not follow DistrictId when either changes. Whoever fills the object must set
 * both.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_V1_Business_GetListRequest_Result
    {
        public long Id { get; set; }
        /// <summary>
        /// RequestId is a string here, but p_V1_Business_GetRequestById_Result types its RequestId
        /// as long, so values cannot pass between the two without a conversion.
        /// </summary>
        public string RequestId { get; set; }
        public string RequestContent { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public Nullable<int> RequestType { get; set; }
        public string FullName { get; set; }
        public string NickName { get; set; }
        public string IdenticationNumber { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneNumberReceiveMessage { get; set; }
        public Nullable<int> WardId { get; set; }
        public Nullable<int> DistrictId { get; set; }
        public string Email { get; set; }
        public string SocialId { get; set; }
        public Nullable<int> ObjectiveId { get; set; }
        public Nullable<int> ChannelId { get; set; }
        public Nullable<int> BusinessId { get; set; }
        public Nullable<int> FormId { get; set; }
        public Nullable<int> LevelId { get; set; }
        public Nullable<int> CurrentDivisionId { get; set; }
        public Nullable<int> RelativeDivisionId { get; set; }
        public Nullable<int> StatusId { get; set; }
        /// <summary>
        /// IsQualityAssurance and IsProcedure are nullable, so checks must handle null apart from
        /// false.
        /// </summary>
        public Nullable<bool> IsQualityAssurance { get; set; }
        public Nullable<System.DateTime> QualityAssuranceDate { get; set; }
        public Nullable<bool> IsProcedure { get; set; }
        public string DistrictName { get; set; }
        public string WardName { get; set; }
        public string StatusName { get; set; }
        public string BusinessName { get; set; }
        public string CurrentDivisionName { get; set; }
        public string RequestTypeName { get; set; }
        public string ResolveContent { get; set; }
        public Nullable<int> SortOrder { get; set; }
        public string UserResolveName { get; set; }
        public string ObjectiveName { get; set; }
        public string FormName { get; set; }
    }
}
