namespace SolbeRix.Helper
{
    /// <summary>
    /// Kind of column layout: switchable, default horizontal or default vertical.
    /// </summary>
    public enum ColumnType
    {
        None,
        切换列,
        默认横向列,
        默认纵向列,

        // Names the résumé list uses; each equals the member it means.
        Horizontal = 默认横向列,
        Vertical = 默认纵向列
    }
}
