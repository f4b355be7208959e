/*
 * Runs a dialog that creates or edits a mail account entity and writes it into the shared
 * CommUtil.Data.AccountCollection. The entity constructor fills the fields from an existing
 * account and switches to Edit mode, and OnLoad then sets the window title. The confirm button
 * validates the inputs, rejects a duplicate display name in New mode, builds an entity from the
 * fields, picks its IsDefault flag, and then appends it or replaces the stored entry with the same
 * AccountId. The test button builds the same entity and opens a test dialog, while leaving the
 * address field fills empty server and username fields from a per-domain lookup.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using SolbeRix.Helper;
using SolbeRix.Library.Entity;

using DevExpress.XtraEditors; 
#endregion

namespace SolbeRix
{
    public partial class FrmCreateAccount 
        : XtraForm
    {
        #region Properties

        /// <summary>
        /// The account being edited, or null for a new one until the confirm or test path builds
        /// it; after a successful confirm it holds the entity written to the collection.
        /// </summary>
        public AccountEntity AccountInstance
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses the title, the duplicate check and whether confirm appends or replaces; only the
        /// entity constructor sets it here, so other callers must set it before showing the form.
        /// </summary>
        public OperationType AccountOperatorType
        {
            get;
            set;
        } 
        #endregion

        #region Constructor
        public FrmCreateAccount()
        {
            InitializeComponent();
        }

        public FrmCreateAccount(AccountEntity entity)
            : this()
        {
            this.AccountInstance = entity;
            // The address field is bound to DisplayName, which also serves as the duplicate key
            // and the default-account comparison.
            this.tbEmailAddress.Text = entity.DisplayName;
            this.tbPOP3Address.Text = entity.POP3Address;
            this.tbSMTPAddress.Text = entity.SMTPAddress;
            this.tbUsername.Text = entity.Username;
            this.tbPassword.Text = entity.Password;
            this.tbDate.DateTime = entity.LastReceivedTime;
            // The checkbox is the inverse of IsMarkDelete: checked means mail stays on the server.
            this.tbIsNotMarkDelete.Checked = !entity.IsMarkDelete;

            this.AccountOperatorType = OperationType.Edit;
        } 
        #endregion

        #region Methods

        /// <summary>
        /// 基于当前窗体值来返回一个实体类。
        /// </summary>
        private AccountEntity InitAccountInstance(AccountEntity temp)
        {
            // Unlike the parameterless overload, this writes straight into AccountInstance without
            // cloning, takes every server, port, SSL and authentication setting from temp, and
            // forces IsDefault to false.
            if (this.AccountInstance == null)
            {
                this.AccountInstance = new AccountEntity();
            }
            AccountEntity accountInstance = this.AccountInstance;

            ///将窗体内输入值，作为对应的对象属性。
            accountInstance.DisplayName = this.tbEmailAddress.Text.Trim();
            accountInstance.Username = this.tbUsername.Text;
            accountInstance.Password = this.tbPassword.Text;
            accountInstance.IsMarkDelete = !this.tbIsNotMarkDelete.Checked;
            ///IsDefault 将设置为 false
            accountInstance.IsDefault = false;
            accountInstance.IsEnable = true;                            
            accountInstance.LastReceivedTime = this.GetLastReceivedTime();

            accountInstance.POP3Address = temp.POP3Address;
            accountInstance.POP3Port = temp.POP3Port;
            accountInstance.SMTPAddress = temp.SMTPAddress;
            accountInstance.SMTPPort = temp.SMTPPort;
            accountInstance.IsAuthentication = temp.IsAuthentication;
            accountInstance.IsPOP3UsingSSL = temp.IsPOP3UsingSSL;
            accountInstance.IsSMTPUsingSSL = temp.IsSMTPUsingSSL;

            return accountInstance;
        }

        private AccountEntity InitAccountInstance()
        {
            if (this.AccountInstance == null)
            {
                this.AccountInstance = new AccountEntity();
                // The id is built from the current time, for example month 3, day 05, 14:07:09
                // gives "305140709" and so 305140709; the largest possible value, 1231235959,
                // still fits in an int.
                this.AccountInstance.AccountId = int.Parse(DateTime.Now.ToString("MddHHmmss"));
            }
            // The fields are written to the object returned by Clone, and btnCreate later stores
            // that object as AccountInstance.
            AccountEntity accountInstance = this.AccountInstance.Clone() as AccountEntity;

            ///将窗体内输入值，作为对应的对象属性。
            accountInstance.DisplayName = this.tbEmailAddress.Text.Trim();
            accountInstance.POP3Address = this.tbPOP3Address.Text;
            // An edited account keeps its stored ports; other accounts get 110 and 25.
            accountInstance.POP3Port = this.AccountOperatorType == OperationType.Edit ? accountInstance.POP3Port : 110;
            accountInstance.SMTPAddress = this.tbSMTPAddress.Text.Trim();
            accountInstance.SMTPPort = this.AccountOperatorType == OperationType.Edit ? accountInstance.SMTPPort : 25;
            accountInstance.Username = this.tbUsername.Text;
            accountInstance.Password = this.tbPassword.Text;
            accountInstance.IsMarkDelete = !this.tbIsNotMarkDelete.Checked;            
            accountInstance.IsEnable = true;            
            accountInstance.LastReceivedTime = this.GetLastReceivedTime();

            return accountInstance;
        }

        /// <summary>
        /// Returns the picker's current DateTime, whatever value the DateEdit yields for an empty
        /// selection.
        /// </summary>
        private DateTime GetLastReceivedTime()
        {
            return this.tbDate.DateTime;
        }

        private bool ValidEmail()
        {
            // Trimmed text is written back into the controls, so later reads see it; the password
            // is left untrimmed and stored as typed.
            this.tbEmailAddress.Text = this.tbEmailAddress.Text.Trim();
            this.tbPOP3Address.Text = this.tbPOP3Address.Text.Trim();
            this.tbSMTPAddress.Text = this.tbSMTPAddress.Text.Trim();
            this.tbUsername.Text = this.tbUsername.Text.Trim();

            // Checks run in field order, and the first failure shows its message, focuses and
            // selects that field, and stops.
            if (string.IsNullOrEmpty(this.tbEmailAddress.Text.Trim()))
            {
                MessageBox.Show("电子邮件地址不可为空!");
                this.tbEmailAddress.Focus();
                this.tbEmailAddress.SelectAll();
                return false;
            }

            if (!CommUtil.IsValidEmail(this.tbEmailAddress.Text.Trim()))
            {
                MessageBox.Show("电子邮件地址格式不正确!");
                this.tbEmailAddress.Focus();
                this.tbEmailAddress.SelectAll();
                return false;
            }

            if (!CommUtil.IsValidName(this.tbPOP3Address.Text.Trim()))
            {
                MessageBox.Show("接收邮件服务器不可为空!");
                this.tbPOP3Address.Focus();
                this.tbPOP3Address.SelectAll();
                return false;
            }

            if (!CommUtil.IsValidName(this.tbSMTPAddress.Text.Trim()))
            {
                MessageBox.Show("发送邮件服务器不可为空!");
                this.tbSMTPAddress.Focus();
                this.tbSMTPAddress.SelectAll();
                return false;
            }

            if (!CommUtil.IsValidName(this.tbUsername.Text.Trim()))
            {
                MessageBox.Show("用户名不可为空!");
                this.tbUsername.Focus();
                this.tbUsername.SelectAll();
                return false;
            }

            // The password is tested in trimmed form, but the untrimmed text is what gets saved.
            if (!CommUtil.IsValidName(this.tbPassword.Text.Trim()))
            {
                MessageBox.Show("密码不可为空!");
                this.tbPassword.Focus();
                this.tbPassword.SelectAll();
                return false;
            }

            return true;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // With no account supplied, the picker starts from the date held by
            // AccountEntity.Empty.
            if (this.AccountInstance == null)
            {
                this.tbDate.DateTime = AccountEntity.Empty.LastReceivedTime;
            }

            // Modes other than Edit and New keep the designer title.
            switch (this.AccountOperatorType)
            {
                case OperationType.Edit:
                    this.Text = "编辑电子邮箱帐户";
                    break;
                case OperationType.New:
                    this.Text = "新建电子邮箱帐户";
                    break;
                default:
                    break;
            }

            base.OnLoad(e);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (!this.ValidEmail())
            {
                return;
            }
            switch (this.AccountOperatorType)
            {
                case OperationType.New:
                    // Only New mode checks for duplicates, using an exact, case-sensitive match on
                    // the trimmed address against every stored DisplayName.
                    foreach (AccountEntity item in CommUtil.Data.AccountCollection)
                    {
                        if (this.tbEmailAddress.Text == item.DisplayName)
                        {
                            MessageBox.Show("该邮箱已存在!");
                            this.tbEmailAddress.Focus();
                            this.tbEmailAddress.SelectAll();
                            return;
                        }
                    }
                    break;
                case OperationType.CreateWithDefaultValue:
                    break;
                case OperationType.Edit:
                    break;
                case OperationType.Delete:
                    break;
                default:
                    break;
            }

            this.AccountInstance = InitAccountInstance();
            // The account becomes default unless some other stored account with a different
            // DisplayName is already default; with an empty collection the first account saved
            // becomes the default.
            this.AccountInstance.IsDefault = true;
            foreach (AccountEntity item in CommUtil.Data.AccountCollection)
            {
                if (item.IsDefault && item.DisplayName != this.AccountInstance.DisplayName)
                {
                    this.AccountInstance.IsDefault = false;
                    break;
                }
            }

            // Other modes neither append nor replace, yet AccountInstance is still updated and the
            // dialog still returns OK.
            if (this.AccountOperatorType == OperationType.New)
            {
                CommUtil.Data.AccountCollection.Add(this.AccountInstance);
            }
            else if (this.AccountOperatorType == OperationType.Edit)
            {
                int index = -1;
                foreach (AccountEntity item in CommUtil.Data.AccountCollection)
                {
                    if (item.AccountId == this.AccountInstance.AccountId)
                    {
                        index = CommUtil.Data.AccountCollection.IndexOf(item);
                        break;
                    }
                }

                // If no stored entry has this AccountId, nothing is written, yet the result is
                // still OK.
                if (index > -1)
                {
                    CommUtil.Data.AccountCollection[index] = this.AccountInstance;
                }
            }
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnTestAccount_Click(object sender, EventArgs e)
        {
            if (!this.ValidEmail())
            {
                return;
            }

            // This can create AccountInstance and assign its time-based id as a side effect when
            // it is still null.
            AccountEntity tempAccount = InitAccountInstance();

            // The built entity is passed with a null second argument and shown modally, centred
            // over this form.
            POP3Wizard_TestResult frm = new POP3Wizard_TestResult(tempAccount, null);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
        }

        private void tbEmailAddress_Validated(object sender, EventArgs e)
        {
            this.tbEmailAddress.Text = this.tbEmailAddress.Text.Trim();
            this.tbPOP3Address.Text = this.tbPOP3Address.Text.Trim();
            this.tbSMTPAddress.Text = this.tbSMTPAddress.Text.Trim();
            this.tbUsername.Text = this.tbUsername.Text.Trim();

            // Text without an @ skips the autofill.
            if (!string.IsNullOrEmpty(this.tbEmailAddress.Text)
                 && (this.tbEmailAddress.Text).Contains("@"))
            {
                try
                {
                    // For "abc@XYZ" the local part is "abc" and the lookup key is "xyz"; with
                    // several @ signs only the text between the first two is used as the domain.
                    string upToRootMailBox = this.tbEmailAddress.Text.Split('@')[0];
                    string mailBuzz = this.tbEmailAddress.Text.Split('@')[1];

                    if (CommUtil.FrequentlyUsedAccountConfig.ContainsKey(mailBuzz.ToLower()))
                    {
                        AccountEntity detailAccountInfo = CommUtil.FrequentlyUsedAccountConfig[mailBuzz.ToLower()].Clone() as AccountEntity;

                        // Only empty fields are filled, so values the user has already typed are
                        // never overwritten.
                        if (string.IsNullOrEmpty(this.tbPOP3Address.Text))
                        {
                            this.tbPOP3Address.Text = detailAccountInfo.POP3Address;
                        }

                        if (string.IsNullOrEmpty(this.tbSMTPAddress.Text))
                        {
                            this.tbSMTPAddress.Text = detailAccountInfo.SMTPAddress;
                        }

                        if (string.IsNullOrEmpty(this.tbUsername.Text))
                        {
                            this.tbUsername.Text = upToRootMailBox;
                        }
                    }                    
                }
                catch (Exception excp)
                {
                    // Failures are only logged, and the user sees no message.
                    Log.Error(excp);
                }
            }
        }
    }
}
