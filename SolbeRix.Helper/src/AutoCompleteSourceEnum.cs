/*
 * Enumerates four auto-complete sources, numbered zero to three in declared order.
 */
namespace SolbeRix.Helper
{
    public enum AutoCompleteSourceEnum
    {
        面试主题,
        面试官,
        面试地点,
        简单搜索
    }
}
