namespace Melsatix.UserControl.CommunicationList
{
    partial class CommunicationList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationList));
            this.lbSubject = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser_简历 = new System.Windows.Forms.WebBrowser();
            this.lvAttachment = new System.Windows.Forms.ListView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnNewInterview = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txtInterview = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser_通信记录 = new System.Windows.Forms.WebBrowser();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.tbRemark = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser_AdOne = new System.Windows.Forms.WebBrowser();
            this.CollapsedButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.editRemark = new DevExpress.XtraEditors.MemoEdit();
            this.Btn_SaveRemark = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterview.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRemark.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSubject
            // 
            this.lbSubject.Location = new System.Drawing.Point(5, 4);
            this.lbSubject.Name = "lbSubject";
            this.lbSubject.Size = new System.Drawing.Size(54, 14);
            this.lbSubject.TabIndex = 2;
            this.lbSubject.Text = "<无标题>";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "shanchu.png");
            this.imageCollection1.Images.SetKeyName(1, "转移至new.png");
            this.imageCollection1.Images.SetKeyName(2, "通知候选人.png");
            this.imageCollection1.Images.SetKeyName(3, "转发.png");
            this.imageCollection1.Images.SetKeyName(4, "安排面试new.png");
            this.imageCollection1.Images.SetKeyName(5, "通知面试官.png");
            this.imageCollection1.Images.SetKeyName(6, "打印new.png");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "导出数据.png");
            this.imageList1.Images.SetKeyName(1, "小旗.png");
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lbSubject);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(700, 23);
            this.panelControl2.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(700, 300);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl1_MouseMove);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.webBrowser_简历);
            this.xtraTabPage1.Controls.Add(this.lvAttachment);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(693, 271);
            this.xtraTabPage1.Text = "简历";
            // 
            // webBrowser_简历
            // 
            this.webBrowser_简历.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_简历.Location = new System.Drawing.Point(0, 32);
            this.webBrowser_简历.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_简历.Name = "webBrowser_简历";
            this.webBrowser_简历.Size = new System.Drawing.Size(693, 239);
            this.webBrowser_简历.TabIndex = 2;
            // 
            // lvAttachment
            // 
            this.lvAttachment.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvAttachment.Location = new System.Drawing.Point(0, 0);
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.Size = new System.Drawing.Size(693, 32);
            this.lvAttachment.TabIndex = 0;
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.View = System.Windows.Forms.View.SmallIcon;
            this.lvAttachment.Visible = false;
            this.lvAttachment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvAttachment_MouseDown);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnNewInterview);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(693, 271);
            this.xtraTabPage2.Text = "面试记录";
            // 
            // btnNewInterview
            // 
            this.btnNewInterview.Location = new System.Drawing.Point(7, 6);
            this.btnNewInterview.Name = "btnNewInterview";
            this.btnNewInterview.Size = new System.Drawing.Size(86, 23);
            this.btnNewInterview.TabIndex = 0;
            this.btnNewInterview.Text = "新增面试安排";
            this.btnNewInterview.Visible = false;
            this.btnNewInterview.Click += new System.EventHandler(this.btnNewInterview_Click_1);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtInterview);
            this.panelControl1.Location = new System.Drawing.Point(0, 35);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(693, 235);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelControl1_MouseDoubleClick);
            // 
            // txtInterview
            // 
            this.txtInterview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInterview.Location = new System.Drawing.Point(0, 0);
            this.txtInterview.Name = "txtInterview";
            this.txtInterview.Properties.ReadOnly = true;
            this.txtInterview.Size = new System.Drawing.Size(693, 235);
            this.txtInterview.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.webBrowser_通信记录);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(693, 271);
            this.xtraTabPage3.Text = "通信记录";
            // 
            // webBrowser_通信记录
            // 
            this.webBrowser_通信记录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_通信记录.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_通信记录.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_通信记录.Name = "webBrowser_通信记录";
            this.webBrowser_通信记录.Size = new System.Drawing.Size(693, 271);
            this.webBrowser_通信记录.TabIndex = 2;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.tbRemark);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(693, 271);
            this.xtraTabPage4.Text = "备注";
            // 
            // tbRemark
            // 
            this.tbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemark.EditValue = "";
            this.tbRemark.Location = new System.Drawing.Point(3, 12);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(677, 415);
            this.tbRemark.TabIndex = 3;
            this.tbRemark.Validated += new System.EventHandler(this.tbRemark_Validated);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage5.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage5.Appearance.HeaderActive.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage5.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPage5.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage5.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtraTabPage5.Controls.Add(this.webBrowser_AdOne);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(693, 271);
            // 
            // webBrowser_AdOne
            // 
            this.webBrowser_AdOne.AllowNavigation = false;
            this.webBrowser_AdOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_AdOne.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_AdOne.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_AdOne.Name = "webBrowser_AdOne";
            this.webBrowser_AdOne.Size = new System.Drawing.Size(693, 271);
            this.webBrowser_AdOne.TabIndex = 0;
            // 
            // CollapsedButton
            // 
            this.CollapsedButton.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.CollapsedButton.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.CollapsedButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CollapsedButton.Appearance.Options.UseBackColor = true;
            this.CollapsedButton.Appearance.Options.UseForeColor = true;
            this.CollapsedButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.CollapsedButton.Image = global::Melsatix.UserControl.Properties.Resources.展开down24;
            this.CollapsedButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.CollapsedButton.Location = new System.Drawing.Point(303, 0);
            this.CollapsedButton.Name = "CollapsedButton";
            this.CollapsedButton.Size = new System.Drawing.Size(82, 9);
            this.CollapsedButton.TabIndex = 0;
            this.CollapsedButton.ToolTip = "备注隐藏按钮";
            this.CollapsedButton.ToolTipController = this.toolTipController1;
            this.CollapsedButton.Click += new System.EventHandler(this.CollapsedButton_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl6);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 323);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(700, 50);
            this.panelControl3.TabIndex = 5;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.CollapsedButton);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(700, 10);
            this.panelControl6.TabIndex = 8;
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.editRemark);
            this.panelControl5.Controls.Add(this.Btn_SaveRemark);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 10);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(700, 40);
            this.panelControl5.TabIndex = 7;
            // 
            // editRemark
            // 
            this.editRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editRemark.Location = new System.Drawing.Point(89, 1);
            this.editRemark.Name = "editRemark";
            this.editRemark.Size = new System.Drawing.Size(611, 39);
            this.editRemark.TabIndex = 1;
            this.editRemark.Enter += new System.EventHandler(this.editRemark_Enter);
            this.editRemark.TextChanged += new System.EventHandler(this.editRemark_TextChanged);
            // 
            // Btn_SaveRemark
            // 
            this.Btn_SaveRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_SaveRemark.Location = new System.Drawing.Point(6, 4);
            this.Btn_SaveRemark.Name = "Btn_SaveRemark";
            this.Btn_SaveRemark.Size = new System.Drawing.Size(77, 31);
            this.Btn_SaveRemark.TabIndex = 2;
            this.Btn_SaveRemark.Text = "保存";
            this.Btn_SaveRemark.Click += new System.EventHandler(this.Btn_SaveRemark_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.xtraTabControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 23);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(700, 300);
            this.panelControl4.TabIndex = 6;
            // 
            // CommunicationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Blue";
            this.Name = "CommunicationList";
            this.Size = new System.Drawing.Size(700, 373);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInterview.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbRemark.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbSubject;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.WebBrowser webBrowser_简历;
        private System.Windows.Forms.ListView lvAttachment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnNewInterview;
        private DevExpress.XtraEditors.XtraScrollableControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.WebBrowser webBrowser_通信记录;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.MemoEdit tbRemark;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.WebBrowser webBrowser_AdOne;
        private DevExpress.XtraEditors.SimpleButton CollapsedButton;
        private DevExpress.XtraEditors.SimpleButton Btn_SaveRemark;
        private DevExpress.XtraEditors.MemoEdit editRemark;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.MemoEdit txtInterview;
    }
}
