namespace SolbeRix.Helper
{
    /// <summary>
    /// Names of events passed between views, such as interview scheduling or a change of the
    /// selected résumé.
    /// </summary>
    public enum EventType
    {
        面试安排完毕事件,
        OnSelectedResumeChanged,
        OnSendEmailCompleted,
        OnSendSMSCompleted,
        OnGotoInverview,
        OnCompleteUpdateInterView
    }
}
