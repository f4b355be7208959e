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
        ExportInterview,

        // Names the callers use; each equals the member it means.
        导出简历 = ExportResume,
        简历 = ExportResume,
        导出面试安排 = ExportInterview,
        面试记录 = ExportInterview,
        Interview = ExportInterview
    }
}
