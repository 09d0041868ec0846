using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Microsoft.Common
{
    /// <summary>
    /// 通用数据访问：查询、建行、按条件更新（任意ADO.NET连接）
    /// </summary>
    public class ComEntityBase
    {
        /// <summary>
        /// 执行查询，结果以DataView返回
        /// </summary>
        public static DataView Select(string _sql, List<DbParameter> _parameters, DbConnection _conn)
        {
            using (DbCommand cmd = CreateCommand(_sql, _parameters, _conn, null))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt.DefaultView;
            }
        }

        /// <summary>
        /// 按表结构新建一行（未加入表）；_columns为空时取全部列
        /// </summary>
        public static DataRow CreateRow(string _tableName, string _columns, DbConnection _conn, DbTransaction _trans)
        {
            string sql = string.Format("select {0} from {1} where 1=0", string.IsNullOrEmpty(_columns) ? "*" : _columns, _tableName);
            using (DbCommand cmd = CreateCommand(sql, null, _trans != null ? _trans.Connection : _conn, _trans))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable(_tableName);
                dt.Load(reader);
                return dt.NewRow();
            }
        }

        /// <summary>
        /// 用行中已赋值的列更新满足_filter的记录，返回影响行数；_filterParameters为条件中的参数
        /// </summary>
        public static int Update(DataRow _dr, string _filter, DbTransaction _trans, List<DbParameter> _filterParameters = null)
        {
            StringBuilder sets = new StringBuilder();
            using (DbCommand cmd = CreateCommand("", _filterParameters, _trans.Connection, _trans))
            {
                foreach (string column in GetAssignedColumns(_dr))
                {
                    sets.Append(sets.Length > 0 ? "," : "").Append(column).Append("=@").Append(column);
                    AddParameter(cmd, column, _dr[column]);
                }
                cmd.CommandText = string.Format("update {0} set {1} where {2}", _dr.Table.TableName, sets, _filter);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 行中已赋值（非DBNull）的列
        /// </summary>
        protected static List<string> GetAssignedColumns(DataRow _dr)
        {
            List<string> columns = new List<string>();
            foreach (DataColumn dc in _dr.Table.Columns)
            {
                if (_dr[dc] != DBNull.Value)
                {
                    columns.Add(dc.ColumnName);
                }
            }
            return columns;
        }

        protected static DbCommand CreateCommand(string _sql, List<DbParameter> _parameters, DbConnection _conn, DbTransaction _trans)
        {
            DbCommand cmd = _conn.CreateCommand();
            cmd.CommandText = _sql;
            cmd.Transaction = _trans;
            if (_parameters != null)
            {
                cmd.Parameters.AddRange(_parameters.ToArray());
            }
            return cmd;
        }

        protected static void AddParameter(DbCommand _cmd, string _column, object _value)
        {
            DbParameter p = _cmd.CreateParameter();
            p.ParameterName = "@" + _column;
            p.Value = _value;
            _cmd.Parameters.Add(p);
        }
    }
}
