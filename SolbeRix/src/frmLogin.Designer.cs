namespace SolbeRix
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlname = new DevExpress.XtraEditors.TextEdit();
            this.ctlpwd = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctlreg = new System.Windows.Forms.LinkLabel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctlUserLog = new DevExpress.XtraEditors.CheckEdit();
            this.ctlSmsMes = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctlname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUserLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户名：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "密码：";
            // 
            // ctlname
            // 
            this.ctlname.Location = new System.Drawing.Point(84, 38);
            this.ctlname.Name = "ctlname";
            this.ctlname.Properties.MaxLength = 50;
            this.ctlname.Size = new System.Drawing.Size(224, 21);
            this.ctlname.TabIndex = 0;
            // 
            // ctlpwd
            // 
            this.ctlpwd.Location = new System.Drawing.Point(84, 65);
            this.ctlpwd.Name = "ctlpwd";
            this.ctlpwd.Properties.MaxLength = 50;
            this.ctlpwd.Properties.PasswordChar = '*';
            this.ctlpwd.Size = new System.Drawing.Size(224, 21);
            this.ctlpwd.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(83, 95);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "登录";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(190, 95);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(124, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "如果您不是注册用户,请";
            // 
            // ctlreg
            // 
            this.ctlreg.AutoSize = true;
            this.ctlreg.Location = new System.Drawing.Point(147, 132);
            this.ctlreg.Name = "ctlreg";
            this.ctlreg.Size = new System.Drawing.Size(31, 14);
            this.ctlreg.TabIndex = 5;
            this.ctlreg.TabStop = true;
            this.ctlreg.Text = "注册";
            this.ctlreg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctlreg_LinkClicked);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(175, 132);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(141, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "首次注册可获赠100条短信";
            // 
            // ctlUserLog
            // 
            this.ctlUserLog.EditValue = true;
            this.ctlUserLog.Location = new System.Drawing.Point(90, 172);
            this.ctlUserLog.Name = "ctlUserLog";
            this.ctlUserLog.Properties.Caption = "以后自动登录";
            this.ctlUserLog.Size = new System.Drawing.Size(175, 19);
            this.ctlUserLog.TabIndex = 2;
            this.ctlUserLog.Visible = false;
            this.ctlUserLog.CheckedChanged += new System.EventHandler(this.ctlUserLog_CheckedChanged);
            // 
            // ctlSmsMes
            // 
            this.ctlSmsMes.Location = new System.Drawing.Point(26, 10);
            this.ctlSmsMes.Name = "ctlSmsMes";
            this.ctlSmsMes.Size = new System.Drawing.Size(304, 14);
            this.ctlSmsMes.TabIndex = 0;
            this.ctlSmsMes.Text = "您的短信已经用完,如果希望继续使用短信功能，请您登录\r\n";
            this.ctlSmsMes.Visible = false;
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(348, 167);
            this.Controls.Add(this.ctlSmsMes);
            this.Controls.Add(this.ctlUserLog);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctlreg);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ctlpwd);
            this.Controls.Add(this.ctlname);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLogin";
            this.Text = "注册用户登录";
            ((System.ComponentModel.ISupportInitialize)(this.ctlname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUserLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctlname;
        private DevExpress.XtraEditors.TextEdit ctlpwd;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.LinkLabel ctlreg;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ctlUserLog;
        public DevExpress.XtraEditors.LabelControl ctlSmsMes;
    }
}
