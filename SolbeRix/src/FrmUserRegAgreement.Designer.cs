namespace SolbeRix
{
    partial class FrmUserRegAgreement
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
            this.txtAgreement = new System.Windows.Forms.TextBox();
            this.btnAgree = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAgreement
            // 
            this.txtAgreement.Location = new System.Drawing.Point(12, 12);
            this.txtAgreement.Multiline = true;
            this.txtAgreement.Name = "txtAgreement";
            this.txtAgreement.ReadOnly = true;
            this.txtAgreement.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAgreement.Size = new System.Drawing.Size(460, 280);
            this.txtAgreement.Text = "一、本协议是您与简历捕快短信服务之间关于注册和使用短信服务的约定。\r\n二、您应提供真实、准确的单位及联系人信息，并及时更新。\r\n三、短信服务仅用于向应聘者发送招聘相关通知，不得发送广告、违法或骚扰信息。\r\n四、注册信息经审核通过后方可使用已购买的短信；因违反本协议被停用的帐户不予退款。\r\n五、我们对您的注册信息予以保密，除法律规定外不向第三方提供。";
            // 
            // btnAgree
            // 
            this.btnAgree.Location = new System.Drawing.Point(316, 302);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(75, 25);
            this.btnAgree.Text = "同意";
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmUserRegAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 338);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAgree);
            this.Controls.Add(this.txtAgreement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserRegAgreement";
            this.Text = "注册协议";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtAgreement;
        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.Button btnClose;
    }
}
