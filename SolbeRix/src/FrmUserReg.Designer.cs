namespace SolbeRix
{
    partial class FrmUserReg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserReg));
            this.ctlpanel_zc = new DevExpress.XtraEditors.PanelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctlupdate = new DevExpress.XtraEditors.SimpleButton();
            this.ctlzhuce = new System.Windows.Forms.LinkLabel();
            this.ctldenglu = new System.Windows.Forms.LinkLabel();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctlAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ctlChecked = new DevExpress.XtraEditors.CheckEdit();
            this.ctlMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctlTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctlTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctlName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctlAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctlCorpName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctlEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctlpanel_sh = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctlbtn_sh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctlpanel_cg = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctlbtn_cg = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ctlpanel_cxtj = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctlbtn_cxtj = new System.Windows.Forms.LinkLabel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_zc)).BeginInit();
            this.ctlpanel_zc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCorpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_sh)).BeginInit();
            this.ctlpanel_sh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_cg)).BeginInit();
            this.ctlpanel_cg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_cxtj)).BeginInit();
            this.ctlpanel_cxtj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlpanel_zc
            // 
            this.ctlpanel_zc.Controls.Add(this.labelControl24);
            this.ctlpanel_zc.Controls.Add(this.ctlupdate);
            this.ctlpanel_zc.Controls.Add(this.ctlzhuce);
            this.ctlpanel_zc.Controls.Add(this.ctldenglu);
            this.ctlpanel_zc.Controls.Add(this.labelControl15);
            this.ctlpanel_zc.Controls.Add(this.ctlAdd);
            this.ctlpanel_zc.Controls.Add(this.ctlChecked);
            this.ctlpanel_zc.Controls.Add(this.ctlMobile);
            this.ctlpanel_zc.Controls.Add(this.labelControl14);
            this.ctlpanel_zc.Controls.Add(this.ctlTel);
            this.ctlpanel_zc.Controls.Add(this.labelControl13);
            this.ctlpanel_zc.Controls.Add(this.ctlTitle);
            this.ctlpanel_zc.Controls.Add(this.labelControl12);
            this.ctlpanel_zc.Controls.Add(this.ctlName);
            this.ctlpanel_zc.Controls.Add(this.labelControl11);
            this.ctlpanel_zc.Controls.Add(this.labelControl10);
            this.ctlpanel_zc.Controls.Add(this.ctlPost);
            this.ctlpanel_zc.Controls.Add(this.labelControl9);
            this.ctlpanel_zc.Controls.Add(this.ctlAddr);
            this.ctlpanel_zc.Controls.Add(this.labelControl8);
            this.ctlpanel_zc.Controls.Add(this.ctlCorpName);
            this.ctlpanel_zc.Controls.Add(this.labelControl7);
            this.ctlpanel_zc.Controls.Add(this.ctlPassword2);
            this.ctlpanel_zc.Controls.Add(this.labelControl6);
            this.ctlpanel_zc.Controls.Add(this.labelControl5);
            this.ctlpanel_zc.Controls.Add(this.ctlPassword);
            this.ctlpanel_zc.Controls.Add(this.labelControl4);
            this.ctlpanel_zc.Controls.Add(this.labelControl3);
            this.ctlpanel_zc.Controls.Add(this.ctlEmail);
            this.ctlpanel_zc.Controls.Add(this.labelControl2);
            this.ctlpanel_zc.Controls.Add(this.labelControl1);
            this.ctlpanel_zc.Location = new System.Drawing.Point(9, 12);
            this.ctlpanel_zc.Name = "ctlpanel_zc";
            this.ctlpanel_zc.Size = new System.Drawing.Size(446, 501);
            this.ctlpanel_zc.TabIndex = 58;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(92, 477);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(138, 14);
            this.labelControl24.TabIndex = 90;
            this.labelControl24.Text = "客服电话：400 000 0000";
            // 
            // ctlupdate
            // 
            this.ctlupdate.Location = new System.Drawing.Point(189, 419);
            this.ctlupdate.Name = "ctlupdate";
            this.ctlupdate.Size = new System.Drawing.Size(75, 23);
            this.ctlupdate.TabIndex = 12;
            this.ctlupdate.Text = "重新提交";
            this.ctlupdate.Visible = false;
            this.ctlupdate.Click += new System.EventHandler(this.ctlupdate_Click);
            // 
            // ctlzhuce
            // 
            this.ctlzhuce.AutoSize = true;
            this.ctlzhuce.Location = new System.Drawing.Point(209, 393);
            this.ctlzhuce.Name = "ctlzhuce";
            this.ctlzhuce.Size = new System.Drawing.Size(55, 14);
            this.ctlzhuce.TabIndex = 88;
            this.ctlzhuce.TabStop = true;
            this.ctlzhuce.Text = "注册协议";
            this.ctlzhuce.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctlzhuce_LinkClicked);
            // 
            // ctldenglu
            // 
            this.ctldenglu.AutoSize = true;
            this.ctldenglu.Location = new System.Drawing.Point(324, 457);
            this.ctldenglu.Name = "ctldenglu";
            this.ctldenglu.Size = new System.Drawing.Size(55, 14);
            this.ctldenglu.TabIndex = 87;
            this.ctldenglu.TabStop = true;
            this.ctldenglu.Text = "用户登录";
            this.ctldenglu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctldenglu_LinkClicked);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(92, 457);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(228, 14);
            this.labelControl15.TabIndex = 85;
            this.labelControl15.Text = "已经是简历捕快的注册用户？请直接点击：";
            // 
            // ctlAdd
            // 
            this.ctlAdd.Location = new System.Drawing.Point(93, 419);
            this.ctlAdd.Name = "ctlAdd";
            this.ctlAdd.Size = new System.Drawing.Size(75, 23);
            this.ctlAdd.TabIndex = 11;
            this.ctlAdd.Text = "注册";
            this.ctlAdd.Click += new System.EventHandler(this.ctlAdd_Click);
            // 
            // ctlChecked
            // 
            this.ctlChecked.EditValue = true;
            this.ctlChecked.Location = new System.Drawing.Point(91, 391);
            this.ctlChecked.Name = "ctlChecked";
            this.ctlChecked.Properties.Caption = "我已阅读并接受";
            this.ctlChecked.Size = new System.Drawing.Size(127, 19);
            this.ctlChecked.TabIndex = 10;
            this.ctlChecked.CheckStateChanged += new System.EventHandler(this.ctlChecked_CheckStateChanged);
            // 
            // ctlMobile
            // 
            this.ctlMobile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlMobile.Location = new System.Drawing.Point(92, 358);
            this.ctlMobile.Name = "ctlMobile";
            this.ctlMobile.Properties.MaxLength = 16;
            this.ctlMobile.Size = new System.Drawing.Size(225, 21);
            this.ctlMobile.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(38, 361);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(43, 14);
            this.labelControl14.TabIndex = 80;
            this.labelControl14.Text = "*手机：";
            // 
            // ctlTel
            // 
            this.ctlTel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlTel.Location = new System.Drawing.Point(92, 325);
            this.ctlTel.Name = "ctlTel";
            this.ctlTel.Properties.MaxLength = 80;
            this.ctlTel.Size = new System.Drawing.Size(225, 21);
            this.ctlTel.TabIndex = 8;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 328);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 14);
            this.labelControl13.TabIndex = 78;
            this.labelControl13.Text = "*办公电话：";
            // 
            // ctlTitle
            // 
            this.ctlTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlTitle.Location = new System.Drawing.Point(92, 291);
            this.ctlTitle.Name = "ctlTitle";
            this.ctlTitle.Properties.MaxLength = 80;
            this.ctlTitle.Size = new System.Drawing.Size(225, 21);
            this.ctlTitle.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 294);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 76;
            this.labelControl12.Text = "公司职务：";
            // 
            // ctlName
            // 
            this.ctlName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlName.Location = new System.Drawing.Point(92, 257);
            this.ctlName.Name = "ctlName";
            this.ctlName.Properties.MaxLength = 10;
            this.ctlName.Size = new System.Drawing.Size(225, 21);
            this.ctlName.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(27, 260);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 14);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "*联系人：";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(16, 228);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(372, 14);
            this.labelControl10.TabIndex = 73;
            this.labelControl10.Text = "请提供详细地址，以便以后我们把短信服务的收费发票邮寄到贵公司！";
            // 
            // ctlPost
            // 
            this.ctlPost.Location = new System.Drawing.Point(92, 195);
            this.ctlPost.Name = "ctlPost";
            this.ctlPost.Properties.MaxLength = 10;
            this.ctlPost.Size = new System.Drawing.Size(225, 21);
            this.ctlPost.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 198);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 71;
            this.labelControl9.Text = "邮政编码：";
            // 
            // ctlAddr
            // 
            this.ctlAddr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlAddr.Location = new System.Drawing.Point(92, 162);
            this.ctlAddr.Name = "ctlAddr";
            this.ctlAddr.Properties.MaxLength = 180;
            this.ctlAddr.Size = new System.Drawing.Size(340, 21);
            this.ctlAddr.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 165);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 69;
            this.labelControl8.Text = "企业地址：";
            // 
            // ctlCorpName
            // 
            this.ctlCorpName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlCorpName.Location = new System.Drawing.Point(92, 129);
            this.ctlCorpName.Name = "ctlCorpName";
            this.ctlCorpName.Properties.MaxLength = 80;
            this.ctlCorpName.Size = new System.Drawing.Size(340, 21);
            this.ctlCorpName.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 132);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 14);
            this.labelControl7.TabIndex = 67;
            this.labelControl7.Text = "*企业名称：";
            // 
            // ctlPassword2
            // 
            this.ctlPassword2.Location = new System.Drawing.Point(92, 97);
            this.ctlPassword2.Name = "ctlPassword2";
            this.ctlPassword2.Properties.MaxLength = 50;
            this.ctlPassword2.Properties.PasswordChar = '*';
            this.ctlPassword2.Size = new System.Drawing.Size(225, 21);
            this.ctlPassword2.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 14);
            this.labelControl6.TabIndex = 65;
            this.labelControl6.Text = "*密码校验：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(335, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(97, 14);
            this.labelControl5.TabIndex = 64;
            this.labelControl5.Text = "请输入6-30位密码";
            // 
            // ctlPassword
            // 
            this.ctlPassword.Location = new System.Drawing.Point(92, 65);
            this.ctlPassword.Name = "ctlPassword";
            this.ctlPassword.Properties.MaxLength = 30;
            this.ctlPassword.Properties.PasswordChar = '*';
            this.ctlPassword.Size = new System.Drawing.Size(225, 21);
            this.ctlPassword.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 14);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "*帐户密码：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(335, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "请输入常用邮箱";
            // 
            // ctlEmail
            // 
            this.ctlEmail.Location = new System.Drawing.Point(92, 34);
            this.ctlEmail.Name = "ctlEmail";
            this.ctlEmail.Properties.MaxLength = 50;
            this.ctlEmail.Size = new System.Drawing.Size(225, 21);
            this.ctlEmail.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "*帐户邮箱：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(258, 14);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "成为注册用户，并立即获赠100条免费短信！";
            // 
            // ctlpanel_sh
            // 
            this.ctlpanel_sh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlpanel_sh.Controls.Add(this.panelControl1);
            this.ctlpanel_sh.Controls.Add(this.ctlbtn_sh);
            this.ctlpanel_sh.Controls.Add(this.labelControl16);
            this.ctlpanel_sh.Location = new System.Drawing.Point(467, 12);
            this.ctlpanel_sh.Name = "ctlpanel_sh";
            this.ctlpanel_sh.Size = new System.Drawing.Size(334, 150);
            this.ctlpanel_sh.TabIndex = 59;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Location = new System.Drawing.Point(21, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(294, 59);
            this.panelControl1.TabIndex = 86;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(24, 20);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(204, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "您的注册信息正在审核中，请耐心等待";
            // 
            // ctlbtn_sh
            // 
            this.ctlbtn_sh.Location = new System.Drawing.Point(240, 116);
            this.ctlbtn_sh.Name = "ctlbtn_sh";
            this.ctlbtn_sh.Size = new System.Drawing.Size(75, 23);
            this.ctlbtn_sh.TabIndex = 85;
            this.ctlbtn_sh.Text = "关闭";
            this.ctlbtn_sh.Click += new System.EventHandler(this.ctlbtn_sh_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(17, 14);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 62;
            this.labelControl16.Text = "注册信息已提交";
            // 
            // ctlpanel_cg
            // 
            this.ctlpanel_cg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlpanel_cg.Controls.Add(this.panelControl2);
            this.ctlpanel_cg.Controls.Add(this.ctlbtn_cg);
            this.ctlpanel_cg.Controls.Add(this.labelControl17);
            this.ctlpanel_cg.Location = new System.Drawing.Point(468, 168);
            this.ctlpanel_cg.Name = "ctlpanel_cg";
            this.ctlpanel_cg.Size = new System.Drawing.Size(334, 150);
            this.ctlpanel_cg.TabIndex = 60;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.linkLabel1);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Location = new System.Drawing.Point(18, 39);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(302, 78);
            this.panelControl2.TabIndex = 88;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(228, 49);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(55, 14);
            this.linkLabel1.TabIndex = 88;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "点击登录";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(4, 18);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(292, 28);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "您的注册信息已经通过审核,请妥善保管您的邮箱和密码\r\n\r\n";
            // 
            // ctlbtn_cg
            // 
            this.ctlbtn_cg.Location = new System.Drawing.Point(245, 122);
            this.ctlbtn_cg.Name = "ctlbtn_cg";
            this.ctlbtn_cg.Size = new System.Drawing.Size(75, 23);
            this.ctlbtn_cg.TabIndex = 87;
            this.ctlbtn_cg.Text = "关闭";
            this.ctlbtn_cg.Click += new System.EventHandler(this.ctlbtn_cg_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(52, 14);
            this.labelControl17.TabIndex = 86;
            this.labelControl17.Text = "注册成功!";
            // 
            // ctlpanel_cxtj
            // 
            this.ctlpanel_cxtj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlpanel_cxtj.Controls.Add(this.simpleButton1);
            this.ctlpanel_cxtj.Controls.Add(this.panelControl3);
            this.ctlpanel_cxtj.Controls.Add(this.labelControl18);
            this.ctlpanel_cxtj.Location = new System.Drawing.Point(467, 340);
            this.ctlpanel_cxtj.Name = "ctlpanel_cxtj";
            this.ctlpanel_cxtj.Size = new System.Drawing.Size(334, 150);
            this.ctlpanel_cxtj.TabIndex = 61;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(249, 120);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 91;
            this.simpleButton1.Text = "关闭";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl23);
            this.panelControl3.Controls.Add(this.labelControl22);
            this.panelControl3.Controls.Add(this.ctlbtn_cxtj);
            this.panelControl3.Controls.Add(this.labelControl21);
            this.panelControl3.Location = new System.Drawing.Point(10, 35);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(313, 78);
            this.panelControl3.TabIndex = 90;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(117, 40);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(186, 14);
            this.labelControl23.TabIndex = 90;
            this.labelControl23.Text = "或与我们的客服400 000 0000联系";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(6, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 89;
            this.labelControl22.Text = "请重新";
            // 
            // ctlbtn_cxtj
            // 
            this.ctlbtn_cxtj.AutoSize = true;
            this.ctlbtn_cxtj.Location = new System.Drawing.Point(40, 40);
            this.ctlbtn_cxtj.Name = "ctlbtn_cxtj";
            this.ctlbtn_cxtj.Size = new System.Drawing.Size(79, 14);
            this.ctlbtn_cxtj.TabIndex = 88;
            this.ctlbtn_cxtj.TabStop = true;
            this.ctlbtn_cxtj.Text = "提交注册信息";
            this.ctlbtn_cxtj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctlbtn_cxtj_LinkClicked);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(4, 18);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "您的注册信息审核失败";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(11, 11);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 88;
            this.labelControl18.Text = "注册失败";
            // 
            // FrmUserReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 525);
            this.Controls.Add(this.ctlpanel_cxtj);
            this.Controls.Add(this.ctlpanel_cg);
            this.Controls.Add(this.ctlpanel_sh);
            this.Controls.Add(this.ctlpanel_zc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUserReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户注册";
            this.Load += new System.EventHandler(this.FrmUserReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_zc)).EndInit();
            this.ctlpanel_zc.ResumeLayout(false);
            this.ctlpanel_zc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCorpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_sh)).EndInit();
            this.ctlpanel_sh.ResumeLayout(false);
            this.ctlpanel_sh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_cg)).EndInit();
            this.ctlpanel_cg.ResumeLayout(false);
            this.ctlpanel_cg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpanel_cxtj)).EndInit();
            this.ctlpanel_cxtj.ResumeLayout(false);
            this.ctlpanel_cxtj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl ctlpanel_zc;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton ctlAdd;
        private DevExpress.XtraEditors.CheckEdit ctlChecked;
        private DevExpress.XtraEditors.TextEdit ctlMobile;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ctlTel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ctlTitle;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctlName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctlPost;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctlAddr;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctlCorpName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctlPassword2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctlPassword;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctlEmail;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl ctlpanel_sh;
        private DevExpress.XtraEditors.PanelControl ctlpanel_cg;
        private DevExpress.XtraEditors.PanelControl ctlpanel_cxtj;
        private System.Windows.Forms.LinkLabel ctlzhuce;
        private System.Windows.Forms.LinkLabel ctldenglu;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton ctlbtn_sh;
        private DevExpress.XtraEditors.SimpleButton ctlbtn_cg;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton ctlupdate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.LinkLabel ctlbtn_cxtj;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
    }
}
