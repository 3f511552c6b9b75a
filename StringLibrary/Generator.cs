namespace StringLibrary
{
    /// <summary>
    /// 模式因子工厂
    /// </summary>
    static class ReguarFactory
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
        public static IReguar Create(int policy)
        {
            // Policies other than 1, 2 and 3 keep this base instance, whose only factor per
            // position is the source character; the factory never returns null.
            IReguar result = new Reguar();
            switch(policy)
            {
                case (int)ReguarType.FIRST:
                    result = new FirstReguar();
                    break;
                case (int)ReguarType.PORTI:
                    result = new PortiReguar();
                    break;
                case (int)ReguarType.RANGE:
                    result = new RangeReguar();
                    break;
            }
            return result;
        }
    }
}
