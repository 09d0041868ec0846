/*
 * Reads and writes print settings in the local SQLite table Print_PrintSetting, one row per
 * tenant, branch and label type, with the label content kept as JSON text. Select turns a
 * PrintSettingQuery into SQL through GetSQL, which asks GetFilter for a parameterised WHERE
 * clause, and then maps the result table onto PrintSettingData. Insert and Update both build the
 * row with CreateLabelRow and write it inside their own transaction, which they commit before
 * setting Data. Errors raised inside the try blocks are caught and returned through ErrMessage,
 * and a uniqueness failure that mentions labeltype becomes a "validate" error.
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
using Microsoft.AjaxJsonEx;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.AppFace.Environment;

namespace Microsoft.WinControls.Designers.CacheDao.Print
{
    /// <summary>
    /// 打印设置DAO.
    /// </summary>
    public class PrintSettingDao
    {
        /// <summary>
        /// Column names passed with the result table to Table.ConvertTableToList in Select; they
        /// match the four columns that CreateLabelRow writes.
        /// </summary>
        private string m_settingMapping = @"TenantId,
        BranchId,
        LabelType,
        Content";

        /// <summary>
        /// Base query with no WHERE clause; GetSQL appends the optional filter and the ordering to
        /// it.
        /// </summary>
        private string m_settingSQL = @"select a.*        
        from Print_PrintSetting a";

        #region 构造方法.
        /// <summary>
        /// 打印设置DAO.
        /// </summary>
        public PrintSettingDao()
        {
        }
        #endregion

        #region 方法.
        /// <summary>
        /// 打印设置查询.
        /// </summary>
        /// <param name="_settingQuery">打印设置查询.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<List<PrintSettingData>> Select(PrintSettingQuery _settingQuery)
        {
            SQLResult<List<PrintSettingData>> result = new SQLResult<List<PrintSettingData>>();
            // Select opens its own connection and disposes it in finally, whether or not the query
            // succeeds.
            DbConnection conn = SysConnection.GetSQLiteConnectionSQL();

            try
            {
                // 获取SQL，SQL参数
                SQLStatementData statementData = this.GetSQL(_settingQuery, conn);
                // Criteria values are bound as SQLite parameters from GetFilter rather than
                // spliced into the SQL text.
                DataTable dt = ComEntityBase.Select(statementData.SQL, statementData.Parameters, conn).Table;

                // 设置返回参数
                result.Data = Table.ConvertTableToList<PrintSettingData>(dt, m_settingMapping);
            }
            catch (Exception ex)
            {
                // The error is returned, not thrown, and Data is not assigned, so callers must
                // check ErrMessage before using Data.
                result.ErrMessage = "error from PrintSettingDao.Select():" + ex.Message;
            }
            finally
            {
                conn.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 打印设置增加.
        /// </summary>
        /// <param name="_settingData">打印设置数据.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<PrintSettingData> Insert(PrintSettingData _settingData)
        {
            SQLResult<PrintSettingData> result = new SQLResult<PrintSettingData>();
            // Each write gets its own transaction. If Commit is not reached, the finally block
            // disposes it uncommitted, so nothing from this call is kept.
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            try
            {
                #region 代码.
                NumericTool.GetId(10000000, AppCache.LoginData.UserId);

                // CreateLabelRow gets a null connection and this transaction, so the row is built
                // and inserted within the same transaction.
                ComEntitySQLite.Insert(this.CreateLabelRow(_settingData, null, trans), trans);

                // 提交事务
                trans.Commit();

                // Data hands back the input object itself; nothing is read back from the database.
                result.Data = _settingData;
                #endregion
            }
            catch (Exception ex)
            {
                string messageTemp = ex.Message.ToLower();
                // After lowercasing, this matches either the exact uniqueness message naming
                // labeltype or any message that contains both "unique" and "labeltype".
                if (messageTemp.IndexOf("labeltype are not unique") >= 0 || (messageTemp.IndexOf("unique") >= 0 && messageTemp.IndexOf("labeltype") >= 0))
                {
                    result.ErrKey = "validate";
                    // The message names the label kind by LabelType: 0 selects the first name and
                    // any other value selects the second.
                    result.ErrMessage = string.Format("{0}打印设置已经存在！", _settingData.LabelType == 0 ? "条码价签" : "标价签");
                }
                else
                {
                    result.ErrMessage = "error from PrintSettingDao.Insert()" + ex.Message;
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
        /// 打印设置修改.
        /// </summary>
        /// <param name="_settingData">打印设置数据.</param>
        /// <returns>SQL查询结果.</returns>
        public SQLResult<PrintSettingData> Update(PrintSettingData _settingData)
        {
            SQLResult<PrintSettingData> result = new SQLResult<PrintSettingData>();
            SQLiteTransaction trans = SysConnection.GetSQLiteTransactionSQL();

            // The row is found by its three key values, written into the filter as plain numbers.
            // For example, tenant 5, branch 2 and label type 0 give tenantId=5 and BranchId=2 and
            // LabelType=0.
            try
            {
                #region 代码.
                // 查询条件
                string filter = string.Format("tenantId={0} and BranchId={1} and LabelType={2}", _settingData.TenantId, _settingData.BranchId, _settingData.LabelType);

                // 更新
                ComEntityBase.Update(this.CreateLabelRow(_settingData, null, trans), filter, trans);

                // 提交事务
                trans.Commit();

                result.Data = _settingData;
                #endregion
            }
            catch (Exception ex)
            {
                // This is the same uniqueness test and message as in Insert's catch block.
                string messageTemp = ex.Message.ToLower();
                if (messageTemp.IndexOf("labeltype are not unique") >= 0 || (messageTemp.IndexOf("unique") >= 0 && messageTemp.IndexOf("labeltype") >= 0))
                {
                    result.ErrKey = "validate";
                    result.ErrMessage = string.Format("{0}打印设置已经存在！", _settingData.LabelType == 0 ? "条码价签" : "标价签");
                }
                else
                {
                    result.ErrMessage = "error from PrintSettingDao.Update()" + ex.Message;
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
        /// <param name="_settingQuery">条件.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <returns>SQL语句类.</returns>
        private SQLStatementData GetSQL(PrintSettingQuery _settingQuery, DbConnection _conn)
        {
            // 主SQL
            string sql = string.Format(m_settingSQL, _settingQuery?.TenantId);

            // where部分.
            SQLFilterData filterData = this.GetFilter(_settingQuery, _conn);

            if (filterData != null && !string.IsNullOrEmpty(filterData.Where))
            {
                sql = sql + " WHERE " + filterData.Where;
            }

            // The ordering comes after the optional WHERE, so rows come back sorted by tenant and
            // then by label type.
            sql += " Order By a.tenantId,a.LabelType";
            #region 返回结果.

            // SQL语句类.
            SQLStatementData result = new SQLStatementData();
            result.SQL = sql;
            // For a null query, GetFilter returns null and Parameters is not set here, so the
            // statement runs with no WHERE over the whole table.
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
        /// <param name="_settingQuery">条件.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <returns>SQLFilterData.</returns>
        private SQLFilterData GetFilter(PrintSettingQuery _settingQuery, DbConnection _conn)
        {
            // A null query means no filter, not an error.
            if (_settingQuery == null)
            {
                return null;
            }

            #region 返回结果参数.

            // 返回结果
            SQLFilterData result = new SQLFilterData();

            // Each condition is appended with a leading " and", and the first one is cut off
            // afterwards.
            StringBuilder sb = new StringBuilder();
            // 租户
            if (_settingQuery.TenantId > 0)
            {
                // Only a positive TenantId adds a tenant condition; 0 or less leaves tenants
                // unfiltered.
                result.Parameters.Add(new SQLiteParameter("@tenantId", _settingQuery.TenantId));
                sb.Append(" and a.tenantId = @tenantId");
            }

            // 店铺Id
            if (_settingQuery.BranchId > 0)
            {
                result.Parameters.Add(new SQLiteParameter("@branchId", _settingQuery.BranchId));
                sb.Append(" and a.branchId = @branchId");
            }

            // 类型
            if (_settingQuery.LabelType >= 0)
            {
                // The test is >= 0, so a LabelType left at its default of 0 filters to label type
                // 0. Only a negative value returns every type.
                result.Parameters.Add(new SQLiteParameter("@labelType", _settingQuery.LabelType));
                sb.Append(" and a.labelType = @labelType");
            }


            string where = sb.ToString();
            // Substring(4) drops the first " and". For example, " and a.tenantId = @tenantId and
            // a.labelType = @labelType" becomes " a.tenantId = @tenantId and a.labelType =
            // @labelType". With no conditions, Where stays empty and GetSQL adds no WHERE.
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
        /// <param name="_settingData">打印设置数据.</param>
        /// <param name="_conn">数据库连接对象.</param>
        /// <param name="_trans">事务对象.</param>
        /// <returns>SQLResult.</returns>
        private DataRow CreateLabelRow(PrintSettingData _settingData, SqlConnection _conn, DbTransaction _trans)
        {
            // 创建行.
            DataRow dr = ComEntityBase.CreateRow("Print_PrintSetting", "", _conn, _trans);

            // 标签内容
            string contentStr = JsonTool.Serialize(_settingData.Content);

            // Content goes into its column as the JSON string serialised above, not as the object.
            Table.SetValue(dr, "TenantId", _settingData.TenantId);
            Table.SetValue(dr, "BranchId", _settingData.BranchId);
            Table.SetValue(dr, "LabelType", _settingData.LabelType);
            Table.SetValue(dr, "Content", contentStr);

            return dr;
        }
        #endregion
    }
}
