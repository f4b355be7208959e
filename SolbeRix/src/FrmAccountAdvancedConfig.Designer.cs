namespace SolbeRix
{
    partial class FrmAccountAdvancedConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountAdvancedConfig));
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tbPassword_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbUserName_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.tbEmailInfo_wpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.chxServerValid = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tbSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.chxSendSSL = new DevExpress.XtraEditors.CheckEdit();
            this.tbSendPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestAccount = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxServerValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSendPort.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.labelControl12.Text = "例：hr@mail.example";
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
            // tbUserName_wpServer
            // 
            this.tbUserName_wpServer.AllowDrop = true;
            this.tbUserName_wpServer.Location = new System.Drawing.Point(118, 60);
            this.tbUserName_wpServer.Name = "tbUserName_wpServer";
            this.tbUserName_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbUserName_wpServer.TabIndex = 30;
            // 
            // tbEmailInfo_wpServer
            // 
            this.tbEmailInfo_wpServer.Location = new System.Drawing.Point(118, 24);
            this.tbEmailInfo_wpServer.Name = "tbEmailInfo_wpServer";
            this.tbEmailInfo_wpServer.Properties.Mask.EditMask = ".+@.+\\..+";
            this.tbEmailInfo_wpServer.Size = new System.Drawing.Size(241, 21);
            this.tbEmailInfo_wpServer.TabIndex = 29;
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
            // chxServerValid
            // 
            this.chxServerValid.Location = new System.Drawing.Point(38, 283);
            this.chxServerValid.Name = "chxServerValid";
            this.chxServerValid.Properties.Caption = "我的服务器要求身份验证";
            this.chxServerValid.Size = new System.Drawing.Size(154, 19);
            this.chxServerValid.TabIndex = 40;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(417, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(42, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 12);
            this.labelControl4.TabIndex = 46;
            this.labelControl4.Text = "发送邮件服务器：";
            // 
            // tbSendAddress
            // 
            this.tbSendAddress.AllowDrop = true;
            this.tbSendAddress.Location = new System.Drawing.Point(143, 160);
            this.tbSendAddress.Name = "tbSendAddress";
            this.tbSendAddress.Size = new System.Drawing.Size(241, 21);
            this.tbSendAddress.TabIndex = 47;
            // 
            // chxSendSSL
            // 
            this.chxSendSSL.Location = new System.Drawing.Point(136, 226);
            this.chxSendSSL.Name = "chxSendSSL";
            this.chxSendSSL.Properties.Caption = "要求SSL安全连接";
            this.chxSendSSL.Size = new System.Drawing.Size(115, 19);
            this.chxSendSSL.TabIndex = 50;
            // 
            // tbSendPort
            // 
            this.tbSendPort.AllowDrop = true;
            this.tbSendPort.Location = new System.Drawing.Point(180, 187);
            this.tbSendPort.Name = "tbSendPort";
            this.tbSendPort.Properties.Mask.EditMask = "f0";
            this.tbSendPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbSendPort.Size = new System.Drawing.Size(204, 21);
            this.tbSendPort.TabIndex = 49;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(138, 192);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 12);
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Text = "端口：";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnTestAccount);
            this.panel1.Controls.Add(this.tbEmailInfo_wpServer);
            this.panel1.Controls.Add(this.chxSendSSL);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.tbSendPort);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.tbSendAddress);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.tbUserName_wpServer);
            this.panel1.Controls.Add(this.tbPassword_wpServer);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.chxServerValid);
            this.panel1.Location = new System.Drawing.Point(-1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 394);
            this.panel1.TabIndex = 52;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(310, 420);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 53;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnTestAccount
            // 
            this.btnTestAccount.Location = new System.Drawing.Point(383, 306);
            this.btnTestAccount.Name = "btnTestAccount";
            this.btnTestAccount.Size = new System.Drawing.Size(95, 31);
            this.btnTestAccount.TabIndex = 51;
            this.btnTestAccount.Text = "测试邮箱账户";
            this.btnTestAccount.Click += new System.EventHandler(this.btnTestAccount_Click);
            // 
            // FrmAccountAdvancedConfig
            // 
            this.AcceptButton = this.simpleButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(516, 473);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(524, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(524, 500);
            this.Name = "FrmAccountAdvancedConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑发信邮箱帐户";
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUserName_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailInfo_wpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxServerValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSendPort.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit tbPassword_wpServer;
        private DevExpress.XtraEditors.TextEdit tbUserName_wpServer;
        private DevExpress.XtraEditors.TextEdit tbEmailInfo_wpServer;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit chxServerValid;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tbSendAddress;
        private DevExpress.XtraEditors.CheckEdit chxSendSSL;
        private DevExpress.XtraEditors.TextEdit tbSendPort;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnTestAccount;
    }
}
