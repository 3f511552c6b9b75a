namespace StringLibrary
{
    /// <summary>
    /// Boyer-Moore匹配算法
    /// </summary>
    public static class BM
    {
        /// <summary>
        /// ASCII字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfA(char[] source, char[] filter)
        {
            return -1;
        }

        /// <summary>
        /// Unicode字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfW(string source, string filter)
        {
            return -1;
        }
    }
}
