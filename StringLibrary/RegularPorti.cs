/*
 * Strategy that matches the filter against partial spellings: each position offers every prefix of
 * each of its readings, or the source character when it has none, and the base Regular.Calculate
 * searches over these.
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
    class PortiRegular : Regular
    {
        /// <summary>
        /// ctor
        /// </summary>
        public PortiRegular()
        {
        }

        /// <summary>
        /// 生成填充因子
        /// </summary>
        /// <param name="letters">字符拼音列表</param>
        /// <param name="source">源字符</param>
        /// <returns>返回因子数组</returns>
        public override string[][] Generate(string[][] letters, string source)
        {
            // Null or empty input yields null, which Regular.Calculate turns into an exception.
            string[][] factors = null;
            if (letters != null && letters.Length > 0)
            {
                factors = new string[letters.Length][];
                for (int i = 0; i < letters.Length; i++)
                {
                    List<string> factori = new List<string>();
                    if (null != letters[i] && letters[i].Length > 0)
                    {
                        foreach (var x in letters[i])
                        {
                            // Example: readings {"ab","ac"} give a, ab, ac, with the second a
                            // dropped as a duplicate; Maximize then records 2 for this position.
                            for (int j = 1; j < x.Length + 1; j++)
                            {
                                string y = x.Substring(0, j);
                                if (!factori.Contains(y))
                                {
                                    factori.Add(y);
                                }
                            }
                        }
                    }
                    // The source character is left out when readings exist, so such a position can
                    // match only through its spellings.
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
            }
            return factors;
        }
    }

    #endregion
}
