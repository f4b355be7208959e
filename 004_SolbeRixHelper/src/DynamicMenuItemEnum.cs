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

        Remove
    }
}
