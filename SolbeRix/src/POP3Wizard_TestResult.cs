using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 测试帐户设置 of the older account forms: the account test for both its POP3 and SMTP servers.
    /// </summary>
    public class POP3Wizard_TestResult : FrmAccountTest
    {
        public POP3Wizard_TestResult(AccountEntity account, IFrm frm)
            : base(account, 2, frm)
        {
        }
    }
}
