// Stand-in for the maker's CommonAll framework: the data layer (CommonAll.DataDB), which runs the module's T-SQL on
// MariaDB (connection string ERP of the program's config file; one connection per call) and writes DataSets back.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace CommonAll.DataDB
{
    public static class BizCommon
    {
        static Dictionary<string, string> names;
        static readonly Dictionary<string, List<string>> columns = new Dictionary<string, List<string>>();

        /// <summary>One DataTable (Table, Table1, ...) per result set of the batch.</summary>
        public static DataSet SQLSearch(string sql)
        {
            var ds = new DataSet();
            if (!string.IsNullOrWhiteSpace(sql)) Run(sql, cmd => new MySqlDataAdapter(cmd).Fill(ds));
            return ds;
        }

        /// <summary>First value of the first row, or null when the batch returns no row.</summary>
        public static string SQLSearchObj(string sql)
        {
            var ds = SQLSearch(sql);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : null;
        }

        /// <summary>Rows affected.</summary>
        public static int SQLSearchNo(string sql) => Run(sql, cmd => cmd.ExecuteNonQuery());

        // The target table of a row is its DataTable's TableName ("--"/"---": not saved). ID 0 or empty: INSERT (the
        // new ID goes back into the row), ID > 0: UPDATE, ID < 0: DELETE of -ID. Row states are not used (callers call
        // AcceptChanges before saving). One transaction; false when the database refuses.
        public static bool DataSave(DataSet ds) => Save(ds.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()));

        static bool Save(IEnumerable<DataRow> rows)
        {
            var newIds = new List<KeyValuePair<DataRow, long>>();
            try
            {
                using (var con = Open())
                using (var tr = con.BeginTransaction())
                {
                    var map = Names(con, tr);
                    foreach (var dr in rows.Where(r => r.RowState != DataRowState.Deleted && r.Table.TableName.Trim('-') != ""))
                    {
                        long id = CommonAll.CommonFun.BizDataConvert.ToInt64(dr["ID"]);
                        string table = TSql.Name(map, dr.Table.TableName) ?? dr.Table.TableName;
                        var cols = Columns(con, tr, table)
                            .Where(c => !c.Equals("ID", StringComparison.OrdinalIgnoreCase) && dr.Table.Columns.Contains(c) && (id != 0 || dr[c] != DBNull.Value)).ToList();
                        var cmd = new MySqlCommand("", con, tr);
                        for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("@p" + i, dr[cols[i]]);
                        cmd.Parameters.AddWithValue("@id", Math.Abs(id));
                        string t = "`" + table + "`";
                        if (id < 0) cmd.CommandText = "DELETE FROM " + t + " WHERE ID = @id";
                        else if (id > 0) cmd.CommandText = "UPDATE " + t + " SET " + string.Join(",", cols.Select((c, i) => "`" + c + "` = @p" + i)) + " WHERE ID = @id";
                        else cmd.CommandText = "INSERT INTO " + t + " (" + string.Join(",", cols.Select(c => "`" + c + "`")) + ") VALUES (" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")";
                        cmd.ExecuteNonQuery();
                        if (id == 0) newIds.Add(new KeyValuePair<DataRow, long>(dr, cmd.LastInsertedId));
                    }
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DataSave: " + ex.Message);
                return false;
            }
            foreach (var p in newIds) p.Key["ID"] = p.Value;
            return true;
        }

        static T Run<T>(string sql, Func<MySqlCommand, T> f)
        {
            using (var con = Open())
                return f(new MySqlCommand(TSql.Rewrite(sql, Names(con, null)), con));
        }

        static MySqlConnection Open()
        {
            var cs = ConfigurationManager.ConnectionStrings["ERP"]
                ?? throw new ConfigurationErrorsException("connection string ERP is missing from the config file");
            var con = new MySqlConnection(cs.ConnectionString);
            con.Open();
            return con;
        }

        // Tables, views and procedures of the database and of ZENLEREN_DDXT, by name and by lower-case name (read once).
        static Dictionary<string, string> Names(MySqlConnection con, MySqlTransaction tr)
        {
            lock (columns)
            {
                if (names != null) return names;
                var map = new Dictionary<string, string>();
                var cmd = new MySqlCommand(@"SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA IN (DATABASE(),'ZENLEREN_DDXT')
UNION SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA IN (DATABASE(),'ZENLEREN_DDXT')", con, tr);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) map[r.GetString(0)] = r.GetString(0);
                foreach (var n in map.Keys.ToList()) if (!map.ContainsKey(n.ToLowerInvariant())) map.Add(n.ToLowerInvariant(), n);
                return names = map;
            }
        }

        static List<string> Columns(MySqlConnection con, MySqlTransaction tr, string table)
        {
            lock (columns)
            {
                if (columns.TryGetValue(table, out var list)) return list;
                list = new List<string>();
                var cmd = new MySqlCommand("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t", con, tr);
                cmd.Parameters.AddWithValue("@t", table);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) list.Add(r.GetString(0));
                if (list.Count == 0) throw new InvalidOperationException("no table " + table);
                return columns[table] = list;
            }
        }
    }
}

