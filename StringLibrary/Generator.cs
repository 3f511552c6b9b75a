/*
 * Maps a policy number to a matching strategy: 1, 2 and 3 select FirstRegular, PortiRegular and
 * RangeRegular, and any other value falls back to the base Regular, which matches source
 * characters only.
 */
namespace StringLibrary
{
    /// <summary>
    /// 模式因子工厂
    /// </summary>
    static class RegularFactory
    {
        /// <summary>
        /// 创建模式因子
        /// </summary>
        /// <param name="policy">
        /// 1  first  激进
        /// 2  porti  全面
        /// 3  range  保守
        /// </param>
        /// <returns>返回模式因子实例</returns>
        public static IRegular Create(int policy)
        {
            // The switch only replaces this default instance, so the method never returns null.
            IRegular result = new Regular();
            switch(policy)
            {
                case (int)RegularType.FIRST:
                    result = new FirstRegular();
                    break;
                case (int)RegularType.PORTI:
                    result = new PortiRegular();
                    break;
                case (int)RegularType.RANGE:
                    result = new RangeRegular();
                    break;
            }
            return result;
        }
    }
}
