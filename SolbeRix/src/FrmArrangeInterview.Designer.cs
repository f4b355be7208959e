namespace SolbeRix
{
    partial class FrmArrangeInterview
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
            this.labelResume = new System.Windows.Forms.Label();
            this.clbResume = new System.Windows.Forms.CheckedListBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.labelDuration = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.labelInterviewer = new System.Windows.Forms.Label();
            this.txtInterviewer = new System.Windows.Forms.TextBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.labelSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.cmbResult = new System.Windows.Forms.ComboBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.chkReminder = new System.Windows.Forms.CheckBox();
            this.numRemind = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelResume
            // 
            this.labelResume.AutoSize = true;
            this.labelResume.Location = new System.Drawing.Point(12, 12);
            this.labelResume.Name = "labelResume";
            this.labelResume.Text = "应聘者:";
            // 
            // clbResume
            // 
            this.clbResume.CheckOnClick = true;
            this.clbResume.Location = new System.Drawing.Point(90, 12);
            this.clbResume.Name = "clbResume";
            this.clbResume.Size = new System.Drawing.Size(330, 120);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(12, 145);
            this.labelStart.Name = "labelStart";
            this.labelStart.Text = "面试时间:";
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStart.Location = new System.Drawing.Point(90, 142);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(160, 22);
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Location = new System.Drawing.Point(262, 145);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Text = "时长(分钟):";
            // 
            // numDuration
            // 
            this.numDuration.Location = new System.Drawing.Point(350, 142);
            this.numDuration.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(70, 22);
            this.numDuration.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // labelInterviewer
            // 
            this.labelInterviewer.AutoSize = true;
            this.labelInterviewer.Location = new System.Drawing.Point(12, 175);
            this.labelInterviewer.Name = "labelInterviewer";
            this.labelInterviewer.Text = "面试官:";
            // 
            // txtInterviewer
            // 
            this.txtInterviewer.Location = new System.Drawing.Point(90, 172);
            this.txtInterviewer.Name = "txtInterviewer";
            this.txtInterviewer.Size = new System.Drawing.Size(330, 22);
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(12, 205);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Text = "地点:";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(90, 202);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(330, 22);
            // 
            // labelSubject
            // 
            this.labelSubject.AutoSize = true;
            this.labelSubject.Location = new System.Drawing.Point(12, 235);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.Text = "主题:";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(90, 232);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(330, 22);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 265);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "说明:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 262);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 60);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(12, 335);
            this.labelResult.Name = "labelResult";
            this.labelResult.Text = "面试结果:";
            // 
            // cmbResult
            // 
            this.cmbResult.Items.AddRange(new object[] { "未面试", "通过", "未通过", "待定" });
            this.cmbResult.Location = new System.Drawing.Point(90, 332);
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.Size = new System.Drawing.Size(160, 22);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(12, 365);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Text = "面试情况记录:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 362);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(330, 60);
            // 
            // chkReminder
            // 
            this.chkReminder.AutoSize = true;
            this.chkReminder.Location = new System.Drawing.Point(12, 435);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Text = "提前提醒(分钟):";
            // 
            // numRemind
            // 
            this.numRemind.Location = new System.Drawing.Point(150, 433);
            this.numRemind.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numRemind.Name = "numRemind";
            this.numRemind.Size = new System.Drawing.Size(70, 22);
            this.numRemind.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 470);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmArrangeInterview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 510);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numRemind);
            this.Controls.Add(this.chkReminder);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.cmbResult);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.labelSubject);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.txtInterviewer);
            this.Controls.Add(this.labelInterviewer);
            this.Controls.Add(this.numDuration);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.clbResume);
            this.Controls.Add(this.labelResume);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.FrmArrangeInterview_Load);
            this.Name = "FrmArrangeInterview";
            this.Text = "安排面试";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelResume;
        private System.Windows.Forms.CheckedListBox clbResume;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label labelInterviewer;
        private System.Windows.Forms.TextBox txtInterviewer;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label labelSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.ComboBox cmbResult;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.CheckBox chkReminder;
        private System.Windows.Forms.NumericUpDown numRemind;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
