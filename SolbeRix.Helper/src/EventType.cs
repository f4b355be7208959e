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
        OnCompleteUpdateInterView,

        // Names the callers use; each equals the member it means, the others are further events
        // the main window's FireEvent handles.
        onSelectionChanged = OnSelectedResumeChanged,
        MessageControlRefresh = OnSendSMSCompleted,
        面试日程 = 6,
        个性化设置 = 7,
        关于 = 8,
        设置 = 9,
        打开日程表 = 10,
        打开日程表_通过导出面试安排表 = 11
    }
}
