namespace SolbeRix.uc
{
    partial class XtraUserControlInterview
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
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.listInterview = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 8);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(60, 18);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "全选";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(90, 10);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 14);
            this.lbInfo.TabIndex = 1;
            // 
            // listInterview
            // 
            this.listInterview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listInterview.CheckBoxes = true;
            this.listInterview.Columns.Add("面试时间", 130);
            this.listInterview.Columns.Add("应聘者", 90);
            this.listInterview.Columns.Add("职位", 110);
            this.listInterview.Columns.Add("面试官", 90);
            this.listInterview.Columns.Add("地点", 120);
            this.listInterview.Columns.Add("提醒", 80);
            this.listInterview.Columns.Add("结果", 80);
            this.listInterview.FullRowSelect = true;
            this.listInterview.Location = new System.Drawing.Point(0, 32);
            this.listInterview.Name = "listInterview";
            this.listInterview.Size = new System.Drawing.Size(720, 400);
            this.listInterview.TabIndex = 2;
            this.listInterview.View = System.Windows.Forms.View.Details;
            this.listInterview.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listInterview_ItemChecked);
            this.listInterview.DoubleClick += new System.EventHandler(this.listInterview_DoubleClick);
            // 
            // XtraUserControlInterview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listInterview);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.chkSelectAll);
            this.Name = "XtraUserControlInterview";
            this.Size = new System.Drawing.Size(720, 432);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.ListView listInterview;
    }
}
