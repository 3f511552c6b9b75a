/*
 * Knuth-Morris-Pratt search over a char array or a string. A failure table is built from the
 * filter first. The scan then never moves back in the source: on a mismatch, only the filter
 * position falls back to the table entry. The first match start is returned, or -1.
 */
namespace StringLibrary
{
    /// <summary>
    /// KMP匹配算法
    /// </summary>
    public static class KMP
    {
        /// <summary>
        /// ASCII字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfA(char[] source, char[] filter)
        {
            int[] next = GetNextValA(filter);
            int i = 0, j = 0;
            while (i < source.Length && j < filter.Length)
            {
                // j == -1 means the table sent the filter back before its first character, so both
                // indexes advance and matching restarts at filter[0] against the next source
                // character.
                if (j == -1 || source[i] == filter[j])
                {
                    i++;
                    j++;
                }
                else
                {
                    j = next[j];
                }
                // Testing inside the loop returns as soon as the last filter character matches.
                if (j == filter.Length)
                {
                    return i - filter.Length;
                }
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
            int[] next = GetNextValW(filter);
            int i = 0, j = 0;
            while (i < source.Length && j < filter.Length)
            {
                if (j == -1 || source[i] == filter[j])
                {
                    i++;
                    j++;
                }
                else
                {
                    j = next[j];
                }
                if (j == filter.Length)
                {
                    return i - filter.Length;
                }
            }
            return -1;
        }
        
        private static int[] GetNextValA(char[] filter)
        {
            int[] result = new int[filter.Length];
            // result[i] holds the length of the longest proper prefix of filter[0..i-1] that is
            // also its suffix, with -1 at slot 0. Example: "ABAB" gives [-1, 0, 0, 1]. An empty
            // filter makes this assignment throw IndexOutOfRangeException, so both searches need
            // at least one filter character.
            result[0] = -1;
            int i = 0, j = -1;
            while (i < filter.Length - 1)
            {
                if (j == -1 || filter[i] == filter[j])
                {
                    i++;
                    j++;
                    result[i] = j;
                }
                else
                {
                    j = result[j];
                }
            }
            return result;
        }

        private static int[] GetNextValW(string filter)
        {
            int[] result = new int[filter.Length];
            result[0] = -1;
            int i = 0, j = -1;
            while (i < filter.Length - 1)
            {
                if (j == -1 || filter[i] == filter[j])
                {
                    i++;
                    j++;
                    result[i] = j;
                }
                else
                {
                    j = result[j];
                }
            }
            return result;
        }
    }
}
