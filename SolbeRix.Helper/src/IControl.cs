/*
 * Gives a control a readable and writable reference to an IFrm.
 */
namespace SolbeRix.Helper
{
    public interface IControl
    {
        IFrm FrmParent { get; set; }
    }
}
