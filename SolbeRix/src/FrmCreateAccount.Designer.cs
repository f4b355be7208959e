namespace SolbeRix
{
    partial class FrmCreateAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateAccount));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbPOP3Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tbSMTPAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tbUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tbPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tbIsNotMarkDelete = new DevExpress.XtraEditors.CheckEdit();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestAccount = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tbDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPOP3Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSMTPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsNotMarkDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "电子邮件地址:";
            // 
            // tbEmailAddress
            // 
            this.tbEmailAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbEmailAddress.Location = new System.Drawing.Point(129, 28);
            this.tbEmailAddress.Name = "tbEmailAddress";
            this.tbEmailAddress.Size = new System.Drawing.Size(237, 21);
            this.tbEmailAddress.TabIndex = 0;
            this.tbEmailAddress.Validated += new System.EventHandler(this.tbEmailAddress_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "接收邮件服务器:";
            // 
            // tbPOP3Address
            // 
            this.tbPOP3Address.Location = new System.Drawing.Point(129, 74);
            this.tbPOP3Address.Name = "tbPOP3Address";
            this.tbPOP3Address.Size = new System.Drawing.Size(237, 21);
            this.tbPOP3Address.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "发送邮件服务器:";
            // 
            // tbSMTPAddress
            // 
            this.tbSMTPAddress.Location = new System.Drawing.Point(129, 101);
            this.tbSMTPAddress.Name = "tbSMTPAddress";
            this.tbSMTPAddress.Size = new System.Drawing.Size(237, 21);
            this.tbSMTPAddress.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "用户名:";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(129, 155);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(237, 21);
            this.tbUsername.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "密码:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(129, 182);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Properties.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(237, 21);
            this.tbPassword.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 218);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "收取";
            // 
            // tbIsNotMarkDelete
            // 
            this.tbIsNotMarkDelete.EditValue = true;
            this.tbIsNotMarkDelete.Location = new System.Drawing.Point(26, 253);
            this.tbIsNotMarkDelete.Name = "tbIsNotMarkDelete";
            this.tbIsNotMarkDelete.Properties.Caption = "在原邮箱中保留邮件备份";
            this.tbIsNotMarkDelete.Size = new System.Drawing.Size(167, 19);
            this.tbIsNotMarkDelete.TabIndex = 6;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(129, 294);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 8;
            this.btnCreate.Text = "确定";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTestAccount
            // 
            this.btnTestAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestAccount.Location = new System.Drawing.Point(446, 214);
            this.btnTestAccount.Name = "btnTestAccount";
            this.btnTestAccount.Size = new System.Drawing.Size(124, 23);
            this.btnTestAccount.TabIndex = 7;
            this.btnTestAccount.Text = "测试帐户设置";
            this.btnTestAccount.Click += new System.EventHandler(this.btnTestAccount_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(352, 218);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "后的简历。";
            // 
            // tbDate
            // 
            this.tbDate.EditValue = null;
            this.tbDate.Location = new System.Drawing.Point(129, 216);
            this.tbDate.Name = "tbDate";
            this.tbDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbDate.Size = new System.Drawing.Size(207, 21);
            this.tbDate.TabIndex = 5;
            // 
            // FrmCreateAccount
            // 
            this.AcceptButton = this.btnCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(596, 329);
            this.Controls.Add(this.tbDate);
            this.Controls.Add(this.btnTestAccount);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.tbIsNotMarkDelete);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tbSMTPAddress);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tbPOP3Address);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tbEmailAddress);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(602, 365);
            this.MinimumSize = new System.Drawing.Size(592, 354);
            this.Name = "FrmCreateAccount";
            this.Text = "新建电子邮箱帐户";
            ((System.ComponentModel.ISupportInitialize)(this.tbEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPOP3Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSMTPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsNotMarkDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tbEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tbPOP3Address;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit tbSMTPAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tbUsername;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit tbPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit tbIsNotMarkDelete;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnTestAccount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit tbDate;
    }
}
