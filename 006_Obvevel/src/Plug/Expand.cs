/*
 * SQLEncode doubles single quotes, e.g. O'Brien becomes O''Brien, and returns null for null.
 * Row2Mode fills a new T from a DataRow by matching property names to column names.
 */
using System;
using System.Data;

namespace Obvevel.Plug
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class Expand
    {
        /// <summary>
        /// 单引号转义,用于拼接到过滤字符串中
        /// </summary>
        public static string SQLEncode(this string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 按列名把数据行的值赋给同名属性
        /// </summary>
        public static T Row2Mode<T>(this DataRow row) where T : new()
        {
            var mod = new T();
            foreach (var p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || !row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                var value = row[p.Name];
                // Values already of the target type are set directly, Guid targets parse the
                // value's text, and all others go through Convert.ChangeType, which throws if the
                // conversion fails; skipped properties keep their defaults.
                p.SetValue(mod, type.IsInstanceOfType(value) ? value : (type == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, type)), null);
            }
            return mod;
        }
    }
}
