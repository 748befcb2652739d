/*
 * Builds and runs a call to a table-returning function in schema dbo. The caller uses init, chains
 * addParam, and finally calls getTable. Each parameter is passed by name in named-argument
 * notation and bound as a command parameter, and the rows are loaded into a DataTable named after
 * the function.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Cutils
{
    /// <summary>Calls a database function of schema dbo by name with named parameters and reads its rows.</summary>
    public class SqlStore
    {
        private readonly DbConnection conn;
        private readonly string proc;
        private readonly List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();

        private SqlStore(DbConnection conn, string proc)
        {
            this.conn = conn;
            this.proc = proc;
        }

        public static SqlStore init(DbConnection conn, string proc)
        {
            return new SqlStore(conn, proc);
        }

        public SqlStore addParam(string name, object value)
        {
            args.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }

        public DataTable getTable()
        {
            // Opens the connection only when needed and leaves it open afterwards, so the caller
            // owns its lifetime.
            if (conn.State != ConnectionState.Open) conn.Open();
            using (var cmd = conn.CreateCommand())
            {
                // Example: init(conn, "f").addParam("a", 1) gives "select * from dbo.f(a => @a)".
                // With no parameters the call is "dbo.f()".
                cmd.CommandText = "select * from dbo." + proc + "(" + string.Join(", ", args.Select(a => a.Key + " => @" + a.Key)) + ")";
                foreach (var a in args)
                {
                    var p = cmd.CreateParameter();
                    p.ParameterName = a.Key;
                    // A null value is bound as DBNull, since a parameter whose Value is null is
                    // not sent as SQL NULL.
                    p.Value = a.Value ?? System.DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                var table = new DataTable(proc);
                using (var reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }
    }
}
