/*
 * Opens connections to a local SQLite file whose path DataSource holds, and runs the embedded
 * Cache.sql script once for each data source on the first open. GetSQLiteTransactionSQL hands out
 * every transaction on one shared connection that is opened lazily. Changing DataSource disposes
 * that connection and clears the created flag, so the next open reruns the script against the new
 * file.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace Microsoft.WinControls.AppFace.Database
{
    /// <summary>
    /// 本地SQLite缓存库的连接和事务。库文件不存在的表按随库的Cache.sql建立。
    /// </summary>
    public static class SysConnection
    {
        private static string s_dataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache.db");
        private static SQLiteConnection s_transConnection;
        /// <summary>
        /// True once Cache.sql has run against the current s_dataSource; the DataSource setter
        /// resets it.
        /// </summary>
        private static bool s_created;

        /// <summary>
        /// 库文件路径，默认为程序目录下的Cache.db
        /// </summary>
        public static string DataSource
        {
            get { return s_dataSource; }
            set
            {
                s_dataSource = value;
                s_created = false;
                if (s_transConnection != null)
                {
                    s_transConnection.Dispose();
                    s_transConnection = null;
                }
            }
        }

        /// <summary>
        /// 新开的连接，调用者负责释放
        /// </summary>
        public static SQLiteConnection GetSQLiteConnectionSQL()
        {
            SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source = {0}; Emulator = True; Encoding = UTF8;", s_dataSource));
            conn.Open();
            // Cache.sql runs again after each start-up or path change, even on an existing file,
            // so the script has to cope with tables that already exist.
            if (!s_created)
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                using (StreamReader reader = new StreamReader(typeof(SysConnection).Assembly.GetManifestResourceStream("Microsoft.WinControls.AppFace.Database.Cache.sql")))
                {
                    cmd.CommandText = reader.ReadToEnd();
                    cmd.ExecuteNonQuery();
                }
                s_created = true;
            }
            return conn;
        }

        /// <summary>
        /// 在共用的写连接上开始事务；释放事务即回滚未提交的修改
        /// </summary>
        public static SQLiteTransaction GetSQLiteTransactionSQL()
        {
            if (s_transConnection == null)
            {
                s_transConnection = GetSQLiteConnectionSQL();
            }
            // Each call begins a new transaction on the one shared connection, which stays open
            // until DataSource changes.
            return s_transConnection.BeginTransaction();
        }
    }
}
