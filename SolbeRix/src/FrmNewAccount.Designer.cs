namespace SolbeRix
{
    partial class FrmNewAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewAccount));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wizPage_One = new DevExpress.XtraWizard.WizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wizPage_Two = new DevExpress.XtraWizard.WizardPage();
            this.picSerch = new DevExpress.XtraEditors.PictureEdit();
            this.chxAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.lbTestResult = new DevExpress.XtraEditors.LabelControl();
            this.chxSSL = new DevExpress.XtraEditors.CheckEdit();
            this.tbPort = new DevExpress.XtraEditors.TextEdit();
            this.tbPopAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.linkSerch = new System.Windows.Forms.LinkLabel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.wizPage_Three = new DevExpress.XtraWizard.WizardPage();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.tbPassword = new DevExpress.XtraEditors.TextEdit();
            this.tbUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.wizPage_Four = new DevExpress.XtraWizard.WizardPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAutoAccept = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chxDate = new DevExpress.XtraEditors.CheckEdit();
            this.chxAutoAccept = new DevExpress.XtraEditors.CheckEdit();
            this.chxCopy = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.wizPage_End = new DevExpress.XtraWizard.WizardPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSend = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAddAccept = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lbPopAddress = new DevExpress.XtraEditors.LabelControl();
            this.lbUsername = new DevExpress.XtraEditors.LabelControl();
            this.lbEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizPage_One.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMailAddress.Properties)).BeginInit();
            this.wizPage_Two.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSerch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPopAddress.Properties)).BeginInit();
            this.wizPage_Three.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName.Properties)).BeginInit();
            this.wizPage_Four.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutoAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCopy.Properties)).BeginInit();
            this.wizPage_End.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Appearance.PageTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizardControl1.Appearance.PageTitle.Options.UseFont = true;
            this.wizardControl1.CancelText = "取消";
            this.wizardControl1.Controls.Add(this.wizPage_One);
            this.wizardControl1.Controls.Add(this.wizPage_Two);
            this.wizardControl1.Controls.Add(this.wizPage_Three);
            this.wizardControl1.Controls.Add(this.wizPage_Four);
            this.wizardControl1.Controls.Add(this.wizPage_End);
            this.wizardControl1.FinishText = "&完成";
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "下一步(&N) >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizPage_One,
            this.wizPage_Two,
            this.wizPage_Three,
            this.wizPage_Four,
            this.wizPage_End});
            this.wizardControl1.PreviousText = "< 上一步(&B)";
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // wizPage_One
            // 
            this.wizPage_One.Controls.Add(this.labelControl4);
            this.wizPage_One.Controls.Add(this.labelControl3);
            this.wizPage_One.Controls.Add(this.labelControl2);
            this.wizPage_One.Controls.Add(this.tbMailAddress);
            this.wizPage_One.Controls.Add(this.labelControl1);
            this.wizPage_One.DescriptionText = "                                                                                       第一步/共五步";
            this.wizPage_One.Name = "wizPage_One";
            this.wizPage_One.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wizPage_One.Size = new System.Drawing.Size(542, 265);
            this.wizPage_One.Text = "添加简历邮箱";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoEllipsis = true;
            this.labelControl4.Location = new System.Drawing.Point(36, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(324, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "简历捕快会自动帮您过滤此邮箱中的邮箱，只收取简历邮件。";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoEllipsis = true;
            this.labelControl3.Location = new System.Drawing.Point(34, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(408, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "请填写您用于收取简历的邮箱地址，以便简历捕快帮您收取此邮箱中的简历。";
            // 
            // labelControl2
            // 
            this.labelControl2.Enabled = false;
            this.labelControl2.Location = new System.Drawing.Point(377, 132);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(158, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "例如：hr@yourcompany.com";
            // 
            // tbMailAddress
            // 
            this.tbMailAddress.Location = new System.Drawing.Point(95, 129);
            this.tbMailAddress.Name = "tbMailAddress";
            this.tbMailAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbMailAddress.Size = new System.Drawing.Size(276, 21);
            this.tbMailAddress.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 132);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "邮箱地址:";
            // 
            // wizPage_Two
            // 
            this.wizPage_Two.Controls.Add(this.picSerch);
            this.wizPage_Two.Controls.Add(this.chxAuthentication);
            this.wizPage_Two.Controls.Add(this.lbTestResult);
            this.wizPage_Two.Controls.Add(this.chxSSL);
            this.wizPage_Two.Controls.Add(this.tbPort);
            this.wizPage_Two.Controls.Add(this.tbPopAddress);
            this.wizPage_Two.Controls.Add(this.labelControl8);
            this.wizPage_Two.Controls.Add(this.labelControl7);
            this.wizPage_Two.Controls.Add(this.linkSerch);
            this.wizPage_Two.Controls.Add(this.labelControl6);
            this.wizPage_Two.Controls.Add(this.labelControl5);
            this.wizPage_Two.DescriptionText = "                                                                                       第二步/共五步";
            this.wizPage_Two.Name = "wizPage_Two";
            this.wizPage_Two.Size = new System.Drawing.Size(542, 265);
            this.wizPage_Two.Text = "配置服务器地址";
            // 
            // picSerch
            // 
            this.picSerch.EditValue = resources.GetObject("picSerch.EditValue");
            this.picSerch.Location = new System.Drawing.Point(318, 61);
            this.picSerch.Name = "picSerch";
            this.picSerch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.picSerch.Properties.Appearance.Options.UseBackColor = true;
            this.picSerch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSerch.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picSerch.Size = new System.Drawing.Size(20, 20);
            this.picSerch.TabIndex = 10;
            // 
            // chxAuthentication
            // 
            this.chxAuthentication.Location = new System.Drawing.Point(175, 189);
            this.chxAuthentication.Name = "chxAuthentication";
            this.chxAuthentication.Properties.Caption = "使用安全密码验证登陆";
            this.chxAuthentication.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxAuthentication.Size = new System.Drawing.Size(150, 22);
            this.chxAuthentication.TabIndex = 9;
            // 
            // lbTestResult
            // 
            this.lbTestResult.Appearance.Image = global::SolbeRix.Properties.Resources.对;
            this.lbTestResult.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTestResult.Appearance.Options.UseImage = true;
            this.lbTestResult.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lbTestResult.Location = new System.Drawing.Point(94, 33);
            this.lbTestResult.Name = "lbTestResult";
            this.lbTestResult.Size = new System.Drawing.Size(259, 20);
            this.lbTestResult.TabIndex = 8;
            this.lbTestResult.Text = "自动搜索成功！您可以直接点击“下一步”继续";
            this.lbTestResult.Visible = false;
            // 
            // chxSSL
            // 
            this.chxSSL.Location = new System.Drawing.Point(175, 161);
            this.chxSSL.Name = "chxSSL";
            this.chxSSL.Properties.Caption = "使用安全连接(SSL)";
            this.chxSSL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxSSL.Size = new System.Drawing.Size(130, 22);
            this.chxSSL.TabIndex = 7;
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(209, 129);
            this.tbPort.Name = "tbPort";
            this.tbPort.Properties.Mask.EditMask = "d";
            this.tbPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbPort.Size = new System.Drawing.Size(211, 21);
            this.tbPort.TabIndex = 6;
            // 
            // tbPopAddress
            // 
            this.tbPopAddress.Location = new System.Drawing.Point(209, 97);
            this.tbPopAddress.Name = "tbPopAddress";
            this.tbPopAddress.Size = new System.Drawing.Size(211, 21);
            this.tbPopAddress.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(167, 132);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "端口：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(127, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(76, 14);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Pop3服务器：";
            // 
            // linkSerch
            // 
            this.linkSerch.AutoSize = true;
            this.linkSerch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkSerch.Location = new System.Drawing.Point(338, 64);
            this.linkSerch.Name = "linkSerch";
            this.linkSerch.Size = new System.Drawing.Size(163, 14);
            this.linkSerch.TabIndex = 2;
            this.linkSerch.TabStop = true;
            this.linkSerch.Text = "停止自动搜索，我要手动配置";
            this.linkSerch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSerch_LinkClicked);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(105, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(248, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "简历捕快正在自动搜索服务器地址，请稍后……";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(144, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "配置简历邮箱的服务器地址";
            // 
            // wizPage_Three
            // 
            this.wizPage_Three.Controls.Add(this.btnTest);
            this.wizPage_Three.Controls.Add(this.tbPassword);
            this.wizPage_Three.Controls.Add(this.tbUserName);
            this.wizPage_Three.Controls.Add(this.labelControl13);
            this.wizPage_Three.Controls.Add(this.labelControl12);
            this.wizPage_Three.Controls.Add(this.labelControl11);
            this.wizPage_Three.Controls.Add(this.labelControl10);
            this.wizPage_Three.Controls.Add(this.labelControl9);
            this.wizPage_Three.DescriptionText = "                                                                                       第三步/共五步";
            this.wizPage_Three.Name = "wizPage_Three";
            this.wizPage_Three.Size = new System.Drawing.Size(542, 265);
            this.wizPage_Three.Text = "填写用户名和密码";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(360, 169);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(84, 24);
            this.btnTest.TabIndex = 7;
            this.btnTest.Text = "邮箱测试";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(149, 136);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Properties.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(205, 21);
            this.tbPassword.TabIndex = 6;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(149, 106);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(205, 21);
            this.tbUserName.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Enabled = false;
            this.labelControl13.Location = new System.Drawing.Point(360, 139);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "邮箱的登陆密码";
            // 
            // labelControl12
            // 
            this.labelControl12.Enabled = false;
            this.labelControl12.Location = new System.Drawing.Point(360, 109);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "邮箱的用户名";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(107, 139);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "密码：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(95, 109);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "用户名：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(46, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(228, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "请填写您用于登陆此邮箱的用户名和密码：";
            // 
            // wizPage_Four
            // 
            this.wizPage_Four.Controls.Add(this.labelControl16);
            this.wizPage_Four.Controls.Add(this.cmbDate);
            this.wizPage_Four.Controls.Add(this.labelControl15);
            this.wizPage_Four.Controls.Add(this.cmbAutoAccept);
            this.wizPage_Four.Controls.Add(this.chxDate);
            this.wizPage_Four.Controls.Add(this.chxAutoAccept);
            this.wizPage_Four.Controls.Add(this.chxCopy);
            this.wizPage_Four.Controls.Add(this.labelControl14);
            this.wizPage_Four.DescriptionText = "                                                                                       第四步/共五步";
            this.wizPage_Four.Name = "wizPage_Four";
            this.wizPage_Four.Size = new System.Drawing.Size(542, 265);
            this.wizPage_Four.Text = "参数设定";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(294, 168);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 7;
            this.labelControl16.Text = "以内的简历";
            // 
            // cmbDate
            // 
            this.cmbDate.EditValue = "一个月";
            this.cmbDate.Location = new System.Drawing.Point(223, 165);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDate.Properties.Items.AddRange(new object[] {
            "一周",
            "一个月",
            "三个月",
            "六个月",
            "一年"});
            this.cmbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDate.Size = new System.Drawing.Size(65, 21);
            this.cmbDate.TabIndex = 6;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(267, 120);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(96, 14);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "分钟自动检查邮件";
            this.labelControl15.Visible = false;
            // 
            // cmbAutoAccept
            // 
            this.cmbAutoAccept.EditValue = "3";
            this.cmbAutoAccept.Location = new System.Drawing.Point(211, 117);
            this.cmbAutoAccept.Name = "cmbAutoAccept";
            this.cmbAutoAccept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoAccept.Properties.Items.AddRange(new object[] {
            "3",
            "10",
            "30",
            "60"});
            this.cmbAutoAccept.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAutoAccept.Size = new System.Drawing.Size(50, 21);
            this.cmbAutoAccept.TabIndex = 4;
            this.cmbAutoAccept.Visible = false;
            // 
            // chxDate
            // 
            this.chxDate.EditValue = true;
            this.chxDate.Location = new System.Drawing.Point(162, 165);
            this.chxDate.Name = "chxDate";
            this.chxDate.Properties.Caption = "仅收取";
            this.chxDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxDate.Size = new System.Drawing.Size(69, 22);
            this.chxDate.TabIndex = 3;
            // 
            // chxAutoAccept
            // 
            this.chxAutoAccept.EditValue = true;
            this.chxAutoAccept.Location = new System.Drawing.Point(162, 117);
            this.chxAutoAccept.Name = "chxAutoAccept";
            this.chxAutoAccept.Properties.Caption = "每隔";
            this.chxAutoAccept.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxAutoAccept.Size = new System.Drawing.Size(53, 22);
            this.chxAutoAccept.TabIndex = 2;
            this.chxAutoAccept.Visible = false;
            // 
            // chxCopy
            // 
            this.chxCopy.EditValue = true;
            this.chxCopy.Location = new System.Drawing.Point(162, 69);
            this.chxCopy.Name = "chxCopy";
            this.chxCopy.Properties.Caption = "在服务器上保留邮件副本";
            this.chxCopy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxCopy.Size = new System.Drawing.Size(169, 22);
            this.chxCopy.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(51, 18);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(336, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "下面是一些简历邮箱使用时的选择，请根据您的需要进行设定：";
            // 
            // wizPage_End
            // 
            this.wizPage_End.Controls.Add(this.groupBox2);
            this.wizPage_End.Controls.Add(this.groupBox1);
            this.wizPage_End.Controls.Add(this.labelControl21);
            this.wizPage_End.Controls.Add(this.labelControl19);
            this.wizPage_End.Controls.Add(this.labelControl18);
            this.wizPage_End.Controls.Add(this.lbPopAddress);
            this.wizPage_End.Controls.Add(this.lbUsername);
            this.wizPage_End.Controls.Add(this.lbEmailAddress);
            this.wizPage_End.Controls.Add(this.labelControl17);
            this.wizPage_End.DescriptionText = "                                                                                       第五步/共五步";
            this.wizPage_End.Margin = new System.Windows.Forms.Padding(0);
            this.wizPage_End.Name = "wizPage_End";
            this.wizPage_End.Size = new System.Drawing.Size(542, 265);
            this.wizPage_End.Text = "完成";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.btnAddSend);
            this.groupBox2.Location = new System.Drawing.Point(48, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 70);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "添加发信邮箱：";
            // 
            // labelControl22
            // 
            this.labelControl22.Enabled = false;
            this.labelControl22.Location = new System.Drawing.Point(169, 30);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(228, 14);
            this.labelControl22.TabIndex = 9;
            this.labelControl22.Text = "用来转发简历，及与应聘者进行邮件联系。";
            // 
            // btnAddSend
            // 
            this.btnAddSend.Location = new System.Drawing.Point(47, 21);
            this.btnAddSend.Name = "btnAddSend";
            this.btnAddSend.Size = new System.Drawing.Size(97, 30);
            this.btnAddSend.TabIndex = 10;
            this.btnAddSend.Text = "添加发信邮箱";
            this.btnAddSend.Click += new System.EventHandler(this.btnAddSend_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.BtnAddAccept);
            this.groupBox1.Location = new System.Drawing.Point(48, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 70);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "添加简历邮箱：";
            // 
            // labelControl20
            // 
            this.labelControl20.Enabled = false;
            this.labelControl20.Location = new System.Drawing.Point(169, 32);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(144, 14);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "您可以添加多个简历邮箱。";
            // 
            // BtnAddAccept
            // 
            this.BtnAddAccept.Location = new System.Drawing.Point(47, 24);
            this.BtnAddAccept.Name = "BtnAddAccept";
            this.BtnAddAccept.Size = new System.Drawing.Size(97, 30);
            this.BtnAddAccept.TabIndex = 7;
            this.BtnAddAccept.Text = "添加简历邮箱";
            this.BtnAddAccept.Click += new System.EventHandler(this.BtnAddAccept_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(48, 187);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(84, 14);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Text = "添加发信邮箱：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(48, 118);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(84, 14);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "添加简历邮箱：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(48, 89);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(96, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "接下来，您可以：";
            // 
            // lbPopAddress
            // 
            this.lbPopAddress.Location = new System.Drawing.Point(102, 63);
            this.lbPopAddress.Name = "lbPopAddress";
            this.lbPopAddress.Size = new System.Drawing.Size(132, 14);
            this.lbPopAddress.TabIndex = 3;
            this.lbPopAddress.Text = "pop3.yourcompany.com";
            // 
            // lbUsername
            // 
            this.lbUsername.Location = new System.Drawing.Point(102, 43);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(11, 14);
            this.lbUsername.TabIndex = 2;
            this.lbUsername.Text = "hr";
            // 
            // lbEmailAddress
            // 
            this.lbEmailAddress.Location = new System.Drawing.Point(102, 23);
            this.lbEmailAddress.Name = "lbEmailAddress";
            this.lbEmailAddress.Size = new System.Drawing.Size(122, 14);
            this.lbEmailAddress.TabIndex = 1;
            this.lbEmailAddress.Text = "hr@yourcompany.com";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(48, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(144, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "您已经添加了一个简历邮箱";
            // 
            // FrmNewAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 410);
            this.Controls.Add(this.wizardControl1);
            this.MaximumSize = new System.Drawing.Size(582, 437);
            this.MinimumSize = new System.Drawing.Size(582, 437);
            this.Name = "FrmNewAccount";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加简历邮箱";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNewAccount_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizPage_One.ResumeLayout(false);
            this.wizPage_One.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMailAddress.Properties)).EndInit();
            this.wizPage_Two.ResumeLayout(false);
            this.wizPage_Two.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSerch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPopAddress.Properties)).EndInit();
            this.wizPage_Three.ResumeLayout(false);
            this.wizPage_Three.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName.Properties)).EndInit();
            this.wizPage_Four.ResumeLayout(false);
            this.wizPage_Four.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutoAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCopy.Properties)).EndInit();
            this.wizPage_End.ResumeLayout(false);
            this.wizPage_End.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WizardPage wizPage_One;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tbMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraWizard.WizardPage wizPage_Two;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chxSSL;
        private DevExpress.XtraEditors.TextEdit tbPort;
        private DevExpress.XtraEditors.TextEdit tbPopAddress;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.LinkLabel linkSerch;
        private DevExpress.XtraWizard.WizardPage wizPage_Three;
        private DevExpress.XtraEditors.TextEdit tbPassword;
        private DevExpress.XtraEditors.TextEdit tbUserName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraWizard.WizardPage wizPage_Four;
        private DevExpress.XtraEditors.CheckEdit chxDate;
        private DevExpress.XtraEditors.CheckEdit chxAutoAccept;
        private DevExpress.XtraEditors.CheckEdit chxCopy;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAutoAccept;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDate;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraWizard.WizardPage wizPage_End;
        private DevExpress.XtraEditors.LabelControl lbEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnAddSend;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton BtnAddAccept;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lbPopAddress;
        private DevExpress.XtraEditors.LabelControl lbUsername;
        private DevExpress.XtraEditors.LabelControl lbTestResult;
        private DevExpress.XtraEditors.CheckEdit chxAuthentication;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.PictureEdit picSerch;
    }
}
