using System.Data;
using System.Data.Common;

namespace Microsoft.Common
{
    /// <summary>
    /// SQLite数据访问：插入
    /// </summary>
    public class ComEntitySQLite : ComEntityBase
    {
        /// <summary>
        /// 把行中已赋值的列插入行所属的表
        /// </summary>
        public static int Insert(DataRow _dr, DbTransaction _trans)
        {
            using (DbCommand cmd = CreateCommand("", null, _trans.Connection, _trans))
            {
                var columns = GetAssignedColumns(_dr);
                foreach (string column in columns)
                {
                    AddParameter(cmd, column, _dr[column]);
                }
                cmd.CommandText = string.Format("insert into {0} ({1}) values (@{2})", _dr.Table.TableName,
                    string.Join(",", columns), string.Join(",@", columns));
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
