namespace Melsatix.UserControl
{
    partial class ToolMenu
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolMenu));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.menuBar = new DevExpress.XtraBars.Bar();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Print = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem转移至1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Del = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_SendSMS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection_NewMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButton_Email = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_SMS = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Zhuanfa = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_SendInterview = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_SendMan = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_导出 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_SendMail = new DevExpress.XtraBars.BarButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_NewMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.menuBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection_NewMenu;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem转移至1,
            this.barButtonItem2,
            this.barSubItem2,
            this.barButton_Zhuanfa,
            this.barButton_SendInterview,
            this.barButton_SendMan,
            this.barButton_Email,
            this.barButton_SMS,
            this.barButton_Del,
            this.barButton_Print,
            this.barButtonItem3,
            this.barSubItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButton_导出,
            this.barButton_SendMail,
            this.barButtonItem6,
            this.barButton_SendSMS,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10});
            this.barManager1.MaxItemId = 35;
            // 
            // menuBar
            // 
            this.menuBar.BarName = "Tools";
            this.menuBar.DockCol = 0;
            this.menuBar.DockRow = 0;
            this.menuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem9, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButton_Print, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem转移至1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButton_Del, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem8, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButton_SendSMS, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem10, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.menuBar.OptionsBar.AllowQuickCustomization = false;
            this.menuBar.OptionsBar.DrawDragBorder = false;
            this.menuBar.OptionsBar.UseWholeRow = true;
            this.menuBar.Text = "Tools";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "转发";
            this.barButtonItem7.Id = 31;
            this.barButtonItem7.ImageIndex = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Zhuanfa_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "导出";
            this.barButtonItem9.Id = 33;
            this.barButtonItem9.ImageIndex = 14;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_导出_ItemClick);
            // 
            // barButton_Print
            // 
            this.barButton_Print.Caption = "打印";
            this.barButton_Print.Id = 20;
            this.barButton_Print.ImageIndex = 11;
            this.barButton_Print.Name = "barButton_Print";
            toolTipTitleItem1.Text = "打印";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButton_Print.SuperTip = superToolTip1;
            this.barButton_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Print_ItemClick);
            // 
            // barButtonItem转移至1
            // 
            this.barButtonItem转移至1.Caption = "转移";
            this.barButtonItem转移至1.Id = 8;
            this.barButtonItem转移至1.ImageIndex = 5;
            this.barButtonItem转移至1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3, true)});
            this.barButtonItem转移至1.Name = "barButtonItem转移至1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "其他职位";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButton_Del
            // 
            this.barButton_Del.Caption = "删除";
            this.barButton_Del.Id = 18;
            this.barButton_Del.ImageIndex = 3;
            this.barButton_Del.Name = "barButton_Del";
            toolTipTitleItem2.Text = "删除";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButton_Del.SuperTip = superToolTip2;
            this.barButton_Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Del_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "邮件通知";
            this.barButtonItem8.Id = 32;
            this.barButtonItem8.ImageIndex = 15;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendMail_ItemClick);
            // 
            // barButton_SendSMS
            // 
            this.barButton_SendSMS.Caption = "短信通知";
            this.barButton_SendSMS.Id = 28;
            this.barButton_SendSMS.ImageIndex = 16;
            this.barButton_SendSMS.Name = "barButton_SendSMS";
            this.barButton_SendSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendSMS_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Id = 27;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "安排面试";
            this.barButtonItem10.Id = 34;
            this.barButtonItem10.ImageIndex = 8;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendInterview_ItemClick);
            // 
            // imageCollection_NewMenu
            // 
            this.imageCollection_NewMenu.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection_NewMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_NewMenu.ImageStream")));
            this.imageCollection_NewMenu.Images.SetKeyName(0, "新建.png");
            this.imageCollection_NewMenu.Images.SetKeyName(1, "收取简历.png");
            this.imageCollection_NewMenu.Images.SetKeyName(2, "导入.png");
            this.imageCollection_NewMenu.Images.SetKeyName(3, "删除.png");
            this.imageCollection_NewMenu.Images.SetKeyName(4, "导出.png");
            this.imageCollection_NewMenu.Images.SetKeyName(5, "转移至.png");
            this.imageCollection_NewMenu.Images.SetKeyName(6, "通知候选人.png");
            this.imageCollection_NewMenu.Images.SetKeyName(7, "转发.png");
            this.imageCollection_NewMenu.Images.SetKeyName(8, "安排面试.png");
            this.imageCollection_NewMenu.Images.SetKeyName(9, "通知面试官.png");
            this.imageCollection_NewMenu.Images.SetKeyName(10, "竖三栏.png");
            this.imageCollection_NewMenu.Images.SetKeyName(11, "打印.png");
            this.imageCollection_NewMenu.Images.SetKeyName(12, "横三栏.png");
            this.imageCollection_NewMenu.Images.SetKeyName(13, "小旗.png");
            this.imageCollection_NewMenu.Images.SetKeyName(14, "导出.png");
            this.imageCollection_NewMenu.Images.SetKeyName(15, "通知应聘者-邮件.png");
            this.imageCollection_NewMenu.Images.SetKeyName(16, "通知应聘者-短信.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "转移";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "1";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "通知应聘者";
            this.barSubItem2.Id = 10;
            this.barSubItem2.ImageIndex = 2;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Email),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_SMS)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButton_Email
            // 
            this.barButton_Email.Caption = "邮件通知...";
            this.barButton_Email.Id = 15;
            this.barButton_Email.Name = "barButton_Email";
            this.barButton_Email.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Email_ItemClick);
            // 
            // barButton_SMS
            // 
            this.barButton_SMS.Caption = "短信通知...";
            this.barButton_SMS.Id = 16;
            this.barButton_SMS.Name = "barButton_SMS";
            this.barButton_SMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SMS_ItemClick);
            // 
            // barButton_Zhuanfa
            // 
            this.barButton_Zhuanfa.Caption = "转发";
            this.barButton_Zhuanfa.Id = 12;
            this.barButton_Zhuanfa.ImageIndex = 7;
            this.barButton_Zhuanfa.Name = "barButton_Zhuanfa";
            this.barButton_Zhuanfa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Zhuanfa_ItemClick);
            // 
            // barButton_SendInterview
            // 
            this.barButton_SendInterview.Caption = "安排面试";
            this.barButton_SendInterview.Id = 13;
            this.barButton_SendInterview.ImageIndex = 8;
            this.barButton_SendInterview.Name = "barButton_SendInterview";
            this.barButton_SendInterview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendInterview_ItemClick);
            // 
            // barButton_SendMan
            // 
            this.barButton_SendMan.Caption = "发送面试安排";
            this.barButton_SendMan.Id = 14;
            this.barButton_SendMan.ImageIndex = 5;
            this.barButton_SendMan.Name = "barButton_SendMan";
            this.barButton_SendMan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendMan_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "导出";
            this.barSubItem1.Id = 22;
            this.barSubItem1.ImageIndex = 7;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "导出简历...";
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "简历Excel...";
            this.barButtonItem5.Id = 24;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButton_导出
            // 
            this.barButton_导出.Caption = "导出";
            this.barButton_导出.Id = 25;
            this.barButton_导出.ImageIndex = 14;
            this.barButton_导出.Name = "barButton_导出";
            this.barButton_导出.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_导出_ItemClick);
            // 
            // barButton_SendMail
            // 
            this.barButton_SendMail.Caption = "邮件通知";
            this.barButton_SendMail.Id = 26;
            this.barButton_SendMail.ImageIndex = 15;
            this.barButton_SendMail.Name = "barButton_SendMail";
            this.barButton_SendMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_SendMail_ItemClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ToolMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ToolMenu";
            this.Size = new System.Drawing.Size(700, 34);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_NewMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar menuBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barButtonItem转移至1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButton_Zhuanfa;
        private DevExpress.XtraBars.BarButtonItem barButton_SendInterview;
        private DevExpress.XtraBars.BarButtonItem barButton_SendMan;
        private DevExpress.XtraBars.BarButtonItem barButton_Email;
        private DevExpress.XtraBars.BarButtonItem barButton_SMS;
        private DevExpress.XtraBars.BarButtonItem barButton_Del;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButton_Print;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButton_导出;
        private DevExpress.XtraBars.BarButtonItem barButton_SendMail;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButton_SendSMS;
        private DevExpress.Utils.ImageCollection imageCollection_NewMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
    }
}
