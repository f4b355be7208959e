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

        /// <summary>
        /// The name the main window uses for a new appointment from its menu.
        /// </summary>
        InnerNew = 下拉菜单项OR快捷键
    }
}
