using System;

namespace StringLibrary
{
    /// <summary>
    /// 枚举扩展
    /// </summary>
    public static class EnumEx
    {
        /// <summary>
        /// 枚举项包含判定
        /// </summary>
        /// <param name="f">枚举集合</param>
        /// <param name="i">枚举值</param>
        /// <returns>包含，返回真，否则返回假</returns>
        public static bool Contains(this Enum f, Enum i)
        {
            // Arguments of two different enum types are never contained in each other.
            bool result = false;
            if (f.GetType() == i.GetType())
            {
                // Every flag set in i must also be set in f.
                result = f.HasFlag(i);
            }
            return result;
        }
    }
}
