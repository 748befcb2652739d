// Stand-in for SQL Server, which cannot run here: an ADO.NET provider that hands the pages' T-SQL
// to PostgreSQL through Npgsql, with the dialect adapted ([x] -> x, ISNULL -> isnull of tsql.sql, getdate() -> now(),
// LEN -> length, CHAR(n) -> chr(n), DATEDIFF/DATEADD -> functions of tsql.sql, CONVERT -> CAST, dbo. dropped,
// null parameters -> DBNull); tsql.sql gives PostgreSQL
// T-SQL's + on strings and its conversions of a string parameter to the column's type. Registered in Web.config
// under the invariant name "Std.Sql" (system.data/DbProviderFactories) and named by the ConnWeb connection string;
// TSqlModule points the SqlDataSources that the compiled pages build in code (with no ProviderName) at it.
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Std.Sql
{
    public sealed class TSqlFactory : DbProviderFactory
    {
        public static readonly TSqlFactory Instance = new TSqlFactory();
        public override DbConnection CreateConnection() => new NpgsqlConnection();
        public override DbCommand CreateCommand() => new TSqlCommand();
        public override DbParameter CreateParameter() => new NpgsqlParameter();
        public override DbDataAdapter CreateDataAdapter() => new TSqlDataAdapter();
        public override DbCommandBuilder CreateCommandBuilder() => new NpgsqlCommandBuilder();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new NpgsqlConnectionStringBuilder();
    }

    public sealed class TSqlModule : IHttpModule
    {
        public void Init(HttpApplication app) => app.PreRequestHandlerExecute += (s, e) =>
        {
            if (!(app.Context.Handler is Page page)) return;
            page.InitComplete += (o, a) => UseConnWeb(page, false);
            page.PreRenderComplete += (o, a) => UseConnWeb(page, true);
        };
        public void Dispose() { }

        static void UseConnWeb(Control control, bool all)
        {
            if (control is SqlDataSource source && string.IsNullOrEmpty(source.ProviderName))
                source.ProviderName = ConfigurationManager.ConnectionStrings["ConnWeb"].ProviderName;
            // A data-bound control builds its children (and the data sources in its templates) when it binds:
            // asking for them before PreRenderComplete would build them before their view state is back.
            // A grid row's template binds as soon as it is built (a total in the footer), before the grid's DataBound.
            if (control is GridView grid && !all)
                grid.RowCreated += (s, e) => UseConnWeb(e.Row, false);
            if (control is DataBoundControl bound && !all)
                bound.DataBound += (s, e) => { foreach (Control child in bound.Controls) UseConnWeb(child, false); };
            else if (control.HasControls())
                foreach (Control child in control.Controls) UseConnWeb(child, all);
        }
    }

    public sealed class TSqlDataAdapter : DbDataAdapter { }

    /// <summary>Turns T-SQL as the pages write it into PostgreSQL.</summary>
    public static class TSql
    {
        static readonly (Regex, string)[] Rules =
        {
            (new Regex(@"\[(\w+)\]"), "$1"), // a bracketed name, 角色 as well as Name
            (new Regex(@"\bdbo\.", RegexOptions.IgnoreCase), ""),
            (new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase), "isnull("),
            (new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase), "now()"),
            (new Regex(@"\bLEN\s*\(", RegexOptions.IgnoreCase), "length("),
            (new Regex(@"\bCHAR\s*\(", RegexOptions.IgnoreCase), "chr("),
            (new Regex(@"\bN'", RegexOptions.IgnoreCase), "'"),
            (new Regex(@";\s*SET\s+@\w+\s*=\s*SCOPE_IDENTITY\(\)", RegexOptions.IgnoreCase), ""), // the id the insert already holds
            (new Regex(@"\bLIKE\b", RegexOptions.IgnoreCase), "ILIKE"), // SQL Server compares case-insensitively
        };

        public static string ToPostgres(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            foreach (var (rule, to) in Rules) sql = rule.Replace(sql, to);
            sql = Call(sql, "DATEDIFF", a => $"datediff('{a[0].Trim()}', ({a[1]})::timestamp, ({a[2]})::timestamp)");
            sql = Call(sql, "DATEADD", a => $"dateadd('{a[0].Trim()}', ({a[1]})::int, ({a[2]})::timestamp)");
            return Call(sql, "CONVERT", a => $"CAST({a[1]} AS {a[0]})");
        }

        /// <summary>Rewrites each call of a T-SQL function from its arguments (split at top-level commas).</summary>
        static string Call(string sql, string name, Func<string[], string> rewrite)
        {
            Match call = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase).Match(sql);
            if (!call.Success) return sql;
            int depth = 0, start = call.Index + call.Length, end = start;
            var args = new System.Collections.Generic.List<string>();
            for (; end < sql.Length; end++)
            {
                char c = sql[end];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0) { args.Add(sql.Substring(start, end - start)); start = end + 1; }
            }
            args.Add(sql.Substring(start, end - start));
            for (int i = 0; i < args.Count; i++) args[i] = Call(args[i], name, rewrite);
            return sql.Substring(0, call.Index) + rewrite(args.ToArray()) + Call(sql.Substring(end + 1), name, rewrite);
        }
    }

    public sealed class TSqlCommand : DbCommand
    {
        readonly NpgsqlCommand inner = new NpgsqlCommand();
        string text;

        public override string CommandText { get => text; set { text = value; inner.CommandText = TSql.ToPostgres(value); } }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => inner.Connection; set => inner.Connection = (NpgsqlConnection)value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (NpgsqlTransaction)value; }
        public override void Cancel() => inner.Cancel();
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        NpgsqlCommand Ready()
        {
            foreach (NpgsqlParameter p in inner.Parameters)
            {
                if (p.Value == null) p.Value = DBNull.Value;
                if (p.DbType != DbType.Object && !(p.Value is string)) continue;
                // SQL Server converts an untyped value to the type it meets. A value used once goes to PostgreSQL
                // with no type, which takes the type it meets; one used in several places goes as text, which
                // PostgreSQL converts to the column it is stored in (tsql.sql).
                string name = p.ParameterName.TrimStart('@');
                bool once = Regex.Matches(inner.CommandText, "@" + Regex.Escape(name) + @"\b", RegexOptions.IgnoreCase).Count == 1;
                p.NpgsqlDbType = once ? NpgsqlTypes.NpgsqlDbType.Unknown : NpgsqlTypes.NpgsqlDbType.Text;
            }
            return inner;
        }

        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
