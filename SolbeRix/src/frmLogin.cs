/*
 * Runs a login dialog: it checks that the name and password are not blank, then calls
 * UserInfo.Login on a background thread through the delegate's BeginInvoke. The shared ui object
 * carries the result back, since Login fills ui.ErrorMes and ui.model.state and the UI-thread
 * callback reads them. While a call is pending the inputs are disabled and the login button
 * cancels, closing the dialog with DialogResult.No; a state of 2 closes it with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Library.Entity;
using SolbeRix.Helper;
using System.Diagnostics;

namespace SolbeRix
{
    public partial class FrmLogin : XtraForm
    {
        /// <summary>
        /// Written by Login on a worker thread and read by InvokeCallBackMethod, only after
        /// EndInvoke has returned.
        /// </summary>
        UserInfo ui=new UserInfo ();
        public FrmLogin()
        {
            InitializeComponent();

        }
        
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            #region 登录

            // A disabled name box means setEnabled(false) ran, so a login is still pending.
            if (!this.ctlname.Enabled)
            {
                // 取消登录: the dialog closes, the pending result is no longer shown
                simpleButton2_Click(sender, e);
                return;
            }
            if (!UserInfo.IsConnected())
            {
                MessageBox.Show("您的网络不通，请检查网络连接！", "提示");
                return;
            }
            string name = this.ctlname.Text.Trim();
            string pwd = this.ctlpwd.Text.Trim();
            if (name.Trim()=="")
            {
                MessageBox .Show ("用户名不能为空！");
                return;
            }
            if (pwd.Trim()=="")
            {
                MessageBox .Show ("密码不能为空！");
                return;
            }

            ui.uconfig.blLogin = ctlUserLog.Checked;
            // Cleared so that an error from an earlier attempt is not shown again for this one.
            ui.ErrorMes = "";
            this.ctlSmsMes.Text = "正在连接服务器...";
            this.ctlSmsMes.Visible = true;
            DelegateLogin dllogin = new DelegateLogin(ui.Login);
            AsyncCallback callback = new AsyncCallback(CallBackMethod);
            // The delegate itself is passed as the async state so that CallBackMethod can get it
            // back and call EndInvoke.
            dllogin.BeginInvoke(name, pwd, callback, dllogin);
            // Inputs are disabled while the login is in flight; the button then cancels it.
            setEnabled(false);
            #endregion

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // No, rather than OK, tells the caller that the user did not log in.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void ctlreg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           

                // The shell opens the registration URL with its default handler, with a wait
                // cursor shown around the start call.
                this.Cursor = Cursors.WaitCursor;

                Process p = new Process();
                p.StartInfo.FileName = "http://recruit.example/Regist/UserInfo.aspx";
                p.StartInfo.Verb = "Open";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                p.Start();

                this.Cursor = Cursors.Default;
            
            
        }

        public void setEnabled(bool bl)
        {
            this.ctlname.Enabled = bl;
            this.ctlpwd.Enabled = bl;
            this.ctlUserLog.Enabled = bl;
            if (bl)
            {
                this.simpleButton1.Text = "登录";
            }
            else
            {
                this.simpleButton1.Text="取消登录";
            }
        }

        delegate void DelegateLogin(string name, string pwd);
        delegate void DelegateInvokeCallBackMethod();
        /// <summary>
        /// Runs on the UI thread and checks in order: any error text, then state 1, then 3, then 2.
        /// For any other state the inputs are re-enabled and the status label keeps its current
        /// text.
        /// </summary>
        private void InvokeCallBackMethod()
        {
            setEnabled(true);
            if (ui.ErrorMes.Trim() != "")
            {
                this.ctlSmsMes.Visible = true;
                this.ctlSmsMes.Text = ui.ErrorMes;
                this.ctlSmsMes.ForeColor = Color.Red;
            }
            else if (ui.model.state == 1)
            {
                this.ctlSmsMes.Visible = true;
                this.ctlSmsMes.Text = "此用户正在申请中";
                this.ctlSmsMes.ForeColor = Color.Red;
            }
            else if (ui.model.state == 3)
            {
                this.ctlSmsMes.Visible = true;
                this.ctlSmsMes.Text = "此用户注册申请未通过";
                this.ctlSmsMes.ForeColor = Color.Red;
            }
            else
            {
                if (ui.model.state == 2)
                {
                    MessageBox.Show("用户登录成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. If the dialog was already closed by a cancel, the result
        /// is dropped; otherwise Invoke moves the display work onto the UI thread, which owns the
        /// controls.
        /// </summary>
        private void CallBackMethod(IAsyncResult ar)
        {
           
            DelegateLogin dl = (DelegateLogin)ar.AsyncState;
            dl.EndInvoke(ar);
            if (!this.Visible)
            {
                return;
            }
            DelegateInvokeCallBackMethod dllo = new DelegateInvokeCallBackMethod(InvokeCallBackMethod);
            this.Invoke(dllo);
          
           

        }

        private void ctlUserLog_CheckedChanged(object sender, EventArgs e)
        {
            ui.uconfig.blLogin=ctlUserLog.Checked ;
        }
    }
}
