using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// A wizard that adds one mail account: the account it fills and the main window it reports to.
    /// </summary>
    public interface IAccountEvent
    {
        AccountEntity AccountInstance { get; set; }

        IFrm FrmParent { get; set; }
    }
}
