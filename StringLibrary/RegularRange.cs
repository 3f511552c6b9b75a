using System;
using System.Collections.Generic;
using System.Linq;

namespace StringLibrary
{
    #region 模式因子 Generator

    /// <summary>
    /// 模式因子
    /// </summary>
    class RangeRegular : Regular
    {
        /// <summary>
        /// ctor
        /// </summary>
        public RangeRegular()
        {
        }

        /// <summary>
        /// 生成填充因子
        /// </summary>
        /// <param name="letters">字符解析列表</param>
        /// <param name="source">源字符</param>
        /// <returns>返回因子数组</returns>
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
                        // Every prefix of every reading, e.g. "zhong" gives z, zh, zho, zhon,
                        // zhong.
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
                {
                    // Unlike PortiRegular, the source character is always added, so it can match at
                    // a position even when readings exist.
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
    }

    #endregion
}
