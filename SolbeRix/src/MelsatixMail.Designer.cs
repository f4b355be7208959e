namespace SolbeRix
{
    partial class MelsatixMail
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList_1616 = new System.Windows.Forms.ImageList(this.components);
            this.imageCollection_3232 = new DevExpress.Utils.ImageCollection();
            this.imageCollection2424 = new DevExpress.Utils.ImageCollection();
            this.imageCollection_NewMenu = new DevExpress.Utils.ImageCollection();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.ribbonPage_常用 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_新建 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_获取简历 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_工具 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_安排面试 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage_设置 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_帐户设置 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Template = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage_帮助 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_帮助 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_登录 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_注册 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_检查新版本 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_用户反馈 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_获取简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_从文件导入简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_导出简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_导出数据1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转移至 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_转移至其他职位1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_安排面试1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_发送邮件通知1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送短信通知1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转发简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮箱帐户设置1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_短信帐户设置1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮箱模板1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_短信模板1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_切换视图1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_注册1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_服务中心1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_用户反馈1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_检查新版本1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_通过邮箱获取简历1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_从文件导入简历2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除简历2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_转发简历2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_安排面试2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_切换视图2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打印2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建职位1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建分类1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建页签1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建邮件1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建短信1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建日程1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录_登陆1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_获取简历2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转移至1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_发送邮件通知2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送短信通知2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送面试安排2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_信息 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem_新建职位 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除职位 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_重命名职位 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮箱帐户设置 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_短信帐户设置 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮箱模板 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_短信模板 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打开简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_通过邮箱获取简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_从文件导入简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建邮件 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建短信 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建日程 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮箱帐户 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除页签 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建分类 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_新建页签 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_重命名页签 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_调整页签视图 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_注册 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_从文件夹导入简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送邮件通知 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送短信通知 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_全部标记为已读 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_清空已删除简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转移至其他职位 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转移至3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送通知 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_服务中心 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打印 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打开 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_标记为已读 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_检查新版本 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_用户反馈 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_简历管理编辑 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_标记为未读 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_页签全部标记为已读 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_安排面试 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送面试安排 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转发简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_切换视图 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_退出 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录_注销 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录_切换用户 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_登录_登录 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_导出简历 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_导出数据 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_转移至其他职位2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_zhuanyi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_简历数量 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Off = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_ChangeUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邮件通知 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_短信通知 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_邀约面试 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_删除面试 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_发送面试 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_导出安排 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打印报表 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_打印报表1 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_职位管理 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_简历列表 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_获取简历 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_新建 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_页签管理 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_发送通知 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_转移至 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_登录 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.alertControl_ResumeDone = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl_简历管理 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup_简历 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup_日程 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup_报表 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_招聘阶段统计 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_简历来源统计 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Interview = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Schedule = new DevExpress.XtraNavBar.NavBarItem();
            this.jobFolder = new SolbeRix.uc.XtraUserControlJobFolderList();
            this.resumeList = new SolbeRix.uc.XtraUserControlResumeList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.ctldateview = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.btnInterView = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctldateview.Properties)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 图片(空白占位图)
            // 
            for (int i = 0; i < 43; i++)
            {
                this.imageList_1616.Images.Add(new System.Drawing.Bitmap(16, 16));
            }
            for (int i = 0; i < 16; i++)
            {
                this.imageCollection2424.AddImage(new System.Drawing.Bitmap(24, 24));
                this.imageCollection_3232.AddImage(new System.Drawing.Bitmap(32, 32));
                this.imageCollection_NewMenu.AddImage(new System.Drawing.Bitmap(16, 16));
            }
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2424;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem2,
            this.barSubItem3,
            this.barButtonItem_获取简历1,
            this.barButtonItem_从文件导入简历1,
            this.barButtonItem_导出简历1,
            this.barButtonItem_导出数据1,
            this.barButtonItem_删除简历1,
            this.barButtonItem_转移至其他职位1,
            this.barButtonItem_安排面试1,
            this.barSubItem6,
            this.barButtonItem_发送邮件通知1,
            this.barButtonItem_发送短信通知1,
            this.barButtonItem_转发简历1,
            this.barButtonItem3,
            this.barButtonItem_邮箱帐户设置1,
            this.barButtonItem_短信帐户设置1,
            this.barButtonItem_邮箱模板1,
            this.barButtonItem_短信模板1,
            this.barButtonItem_切换视图1,
            this.barButtonItem_登录1,
            this.barButtonItem_注册1,
            this.barButtonItem_服务中心1,
            this.barButtonItem_用户反馈1,
            this.barButtonItem_检查新版本1,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barSubItem8,
            this.barButtonItem_通过邮箱获取简历1,
            this.barButtonItem_从文件导入简历2,
            this.barButtonItem_删除简历2,
            this.barButtonItem_转发简历2,
            this.barButtonItem_安排面试2,
            this.barButtonItem_切换视图2,
            this.barButtonItem_打印2,
            this.barButtonItem_新建职位1,
            this.barButtonItem_新建分类1,
            this.barButtonItem_新建页签1,
            this.barButtonItem_新建邮件1,
            this.barButtonItem_新建短信1,
            this.barButtonItem_新建日程1,
            this.barButtonItem_登录_登陆1,
            this.barButtonItem_获取简历2,
            this.barButtonItem_转移至1,
            this.barSubItem7,
            this.barButton_zhuanyi,
            this.barButton_Exit,
            this.barSubItem10,
            this.barButtonItem_简历数量,
            this.barSubItem12,
            this.barButton_Off,
            this.barButton_ChangeUser,
            this.barButtonItem18,
            this.barButtonItem_邮件通知,
            this.barButtonItem_短信通知,
            this.barButtonItem_邀约面试,
            this.barButtonItem_删除面试,
            this.barButtonItem_发送面试,
            this.barButtonItem_导出安排,
            this.barButtonItem_打印报表,
            this.barButtonItem_打印报表1});
            // 
            // bar1
            // 
            this.bar1.BarName = "主菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "主菜单";
            // 
            // bar2
            // 
            this.bar2.BarName = "工具栏";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "工具栏";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.Images = this.imageCollection2424;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem4,
            this.barSubItem5,
            this.barButtonItem2,
            this.barButtonItem_转移至,
            this.barButtonItem6,
            this.barSubItem9,
            this.barButtonItem11,
            this.barSubItem11,
            this.barButtonItem_发送邮件通知2,
            this.barButtonItem_发送短信通知2,
            this.barButtonItem_发送面试安排2,
            this.barButtonItem_新建,
            this.barButtonItem_信息,
            this.barButtonItem_新建职位,
            this.barButtonItem_删除职位,
            this.barButtonItem_重命名职位,
            this.barButtonItem_邮箱帐户设置,
            this.barButtonItem_短信帐户设置,
            this.barButtonItem_邮箱模板,
            this.barButtonItem_短信模板,
            this.barButtonItem_打开简历,
            this.barButtonItem_通过邮箱获取简历,
            this.barButtonItem_从文件导入简历,
            this.barButtonItem_新建邮件,
            this.barButtonItem_新建短信,
            this.barButtonItem_新建日程,
            this.barButtonItem_邮箱帐户,
            this.barButtonItem_删除页签,
            this.barButtonItem_新建分类,
            this.barButtonItem_新建页签,
            this.barButtonItem_重命名页签,
            this.barButtonItem_调整页签视图,
            this.barButtonItem_注册,
            this.barButtonItem_从文件夹导入简历,
            this.barButtonItem_发送邮件通知,
            this.barButtonItem_发送短信通知,
            this.barButtonItem_全部标记为已读,
            this.barButtonItem_清空已删除简历,
            this.barButtonItem_转移至其他职位,
            this.barButtonItem_删除简历,
            this.barButtonItem_转移至3,
            this.barButtonItem_发送通知,
            this.barButtonItem_服务中心,
            this.barButtonItem_打印,
            this.barButtonItem_打开,
            this.barButtonItem_标记为已读,
            this.barButtonItem_检查新版本,
            this.barButtonItem_用户反馈,
            this.barButtonItem_简历管理编辑,
            this.barButtonItem_标记为未读,
            this.barButtonItem_页签全部标记为已读,
            this.barButtonItem_安排面试,
            this.barButtonItem_发送面试安排,
            this.barButtonItem_转发简历,
            this.barButtonItem_切换视图,
            this.barButtonItem_退出,
            this.barButtonItem_登录,
            this.barButtonItem_登录_注销,
            this.barButtonItem_登录_切换用户,
            this.barButtonItem_登录_登录,
            this.barButtonItem_导出简历,
            this.barButtonItem_导出数据,
            this.barButtonItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem7,
            this.barButtonItem10,
            this.barButtonItem12,
            this.barButtonItem_转移至其他职位2,
            this.barButtonItem13,
            this.barButtonItem15,
            this.barButtonItem14,
            this.barButtonItem16,
            this.barButtonItem17});
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage_常用,
            this.ribbonPage_设置,
            this.ribbonPage_帮助});
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // the ribbon holds the items of the popup menus; the window shows the classic bars
            this.ribbon.Visible = false;
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Visible = false;
            this.ribbonPage_常用.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_新建,
            this.ribbonPageGroup_获取简历,
            this.ribbonPageGroup_工具,
            this.ribbonPageGroup_安排面试});
            this.ribbonPage_常用.Name = "ribbonPage_常用";
            this.ribbonPage_常用.Text = "常用";
            this.ribbonPageGroup_新建.ItemLinks.Add(this.barButtonItem_新建);
            this.ribbonPageGroup_新建.Name = "ribbonPageGroup_新建";
            this.ribbonPageGroup_新建.Text = "新建";
            this.ribbonPageGroup_获取简历.ItemLinks.Add(this.barButtonItem_通过邮箱获取简历);
            this.ribbonPageGroup_获取简历.ItemLinks.Add(this.barButtonItem_从文件导入简历);
            this.ribbonPageGroup_获取简历.ItemLinks.Add(this.barButtonItem_导出简历);
            this.ribbonPageGroup_获取简历.Name = "ribbonPageGroup_获取简历";
            this.ribbonPageGroup_获取简历.Text = "获取简历";
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_删除简历);
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_转移至);
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_发送通知);
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_转发简历);
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_打印);
            this.ribbonPageGroup_工具.ItemLinks.Add(this.barButtonItem_切换视图);
            this.ribbonPageGroup_工具.Name = "ribbonPageGroup_工具";
            this.ribbonPageGroup_工具.Text = "工具";
            this.ribbonPageGroup_安排面试.ItemLinks.Add(this.barButtonItem_安排面试);
            this.ribbonPageGroup_安排面试.ItemLinks.Add(this.barButtonItem_发送面试安排);
            this.ribbonPageGroup_安排面试.Name = "ribbonPageGroup_安排面试";
            this.ribbonPageGroup_安排面试.Text = "安排面试";
            this.ribbonPage_设置.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_帐户设置,
            this.ribbonPageGroup_Template});
            this.ribbonPage_设置.Name = "ribbonPage_设置";
            this.ribbonPage_设置.Text = "设置";
            this.ribbonPageGroup_帐户设置.ItemLinks.Add(this.barButtonItem_邮箱帐户设置);
            this.ribbonPageGroup_帐户设置.ItemLinks.Add(this.barButtonItem_短信帐户设置);
            this.ribbonPageGroup_帐户设置.Name = "ribbonPageGroup_帐户设置";
            this.ribbonPageGroup_帐户设置.Text = "帐户设置";
            this.ribbonPageGroup_Template.ItemLinks.Add(this.barButtonItem_邮箱模板);
            this.ribbonPageGroup_Template.ItemLinks.Add(this.barButtonItem_短信模板);
            this.ribbonPageGroup_Template.Name = "ribbonPageGroup_Template";
            this.ribbonPageGroup_Template.Text = "模板";
            this.ribbonPage_帮助.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_帮助,
            this.ribbonPageGroup_登录,
            this.ribbonPageGroup_注册,
            this.ribbonPageGroup_检查新版本,
            this.ribbonPageGroup_用户反馈});
            this.ribbonPage_帮助.Name = "ribbonPage_帮助";
            this.ribbonPage_帮助.Text = "帮助";
            this.ribbonPageGroup_帮助.ItemLinks.Add(this.barButtonItem_服务中心);
            this.ribbonPageGroup_帮助.Name = "ribbonPageGroup_帮助";
            this.ribbonPageGroup_帮助.Text = "帮助";
            this.ribbonPageGroup_登录.ItemLinks.Add(this.barButtonItem_登录);
            this.ribbonPageGroup_登录.Name = "ribbonPageGroup_登录";
            this.ribbonPageGroup_登录.Text = "登录";
            this.ribbonPageGroup_注册.ItemLinks.Add(this.barButtonItem_注册);
            this.ribbonPageGroup_注册.Name = "ribbonPageGroup_注册";
            this.ribbonPageGroup_注册.Text = "注册";
            this.ribbonPageGroup_检查新版本.ItemLinks.Add(this.barButtonItem_检查新版本);
            this.ribbonPageGroup_检查新版本.Name = "ribbonPageGroup_检查新版本";
            this.ribbonPageGroup_检查新版本.Text = "检查新版本";
            this.ribbonPageGroup_用户反馈.ItemLinks.Add(this.barButtonItem_用户反馈);
            this.ribbonPageGroup_用户反馈.Name = "ribbonPageGroup_用户反馈";
            this.ribbonPageGroup_用户反馈.Text = "用户反馈";
            // 
            // 菜单项
            // 
            this.barSubItem1.Caption = "文件";
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem2.Caption = "获取简历";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem3.Caption = "简历管理";
            this.barSubItem3.Id = 2;
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem4.Caption = "视图";
            this.barSubItem4.Id = 3;
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem5.Caption = "工具";
            this.barSubItem5.Id = 4;
            this.barSubItem5.Name = "barSubItem5";
            this.barButtonItem_获取简历1.Caption = "获取简历";
            this.barButtonItem_获取简历1.Id = 5;
            this.barButtonItem_获取简历1.Name = "barButtonItem_获取简历1";
            this.barButtonItem_获取简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_获取简历_ItemClick);
            this.barButtonItem_从文件导入简历1.Caption = "从文件导入简历";
            this.barButtonItem_从文件导入简历1.Id = 6;
            this.barButtonItem_从文件导入简历1.Name = "barButtonItem_从文件导入简历1";
            this.barButtonItem_从文件导入简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_从文件导入简历_ItemClick);
            this.barButtonItem_导出简历1.Caption = "导出简历";
            this.barButtonItem_导出简历1.Id = 7;
            this.barButtonItem_导出简历1.Name = "barButtonItem_导出简历1";
            this.barButtonItem_导出简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            this.barButtonItem_导出数据1.Caption = "导出数据";
            this.barButtonItem_导出数据1.Id = 8;
            this.barButtonItem_导出数据1.Name = "barButtonItem_导出数据1";
            this.barButtonItem_导出数据1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_导出数据_ItemClick);
            this.barButtonItem_删除简历1.Caption = "删除简历";
            this.barButtonItem_删除简历1.Id = 9;
            this.barButtonItem_删除简历1.Name = "barButtonItem_删除简历1";
            this.barButtonItem_删除简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除简历_ItemClick);
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem_转移至.Caption = "转移至";
            this.barButtonItem_转移至.Id = 11;
            this.barButtonItem_转移至.Name = "barButtonItem_转移至";
            this.barButtonItem_转移至其他职位1.Caption = "转移至其他职位";
            this.barButtonItem_转移至其他职位1.Id = 12;
            this.barButtonItem_转移至其他职位1.Name = "barButtonItem_转移至其他职位1";
            this.barButtonItem_转移至其他职位1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至其他职位_ItemClick);
            this.barButtonItem_安排面试1.Caption = "安排面试";
            this.barButtonItem_安排面试1.Id = 13;
            this.barButtonItem_安排面试1.Name = "barButtonItem_安排面试1";
            this.barButtonItem_安排面试1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_安排面试_ItemClick);
            this.barSubItem6.Caption = "发送通知";
            this.barSubItem6.Id = 14;
            this.barSubItem6.Name = "barSubItem6";
            this.barButtonItem_发送邮件通知1.Caption = "发送邮件通知";
            this.barButtonItem_发送邮件通知1.Id = 15;
            this.barButtonItem_发送邮件通知1.Name = "barButtonItem_发送邮件通知1";
            this.barButtonItem_发送邮件通知1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送邮件通知_ItemClick);
            this.barButtonItem_发送短信通知1.Caption = "发送短信通知";
            this.barButtonItem_发送短信通知1.Id = 16;
            this.barButtonItem_发送短信通知1.Name = "barButtonItem_发送短信通知1";
            this.barButtonItem_发送短信通知1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送短信通知_ItemClick);
            this.barButtonItem_转发简历1.Caption = "转发简历";
            this.barButtonItem_转发简历1.Id = 17;
            this.barButtonItem_转发简历1.Name = "barButtonItem_转发简历1";
            this.barButtonItem_转发简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转发简历_ItemClick);
            this.barButtonItem3.Caption = "退出";
            this.barButtonItem3.Id = 18;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_退出_ItemClick);
            this.barButtonItem_邮箱帐户设置1.Caption = "邮箱帐户设置";
            this.barButtonItem_邮箱帐户设置1.Id = 19;
            this.barButtonItem_邮箱帐户设置1.Name = "barButtonItem_邮箱帐户设置1";
            this.barButtonItem_邮箱帐户设置1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮箱帐户设置_ItemClick);
            this.barButtonItem_短信帐户设置1.Caption = "短信帐户设置";
            this.barButtonItem_短信帐户设置1.Id = 20;
            this.barButtonItem_短信帐户设置1.Name = "barButtonItem_短信帐户设置1";
            this.barButtonItem_短信帐户设置1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_短信帐户设置_ItemClick);
            this.barButtonItem_邮箱模板1.Caption = "邮箱模板";
            this.barButtonItem_邮箱模板1.Id = 21;
            this.barButtonItem_邮箱模板1.Name = "barButtonItem_邮箱模板1";
            this.barButtonItem_邮箱模板1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮箱模板_ItemClick);
            this.barButtonItem_短信模板1.Caption = "短信模板";
            this.barButtonItem_短信模板1.Id = 22;
            this.barButtonItem_短信模板1.Name = "barButtonItem_短信模板1";
            this.barButtonItem_短信模板1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_短信模板_ItemClick);
            this.barButtonItem_切换视图1.Caption = "切换视图";
            this.barButtonItem_切换视图1.Id = 23;
            this.barButtonItem_切换视图1.Name = "barButtonItem_切换视图1";
            this.barButtonItem_切换视图1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_三列视图_ItemClick);
            this.barButtonItem_登录1.Caption = "登录";
            this.barButtonItem_登录1.Id = 24;
            this.barButtonItem_登录1.Name = "barButtonItem_登录1";
            this.barButtonItem_登录1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_登录_ItemClick);
            this.barButtonItem_注册1.Caption = "注册";
            this.barButtonItem_注册1.Id = 25;
            this.barButtonItem_注册1.Name = "barButtonItem_注册1";
            this.barButtonItem_注册1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_注册_ItemClick);
            this.barButtonItem_服务中心1.Caption = "服务中心";
            this.barButtonItem_服务中心1.Id = 26;
            this.barButtonItem_服务中心1.Name = "barButtonItem_服务中心1";
            this.barButtonItem_服务中心1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_服务中心_ItemClick);
            this.barButtonItem_用户反馈1.Caption = "用户反馈";
            this.barButtonItem_用户反馈1.Id = 27;
            this.barButtonItem_用户反馈1.Name = "barButtonItem_用户反馈1";
            this.barButtonItem_检查新版本1.Caption = "检查新版本";
            this.barButtonItem_检查新版本1.Id = 28;
            this.barButtonItem_检查新版本1.Name = "barButtonItem_检查新版本1";
            this.barButtonItem_检查新版本1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_检查新版本_ItemClick);
            this.barButtonItem8.Caption = "帮助";
            this.barButtonItem8.Id = 29;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            this.barButtonItem9.Caption = "关于";
            this.barButtonItem9.Id = 30;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.barSubItem8.Caption = "帮助";
            this.barSubItem8.Id = 31;
            this.barSubItem8.Name = "barSubItem8";
            this.barButtonItem_通过邮箱获取简历1.Caption = "通过邮箱获取简历";
            this.barButtonItem_通过邮箱获取简历1.Id = 32;
            this.barButtonItem_通过邮箱获取简历1.Name = "barButtonItem_通过邮箱获取简历1";
            this.barButtonItem_通过邮箱获取简历1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_通过邮箱获取简历_ItemClick);
            this.barButtonItem_从文件导入简历2.Caption = "从文件导入简历";
            this.barButtonItem_从文件导入简历2.Id = 33;
            this.barButtonItem_从文件导入简历2.Name = "barButtonItem_从文件导入简历2";
            this.barButtonItem_从文件导入简历2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_从文件导入简历_ItemClick);
            this.barButtonItem_删除简历2.Caption = "删除简历";
            this.barButtonItem_删除简历2.Id = 34;
            this.barButtonItem_删除简历2.Name = "barButtonItem_删除简历2";
            this.barButtonItem_删除简历2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除简历_ItemClick);
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 35;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barSubItem9.Caption = "面试";
            this.barSubItem9.Id = 36;
            this.barSubItem9.Name = "barSubItem9";
            this.barButtonItem_转发简历2.Caption = "转发简历";
            this.barButtonItem_转发简历2.Id = 37;
            this.barButtonItem_转发简历2.Name = "barButtonItem_转发简历2";
            this.barButtonItem_转发简历2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转发简历_ItemClick);
            this.barButtonItem_安排面试2.Caption = "安排面试";
            this.barButtonItem_安排面试2.Id = 38;
            this.barButtonItem_安排面试2.Name = "barButtonItem_安排面试2";
            this.barButtonItem_安排面试2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_安排面试_ItemClick);
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 39;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem_切换视图2.Caption = "切换视图";
            this.barButtonItem_切换视图2.Id = 40;
            this.barButtonItem_切换视图2.ImageIndex = 10;
            this.barButtonItem_切换视图2.Name = "barButtonItem_切换视图2";
            this.barButtonItem_切换视图2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_三列视图_ItemClick);
            this.barButtonItem_打印2.Caption = "打印";
            this.barButtonItem_打印2.Id = 41;
            this.barButtonItem_打印2.Name = "barButtonItem_打印2";
            this.barButtonItem_打印2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打印_ItemClick);
            this.barButtonItem_新建职位1.Caption = "新建职位";
            this.barButtonItem_新建职位1.Id = 42;
            this.barButtonItem_新建职位1.Name = "barButtonItem_新建职位1";
            this.barButtonItem_新建职位1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建职位_ItemClick);
            this.barButtonItem_新建分类1.Caption = "新建分类";
            this.barButtonItem_新建分类1.Id = 43;
            this.barButtonItem_新建分类1.Name = "barButtonItem_新建分类1";
            this.barButtonItem_新建分类1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建分类_ItemClick);
            this.barButtonItem_新建页签1.Caption = "新建页签";
            this.barButtonItem_新建页签1.Id = 44;
            this.barButtonItem_新建页签1.Name = "barButtonItem_新建页签1";
            this.barButtonItem_新建页签1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建页签_ItemClick);
            this.barButtonItem_新建邮件1.Caption = "新建邮件";
            this.barButtonItem_新建邮件1.Id = 45;
            this.barButtonItem_新建邮件1.Name = "barButtonItem_新建邮件1";
            this.barButtonItem_新建邮件1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建邮件_ItemClick);
            this.barButtonItem_新建短信1.Caption = "新建短信";
            this.barButtonItem_新建短信1.Id = 46;
            this.barButtonItem_新建短信1.Name = "barButtonItem_新建短信1";
            this.barButtonItem_新建短信1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建短信_ItemClick);
            this.barButtonItem_新建日程1.Caption = "新建日程";
            this.barButtonItem_新建日程1.Id = 47;
            this.barButtonItem_新建日程1.Name = "barButtonItem_新建日程1";
            this.barButtonItem_新建日程1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建日程_ItemClick);
            this.barButtonItem_登录_登陆1.Caption = "登录";
            this.barButtonItem_登录_登陆1.Id = 48;
            this.barButtonItem_登录_登陆1.Name = "barButtonItem_登录_登陆1";
            this.barButtonItem_登录_登陆1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_登录_ItemClick);
            this.barButtonItem_获取简历2.Caption = "获取简历";
            this.barButtonItem_获取简历2.Id = 49;
            this.barButtonItem_获取简历2.Name = "barButtonItem_获取简历2";
            this.barButtonItem_获取简历2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_获取简历_ItemClick);
            this.barButtonItem_转移至1.Caption = "转移至";
            this.barButtonItem_转移至1.Id = 50;
            this.barButtonItem_转移至1.Name = "barButtonItem_转移至1";
            this.barButtonItem_转移至1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至1_ItemClick);
            this.barSubItem11.Caption = "发送通知";
            this.barSubItem11.Id = 51;
            this.barSubItem11.Name = "barSubItem11";
            this.barButtonItem_发送邮件通知2.Caption = "发送邮件通知";
            this.barButtonItem_发送邮件通知2.Id = 52;
            this.barButtonItem_发送邮件通知2.Name = "barButtonItem_发送邮件通知2";
            this.barButtonItem_发送邮件通知2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送邮件通知_ItemClick);
            this.barButtonItem_发送短信通知2.Caption = "发送短信通知";
            this.barButtonItem_发送短信通知2.Id = 53;
            this.barButtonItem_发送短信通知2.Name = "barButtonItem_发送短信通知2";
            this.barButtonItem_发送短信通知2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送短信通知_ItemClick);
            this.barButtonItem_发送面试安排2.Caption = "发送面试安排";
            this.barButtonItem_发送面试安排2.Id = 54;
            this.barButtonItem_发送面试安排2.Name = "barButtonItem_发送面试安排2";
            this.barButtonItem_发送面试安排2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送面试安排_ItemClick);
            this.barButtonItem_新建.Caption = "新建";
            this.barButtonItem_新建.Id = 55;
            this.barButtonItem_新建.Name = "barButtonItem_新建";
            this.barButtonItem_新建.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建_ItemClick);
            this.barButtonItem_信息.Caption = "简历管理";
            this.barButtonItem_信息.Id = 56;
            this.barButtonItem_信息.Name = "barButtonItem_信息";
            this.barButtonItem_新建职位.Caption = "新建职位";
            this.barButtonItem_新建职位.Id = 57;
            this.barButtonItem_新建职位.Name = "barButtonItem_新建职位";
            this.barButtonItem_新建职位.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建职位_ItemClick);
            this.barButtonItem_删除职位.Caption = "删除职位";
            this.barButtonItem_删除职位.Id = 58;
            this.barButtonItem_删除职位.Name = "barButtonItem_删除职位";
            this.barButtonItem_删除职位.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除职位_ItemClick);
            this.barButtonItem_重命名职位.Caption = "重命名职位";
            this.barButtonItem_重命名职位.Id = 59;
            this.barButtonItem_重命名职位.Name = "barButtonItem_重命名职位";
            this.barButtonItem_重命名职位.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_重命名职位_ItemClick);
            this.barButtonItem_邮箱帐户设置.Caption = "邮箱帐户设置";
            this.barButtonItem_邮箱帐户设置.Id = 60;
            this.barButtonItem_邮箱帐户设置.Name = "barButtonItem_邮箱帐户设置";
            this.barButtonItem_邮箱帐户设置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮箱帐户设置_ItemClick);
            this.barButtonItem_短信帐户设置.Caption = "短信帐户设置";
            this.barButtonItem_短信帐户设置.Id = 61;
            this.barButtonItem_短信帐户设置.Name = "barButtonItem_短信帐户设置";
            this.barButtonItem_短信帐户设置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_短信帐户设置_ItemClick);
            this.barButtonItem_邮箱模板.Caption = "邮箱模板";
            this.barButtonItem_邮箱模板.Id = 62;
            this.barButtonItem_邮箱模板.Name = "barButtonItem_邮箱模板";
            this.barButtonItem_邮箱模板.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮箱模板_ItemClick);
            this.barButtonItem_短信模板.Caption = "短信模板";
            this.barButtonItem_短信模板.Id = 63;
            this.barButtonItem_短信模板.Name = "barButtonItem_短信模板";
            this.barButtonItem_短信模板.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_短信模板_ItemClick);
            this.barButtonItem_打开简历.Caption = "打开简历";
            this.barButtonItem_打开简历.Id = 64;
            this.barButtonItem_打开简历.Name = "barButtonItem_打开简历";
            this.barButtonItem_打开简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打开简历_ItemClick);
            this.barButtonItem_通过邮箱获取简历.Caption = "通过邮箱获取简历";
            this.barButtonItem_通过邮箱获取简历.Id = 65;
            this.barButtonItem_通过邮箱获取简历.Name = "barButtonItem_通过邮箱获取简历";
            this.barButtonItem_通过邮箱获取简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_通过邮箱获取简历_ItemClick);
            this.barButtonItem_从文件导入简历.Caption = "从文件导入简历";
            this.barButtonItem_从文件导入简历.Id = 66;
            this.barButtonItem_从文件导入简历.Name = "barButtonItem_从文件导入简历";
            this.barButtonItem_从文件导入简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_从文件导入简历_ItemClick);
            this.barButtonItem_新建邮件.Caption = "新建邮件";
            this.barButtonItem_新建邮件.Id = 67;
            this.barButtonItem_新建邮件.Name = "barButtonItem_新建邮件";
            this.barButtonItem_新建邮件.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建邮件_ItemClick);
            this.barButtonItem_新建短信.Caption = "新建短信";
            this.barButtonItem_新建短信.Id = 68;
            this.barButtonItem_新建短信.Name = "barButtonItem_新建短信";
            this.barButtonItem_新建短信.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建短信_ItemClick);
            this.barButtonItem_新建日程.Caption = "新建日程";
            this.barButtonItem_新建日程.Id = 69;
            this.barButtonItem_新建日程.Name = "barButtonItem_新建日程";
            this.barButtonItem_新建日程.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建日程_ItemClick);
            this.barButtonItem_邮箱帐户.Caption = "邮箱帐户";
            this.barButtonItem_邮箱帐户.Id = 70;
            this.barButtonItem_邮箱帐户.Name = "barButtonItem_邮箱帐户";
            this.barButtonItem_邮箱帐户.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮箱帐户_ItemClick);
            this.barButtonItem_删除页签.Caption = "删除页签";
            this.barButtonItem_删除页签.Id = 71;
            this.barButtonItem_删除页签.Name = "barButtonItem_删除页签";
            this.barButtonItem_删除页签.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除页签_ItemClick);
            this.barButtonItem_新建分类.Caption = "新建分类";
            this.barButtonItem_新建分类.Id = 72;
            this.barButtonItem_新建分类.Name = "barButtonItem_新建分类";
            this.barButtonItem_新建分类.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建分类_ItemClick);
            this.barButtonItem_新建页签.Caption = "新建页签";
            this.barButtonItem_新建页签.Id = 73;
            this.barButtonItem_新建页签.Name = "barButtonItem_新建页签";
            this.barButtonItem_新建页签.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建页签_ItemClick);
            this.barButtonItem_重命名页签.Caption = "重命名页签";
            this.barButtonItem_重命名页签.Id = 74;
            this.barButtonItem_重命名页签.Name = "barButtonItem_重命名页签";
            this.barButtonItem_重命名页签.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_重命名页签_ItemClick);
            this.barButtonItem_调整页签视图.Caption = "调整页签视图";
            this.barButtonItem_调整页签视图.Id = 75;
            this.barButtonItem_调整页签视图.Name = "barButtonItem_调整页签视图";
            this.barButtonItem_调整页签视图.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_调整页签视图_ItemClick);
            this.barButtonItem_注册.Caption = "注册";
            this.barButtonItem_注册.Id = 76;
            this.barButtonItem_注册.Name = "barButtonItem_注册";
            this.barButtonItem_注册.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_注册_ItemClick);
            this.barButtonItem_从文件夹导入简历.Caption = "从文件夹导入简历";
            this.barButtonItem_从文件夹导入简历.Id = 77;
            this.barButtonItem_从文件夹导入简历.Name = "barButtonItem_从文件夹导入简历";
            this.barButtonItem_从文件夹导入简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_从文件夹导入简历_ItemClick);
            this.barButtonItem_发送邮件通知.Caption = "发送邮件通知";
            this.barButtonItem_发送邮件通知.Id = 78;
            this.barButtonItem_发送邮件通知.Name = "barButtonItem_发送邮件通知";
            this.barButtonItem_发送邮件通知.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送邮件通知_ItemClick);
            this.barButtonItem_发送短信通知.Caption = "发送短信通知";
            this.barButtonItem_发送短信通知.Id = 79;
            this.barButtonItem_发送短信通知.Name = "barButtonItem_发送短信通知";
            this.barButtonItem_发送短信通知.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送短信通知_ItemClick);
            this.barButtonItem_全部标记为已读.Caption = "全部标记为已读";
            this.barButtonItem_全部标记为已读.Id = 80;
            this.barButtonItem_全部标记为已读.Name = "barButtonItem_全部标记为已读";
            this.barButtonItem_全部标记为已读.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_全部标记为已读_ItemClick);
            this.barButtonItem_清空已删除简历.Caption = "清空已删除简历";
            this.barButtonItem_清空已删除简历.Id = 81;
            this.barButtonItem_清空已删除简历.Name = "barButtonItem_清空已删除简历";
            this.barButtonItem_清空已删除简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_清空已删除简历_ItemClick);
            this.barButtonItem_转移至其他职位.Caption = "转移至其他职位";
            this.barButtonItem_转移至其他职位.Id = 82;
            this.barButtonItem_转移至其他职位.Name = "barButtonItem_转移至其他职位";
            this.barButtonItem_转移至其他职位.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至其他职位_ItemClick);
            this.barButtonItem_删除简历.Caption = "删除简历";
            this.barButtonItem_删除简历.Id = 83;
            this.barButtonItem_删除简历.Name = "barButtonItem_删除简历";
            this.barButtonItem_删除简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除简历_ItemClick);
            this.barButtonItem_转移至3.Caption = "转移至";
            this.barButtonItem_转移至3.Id = 84;
            this.barButtonItem_转移至3.Name = "barButtonItem_转移至3";
            this.barButtonItem_转移至3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至_ItemClick);
            this.barButtonItem_发送通知.Caption = "发送通知";
            this.barButtonItem_发送通知.Id = 85;
            this.barButtonItem_发送通知.Name = "barButtonItem_发送通知";
            this.barButtonItem_发送通知.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送通知_ItemClick);
            this.barButtonItem_服务中心.Caption = "服务中心";
            this.barButtonItem_服务中心.Id = 86;
            this.barButtonItem_服务中心.Name = "barButtonItem_服务中心";
            this.barButtonItem_服务中心.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_服务中心_ItemClick);
            this.barButtonItem_打印.Caption = "打印";
            this.barButtonItem_打印.Id = 87;
            this.barButtonItem_打印.Name = "barButtonItem_打印";
            this.barButtonItem_打印.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打印_ItemClick);
            this.barButtonItem_打开.Caption = "打开";
            this.barButtonItem_打开.Id = 88;
            this.barButtonItem_打开.Name = "barButtonItem_打开";
            this.barButtonItem_打开.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打开简历_ItemClick);
            this.barButtonItem_标记为已读.Caption = "标记为已读";
            this.barButtonItem_标记为已读.Id = 89;
            this.barButtonItem_标记为已读.Name = "barButtonItem_标记为已读";
            this.barButtonItem_标记为已读.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_标记为已读_ItemClick);
            this.barButtonItem_检查新版本.Caption = "检查新版本";
            this.barButtonItem_检查新版本.Id = 90;
            this.barButtonItem_检查新版本.Name = "barButtonItem_检查新版本";
            this.barButtonItem_检查新版本.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_检查新版本_ItemClick);
            this.barButtonItem_用户反馈.Caption = "用户反馈";
            this.barButtonItem_用户反馈.Id = 91;
            this.barButtonItem_用户反馈.Name = "barButtonItem_用户反馈";
            this.barButtonItem_简历管理编辑.Caption = "简历管理编辑";
            this.barButtonItem_简历管理编辑.Id = 92;
            this.barButtonItem_简历管理编辑.Name = "barButtonItem_简历管理编辑";
            this.barButtonItem_简历管理编辑.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_简历管理编辑_ItemClick);
            this.barButtonItem_标记为未读.Caption = "标记为未读";
            this.barButtonItem_标记为未读.Id = 93;
            this.barButtonItem_标记为未读.Name = "barButtonItem_标记为未读";
            this.barButtonItem_标记为未读.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_标记为未读_ItemClick);
            this.barButtonItem_页签全部标记为已读.Caption = "页签全部标记为已读";
            this.barButtonItem_页签全部标记为已读.Id = 94;
            this.barButtonItem_页签全部标记为已读.Name = "barButtonItem_页签全部标记为已读";
            this.barButtonItem_页签全部标记为已读.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_全部标记为已读_ItemClick);
            this.barButtonItem_安排面试.Caption = "安排面试";
            this.barButtonItem_安排面试.Id = 95;
            this.barButtonItem_安排面试.Name = "barButtonItem_安排面试";
            this.barButtonItem_安排面试.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_安排面试_ItemClick);
            this.barButtonItem_发送面试安排.Caption = "发送面试安排";
            this.barButtonItem_发送面试安排.Id = 96;
            this.barButtonItem_发送面试安排.Name = "barButtonItem_发送面试安排";
            this.barButtonItem_发送面试安排.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送面试安排_ItemClick);
            this.barButtonItem_转发简历.Caption = "转发简历";
            this.barButtonItem_转发简历.Id = 97;
            this.barButtonItem_转发简历.Name = "barButtonItem_转发简历";
            this.barButtonItem_转发简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转发简历_ItemClick);
            this.barButtonItem_切换视图.Caption = "切换视图";
            this.barButtonItem_切换视图.Id = 98;
            this.barButtonItem_切换视图.Name = "barButtonItem_切换视图";
            this.barButtonItem_切换视图.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_三列视图_ItemClick);
            this.barButtonItem_退出.Caption = "退出";
            this.barButtonItem_退出.Id = 99;
            this.barButtonItem_退出.Name = "barButtonItem_退出";
            this.barButtonItem_退出.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_退出_ItemClick);
            this.barButtonItem_登录.Caption = "登录";
            this.barButtonItem_登录.Id = 100;
            this.barButtonItem_登录.Name = "barButtonItem_登录";
            this.barButtonItem_登录.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_登录_ItemClick);
            this.barButtonItem_登录_注销.Caption = "注销";
            this.barButtonItem_登录_注销.Id = 101;
            this.barButtonItem_登录_注销.Name = "barButtonItem_登录_注销";
            this.barButtonItem_登录_注销.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_注销_ItemClick_1);
            this.barButtonItem_登录_切换用户.Caption = "切换用户";
            this.barButtonItem_登录_切换用户.Id = 102;
            this.barButtonItem_登录_切换用户.Name = "barButtonItem_登录_切换用户";
            this.barButtonItem_登录_切换用户.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_切换用户_ItemClick);
            this.barButtonItem_登录_登录.Caption = "登录";
            this.barButtonItem_登录_登录.Id = 103;
            this.barButtonItem_登录_登录.Name = "barButtonItem_登录_登录";
            this.barButtonItem_登录_登录.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_登录_ItemClick);
            this.barButtonItem_导出简历.Caption = "导出简历";
            this.barButtonItem_导出简历.Id = 104;
            this.barButtonItem_导出简历.Name = "barButtonItem_导出简历";
            this.barButtonItem_导出简历.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            this.barButtonItem_导出数据.Caption = "导出数据";
            this.barButtonItem_导出数据.Id = 105;
            this.barButtonItem_导出数据.Name = "barButtonItem_导出数据";
            this.barButtonItem_导出数据.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_导出数据_ItemClick);
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 106;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barSubItem7.Caption = "新建";
            this.barSubItem7.Id = 107;
            this.barSubItem7.Name = "barSubItem7";
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 108;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 109;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem7.Caption = "新建页签";
            this.barButtonItem7.Id = 110;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_新建页签_ItemClick);
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 111;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.Id = 112;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem_转移至其他职位2.Caption = "转移至其他职位";
            this.barButtonItem_转移至其他职位2.Id = 113;
            this.barButtonItem_转移至其他职位2.Name = "barButtonItem_转移至其他职位2";
            this.barButtonItem_转移至其他职位2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至其他职位_ItemClick);
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 114;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButton_zhuanyi.Caption = "其他职位";
            this.barButton_zhuanyi.Id = 115;
            this.barButton_zhuanyi.Name = "barButton_zhuanyi";
            this.barButton_zhuanyi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_转移至其他职位_ItemClick);
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 116;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButton_Exit.Caption = "退出";
            this.barButton_Exit.Id = 117;
            this.barButton_Exit.Name = "barButton_Exit";
            this.barButton_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Exit_ItemClick);
            this.barButtonItem14.Caption = "barButtonItem14";
            this.barButtonItem14.Id = 118;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barSubItem10.Caption = "设置";
            this.barSubItem10.Id = 119;
            this.barSubItem10.Name = "barSubItem10";
            this.barButtonItem_简历数量.Caption = "简历";
            this.barButtonItem_简历数量.Id = 120;
            this.barButtonItem_简历数量.Name = "barButtonItem_简历数量";
            this.barSubItem12.Caption = "登录";
            this.barSubItem12.Id = 121;
            this.barSubItem12.Name = "barSubItem12";
            this.barButtonItem16.Caption = "登录";
            this.barButtonItem16.Id = 122;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_登录_ItemClick);
            this.barButtonItem17.Caption = "注册";
            this.barButtonItem17.Id = 123;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_注册_ItemClick);
            this.barButton_Off.Caption = "注销";
            this.barButton_Off.Id = 124;
            this.barButton_Off.Name = "barButton_Off";
            this.barButton_Off.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_注销_ItemClick_1);
            this.barButton_ChangeUser.Caption = "切换用户";
            this.barButton_ChangeUser.Id = 125;
            this.barButton_ChangeUser.Name = "barButton_ChangeUser";
            this.barButton_ChangeUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_登录_切换用户_ItemClick);
            this.barButtonItem18.Caption = "导出简历";
            this.barButtonItem18.Id = 126;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            this.barButtonItem_邮件通知.Caption = "邮件通知";
            this.barButtonItem_邮件通知.Id = 127;
            this.barButtonItem_邮件通知.Name = "barButtonItem_邮件通知";
            this.barButtonItem_邮件通知.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邮件通知_ItemClick);
            this.barButtonItem_短信通知.Caption = "短信通知";
            this.barButtonItem_短信通知.Id = 128;
            this.barButtonItem_短信通知.Name = "barButtonItem_短信通知";
            this.barButtonItem_短信通知.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_短信通知_ItemClick);
            this.barButtonItem_邀约面试.Caption = "邀约面试";
            this.barButtonItem_邀约面试.Id = 129;
            this.barButtonItem_邀约面试.Name = "barButtonItem_邀约面试";
            this.barButtonItem_邀约面试.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_邀约面试_ItemClick);
            this.barButtonItem_删除面试.Caption = "删除面试";
            this.barButtonItem_删除面试.Id = 130;
            this.barButtonItem_删除面试.Name = "barButtonItem_删除面试";
            this.barButtonItem_删除面试.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_删除面试_ItemClick);
            this.barButtonItem_发送面试.Caption = "发送面试";
            this.barButtonItem_发送面试.Id = 131;
            this.barButtonItem_发送面试.Name = "barButtonItem_发送面试";
            this.barButtonItem_发送面试.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_发送面试_ItemClick);
            this.barButtonItem_导出安排.Caption = "导出安排";
            this.barButtonItem_导出安排.Id = 132;
            this.barButtonItem_导出安排.Name = "barButtonItem_导出安排";
            this.barButtonItem_导出安排.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_导出安排_ItemClick);
            this.barButtonItem_打印报表.Caption = "打印报表";
            this.barButtonItem_打印报表.Id = 133;
            this.barButtonItem_打印报表.Name = "barButtonItem_打印报表";
            this.barButtonItem_打印报表.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打印报表_ItemClick);
            this.barButtonItem_打印报表1.Caption = "打印报表";
            this.barButtonItem_打印报表1.Id = 134;
            this.barButtonItem_打印报表1.Name = "barButtonItem_打印报表1";
            this.barButtonItem_打印报表1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_打印报表_ItemClick);
            this.barButtonItem_新建.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_新建.DropDownControl = this.popupMenu_新建;
            this.barButtonItem_获取简历2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_获取简历2.DropDownControl = this.popupMenu_获取简历;
            this.barButtonItem_发送通知.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_发送通知.DropDownControl = this.popupMenu_发送通知;
            this.barButtonItem_登录.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_登录.DropDownControl = this.popupMenu_登录;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转发简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_切换视图1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_获取简历2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_从文件导入简历2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转发简历2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_打印2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转移至1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除简历2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_邮件通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_短信通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_安排面试2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_切换视图2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_邀约面试),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除面试),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送面试),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_导出安排),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_打印报表1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_简历数量),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Exit)});
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_获取简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_通过邮箱获取简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_从文件导入简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_导出简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_导出数据1)});
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除简历1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转移至其他职位1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_安排面试1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_打印报表)});
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送邮件通知1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送短信通知1)});
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建职位1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建分类1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建页签1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建邮件1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建短信1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建日程1)});
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_邮箱帐户设置1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_短信帐户设置1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_邮箱模板1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_短信模板1)});
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_登录1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_注册1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_服务中心1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_用户反馈1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_检查新版本1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_登录_登陆1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Off),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_ChangeUser)});
            this.barButtonItem_转移至1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_zhuanyi)});
            this.barButtonItem_转移至.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转移至其他职位)});
            this.popupMenu_职位管理.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建职位),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建分类),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_重命名职位),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除职位),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_全部标记为已读),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_清空已删除简历)});
            this.popupMenu_简历列表.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_打开简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_简历管理编辑),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_标记为已读),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_标记为未读),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转移至),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送邮件通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送短信通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_安排面试),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送面试安排),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转发简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_打印),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_导出简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_导出数据)});
            this.popupMenu_页签管理.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建页签),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_重命名页签),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_删除页签),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_调整页签视图),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_页签全部标记为已读)});
            this.popupMenu_转移至.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_转移至其他职位2)});
            this.popupMenu_获取简历.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_通过邮箱获取简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_从文件导入简历),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_从文件夹导入简历)});
            this.popupMenu_新建.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建职位),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建分类),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建页签),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建邮件),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建短信),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_新建日程)});
            this.popupMenu_发送通知.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送邮件通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送短信通知),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_发送面试安排)});
            this.popupMenu_登录.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_登录_登录),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_登录_注销),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_登录_切换用户)});
            this.popupMenu_职位管理.Manager = this.ribbon;
            this.popupMenu_职位管理.Name = "popupMenu_职位管理";
            this.popupMenu_简历列表.Manager = this.ribbon;
            this.popupMenu_简历列表.Name = "popupMenu_简历列表";
            this.popupMenu_获取简历.Manager = this.ribbon;
            this.popupMenu_获取简历.Name = "popupMenu_获取简历";
            this.popupMenu_新建.Manager = this.ribbon;
            this.popupMenu_新建.Name = "popupMenu_新建";
            this.popupMenu_页签管理.Manager = this.ribbon;
            this.popupMenu_页签管理.Name = "popupMenu_页签管理";
            this.popupMenu_发送通知.Manager = this.ribbon;
            this.popupMenu_发送通知.Name = "popupMenu_发送通知";
            this.popupMenu_转移至.Manager = this.ribbon;
            this.popupMenu_转移至.Name = "popupMenu_转移至";
            this.popupMenu_登录.Manager = this.ribbon;
            this.popupMenu_登录.Name = "popupMenu_登录";
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu_新建.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_新建_BeforePopup);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl_简历管理);
            this.splitContainerControl1.Panel2.Controls.Add(this.resumeList);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // navBarControl_简历管理
            // 
            this.navBarControl_简历管理.ActiveGroup = this.navBarGroup_简历;
            this.navBarControl_简历管理.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl_简历管理.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl_简历管理.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_简历管理.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup_简历,
            this.navBarGroup_日程,
            this.navBarGroup_报表});
            this.navBarControl_简历管理.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem_招聘阶段统计,
            this.navBarItem_简历来源统计,
            this.navBarItem_Interview,
            this.navBarItem_Schedule});
            this.navBarControl_简历管理.Name = "navBarControl_简历管理";
            this.navBarControl_简历管理.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl_简历管理_ActiveGroupChanged);
            // 
            // navBarGroup_简历
            // 
            this.navBarGroup_简历.Caption = "简历管理";
            this.navBarGroup_简历.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup_简历.Expanded = true;
            this.navBarGroup_简历.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_简历.Name = "navBarGroup_简历";
            // 
            // navBarGroup_日程
            // 
            this.navBarGroup_日程.Caption = "面试管理";
            this.navBarGroup_日程.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup_日程.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_日程.Name = "navBarGroup_日程";
            // 
            // navBarGroup_报表
            // 
            this.navBarGroup_报表.Caption = "统计报表";
            this.navBarGroup_报表.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_招聘阶段统计),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_简历来源统计)});
            this.navBarGroup_报表.Name = "navBarGroup_报表";
            this.navBarItem_招聘阶段统计.Caption = "招聘阶段统计";
            this.navBarItem_招聘阶段统计.Name = "navBarItem_招聘阶段统计";
            this.navBarItem_招聘阶段统计.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_招聘阶段统计_LinkClicked);
            this.navBarItem_简历来源统计.Caption = "简历来源统计";
            this.navBarItem_简历来源统计.Name = "navBarItem_简历来源统计";
            this.navBarItem_简历来源统计.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_简历来源统计_LinkClicked);
            this.navBarItem_Interview.Caption = "面试安排";
            this.navBarItem_Interview.Name = "navBarItem_Interview";
            this.navBarItem_Schedule.Caption = "日程表";
            this.navBarItem_Schedule.Name = "navBarItem_Schedule";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.jobFolder);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.jobFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobFolder.Name = "jobFolder";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.dateNavigator1);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl2);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.panelControl1.Controls.Add(this.btnSchedule);
            this.panelControl1.Controls.Add(this.btnInterView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 30;
            this.panelControl1.Name = "panelControl1";
            this.btnInterView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInterView.Name = "btnInterView";
            this.btnInterView.Text = "面试安排";
            this.btnInterView.Click += new System.EventHandler(this.btnInterView_Click);
            this.btnSchedule.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Text = "日程表";
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            this.panelControl2.Controls.Add(this.ctldateview);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Height = 26;
            this.panelControl2.Name = "panelControl2";
            this.ctldateview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctldateview.Name = "ctldateview";
            this.ctldateview.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("日", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月", 2, -1)});
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator1.Name = "dateNavigator1";
            // 
            // resumeList
            // 
            this.resumeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resumeList.Name = "resumeList";
            // 
            // alertControl_ResumeDone
            // 
            this.alertControl_ResumeDone.AutoFormDelay = 5000;
            // 
            // MelsatixMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MelsatixMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolbeRix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MelsatixMail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctldateview.Properties)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
