/*
 * Runs one query at a time against HisData.db in the program's folder, opening a new connection on
 * every call. The first time the file is missing, it creates the tables by running schema.sql as
 * one batch before the query.
 */
using Mono.Data.Sqlite;
using System;
using System.Data;
using System.IO;

namespace Sunny.UI.Demo.Util
{
    /// <summary>
    /// Queries the program's SQLite database beside the executable; a missing database is
    /// created from schema.sql.
    /// </summary>
    public static class SQLiteHelper
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 查询，结果在 Tables[0]
        /// </summary>
        public static DataSet Query(string sql)
        {
            string dbPath = Path.Combine(BaseDir, "HisData.db");
            // Checked before the connection opens, because opening creates an empty database file,
            // and the schema would then never be run.
            bool isNew = !File.Exists(dbPath);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + dbPath))
            {
                conn.Open();
                if (isNew)
                {
                    using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(BaseDir, "schema.sql")), conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                DataSet ds = new DataSet();
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, conn))
                {
                    adapter.Fill(ds);
                }
                // The connection is disposed on return, but the DataSet holds filled tables, so
                // callers can read Tables[0] afterwards.
                return ds;
            }
        }
    }
}
