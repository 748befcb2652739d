/*
 * Runs SQL on PostgreSQL through Npgsql. Each call opens its own connection and disposes it before
 * returning, so calls share no connection or transaction. Rows returns every row as a column-name
 * dictionary, Exec returns the affected-row count, and Scalar returns the first column of the
 * first row.
 */
using System.Collections.Generic;
using Npgsql;

namespace HotlineCore
{
    /// <summary>Plain SQL on the hotline database; values always go as parameters @p0, @p1, ...</summary>
    internal static class HotlineDb
    {
        private static NpgsqlCommand command(NpgsqlConnection conn, string sql, object[] args)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                // The i-th argument is bound under the name pN, so the SQL must use @p0 for the
                // first argument, @p1 for the second, and so on; a null argument is sent as SQL
                // NULL.
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? System.DBNull.Value);
            }
            return cmd;
        }

        public static List<Dictionary<string, object>> Rows(string connStr, string sql, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var conn = new NpgsqlConnection(connStr))
            {
                conn.Open();
                using (var reader = command(conn, sql, args).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // A database NULL is stored as C# null, so callers test for null
                            // rather than DBNull.
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public static int Exec(string connStr, string sql, params object[] args)
        {
            using (var conn = new NpgsqlConnection(connStr))
            {
                conn.Open();
                return command(conn, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string connStr, string sql, params object[] args)
        {
            using (var conn = new NpgsqlConnection(connStr))
            {
                conn.Open();
                var value = command(conn, sql, args).ExecuteScalar();
                // No row and a NULL value both give null, which is why callers such as
                // ContentManager.DonViTheoNguoiDung can fall back with ?? 0L.
                return value == System.DBNull.Value ? null : value;
            }
        }
    }
}
