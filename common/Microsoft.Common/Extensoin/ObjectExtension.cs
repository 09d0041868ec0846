using System.Collections;

namespace Microsoft.Common.Extensoin
{
    /// <summary>
    /// 对象、集合的扩展方法
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// 记录数：集合为其元素个数，单个对象为1，空值为0
        /// </summary>
        public static int GetCount(this object _obj)
        {
            return Entity.ConvertObjectToList<object>(_obj).Count;
        }

        /// <summary>
        /// 哈希表的第一个值
        /// </summary>
        public static Hashtable GetFirst(this Hashtable _table)
        {
            foreach (object value in _table.Values)
            {
                return value as Hashtable;
            }
            return null;
        }
    }
}
