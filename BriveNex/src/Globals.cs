/*
 * Converts a boxed value to T with Convert.ChangeType, first unwrapping a nullable T to its
 * underlying type.
 */
using System;

namespace BriveNex
{
    /// <summary>
    /// 公用方法
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// 把对象转换成指定类型，可空类型转换成其基础类型；转换失败时抛出异常
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="value">要转换的值</param>
        /// <returns>转换后的值</returns>
        public static T ConvertType<T>(object value)
        {
            Type type = typeof(T);
            Type underlying = Nullable.GetUnderlyingType(type);
            // For T = int?, null or DBNull returns null and "5" converts through int to 5; a
            // non-nullable T gets no null check at all.
            if (underlying != null)
            {
                if (value == null || value == DBNull.Value)
                    return default(T);
                type = underlying;
            }
            return (T)Convert.ChangeType(value, type);
        }
    }
}
