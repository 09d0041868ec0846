/*
 * Converts between DataTable rows and objects. ConvertTableToList first settles the column list
 * and maps each column once to a writable public property. It then reuses that map for every row
 * to fill a new T. SetValue writes a single cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Newtonsoft.Json;

namespace Microsoft.Common
{
    /// <summary>
    /// DataTable与实体之间的转换
    /// </summary>
    public static class Table
    {
        /// <summary>
        /// 把表的每一行转为一个T。_mappings是逗号分隔的列名，每列写入同名属性；
        /// 未给列名时映射全部列。JSON文本列写入类类型的属性时先反序列化。
        /// </summary>
        public static List<T> ConvertTableToList<T>(DataTable _dt, params string[] _mappings) where T : new()
        {
            List<string> columns = new List<string>();
            // A null array or null entries count as empty; blank names and spaces are dropped, so
            // "Id, Name,," gives Id and Name.
            foreach (string mapping in _mappings ?? new string[0])
            {
                foreach (string name in (mapping ?? "").Split(','))
                {
                    if (name.Trim() != "")
                    {
                        columns.Add(name.Trim());
                    }
                }
            }
            if (columns.Count == 0)
            {
                foreach (DataColumn dc in _dt.Columns)
                {
                    columns.Add(dc.ColumnName);
                }
            }

            Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>();
            foreach (string name in columns)
            {
                // The property match ignores case; a column with no writable property, or a name
                // absent from the table, is skipped silently.
                PropertyInfo pi = typeof(T).GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                if (pi != null && pi.CanWrite && _dt.Columns.Contains(name))
                {
                    // Keyed by the name as given, so a repeated name is mapped only once.
                    properties[name] = pi;
                }
            }

            List<T> list = new List<T>();
            foreach (DataRow dr in _dt.Rows)
            {
                T item = new T();
                foreach (KeyValuePair<string, PropertyInfo> column in properties)
                {
                    PropertyInfo pi = column.Value;
                    object value = dr[column.Key];
                    // A string going into a class-typed property other than string is parsed as
                    // JSON; every other value, DBNull included, goes through Entity.ConvertValue.
                    bool isJson = value is string && pi.PropertyType.IsClass && pi.PropertyType != typeof(string);
                    pi.SetValue(item, isJson ? JsonConvert.DeserializeObject((string)value, pi.PropertyType) : Entity.ConvertValue(value, pi.PropertyType), null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 给行的列赋值，空值写为DBNull
        /// </summary>
        public static void SetValue(DataRow _dr, string _column, object _value)
        {
            // A C# null is stored as DBNull.Value, which is how a DataRow represents a missing
            // value.
            _dr[_column] = _value ?? DBNull.Value;
        }
    }
}
