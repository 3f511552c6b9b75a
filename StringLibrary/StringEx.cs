/*
 * Reports whether every character of a string passes CharEx.IsChinese. A null or empty string
 * gives true, and the loop stops at the first character that fails.
 */
namespace StringLibrary
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// 判定是否中文字符串，不包含全角英文字符和数字
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns>中文字符串，返回真，否则返回假</returns>
        public static bool IsChinese(this string s)
        {
            bool result = true;
            if (!string.IsNullOrEmpty(s))
            {
                for (int i = 0; i < s.Length; i++)
                {
                    if (!s[i].IsChinese())
                    {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
