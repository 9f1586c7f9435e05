/*
 * Keeps a local SQLite cache file in the working folder, and each call opens a new connection,
 * runs one SQL text and closes it. Open builds the schema from the embedded LocalData.sql script
 * only when the file was absent. All calls on any instance queue on one static lock. SelectData
 * passes errors to its caller, while InsertAndUpdate_Data turns any failure into false.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace FendaTec
{
    /// <summary>
    /// The local cache: an SQLite file in the working folder, made on first use from LocalData.sql.
    /// </summary>
    class DataAccessLayer
    {
        static readonly object gate = new object();
        readonly string path = Path.Combine(Environment.CurrentDirectory, "LocalData.db");

        SqliteConnection Open()
        {
            // Checked before con.Open, because opening a missing SQLite file creates it empty.
            bool fresh = !File.Exists(path);
            var con = new SqliteConnection("Data Source=" + path + ";Version=3");
            con.Open();
            if (fresh)
            {
                using (var s = new StreamReader(typeof(DataAccessLayer).Assembly.GetManifestResourceStream("FendaTec.LocalData.sql")))
                using (var cmd = new SqliteCommand(s.ReadToEnd(), con))
                    cmd.ExecuteNonQuery();
            }
            return con;
        }

        // The Access form "DELETE * FROM t" is read as "DELETE FROM t".
        static string Dialect(string sql)
        {
            // The pattern is anchored at the start, so "delete * from Rates where x=1" becomes
            // "DELETE FROM Rates where x=1", and a "* FROM" later in the text stays as written.
            return Regex.Replace(sql, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
        }

        public DataTable SelectData(string sql)
        {
            lock (gate)
                using (var con = Open())
                using (var da = new SqliteDataAdapter(Dialect(sql), con))
                {
                    var dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
        }

        public bool InsertAndUpdate_Data(string sql)
        {
            try
            {
                // The lock is taken inside the try, so a failed script, open or statement all give
                // false.
                lock (gate)
                    using (var con = Open())
                    using (var cmd = new SqliteCommand(Dialect(sql), con))
                        cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
