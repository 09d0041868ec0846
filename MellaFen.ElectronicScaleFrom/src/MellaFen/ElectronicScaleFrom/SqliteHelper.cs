/*
 * Runs SQL against a SQLite database whose data source comes from GParam.CurrConnStr. GetData,
 * ExecuteSql and GetSingle each open a connection through GetConn, run one command and close it
 * again, turning SQLiteException into a plain Exception with the same message. For several
 * statements in one transaction, WithSqliteTrans opens a connection and transaction through
 * BeginSQLTrans and passes the transaction to a delegate that calls the three-argument ExecuteSql.
 * It then commits or rolls back the statements as a unit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
namespace MellaFen.ElectronicScaleFrom
{
    public class SqliteHelper
    {
        /// <summary>
        /// Callback for WithSqliteTrans; its statements should pass the given transaction to the
        /// three-argument ExecuteSql so they run on the same connection.
        /// </summary>
        public delegate void ExecuteSqlAction(SQLiteTransaction tran);


        /// <summary>
        /// Returns an already opened connection; the caller owns it and must dispose it.
        /// </summary>
        private SQLiteConnection GetConn()
        {
            string connStr = "Data Source = " + GParam.CurrConnStr + "; Emulator = True; Encoding = UTF8;";
            SQLiteConnection conn = new SQLiteConnection(connStr);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return conn;
        }

        /// <summary>
        /// <para>创建日期：2020年-7月-7日</para>
        /// <para>功能描述：执行查询语句，返回DataTable</para>
        /// </summary>
        /// <param name="strSql">查询语句</param>
        /// <param name="cmdParams">执行参数</param>
        /// <returns></returns>
        public DataTable GetData(string strSql, SQLiteParameter[] cmdParams)
        {
            using (SQLiteConnection conn = GetConn())
            using (SQLiteCommand cmd = new SQLiteCommand(strSql, conn))
            {
                try
                {
                    if (cmdParams != null)
                        cmd.Parameters.AddRange(cmdParams);
                    DataTable dt = new DataTable();
                    // Fill reads every result row into the new table; a query with no rows gives
                    // an empty table that still has its columns.
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    da.Fill(dt);
                    return dt;
                }
                catch (SQLiteException ex)
                {
                    // Only the message is passed on in the new Exception; other exception types
                    // pass through unchanged.
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// <para>创建日期：2020年-7月-7日</para>
        /// <para>功能描述：执行增删改方法</para>
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <param name="parameters">传入参数</param>
        /// <returns></returns>
        public int ExecuteSql(string strSql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = GetConn())
            using (SQLiteCommand cmd = new SQLiteCommand(strSql, connection))
            {
                try
                {
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    // Returns the number of rows changed; since each call opens its own
                    // connection, separate calls are not part of one transaction.
                    return cmd.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// <para>创建日期：2021年-3月-3日</para>
        /// <para>功能描述：开启Sqlit事务</para>
        /// </summary>
        /// <returns></returns>
        public SQLiteTransaction BeginSQLTrans()
        {
            // The connection is not disposed here: it lives on as tran.Connection, and the caller
            // must close it, as WithSqliteTrans does.
            SQLiteConnection connection = GetConn();
            try
            {
                // GetConn already opens the connection, so this normally does nothing.
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                return connection.BeginTransaction();
            }
            catch (InvalidOperationException ex)
            {
                throw ex;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
                
            }
        }


        /// <summary>
        /// <para>创建日期：2021年-3月-3日</para>
        /// <para>功能描述：带事务的增删改执行增删改方法</para>
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <param name="cmdParams">传入参数</param>
        /// <returns></returns>
        public int ExecuteSql(string strSql, SQLiteParameter[] cmdParams, SQLiteTransaction trans)
        {
            int val = 0;
            // The command uses trans.Connection, so trans must be non-null and its connection
            // still open.
            using (SQLiteCommand cmd = new SQLiteCommand(strSql, trans.Connection))
            {
                try
                {
                    if (cmdParams != null)
                    {
                        cmd.Parameters.AddRange(cmdParams);
                    }
                    if (trans != null)
                        cmd.Transaction = trans;
                    val = cmd.ExecuteNonQuery();


                }
                catch (SQLiteException ex)
                {
                    throw ex;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return val;
        }
        /// <summary>
        /// 带参数的事务方法，委托传入action 
        /// </summary>
        /// <param name="action"></param>
        public void WithSqliteTrans(ExecuteSqlAction action)
        {
            // The delegate runs first and then Commit; an exception from either reaches the catch,
            // which calls Rollback and rethrows the original exception. Leaving the using blocks
            // closes the connection that BeginSQLTrans left open.
            using (SQLiteTransaction tran = BeginSQLTrans())
            using (SQLiteConnection tranConn = tran.Connection)
            {

                try
                {
                    action(tran);
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
                finally
                {
                    tran.Dispose();
                }

            }
        }

        /// <summary>
        /// <para>创建日期：2020年-7月-7日</para>
        /// <para>功能描述：执行查询语句，返回第一行第一列，查询数量</para>
        /// </summary>
        /// <param name="strSql">查询语句</param>
        /// <param name="cmdParams">执行参数</param>
        /// <returns></returns>
        public object GetSingle(string strSql, SQLiteParameter[] cmdParams)
        {
            using (SQLiteConnection connection = GetConn())
            using (SQLiteCommand cmd = new SQLiteCommand(strSql, connection))
            {
                try
                {
                    if (cmdParams != null)
                        cmd.Parameters.AddRange(cmdParams);
                    // ExecuteScalar gives the first column of the first row, or null when the
                    // query returns no rows.
                    return cmd.ExecuteScalar();
                }
                catch (SQLiteException ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }


    }
}
