/*
 * Value type holding one source character and the readings found for it, produced by
 * LetterParser.GetLetterArrayW and read by FactorBuilder.GetFactorArrayW. Equality compares the
 * character and then the reading arrays element by element. The hash uses the character only,
 * which stays consistent with Equals because equal letters always share their character.
 */
using System;
using System.Text;

namespace StringLibrary
{
    #region 字母解析 Letter

    /// <summary>
    /// 字母
    /// </summary>
    struct Letter
    {
        private char m_content;

        /// <summary>
        /// 字符
        /// </summary>
        public char Content
        {
            get { return m_content; }
            set { m_content = value; }
        }
        private string[] m_pinyins;

        /// <summary>
        /// 拼音
        /// </summary>
        public string[] Pinyins
        {
            get { return m_pinyins; }
            set { m_pinyins = value; }
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="content">字母</param>
        public Letter(char content, int capacity)
        {
            m_content = content;
            // A negative capacity is treated as zero. The array starts filled with null strings
            // until readings are assigned or the whole array is replaced through Pinyins.
            m_pinyins = new string[capacity < 0 ? 0 : capacity];
        }
        
        /// <summary>
        /// ==比较
        /// </summary>
        /// <param name="a">字母A</param>
        /// <param name="b">字母B</param>
        /// <returns>两个字母相等返回true，否则返回false</returns>
        public static bool operator ==(Letter a, Letter b)
        {
            // Both operators defer to Equals, so letters compare by value.
            return a.Equals(b);
        }

        /// <summary>
        /// !=比较
        /// </summary>
        /// <param name="a">字母A</param>
        /// <param name="b">字母B</param>
        /// <returns>两个字母不相等返回true，否则返回false</returns>
        public static bool operator !=(Letter a, Letter b)
        {
            return !a.Equals(b);
        }

        /// <summary>
        /// 对象比较
        /// </summary>
        /// <param name="obj">待比较对象</param>
        /// <returns>对象中的字母和拼音列表全部相同，则返回true，否则返回false</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (null == obj)
            {
                return false;
            }
            if (this.GetType() != obj.GetType())
            {
                return false;
            }
            Letter t = (Letter)obj;
            if (this.Content != t.Content)
            {
                return false;
            }
            // Two null reading arrays count as equal, and a null array against a non-null one as
            // unequal; past this check both are non-null.
            if (null == this.Pinyins || null == t.Pinyins)
            {
                return null == this.Pinyins && null == t.Pinyins;
            }
            if (this.Pinyins.Length != t.Pinyins.Length)
            {
                return false;
            }
            // Readings are compared in order, so the same readings in a different order make the
            // letters unequal.
            for (int i = 0; i < this.Pinyins.Length; i++)
            {
                if (this.Pinyins[i] != t.Pinyins[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 计算哈希值
        /// </summary>
        /// <returns>返回哈希值</returns>
        public override int GetHashCode()
        {
            return m_content.GetHashCode();
        }

        /// <summary>
        /// 获取文本形式
        /// </summary>
        /// <returns>返回文本</returns>
        public override string ToString()
        {
            // Builds the character, then the readings in braces when any exist. Example: 'A' with
            // {"ab", "c"} gives "A {ab, c}", and with no readings just "A".
            StringBuilder builder = new StringBuilder(m_content.ToString());
            if (null != m_pinyins && m_pinyins.Length > 0)
            {
                builder.Append(" ");
                builder.Append("{");
                for (int i = 0; i < m_pinyins.Length; i++)
                {
                    builder.Append(m_pinyins[i]);
                    if (i < m_pinyins.Length - 1)
                    {
                        builder.Append(", ");
                    }
                }
                builder.Append("}");
            }
            return builder.ToString();
        }
    }

    #endregion
}
