namespace SolbeRix.Helper
{
    /// <summary>
    /// 导出模式
    /// </summary>
    public enum ExportMode
    {
        /// <summary>
        /// None means no export has been chosen.
        /// </summary>
        None,
        ExportResume,
        ExportInterview
    }
}
