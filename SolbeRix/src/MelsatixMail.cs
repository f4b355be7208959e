/*
 * Part of a partial DevExpress XtraForm class that also implements IFrm and IScheduler; this part
 * holds the form's state and its Dispose override. Helper objects for menus and context menus, a
 * timer and references to loading, splash and progress forms sit beside six EventHandler events
 * through which the form reports tab, folder and schedule changes. The region lists the controls
 * the form is built from: a ribbon and a bar manager with their menus and buttons, popup menus,
 * image collections, a navigation bar with groups for resumes, schedule and reports, a split
 * container, a date navigator and custom user controls for the scheduler, job folders and the
 * resume list.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Helper.Control;
using SolbeRix.Library.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;
using DevExpress.XtraTreeList.Nodes;

namespace SolbeRix
{
    public partial class MelsatixMail : DevExpress.XtraEditors.XtraForm, IFrm, IScheduler
    {
        /// <summary>
        /// Signature for a callback that takes a single TreeListNode; AddNodeHandler below holds an
        /// instance of it.
        /// </summary>
        public delegate void AddNodeDelegate(TreeListNode node);

        /// <summary>
        /// Container for components that belong to the form; it starts null, so Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Stays null until a method of the AddNodeDelegate signature is assigned to it.
        /// </summary>
        private AddNodeDelegate AddNodeHandler;
        private DynamicMenuHelper dynamicMenuHelper;
        private MenuButtonStatusController menuButtonController;
        private GridViewListContextMenu resumeListRightMenu;
        private GridViewColumnPanelContextMenu columnsListRightMenu;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer, the only Timer among the imported namespaces, so
        /// its Tick event runs on the UI thread.
        /// </summary>
        private Timer oTimer;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, and other managed objects
            // must not be touched then, so the container is disposed only on an explicit Dispose.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // Runs whether or not the container exists, so the form's own window handle and child
            // controls are always released.
            base.Dispose(disposing);
        }
        /// <summary>
        /// 等待加载窗体
        /// </summary>
        private FrmLoading frmLoading = null;
        /// <summary>
        /// Like frmLoading, the splash and progress forms start as null and hold a form only after
        /// one is assigned.
        /// </summary>
        private FrmSplash frmsplash = null;
        private FormProcess frmProcess = null;

        /// <summary>
        /// Field-like events are null until a handler subscribes, so raising any of these events
        /// requires a subscriber or a null check.
        /// </summary>
        public event EventHandler TabSelect;

        public event EventHandler TabDelete;

        public event EventHandler FolderDelete;

        public event EventHandler FolderRename;

        /// <summary>
        /// ScheduleChanged and ScheduleEdit are the two schedule notifications, next to the tab and
        /// folder events above.
        /// </summary>
        public event EventHandler ScheduleChanged;

        public event EventHandler ScheduleEdit;


        #region 界面设计器生成的代码

        /// <summary>
        /// Status bar shown beneath the ribbon.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Applies look-and-feel and skin defaults to DevExpress controls that do not set their
        /// own.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private ImageList imageList_1616;
        private PopupMenu popupMenu_职位管理;
        /// <summary>
        /// Shows pop-up alert windows near the screen edge.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_ResumeDone;
        private PopupMenu popupMenu_简历列表;
        private PopupMenu popupMenu_获取简历;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private PopupMenu popupMenu_新建;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private PopupMenu popupMenu_页签管理;
        private PopupMenu popupMenu_发送通知;
        private PopupMenu popupMenu_转移至;
        private DevExpress.Utils.ImageCollection imageCollection_3232;
        private DevExpress.Utils.ImageCollection imageCollection2424;
        /// <summary>
        /// Scheduler user control from the uc namespace.
        /// </summary>
        private uc.ucScheduler ucshedulerObj;
        private PopupMenu popupMenu_登录;
        /// <summary>
        /// Manages bar1 and bar2 and the menu items they contain, and owns the popup menus that are
        /// bound to it.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar2;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItem5;
        /// <summary>
        /// The four dock controls line the form's top, bottom, left and right edges, and the
        /// manager docks bars into them.
        /// </summary>
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_获取简历1;
        private BarButtonItem barButtonItem_从文件导入简历1;
        private BarButtonItem barButtonItem_导出简历1;
        private BarButtonItem barButtonItem_导出数据1;
        private BarButtonItem barButtonItem_删除简历1;
        /// <summary>
        /// Item fields are split between this bar manager section and the ribbon section below, and
        /// several names differ only by a trailing 1, 2 or 3.
        /// </summary>
        private BarButtonItem barButtonItem2;
        private BarSubItem barButtonItem_转移至;
        private BarButtonItem barButtonItem_转移至其他职位1;
        private BarButtonItem barButtonItem_安排面试1;
        private BarSubItem barSubItem6;
        private BarButtonItem barButtonItem_发送邮件通知1;
        private BarButtonItem barButtonItem_发送短信通知1;
        private BarButtonItem barButtonItem_转发简历1;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem_邮箱帐户设置1;
        private BarButtonItem barButtonItem_短信帐户设置1;
        private BarButtonItem barButtonItem_邮箱模板1;
        private BarButtonItem barButtonItem_短信模板1;
        private BarButtonItem barButtonItem_切换视图1;
        private BarButtonItem barButtonItem_登录1;
        private BarButtonItem barButtonItem_注册1;
        private BarButtonItem barButtonItem_服务中心1;
        private BarButtonItem barButtonItem_用户反馈1;
        private BarButtonItem barButtonItem_检查新版本1;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarSubItem barSubItem8;
        private BarButtonItem barButtonItem_通过邮箱获取简历1;
        private BarButtonItem barButtonItem_从文件导入简历2;
        private BarButtonItem barButtonItem_删除简历2;
        private BarButtonItem barButtonItem6;
        private BarSubItem barSubItem9;
        private BarButtonItem barButtonItem_转发简历2;
        private BarButtonItem barButtonItem_安排面试2;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem_切换视图2;
        private BarButtonItem barButtonItem_打印2;
        private BarButtonItem barButtonItem_新建职位1;
        private BarButtonItem barButtonItem_新建分类1;
        private BarButtonItem barButtonItem_新建页签1;
        private BarButtonItem barButtonItem_新建邮件1;
        private BarButtonItem barButtonItem_新建短信1;
        private BarButtonItem barButtonItem_新建日程1;
        private BarButtonItem barButtonItem_登录_登陆1;
        private BarButtonItem barButtonItem_获取简历2;
        private BarSubItem barButtonItem_转移至1;
        private BarSubItem barSubItem11;
        private BarButtonItem barButtonItem_发送邮件通知2;
        private BarButtonItem barButtonItem_发送短信通知2;
        private BarButtonItem barButtonItem_发送面试安排2;
        /// <summary>
        /// Ribbon control; its items, pages and page groups are declared after it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private BarButtonItem barButtonItem_新建;
        private BarStaticItem barButtonItem_信息;
        private BarButtonItem barButtonItem_新建职位;
        private BarButtonItem barButtonItem_删除职位;
        private BarButtonItem barButtonItem_重命名职位;
        private BarButtonItem barButtonItem_邮箱帐户设置;
        private BarButtonItem barButtonItem_短信帐户设置;
        private BarButtonItem barButtonItem_邮箱模板;
        private BarButtonItem barButtonItem_短信模板;
        private BarButtonItem barButtonItem_打开简历;
        private BarButtonItem barButtonItem_通过邮箱获取简历;
        private BarButtonItem barButtonItem_从文件导入简历;
        private BarButtonItem barButtonItem_新建邮件;
        private BarButtonItem barButtonItem_新建短信;
        private BarButtonItem barButtonItem_新建日程;
        private BarButtonItem barButtonItem_邮箱帐户;
        private BarButtonItem barButtonItem_删除页签;
        private BarButtonItem barButtonItem_新建分类;
        private BarButtonItem barButtonItem_新建页签;
        private BarButtonItem barButtonItem_重命名页签;
        private BarButtonItem barButtonItem_调整页签视图;
        private BarButtonItem barButtonItem_注册;
        private BarButtonItem barButtonItem_从文件夹导入简历;
        private BarButtonItem barButtonItem_发送邮件通知;
        private BarButtonItem barButtonItem_发送短信通知;
        private BarButtonItem barButtonItem_全部标记为已读;
        private BarButtonItem barButtonItem_清空已删除简历;
        private BarButtonItem barButtonItem_转移至其他职位;
        private BarButtonItem barButtonItem_删除简历;
        private BarButtonItem barButtonItem_转移至3;
        private BarButtonItem barButtonItem_发送通知;
        private BarButtonItem barButtonItem_服务中心;
        private BarButtonItem barButtonItem_打印;
        private BarButtonItem barButtonItem_打开;
        private BarButtonItem barButtonItem_标记为已读;
        private BarButtonItem barButtonItem_检查新版本;
        private BarButtonItem barButtonItem_用户反馈;
        private BarButtonItem barButtonItem_简历管理编辑;
        private BarButtonItem barButtonItem_标记为未读;
        private BarButtonItem barButtonItem_页签全部标记为已读;
        private BarButtonItem barButtonItem_安排面试;
        private BarButtonItem barButtonItem_发送面试安排;
        private BarButtonItem barButtonItem_转发简历;
        private BarButtonItem barButtonItem_切换视图;
        private BarButtonItem barButtonItem_退出;
        private BarButtonItem barButtonItem_登录;
        private BarButtonItem barButtonItem_登录_注销;
        private BarButtonItem barButtonItem_登录_切换用户;
        private BarButtonItem barButtonItem_登录_登录;
        private BarButtonItem barButtonItem_导出简历;
        private BarButtonItem barButtonItem_导出数据;
        /// <summary>
        /// Ribbon pages group commands into tabs, and each RibbonPageGroup is one captioned block
        /// of items on a page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_常用;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_新建;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_获取简历;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_工具;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_安排面试;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_设置;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_帐户设置;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Template;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_帮助;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_帮助;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_登录;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_注册;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_检查新版本;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_用户反馈;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// Separate image set besides the 16x16 ImageList and the 32x32 and 24x24 collections
        /// above.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection_NewMenu;
        private BarSubItem barSubItem7;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem_转移至其他职位2;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButton_zhuanyi;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButton_Exit;
        /// <summary>
        /// Holds appearance and behaviour settings that can be shared by the bar manager and the
        /// ribbon.
        /// </summary>
        private BarAndDockingController barAndDockingController1;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItem14;
        private BarSubItem barSubItem10;
        private BarButtonItem barButtonItem_简历数量;
        private BarSubItem barSubItem12;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButton_Off;
        private BarButtonItem barButton_ChangeUser;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem_邮件通知;
        private BarButtonItem barButtonItem_短信通知;
        private BarButtonItem barButtonItem_邀约面试;
        private BarButtonItem barButtonItem_删除面试;
        private BarButtonItem barButtonItem_发送面试;
        private BarButtonItem barButtonItem_导出安排;
        private BarButtonItem barButtonItem_打印报表;
        private BarButtonItem barButtonItem_打印报表1;
        /// <summary>
        /// Panel that can host the split container and the controls placed inside it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Splits its area into two panels that the user can resize.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Navigation bar whose groups switch between the resume, schedule and report sections.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl_简历管理;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_简历;
        /// <summary>
        /// Group control containers let a navigation group hold arbitrary controls, such as the job
        /// folder list, instead of plain link items.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// Job folder list user control from the uc namespace.
        /// </summary>
        private uc.XtraUserControlJobFolderList jobFolder;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Calendar for picking dates; DevExpress lets it be bound to a scheduler so that the
        /// selected range drives the scheduler's visible dates.
        /// </summary>
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        /// <summary>
        /// Combo box whose items can each carry an image next to their text.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit ctldateview;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_日程;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_报表;
        /// <summary>
        /// Nav bar items are clickable links inside a group, and these two belong to the report
        /// group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItem_招聘阶段统计;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_简历来源统计;
        /// <summary>
        /// Resume list user control from the uc namespace.
        /// </summary>
        private uc.XtraUserControlResumeList resumeList;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Interview;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Schedule;
        /// <summary>
        /// btnSchedule and btnInterView are plain buttons, separate from the schedule and interview
        /// nav bar items above.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSchedule;
        private DevExpress.XtraEditors.SimpleButton btnInterView;
        /// <summary>
        /// Second container, for another navigation group that holds controls.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;

        #endregion
    }
}
