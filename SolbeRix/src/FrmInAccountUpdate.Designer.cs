namespace SolbeRix
{
    partial class FrmInAccountUpdate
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAutoTimer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chxAutoAccept = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbEmailInfo_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tbUserName_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbPassword_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.chxDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chxSaveBackup = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbAcceptAddress = new DevExpress.XtraEditors.TextEdit();
            this.chxAuthenValid = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chxAcceptSSL = new DevExpress.XtraEditors.CheckEdit();
            this.tbAcceptPort = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoTimer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutoAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAcceptAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAuthenValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAcceptPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.cmbAutoTimer);
            this.panel1.Controls.Add(this.chxAutoAccept);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.cmbDate);
            this.panel1.Controls.Add(this.tbEmailInfo_wpServer);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.tbUserName_wpServer);
            this.panel1.Controls.Add(this.tbPassword_wpServer);
            this.panel1.Controls.Add(this.chxDate);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.chxSaveBackup);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.tbAcceptAddress);
            this.panel1.Controls.Add(this.chxAuthenValid);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.chxAcceptSSL);
            this.panel1.Controls.Add(this.tbAcceptPort);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 394);
            this.panel1.TabIndex = 53;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(402, 323);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(87, 33);
            this.simpleButton2.TabIndex = 58;
            this.simpleButton2.Text = "测试邮箱帐户";
            this.simpleButton2.Click += new System.EventHandler(this.btnTestAccount_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(131, 323);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(96, 14);
            this.labelControl15.TabIndex = 56;
            this.labelControl15.Text = "分钟自动检查邮件";
            this.labelControl15.Visible = false;
            // 
            // cmbAutoTimer
            // 
            this.cmbAutoTimer.EditValue = "3";
            this.cmbAutoTimer.Location = new System.Drawing.Point(84, 320);
            this.cmbAutoTimer.Name = "cmbAutoTimer";
            this.cmbAutoTimer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoTimer.Properties.Items.AddRange(new object[] {
            "3",
            "10",
            "30",
            "60"});
            this.cmbAutoTimer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAutoTimer.Size = new System.Drawing.Size(41, 21);
            this.cmbAutoTimer.TabIndex = 55;
            this.cmbAutoTimer.Visible = false;
            // 
            // chxAutoAccept
            // 
            this.chxAutoAccept.Location = new System.Drawing.Point(39, 321);
            this.chxAutoAccept.Name = "chxAutoAccept";
            this.chxAutoAccept.Properties.Caption = "每隔";
            this.chxAutoAccept.Size = new System.Drawing.Size(49, 19);
            this.chxAutoAccept.TabIndex = 54;
            this.chxAutoAccept.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(172, 357);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 12);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "以内的简历";
            // 
            // cmbDate
            // 
            this.cmbDate.EditValue = "一个月";
            this.cmbDate.Location = new System.Drawing.Point(96, 352);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDate.Properties.Items.AddRange(new object[] {
            "一周",
            "一个月",
            "三个月",
            "六个月",
            "一年"});
            this.cmbDate.Size = new System.Drawing.Size(71, 21);
            this.cmbDate.TabIndex = 52;
            // 
            // tbEmailInfo_wpServer
            // 
            this.tbEmailInfo_wpServer.Location = new System.Drawing.Point(118, 24);
            this.tbEmailInfo_wpServer.Name = "tbEmailInfo_wpServer";
            this.tbEmailInfo_wpServer.Properties.Mask.EditMask = ".+@.+\\..+";
            this.tbEmailInfo_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbEmailInfo_wpServer.TabIndex = 29;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(52, 29);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 12);
            this.labelControl18.TabIndex = 24;
            this.labelControl18.Text = "邮箱地址：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(53, 65);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 12);
            this.labelControl17.TabIndex = 25;
            this.labelControl17.Text = "用户名：";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(53, 101);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 12);
            this.labelControl16.TabIndex = 26;
            this.labelControl16.Text = "密码：";
            // 
            // tbUserName_wpServer
            // 
            this.tbUserName_wpServer.AllowDrop = true;
            this.tbUserName_wpServer.Location = new System.Drawing.Point(118, 60);
            this.tbUserName_wpServer.Name = "tbUserName_wpServer";
            this.tbUserName_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbUserName_wpServer.TabIndex = 30;
            // 
            // tbPassword_wpServer
            // 
            this.tbPassword_wpServer.AllowDrop = true;
            this.tbPassword_wpServer.Location = new System.Drawing.Point(118, 96);
            this.tbPassword_wpServer.MaximumSize = new System.Drawing.Size(241, 21);
            this.tbPassword_wpServer.MinimumSize = new System.Drawing.Size(241, 21);
            this.tbPassword_wpServer.Name = "tbPassword_wpServer";
            this.tbPassword_wpServer.Properties.PasswordChar = '*';
            this.tbPassword_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbPassword_wpServer.TabIndex = 31;
            // 
            // chxDate
            // 
            this.chxDate.Location = new System.Drawing.Point(38, 353);
            this.chxDate.Name = "chxDate";
            this.chxDate.Properties.Caption = "仅收取";
            this.chxDate.Size = new System.Drawing.Size(63, 19);
            this.chxDate.TabIndex = 43;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Enabled = false;
            this.labelControl13.Location = new System.Drawing.Point(40, 119);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(392, 14);
            this.labelControl13.TabIndex = 32;
            this.labelControl13.Text = "_________________________________________________";
            // 
            // chxSaveBackup
            // 
            this.chxSaveBackup.Location = new System.Drawing.Point(38, 288);
            this.chxSaveBackup.Name = "chxSaveBackup";
            this.chxSaveBackup.Properties.Caption = "在原邮箱中保留邮件备份";
            this.chxSaveBackup.Size = new System.Drawing.Size(154, 19);
            this.chxSaveBackup.TabIndex = 42;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Enabled = false;
            this.labelControl12.Location = new System.Drawing.Point(366, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(102, 12);
            this.labelControl12.TabIndex = 33;
            this.labelControl12.Text = "例：hr@mailhost.example";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(40, 257);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(392, 14);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "_________________________________________________";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(40, 151);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 12);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "接收邮件服务器：";
            // 
            // tbAcceptAddress
            // 
            this.tbAcceptAddress.AllowDrop = true;
            this.tbAcceptAddress.Location = new System.Drawing.Point(142, 146);
            this.tbAcceptAddress.Name = "tbAcceptAddress";
            this.tbAcceptAddress.Properties.Mask.EditMask = "f0";
            this.tbAcceptAddress.Size = new System.Drawing.Size(241, 21);
            this.tbAcceptAddress.TabIndex = 35;
            // 
            // chxAuthenValid
            // 
            this.chxAuthenValid.Location = new System.Drawing.Point(38, 232);
            this.chxAuthenValid.Name = "chxAuthenValid";
            this.chxAuthenValid.Properties.Caption = "使用安全密码验证登录";
            this.chxAuthenValid.Size = new System.Drawing.Size(154, 19);
            this.chxAuthenValid.TabIndex = 39;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(142, 180);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 12);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "端口：";
            // 
            // chxAcceptSSL
            // 
            this.chxAcceptSSL.Location = new System.Drawing.Point(140, 207);
            this.chxAcceptSSL.Name = "chxAcceptSSL";
            this.chxAcceptSSL.Properties.Caption = "要求SSL安全连接";
            this.chxAcceptSSL.Size = new System.Drawing.Size(115, 19);
            this.chxAcceptSSL.TabIndex = 38;
            // 
            // tbAcceptPort
            // 
            this.tbAcceptPort.AllowDrop = true;
            this.tbAcceptPort.Location = new System.Drawing.Point(179, 177);
            this.tbAcceptPort.Name = "tbAcceptPort";
            this.tbAcceptPort.Properties.Mask.EditMask = "f0";
            this.tbAcceptPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbAcceptPort.Size = new System.Drawing.Size(204, 21);
            this.tbAcceptPort.TabIndex = 37;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(310, 428);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 21);
            this.simpleButton1.TabIndex = 58;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmInAccountUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 473);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.MaximumSize = new System.Drawing.Size(524, 500);
            this.MinimumSize = new System.Drawing.Size(524, 500);
            this.Name = "FrmInAccountUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑简历邮箱";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoTimer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutoAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAcceptAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAuthenValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAcceptPort.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAutoTimer;
        private DevExpress.XtraEditors.CheckEdit chxAutoAccept;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDate;
        private DevExpress.XtraEditors.TextEdit tbEmailInfo_wpServer;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit tbUserName_wpServer;
        private DevExpress.XtraEditors.TextEdit tbPassword_wpServer;
        private DevExpress.XtraEditors.CheckEdit chxDate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chxSaveBackup;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tbAcceptAddress;
        private DevExpress.XtraEditors.CheckEdit chxAuthenValid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chxAcceptSSL;
        private DevExpress.XtraEditors.TextEdit tbAcceptPort;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
