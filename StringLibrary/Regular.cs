/*
 * Base matching strategy: it finds where a filter can be spelled by choosing one fragment per
 * source position over consecutive positions. In Calculate, Generate builds each position's
 * fragments and Maximize records the longest fragment length per position. Vaildate checks that a
 * span could be long enough. Combinate steps through fragment choices in an index array that it
 * shares with Comparise, which tests one choice against the filter. The result is the source
 * position where the first matching span starts.
 */
using System;

namespace StringLibrary
{
    #region 模式因子 Generator

    /// <summary>
    /// 模式因子
    /// </summary>
    class Regular : IRegular
    {
        /// <summary>
        /// ctor
        /// </summary>
        public Regular()
        {
        }

        /// <summary>
        /// 生成因子数组
        /// </summary>
        /// <param name="letters">字符解析列表</param>
        /// <param name="source">源字符串</param>
        /// <returns>返回因子数组</returns>
        public virtual string[][] Generate(string[][] letters, string source)
        {
            // Each position's only factor is the source character, so source must be at least as
            // long as letters.
            string[][] factors = new string[letters.Length][];
            for (int i = 0; i < letters.Length; i++)
            {
                // With one single-character fragment per position, Calculate here reduces to a
                // plain search for filter in source.
                factors[i] = new string[] { source[i].ToString() };
            }
            return factors;
        }

        /// <summary>
        /// 计算综合因子数组
        /// </summary>
        /// <param name="factors">因子列表</param>
        /// <returns>综合因子数组</returns>
        public virtual int[] Maximize(string[][] factors)
        {
            int[] result = new int[factors.Length];
            for (int i = 0; i < factors.Length; i++)
            {
                // A position with no fragments counts as length 1. Example: fragments
                // {"a","abc","ab"} give 3.
                int item = 1;
                // 找出最大值
                if (factors[i].Length > 0)
                {
                    item = factors[i][0].Length;
                    for (int j = 1; j < factors[i].Length; j++)
                    {
                        if (factors[i][j].Length > item)
                        {
                            item = factors[i][j].Length;
                        }
                    }
                }

                result[i] = item;
            }

            return result;
        }

        /// <summary>
        /// 验证过滤字符可能填充范围是否满足条件
        /// </summary>
        /// <param name="factors">因子数组</param>
        /// <param name="maxima">最大因子数组</param>
        /// <param name="begin">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <param name="filter">过滤字符串</param>
        /// <returns>如果满足返回真，否则返回假</returns>
        public virtual bool Vaildate(string[][] factors, int[] maxima, int begin, int end, string filter)
        {
            int length = 0;
            for (int i = begin; i < end + 1; i++)
            {
                length += maxima[i];
                // Sums the longest fragment lengths from begin onward and stops as soon as the sum
                // reaches the filter length. Example: maxima [1, 5, 2] with a filter of 6 gives
                // true from begin 0 (1 + 5) but false from begin 2.
                if (length >= filter.Length)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 连接因子
        /// </summary>
        /// <param name="factors">因子数组</param>
        /// <param name="indexs">索引数组</param>
        /// <param name="begin">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <returns>返回因子连接数组</returns>
        public virtual string Jointure(string[][] factors, int[] indexs, int begin, int end)
        {
            // Concatenates the chosen fragment at each position from begin to end. Example:
            // fragments {"a","ab"} and {"c"} with indexes 1 and 0 give "abc".
            string[] temp = new string[end - begin + 1];
            int length = 0;
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = factors[i + begin][indexs[i + begin]];
                length += temp[i].Length;
            }
            int index = 0;
            char[] result = new char[length];
            for (int i = 0; i < temp.Length; i++)
            {
                for (int j = 0; j < temp[i].Length; j++)
                {
                    result[index] = temp[i][j];
                    index++;
                }
            }
            return new string(result);
        }

        /// <summary>
        /// 与过滤字符匹配
        /// </summary>
        /// <param name="factors">因子数组</param>
        /// <param name="indexs">因子索引数组</param>
        /// <param name="begin">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>是否将过滤字符全部填充进因子索引，容许剩余过滤字符，成功返回真，否则返回假</returns>
        public virtual bool Comparise(string[][] factors, int[] indexs, int begin, int end, string filter)
        {
            int length = 0;
            for (int i = begin; i < end + 1; i++)
            {
                length += factors[i][indexs[i]].Length;
            }
            // The chosen fragments must together be at least as long as the filter; whatever runs
            // past the filter's end is ignored.
            if (length < filter.Length)
            {
                return false;
            }
            int k = 0;
            for (int i = begin; i < end + 1; i++)
            {
                for (int j = 0; j < factors[i][indexs[i]].Length; j++)
                {
                    if (factors[i][indexs[i]][j] != filter[k])
                    {
                        return false;
                    }
                    k++;
                    if (k == filter.Length)
                    {
                        // Once the filter is used up, setting i to end and breaking ends both
                        // loops, so a span may end in the middle of a fragment. Example: fragments
                        // "ab" and "cd" match the filter "abc".
                        i = end;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 配伍因子
        /// </summary>
        /// <param name="factors">因子数组</param>
        /// <param name="indexs">因子索引数组</param>
        /// <param name="begin">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>成功返回起始位置，否则返回 -1</returns>
        public virtual int Combinate(string[][] factors, int[] indexs, int begin, int end, string filter)
        {
            int j = indexs[begin];
            // indexs from begin to end works as an odometer whose fastest digit is end. The loop
            // ends when a carry reaches indexs[begin] and lifts it past its starting value j, so
            // each combination of the later positions is tried once with begin fixed. Example:
            // with 2 and 3 fragments at the two later positions, 6 choices are tried.
            while (indexs[begin] < j + 1)
            {
                bool b = Comparise(factors, indexs, begin, end, filter);
                if (b)
                {
                    return begin;
                }
                // Carries run from end toward begin in one pass: an exhausted position resets to 0
                // and bumps its left neighbour. After a full failed sweep, every position after
                // begin is back at 0. When begin equals end, this increment hits indexs[begin]
                // directly and only one choice is tried.
                indexs[end]++;
                // 获取最新指针
                for (int w = end; w > begin; w--)
                {
                    if (indexs[w] >= factors[w].Length)
                    {
                        indexs[w] = 0;
                        indexs[w - 1]++;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 计算过滤字符索引
        /// </summary>
        /// <param name="letters">字符解析列表</param>
        /// <param name="source">源字符</param>
        /// <param name="filter">过滤字符</param>
        /// <returns>返回过滤字符索引，如果小于0，则没有过滤到任何字符</returns>
        public virtual int Calculate(string[][] letters, string source, string filter)
        {
            // 根据解析列表扩展为模式因子
            string[][] factors = Generate(letters, source);
            if (null == factors || factors.Length == 0)
            {
                throw new Exception("初始化填充因子列表出错");
            }

            // 计算索引组的最大因子组
            int[] maxima = Maximize(factors);
            if (null == maxima || maxima.Length == 0)
            {
                throw new Exception("计算最大长度数组出错");
            }

            // 在开始的时候验证最大因子数组是否满足比较条件
            bool valid = Vaildate(factors, maxima, 0, letters.Length - 1, filter);
            // Rejects at once when even the longest fragments of all positions fall short of the
            // filter.
            if (!valid)
            {
                return -1;
            }

            // 创建因子主游标数组，初始化为 首因子指针
            int[] indexs = new int[factors.Length];
            int i = 0;
            for (; i < factors.Length; i++)
            {
                indexs[i] = 0;
            }

            // 全面搜索
            int begin = -1;
            int end = -1;
            for (int x = 0; x < factors.Length; x++)
            {
                for (int y = 0; y < factors[x].Length; y++)
                {
                    // Each fragment whose first character equals the filter's first character
                    // marks a candidate start.
                    if (factors[x][y][0] == filter[0])
                    {
                        // 剩余的字符转换为最大因子中，是否满足过滤字符的匹配
                        // 因为不太容易在匹配后计算最大因子的连及
                        bool v = Vaildate(factors, maxima, x, factors.Length - 1, filter);
                        // Stopping here rather than trying later starts loses nothing: any later
                        // start sums a shorter tail of maxima, so it cannot reach the filter
                        // length either.
                        if (!v)
                        {
                            return -1;
                        }

                        // 索引
                        indexs[x] = y;
                        // 起始位置
                        begin = x;
                        // 最大结束位置是过滤字符长度 - 1
                        end = begin + filter.Length > factors.Length ? factors.Length - 1 : begin + filter.Length - 1;

                        // 搜索匹配的因子组合
                        int s = Combinate(factors, indexs, begin, end, filter);
                        // The span tried runs from begin to end, where end is begin +
                        // filter.Length - 1 capped at the last position; every fragment has at
                        // least one character, so filter.Length positions suffice. Example: 5
                        // positions, begin 3 and a filter of 4 give end 4.
                        if (s > -1)
                        {
                            return s;
                        }
                    }
                }
            }

            return -1;
        }
    }

    #endregion
}
