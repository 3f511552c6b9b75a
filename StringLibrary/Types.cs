using System;

namespace StringLibrary
{
    /// <summary>
    /// 填充类型
    /// </summary>
    [Flags]
    enum FactorType
    {
        /// <summary>
        /// Flags may be combined, e.g. SPELLING | SIMPLESS.
        /// </summary>
        ORIGINAL = 0x01,
        SPELLING = 0x02,
        SIMPLESS = 0x04,
    }

    /// <summary>
    /// 模式类型
    /// </summary>
    enum RegularType
    {
        /// <summary>
        /// Must stay 1 to 3 in this order: the Policy setter accepts only 1 to 3 and Executive
        /// walks upward to 3.
        /// </summary>
        FIRST = 1,
        PORTI = 2,
        RANGE = 3,
    }

    /// <summary>
    /// 模式因子
    /// </summary>
    interface IRegular
    {
        /// <summary>
        /// 计算过滤字符索引
        /// </summary>
        /// <param name="letters">字符解析列表</param>
        /// <param name="source">源字符</param>
        /// <param name="filter">匹配字符</param>
        /// <returns>返回过滤字符索引，如果小于0，则没有过滤到任何字符</returns>
        int Calculate(string[][] letters, string source, string filter);
    }
}
