/*
 * Drives a four-page wizard that creates or edits one mail account held in AccountInstance, which
 * the page-changing handler, the Leave and EditValueChanged handlers, auto-configuration and the
 * advanced-settings callback all read and often replace with a new object. In automatic mode,
 * leaving the user page validates the fields, builds the account from a per-domain template or
 * from defaults, hides the server page and starts POP3 and SMTP tests, whose results come back
 * through OnTestCompleted and are marshalled onto the form's thread with Invoke. In manual mode
 * the wizard jumps from the user page to the server page, where host names can be typed or tested.
 * The address, user name and password boxes on the user and server pages copy each other's text
 * through TextChanged handlers, so both pages show the same values. Finish writes the account into
 * CommUtil.Data.AccountCollection, adding it for New or replacing the entry with the same
 * AccountId for Edit.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

namespace SolbeRix
{
    public partial class FrmManageAccount : XtraForm, IControl
    {
        /// <summary>
        /// Runs the account tests; it is built with the parent frame and subscribed in the
        /// constructor so that its results reach this form.
        /// </summary>
        private readonly LumisoftHelper bHelper;
        /// <summary>
        /// Set to true by the finish handler just before Close.
        /// </summary>
        private bool finish;

        /// <summary>
        /// entity may be null for a new account. AccountOperatorType is read in OnLoad, so the
        /// caller sets it after construction and before the form is shown.
        /// </summary>
        public FrmManageAccount(AccountEntity entity, IFrm frm)
        {
            AccountInstance = entity;
            bHelper = new LumisoftHelper(frm);
            bHelper.OnTestCompleted += bHelper_OnTestCompleted;
            InitializeComponent();
        }

        /// <summary>
        /// Working account; it stays null for a new account until AutoConfig, the server-page Leave
        /// handler, CreateAccountByAuto or GetEntity supplies one.
        /// </summary>
        public AccountEntity AccountInstance { get; set; }
        public OperationType AccountOperatorType { get; set; }

        /// <summary>
        /// Each test result is applied inside an action run through Invoke, so the labels and boxes
        /// change on the form's thread; exceptions from Invoke are logged, not rethrown.
        /// </summary>
        private void bHelper_OnTestCompleted(object sender, TestResult e)
        {
            Action<TestResult> act = result =>
                                         {
                                             // The label keeps its waiting text and gets a success
                                             // or failure suffix, so each label reports only its
                                             // own protocol.
                                             switch (e.Type)
                                             {
                                                 case TestType.POP3Test:
                                                     lbPOPConfigResult.Text = result.Result
                                                                                  ? "正在测试接收邮件,请稍候...成功"
                                                                                  : "正在测试接收邮件,请稍候...失败";
                                                     break;

                                                 case TestType.SMTPTest:
                                                     lbSMTPConfigResult.Text = result.Result
                                                                                   ? "正在测试发送邮件,请稍候...成功"
                                                                                   : "正在测试发送邮件,请稍候...失败";
                                                     break;
                                             }

                                             // Setting these boxes raises their EditValueChanged
                                             // handlers, which write the same host names back into
                                             // AccountInstance.
                                             tbAccept__wpServer.Text = AccountInstance.POP3Address;
                                             tbSend_wpServer.Text = AccountInstance.SMTPAddress;
                                             wpResult.DescriptionText = "检测结果：";
                                         };
            try
            {
                // Without a window handle Invoke cannot run, so such a result is dropped.
                if (IsHandleCreated)
                {
                    Invoke(act, e);
                }
            }
            catch (Exception ex1)
            {
                SolbeRix.Helper.Log.Error(ex1);
            }
        }

        /// <summary>
        /// Edit retitles the pages and fills the boxes from the account; New only retitles; any
        /// other value changes nothing. base.OnLoad runs last, so Load subscribers see filled
        /// controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            switch (AccountOperatorType)
            {
                case OperationType.Edit:
                    SetPageTitle("编辑电子邮箱帐户");
                    LoadAccount();
                    break;
                case OperationType.New:
                    SetPageTitle("新建电子邮箱帐户");
                    break;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Filling the user-page boxes also fills the server-page boxes through the mirroring
        /// handlers, and the server-page EditValueChanged handlers write the values back into the
        /// same account.
        /// </summary>
        private void LoadAccount()
        {
            if (AccountInstance == null)
            {
                return;
            }

            // DisplayName serves as the mail address throughout this form.
            tbEmailAddress_wpUser.Text = tbEmailInfo_wpServer.Text = AccountInstance.DisplayName;
            tbUsername_wpUse.Text = tbUserName_wpServer.Text = AccountInstance.Username;
            tbPassword_wpUse.Text = tbPassword_wpServer.Text = AccountInstance.Password;
            tbAccept__wpServer.Text = AccountInstance.POP3Address;
            tbSend_wpServer.Text = AccountInstance.SMTPAddress;
        }

        private void SetPageTitle(string title)
        {
            // All four pages share one title.
            wpUserInfo.Text = wpResult.Text = wpComplete.Text = wpServerInfo.Text = title;
        }

        private void tbEmailAddress_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Copies the manual flag into the result-page check box, whose handler shows or hides the
        /// server page, and disables the user-page labels and fields while manual mode is on.
        /// </summary>
        private void checkConfig_userInfo_CheckedChanged(object sender, EventArgs e)
        {
            labelControl1.Enabled =
                labelControl2.Enabled =
                labelControl3.Enabled =
                labelControl4.Enabled =
                tbEmailAddress_wpUser.Enabled = tbUsername_wpUse.Enabled = tbPassword_wpUse.Enabled =
                                                !(checkConfig_wpResult.Checked = checkConfig_wpUse.Checked);
        }

        /// <summary>
        /// The duplicate check runs first; then the previous page, the manual flag and the
        /// direction choose the target page.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // In automatic mode, every page change in either direction is refused while the
            // address matches another stored account; focus returns to the address box on the page
            // being left.
            if (!checkConfig_wpUse.Checked && ExistEmail())
            {
                e.Page = e.PrevPage;
                if (e.PrevPage == wpUserInfo)
                {
                    tbEmailAddress_wpUser.Focus();
                }
                if (e.PrevPage == wpServerInfo)
                {
                    tbEmailInfo_wpServer.Focus();
                }
                return;
            }

            // From the user page in manual mode the result page is skipped; a new form with no
            // account yet gets host names from the domain template via AutoConfig.
            if (checkConfig_wpUse.Checked && e.PrevPage == wpUserInfo)
            {
                e.Page = wpServerInfo;
                if (AccountOperatorType == OperationType.New && AccountInstance == null)
                {
                    AutoConfig();
                }
            }
            else if (checkConfig_wpUse.Checked && e.PrevPage == wpServerInfo)
            {
                // Going back from the server page returns to the user page, skipping the result
                // page.
                if (e.Direction == Direction.Backward)
                {
                    e.Page = wpUserInfo;
                }

                // Going forward needs valid fields and no duplicate; a new form that still has no
                // account builds one here.
                if (e.Direction == Direction.Forward)
                {
                    if (!ValidEmail())
                    {
                        e.Page = e.PrevPage;
                        return;
                    }
                    if(ExistEmail())
                    {
                        e.Page = e.PrevPage;
                        return;
                    }
                    if (AccountOperatorType == OperationType.New && AccountInstance == null)
                    {
                        CreateAccountByAuto();
                    }
                }
            }
            else if (!checkConfig_wpUse.Checked && e.PrevPage == wpUserInfo)
            {
                // Resets the result description, which OnTestCompleted changes once a result
                // arrives.
                wpResult.DescriptionText = "正在登录到服务器...";

                if (!ValidEmail())
                {
                    e.Page = wpUserInfo;
                    return;
                }

                // The server page stays hidden in automatic mode until the result-page check box
                // turns it back on.
                wpServerInfo.Visible = false;
                CreateAccountByAuto();
                BeginTest();
            }
        }

        /// <summary>
        /// Both tests start here, one after the other; their outcomes arrive later through
        /// OnTestCompleted.
        /// </summary>
        private void BeginTest()
        {
            bHelper.BeginTestPOP3(AccountInstance);
            bHelper.BeginTestSMTP(AccountInstance);
        }

        private AccountEntity InitAccountInstance()
        {
            int editId = 0;

            if (AccountInstance == null)
            {
                AccountInstance = new AccountEntity();
                // The id is the current time formatted as "MddHHmmss": month 3, day 04 at 14:05:09
                // gives 304140509. The largest value, 1231235959, still fits in an int.
                AccountInstance.AccountId = int.Parse(DateTime.Now.ToString("MddHHmmss"));
            }

            // Kept because the template clone below is a new object that would otherwise lose the
            // edited account's id.
            if(AccountOperatorType == OperationType.Edit)
            {
                editId = AccountInstance.AccountId;
            }

            //填充有关的默认配置
            AccountEntity instance = AccountInstance;
            var domain = tbEmailAddress_wpUser.Text.Substring(tbEmailAddress_wpUser.Text.IndexOf("@") + 1);

            if (!CommUtil.FrequentlyUsedAccountConfig.ContainsKey(domain))  //如果不是在常用邮箱中需要手动配置
            {
                // When editing an account on an unlisted domain, its stored settings other than
                // the address are kept as they are and not reset to defaults.
                if (AccountOperatorType == OperationType.Edit)
                {
                    instance.DisplayName = tbEmailAddress_wpUser.Text.Trim();
                    return instance;
                }

                // Accounts outside the template list get ports 110 and 25, no SSL and no
                // authentication, with host names and credentials taken from the boxes.
                instance.DisplayName = tbEmailAddress_wpUser.Text.Trim();
                instance.POP3Address = tbAccept__wpServer.Text;
                instance.POP3Port = 110;
                instance.SMTPAddress = tbSend_wpServer.Text.Trim();
                instance.SMTPPort = 25;
                instance.Username = tbUsername_wpUse.Text;
                instance.Password = tbPassword_wpUse.Text;
                instance.IsMarkDelete = false;
                instance.IsAuthentication = false;
                instance.IsDefault = false;
                instance.IsEnable = true;
                instance.IsPOP3UsingSSL = false;
                instance.IsSMTPUsingSSL = false;
                instance.IsMyServerAuthentication = true;
                return instance;
            }
            //如果该邮箱地址是常用邮箱进行一些处理
            instance = CommUtil.FrequentlyUsedAccountConfig[domain].Clone() as AccountEntity;


            // The clone is a separate object, so the template itself is not changed; only the id
            // is carried over from the current account.
            if(AccountOperatorType == OperationType.New)
            {
                instance.AccountId = AccountInstance.AccountId;
            }

            if(AccountOperatorType == OperationType.Edit)
            {
                instance.AccountId = editId;
            }

            // Address, user name and password typed by the user override the template values.
            instance.DisplayName = tbEmailAddress_wpUser.Text.Trim();
            instance.Username = tbUsername_wpUse.Text.Trim();
            instance.Password = tbPassword_wpUse.Text.Trim();
            instance.IsEnable = true;
            instance.IsMarkDelete = false;
            instance.LastReceivedTime = new DateTime(2008, 12, 1);

            return instance;
        }

        //使用自动配置帐户，在wizardControl1_SelectedPageChanging事件中调用
        //或者设置默认账户
        private void CreateAccountByAuto()
        {
            // When validation fails the current account is left as it is.
            if (!ValidEmail())
            {
                return;
            }
            AccountInstance = InitAccountInstance();
            // Marked default here; the finish handler decides again by checking the other stored
            // accounts.
            AccountInstance.IsDefault = true;
        }

        /// <summary>
        /// Cancel closes the form without touching the account collection.
        /// </summary>
        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the server page only in manual mode and copies the flag back to the user page,
        /// whose handler enables or disables the user fields.
        /// </summary>
        private void checkConfig_wpResult_CheckedChanged(object sender, EventArgs e)
        {
            wpServerInfo.Visible = checkConfig_wpResult.Checked;
            checkConfig_wpUse.Checked = checkConfig_wpResult.Checked;
        }

        /// <summary>
        /// Each mirroring pair writes into its partner, whose own handler then writes the same text
        /// back.
        /// </summary>
        private void tbEmailAddress_wpUser_TextChanged(object sender, EventArgs e)
        {
            tbEmailInfo_wpServer.Text = tbEmailAddress_wpUser.Text;
        }

        private void tbUsername_wpUse_TextChanged(object sender, EventArgs e)
        {
            tbUserName_wpServer.Text = tbUsername_wpUse.Text;
        }

        private void tbPassword_wpUse_TextChanged(object sender, EventArgs e)
        {
            tbPassword_wpServer.Text = tbPassword_wpUse.Text;
        }

        private void tbEmailInfo_wpServer_TextChanged(object sender, EventArgs e)
        {
            tbEmailAddress_wpUser.Text = tbEmailInfo_wpServer.Text;
        }

        private void tbUserName_wpServer_TextChanged(object sender, EventArgs e)
        {
            tbUsername_wpUse.Text = tbUserName_wpServer.Text;
        }

        private void tbPassword_wpServer_TextChanged(object sender, EventArgs e)
        {
            tbPassword_wpUse.Text = tbPassword_wpServer.Text;
        }

        /// <summary>
        /// The completion label names the operation and the address entered.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == wpComplete)
            {
                lbNewComplete.Text = (AccountOperatorType == OperationType.New
                                          ? "新增邮箱帐户"
                                          : "编辑邮箱帐户") + tbEmailAddress_wpUser.Text + "已完成填写";
            }
        }

        /// <summary>
        /// 完成按钮点击事件
        /// 将新账户添加到集合里面
        /// 已有其他默认账户的时候，将当前账户置为非默认账户
        /// 编辑用户的时候
        /// 找出以前的账户,替换集合中的数据
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            AccountInstance.IsDefault = true;
            foreach (AccountEntity accountAddrInfo in CommUtil.Data.AccountCollection)
            {
                if (accountAddrInfo.IsDefault && accountAddrInfo.DisplayName != AccountInstance.DisplayName)
                {
                    AccountInstance.IsDefault = false;
                    break;
                }
            }

            // New appends the account. Edit replaces the entry whose AccountId matches; when none
            // matches, nothing is stored.
            if (AccountOperatorType == OperationType.New)
            {
                CommUtil.Data.AccountCollection.Add(AccountInstance);
            }
            else if (AccountOperatorType == OperationType.Edit)
            {
                var oldIndex = -1;
                foreach (AccountEntity accountInfo in CommUtil.Data.AccountCollection)
                {
                    if (accountInfo.AccountId == AccountInstance.AccountId)
                    {
                        oldIndex = CommUtil.Data.AccountCollection.IndexOf(accountInfo);
                        break;
                    }
                }
                if (oldIndex > -1)
                {
                    CommUtil.Data.AccountCollection[oldIndex] = AccountInstance;
                }
            }

            finish = true;
            Close();
        }

        private void FrmManageAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Tests the server-page settings in a modal dialog. An existing account is used directly,
        /// so the host names written into it below stay in it after the dialog closes.
        /// </summary>
        private void btnTest_wpServer_Click(object sender, EventArgs e)
        {
            if (!ValidEmail())
            {
                return;
            }

            AccountEntity account = new AccountEntity();
            if (AccountInstance == null)
            {
                account = InitAccountInstance();
            }
            else
            {
                account = AccountInstance;
            }
            account.POP3Address = tbAccept__wpServer.Text.Trim();
            account.SMTPAddress = tbSend_wpServer.Text.Trim();

            // The null second argument is passed as-is to the test dialog.
            POP3Wizard_TestResult result = new POP3Wizard_TestResult(account, null);
            result.StartPosition = FormStartPosition.CenterParent;
            result.ShowDialog(this);

        }

        /// <summary>
        /// 验证邮箱地址，邮箱地址，用户名和密码是否合法
        /// 邮箱地址不能为空且格式要合法
        /// 用户名和密码不可为空
        /// </summary>
        /// <returns>True正确，False不正确</returns>
        private bool ValidEmail()
        {
            // The checks run in order; the first failure shows a message and returns false through
            // EditFocus, which focuses and selects the offending box.
            if (string.IsNullOrEmpty(tbEmailAddress_wpUser.Text.Trim()))
            {
                XtraMessageBox.Show("电子邮件地址不可为空!");
                return EditFocus(tbEmailAddress_wpUser);
            }

            if (!CommUtil.IsValidEmail(tbEmailAddress_wpUser.Text.Trim()))
            {
                XtraMessageBox.Show("电子邮件地址格式不正确!");
                return EditFocus(tbEmailAddress_wpUser);
            }

            if (string.IsNullOrEmpty(tbEmailInfo_wpServer.Text.Trim()))
            {
                XtraMessageBox.Show("电子邮件地址不可为空!");
                return EditFocus(tbEmailAddress_wpUser);
            }

            if (!CommUtil.IsValidEmail(tbEmailInfo_wpServer.Text.Trim()))
            {
                XtraMessageBox.Show("电子邮件地址格式不正确!");
                return EditFocus(tbEmailInfo_wpServer);
            }
            // IsValidName is applied to user name and password on both pages, even though the
            // mirroring handlers normally keep them equal.
            if (!CommUtil.IsValidName(tbUsername_wpUse.Text.Trim()))
            {
                XtraMessageBox.Show("用户名不可为空!");
                return EditFocus(tbUsername_wpUse);
            }

            if (!CommUtil.IsValidName(tbPassword_wpUse.Text.Trim()))
            {
                XtraMessageBox.Show("密码不可为空!");
                return EditFocus(tbPassword_wpUse);
            }

            if (!CommUtil.IsValidName(tbUserName_wpServer.Text.Trim()))
            {
                XtraMessageBox.Show("用户名不可为空!");
                return EditFocus(tbUserName_wpServer);
            }

            if (!CommUtil.IsValidName(tbPassword_wpServer.Text.Trim()))
            {
                XtraMessageBox.Show("密码不可为空!");
                return EditFocus(tbPassword_wpServer);
            }

            return true;
        }

        /// <summary>
        /// Addresses are compared as exact strings. In Edit the account's own entry is excluded by
        /// AccountId; in New any stored account with the same address counts. A match shows a
        /// warning before returning true.
        /// </summary>
        private bool ExistEmail()
        {
            foreach (AccountEntity accountAddrInfo in CommUtil.Data.AccountCollection)
            {
                if (AccountOperatorType == OperationType.Edit &&
                    accountAddrInfo.DisplayName == tbEmailAddress_wpUser.Text &&
                    AccountInstance.AccountId != accountAddrInfo.AccountId)
                {
                    XtraMessageBox.Show("该邮箱已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                else if (AccountOperatorType == OperationType.New && tbEmailAddress_wpUser.Text == accountAddrInfo.DisplayName)
                {
                    XtraMessageBox.Show("该邮箱已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false so a validator can report a failure and set focus in one return statement.
        /// </summary>
        private bool EditFocus(TextEdit tbEidt)
        {
            tbEidt.Focus();
            tbEidt.SelectAll();
            return false;
        }

        private void btnConfig_wpServer_Click(object sender, EventArgs e)
        {
            // The dialog always receives OperationType.New, and it hands its account back through
            // GetEntity.
            FrmAccountAdvancedConfig wizard = new FrmAccountAdvancedConfig(AccountInstance);
            wizard.returnEntity = GetEntity;
            wizard.AccountOperatorType = OperationType.New;
            wizard.ShowDialog(this);
        }

        /// <summary>
        /// Replaces the working account with the dialog's result and refills every box from it.
        /// </summary>
        private void GetEntity(AccountEntity entity)
        {
            AccountInstance = entity;
            LoadAccount();
        }

        #region IControl 成员

        /// <summary>
        /// Required by IControl; this form never reads or sets it.
        /// </summary>
        public IFrm FrmParent { get; set; }

        #endregion

        private void tbEmailAddress_wpUser_Leave(object sender, EventArgs e)
        {
            GetInstanceUseName(tbEmailAddress_wpUser.Text);
        }

        /// <summary>
        /// AutoConfig runs first because it may replace the account with a template clone; a bare
        /// account is created only when no template matched and none existed yet.
        /// </summary>
        private void tbEmailInfo_wpServer_Leave(object sender, EventArgs e)
        {
            AutoConfig();
            GetInstanceUseName(tbEmailInfo_wpServer.Text);

            if (AccountInstance == null)
            {
                AccountInstance = new AccountEntity();
                AccountInstance.DisplayName = tbEmailInfo_wpServer.Text;
                AccountInstance.Username = tbUserName_wpServer.Text;
                AccountInstance.Password = tbPassword_wpServer.Text;
                AccountInstance.IsEnable = true;
                AccountInstance.IsMarkDelete = false;
            }
        }

        /// <summary>
        /// Looks up the server-page address's domain in the templates; on a match it clones the
        /// template, assigns a time-based id for New or keeps the old id for Edit, and shows the
        /// template's host names.
        /// </summary>
        private void AutoConfig()
        {
            string domain = tbEmailInfo_wpServer.Text.Substring(tbEmailInfo_wpServer.Text.IndexOf("@") + 1);

            int editId = 0;

            if (CommUtil.FrequentlyUsedAccountConfig.ContainsKey(domain))
            {
                if(AccountOperatorType == OperationType.Edit)
                {
                    // Saved before the clone below replaces the edited account.
                    editId = AccountInstance.AccountId;
                }

                AccountInstance = CommUtil.FrequentlyUsedAccountConfig[domain].Clone() as AccountEntity;


                if(AccountOperatorType == OperationType.New)
                {
                    AccountInstance.AccountId = int.Parse(DateTime.Now.ToString("MddHHmmss"));
                }
                else
                {
                    AccountInstance.AccountId = editId;
                }

                // These assignments raise the EditValueChanged handlers, which write the same
                // hosts back into the new clone.
                tbAccept__wpServer.Text = AccountInstance.POP3Address;
                tbSend_wpServer.Text = AccountInstance.SMTPAddress;
                AccountInstance.IsEnable = true;
                AccountInstance.IsMarkDelete = false;
            }

            // Whether or not a template matched, any existing account takes the address and
            // credentials from the server-page boxes.
            if (AccountInstance != null)
            {
                AccountInstance.DisplayName = tbEmailInfo_wpServer.Text;
                AccountInstance.Username = tbUserName_wpServer.Text;
                AccountInstance.Password = tbPassword_wpServer.Text;
            }
        }

        /// <summary>
        /// 依据邮箱地址得到用户名和密码
        /// </summary>
        /// <param name="emailAddress">邮箱地址</param>
        private void GetInstanceUseName(string emailAddress)
        {
            // An empty address or one without '@' leaves the user-name boxes as they are.
            if (!string.IsNullOrEmpty(emailAddress) && emailAddress.Contains("@"))
            {
                tbUsername_wpUse.Text = tbUserName_wpServer.Text = emailAddress.Substring(0, emailAddress.IndexOf("@"));
            }
        }

        /// <summary>
        /// Edits on the server page go straight into the account when it exists; before that they
        /// stay only in the boxes until an account is built.
        /// </summary>
        private void tbUserName_wpServer_EditValueChanged(object sender, EventArgs e)
        {
            if (AccountInstance != null)
            {
                AccountInstance.Username = tbUserName_wpServer.Text;
            }
        }

        private void tbPassword_wpServer_EditValueChanged(object sender, EventArgs e)
        {
            if (AccountInstance != null)
            {
                AccountInstance.Password = tbPassword_wpServer.Text;
            }
        }

        private void tbAccept__wpServer_EditValueChanged(object sender, EventArgs e)
        {
            if (AccountInstance != null)
            {
                AccountInstance.POP3Address = tbAccept__wpServer.Text;
            }
        }

        private void tbSend_wpServer_EditValueChanged(object sender, EventArgs e)
        {
            if (AccountInstance != null)
            {
                AccountInstance.SMTPAddress = tbSend_wpServer.Text;
            }
        }

    }
}
