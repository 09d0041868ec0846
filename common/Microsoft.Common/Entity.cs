using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Microsoft.Common
{
    /// <summary>
    /// 实体取值工具：按名称读取对象（或字典）的属性、字段，并转换类型
    /// </summary>
    public static class Entity
    {
        /// <summary>
        /// 读取属性值并转换为T；对象为空、没有该成员或值为空时返回T的默认值
        /// </summary>
        public static T GetValue<T>(this object _obj, string _name)
        {
            return (T)ConvertValue(GetProperty(_obj, _name), typeof(T));
        }

        /// <summary>
        /// 把单个对象或集合转为列表；空值为空列表
        /// </summary>
        public static List<T> ConvertObjectToList<T>(object _obj)
        {
            List<T> list = new List<T>();
            if (_obj == null)
            {
                return list;
            }
            IEnumerable items = (_obj is IEnumerable && !(_obj is string)) ? (IEnumerable)_obj : new object[] { _obj };
            foreach (object item in items)
            {
                list.Add((T)item);
            }
            return list;
        }

        /// <summary>
        /// 按“a.b.c”路径读取成员，含非公开字段
        /// </summary>
        public static object GetComplexProperty(object _obj, string _path)
        {
            return GetProperty(_obj, _path);
        }

        /// <summary>
        /// 读取成员值，路径以“.”分隔；字典按键读取
        /// </summary>
        public static object GetProperty(object _obj, string _name)
        {
            object current = _obj;
            foreach (string part in _name.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                if (current is IDictionary)
                {
                    current = ((IDictionary)current)[part];
                    continue;
                }
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;
                PropertyInfo pi = current.GetType().GetProperty(part, flags);
                if (pi != null)
                {
                    current = pi.GetValue(current, null);
                    continue;
                }
                FieldInfo fi = current.GetType().GetField(part, flags);
                current = (fi == null) ? null : fi.GetValue(current);
            }
            return current;
        }

        /// <summary>
        /// 值转换为指定类型，可空类型和枚举按其基础类型转换；空值为该类型的默认值；时间转为文本时格式为yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static object ConvertValue(object _value, Type _type)
        {
            Type type = Nullable.GetUnderlyingType(_type) ?? _type;
            if (_value == null || _value == DBNull.Value || (_value is string && (string)_value == "" && type != typeof(string)))
            {
                return _type.IsValueType && Nullable.GetUnderlyingType(_type) == null ? Activator.CreateInstance(_type) : null;
            }
            if (type.IsInstanceOfType(_value))
            {
                return _value;
            }
            if (type.IsEnum)
            {
                return _value is string ? Enum.Parse(type, (string)_value) : Enum.ToObject(type, _value);
            }
            if (type == typeof(string))
            {
                return _value is DateTime ? ((DateTime)_value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(_value);
            }
            if (_value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(_value, type);
            }
            return TypeDescriptor.GetConverter(type).ConvertFrom(_value);
        }
    }
}
