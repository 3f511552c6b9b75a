/*
 * Naive substring search over a char array or a string. Each start position is tried in turn and
 * compared left to right, and the first start where the whole filter matches is returned, or -1
 * when none does.
 */
namespace StringLibrary
{
    /// <summary>
    /// Brute Force匹配算法
    /// </summary>
    public static class BF
    {
        /// <summary>
        /// ASCII字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfA(char[] source, char[] filter)
        {
            int i = 0, j = 0;
            while (i < source.Length)
            {
                j = 0;
                while (j < filter.Length && i < source.Length && source[i] == filter[j])
                {
                    i++;
                    j++;
                }
                // An empty filter passes this test at once, giving 0 for any non-empty source; an
                // empty source never enters the loop and gives -1.
                if (j == filter.Length)
                {
                    return i - filter.Length;
                }
                // Moves back to one past the start of this attempt: after matching j characters
                // from start s, i is s + j, so i - j + 1 is s + 1. Example: source "AAB" with
                // filter "AB" fails at s=0 with j=1 and i=1, then retries at 1 and returns 1.
                i = i - j + 1;
            }
            return -1;
        }

        /// <summary>
        /// Unicode字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfW(string source, string filter)
        {
            int i = 0, j = 0;
            while (i < source.Length)
            {
                j = 0;
                while (j < filter.Length && i < source.Length && source[i] == filter[j])
                {
                    i++;
                    j++;
                }
                if (j == filter.Length)
                {
                    return i - filter.Length;
                }
                i = i - j + 1;
            }
            return -1;
        }
    }
}
