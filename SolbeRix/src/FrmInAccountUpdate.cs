/*
 * Edits the settings of one POP3 mail account in a dialog. The entity constructor copies an
 * AccountEntity into the controls and remembers its display name. OK validates the inputs and
 * rejects a display name already held by another email-type account. It then writes the controls
 * back into the same entity, or a new one if none was passed, and replaces the entry with the same
 * AccountId in the shared CommUtil.Data.AccountCollection. The test button copies the controls
 * into a separate entity and shows FrmAccountTest for it, so testing leaves the edited account
 * untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using DevExpress.XtraEditors;

namespace SolbeRix
{
    public partial class FrmInAccountUpdate : DevExpress.XtraEditors.XtraForm
    {
        public delegate void ReturnEntity(AccountEntity entity);

        public ReturnEntity returnEntity;

        /// <summary>
        /// 操作帐户类型，默认为修改
        /// </summary>
        public OperationType AccountOperatorType = OperationType.EDIT;

        /// <summary>
        /// Display name at load time; ExistEmail skips the duplicate check while the box still
        /// holds this name. It stays null when no entity was loaded, so every matching name counts
        /// as a duplicate.
        /// </summary>
        private string _AccountName;

        /// <summary>
        /// 传入修改对象的引用
        /// </summary>
        public AccountEntity AccountIntance { get; set; }

        public FrmInAccountUpdate()
        {
            InitializeComponent();
        }

        public FrmInAccountUpdate(AccountEntity entity)
            : this()
        {
            // With a null entity AccountIntance stays null, and SaveConfig creates a fresh one
            // when OK is pressed.
            if (entity != null)
            {
                this.AccountIntance = entity;
                this.LoadAccount(entity);
            }
        }

        /// <summary>
        /// 用于加载指定邮箱对象的配置信息
        /// </summary>
        /// <param name="entity">指定邮箱对象</param>
        private void LoadAccount(AccountEntity entity)
        {
            this.tbEmailInfo_wpServer.Text = this._AccountName = entity.DisplayName;
            this.tbUserName_wpServer.Text = entity.Username;
            this.tbPassword_wpServer.Text = entity.Password;
            this.tbAcceptAddress.Text = entity.POP3Address;
            this.tbAcceptPort.Text = entity.POP3Port.ToString();
            this.chxAcceptSSL.Checked = entity.IsPOP3UsingSSL;
            this.chxAuthenValid.Checked = entity.IsAuthentication;
            // The checkbox means keep a copy in the original mailbox, so it is stored as the
            // inverse of IsMarkDelete.
            this.chxSaveBackup.Checked = !entity.IsMarkDelete;
            this.chxDate.Checked = entity.IsSetDeadLine;

            //自动检查邮件
            this.chxAutoAccept.Checked = entity.IsAutoAccept;
            //自动检查邮件的间隔时间
            this.cmbAutoTimer.SelectedText = entity.IntervalTime.ToString();

            this.cmbDate.SelectedItem = entity.Deadline;

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Validation runs before the duplicate check and before saving; either failure returns
            // early, leaving the dialog open and AccountIntance unchanged.
            if (!this.ValidEmail())
            {
                return;
            }
            if (this.ExistEmail())
            {
                return;
            }

            this.SaveConfig();
            SaveEditResult();
        }

        /// <summary>
        /// 将配置信息保存到指定邮箱对象
        /// </summary>
        private void SaveConfig()
        {
            if (this.AccountIntance == null)
            {
                this.AccountIntance = new AccountEntity();
            }
            SetConfigInfo(this.AccountIntance);
        }

        private void SetConfigInfo(AccountEntity entity)
        {
            entity.DisplayName = this.tbEmailInfo_wpServer.Text;
            entity.Username = this.tbUserName_wpServer.Text;
            entity.Password = this.tbPassword_wpServer.Text;
            entity.POP3Address = this.tbAcceptAddress.Text;
            // ValidEmail has checked that the port text parses as an Int32.
            entity.POP3Port = Convert.ToInt32(this.tbAcceptPort.Text.Trim());
            entity.IsPOP3UsingSSL = this.chxAcceptSSL.Checked;
            entity.IsAuthentication = this.chxAuthenValid.Checked;
            entity.IsMarkDelete = !this.chxSaveBackup.Checked;
            entity.IsAutoAccept = this.chxAutoAccept.Checked;
            entity.Deadline = this.cmbDate.Text;
            entity.IsSetDeadLine = this.chxDate.Checked;
        }

        private void SaveEditResult()
        {
            // Finds the entry whose AccountId matches and replaces it with AccountIntance. When
            // none matches, i stays -1 and the collection is left as it is, but the message and
            // DialogResult.OK still follow.
            int i = -1;
            foreach (AccountEntity entity in CommUtil.Data.AccountCollection)
            {
                if (entity.AccountId == this.AccountIntance.AccountId)
                {
                    i = CommUtil.Data.AccountCollection.IndexOf(entity);
                    break;
                }
            }

            if (i > -1)
            {
                CommUtil.Data.AccountCollection[i] = this.AccountIntance;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("您的更改已经生效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the dialog when it was shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void tbEmailInfo_wpServer_Leave(object sender, EventArgs e)
        {
            GetInstanceUseName(this.tbEmailInfo_wpServer.Text);
        }

        /// <summary>
        /// 通过电子邮箱来获得默认的用户名
        /// </summary>
        /// <param name="emailAddress">email地址</param>
        private void GetInstanceUseName(string emailAddress)
        {
            // Takes the text before the first @, so "hr@host" gives "hr"; text without @ leaves
            // the username as it was.
            if (!string.IsNullOrEmpty(emailAddress) && emailAddress.Contains("@"))
            {
                this.tbUserName_wpServer.Text = emailAddress.Substring(0, emailAddress.IndexOf("@"));
            }
        }

        /// <summary>
        /// Checks email, username, password and port in that order, stopping at the first failure
        /// and moving focus to that field. Port text " 110 " passes after trimming, while "abc"
        /// fails.
        /// </summary>
        private bool ValidEmail()
        {
            if (!CommUtil.IsValidEmail(this.tbEmailInfo_wpServer.Text.Trim()))
            {
                MessageBox.Show("电子邮件地址格式不正确!");
                return EditFocus(tbEmailInfo_wpServer);
            }
            if (!CommUtil.IsValidName(this.tbUserName_wpServer.Text.Trim()))
            {
                MessageBox.Show("用户名不可为空!");
                return EditFocus(tbUserName_wpServer);
            }
            if (!CommUtil.IsValidName(this.tbPassword_wpServer.Text.Trim()))
            {
                MessageBox.Show("密码不可为空!");
                return EditFocus(tbPassword_wpServer);
            }
            int port;
            if (!int.TryParse(this.tbAcceptPort.Text.Trim(), out port))
            {
                MessageBox.Show("端口不正确!");
                return EditFocus(tbAcceptPort);
            }
            return true;
        }

        /// <summary>
        /// Always returns false, so each check in ValidEmail can report failure and focus the field
        /// in one return statement.
        /// </summary>
        private bool EditFocus(TextEdit tbEidt)
        {
            tbEidt.Focus();
            tbEidt.SelectAll();
            return false;
        }

        /// <summary>
        /// 判断是否已经存在邮箱地址
        /// </summary>
        /// <returns>存在返回true</returns>
        private bool ExistEmail()
        {
            foreach (AccountEntity entity in CommUtil.Data.AccountCollection)
            {
                // Only email-type accounts are compared, using exact string equality of display
                // names, so letter case matters.
                if (entity.EmailType == ((int)AccountType.Email))
                {
                    if (this._AccountName != this.tbEmailInfo_wpServer.Text)
                    {
                        if (this.tbEmailInfo_wpServer.Text == entity.DisplayName)
                        {
                            MessageBox.Show("该邮箱已存在!");
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private void FrmAccountAdvancedConfig_FormClosing(object sender, FormClosingEventArgs e)
        {

        }



        private void btnTestAccount_Click(object sender, EventArgs e)
        {
            if (ValidEmail())
            {
                // A separate entity is filled so that a test never alters AccountIntance or the
                // collection.
                AccountEntity t_entity = new AccountEntity();
                SetConfigInfo(t_entity);

                // The wait cursor stays until the modal test dialog is closed.
                this.Cursor = Cursors.WaitCursor;
                new FrmAccountTest(t_entity, 0, null) { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
                this.Cursor = Cursors.Default;
            }
        }
    }
}
