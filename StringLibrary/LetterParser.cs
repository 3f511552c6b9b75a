/*
 * Turns a string into per-character reading lists, one entry per char. Characters that pass
 * CharEx.IsChinese are looked up in the shared LetterCacher. On a miss, their readings are fetched
 * from the PinYinConverter ChineseChar class, reduced and stored for later calls. GetLetterArrayA
 * returns plain string arrays and GetLetterArrayW the same data as Letter values. Null or empty
 * input gives null.
 */
using System;
using System.Collections.Generic;

namespace StringLibrary
{
    #region 字符解析 LetterParser

    /// <summary>
    /// 字符解析器
    /// </summary>
    class LetterParser
    {
        /// <summary>
        /// ctor
        /// </summary>
        public LetterParser()
        {
        }

        /// <summary>
        /// 字符拼音解析
        /// </summary>
        /// <param name="source">字符串</param>
        /// <returns>返回字符的拼音数组</returns>
        public string[][] GetLetterArrayA(string source)
        {
            string[][] array = null;
            if (!string.IsNullOrEmpty(source))
            {
                array = new string[source.Length][];
                for (int i = 0; i < source.Length; i++)
                {
                    // Non-Chinese characters keep an empty array, which later factor generation
                    // treats as having no readings.
                    array[i] = new string[0];
                    if (source[i].IsChinese())
                    {
                        // Check, add and read stay under one lock because Dictionary.Add throws on
                        // a duplicate key; the lock object is shared by all parser instances.
                        lock (m_object)
                        {
                            if (!LetterCacher.Instance.Phonetics.ContainsKey(source[i]))
                            {
                                Microsoft.International.Converters.PinYinConverter.ChineseChar ch = new Microsoft.International.Converters.PinYinConverter.ChineseChar(source[i]);
                                // Nothing is stored for a character whose converter result has no
                                // readings.
                                if (null != ch.Pinyins && ch.Pinyins.Count > 0)
                                {
                                    List<string> pinyins = new List<string>();
                                    for (int j = 0; j < ch.PinyinCount; j++)
                                    {
                                        // Drops the last character of each reading and removes the
                                        // duplicates this creates, reading only the first
                                        // PinyinCount entries. Example: readings "AB1" and "AB4"
                                        // both become "AB" and are stored once.
                                        string pinyin = ch.Pinyins[j].Substring(0, ch.Pinyins[j].Length - 1);
                                        if (!pinyins.Contains(pinyin))
                                        {
                                            pinyins.Add(pinyin);
                                        }
                                    }
                                    // The cached array is shared: every later lookup for this
                                    // character returns the same instance, so changing its
                                    // elements would change the readings every later call sees.
                                    LetterCacher.Instance.Phonetics.Add(source[i], pinyins.ToArray());
                                }
                            }

                            array[i] = LetterCacher.Instance.Phonetics[source[i]];
                        }
                    }
                }
            }
            return array;
        }

        /// <summary>
        /// 字符拼音解析
        /// </summary>
        /// <param name="source">字符串</param>
        /// <returns>返回字符的拼音结构</returns>
        public Letter[] GetLetterArrayW(string source)
        {
            Letter[] array = null;
            if (!string.IsNullOrEmpty(source))
            {
                array = new Letter[source.Length];
                for (int i = 0; i < source.Length; i++)
                {
                    // Each Letter starts with a zero-length reading array, so non-Chinese
                    // characters end with no readings rather than null.
                    array[i] = new Letter(source[i], 0);
                    if (source[i].IsChinese())
                    {
                        lock (m_object)
                        {
                            if (!LetterCacher.Instance.Phonetics.ContainsKey(source[i]))
                            {
                                Microsoft.International.Converters.PinYinConverter.ChineseChar ch = new Microsoft.International.Converters.PinYinConverter.ChineseChar(source[i]);
                                if (null != ch.Pinyins && ch.Pinyins.Count > 0)
                                {
                                    List<string> pinyins = new List<string>();
                                    for (int j = 0; j < ch.PinyinCount; j++)
                                    {
                                        string pinyin = ch.Pinyins[j].Substring(0, ch.Pinyins[j].Length - 1);
                                        if (!pinyins.Contains(pinyin))
                                        {
                                            pinyins.Add(pinyin);
                                        }
                                    }
                                    LetterCacher.Instance.Phonetics.Add(source[i], pinyins.ToArray());
                                }
                            }

                            // Letter is a struct, so assigning through array[i] changes the stored
                            // element rather than a copy.
                            array[i].Pinyins = LetterCacher.Instance.Phonetics[source[i]];
                        }
                    }
                }
            }
            return array;
        }

        private static readonly object m_object = new object();
    }

    #endregion
}
