namespace SolbeRix.Helper
{
    /// <summary>
    /// Records whether an action was started from a menu item or shortcut, or from a control.
    /// </summary>
    public enum CurFrom
    {
        None,
        下拉菜单项OR快捷键,
        控件启动,
    }
}
