/*
 * Lists every account of CommUtil.Data.AccountCollection in listAccount, one row per account with
 * the AccountEntity kept in the row's Tag, and changes that shared collection in place. Each
 * action that can change accounts (new, edit, delete, default) ends by calling LoadAccounts, which
 * rebuilds every row and then, through SetEnabled, resets the buttons and the 是否收取 box. Edit,
 * delete, default and test work on SelectedAccount, the first selected row, and do nothing when no
 * row is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 邮箱帐户设置: lists the mail accounts of CommUtil.Data.AccountCollection and opens the
    /// account editors (FrmCreateAccount to add one, FrmInAccountUpdate for a résumé mailbox,
    /// FrmManageAccount for a sending mailbox), deletes, sets the default and tests an account, and
    /// switches fetching (是否收取) of a résumé mailbox on or off.
    /// </summary>
    public partial class POP3Account : XtraForm, IControl
    {
        public POP3Account()
        {
            InitializeComponent();
        }

        public IFrm FrmParent { get; set; }

        private void POP3Account_Load(object sender, EventArgs e)
        {
            LoadAccounts();
        }

        private void LoadAccounts()
        {
            listAccount.Items.Clear();
            foreach (AccountEntity account in CommUtil.Data.AccountCollection)
            {
                ListViewItem item = new ListViewItem(account.DisplayName);
                // Only AccountType.SendEmail counts as a sending mailbox; any other EmailType
                // value is shown as 简历邮箱 with its POP3 address.
                item.SubItems.Add(account.EmailType == (int)AccountType.SendEmail ? "发信邮箱" : "简历邮箱");
                item.SubItems.Add(account.EmailType == (int)AccountType.SendEmail ? account.SMTPAddress : account.POP3Address);
                item.SubItems.Add(account.IsDefault ? "默认" : string.Empty);
                // The row texts are a snapshot taken here and are refreshed only by another
                // LoadAccounts; the Tag lets SelectedAccount return the entity without a lookup.
                item.Tag = account;
                listAccount.Items.Add(item);
            }
            // Rows added after Clear are not selected, so this leaves the per-account buttons and
            // the check box disabled until the user picks a row.
            SetEnabled();
        }

        private AccountEntity SelectedAccount
        {
            get { return listAccount.SelectedItems.Count == 0 ? null : (AccountEntity)listAccount.SelectedItems[0].Tag; }
        }

        private void SetEnabled()
        {
            btnEdit.Enabled = btnDelete.Enabled = btnDefault.Enabled = btnTest.Enabled = SelectedAccount != null;
            // 是否收取 belongs to a résumé mailbox only
            chkEnable.Enabled = SelectedAccount != null && SelectedAccount.EmailType != (int)AccountType.SendEmail;
            // Enabled must be set before Checked, because setting Checked raises
            // chkEnable_CheckedChanged, which tests Enabled. For a résumé mailbox the handler then
            // writes back the IsEnable value it just read, so nothing changes. With no selection,
            // or for a sending mailbox, the handler skips the write, so a null SelectedAccount is
            // never touched.
            chkEnable.Checked = chkEnable.Enabled && SelectedAccount.IsEnable;
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled is true only when a résumé mailbox is selected, so SelectedAccount is not
            // null here; the new value goes straight into the entity.
            if (chkEnable.Enabled)
                SelectedAccount.IsEnable = chkEnable.Checked;
        }

        private void listAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmCreateAccount frm = new FrmCreateAccount() { AccountOperatorType = OperationType.New };
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            // ShowDialog blocks until the editor closes, and the rebuild runs whatever the dialog
            // result was, so the list always shows the collection as the editor left it.
            LoadAccounts();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AccountEntity account = SelectedAccount;
            if (account == null)
                return;
            Form frm;
            // A sending mailbox opens FrmManageAccount, which also gets FrmParent; every other
            // type opens FrmInAccountUpdate.
            if (account.EmailType == (int)AccountType.SendEmail)
                frm = new FrmManageAccount(account, FrmParent) { AccountOperatorType = OperationType.Edit };
            else
                frm = new FrmInAccountUpdate(account);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            LoadAccounts();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            AccountEntity account = SelectedAccount;
            // The || short-circuits, so without a selection no question is asked; Cancel, or
            // closing the box, leaves the account in place.
            if (account == null || MessageBox.Show("您确定要删除邮箱帐户 " + account.DisplayName + " ？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            CommUtil.Data.AccountCollection.Remove(account);
            LoadAccounts();
        }

        /// <summary>
        /// One default per kind of mailbox.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            AccountEntity account = SelectedAccount;
            if (account == null)
                return;
            // Example: A and B are sending mailboxes with B the default, and C is the default
            // résumé mailbox; choosing A sets A true and B false and leaves C untouched, because C
            // has a different EmailType.
            foreach (AccountEntity item in CommUtil.Data.AccountCollection)
            {
                if (item.EmailType == account.EmailType)
                    item.IsDefault = item == account;
            }
            LoadAccounts();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            AccountEntity account = SelectedAccount;
            if (account == null)
                return;
            FrmAccountTest frm = new FrmAccountTest(account, account.EmailType, FrmParent);
            frm.StartPosition = FormStartPosition.CenterParent;
            // The test changes nothing in the list, so no LoadAccounts follows.
            frm.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
