/*
 * A thin wrapper that holds only a connection string. Each call opens its own SQLiteConnection and
 * disposes it before returning, so no connection is shared between calls. ExecuteTrans runs a
 * batch of statements atomically. ExecuteDataTable runs one parameterised query and returns its
 * rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// SQLite 数据库访问
    /// </summary>
    public class SQLiteDB
    {
        private string connectionString;

        public SQLiteDB(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 在一个事务中执行多条语句，出错时回滚并抛出异常
        /// </summary>
        public void ExecuteTrans(List<string> sqlList)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    // Every statement runs on the same connection and transaction. If one throws,
                    // the transaction is disposed without Commit, so the batch is rolled back and
                    // the exception goes to the caller. An empty list commits nothing.
                    foreach (string sql in sqlList)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, trans))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// 执行查询并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    // With no parameters passed, the params array is empty and nothing is added.
                    cmd.Parameters.AddRange(parameters);
                    DataTable table = new DataTable();
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        // The rows are loaded fully before the reader and connection are disposed,
                        // so the returned table stays usable after the connection closes.
                        table.Load(reader);
                    }
                    return table;
                }
            }
        }
    }
}
