namespace SolbeRix.uc
{
    /// <summary>
    /// 日程类型
    /// </summary>
    public enum atpType
    {
        /// <summary>
        /// The explicit values 1 and 2 fix the numbers of each schedule type.
        /// </summary>
        None = 0,
        /// <summary>
        /// 安排面试
        /// </summary>
        安排面试 = 1,
        /// <summary>
        /// 普通日程
        /// </summary>
        普通日程 = 2
    }
}
