/*
 * Shows the state of the SMS account held in ui: ShowState reads the login state and the message
 * count from it and hides 登录 and 注册 once the user is logged in. Logging in or registering replaces
 * ui with a new UserInfo and then calls ShowState again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;

namespace SolbeRix
{
    /// <summary>
    /// 短信帐户设置: the SMS account, its remaining messages, and the way to log in, register or
    /// top up ("充值") when the balance runs out.
    /// </summary>
    public partial class frmMesSet : XtraForm
    {
        private UserInfo ui = new UserInfo();

        public frmMesSet()
        {
            InitializeComponent();
        }

        private void frmMesSet_Load(object sender, EventArgs e)
        {
            ShowState();
        }

        private void ShowState()
        {
            // A user counts as logged in only when the flag is set and a model exists, so the
            // format below never reads Email or CorpName from a null model.
            bool login = ui.uconfig.isLogin && ui.model != null;
            lbUser.Text = login
                ? string.Format("当前用户: {0} ({1})", ui.model.Email, ui.model.CorpName)
                : "当前为体验用户, 登录后可使用已购买的短信。";
            try
            {
                // getCount can throw, for example without a network connection; the error is
                // logged, a notice replaces the count, and the button visibility below is still
                // set.
                lbCount.Text = string.Format("{0}短信: {1} 条", login ? "剩余" : "剩余免费", ui.getCount());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                lbCount.Text = "无法获取短信余额, 请检查网络连接。";
            }
            btnLogin.Visible = btnReg.Visible = !login;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            FrmLogin frm = new FrmLogin();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result replaces ui. A new UserInfo is created and UpdateUserState is
                // called on it before redrawing.
                ui = new UserInfo();
                ui.UpdateUserState();
                ShowState();
            }
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            FrmUserReg frm = new FrmUserReg();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            // Registration replaces ui whatever the dialog returned, and it calls no
            // UpdateUserState.
            ui = new UserInfo();
            ShowState();
        }

        private void linkPay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A failure to start the browser is only logged; the user sees nothing.
                System.Diagnostics.Process.Start("http://recruit.example");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
