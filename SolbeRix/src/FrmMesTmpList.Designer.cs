namespace SolbeRix
{
    partial class FrmMesTmpList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMesTmpList));
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctlUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.ctlDel = new DevExpress.XtraEditors.SimpleButton();
            this.ctlNew = new DevExpress.XtraEditors.SimpleButton();
            this.ctlTmpList = new DevExpress.XtraEditors.ListBoxControl();
            this.ctlTmpText = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Location = new System.Drawing.Point(683, 470);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 15;
            this.simpleButton4.Text = "关闭";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(207, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 17);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "预览：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 17);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "模板：";
            // 
            // ctlUpdate
            // 
            this.ctlUpdate.Enabled = false;
            this.ctlUpdate.Location = new System.Drawing.Point(116, 17);
            this.ctlUpdate.Name = "ctlUpdate";
            this.ctlUpdate.Size = new System.Drawing.Size(75, 23);
            this.ctlUpdate.TabIndex = 11;
            this.ctlUpdate.Text = "更改";
            this.ctlUpdate.Click += new System.EventHandler(this.ctlUpdate_Click);
            // 
            // ctlDel
            // 
            this.ctlDel.Enabled = false;
            this.ctlDel.Location = new System.Drawing.Point(232, 17);
            this.ctlDel.Name = "ctlDel";
            this.ctlDel.Size = new System.Drawing.Size(75, 23);
            this.ctlDel.TabIndex = 10;
            this.ctlDel.Text = "删除";
            this.ctlDel.Click += new System.EventHandler(this.ctlDel_Click);
            // 
            // ctlNew
            // 
            this.ctlNew.Location = new System.Drawing.Point(13, 17);
            this.ctlNew.Name = "ctlNew";
            this.ctlNew.Size = new System.Drawing.Size(75, 23);
            this.ctlNew.TabIndex = 9;
            this.ctlNew.Text = "新建";
            this.ctlNew.Click += new System.EventHandler(this.ctlNew_Click);
            // 
            // ctlTmpList
            // 
            this.ctlTmpList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ctlTmpList.Location = new System.Drawing.Point(12, 82);
            this.ctlTmpList.Name = "ctlTmpList";
            this.ctlTmpList.Size = new System.Drawing.Size(179, 370);
            this.ctlTmpList.TabIndex = 8;
            this.ctlTmpList.SelectedIndexChanged += new System.EventHandler(this.ctlTmpList_SelectedIndexChanged);
            // 
            // ctlTmpText
            // 
            this.ctlTmpText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTmpText.Location = new System.Drawing.Point(207, 82);
            this.ctlTmpText.Name = "ctlTmpText";
            this.ctlTmpText.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctlTmpText_Properties_KeyPress);
            this.ctlTmpText.Size = new System.Drawing.Size(551, 370);
            this.ctlTmpText.TabIndex = 16;
            // 
            // FrmMesTmpList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 526);
            this.Controls.Add(this.ctlTmpText);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctlUpdate);
            this.Controls.Add(this.ctlDel);
            this.Controls.Add(this.ctlNew);
            this.Controls.Add(this.ctlTmpList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMesTmpList";
            this.Text = "短信模板";
            this.Load += new System.EventHandler(this.FrmMesTmpList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctlUpdate;
        private DevExpress.XtraEditors.SimpleButton ctlDel;
        private DevExpress.XtraEditors.SimpleButton ctlNew;
        private DevExpress.XtraEditors.ListBoxControl ctlTmpList;
        private DevExpress.XtraEditors.MemoEdit ctlTmpText;
    }
}
