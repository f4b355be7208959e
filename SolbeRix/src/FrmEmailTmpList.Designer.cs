namespace SolbeRix
{
    partial class FrmEmailTmpList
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
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lstTemplate = new System.Windows.Forms.ListBox();
            this.labelName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnInsName = new System.Windows.Forms.Button();
            this.btnInsJobname = new System.Windows.Forms.Button();
            this.txtText = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 25);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(174, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lstTemplate
            // 
            this.lstTemplate.DisplayMember = "TemplateName";
            this.lstTemplate.Location = new System.Drawing.Point(12, 50);
            this.lstTemplate.Name = "lstTemplate";
            this.lstTemplate.Size = new System.Drawing.Size(180, 360);
            this.lstTemplate.SelectedIndexChanged += new System.EventHandler(this.lstTemplate_SelectedIndexChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(205, 53);
            this.labelName.Name = "labelName";
            this.labelName.Text = "标题:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(250, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(420, 22);
            // 
            // btnInsName
            // 
            this.btnInsName.Location = new System.Drawing.Point(250, 80);
            this.btnInsName.Name = "btnInsName";
            this.btnInsName.Size = new System.Drawing.Size(110, 25);
            this.btnInsName.Text = "插入收件人姓名";
            this.btnInsName.Click += new System.EventHandler(this.btnInsName_Click);
            // 
            // btnInsJobname
            // 
            this.btnInsJobname.Location = new System.Drawing.Point(365, 80);
            this.btnInsJobname.Name = "btnInsJobname";
            this.btnInsJobname.Size = new System.Drawing.Size(110, 25);
            this.btnInsJobname.Text = "插入职位名称";
            this.btnInsJobname.Click += new System.EventHandler(this.btnInsJobname_Click);
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(205, 112);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtText.Size = new System.Drawing.Size(465, 298);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(595, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmEmailTmpList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 458);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnInsJobname);
            this.Controls.Add(this.btnInsName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.lstTemplate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Load += new System.EventHandler(this.FrmEmailTmpList_Load);
            this.Name = "FrmEmailTmpList";
            this.Text = "邮件模板";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ListBox lstTemplate;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnInsName;
        private System.Windows.Forms.Button btnInsJobname;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Button btnClose;
    }
}
