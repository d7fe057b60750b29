/*
 * Runs each SQL query on its own read-only connection to one SQLite file and returns the rows as a
 * DataTable; AllData.getDBMethod makes one of these for each database beside the program.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace Interop.Office.Core
{
    /// <summary>
    /// Queries one SQLite database file.
    /// </summary>
    internal class DBMethod
    {
        private readonly string connectionString;

        internal DBMethod(string path)
        {
            // Read-only mode makes a missing file fail at Open instead of creating an empty
            // database.
            connectionString = new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadOnly }.ToString();
        }

        /// <summary>
        /// The query's rows, or null when the query fails.
        /// </summary>
        internal DataTable DBTable(string sql)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection(connectionString))
                {
                    conn.Open();
                    using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        DataTable table = new DataTable();
                        table.Load(reader);
                        return table;
                    }
                }
            }
            catch (SqliteException)
            {
                // Only a SqliteException, from Open or from the query, becomes null; any other
                // exception reaches the caller.
                return null;
            }
        }
    }
}
