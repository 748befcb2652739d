using System.Linq;

namespace Web
{
    /// <summary>Base of the pages that work for the signed-in user's company (Profile.CompanyId).</summary>
    public class PageBase : BasePage
    {
        /// <summary>The signed-in user's profile as the pages read it.</summary>
        public new UserProfile Profile => new UserProfile(User.Identity.Name);
    }

    public class UserProfile
    {
        readonly string userName;
        public UserProfile(string userName) { this.userName = userName; }

        /// <summary>The company the user works for (system_UserDetail.CompanyId).</summary>
        public string CompanyId => Lib.Query("SELECT CompanyId FROM system_UserDetail WHERE UserName = @p0", userName).FirstOrDefault();
    }

    /// <summary>The last record the site created, for the error log to name.</summary>
    public static class ErrorLog
    {
        public static string NewId { get; set; }
    }
}

namespace Web.App.Web
{
    /// <summary>The address book's shared work (callers in Web.App.* name it Web.Address).</summary>
    public static class Address
    {
        /// <summary>Files a saved contact under the company of the user who saved it.</summary>
        public static void Save(string userId, string companyId)
        {
            Lib.Query("UPDATE system_Address SET CompanyId = @p0 WHERE UserId = @p1", companyId, userId);
        }
    }
}
