namespace StringLibrary
{
    /// <summary>
    /// Sunday匹配算法
    /// </summary>
    public static class Sunday
    {
        /// <summary>
        /// ASCII字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfA(char[] source, char[] filter)
        {
            // sindex walks the source, findex the filter; result keeps the start of the window
            // being compared.
            int sindex = 0,
            findex = 0,
            result = sindex;
            // j is the source position lined up with the filter's last character for the current
            // window.
            int j = filter.Length - 1;
            while (sindex < source.Length && findex < filter.Length)
            {
                if (source[sindex] == filter[findex])
                {
                    sindex++;
                    findex++;
                }
                else
                {
                    // 窗口后已无字符，则没有匹配
                    if (j + 1 >= source.Length)
                    {
                        return -1;
                    }
                    int k = filter.Length - 1;
                    for (; k >= 0; k--)
                    {
                        if (source[j + 1] == filter[k])
                        {
                            break;
                        }
                    }
                    // On a mismatch k is the last position in the filter of the character just after
                    // the window; the window start jumps ahead by filter.Length - k and matching
                    // restarts at the filter's first character.
                    int s = filter.Length - k;
                    sindex = result + s;
                    j = sindex + filter.Length - 1;
                    result = sindex;
                    findex = 0;
                }
            }
            // The window start is returned only when the whole filter matched.
            return findex == filter.Length ? result : -1;
        }

        /// <summary>
        /// Unicode字符匹配
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>匹配位置，没匹配返回-1</returns>
        public static int IndexOfW(string source, string filter)
        {
            int sindex = 0,
            findex = 0,
            result = sindex;
            int j = filter.Length - 1;
            while (sindex < source.Length && findex < filter.Length)
            {
                if (source[sindex] == filter[findex])
                {
                    sindex++;
                    findex++;
                }
                else
                {
                    // Same steps as IndexOfA, over string characters.
                    if (j + 1 >= source.Length)
                    {
                        return -1;
                    }
                    int k = filter.Length - 1;
                    for (; k >= 0; k--)
                    {
                        if (source[j + 1] == filter[k])
                        {
                            break;
                        }
                    }
                    int s = filter.Length - k;
                    sindex = result + s;
                    j = sindex + filter.Length - 1;
                    result = sindex;
                    findex = 0;
                }
            }
            return findex == filter.Length ? result : -1;
        }
    }
}
