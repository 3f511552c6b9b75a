/*
 * Value type pairing a text fragment with the FactorType that produced it, used as one candidate
 * in the arrays built by FactorBuilder.GetFactorArrayW. Equality covers both fields, so the same
 * text from different passes counts as different. The hash uses the text alone, which stays
 * consistent with Equals because equal factors always have equal text.
 */
using System;

namespace StringLibrary
{
    #region 填充因子 Factor

    /// <summary>
    /// 填充因子
    /// </summary>
    struct Factor
    {
        private string m_text;

        /// <summary>
        /// 拼音
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }
        private FactorType m_type;

        /// <summary>
        /// 填充类型
        /// </summary>
        public FactorType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="text">拼音文本</param>
        /// <param name="type">拼音类型</param>
        /// <returns>无返回值</returns>
        public Factor(string text, FactorType type)
        {
            m_text = text;
            m_type = type;
        }

        /// <summary>
        /// 相等比较
        /// </summary>
        /// <param name="a">字母A</param>
        /// <param name="b">字母B</param>
        /// <returns>两个字母相等返回true，否则返回false</returns>
        public static bool operator ==(Factor a, Factor b)
        {
            // Both operators defer to Equals, so they compare Text and Type by value.
            return a.Equals(b);
        }

        /// <summary>
        /// 不相等比较
        /// </summary>
        /// <param name="a">字母A</param>
        /// <param name="b">字母B</param>
        /// <returns>两个字母不相等返回true，否则返回false</returns>
        public static bool operator !=(Factor a, Factor b)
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
            Factor t = (Factor)obj;
            // Text is compared with string inequality, which checks characters ordinally, so "a"
            // and "A" differ. Example: ("z", SIMPLESS) and ("z", SPELLING) are unequal, so both
            // survive the duplicate checks in FactorBuilder.GetFactorArrayW.
            if (this.Text != t.Text)
            {
                return false;
            }
            if (this.Type != t.Type)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 计算哈希值
        /// </summary>
        /// <returns>返回哈希值</returns>
        public override int GetHashCode()
        {
            return m_text.GetHashCode();
        }

        /// <summary>
        /// 获取文本形式
        /// </summary>
        /// <returns>返回文本</returns>
        public override string ToString()
        {
            // Prints the text and the type name separated by a colon, e.g. a:SIMPLESS.
            return string.Format("{0}:{1}", m_text, m_type);
        }
    }

    #endregion
}
