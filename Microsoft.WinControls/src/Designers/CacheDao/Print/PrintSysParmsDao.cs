/*
 * Reads and writes per-tenant, per-branch key/value parameters in the local SQLite table
 * Print_SysParms. Select builds its SQL through GetSQL and GetFilter, binding only the criteria
 * that are set, and maps the rows onto PrintSysParmsData. Insert acts as an upsert: when the
 * insert fails with a uniqueness error that mentions keyid, it drops its transaction and passes
 * the same data to Update. Update then rewrites the row found by TenantId, BranchId and KeyId.
 * Each write runs in its own transaction, and errors inside the try blocks are returned in
 * ErrMessage rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.AppFace.Environment;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 店铺系统参数DAO.
    /// </summary>
    public class PrintSysParmsDao
    {
        /// <summary>
        /// Column names passed with the result table to Table.ConvertTableToList; they match the
        /// six columns that CreateLabelRow sets.
        /// </summary>
        private string m_sysParmsMapping = @"TenantId,
        BranchId,
        KeyId,
        KeyValue,
        Type,
        Menu";

        /// <summary>
        /// Base query with no WHERE clause; GetSQL appends the optional filter to it.
        /// </summary>
        private string m_sysParmsSQL = @"select a.*        
        from Print_SysParms a";

        #region 构造方法.
        /// <summary>
        /// 店铺系统参数DAO.
        /// </summary>
        public PrintSysParmsDao()
        {
        }
        #endregion

        #region 方法.
        /// <summary>
        /// 店铺系统参数查询.
        /// </summary>
        /// <param name="_sysParmsQuery">店铺系统参数查询.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<List<PrintSysParmsData>> Select(PrintSysParmsQuery _sysParmsQuery)
        {
            SQLResult<List<PrintSysParmsData>> result = new SQLResult<List<PrintSysParmsData>>();
            // The connection belongs to this call and is disposed in finally on both success and
            // failure.
            DbConnection conn = SysConnection.GetSQLiteConnectionSQL();

            try
            {
                // 获取SQL，SQL参数
                SQLStatementData statementData = this.GetSQL(_sysParmsQuery, conn);
                DataTable dt = ComEntityBase.Select(statementData.SQL, statementData.Parameters, conn).Table;

                // 设置返回参数
                result.Data = Table.ConvertTableToList<PrintSysParmsData>(dt, m_sysParmsMapping);
            }
            catch (Exception ex)
            {
                // The error is returned, not thrown, and Data is not assigned.
                result.ErrMessage = "error from PrintSysParmsDao.Select():" + ex.Message;
            }
            finally
            {
                conn.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 店铺系统参数增加.
        /// </summary>
        /// <param name="_sysParmsData">店铺系统参数数据.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<PrintSysParmsData> Insert(PrintSysParmsData _sysParmsData)
        {
            SQLResult<PrintSysParmsData> result = new SQLResult<PrintSysParmsData>();
            // If Commit is not reached, the finally block disposes this transaction uncommitted.
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            try
            {
                #region 代码.
                ComEntitySQLite.Insert(this.CreateLabelRow(_sysParmsData, null, trans), trans);

                // 提交事务
                trans.Commit();

                result.Data = _sysParmsData;
                #endregion
            }
            catch (Exception ex)
            {
                string messageTemp = ex.Message.ToLower();
                // This is the same two-part message test as Update's catch block, but a match here
                // falls through to Update instead of reporting an error.
                if (messageTemp.IndexOf("keyid are not unique") >= 0 || (messageTemp.IndexOf("unique") >= 0 && messageTemp.IndexOf("keyid") >= 0))
                {
                    // The failed insert is rolled back first, so the update's own transaction can
                    // write; its result is this call's result.
                    trans.Dispose();
                    // Clearing trans keeps the finally block from disposing it a second time.
                    trans = null;
                    // The whole result is replaced, so whatever Update reports, including its own
                    // validate error, is what the caller sees.
                    result = Update(_sysParmsData);
                }
                else
                {
                    result.ErrMessage = "error from PrintSysParmsDao.Insert()" + ex.Message;
                }
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// 店铺系统参数修改.
        /// </summary>
        /// <param name="_sysParmsData">店铺系统参数数据.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<PrintSysParmsData> Update(PrintSysParmsData _sysParmsData)
        {
            SQLResult<PrintSysParmsData> result = new SQLResult<PrintSysParmsData>();
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            // KeyId is quoted into the filter with each ' doubled, so a'b becomes KeyId='a''b'. A
            // null KeyId is formatted as empty text, which gives KeyId=''.
            try
            {
                #region 代码.
                // 查询条件
                string filter = string.Format("tenantId={0} and BranchId={1} and KeyId='{2}'",
                    _sysParmsData.TenantId, _sysParmsData.BranchId,
                    _sysParmsData.KeyId == null ? null : _sysParmsData.KeyId.Replace("'", "''"));

                // 更新
                ComEntityBase.Update(this.CreateLabelRow(_sysParmsData, null, trans), filter, trans);

                // 提交事务
                trans.Commit();

                // Data hands back the input object; nothing is read back.
                result.Data = _sysParmsData;
                #endregion
            }
            catch (Exception ex)
            {
                string messageTemp = ex.Message.ToLower();
                // A uniqueness failure that mentions keyid is reported as a validate error with a
                // fixed message and is not retried.
                if (messageTemp.IndexOf("keyid are not unique") >= 0 || (messageTemp.IndexOf("unique") >= 0 && messageTemp.IndexOf("keyid") >= 0))
                {
                    result.ErrKey = "validate";
                    result.ErrMessage = "该设置已经存在！";
                }
                else
                {
                    result.ErrMessage = "error from PrintSysParmsDao.Update()" + ex.Message;
                }
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
            }

            return result;
        }
        #endregion

        #region 内部方法
        /// <summary>
        /// 获取SQL.
        /// </summary>
        /// <param name="_sysParmsQuery">条件.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <returns>SQL语句类.</returns>
        private SQLStatementData GetSQL(PrintSysParmsQuery _sysParmsQuery, DbConnection _conn)
        {
            // 主SQL
            string sql = string.Format(m_sysParmsSQL, _sysParmsQuery?.TenantId);

            // where部分.
            SQLFilterData filterData = this.GetFilter(_sysParmsQuery, _conn);

            // No ORDER BY is added here, so row order is left to SQLite.
            if (filterData != null && !string.IsNullOrEmpty(filterData.Where))
            {
                sql = sql + " WHERE " + filterData.Where;
            }

            #region 返回结果.

            // SQL语句类.
            SQLStatementData result = new SQLStatementData();
            result.SQL = sql;
            // When GetFilter returned null, Parameters is not set and the statement has no WHERE.
            if (filterData != null)
            {
                result.Parameters = filterData.Parameters;
            }
            #endregion

            return result;
        }

        /// <summary>
        /// 获取Filter.
        /// </summary>
        /// <param name="_sysParmsQuery">条件.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <returns>SQLFilterData.</returns>
        private SQLFilterData GetFilter(PrintSysParmsQuery _sysParmsQuery, DbConnection _conn)
        {
            // A null query yields no filter, so Select returns every row of the table.
            if (_sysParmsQuery == null)
            {
                return null;
            }

            #region 返回结果参数.

            // 返回结果
            SQLFilterData result = new SQLFilterData();

            StringBuilder sb = new StringBuilder();
            // 租户
            if (_sysParmsQuery.TenantId > 0)
            {
                // Only a positive TenantId adds a tenant condition.
                result.Parameters.Add(new SQLiteParameter("@tenantId", _sysParmsQuery.TenantId));
                sb.Append(" and a.tenantId = @tenantId");
            }

            // 店铺Id
            if (_sysParmsQuery.BranchId > 0)
            {
                // Only a positive BranchId adds a branch condition.
                result.Parameters.Add(new SQLiteParameter("@branchId", _sysParmsQuery.BranchId));
                sb.Append(" and a.branchId = @branchId");
            }

            // KeyId filters only when it is non-empty; null and empty both mean any key.
            if (!string.IsNullOrEmpty(_sysParmsQuery.KeyId))
            {
                // Here the key is bound as a parameter, unlike the quoted text that Update builds.
                result.Parameters.Add(new SQLiteParameter("@KeyId", _sysParmsQuery.KeyId));
                sb.Append(" and a.KeyId = @KeyId");
            }

            string where = sb.ToString();
            // Substring(4) drops the leading " and", so " and a.KeyId = @KeyId" becomes " a.KeyId
            // = @KeyId". With no conditions, Where stays empty.
            if (where != "")
            {
                where = where.Substring(4);
            }

            result.Where = where;
            #endregion

            return result;
        }

        /// <summary>
        /// 创建行.
        /// </summary>
        /// <param name="_sysParmsData">类型数据.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <param name="_trans">事务对象.</param>
        /// <returns>SQLResult.</returns>
        private DataRow CreateLabelRow(PrintSysParmsData _sysParmsData, SqlConnection _conn, DbTransaction _trans)
        {
            // 创建行.
            DataRow dr = ComEntityBase.CreateRow("Print_SysParms", "", _conn, _trans);

            // All six columns are copied from the data object as they are, including the three
            // that Update also uses in its filter.
            Table.SetValue(dr, "TenantId", _sysParmsData.TenantId);
            Table.SetValue(dr, "BranchId", _sysParmsData.BranchId);
            Table.SetValue(dr, "KeyId", _sysParmsData.KeyId);
            Table.SetValue(dr, "KeyValue", _sysParmsData.KeyValue);
            Table.SetValue(dr, "Type", _sysParmsData.Type);
            Table.SetValue(dr, "Menu", _sysParmsData.Menu);

            return dr;
        }
        #endregion
    }
}
