/*
 * Shows one of four panels on a fixed-size form: a registration form, a pending-review notice, an
 * approved notice and a rejected notice. The choice comes from the user's server-side state, read
 * through a shared UserInfo. The constructor builds the controls, then initFrom picks a panel from
 * strPanel, or from ui.model.state when strPanel is empty, moves that panel to the top-left and
 * resizes the window around it. Registering runs inputCheck, then setModelValue, then an email
 * check before the new Users record is sent. A rejected user can follow a link back to the
 * registration panel, where showModel refills the fields and the Resubmit button sends the record
 * through updateUser instead.
 */
using System;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    public partial class FrmUserReg : DevExpress.XtraEditors.XtraForm,IControl
    {
        /// <summary>
        /// Shared user client; initFrom, addUser, updateUser and showModel all read ui.model, which
        /// UpdateUserState refreshes.
        /// </summary>
        public UserInfo ui = new UserInfo();
        //默认注册界面，用于特殊状态
        public string strPanel = "";

        public FrmUserReg()
        {
            InitializeComponent();
            // initFrom runs after InitializeComponent because it sets Visible, Left and Top on the
            // designer's panels; strPanel is still empty here, so the user's state picks the
            // panel.
            initFrom();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public void initFrom()
        {
            // Only when no panel was forced does the state decide: a null model gives the
            // registration form, state 2 approved, 1 pending, 3 rejected. Any other state leaves
            // strPanel empty, so all four panels stay hidden below.
            if (strPanel.Trim()=="")
            {
                ui.UpdateUserState();
                if (ui.model == null)
                {
                    strPanel = "ctlpanel_zc";
                }

                else if (ui.model.state == 2)
                {
                    strPanel = "ctlpanel_cg";
                }
                else if (ui.model.state == 1)
                {
                    strPanel = "ctlpanel_sh";
                }
                else if (ui.model.state == 3)
                {
                    strPanel = "ctlpanel_cxtj";
                }
            }

            // Hide all four panels first so that at most one is visible after the branch below,
            // since the designer lays them out side by side.
            this.ctlpanel_cg.Visible = false;
            this.ctlpanel_cxtj.Visible = false;
            this.ctlpanel_sh.Visible = false;
            this.ctlpanel_zc.Visible = false;
           
            if (strPanel == "ctlpanel_cg")
            {
                this.ctlpanel_cg.Visible = true;
                // The chosen panel moves to (9,12), the top-left slot, and the window shrinks to
                // fit: 360x200 for the three notice panels, 470x550 for the registration form.
                this.ctlpanel_cg.Left = 9;
                this.ctlpanel_cg.Top = 12;
                this.Width = 360;
                this.Height = 200;
                // For an approved user who is already logged in (uconfig.isLogin), the "click to
                // log in" link is hidden.
                if (ui.model != null)
                {
                    //跳转登录按钮
                    if (ui.model.state == 2 && ui.uconfig.isLogin)
                    {
                        linkLabel1.Hide();
                    }
                }
            }
            else if (strPanel == "ctlpanel_cxtj")
            {
                this.ctlpanel_cxtj.Visible = true;
                this.ctlpanel_cxtj.Left = 9;
                this.ctlpanel_cxtj.Top = 12;
                this.Width = 360;
                this.Height = 200;
            }
            else if (strPanel == "ctlpanel_sh")
            {
                this.ctlpanel_sh.Visible = true;
                this.ctlpanel_sh.Left = 9;
                this.ctlpanel_sh.Top = 12;
                this.Width = 360;
                this.Height = 200;
            }
            else if (strPanel == "ctlpanel_zc")
            {
                this.ctlpanel_zc.Visible = true;
                this.ctlpanel_zc.Left = 9;
                this.ctlpanel_zc.Top = 12;
                this.Width = 470;
                this.Height = 550;
            }
        }

        #region IControl 成员

        public IFrm FrmParent { get; set; }

        #endregion

        /// <summary>
        /// 注册
        /// </summary>
        private void ctlAdd_Click(object sender, EventArgs e)
        {
            // Connectivity is checked before any field validation, so an offline user sees the
            // network message rather than field errors.
            if (!UserInfo.IsConnected())
            {
                MessageBox.Show("您的网络不通，请检查网络连接！", "提示");
                return;
            }
            if (!addUser())
            {
                return;
            }
            MessageBox.Show("注册信息已提交！", "注册");
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        /// <summary>
        /// 添加用户信息
        /// </summary>
        private bool addUser()
        {
            // On failure inputCheck has already shown its message and focused the field, so this
            // returns silently.
            bool istrue = inputCheck();
            if (!istrue)
            {
                return false;
            }
            SolbeRix.Helper.WebReference.Users model = new SolbeRix.Helper.WebReference.Users();
            model = setModelValue(model);

            try
            {
                // Any result other than -1 counts as the address being taken. An exception from
                // either server call becomes the generic network message and a false result.
                if (ui.checkEmail(model.Email) != -1)
                {
                    MessageBox.Show("输入的邮箱已经被使用，请使用其它邮箱注册！\n" + "如果你是已注册用户请登录本系统。", "注册");
                    return false;
                }
                ui.addUser(model);
            }
            catch (Exception)
            {
                MessageBox.Show("注册信息提交失败！请检查您的网络后重试.", "注册");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更改注册信息
        /// </summary>
        private void ctlupdate_Click(object sender, EventArgs e)
        {
            updateUser();
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        private void updateUser()
        {
            bool istrue = inputCheck();
            if (!istrue)
            {
                return;
            }
            // Starts from ui.model so fields that setModelValue does not touch carry over into the
            // update; a new Users object is built only when there is no model.
            SolbeRix.Helper.WebReference.Users model = ui.model;
            if (model == null) { model = new SolbeRix.Helper.WebReference.Users(); }
            model = setModelValue(model);
            ui.updateUser(model);
            MessageBox.Show("您的注册信息已更改，请等待通过审核！");
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        /// <summary>
        /// 输入检查
        /// </summary>
        private bool inputCheck()
        {
            bool istrue = true;
            // Checks run in tab order and stop at the first failure, so one click reports one
            // error. Address, postcode and title are not checked.
            if (!(SolbeRix.Helper.Validate.IsEmail(ctlEmail.Text.Trim())))
            {
                istrue = false;
                MessageBox.Show("您输入的邮箱格式不正确，请正确输入！");
                ctlEmail.Focus();
                return istrue;
            }
            // Length is measured after Trim, so "  abc12  " trims to "abc12", which has 5
            // characters and is rejected. The upper limit of 30 comes from the editor's MaxLength.
            if (ctlPassword.Text.Trim().Length < 6)
            {
                istrue = false;
                MessageBox.Show("密码长度不能小于6位！");
                ctlPassword.Focus();
                return istrue;
            }
            // Both entries are trimmed before comparing, so spaces at either end do not cause a
            // mismatch.
            if (ctlPassword.Text.Trim() != ctlPassword2.Text.Trim())
            {
                istrue = false;
                MessageBox.Show("您两次输入的密码不一致，请重新输入！");
                ctlPassword2.Focus();
                return istrue;
            }

            if (string.IsNullOrEmpty(ctlCorpName.Text.Trim()))
            {
                istrue = false;
                MessageBox.Show("请输入企业名称！");
                ctlCorpName.Focus();
                return istrue;
            }

            if (string.IsNullOrEmpty(ctlName.Text.Trim()))
            {
                istrue = false;
                MessageBox.Show("请输入联系人！");
                ctlName.Focus();
                return istrue;
            }

            if (!(SolbeRix.Helper.Validate.IsTel(ctlTel.Text.Trim())))
            {
                istrue = false;
                MessageBox.Show("请正确输入电话！例如：12345678或010-12345678");
                ctlTel.Focus();
                return istrue;
            }

            if (!(SolbeRix.Helper.Validate.IsMobile(ctlMobile.Text.Trim())))
            {
                istrue = false;
                MessageBox.Show("请正确输入手机号！");
                ctlMobile.Focus();
                return istrue;
            }
            return istrue;
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public SolbeRix.Helper.WebReference.Users setModelValue(SolbeRix.Helper.WebReference.Users model)
        {
            // Writes every trimmed field onto the given object and returns that same instance.
            // IsEnabled is set to 1 and CreateDate is reset to now, on updates as well.
            model.Addr = ctlAddr.Text.Trim();
            model.CorpName = ctlCorpName.Text.Trim();
            model.CreateDate = DateTime.Now;
            model.Email = ctlEmail.Text.Trim();
            model.IsEnabled = 1;
            model.Mobile = ctlMobile.Text.Trim();
            model.Name = ctlName.Text.Trim();
            model.Password = ctlPassword.Text.Trim();
            model.Post = ctlPost.Text.Trim();
            model.Tel = ctlTel.Text.Trim();
            model.Title = ctlTitle.Text.Trim();
            model.UpdateDate = DateTime.Now;
            return model;
        }

        /// <summary>
        /// 显示用户信息
        /// </summary>
        private void showModel()
        {
            // Reached from the rejected panel, which initFrom shows only when ui.model has state
            // 3. The password fields are not filled, so both must be typed again before inputCheck
            // passes.
            SolbeRix.Helper.WebReference.Users model = ui.model;
            ctlAddr.Text = model.Addr;
            ctlCorpName.Text = model.CorpName;
            ctlEmail.Text = model.Email;
            ctlMobile.Text = model.Mobile;
            ctlName.Text = model.Name;
            ctlPost.Text = model.Post;
            ctlTel.Text = model.Tel;
            ctlTitle.Text = model.Title;
        }

        private void ctlbtn_sh_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        private void ctlbtn_cg_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        private void ctlbtn_cxtj_Click(object sender, EventArgs e)
        {
            // Moves the window up 100 px because it grows from 200 to 550 px in height. It then
            // forces the registration panel, refills the fields and swaps Register for Resubmit,
            // so submitting goes through updateUser.
            Top -= 100;
            strPanel = "ctlpanel_zc";
            initFrom();
            showModel();
            ctlAdd.Visible = false;
            ctlupdate.Visible = true;
        }

        /// <summary>
        /// 启用禁用注册按钮
        /// </summary>
        private void ctlChecked_CheckStateChanged(object sender, EventArgs e)
        {
            // Both submit buttons follow the agreement checkbox. Because ctlChecked starts as
            // true, they start enabled.
            ctlAdd.Enabled = ctlChecked.Checked;
            ctlupdate.Enabled = ctlChecked.Checked;
        }

        /// <summary>
        /// 跳转到登陆界面
        /// </summary>
        private void ctldenglu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showLoadFrm();
        }

        /// <summary>
        /// 打开登陆窗口
        /// </summary>
        public void showLoadFrm()
        {
            // This form is hidden before the login dialog opens. Only an OK result from the login
            // closes it.
            Cursor = Cursors.WaitCursor;
            FrmLogin loginfrm = new FrmLogin();
            loginfrm.StartPosition = FormStartPosition.CenterParent;
            this.Hide();
            if (loginfrm.ShowDialog(this) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.None;
                this.Close();
            }
            Cursor = Cursors.Default;
        }

        private void FrmUserReg_Load(object sender, EventArgs e)
        {
            // Refreshes the state again after the constructor has already chosen a panel. The
            // refresh affects later reads of ui.model in showModel and updateUser.
            ui.UpdateUserState();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showLoadFrm();
        }

        /// <summary>
        /// Identical to ctlbtn_cxtj_Click; this is the handler the rejected panel's link is wired
        /// to.
        /// </summary>
        private void ctlbtn_cxtj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Top -= 100;
            strPanel = "ctlpanel_zc";
            initFrom();
            showModel();
            ctlAdd.Visible = false;
            ctlupdate.Visible = true;
        }

        private void ctlzhuce_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmUserRegAgreement agreementfrm = new FrmUserRegAgreement();
            agreementfrm.StartPosition = FormStartPosition.CenterParent;
            // The agreement dialog's result only resets this form's DialogResult; the acceptance
            // checkbox is left as it was.
            if (agreementfrm.ShowDialog(this) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.None;
            }
            Cursor = Cursors.Default;
        }

    }
}
