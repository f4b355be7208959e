namespace SolbeRix
{
    partial class FrmMesSendMes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMesSendMes));
            this.templateListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctlTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlTmpText = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo = new DevExpress.Utils.Frames.NotePanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.templateListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // templateListBoxControl
            // 
            this.templateListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.templateListBoxControl.Location = new System.Drawing.Point(483, 94);
            this.templateListBoxControl.Name = "templateListBoxControl";
            this.templateListBoxControl.Size = new System.Drawing.Size(179, 323);
            this.templateListBoxControl.TabIndex = 2;
            this.templateListBoxControl.Click += new System.EventHandler(this.ctlTmpList_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(27, 27);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "发送";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(114, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "收件人：";
            // 
            // ctlTo
            // 
            this.ctlTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlTo.Location = new System.Drawing.Point(173, 28);
            this.ctlTo.Name = "ctlTo";
            this.ctlTo.Size = new System.Drawing.Size(294, 21);
            this.ctlTo.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(483, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 16);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "使用模板：";
            // 
            // ctlTmpText
            // 
            this.ctlTmpText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTmpText.EditValue = "";
            this.ctlTmpText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ctlTmpText.Location = new System.Drawing.Point(27, 70);
            this.ctlTmpText.Name = "ctlTmpText";
            this.ctlTmpText.Properties.MaxLength = 350;
            this.ctlTmpText.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.ctlTmpText_Properties_BeforeShowMenu_1);
            this.ctlTmpText.Size = new System.Drawing.Size(440, 282);
            this.ctlTmpText.TabIndex = 1;
            this.ctlTmpText.EditValueChanged += new System.EventHandler(this.ctlTmpText_EditValueChanged);
            this.ctlTmpText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctlTmpText_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(27, 403);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(434, 32);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "提示：中文短信每条最多可含70个汉字，如果超过此字数，短信将\r\n被拆分成多条发送。";
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lbInfo.ForeColor = System.Drawing.Color.Black;
            this.lbInfo.Location = new System.Drawing.Point(26, 368);
            this.lbInfo.LookAndFeel.SkinName = "Blue";
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(441, 25);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.TabStop = false;
            this.lbInfo.Text = "您已输入0个字";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(482, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "收信人之间请用分号隔开";
            // 
            // FrmMesSendMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctlTmpText);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.templateListBoxControl);
            this.Controls.Add(this.ctlTo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMesSendMes";
            this.Text = "新短信";
            this.Load += new System.EventHandler(this.FrmMesSendMes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.templateListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTmpText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl templateListBoxControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctlTo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit ctlTmpText;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.Frames.NotePanel lbInfo;
        private System.Windows.Forms.Label label1;
    }
}
