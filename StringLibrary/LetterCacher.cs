/*
 * Process-wide cache from a character to its list of readings, reached through the static
 * Instance. LetterParser fills it and does all its reads and writes under its own lock. Phonetics
 * exposes the dictionary itself, so any caller can change it.
 */
using System.Collections.Generic;

namespace StringLibrary
{
    /// <summary>
    /// 字符缓存
    /// </summary>
    class LetterCacher
    {
        private LetterCacher()
        {
            m_phonetics = new Dictionary<char, string[]>(m_capacity);
        }

        private Dictionary<char, string[]> m_phonetics;

        /// <summary>
        /// 拼音列表
        /// </summary>
        public Dictionary<char, string[]> Phonetics
        {
            get { return m_phonetics; }
        }
        

        /// <summary>
        /// 实例
        /// </summary>
        public static LetterCacher Instance
        {
            get { return m_instance; }
        }
        private static readonly LetterCacher m_instance = new LetterCacher();

        private static readonly int m_capacity = 4096;
    }
}
