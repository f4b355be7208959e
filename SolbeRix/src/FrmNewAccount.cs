/*
 * Drives a five-page wizard that builds one AccountEntity for a POP3 resume mailbox, checking each
 * page as the user moves forward and copying its fields into that entity. Leaving page one
 * validates the address, rejects duplicates, derives a username, loads a preset for known domains
 * and starts a server test through LumisoftHelper. Pages two and three stay locked until
 * bHelper_OnTestCompleted or the stop link releases them. Leaving page four appends the entity to
 * CommUtil.Data.AccountCollection and raises the completion callback. The last page's buttons
 * record a follow-up task that FormClosing turns into another wizard or a send-account form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    public partial class FrmNewAccount : DevExpress.XtraEditors.XtraForm, IControl, IAccountEvent
    {
        /// <summary>
        /// 邮箱添加完成时触发的事件
        /// </summary>
        private event EventHandler _OnCompleteAddEmail;
        /// <summary>
        /// Set only by the two-argument constructor; with the parameterless one it stays null, and
        /// leaving page one or clicking the stop link then dereferences it.
        /// </summary>
        private LumisoftHelper bHelper;
        /// <summary>
        /// Null means no account is in progress; the backward branch from page two resets it so the
        /// next read starts a fresh entity.
        /// </summary>
        private AccountEntity _AccountInstance;

        /// <summary>
        /// Created lazily on first read so callers never see null; AutoConfig may replace it with a
        /// preset.
        /// </summary>
        public AccountEntity AccountInstance
        {
            get
            {
                if (_AccountInstance == null)
                {
                    _AccountInstance = new AccountEntity();
                }
               return _AccountInstance;
            }
            set
            {
                _AccountInstance = value;
            }

        }

        public FrmNewAccount()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// The callback is kept so FormClosing can pass it on to any follow-up form.
        /// </summary>
        public FrmNewAccount(IFrm frm, EventHandler OnComleteAddEmail)
            : this()
        {
           
            _OnCompleteAddEmail = OnComleteAddEmail;
            bHelper = new LumisoftHelper(frm);
            bHelper.OnTestCompleted += new EventHandler<TestResult>(bHelper_OnTestCompleted);
        }

        /// <summary>
        /// 所属的父窗体
        /// </summary>
        public IFrm FrmParent { get; set; }

        /// <summary>
        /// On a Server result, success shows the settings now held in AccountInstance; failure
        /// guesses a host by prefixing "pop3." to the address's domain, with port 110.
        /// </summary>
        void bHelper_OnTestCompleted(object sender, TestResult e)
        {
            try
            {
                // Invoke needs a window handle, so without one the result display is skipped.
                if (this.IsHandleCreated)
                {
                    this.Invoke(new Action<TestResult>((result) =>
                    {
                        switch (result.Type)
                        {
                            case TestType.Server://服务器信息
                                lbTestResult.Visible = true;
                                lbTestResult.Text = result.ServerResult?"自动搜索成功！您可以直接点击“下一步”继续。" : "没有找到配置的服务器信息，请手动进行设置";
                                lbTestResult.Appearance.Image = result.ServerResult ? Properties.Resources.对 : Properties.Resources.shanchu;
                                if (result.ServerResult)
                                {
                                    tbPopAddress.Text =  AccountInstance.POP3Address;
                                    tbPort.Text = AccountInstance.POP3Port.ToString();
                                    chxSSL.Checked = AccountInstance.IsPOP3UsingSSL;
                                    chxAuthentication.Checked = AccountInstance.IsAuthentication;
                                }
                                else
                                {
                                    // Takes the text after the first '@'; with no '@', IndexOf
                                    // gives -1 and the whole text follows "pop3.". For user@domain
                                    // this gives pop3.domain.
                                    tbPopAddress.Text = "pop3." + tbMailAddress.Text.Substring(tbMailAddress.Text.IndexOf("@") + 1);
                                    tbPort.Text = "110";
                                }
                                break;
                            // Account results change nothing on this form.
                            case TestType.Account://账户信息
                               
                                break;
                        }
                    }), e);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            // These lines sit outside the try, so they run even when the handle is missing or the
            // update throws, on the form's thread when the form has a handle. They undo the lock
            // set when page one is left, so the user is never stuck on pages two or three.
            Action unlock = () =>
            {
                linkSerch.Visible = picSerch.Visible = false;
                wizPage_Two.AllowNext =wizPage_Two.AllowBack= wizPage_Three.AllowNext = wizPage_Three.AllowBack = btnTest.Enabled = true;
                ConfigRaiseContorl(true);
            };
            if (this.InvokeRequired)
            {
                this.Invoke(unlock);
            }
            else
            {
                unlock();
            }
        }

        /// <summary>
        /// Uses the same after-'@' rule to find the domain. A known domain replaces the instance
        /// with the preset's clone, dropping the DisplayName set just before; page four sets it
        /// again.
        /// </summary>
        private void AutoConfig()
        {
            string domain = tbMailAddress.Text.Substring(tbMailAddress.Text.IndexOf("@") + 1);
            if (CommUtil.FrequentlyUsedAccountConfig.ContainsKey(domain)) //常用邮箱配置直接载入
            {
                AccountInstance = CommUtil.FrequentlyUsedAccountConfig[domain].Clone() as AccountEntity;  
                AccountInstance.IsEnable = true;
                AccountInstance.IsMarkDelete = false;
            }
            // Month without padding, then day, hour, minute, second: 5 March 14:07:09 gives
            // 305140709. The largest value, 1231235959, still fits in an int.
            AccountInstance.AccountId = Convert.ToInt32(DateTime.Now.ToString("MddHHmmss"));
        }

        /// <summary>
        /// 判断是否合法
        /// </summary>
        /// <returns></returns>
        private bool Valid()
        {
            // Checks the trimmed username first; the password is checked only if the username
            // passes, so just one message appears per attempt.
            if (!CommUtil.IsValidName(tbUserName.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("用户名不可为空!");
                return EditFocus(tbUserName);
            }
            if (!CommUtil.IsValidName(tbPassword.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("密码不可为空!");
                return EditFocus(tbPassword);
            }
            return true;
        }

        /// <summary>
        /// 编辑框获取焦点并选中文本
        /// </summary>
        /// <param name="tbEidt">编辑框</param>
        /// <returns></returns>
        private bool EditFocus(DevExpress.XtraEditors.TextEdit tbEidt)
        {
            // Always returns false so a failed check can return this call directly.
            tbEidt.Focus();
            tbEidt.SelectAll();
            return false;
        }

        /// <summary>
        /// 判断此邮箱是否已经存在
        /// </summary>
        /// <returns></returns>
        private bool ExistEmail()
        {
            // A match needs the untrimmed text equal to an existing DisplayName and that account
            // to be of the Email type; the warning is shown here, so callers only move focus.
            foreach (AccountEntity account in CommUtil.Data.AccountCollection)
            {
                if (account.DisplayName == tbMailAddress.Text && account.EmailType == (int)AccountType.Email)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("该邮箱已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据填写的邮箱获取用户名称
        /// </summary>
        /// <param name="emailAddress"></param>
        private void GetInstanceUseName(string emailAddress)
        {
            // Leaves the username box untouched when the address is empty or has no '@'.
            if (!string.IsNullOrEmpty(emailAddress) && emailAddress.Contains("@"))
            {
                tbUserName.Text = emailAddress.Substring(0, emailAddress.IndexOf("@"));
            }
        }

        /// <summary>
        /// 设置连接服务器可编辑性
        /// </summary>
        /// <param name="isEnable"></param>
        private void ConfigRaiseContorl(bool isEnable)
        {
            // Disabled together when page one is left and re-enabled by test completion or the
            // stop link.
            tbPopAddress.Enabled = tbPort.Enabled = chxSSL.Enabled = chxAuthentication.Enabled = isEnable;
        }

        /// <summary>
        /// Setting e.Page back to the page being left keeps the wizard on it. Each forward branch
        /// copies only its own page's fields into AccountInstance.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.PrevPage == wizPage_One && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (!CommUtil.IsValidEmail(tbMailAddress.Text.Trim()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("电子邮件地址格式不正确!");
                    tbMailAddress.Focus();
                    e.Page = wizPage_One;
                    return;
                }
                if (ExistEmail())
                {
                    tbMailAddress.Focus();
                    e.Page = wizPage_One;
                    return;
                }
                GetInstanceUseName(tbMailAddress.Text.Trim());
                // Navigation out of page two stays blocked until the test result arrives or the
                // user stops the search.
                wizPage_Two.AllowNext = wizPage_Two.AllowBack = false;
                AccountInstance.DisplayName = tbMailAddress.Text.Trim();
                AutoConfig();
                // AutoConfig must run first so the test receives the preset and the new AccountId.
                bHelper.BeginTestPOP3Server(AccountInstance);
                ConfigRaiseContorl(false);
            }
            else if (e.PrevPage == wizPage_Two && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                int port;
                // The page stays on two while the port box holds no number.
                if (!int.TryParse(tbPort.Text, out port))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("端口不正确!");
                    tbPort.Focus();
                    e.Page = wizPage_Two;
                    return;
                }
                AccountInstance.POP3Address = tbPopAddress.Text;
                AccountInstance.POP3Port = port;
                AccountInstance.IsPOP3UsingSSL = chxSSL.Checked;
                AccountInstance.IsAuthentication = chxAuthentication.Checked;
            }
            else if (e.PrevPage == wizPage_Three && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (!Valid())
                {
                    e.Page = wizPage_Three;
                    return;
                }
                tbPopAddress.Focus();
                AccountInstance.Username = tbUserName.Text.Trim();
                AccountInstance.Password = tbPassword.Text.Trim();
            }
            else if (e.PrevPage == wizPage_Four && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                tbUserName.Focus();
                // A checked "keep a copy" box stores IsMarkDelete as false.
                AccountInstance.IsMarkDelete = !chxCopy.Checked;//是否删除 邮件信息
                AccountInstance.IsAutoAccept = chxAutoAccept.Checked;//是否自动收件
                AccountInstance.IsSetDeadLine = chxDate.Checked;//收取邮件时间
                // The combo's items are all whole numbers and it starts at 3.
                AccountInstance.IntervalTime = int.Parse(cmbAutoAccept.Text);
                AccountInstance.Deadline = cmbDate.Text;
                AccountInstance.EmailType = (int)AccountType.Email;
                AccountInstance.DisplayName = tbMailAddress.Text;
                // The account begins with an empty UID dictionary.
                AccountInstance.UID = new Dictionary<string, AcceptInfo>();
                // The entity is added before the callback runs, so the handler already finds it in
                // the collection.
                CommUtil.Data.AccountCollection.Add(AccountInstance);

                if (_OnCompleteAddEmail != null)
                {
                    _OnCompleteAddEmail(null, null);
                }
                lbEmailAddress.Text = AccountInstance.DisplayName;
                lbUsername.Text = AccountInstance.Username;
                lbPopAddress.Text = AccountInstance.POP3Address;

                // With back disabled on the end page, this branch cannot run a second time and add
                // the same entity again.
                e.Page.AllowBack = e.Page.AllowCancel = false;
            }
            else if (e.Page == wizPage_One && e.PrevPage == wizPage_Two && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                // Dropping the entity lets a new address start over without leftover preset or
                // test values.
                _AccountInstance = null;
                linkSerch.Visible = picSerch.Visible = true;
                tbPopAddress.Text = tbPort.Text = string.Empty;
                lbTestResult.Visible = false;

            }
        }

        /// <summary>
        /// Copies the credentials into the entity before opening the test window, which is shown
        /// modeless and owned by this form.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (!Valid())//判断是否合法           
                return;
            AccountInstance.Username = tbUserName.Text.Trim();
            AccountInstance.Password = tbPassword.Text.Trim();
            FrmAccountTest frm = new FrmAccountTest(AccountInstance,0,FrmParent) { StartPosition = FormStartPosition.CenterParent };
            frm.Show(this);
        }

        private void linkSerch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Page two is unlocked at once instead of waiting for the helper to report back.
            bHelper.IsCancel = true;
            linkSerch.Visible = picSerch.Visible = false;
            lbTestResult.Visible = true;
            lbTestResult.Text = "自动搜索被用户终止，请手动进行设置。";
            lbTestResult.Appearance.Image = Properties.Resources.shanchu;
            ConfigRaiseContorl(true);
            wizPage_Two.AllowBack =wizPage_Two.AllowNext= true;  
        }

        
        #region  表示用户选择的操作

        /// <summary>
        /// 0表示什么都不做 退出窗口，1表示添加简历邮箱 2 表示 添加发送邮箱
        /// </summary>
        private int _AddTask;

        /// <summary>
        /// Records task 1 for FormClosing to act on.
        /// </summary>
        private void BtnAddAccept_Click(object sender, EventArgs e)
        {
            _AddTask = 1;
            // Hiding first removes this window from view while FormClosing shows the next dialog,
            // which blocks the close until that dialog ends.
            this.Hide();
            Close();
        }

        private void btnAddSend_Click(object sender, EventArgs e)
        {
            _AddTask = 2;
            this.Hide();
            Close();
        }

        /// <summary>
        /// A zero task, the default, just closes; 1 opens another wizard and 2 a send-account form,
        /// both with the same callback.
        /// </summary>
        private void FrmNewAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (_AddTask)
            {
                case 0:
                    break;
                case 1: //添加简历邮箱
                    FrmNewAccount frmAddAcceptEmail = new FrmNewAccount(this.FrmParent, _OnCompleteAddEmail);
                    frmAddAcceptEmail.ShowDialog();
                    break;
                case 2:  //添加发送邮箱
                    FrmSendAccount frmAddSendEmail = new FrmSendAccount(FrmParent, _OnCompleteAddEmail);
                    frmAddSendEmail.ShowDialog();
                    break;
            }
        }

        #endregion
    }
}
