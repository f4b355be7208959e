/*
 * Dialog that creates or edits a sending mail account and writes it into the shared
 * CommUtil.Data.AccountCollection. The entity constructor fills the boxes and remembers the loaded
 * display name. Pressing OK runs ValidEmail and then ExistEmail. SaveConfig then copies the boxes
 * into AccountIntance, creating one if none exists. SaveEditResult sets the default flag, replaces
 * the stored entry when AccountOperatorType is Update, and closes with DialogResult.OK. The test
 * button copies the boxes into a separate entity and opens FrmAccountTest modally, leaving
 * AccountIntance and the collection untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 邮箱帐户设置(新建，修改)
    /// </summary>
    public partial class FrmAccountAdvancedConfig : XtraForm
    {
        #region 构造函数
        /// <summary>
        /// Account being edited; it stays null after the parameterless constructor until SaveConfig
        /// creates one, and is exposed through AccountIntance.
        /// </summary>
        private AccountEntity _AccountIntance;
        /// <summary>
        /// 对象实体
        /// </summary>
        public AccountEntity AccountIntance
        {
            get { return this._AccountIntance; }
            set { this._AccountIntance = value; }
        }

        public FrmAccountAdvancedConfig()
        {
            InitializeComponent();
        }

        public FrmAccountAdvancedConfig(AccountEntity entity)
            : this()
        {
            // With a null entity the form stays blank and _AccountName stays null, so ExistEmail
            // then flags any send account whose name matches the typed address.
            if (entity != null)
            {
                this.AccountIntance = entity;

                //加载配置
                LoadAccount(entity);
               
            }
        }
        #endregion

        /// <summary>
        /// 加载帐户资料
        /// </summary>
        /// <param name="entity"></param>
        private void LoadAccount(AccountEntity entity)
        {
            // _AccountName keeps the display name as loaded, so ExistEmail does not report an
            // account's own unchanged name as a duplicate.
            _AccountName = this.tbEmailInfo_wpServer.Text = entity.DisplayName;
            this.tbUserName_wpServer.Text = entity.Username;
            this.tbPassword_wpServer.Text = entity.Password;
            this.tbSendAddress.Text = entity.SMTPAddress;
            this.tbSendPort.Text = entity.SMTPPort.ToString();
            this.chxSendSSL.Checked = entity.IsSMTPUsingSSL;
            this.chxServerValid.Checked = entity.IsMyServerAuthentication;
        }
     
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        private void SaveConfig()
        {
            // Reuses the entity passed to the constructor when there is one, so edits are written
            // into that same object.
            if (this.AccountIntance == null) this.AccountIntance = new AccountEntity();

            SetConfigInfo(AccountIntance);
        }

        /// <summary>
        /// 将界面设置赋值给实体
        /// </summary>
        /// <param name="entity"></param>
        private void SetConfigInfo(AccountEntity entity)
        {
            entity.DisplayName = this.tbEmailInfo_wpServer.Text;
            entity.Username = this.tbUserName_wpServer.Text;
            entity.Password = this.tbPassword_wpServer.Text;
            entity.SMTPAddress = this.tbSendAddress.Text;
            // ValidEmail has checked that the port box holds a number.
            entity.SMTPPort = Convert.ToInt32(this.tbSendPort.Text);
            entity.IsSMTPUsingSSL = this.chxSendSSL.Checked;
            entity.IsMyServerAuthentication = this.chxServerValid.Checked;
        }

        /// <summary>
        /// 保存编辑结果
        /// </summary>
        private void SaveEditResult()
        {
            this.AccountIntance.IsDefault = true;

            foreach (AccountEntity item in CommUtil.Data.AccountCollection)
            {
                if (item.IsDefault && (item.DisplayName != this.AccountIntance.DisplayName))
                {
                    this.AccountIntance.IsDefault = false;
                    break;
                }
            }

            // The collection is changed only in Update mode, where the entry with the same
            // AccountId is replaced by this instance; if no entry matches, _index stays -1 and
            // nothing is replaced.
            if (AccountOperatorType == OperationType.Update)
            {
                //修改指定帐户
                int _index = -1;

                foreach (AccountEntity item in CommUtil.Data.AccountCollection)
                {
                    if (item.AccountId == AccountIntance.AccountId)
                    {
                        _index = CommUtil.Data.AccountCollection.IndexOf(item);
                        break;
                    }
                }

                if (_index > -1)
                    CommUtil.Data.AccountCollection[_index] = AccountIntance;
            }

            XtraMessageBox.Show("您的更改已经生效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Setting DialogResult on a modal form closes it and hands OK back to the caller.
            this.DialogResult = DialogResult.OK;
          
        }

        private void tbEmailInfo_wpServer_Leave(object sender, EventArgs e)
        {
            GetInstanceUseName(this.tbEmailInfo_wpServer.Text);
        }

        /// <summary>
        /// 根据邮箱地址获取用户名信息
        /// </summary>
        /// <param name="emailAddress"></param>
        private void GetInstanceUseName(string emailAddress)
        {
            if (!string.IsNullOrEmpty(emailAddress)
                && emailAddress.Contains("@"))
            {
                this.tbUserName_wpServer.Text = emailAddress.Substring(0, emailAddress.IndexOf("@"));
            }
        }

        /// <summary>
        /// 验证发信邮箱格式
        /// </summary>
        /// <returns></returns>
        private bool ValidEmail()
        {
            int port;
            // The checks run in order and stop at the first failure, which shows a message and
            // focuses that box; EditFocus always returns false, so every failing branch returns
            // false.
            if (!CommUtil.IsValidEmail(tbEmailInfo_wpServer.Text.Trim()))
            {
                MessageBox.Show("电子邮件地址格式不正确!");
                return EditFocus(tbEmailInfo_wpServer);
            }
            else if (!CommUtil.IsValidName(tbUserName_wpServer.Text.Trim()))
            {
                MessageBox.Show("用户名不可为空!");
                return EditFocus(tbUserName_wpServer);
            }
            else if (!CommUtil.IsValidName(tbPassword_wpServer.Text.Trim()))
            {
                MessageBox.Show("密码不可为空!");
                return EditFocus(tbPassword_wpServer);
            }
            else if (!int.TryParse(tbSendPort.Text, out port))
            {
                MessageBox.Show("端口不正确!");
                return EditFocus(tbSendPort);
            }
            return true;
        }

        /// <summary>
        /// 保存验证不对,焦点风格定位
        /// </summary>
        /// <param name="tbEidt"></param>
        /// <returns></returns>
        private bool EditFocus(TextEdit tbEidt)
        {
            tbEidt.Focus();
            // Selecting all of the text lets the user overwrite the rejected value at once.
            tbEidt.SelectAll();

            return false;
        }

        /// <summary>
        /// 验证邮箱是否已存在
        /// </summary>
        /// <returns></returns>
        private bool ExistEmail()
        {
            foreach (AccountEntity item in CommUtil.Data.AccountCollection)
            {
                // A duplicate is a send-type account whose DisplayName equals the typed address;
                // the check is skipped while the address still equals the loaded one, so keeping
                // the original name passes but switching to another existing address fails.
                if ((item.EmailType == (int)AccountType.SendEmail
                    && _AccountName != this.tbEmailInfo_wpServer.Text)
                    && this.tbEmailInfo_wpServer.Text == item.DisplayName)
                {
                    MessageBox.Show("该邮箱已存在!");
                    return true;
                }
            }
            return false;
        }

        private string _AccountName;
        /// <summary>
        /// 测试用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestAccount_Click(object sender, EventArgs e)
        {
            if (ValidEmail())
            {
                //创建测试对象
                AccountEntity recipientAccount = new AccountEntity();

                // The form is copied into a throwaway entity, so a test leaves AccountIntance and
                // the collection unchanged.
                SetConfigInfo(recipientAccount);

                // The wait cursor stays on while the modal test window is open and is reset once
                // ShowDialog returns.
                this.Cursor = Cursors.WaitCursor;
                //打开测试窗口
                FrmAccountTest testAccount = new FrmAccountTest(recipientAccount, 1, null);
                testAccount.StartPosition = FormStartPosition.CenterParent;
                testAccount.ShowDialog(this);
                this.Cursor = Cursors.Default;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Validation runs before the duplicate check, and nothing is saved if either one
            // fails.
            if (!ValidEmail() || ExistEmail())
            {
                return;
            }

            SaveConfig();

            SaveEditResult();
        }

        #region 通过给传入属性赋值实现回调
        public delegate void ReturnEntity(AccountEntity entity);
        public ReturnEntity returnEntity;

        /// <summary>
        /// 界面状态
        /// </summary>
        public OperationType AccountOperatorType;
        #endregion
    }
}
