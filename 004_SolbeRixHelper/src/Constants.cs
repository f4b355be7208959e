namespace SolbeRix.Helper
{
    #region 视图状态
    /// <summary>
    /// 视图状态
    /// </summary>
    public enum ViewState
    {
        None,
        简历管理,
        日程安排,
        统计视图
    }
    #endregion

    #region 操作类型
    /// <summary>
    /// 操作类型:修改、新增和删除
    /// </summary>
    public enum OperationType
    {
        None,
        修改,
        新增,
        删除
    }
    #endregion

    #region 节点类型
    /// <summary>
    /// 简历编辑
    /// </summary>
    public enum OperatorType 
    {
        None,
        转移至,
        导入到
    }
    #endregion

    #region 菜单类型
    /// <summary>
    /// 简历列表
    /// </summary>
    public enum MenuType
    { 
        None,
        简历列表,
        页签管理,
        职位管理,
        简历列表筛选
    }
    #endregion

    #region 节点类型
    /// <summary>
    /// 节点类型
    /// </summary>
    public enum NodeEnum 
    { 
        /// <summary>
        /// No None member here, so the default value of this enum is 筛选库.
        /// </summary>
        筛选库,
        未归档, 
        分类, 
        职位文件夹,
        已删除简历
    }
    #endregion

    #region 来自于哪儿
    /// <summary>
    /// 来自与登录服务器验证类型
    /// </summary>
    public enum userState
    {
        /// <summary>
        /// Values start at 1 and may be compared with numbers returned by the login server, so keep
        /// them fixed.
        /// </summary>
        申请=1,
        通过=2,
        未通过=3,
        停用=4
    }
    public enum FireSource
    {
        None,
        MainMenu,
        MainTool
    }
    public enum MesType { 
    /// <summary>
    /// Explicit values 0 and 1; keep them fixed if they are stored or sent.
    /// </summary>
    体验用户=0,
    注册用户=1
    }
    /// <summary>
    /// 来自于何处
    /// </summary>
    public enum OpenFrom
    {
        None,
        简历管理,
        日程安排
    }
    /// <summary>
    /// 标记类型
    /// </summary>
    public enum TagType
    { 
        None,
        简历标签,
        阶段标签
    }

    /// <summary>
    /// 通讯记录操作记录的类型
    /// </summary>
    public enum RecordType
    {
        None,
        短信,
        邮件
    }
    #endregion

    #region 打印类型
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum ExportType
    {
        None,
        Pdf,
        Xls,
        Html,
        Text
    }
    #endregion

    #region 按钮类型
    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum MenuButtonType
    {
        None,
        ResumeSelection,
        ResumeUnSelection,
        InterViewSelection,
        InterViewUnSelection,
        StatisticsView
    }
    #endregion

    #region 信息框类型
    public enum MessageType
    { 
        None,
        提示,
        选择,
        文件打开
    }
    #endregion

    #region 单项操作类型
    /// <summary>
    /// Picks which mail protocol or server setting is being tested.
    /// </summary>
    public enum TestType
    {
        None,
        POP3,
        SMTP,
        IMAP,
        POP3Server,
        SMTPServer    
    }
    #endregion
}
