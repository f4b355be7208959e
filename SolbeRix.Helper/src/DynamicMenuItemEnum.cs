namespace SolbeRix.Helper
{
    /// <summary>
    /// Actions requested on a dynamic menu item: hide, show, add, rename or remove.
    /// </summary>
    public enum DynamicMenuItemEnum
    {
        None,

        HideDynamicMenuItem,

        ShowDynamicMenuItem,

        Add,

        Rename,

        Remove,

        // Names the callers use: the job tree sends 可删除 (deleted-résumé bin) and 不可删除 (other
        // folders), the main window's LoadDynamicMenu hides on 工具 and shows on 我和谁在简历库匹配.
        工具 = HideDynamicMenuItem,
        可删除 = HideDynamicMenuItem,
        我和谁在简历库匹配 = ShowDynamicMenuItem,
        不可删除 = ShowDynamicMenuItem
    }
}
