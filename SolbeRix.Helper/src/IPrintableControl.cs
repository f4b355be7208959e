/*
 * Lets a form start printing through any control implementing PerformPrint.
 */
namespace SolbeRix.Helper
{
    public interface IPrintableControl
    {
        ///<summary>
        /// 正式执行打印过程
        ///</summary>
        void PerformPrint();
    }
}
