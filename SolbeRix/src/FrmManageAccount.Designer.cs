namespace SolbeRix
{
    partial class FrmManageAccount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageAccount));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wpUserInfo = new DevExpress.XtraWizard.WizardPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.checkConfig_wpUse = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tbPassword_wpUse = new DevExpress.XtraEditors.TextEdit();
            this.tbUsername_wpUse = new DevExpress.XtraEditors.TextEdit();
            this.tbEmailAddress_wpUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpResult = new DevExpress.XtraWizard.WizardPage();
            this.lbSMTPConfigResult = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkConfig_wpResult = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lbPOPConfigResult = new DevExpress.XtraEditors.LabelControl();
            this.wpServerInfo = new DevExpress.XtraWizard.WizardPage();
            this.btnTest_wpServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfig_wpServer = new DevExpress.XtraEditors.SimpleButton();
            this.tbSend_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbAccept__wpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tbPassword_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbUserName_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbEmailInfo_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.wpComplete = new DevExpress.XtraWizard.WizardPage();
            this.lbNewComplete = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wpUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfig_wpUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsername_wpUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailAddress_wpUser.Properties)).BeginInit();
            this.wpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfig_wpResult.Properties)).BeginInit();
            this.wpServerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSend_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAccept__wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).BeginInit();
            this.wpComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Appearance.ExteriorPageTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizardControl1.Appearance.ExteriorPageTitle.Options.UseFont = true;
            this.wizardControl1.Appearance.Page.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizardControl1.Appearance.Page.Options.UseFont = true;
            this.wizardControl1.Appearance.PageTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizardControl1.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.wizardControl1.Appearance.PageTitle.Image = global::SolbeRix.Properties.Resources.抬头;
            this.wizardControl1.Appearance.PageTitle.Options.UseFont = true;
            this.wizardControl1.Appearance.PageTitle.Options.UseForeColor = true;
            this.wizardControl1.Appearance.PageTitle.Options.UseImage = true;
            this.wizardControl1.CancelText = "取消";
            this.wizardControl1.Controls.Add(this.wpUserInfo);
            this.wizardControl1.Controls.Add(this.wpResult);
            this.wizardControl1.Controls.Add(this.wpServerInfo);
            this.wizardControl1.Controls.Add(this.wpComplete);
            this.wizardControl1.FinishText = "完成";
            this.wizardControl1.LookAndFeel.SkinName = "Black";
            this.wizardControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "下一步>";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpUserInfo,
            this.wpResult,
            this.wpServerInfo,
            this.wpComplete});
            this.wizardControl1.PreviousText = "< 上一步";
            this.wizardControl1.Text = "";
            this.wizardControl1.TitleImage = ((System.Drawing.Image)(resources.GetObject("wizardControl1.TitleImage")));
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            // 
            // wpUserInfo
            // 
            this.wpUserInfo.Controls.Add(this.labelControl6);
            this.wpUserInfo.Controls.Add(this.labelControl5);
            this.wpUserInfo.Controls.Add(this.labelControl9);
            this.wpUserInfo.Controls.Add(this.labelControl8);
            this.wpUserInfo.Controls.Add(this.checkConfig_wpUse);
            this.wpUserInfo.Controls.Add(this.labelControl7);
            this.wpUserInfo.Controls.Add(this.tbPassword_wpUse);
            this.wpUserInfo.Controls.Add(this.tbUsername_wpUse);
            this.wpUserInfo.Controls.Add(this.tbEmailAddress_wpUser);
            this.wpUserInfo.Controls.Add(this.labelControl4);
            this.wpUserInfo.Controls.Add(this.labelControl3);
            this.wpUserInfo.Controls.Add(this.labelControl2);
            this.wpUserInfo.Controls.Add(this.labelControl1);
            this.wpUserInfo.DescriptionText = "";
            this.wpUserInfo.Name = "wpUserInfo";
            this.wpUserInfo.Size = new System.Drawing.Size(595, 269);
            this.wpUserInfo.Text = "新增邮箱帐户";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Enabled = false;
            this.labelControl6.Location = new System.Drawing.Point(374, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 12);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "请输入邮箱密码";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Enabled = false;
            this.labelControl5.Location = new System.Drawing.Point(374, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 12);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "请输入邮箱帐号";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Enabled = false;
            this.labelControl9.Location = new System.Drawing.Point(374, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(102, 12);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "例：hr@company.example";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Enabled = false;
            this.labelControl8.Location = new System.Drawing.Point(58, 192);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(384, 12);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "可自定义所有参数，如不勾选此项，则点击下一步后将自动帮您检测帐户";
            // 
            // checkConfig_wpUse
            // 
            this.checkConfig_wpUse.Location = new System.Drawing.Point(32, 167);
            this.checkConfig_wpUse.Name = "checkConfig_wpUse";
            this.checkConfig_wpUse.Properties.Caption = "手动配置";
            this.checkConfig_wpUse.Size = new System.Drawing.Size(75, 19);
            this.checkConfig_wpUse.TabIndex = 10;
            this.checkConfig_wpUse.CheckedChanged += new System.EventHandler(this.checkConfig_userInfo_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(34, 147);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(392, 14);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "_________________________________________________";
            // 
            // tbPassword_wpUse
            // 
            this.tbPassword_wpUse.Location = new System.Drawing.Point(127, 120);
            this.tbPassword_wpUse.Name = "tbPassword_wpUse";
            this.tbPassword_wpUse.Properties.PasswordChar = '*';
            this.tbPassword_wpUse.Size = new System.Drawing.Size(241, 21);
            this.tbPassword_wpUse.TabIndex = 8;
            this.tbPassword_wpUse.TextChanged += new System.EventHandler(this.tbPassword_wpUse_TextChanged);
            // 
            // tbUsername_wpUse
            // 
            this.tbUsername_wpUse.AllowDrop = true;
            this.tbUsername_wpUse.Location = new System.Drawing.Point(127, 78);
            this.tbUsername_wpUse.Name = "tbUsername_wpUse";
            this.tbUsername_wpUse.Size = new System.Drawing.Size(241, 21);
            this.tbUsername_wpUse.TabIndex = 7;
            this.tbUsername_wpUse.TextChanged += new System.EventHandler(this.tbUsername_wpUse_TextChanged);
            // 
            // tbEmailAddress_wpUser
            // 
            this.tbEmailAddress_wpUser.Location = new System.Drawing.Point(127, 40);
            this.tbEmailAddress_wpUser.Name = "tbEmailAddress_wpUser";
            this.tbEmailAddress_wpUser.Properties.Mask.EditMask = ".+@.+\\..+";
            this.tbEmailAddress_wpUser.Size = new System.Drawing.Size(241, 21);
            this.tbEmailAddress_wpUser.TabIndex = 6;
            this.tbEmailAddress_wpUser.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.tbEmailAddress_InvalidValue);
            this.tbEmailAddress_wpUser.Leave += new System.EventHandler(this.tbEmailAddress_wpUser_Leave);
            this.tbEmailAddress_wpUser.TextChanged += new System.EventHandler(this.tbEmailAddress_wpUser_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(61, 125);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 12);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "密码：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(61, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 12);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "用户名：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(61, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 12);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "邮箱地址：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(34, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户信息";
            // 
            // wpResult
            // 
            this.wpResult.Controls.Add(this.lbSMTPConfigResult);
            this.wpResult.Controls.Add(this.labelControl10);
            this.wpResult.Controls.Add(this.checkConfig_wpResult);
            this.wpResult.Controls.Add(this.labelControl11);
            this.wpResult.Controls.Add(this.lbPOPConfigResult);
            this.wpResult.DescriptionText = "正在登录到服务器...";
            this.wpResult.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.wpResult.Name = "wpResult";
            this.wpResult.Size = new System.Drawing.Size(595, 269);
            this.wpResult.Text = "新增邮箱帐户";
            // 
            // lbSMTPConfigResult
            // 
            this.lbSMTPConfigResult.Location = new System.Drawing.Point(46, 62);
            this.lbSMTPConfigResult.Name = "lbSMTPConfigResult";
            this.lbSMTPConfigResult.Size = new System.Drawing.Size(148, 14);
            this.lbSMTPConfigResult.TabIndex = 15;
            this.lbSMTPConfigResult.Text = "正在测试发送邮件,请稍候...";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Enabled = false;
            this.labelControl10.Location = new System.Drawing.Point(46, 143);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(384, 12);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "可自定义所有参数，如不勾选此项，则点击下一步后将自动帮您检测帐户";
            // 
            // checkConfig_wpResult
            // 
            this.checkConfig_wpResult.Location = new System.Drawing.Point(20, 118);
            this.checkConfig_wpResult.Name = "checkConfig_wpResult";
            this.checkConfig_wpResult.Properties.Caption = "手动配置";
            this.checkConfig_wpResult.Size = new System.Drawing.Size(75, 19);
            this.checkConfig_wpResult.TabIndex = 13;
            this.checkConfig_wpResult.CheckedChanged += new System.EventHandler(this.checkConfig_wpResult_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Enabled = false;
            this.labelControl11.Location = new System.Drawing.Point(22, 98);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(392, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "_________________________________________________";
            // 
            // lbPOPConfigResult
            // 
            this.lbPOPConfigResult.Location = new System.Drawing.Point(46, 24);
            this.lbPOPConfigResult.Name = "lbPOPConfigResult";
            this.lbPOPConfigResult.Size = new System.Drawing.Size(148, 14);
            this.lbPOPConfigResult.TabIndex = 0;
            this.lbPOPConfigResult.Text = "正在测试接收邮件,请稍候...";
            // 
            // wpServerInfo
            // 
            this.wpServerInfo.Controls.Add(this.btnTest_wpServer);
            this.wpServerInfo.Controls.Add(this.btnConfig_wpServer);
            this.wpServerInfo.Controls.Add(this.tbSend_wpServer);
            this.wpServerInfo.Controls.Add(this.tbAccept__wpServer);
            this.wpServerInfo.Controls.Add(this.labelControl22);
            this.wpServerInfo.Controls.Add(this.labelControl21);
            this.wpServerInfo.Controls.Add(this.labelControl20);
            this.wpServerInfo.Controls.Add(this.labelControl12);
            this.wpServerInfo.Controls.Add(this.labelControl13);
            this.wpServerInfo.Controls.Add(this.tbPassword_wpServer);
            this.wpServerInfo.Controls.Add(this.tbUserName_wpServer);
            this.wpServerInfo.Controls.Add(this.tbEmailInfo_wpServer);
            this.wpServerInfo.Controls.Add(this.labelControl16);
            this.wpServerInfo.Controls.Add(this.labelControl17);
            this.wpServerInfo.Controls.Add(this.labelControl18);
            this.wpServerInfo.Controls.Add(this.labelControl19);
            this.wpServerInfo.DescriptionText = "";
            this.wpServerInfo.Name = "wpServerInfo";
            this.wpServerInfo.Size = new System.Drawing.Size(595, 269);
            this.wpServerInfo.Text = "新增邮箱帐户";
            // 
            // btnTest_wpServer
            // 
            this.btnTest_wpServer.Location = new System.Drawing.Point(453, 152);
            this.btnTest_wpServer.Name = "btnTest_wpServer";
            this.btnTest_wpServer.Size = new System.Drawing.Size(75, 23);
            this.btnTest_wpServer.TabIndex = 30;
            this.btnTest_wpServer.Text = "测试帐户";
            this.btnTest_wpServer.Click += new System.EventHandler(this.btnTest_wpServer_Click);
            // 
            // btnConfig_wpServer
            // 
            this.btnConfig_wpServer.Location = new System.Drawing.Point(22, 233);
            this.btnConfig_wpServer.Name = "btnConfig_wpServer";
            this.btnConfig_wpServer.Size = new System.Drawing.Size(75, 23);
            this.btnConfig_wpServer.TabIndex = 29;
            this.btnConfig_wpServer.Text = "更多设置...";
            this.btnConfig_wpServer.Click += new System.EventHandler(this.btnConfig_wpServer_Click);
            // 
            // tbSend_wpServer
            // 
            this.tbSend_wpServer.AllowDrop = true;
            this.tbSend_wpServer.Location = new System.Drawing.Point(173, 200);
            this.tbSend_wpServer.Name = "tbSend_wpServer";
            this.tbSend_wpServer.Size = new System.Drawing.Size(205, 21);
            this.tbSend_wpServer.TabIndex = 28;
            this.tbSend_wpServer.EditValueChanged += new System.EventHandler(this.tbSend_wpServer_EditValueChanged);
            // 
            // tbAccept__wpServer
            // 
            this.tbAccept__wpServer.AllowDrop = true;
            this.tbAccept__wpServer.Location = new System.Drawing.Point(173, 169);
            this.tbAccept__wpServer.Name = "tbAccept__wpServer";
            this.tbAccept__wpServer.Size = new System.Drawing.Size(205, 21);
            this.tbAccept__wpServer.TabIndex = 27;
            this.tbAccept__wpServer.EditValueChanged += new System.EventHandler(this.tbAccept__wpServer_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(71, 205);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(96, 12);
            this.labelControl22.TabIndex = 26;
            this.labelControl22.Text = "发送邮件服务器：";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(71, 174);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(96, 12);
            this.labelControl21.TabIndex = 25;
            this.labelControl21.Text = "接收邮件服务器：";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(45, 152);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(65, 12);
            this.labelControl20.TabIndex = 24;
            this.labelControl20.Text = "服务器信息";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Enabled = false;
            this.labelControl12.Location = new System.Drawing.Point(385, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(102, 12);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "例：hr@company.example";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Enabled = false;
            this.labelControl13.Location = new System.Drawing.Point(45, 132);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(392, 14);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "_________________________________________________";
            // 
            // tbPassword_wpServer
            // 
            this.tbPassword_wpServer.AllowDrop = true;
            this.tbPassword_wpServer.Location = new System.Drawing.Point(137, 109);
            this.tbPassword_wpServer.Name = "tbPassword_wpServer";
            this.tbPassword_wpServer.Properties.PasswordChar = '*';
            this.tbPassword_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbPassword_wpServer.TabIndex = 21;
            this.tbPassword_wpServer.EditValueChanged += new System.EventHandler(this.tbPassword_wpServer_EditValueChanged);
            this.tbPassword_wpServer.TextChanged += new System.EventHandler(this.tbPassword_wpServer_TextChanged);
            // 
            // tbUserName_wpServer
            // 
            this.tbUserName_wpServer.AllowDrop = true;
            this.tbUserName_wpServer.Location = new System.Drawing.Point(137, 73);
            this.tbUserName_wpServer.Name = "tbUserName_wpServer";
            this.tbUserName_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbUserName_wpServer.TabIndex = 20;
            this.tbUserName_wpServer.EditValueChanged += new System.EventHandler(this.tbUserName_wpServer_EditValueChanged);
            this.tbUserName_wpServer.TextChanged += new System.EventHandler(this.tbUserName_wpServer_TextChanged);
            // 
            // tbEmailInfo_wpServer
            // 
            this.tbEmailInfo_wpServer.Location = new System.Drawing.Point(137, 37);
            this.tbEmailInfo_wpServer.Name = "tbEmailInfo_wpServer";
            this.tbEmailInfo_wpServer.Properties.Mask.EditMask = ".+@.+\\..+";
            this.tbEmailInfo_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbEmailInfo_wpServer.TabIndex = 19;
            this.tbEmailInfo_wpServer.Leave += new System.EventHandler(this.tbEmailInfo_wpServer_Leave);
            this.tbEmailInfo_wpServer.TextChanged += new System.EventHandler(this.tbEmailInfo_wpServer_TextChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(72, 114);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 12);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "密码：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(72, 78);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 12);
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "用户名：";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(71, 42);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 12);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Text = "邮箱地址：";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(45, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(52, 12);
            this.labelControl19.TabIndex = 13;
            this.labelControl19.Text = "用户信息";
            // 
            // wpComplete
            // 
            this.wpComplete.Controls.Add(this.lbNewComplete);
            this.wpComplete.Controls.Add(this.pictureEdit1);
            this.wpComplete.DescriptionText = "";
            this.wpComplete.Name = "wpComplete";
            this.wpComplete.Size = new System.Drawing.Size(595, 269);
            this.wpComplete.Text = "新增邮箱帐户";
            // 
            // lbNewComplete
            // 
            this.lbNewComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNewComplete.Appearance.Options.UseFont = true;
            this.lbNewComplete.Location = new System.Drawing.Point(135, 66);
            this.lbNewComplete.Name = "lbNewComplete";
            this.lbNewComplete.Size = new System.Drawing.Size(0, 17);
            this.lbNewComplete.TabIndex = 1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::SolbeRix.Properties.Resources.对勾1;
            this.pictureEdit1.Location = new System.Drawing.Point(95, 61);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(34, 32);
            this.pictureEdit1.TabIndex = 0;
            // 
            // FrmManageAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 382);
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(603, 409);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(603, 409);
            this.Name = "FrmManageAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "邮箱帐户管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmManageAccount_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wpUserInfo.ResumeLayout(false);
            this.wpUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfig_wpUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsername_wpUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailAddress_wpUser.Properties)).EndInit();
            this.wpResult.ResumeLayout(false);
            this.wpResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfig_wpResult.Properties)).EndInit();
            this.wpServerInfo.ResumeLayout(false);
            this.wpServerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSend_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAccept__wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).EndInit();
            this.wpComplete.ResumeLayout(false);
            this.wpComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WizardPage wpUserInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit tbEmailAddress_wpUser;
        private DevExpress.XtraEditors.TextEdit tbPassword_wpUse;
        private DevExpress.XtraEditors.TextEdit tbUsername_wpUse;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkConfig_wpUse;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraWizard.WizardPage wpResult;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkConfig_wpResult;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lbPOPConfigResult;
        private DevExpress.XtraWizard.WizardPage wpServerInfo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit tbPassword_wpServer;
        private DevExpress.XtraEditors.TextEdit tbUserName_wpServer;
        private DevExpress.XtraEditors.TextEdit tbEmailInfo_wpServer;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit tbAccept__wpServer;
        private DevExpress.XtraEditors.TextEdit tbSend_wpServer;
        private DevExpress.XtraEditors.SimpleButton btnTest_wpServer;
        private DevExpress.XtraEditors.SimpleButton btnConfig_wpServer;
        private DevExpress.XtraEditors.LabelControl lbSMTPConfigResult;
        private DevExpress.XtraWizard.WizardPage wpComplete;
        private DevExpress.XtraEditors.LabelControl lbNewComplete;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
