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

        static List<string> Query(string sql, params object[] values)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ConnWeb"];
            using (DbConnection conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection())
            {
                conn.ConnectionString = cs.ConnectionString;
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = values[i];
                    cmd.Parameters.Add(p);
                }
                List<string> rows = new List<string>();
                using (DbDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) if (reader.FieldCount > 0) rows.Add(reader.GetString(0));
                return rows;
            }
        }

        public override string[] GetAllRoles() => Query("SELECT RoleName FROM system_Roles ORDER BY RoleName").ToArray();
        public override bool RoleExists(string roleName) => Query("SELECT RoleName FROM system_Roles WHERE RoleName = @p0", roleName).Count > 0;
        public override void CreateRole(string roleName) => Query("INSERT INTO system_Roles (RoleName) VALUES (@p0)", roleName);

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            if (throwOnPopulatedRole && GetUsersInRole(roleName).Length > 0) throw new InvalidOperationException("角色中还有用户：" + roleName);
            Query("DELETE FROM system_UsersInRoles WHERE RoleName = @p0", roleName);
            Query("DELETE FROM system_Roles WHERE RoleName = @p0", roleName);
            return true;
        }

        public override string[] GetRolesForUser(string username) => Query("SELECT RoleName FROM system_UsersInRoles WHERE UserName = @p0 ORDER BY RoleName", username).ToArray();
        public override string[] GetUsersInRole(string roleName) => Query("SELECT UserName FROM system_UsersInRoles WHERE RoleName = @p0 ORDER BY UserName", roleName).ToArray();
        public override bool IsUserInRole(string username, string roleName) => GetRolesForUser(username).Contains(roleName, StringComparer.OrdinalIgnoreCase);

        public override string[] FindUsersInRole(string roleName, string usernameToMatch) =>
            Query("SELECT UserName FROM system_UsersInRoles WHERE RoleName = @p0 AND UserName LIKE @p1 ORDER BY UserName", roleName, usernameToMatch).ToArray();

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            foreach (string user in usernames) foreach (string role in roleNames)
                if (!IsUserInRole(user, role)) Query("INSERT INTO system_UsersInRoles (UserName, RoleName) VALUES (@p0, @p1)", user, role);
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            foreach (string user in usernames) foreach (string role in roleNames)
                Query("DELETE FROM system_UsersInRoles WHERE UserName = @p0 AND RoleName = @p1", user, role);
        }
    }
}
