using System;
using System.Collections.Generic;
using System.Linq;

namespace HotlineCore
{
    /// <summary>Unit look-ups for the signed-in user and the report filters.</summary>
    public class ContentManager
    {
        private readonly string connectionString;

        public ContentManager(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>The unit of the user with the given numeric id, 0 when there is none.</summary>
        public long DonViTheoNguoiDung(long userId)
        {
            return Convert.ToInt64(HotlineDb.Scalar(connectionString, "select donvi_id from dbo.nguoidung where id = @p0", userId) ?? 0L);
        }

        public string TenDonVi(int donviId)
        {
            return (string)HotlineDb.Scalar(connectionString, "select donvi_ten from dbo.donvi where donvi_id = @p0", donviId);
        }

        /// <summary>Units in use, as id/name pairs for the report filters.</summary>
        public List<Dictionary<string, string>> dsDonVi()
        {
            return HotlineDb.Rows(connectionString, "select donvi_id, donvi_ten from dbo.donvi where coalesce(su_dung, 1) = 1 order by donvi_ten")
                .Select(r => r.ToDictionary(c => c.Key, c => Convert.ToString(c.Value))).ToList();
        }
    }
}
