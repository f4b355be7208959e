namespace SolbeRix
{
    partial class FrmAccountTest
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
            this.lbAccount = new System.Windows.Forms.Label();
            this.lbPOP3 = new System.Windows.Forms.Label();
            this.lbSMTP = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbAccount
            // 
            this.lbAccount.AutoSize = true;
            this.lbAccount.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbAccount.Location = new System.Drawing.Point(12, 15);
            this.lbAccount.Name = "lbAccount";
            // 
            // lbPOP3
            // 
            this.lbPOP3.Location = new System.Drawing.Point(12, 50);
            this.lbPOP3.Name = "lbPOP3";
            this.lbPOP3.Size = new System.Drawing.Size(420, 20);
            // 
            // lbSMTP
            // 
            this.lbSMTP.Location = new System.Drawing.Point(12, 80);
            this.lbSMTP.Name = "lbSMTP";
            this.lbSMTP.Size = new System.Drawing.Size(420, 20);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(357, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmAccountTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 152);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbSMTP);
            this.Controls.Add(this.lbPOP3);
            this.Controls.Add(this.lbAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.FrmAccountTest_Load);
            this.Name = "FrmAccountTest";
            this.Text = "测试邮箱帐户";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbAccount;
        private System.Windows.Forms.Label lbPOP3;
        private System.Windows.Forms.Label lbSMTP;
        private System.Windows.Forms.Button btnClose;
    }
}
