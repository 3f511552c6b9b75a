using System;
using System.Runtime.InteropServices;

namespace StringLibrary
{
    /// <summary>
    /// 字符过滤接口
    /// </summary>
    public interface IStringSeeker
    {
        /// <summary>
        /// 算法策略<br/>
        /// 1 first 激进模式<br/>
        /// 2 porti 全面模式<br/>
        /// 3 range 保守模式
        /// </summary>
        int Policy { get; set; }

        /// <summary>
        /// 大小写敏感<br/>
        /// true 忽略<br/>
        /// false 敏感
        /// </summary>
        bool Ignore { get; set; }

        /// <summary>
        /// 多策略运算<br/>
        /// true 开启<br/>
        /// false 关闭
        /// </summary>
        bool Iterate { get; set; }

        /// <summary>
        /// 源字符预处理
        /// </summary>
        /// <param name="source">源字符</param>
        /// <returns>无返回值</returns>
        void Prepare(string source);

        /// <summary>
        /// 计算过滤字符索引
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>如果匹配，返回位置，否则返回-1</returns>
        int Calculate(string source, string filter);
    }

    /// <summary>
    /// 字符过滤
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class StringSeeker : IStringSeeker
    {
        /// <summary>
        /// ctor
        /// </summary>
        public StringSeeker()
        {
            // COM clients see only IStringSeeker, as the class declares ClassInterfaceType.None.
            // Defaults: first-letter strategy, case ignored, a single strategy per call.
            m_parser = new LetterParser();
            m_policy = (int)RegularType.FIRST;
            m_ignore = true;
            m_iterate = false;
        }

        /// <summary>
        /// 算法策略
        /// </summary>
        public int Policy 
        {
            get { return m_policy; }
            // Values outside 1 to 3 are ignored and the previous policy stays.
            set { m_policy = value > 0 && value < 4 ? value : m_policy; }
        }

        /// <summary>
        /// 大小写敏感
        /// </summary>
        public bool Ignore
        {
            get { return m_ignore; }
            set { m_ignore = value; }
        }

        /// <summary>
        /// 多策略运算 
        /// </summary>
        public bool Iterate
        {
            get { return m_iterate; }
            set { m_iterate = value; }
        }

        /// <summary>
        /// 预处理
        /// </summary>
        /// <param name="source">源字符</param>
        /// <returns>无返回值</returns>
        public void Prepare(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                // Only fills the shared reading cache; the result is discarded.
                m_parser.GetLetterArrayA(source);
            }
        }

        /// <summary>
        /// 计算过滤字符索引
        /// </summary>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>如果匹配，返回位置，否则返回-1</returns>
        public int Calculate(string source, string filter)
        {
            return Executive(source, filter, m_parser, m_policy, m_ignore, m_iterate);
        }

        private int Executive(string source, string filter, LetterParser parser, int policy, bool ignore, bool iterate)
        {
            if (string.IsNullOrEmpty(source))
            {
                return -1;
            }
            // Checked after source, so an empty source gives -1 even for an empty filter, while
            // any other source matches an empty filter at 0.
            if (string.IsNullOrEmpty(filter))
            {
                return 0;
            }

            if (ignore)
            {
                // Uppercasing also lines the filter up with the readings, which the converter
                // supplies in uppercase.
                source = source.ToUpperInvariant();
                filter = filter.ToUpperInvariant();
            }
            // A plain substring hit wins before any pinyin work; this overload compares with the
            // current culture.
            int i = source.IndexOf(filter);
            if (i >= 0)
            {
                return i;
            }

            // 得到字符拼音
            string[][] array = parser.GetLetterArrayA(source);
            if (null == array || array.Length == 0)
            {
                throw new Exception("无法解析字符拼音列表");
            }
            

            // 通过解析字符集，填充因子数组，由多个因子字符串加一个原字符构成
            int j = policy;
            // Starts at the chosen policy: without Iterate only that strategy runs; with it each
            // higher one up to 3 is tried in turn and the first non-negative result wins. Policy 2
            // with Iterate runs PortiRegular, then RangeRegular.
            while(j < 4)
            {
                IRegular regular = RegularFactory.Create(j);
                if (null != regular)
                {
                    i = regular.Calculate(array, source, filter);
                    if (!iterate)
                    {
                        return i;
                    }
                    j ++;
                    if (i > -1)
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        private int m_policy;

        private bool m_ignore;

        private bool m_iterate;

        private LetterParser m_parser;
    }
}
