/*
 * Enumerates four error kinds; None is zero, the default value.
 */
namespace SolbeRix.Helper
{
    public enum ErrorType
    {
        None,

        Error,

        Abored,

        Information
    }
}
