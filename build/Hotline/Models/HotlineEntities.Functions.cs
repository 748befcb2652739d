/*
 * Calls PostgreSQL functions on the context's own connection and turns their rows into objects.
 * For each function, call looks up which arguments are inputs, caching the answer per name, and
 * passes only those parameters as named arguments. It reads every row into a case-insensitive
 * dictionary, then copies first-row columns into the remaining parameters. read then fills either
 * a single scalar or the writable public properties of T.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace WebUI.Models
{
    /// <summary>
    /// The procedure wrappers' calls: each procedure is a PostgreSQL function of schema dbo (hotline.sql)
    /// called with named arguments; its rows fill the wrapper's result class by column name, and OUT
    /// arguments come back in their ObjectParameter.
    /// </summary>
    public partial class HotlineEntities
    {
        /// <summary>
        /// Static, so all context instances share it; it is keyed by the lower-cased function name,
        /// and GetOrAdd reads the catalog only the first time a name is seen.
        /// </summary>
        private static readonly ConcurrentDictionary<string, HashSet<string>> inArguments = new ConcurrentDictionary<string, HashSet<string>>();

        public ObjectResult<T> ExecuteFunction<T>(string functionName, params ObjectParameter[] parameters)
        {
            // The rows are fully read into a list here, so the result stays usable after call has
            // closed the connection.
            return new ListObjectResult<T>(call(functionName, parameters).Select(row => read<T>(row)).ToList());
        }

        /// <summary>Runs a function whose rows are not wanted; returns how many rows it gave.</summary>
        public int ExecuteFunction(string functionName, params ObjectParameter[] parameters)
        {
            return call(functionName, parameters).Count;
        }

        private List<Dictionary<string, object>> call(string functionName, ObjectParameter[] parameters)
        {
            var conn = (NpgsqlConnection)Database.GetDbConnection();
            // The connection is opened and closed here only when it was not already open, so a
            // connection the caller opened is left open.
            bool opened = conn.State != ConnectionState.Open;
            if (opened) conn.Open();
            try
            {
                var ins = inArguments.GetOrAdd(functionName.ToLowerInvariant(), name => readInArguments(conn, name));
                // Parameters that do not name an input argument are left out of the call text and
                // are filled from the result instead.
                var inputs = parameters.Where(p => ins.Contains(p.Name.ToLowerInvariant())).ToList();
                var rows = new List<Dictionary<string, object>>();
                using (var cmd = conn.CreateCommand())
                {
                    // A parameter Foo on function GetX gives select * from dbo.getx(foo => @Foo);
                    // the function name is placed in the SQL text, while the values go as
                    // parameters.
                    cmd.CommandText = "select * from dbo." + functionName.ToLowerInvariant() + "(" + string.Join(", ", inputs.Select(p => p.Name.ToLowerInvariant() + " => @" + p.Name)) + ")";
                    foreach (var p in inputs)
                    {
                        var arg = cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                        // The DbType comes from the parameter's declared type, not its value, so a
                        // null int argument is still sent typed as Int32.
                        arg.DbType = dbType(p.ParameterType);
                    }
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            }
                            rows.Add(row);
                        }
                    }
                }
                foreach (var p in parameters.Where(p => !ins.Contains(p.Name.ToLowerInvariant())))
                {
                    object value;
                    // Only the first row feeds output parameters; when no rows come back, those
                    // parameters keep their values.
                    if (rows.Count > 0 && rows[0].TryGetValue(p.Name, out value)) p.Value = convert(value, p.ParameterType);
                }
                return rows;
            }
            finally
            {
                if (opened) conn.Close();
            }
        }

        /// <summary>The names of a function's input arguments; the others (OUT, TABLE columns) come back in its rows.</summary>
        private static HashSet<string> readInArguments(NpgsqlConnection conn, string functionName)
        {
            var ins = new HashSet<string>();
            using (var cmd = new NpgsqlCommand("select a.name, coalesce(m.mode, 'i') from pg_proc p join pg_namespace n on n.oid = p.pronamespace " +
                                               "cross join lateral unnest(p.proargnames) with ordinality a(name, i) " +
                                               "left join lateral unnest(p.proargmodes) with ordinality m(mode, i) on m.i = a.i " +
                                               "where n.nspname = 'dbo' and p.proname = @name", conn))
            {
                cmd.Parameters.AddWithValue("name", functionName);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var mode = reader.GetValue(1).ToString();
                        // Mode i is IN and b is INOUT; PostgreSQL leaves proargmodes NULL when
                        // every argument is IN, which is why a missing mode counts as i.
                        if (mode == "i" || mode == "b") ins.Add(reader.GetString(0));
                    }
                }
            }
            return ins;
        }

        private static DbType dbType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(int)) return DbType.Int32;
            if (type == typeof(long)) return DbType.Int64;
            if (type == typeof(short)) return DbType.Int16;
            if (type == typeof(bool)) return DbType.Boolean;
            if (type == typeof(DateTime)) return DbType.DateTime;
            if (type == typeof(decimal)) return DbType.Decimal;
            if (type == typeof(double)) return DbType.Double;
            if (type == typeof(byte[])) return DbType.Binary;
            // Every type not listed above, strings included, is bound as String.
            return DbType.String;
        }

        private static object convert(object value, Type type)
        {
            if (value == null) return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            // A value already of the target type passes through; otherwise Convert.ChangeType
            // converts it, e.g. a long 5 for an int? property becomes the int 5, and a value that
            // cannot convert throws.
            return type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
        }

        private static T read<T>(Dictionary<string, object> row)
        {
            var type = typeof(T);
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            if (plain.IsPrimitive || plain == typeof(string) || plain == typeof(DateTime) || plain == typeof(decimal))
            {
                // For a scalar T such as int or string, the value is taken from the row's first
                // entry.
                return (T)convert(row.Values.FirstOrDefault(), type);
            }
            var item = Activator.CreateInstance<T>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite))
            {
                object value;
                // Columns match property names regardless of case, because the row dictionary uses
                // OrdinalIgnoreCase; a property with no matching column keeps its default.
                if (row.TryGetValue(property.Name, out value)) property.SetValue(item, convert(value, property.PropertyType));
            }
            return item;
        }

        /// <summary>The rows of one call, read before the connection closes.</summary>
        private class ListObjectResult<T> : ObjectResult<T>
        {
            private readonly List<T> rows;

            public ListObjectResult(List<T> rows) { this.rows = rows; }

            public override IEnumerator<T> GetEnumerator() { return rows.GetEnumerator(); }

            public override Type ElementType { get { return typeof(T); } }

            /// <summary>
            /// Nothing to release here: the rows are already in memory and no reader stays open.
            /// </summary>
            protected override void Dispose(bool disposing) { }
        }
    }
}
