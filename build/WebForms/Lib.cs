using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    /// <summary>The site's shared helpers: code lists, rights checks and plain SQL over connection string "ConnWeb".</summary>
    public static class Lib
    {
        /// <summary>The role whose members hold every right (mode 4).</summary>
        public const string AdminRole = "Admin";

        /// <summary>A command on an open connection of "ConnWeb" (its provider adapts the SQL), with its values as
        /// parameters; disposing it closes both.</summary>
        internal static DbCommand Command(string sql, params (string Name, object Value)[] values)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ConnWeb"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(cs.ProviderName);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = cs.ConnectionString;
            conn.Open();
            DbCommand cmd = factory.CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = sql;
            cmd.Disposed += (s, e) => conn.Dispose();
            foreach (var (name, value) in values)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = name;
                p.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>Runs SQL with its values as parameters @p0, @p1, ...; returns the first column of each row.</summary>
        internal static System.Collections.Generic.List<string> Query(string sql, params object[] values)
        {
            using (DbCommand cmd = Command(sql, values.Select((value, i) => ("@p" + i, value)).ToArray()))
            {
                var rows = new System.Collections.Generic.List<string>();
                using (DbDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) if (reader.FieldCount > 0) rows.Add(Convert.ToString(reader[0]));
                return rows;
            }
        }

        static string Where(string where) => string.IsNullOrEmpty(where) ? "" : " WHERE " + where;

        /// <summary>Rows of <paramref name="table"/> with the given fields (SQL as written by the pages).</summary>
        public static DataTable GetTable(string table, string fields, string where)
        {
            using (DbCommand cmd = Command("SELECT " + fields + " FROM " + table + Where(where)))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable result = new DataTable(table);
                result.Load(reader);
                return result;
            }
        }

        /// <summary>One field of the first row that matches, or "".</summary>
        public static string GetField(string table, string field, string where)
        {
            using (DbCommand cmd = Command("SELECT " + field + " FROM " + table + Where(where)))
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? "" : value.ToString();
            }
        }

        /// <summary>Runs a statement; true when it ran, false when the database refused it.</summary>
        public static bool ExecSQL(string sql)
        {
            using (DbCommand cmd = Command(sql))
                try { cmd.ExecuteNonQuery(); return true; }
                catch (DbException) { return false; }
        }

        /// <summary>Runs a statement with its values as parameters; the number of rows changed.</summary>
        public static int ExecSQL(string sql, params (string Name, object Value)[] values)
        {
            using (DbCommand cmd = Command(sql, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>A code table (Code, Name) as a list source, in code order.</summary>
        public static DataTable MyCode(string table, string where)
        {
            return GetTable(table, "Code, Name", where + (string.IsNullOrEmpty(where) ? "1=1" : "") + " ORDER BY Code");
        }

        /// <summary>The codes whose rule field admits <paramref name="user"/> in <paramref name="mode"/>.</summary>
        public static DataTable MyCode(string table, string where, string ruleField, string user, int mode)
        {
            DataTable codes = GetTable(table, "Code, Name, " + ruleField, where + (string.IsNullOrEmpty(where) ? "1=1" : "") + " ORDER BY Code");
            foreach (DataRow row in codes.Rows.Cast<DataRow>().ToList())
                if (!InRule(Convert.ToString(row[ruleField]), user, mode)) row.Delete();
            codes.AcceptChanges();
            return codes;
        }

        /// <summary>A code typed by a user: trimmed, with no quote that could end an SQL string.</summary>
        public static string MyCode(string text)
        {
            return (text ?? "").Trim().Replace("'", "");
        }

        /// <summary>
        /// Whether a rule admits a user. A rule is the list of user names that the pages store (RuleWrite, RuleManage,
        /// RuleRead hold the addresser's name; lists are separated by commas). Mode is a set of flags: 1 admits the
        /// users named in the rule, 2 admits everyone when the rule is empty, and every mode admits an administrator
        /// (a member of <see cref="AdminRole"/>); mode 4 alone admits administrators only.
        /// </summary>
        public static bool InRule(string rule, string user, int mode)
        {
            if (string.IsNullOrEmpty(user)) return false;
            string[] names = (rule ?? "").Split(new[] { ',', ';', '|', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if ((mode & 1) != 0 && names.Any(n => string.Equals(n, user, StringComparison.OrdinalIgnoreCase))) return true;
            if ((mode & 2) != 0 && names.Length == 0) return true;
            return Roles.Enabled && Roles.IsUserInRole(user, AdminRole);
        }

        /// <summary>Renders a control's content outside the page's form (for exports): its children render,
        /// so the control's own check that it sits in a server form is left out.</summary>
        public static void RenderControlWithNoVerify(Control control, StringBuilder html)
        {
            using (StringWriter writer = new StringWriter(html))
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(writer))
                foreach (Control child in control.Controls) child.RenderControl(htmlWriter);
        }

        /// <summary>Centres a control on its page.</summary>
        public static void SetCenter(Control control)
        {
            if (control is WebControl web) web.Style["margin"] = "0 auto";
        }

        /// <summary>Gives a control the margin the page layout keeps around lists.</summary>
        public static void SetMargin(Control control)
        {
            if (control is WebControl web) web.Style["margin"] = "4px";
        }
    }
}
