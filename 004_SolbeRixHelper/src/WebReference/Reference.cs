namespace SolbeRix.Helper.WebReference
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void AddCompletedEventHandler(object sender, AddCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void TempUserGetSmsCountCompletedEventHandler(object sender, TempUserGetSmsCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void TempUserMesSendCompletedEventHandler(object sender, TempUserMesSendCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void addErrorCompletedEventHandler(object sender, addErrorCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void checkEmailCompletedEventHandler(object sender, checkEmailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void getBuyLogUrlCompletedEventHandler(object sender, getBuyLogUrlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void getSvrCenterUrlCompletedEventHandler(object sender, getSvrCenterUrlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void getUseLogUrlCompletedEventHandler(object sender, getUseLogUrlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void getUserFeedbackUrlCompletedEventHandler(object sender, getUserFeedbackUrlCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void regUserGetSmsCountCompletedEventHandler(object sender, regUserGetSmsCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void regUserMesSendCompletedEventHandler(object sender, regUserMesSendCompletedEventArgs e);
}
