/*
 * Extension that reports whether an array holds a value. It scans from the first element and stops
 * at the first one whose Equals accepts the value; a null or empty array gives false.
 */
using System;

namespace StringLibrary
{
    /// <summary>
    /// 数组扩展
    /// </summary>
    public static class ArrayEx
    {
        /// <summary>
        /// 判定是否包含某个值
        /// </summary>
        /// <typeparam name="T">值类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="obj">值</param>
        /// <returns>如果包含，返回真，否则返回假</returns>
        public static bool Contains<T>(this T[] array, T obj)
        {
            bool bContain = false;
            if (null != array && array.Length>0)
            {
                foreach (T item in array)
                {
                    // Equality is decided by the element's own Equals, so for reference types
                    // without an override this means the same instance.
                    if (item.Equals(obj))
                    {
                        bContain = true;
                        break;
                    }
                }
            }
            return bContain;
        }
    }
}
