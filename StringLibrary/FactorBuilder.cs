/*
 * Expands per-character reading lists into candidate fragments for matching, under FactorType
 * flags. SIMPLESS adds the first letter of each reading, SPELLING adds every prefix of each
 * reading, and ORIGINAL adds the source character itself. The string form takes
 * LetterParser.GetLetterArrayA output plus the source text. The Letter form takes GetLetterArrayW
 * output and tags each fragment with the flag that produced it. Each position's list keeps
 * first-seen order and drops duplicates.
 */
using System;
using System.Collections.Generic;

namespace StringLibrary
{
    #region 填充因子构建 FactorBuilder
    /// <summary>
    /// 填充因子构建器
    /// </summary>
    class FactorBuilder
    {
        /// <summary>
        /// ctor
        /// </summary>
        public FactorBuilder()
        {
        }

        /// <summary>
        /// 获取填充因子列表
        /// </summary>
        /// <param name="letters">字符解析数组</param>
        /// <param name="source">源字符串</param>
        /// <param name="flags">填充类型</param>
        /// <returns>返回每个字符的填充因子数组</returns>
        public string[][] GetFactorArrayA(string[][] letters, string source, FactorType flags)
        {
            // Returns null for a null or empty list; otherwise one entry per letters element,
            // read against source at the same index, so source must be at least as long.
            string[][] factors = null;
            if (letters != null && letters.Length > 0)
            {
                factors = new string[letters.Length][];
                for (int i = 0; i < letters.Length; i++)
                {
                    List<string> temp = new List<string>();
                    if (null != letters[i] && letters[i].Length > 0)
                    {
                        // The SIMPLESS pass runs before SPELLING, so first letters lead the list.
                        // Example: readings {"ab","cd"} with both flags give a, c, ab, cd, because
                        // the one-letter prefixes a and c are already present.
                        if (0 != (flags & FactorType.SIMPLESS))
                        {
                            foreach (var x in letters[i])
                            {
                                string y = x[0].ToString();
                                if (!temp.Contains(y))
                                {
                                    temp.Add(y);
                                }
                            }
                        }
                        if (0 != (flags & FactorType.SPELLING))
                        {
                            foreach (var x in letters[i])
                            {
                                // j runs from 1 to the reading's length, so prefixes range from
                                // one letter up to the full reading.
                                for (int j = 1; j < x.Length + 1; j++)
                                {
                                    string y = x.Substring(0, j);
                                    if (!temp.Contains(y))
                                    {
                                        temp.Add(y);
                                    }
                                }
                            }
                        }
                    }
                    // The source character is added when ORIGINAL is set or when nothing else was
                    // produced, so every position ends with at least one fragment. This covers
                    // characters without readings and flag sets that select neither other pass.
                    if (0 != (flags & FactorType.ORIGINAL) || temp.Count == 0)
                    {
                        string x = source[i].ToString();
                        if (!temp.Contains(x))
                        {
                            temp.Add(x);
                        }
                    }
                    factors[i] = temp.ToArray();
                }
            }
            return factors;
        }


        /// <summary>
        /// 获取填充因子列表
        /// </summary>
        /// <param name="letters">字符解析结构</param>
        /// <param name="flags">填充类型</param>
        /// <returns>返回字符的填充因子数组</returns>
        public Factor[][] GetFactorArrayW(Letter[] letters, FactorType flags)
        {
            Factor[][] factors = null;
            if (letters != null && letters.Length > 0)
            {
                factors = new Factor[letters.Length][];
                for (int i = 0; i < letters.Length; i++)
                {
                    List<Factor> temp = new List<Factor>();
                    // Unlike the string form, the character comes from Letter.Content rather than
                    // from a separate source string, so no length rule ties two inputs together.
                    if (null != letters[i].Pinyins && letters[i].Pinyins.Length > 0)
                    {
                        if (0 != (flags & FactorType.SIMPLESS))
                        {
                            foreach (var x in letters[i].Pinyins)
                            {
                                Factor y = new Factor(x[0].ToString(), FactorType.SIMPLESS);
                                // Contains uses Factor.Equals, which includes the type, so a first
                                // letter and the equal one-letter prefix are both kept here,
                                // unlike in GetFactorArrayA.
                                if (!temp.Contains(y))
                                {
                                    temp.Add(y);
                                }
                            }
                        }
                        if (0 != (flags & FactorType.SPELLING))
                        {
                            foreach (var x in letters[i].Pinyins)
                            {
                                for (int j = 1; j < x.Length + 1; j++)
                                {
                                    Factor y = new Factor(x.Substring(0, j), FactorType.SPELLING);
                                    if (!temp.Contains(y))
                                    {
                                        temp.Add(y);
                                    }
                                }
                            }
                        }
                    }
                    // Same fallback as the string form, so an empty flag set still yields the
                    // character itself.
                    if (0 != (flags & FactorType.ORIGINAL) || temp.Count == 0)
                    {
                        Factor x = new Factor(letters[i].Content.ToString(), FactorType.ORIGINAL);
                        if (!temp.Contains(x))
                        {
                            temp.Add(x);
                        }
                    }
                    factors[i] = temp.ToArray();
                }
            }
            return factors;
        }
    }
    #endregion
}
