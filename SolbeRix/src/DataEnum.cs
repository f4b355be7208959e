namespace SolbeRix
{
    /// <summary>
    /// 属性变更类型
    /// </summary>
    public enum DataProperty
    {
        /// <summary>
        /// Values follow declaration order and tell OnChanged which collection was replaced.
        /// </summary>
        None = 0,
        /// <summary>
        /// 邮箱账户集合
        /// </summary>
        邮箱集合,
        /// <summary>
        /// 页签集合
        /// </summary>
        页签集合,
        /// <summary>
        /// 简历集合
        /// </summary>
        简历集合,
        /// <summary>
        /// 邮件集合
        /// </summary>
        邮件集合,
        /// <summary>
        /// 树节点集合
        /// </summary>
        树节点集合,
        /// <summary>
        /// 面试集合
        /// </summary>
        面试集合
    }

    /// <summary>
    /// 新建邮件 - After MessageCreated
    /// </summary>
    public enum MailType
    {
        None,
        /// <summary>
        /// 发送通知
        /// </summary>
        发送通知,
        /// <summary>
        /// 发送面试安排
        /// </summary>
        发送面试安排,
        /// <summary>
        /// 转发简历
        /// </summary>
        转发简历,
        /// <summary>
        /// 新建邮件
        /// </summary>
        新建邮件
    }


}
