/*
 * Keeps ASP.NET role membership in two tables: system_Roles, with one row per role name, and
 * system_UsersInRoles, with user and role pairs. Every call goes through Lib.Query, so each one
 * opens and closes its own connection and passes names as @p0 and @p1 parameters. INSERT and
 * DELETE statements also run through Lib.Query; they return no rows, so its list stays empty.
 * Membership is tested in memory against the user's role list, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;

namespace Web
{
    /// <summary>The site's roles (Roles.GetAllRoles, CreateRole, IsUserInRole) in tables system_Roles and
    /// system_UsersInRoles of connection string "ConnWeb".</summary>
    public class SiteRoleProvider : System.Web.Security.RoleProvider
    {
        public override string ApplicationName { get; set; } = "/";

        public override string[] GetAllRoles() => Lib.Query("SELECT RoleName FROM system_Roles ORDER BY RoleName").ToArray();
        public override bool RoleExists(string roleName) => Lib.Query("SELECT RoleName FROM system_Roles WHERE RoleName = @p0", roleName).Count > 0;
        public override void CreateRole(string roleName) => Lib.Query("INSERT INTO system_Roles (RoleName) VALUES (@p0)", roleName);

        /// <summary>
        /// Memberships are deleted before the role row, so no pair is left pointing at a role that
        /// is gone. With throwOnPopulatedRole set, a role that still has users throws before
        /// anything is deleted. Otherwise the result is always true.
        /// </summary>
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            if (throwOnPopulatedRole && GetUsersInRole(roleName).Length > 0) throw new InvalidOperationException("角色中还有用户：" + roleName);
            Lib.Query("DELETE FROM system_UsersInRoles WHERE RoleName = @p0", roleName);
            Lib.Query("DELETE FROM system_Roles WHERE RoleName = @p0", roleName);
            return true;
        }

        public override string[] GetRolesForUser(string username) => Lib.Query("SELECT RoleName FROM system_UsersInRoles WHERE UserName = @p0 ORDER BY RoleName", username).ToArray();
        public override string[] GetUsersInRole(string roleName) => Lib.Query("SELECT UserName FROM system_UsersInRoles WHERE RoleName = @p0 ORDER BY UserName", roleName).ToArray();
        /// <summary>
        /// Fetches all of the user's roles, then compares role names in memory ignoring case, so
        /// asking for "admin" matches a stored "Admin".
        /// </summary>
        public override bool IsUserInRole(string username, string roleName) => GetRolesForUser(username).Contains(roleName, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// usernameToMatch goes to LIKE unchanged, so the caller supplies any % or _ wildcards it
        /// wants.
        /// </summary>
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) =>
            Lib.Query("SELECT UserName FROM system_UsersInRoles WHERE RoleName = @p0 AND UserName LIKE @p1 ORDER BY UserName", roleName, usernameToMatch).ToArray();

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            // A pair the user already holds is skipped, so repeating a call adds no duplicate
            // rows. Each check and each insert is a separate query.
            foreach (string user in usernames) foreach (string role in roleNames)
                if (!IsUserInRole(user, role)) Lib.Query("INSERT INTO system_UsersInRoles (UserName, RoleName) VALUES (@p0, @p1)", user, role);
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            foreach (string user in usernames) foreach (string role in roleNames)
                Lib.Query("DELETE FROM system_UsersInRoles WHERE UserName = @p0 AND RoleName = @p1", user, role);
        }
    }
}
