/*
 * Runs the account's server tests through LumisoftHelper and shows each result on its own label.
 * testType picks the tests: anything but 1 starts POP3 and anything but 0 starts SMTP. Results
 * come back through OnTestCompleted and are marshalled onto the UI thread. Closing the form sets
 * the helper's IsCancel flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 测试邮箱帐户: connects to the account's server and logs in, POP3 for a résumé mailbox (type 0),
    /// SMTP with a test mail to itself for a sending mailbox (type 1), both for type 2, and shows
    /// the outcome of each.
    /// </summary>
    public partial class FrmAccountTest : XtraForm, IControl
    {
        private AccountEntity account;
        private int testType;
        private LumisoftHelper bHelper;

        public FrmAccountTest(AccountEntity account, int type, IFrm frm)
        {
            InitializeComponent();
            this.account = account;
            testType = type;
            FrmParent = frm;
        }

        public IFrm FrmParent { get; set; }

        private void FrmAccountTest_Load(object sender, EventArgs e)
        {
            lbAccount.Text = account.DisplayName;
            bHelper = new LumisoftHelper(FrmParent);
            // The handler is attached before either test starts, so a result that arrives quickly
            // is still delivered.
            bHelper.OnTestCompleted += new EventHandler<TestResult>(bHelper_OnTestCompleted);
            // Types other than 1 start the POP3 test, and types other than 0 start the SMTP test.
            // Type 0 therefore runs only POP3, type 1 only SMTP, and any other value both.
            if (testType != 1)
            {
                lbPOP3.Text = "接收服务器(POP3): 正在测试...";
                bHelper.BeginTestPOP3(account);
            }
            if (testType != 0)
            {
                lbSMTP.Text = "发送服务器(SMTP): 正在测试...";
                bHelper.BeginTestSMTP(account);
            }
        }

        /// <summary>
        /// A result that arrives after the form is closed or before its handle exists is dropped
        /// instead of being invoked. BeginInvoke queues ShowResult onto the UI thread without
        /// blocking the worker.
        /// </summary>
        private void bHelper_OnTestCompleted(object sender, TestResult e)
        {
            // Raised on a worker thread.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new EventHandler<TestResult>(ShowResult), sender, e);
        }

        private void ShowResult(object sender, TestResult e)
        {
            string text;
            // Result means login succeeded. Otherwise ServerResult tells a failed login after a
            // successful connection apart from a failed connection, and e.Type picks which label
            // is updated.
            if (e.Result)
                text = "成功";
            else if (e.ServerResult)
                text = "服务器连接成功, 登录失败 " + e.Message;
            else
                text = "无法连接服务器 " + e.Message;
            if (e.Type == TestType.POP3)
                lbPOP3.Text = "接收服务器(POP3): " + text;
            else
                lbSMTP.Text = "发送服务器(SMTP): " + text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // bHelper is null if the form closes before Load has run, hence the check.
            if (bHelper != null)
                bHelper.IsCancel = true;
            base.OnFormClosed(e);
        }
    }
}
