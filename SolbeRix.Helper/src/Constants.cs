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
        统计视图,

        // Names the callers use; each equals the member it means.
        Grid = 简历管理,
        简历视图 = 简历管理,
        VIEW = 简历管理,
        View = 日程安排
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
        删除,

        // Names the callers use; each equals the member it means.
        New = 新增,
        Edit = 修改,
        EDIT = 修改,
        Update = 修改,
        Delete = 删除,
        CreateWithDefaultValue = 4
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
        导入到,

        // Names the callers use; each equals the member it means.
        Transfer = 转移至,
        简历转移 = 转移至,
        Import = 导入到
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
        简历列表筛选,

        // Names the callers use (the résumé list and job tree send, the main window's
        // ShowPopupMenuBy reads); each equals the member it means.
        简历列表右键 = 简历列表,
        Resume = 简历列表,
        页签头右键 = 页签管理,
        Tab = 页签管理,
        职位列表右键 = 职位管理,
        职位分类 = 职位管理,
        列头右键 = 5,
        GridColumn = 列头右键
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
        已删除简历,

        /// <summary>
        /// The name the résumé list uses for the deleted-résumé bin.
        /// </summary>
        DeleteItemsFolder = 已删除简历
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
        MainTool,

        // Further sources the callers name. 简历打包箱 (the selected résumés) is what the notice
        // buttons and the résumé pane send from; only a new mail (Manual) starts with no résumés.
        简历打包箱 = 3,
        Manual = 4,
        NotifyEmail = 简历打包箱,
        CommunicationList = 简历打包箱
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
        阶段标签,

        // Names the callers use (the résumé list asks for Mini and Normal images, CommUtil.GetImages
        // reads Resume and Phase); each equals the member it means.
        Resume = 简历标签,
        Mini = 简历标签,
        Phase = 阶段标签,
        Normal = 阶段标签
    }

    /// <summary>
    /// 通讯记录操作记录的类型
    /// </summary>
    public enum RecordType
    {
        None,
        短信,
        邮件,

        /// <summary>
        /// The name the SMS form uses for its records (NotifyType 1 is shown as 短信).
        /// </summary>
        MessageRecord = 短信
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
        Text,

        // Names the callers use; each equals the member it means.
        Excel = Xls,
        PDF = Pdf,
        HTML = Html,
        Image = 5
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
        StatisticsView,

        // Names the callers use; each equals the member it means.
        无 = None,
        单选 = ResumeSelection,
        LeftButton = ResumeSelection,
        Default = ResumeUnSelection,
        选择了文件夹 = ResumeUnSelection,
        切换视图 = ResumeUnSelection,
        Mail = InterViewUnSelection
    }
    #endregion

    #region 信息框类型
    public enum MessageType
    { 
        None,
        提示,
        选择,
        文件打开,

        /// <summary>
        /// The name FrmExportData uses when it asks whether to open the file written.
        /// </summary>
        询问信息 = 文件打开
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
        SMTPServer,

        // Names the account forms test; each equals the member LumisoftHelper.TestCallback sets
        // from the test method's name (TestPOP3, TestSMTP, TestPOP3Server, TestSMTPServer).
        POP3Test = POP3,
        SMTPTest = SMTP,
        Server = POP3Server,
        SMTPWizard = SMTPServer,
        Account = 6
    }
    #endregion
}
