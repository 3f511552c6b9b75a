/*
 * Classifies a single char as Chinese by numeric range: it is true only for code units from 0x4000
 * through 0x9FFE, because the upper bound is exclusive.
 */
namespace StringLibrary
{
    /// <summary>
    /// 字符扩展
    /// </summary>
    public static class CharEx
    {
        /// <summary>
        /// 判定是否中文字符，不包含全角英文字符和数字
        /// </summary>
        /// <param name="c">字符</param>
        /// <returns>中文字符，返回真，否则返回假</returns>
        public static bool IsChinese(this char c)
        {
            bool result = false;
            if (c >= 0x4000 && c < 0x9FFF)
            {
                result = true;
            }
            return result;
        }
    }
}
