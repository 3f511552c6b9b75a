/*
 * Strategy that matches the filter against first letters only. Each position offers the initial
 * letter of each of its readings, or the source character when it has none, so every position
 * contributes exactly one character. Calculate follows the base search but replaces the checks on
 * maxima with direct comparisons of source and filter lengths, which the one-character rule makes
 * exact.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StringLibrary
{
    #region 模式因子 Generator

    /// <summary>
    /// 模式因子
    /// </summary>
    class FirstRegular : Regular
    {
        /// <summary>
        /// ctor
        /// </summary>
        public FirstRegular()
        {
        }

        /// <summary>
        /// 生成填充因子列表
        /// </summary>
        /// <param name="letters">字符解析数组</param>
        /// <param name="source">源字符串</param>
        /// <returns>返回字符对应的填充因子索引数组</returns>
        public override string[][] Generate(string[][] letters, string source)
        {
            string[][] factors = new string[letters.Length][];
            for (int i = 0; i < letters.Length; i++)
            {
                List<string> factori = new List<string>();
                if (null != letters[i] && letters[i].Length > 0)
                {
                    foreach (var x in letters[i])
                    {
                        string y = x[0].ToString();
                        if (!factori.Contains(y))
                        {
                            factori.Add(y);
                        }
                    }
                }
                // The source character is used only when no readings exist. Example: readings
                // {"ab","cd"} give {a, c}, and a position without readings at index 1 of source
                // "PQR" gives {Q}.
                if (factori.Count == 0)
                {
                    string y = source[i].ToString();
                    if (!factori.Contains(y))
                    {
                        factori.Add(y);
                    }
                }
                factors[i] = factori.ToArray();
            }
            return factors;
        }

        /// <summary>
        /// 计算过滤字符索引
        /// </summary>
        /// <param name="letters">字符解析数组</param>
        /// <param name="source">源字符串</param>
        /// <param name="filter">过滤字符串</param>
        /// <returns>过滤字符索引，如果小于0则没有过滤到任何字符</returns>
        public override int Calculate(string[][] letters, string source, string filter)
        {
            // 首先要保证过滤字符长度<=源字符长度
            bool valid = source.Length >= filter.Length;
            // Since each position yields exactly one character, a filter longer than source can
            // never be spelled.
            if (!valid)
            {
                return -1;
            }

            // 根据解析列表扩展为模式因子
            string[][] factors = Generate(letters, source);
            if (null == factors || factors.Length == 0)
            {
                throw new Exception("初始化填充因子列表出错");
            }

            // 创建因子主游标数组，初始化为 首因子指针
            int[] indexs = new int[factors.Length];
            int i = 0;
            for (; i < factors.Length; i++)
            {
                // indexs is shared by every Combinate call in this search, and each failed sweep
                // leaves the later positions at 0.
                indexs[i] = 0;
            }

            int begin = -1;
            int end = -1;
            for (int x = 0; x < factors.Length; x++)
            {
                for (int y = 0; y < factors[x].Length; y++)
                {
                    if (factors[x][y][0] == filter[0])
                    {
                        // 剩余字符小于过滤字符则返回 -1
                        bool z = source.Length - x >= filter.Length;
                        // Later starts leave even fewer positions, so failing here ends the whole
                        // search.
                        if (!z)
                        {
                            return -1;
                        }
                        indexs[x] = y;
                        // 起始位置
                        begin = x;
                        // 最大结束位置
                        end = begin + filter.Length > factors.Length ? factors.Length - 1 : begin + filter.Length - 1;

                        // 搜索匹配的因子组合
                        int w = Combinate(factors, indexs, begin, end, filter);
                        // Example: fragments [{a, c}, {Q}, {e}] and filter "cQ": start 0 with
                        // index 1 gives end 1, "c" then "Q" match, and 0 is returned.
                        if (w > -1)
                        {
                            return w;
                        }
                    }
                }
            }

            return -1;
        }
    }

    #endregion
}
