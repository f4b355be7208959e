namespace SolbeRix
{
    partial class FormProcess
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
            this.prograssStart = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.prograssReceive = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbProcessbar = new DevExpress.XtraEditors.LabelControl();
            this.lbSubject = new DevExpress.XtraEditors.LabelControl();
            this.lbPro = new DevExpress.XtraEditors.LabelControl();
            this.lbSubjectIndicator = new DevExpress.XtraEditors.LabelControl();
            this.lbProcessDescription = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.prograssStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prograssReceive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // prograssStart
            // 
            this.prograssStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prograssStart.EditValue = 0;
            this.prograssStart.Location = new System.Drawing.Point(59, 108);
            this.prograssStart.Name = "prograssStart";
            this.prograssStart.Size = new System.Drawing.Size(446, 25);
            this.prograssStart.TabIndex = 12;
            // 
            // prograssReceive
            // 
            this.prograssReceive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prograssReceive.Location = new System.Drawing.Point(59, 108);
            this.prograssReceive.Name = "prograssReceive";
            this.prograssReceive.Size = new System.Drawing.Size(446, 25);
            this.prograssReceive.TabIndex = 11;
            this.prograssReceive.Visible = false;
            // 
            // lbProcessbar
            // 
            this.lbProcessbar.Location = new System.Drawing.Point(23, 76);
            this.lbProcessbar.Name = "lbProcessbar";
            this.lbProcessbar.Size = new System.Drawing.Size(24, 14);
            this.lbProcessbar.TabIndex = 9;
            this.lbProcessbar.Text = "进度";
            // 
            // lbSubject
            // 
            this.lbSubject.Location = new System.Drawing.Point(23, 47);
            this.lbSubject.Name = "lbSubject";
            this.lbSubject.Size = new System.Drawing.Size(24, 14);
            this.lbSubject.TabIndex = 10;
            this.lbSubject.Text = "标题";
            // 
            // lbPro
            // 
            this.lbPro.Location = new System.Drawing.Point(59, 76);
            this.lbPro.Name = "lbPro";
            this.lbPro.Size = new System.Drawing.Size(0, 14);
            this.lbPro.TabIndex = 8;
            // 
            // lbSubjectIndicator
            // 
            this.lbSubjectIndicator.Location = new System.Drawing.Point(59, 47);
            this.lbSubjectIndicator.Name = "lbSubjectIndicator";
            this.lbSubjectIndicator.Size = new System.Drawing.Size(0, 14);
            this.lbSubjectIndicator.TabIndex = 5;
            // 
            // lbProcessDescription
            // 
            this.lbProcessDescription.Location = new System.Drawing.Point(340, 17);
            this.lbProcessDescription.Name = "lbProcessDescription";
            this.lbProcessDescription.Size = new System.Drawing.Size(0, 14);
            this.lbProcessDescription.TabIndex = 6;
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(23, 17);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(60, 14);
            this.lbInfo.TabIndex = 7;
            this.lbInfo.Text = "正在收取...";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(430, 154);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "停止收取";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 194);
            this.Controls.Add(this.prograssStart);
            this.Controls.Add(this.prograssReceive);
            this.Controls.Add(this.lbProcessbar);
            this.Controls.Add(this.lbSubject);
            this.Controls.Add(this.lbPro);
            this.Controls.Add(this.lbSubjectIndicator);
            this.Controls.Add(this.lbProcessDescription);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormProcess";
            this.Text = "正在收取简历";
            this.Load += new System.EventHandler(this.FormProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.prograssStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prograssReceive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.MarqueeProgressBarControl prograssStart;
        private DevExpress.XtraEditors.ProgressBarControl prograssReceive;
        private DevExpress.XtraEditors.LabelControl lbProcessbar;
        private DevExpress.XtraEditors.LabelControl lbSubject;
        private DevExpress.XtraEditors.LabelControl lbPro;
        private DevExpress.XtraEditors.LabelControl lbSubjectIndicator;
        private DevExpress.XtraEditors.LabelControl lbProcessDescription;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
