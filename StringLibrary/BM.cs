/*
 * Boyer-Moore style search that uses only the bad-character rule. The window slides left to right
 * and each window is compared from its last character backwards. On a mismatch the bad character
 * is looked up in the filter to the left of the mismatch, and that position sets how far the
 * window moves.
 */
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
            // 窗口从左向右移动，窗口内从过滤字符末尾向前比较
            int i = 0;
            // An empty filter returns 0 on the first pass, even for an empty source.
            while (i + filter.Length <= source.Length)
            {
                int j = filter.Length - 1;
                while (j >= 0 && source[i + j] == filter[j])
                {
                    j--;
                }
                if (j < 0)
                {
                    return i;
                }
                // 坏字符规则：坏字符 source[i + j] 在过滤字符失配位置之前最后出现的位置为 k，
                // 窗口右移 j - k，没出现则 k 为 -1，窗口越过坏字符
                int k = j - 1;
                for (; k >= 0; k--)
                {
                    if (filter[k] == source[i + j])
                    {
                        break;
                    }
                }
                // Since k is at most j - 1, the window always moves by at least one. Example:
                // source "ABCABD" with filter "ABD" mismatches 'C' at j=2; 'C' is absent, so k=-1
                // and i goes from 0 to 3, where the filter matches.
                i = i + j - k;
            }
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
            int i = 0;
            while (i + filter.Length <= source.Length)
            {
                int j = filter.Length - 1;
                while (j >= 0 && source[i + j] == filter[j])
                {
                    j--;
                }
                if (j < 0)
                {
                    return i;
                }
                int k = j - 1;
                for (; k >= 0; k--)
                {
                    if (filter[k] == source[i + j])
                    {
                        break;
                    }
                }
                i = i + j - k;
            }
            return -1;
        }
    }
}
