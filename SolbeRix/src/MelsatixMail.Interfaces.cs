using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SolbeRix.Helper;
using DevExpress.XtraWizard;
using SolbeRix.Library.Entity;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using System.IO;
using SolbeRix.Helper.Control;

namespace SolbeRix
{
    public partial class MelsatixMail : DevExpress.XtraEditors.XtraForm, IFrm, IScheduler
    {
        public MelsatixMail()
        {
            Init();
            // This turns off cross-thread checks for every control in the process, not just this
            // form, so worker threads can touch controls without the debugger's
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public void Init()
        {
            // The relative "db" path resolves against the process's current directory, not the
            // executable's folder.
            if (!Directory.Exists("db"))
            {
                Directory.CreateDirectory("db");
            }
            // Order matters here. The menu item arrays are filled before LoadMenuTool hands them
            // to MenuButtonStatusController. The context menus are built only after
            // InitializeComponent, because gridView_Resume comes from resumeList.
            InitializeComponent();
            LoadAdvertisementAndMenuDate();
            resumeList.ClearCurrentResume();
            resumeList.FrmParent = this;
            resumeList.ISchedulerControl = this;
            jobFolder.FrmParent = this;
            resumeListRightMenu = new GridViewListContextMenu(this, gridView_Resume);
            resumeListRightMenu.ISchedulerControl = this;
            columnsListRightMenu = new GridViewColumnPanelContextMenu(gridView_Resume);
            columnsListRightMenu.FrmParent = this;
            dynamicMenuHelper = new DynamicMenuHelper(this);
            schedulerInit();
            LoadTabControlHeaderMenu();
            LoadMenu();
            ui.UpdateUserState();
            SetLoginMenu();
            OnSelectedResumeChanged += new EventHandler(MelsatixMail_OnSelectedResumeChanged);
            LoadMenuTool();
        }

        /// <summary>
        /// 设置主菜单（简历管理）,左方二级菜单(简历管理),右方二级菜单(职位管理,公司信息,简历来源渠道,退出收件箱)
        /// </summary>
        private void LoadMenuTool()
        {
            // LoadMenuButtonType returns early when both states already match, and it reads
            // CurViewState before the assignment on the next line.
            LoadMenuButtonType(ViewState.简历管理, MenuButtonType.无);
            CurViewState = ViewState.简历管理;
        }

        public System.Drawing.Point oLocation
        {
            get;
            set;
        }
        public System.Drawing.Size oSize
        {
            get;
            set;
        }
        public MenuButtonType CurMenuButtonType { get; set; }

        public ViewState CurViewState { get; set; }

        /// <summary>
        /// 获取简历管理菜单（位置:工具一级菜单,简历管理二级菜单,简历列表右键菜单,标签头右键菜单）
        /// 获取菜单元素,将菜单元素加入菜单列表中时，请确保元素的位置正确
        /// </summary>
        public BarItem[] MenuBarItems_ViewFirst
        {
            get
            {
                return _itemList;
            }
        }
        /// <summary>
        /// 获取职位管理菜单（位置:工具一级菜单,职位管理二级菜单,职位列表右键菜单）
        /// 获取菜单元素,将菜单元素加入菜单列表中时，请确保元素的位置正确
        /// </summary>
        public BarItem[] MenuBarItems_ViewSecond
        {
            get
            {
                return _itemList2;
            }
        }
        /// <summary>
        /// 获取日程管理菜单（位置:工具一级菜单,日程管理二级菜单）
        /// 获取菜单元素,将菜单元素加入菜单列表中时，请确保元素的位置正确
        /// </summary>
        public BarItem[] MenuBarItems_ViewThreed
        {
            get
            {
                return _itemList3;
            }
        }

        public BarItem[] MainMenu_ItemList
        {
            get
            {
                return _mainToolItems;
            }
        }

        private JORDER JORDER = CommUtil.Data.JORDER;

        #region 定义事件

        /// <summary>
        /// 安排面试
        /// </summary>
        public event EventHandler OnSendInterviewCompleted;
        /// <summary>
        /// 邀约面试
        /// </summary>
        public event EventHandler OnSendInterviewPlanCompleted;
        /// <summary>
        /// 发送邮件
        /// </summary>
        public event EventHandler OnSendEmailCompleted;
        /// <summary>
        /// 发送短信
        /// </summary>
        public event EventHandler OnSendSMSCompleted;

        /// <summary>
        /// 切换简历
        /// </summary>
        public event EventHandler OnSelectedResumeChanged;

        /// <summary>
        /// 完成面试状态评测
        /// </summary>
        public event EventHandler OnCompleteUpdateInterView;

        public DevExpress.XtraGrid.Views.Grid.GridView gridView_Resume
        {
            get { return resumeList.SharedGridView; }
        }

        public DevExpress.XtraGrid.GridControl gridControl_Resume
        {
            get { return resumeList.SharedGridControl; }
        }
        public DevExpress.XtraTab.XtraTabControl xtraTabControl_Resume
        {
            get { return resumeList.SharedXtraTabControl; }
        }
        public DevExpress.XtraTreeList.TreeList treeList_Folder
        {
            get
            {
                return jobFolder.SharedTreeList;
            }
        }

        public Dictionary<string, int> JobNodeCollection
        {
            get
            {
                return CommUtil.GetJobNodes(treeList_Folder);
            }
        }

        /// <summary>
        /// 根据显示在页面上的节点获取数据
        /// </summary>
        public Dictionary<string, int> JobFolderCollection
        {
            get
            {
                return CommUtil.GetJobFolders(treeList_Folder);
            }
        }
        public DataEntity Data
        {
            get
            {
                return CommUtil.Data;
            }
        }
        /// <summary>
        ///获取当前视图中被选中的所有简历
        /// </summary>
        public ResumeCollection SelectedResumeList
        {
            get
            {
                ResumeCollection selectedResumeList = new ResumeCollection();
                // Each read of this property builds a new collection from the grid's current
                // selection, so callers that read it several times get separate lists.
                int[] selectedRowHandles = gridView_Resume.GetSelectedRows();
                // With no selected rows this returns null rather than an empty collection, so
                // callers must check for null and Count.
                if (selectedRowHandles.Length <= 0)
                    return null;
                foreach (int rowHandle in selectedRowHandles)
                {
                    ResumeEntity resumeEntity = gridView_Resume.GetRow(rowHandle) as ResumeEntity;
                    if (resumeEntity != null)
                        selectedResumeList.Add(resumeEntity);
                }
                return selectedResumeList;
            }
        }

        public Melsatix.UserControl.CommunicationList.XtraUserControlChartForSource XtraUserControlChartForSourceControl
        {
            get;
            set;
        }

        public Melsatix.UserControl.CommunicationList.XtraUserControlChartForTabpage XtraUserControlChartForTabpageControl
        {
            get;
            set;
        }

        public uc.XtraUserControlInterview XtraUserControlInterview
        {
            get;
            set;
        }

        public IPrintableControl IPrintableControl
        {
            get;
            set;
        }

        public bool IsPauseAllEvents
        {
            get;
            set;
        }

        public SortedDictionary<string, PhaseEntity> TablePage
        {
            get
            {
                return CommUtil.Data.PhaseCollection;
            }
        }

        #endregion

        UserInfo ui = new UserInfo();
        /// <summary>
        /// Each array's size must equal the number of slots filled in LoadAdvertisementAndMenuDate.
        /// The menu controller relies on the index of each item, so reordering the assignments
        /// changes which button it treats as which.
        /// </summary>
        BarItem[] _itemList = new BarItem[11];
        BarItem[] _itemList2 = new BarItem[4];
        BarItem[] _itemList3 = new BarItem[1];
        BarItem[] _mainToolItems = new BarItem[8];
        private void LoadAdvertisementAndMenuDate()
        {
            _itemList[0] = this.barButtonItem_获取简历2;
            _itemList[1] = barButtonItem_从文件导入简历2;
            _itemList[2] = barButtonItem_转发简历2;
            _itemList[3] = barButtonItem18;
            _itemList[4] = barButtonItem_打印2;
            _itemList[5] = barButtonItem_转移至1;
            _itemList[6] = barButtonItem_删除简历2;
            _itemList[7] = barButtonItem_邮件通知;
            _itemList[8] = barButtonItem_短信通知;
            _itemList[9] = barButtonItem_安排面试2;
            _itemList[10] = barButtonItem_切换视图2;

            _itemList2[0] = barButtonItem_邀约面试;
            _itemList2[1] = barButtonItem_删除面试;
            _itemList2[2] = barButtonItem_发送面试;
            _itemList2[3] = barButtonItem_导出安排;

            _itemList3[0] = barButtonItem_打印报表1;

            _mainToolItems[0] = barSubItem2;
            _mainToolItems[1] = barSubItem3;
            _mainToolItems[2] = barSubItem6;
            _mainToolItems[3] = barSubItem7;
            _mainToolItems[4] = barSubItem10;
            _mainToolItems[5] = barButtonItem_转发简历1;
            _mainToolItems[6] = barButtonItem_切换视图1;
            _mainToolItems[7] = barButtonItem3;

            resumeList.CommunicationList.LoadAdvertisement();
        }

        Dictionary<string, DevExpress.XtraBars.BarButtonItem> barList = new Dictionary<string, DevExpress.XtraBars.BarButtonItem>();

        #region IScheduler 成员
        public void schedulerInit()
        {
            ctldateview.EditValue = 2;

            ucshedulerObj = new SolbeRix.uc.ucScheduler();
            dateNavigator1.SchedulerControl = ucshedulerObj.schedulerControl;
            dateNavigator1.DateTime = DateTime.Now;
            ucshedulerObj.ctldateview = ctldateview;
            ucshedulerObj.Dock = DockStyle.Fill;
            ucshedulerObj.FrmParent = this;
            ucshedulerObj.ISchedulerHelper = this;
            ucshedulerObj.schedulerControl.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            ucshedulerObj.schedulerControl.Start = DateTime.Now;
            // Preselects 11:00–12:00 today in the month view, with no resource.
            ucshedulerObj.schedulerControl.ActiveView.SetSelection(new DevExpress.XtraScheduler.TimeInterval(DateTime.Today.Date.AddHours(11), TimeSpan.FromHours(1)), DevExpress.XtraScheduler.Resource.Empty);
            // The 日/周/月 chooser switches the calendar's view.
            ctldateview.SelectedIndexChanged += delegate { bingView(); };
        }
        #endregion

        /// <summary>
        /// The ids are tree node ids. Ids with no matching node are skipped silently. Focus is
        /// applied after expansion so the focused node sits inside expanded parents.
        /// </summary>
        public void SynchronousState(List<int> expanded, int focusedNode)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node;
            foreach (var item in expanded)
            {
                node = treeList_Folder.FindNodeByID(item);
                if (node != null)
                    node.Expanded = true;
            }
            //被选中项 
            node = treeList_Folder.FindNodeByID(focusedNode);
            if (node != null)
                treeList_Folder.FocusedNode = node;
        }

        public void DeserialXtraTreeList()
        {
            CommUtil.DeserialXtraTreeList(treeList_Folder);
        }
        /// <summary>
        /// 初始化职位管理树状列表
        /// </summary>
        public void InitializeXtraTreeList()
        {
            CommUtil.InitializeXtraTreeList(treeList_Folder);
            CalculateUnreadResumeNumber();
        }
        /// <summary>
        /// 底层节点新建数据
        /// </summary>
        public void CreateJobFile(int i)
        {
            CommUtil.CreateJobFile(treeList_Folder, i);
        }

        /// <summary>
        /// 具体职位名节点设为已读,未读
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="isRead"></param>
        public void SetRead(string jobName, bool isRead)
        {
            // IsRead is stored as an int, 1 for read and 0 for unread.
            int isReadValue = isRead ? 1 : 0;

            // For the screening-library folder, child nodes are handled recursively first.
            // Execution then still falls through to the flat name match below.
            if (jobName == JOBTREE.筛选库)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList_Folder.FindNodeByFieldValue(JOBTREE.Name, jobName);
                if (node != null)
                {
                    SetReadRecursive(jobName, isRead, node);
                }
            }

            // Deleted résumés are matched by the CON constant, not by the tree's display name.
            if (jobName == JOBTREE.已删除简历)
            {
                foreach (ResumeEntity item in CommUtil.Data.ResumeCollection)
                {
                    if (item.JobName == CON.已删除简历 && item.IsRead != isReadValue)
                        item.IsRead = isReadValue;
                }
            }
            else
            {
                foreach (ResumeEntity item in CommUtil.Data.ResumeCollection)
                {
                    if (item.JobName == jobName && item.IsRead != isReadValue)
                        item.IsRead = isReadValue;
                }
            }
            // The grid is refreshed before recounting, so the unread badges and the visible rows
            // agree.
            gridView_Resume.RefreshData();

            CalculateUnreadResumeNumber();
        }

        /// <summary>
        /// 简历列表,设置二级节点下的具体简历为已读.未读
        /// </summary>
        /// <param name="isSetToRead"></param>
        public void SetResumeRead(bool isSetToRead)
        {
            // If nothing is selected, nothing changes and the unread counts are not recalculated.
            if (SelectedResumeList == null || SelectedResumeList.Count <= 0)
                return;
            int isRead = isSetToRead ? 1 : 0;
            foreach (ResumeEntity resume in SelectedResumeList)
            {
                resume.IsRead = isRead;
            }
            CalculateUnreadResumeNumber();
        }
        /// <summary>
        ///在哪个位置显示右键菜单
        /// </summary>
        public void ShowPopupMenuBy(MenuType type, int x, int y)
        {
            // The hit test uses the passed grid coordinates, but the popup opens at the current
            // screen mouse position.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridView_Resume.CalcHitInfo(x, y);

            switch (type)
            {
                case MenuType.简历列表右键:
                    // Edit is disabled only when the clicked column is read-only. A click outside
                    // any column leaves edit enabled.
                    if (hit.Column != null && !hit.Column.OptionsColumn.AllowEdit)
                        barButtonItem_简历管理编辑.Enabled = false;
                    else
                        barButtonItem_简历管理编辑.Enabled = true;
                    popupMenu_简历列表.ShowPopup(Control.MousePosition);
                    break;
                case MenuType.列头右键:
                    if (hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton
                        || hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnPanel)
                    {
                        new GridViewColumnPanelContextMenu(gridView_Resume);
                        columnsListRightMenu.Init(hit);
                        columnsListRightMenu.Show(hit.HitPoint);
                    }
                    break;
                default: break;
            }
        }

        public void ShowPopupMenuBy(MenuType type)
        {
            switch (type)
            {
                case MenuType.页签头右键:
                    popupMenu_页签管理.ShowPopup(Control.MousePosition);
                    break;
                case MenuType.职位列表右键:
                    popupMenu_职位管理.ShowPopup(Control.MousePosition);
                    break;
                default: break;
            }
        }

        #region IFrm 成员

        public void AddDynamicMenuItem(string title)
        {
            dynamicMenuHelper.Add(title, ribbon, popupMenu_转移至, popupMenu_简历列表);
        }

        public void PushTo()
        {
            //简历转移
            if (SelectedResumeList != null && SelectedResumeList.Count > 0)
            {
                // The selection is copied before the modal dialog opens, so the new job is applied
                // to the rows that were selected when it opened.
                ResumeCollection selectedResumeList = new ResumeCollection();
                foreach (ResumeEntity resume in SelectedResumeList)
                {
                    selectedResumeList.Add(resume);
                }
                FrmImportOption frmImportOption = new FrmImportOption(OperatorType.简历转移, this);
                frmImportOption.StartPosition = FormStartPosition.CenterParent;
                if (frmImportOption.ShowDialog(this) == DialogResult.OK)
                {
                    // The target job name is the display text of column 0 of the node chosen in
                    // the dialog.
                    string jobName = frmImportOption.oNode.GetDisplayText(0);
                    foreach (ResumeEntity resume in selectedResumeList)
                    {
                        resume.JobName = jobName;
                    }
                    RefreshData();
                }
            }
            else
            {
                MessageBox.Show("没有选择任何简历!");
            }
        }

        public void PushTo(string phaseName)
        {
            if (SelectedResumeList != null && SelectedResumeList.Count > 0)
            {
                // Moving résumés to the phase already shown does nothing.
                if (phaseName == resumeList.CurrentPhase)
                    return;
                // The row offset is captured before RefreshData, because the refresh re-filters
                // the view by phase and the moved rows may leave it.
                int focusedIndex = MinIndex();
                foreach (ResumeEntity item in SelectedResumeList)
                {
                    item.PhaseName = phaseName;
                }
                gridView_Resume.RefreshData();
                gridView_Resume.MoveBy(focusedIndex);
                if (SelectedResumeList != null && SelectedResumeList.Count > 0)
                {
                    // Loads the first résumé of the selection as it stands after the move and
                    // refresh.
                    resumeList.CommunicationList.LoadResumeEntity(SelectedResumeList[0]);
                    LoadMenuButtonType(ViewState.简历管理, MenuButtonType.单选);
                }
                CalculateUnreadResumeNumber();
            }
            else
            {
                MessageBox.Show("没有选择任何简历!");
            }
        }
        /// <summary>
        /// 加载新的Phase，与之对应的布局文件
        /// </summary>
        public void LoadPhaseLayout()
        {
            resumeList.LoadLayout(resumeList.CurrentPhase, FileShare.Write);
        }

        public void PushTo(ResumeEntity resume)
        {
            FrmImportOption frmImportOption = new FrmImportOption(OperatorType.简历转移, this);
            frmImportOption.StartPosition = FormStartPosition.CenterParent;
            if (frmImportOption.ShowDialog(this) == DialogResult.OK)
            {
                string jobName = frmImportOption.oNode.GetDisplayText(0);
                resume.JobName = jobName;
                gridView_Resume.RefreshData();
            }
        }

        /// <summary>
        /// 依据当前焦点行，移动到第一根焦点行
        /// </summary>
        public void MoveByRowIndex()
        {
            // MoveFirst followed by MoveBy turns the saved index into an absolute position from
            // the top row.
            int focusedIndex = MinIndex();
            gridView_Resume.RefreshData();
            gridView_Resume.MoveFirst();
            gridView_Resume.MoveBy(focusedIndex);
            CalculateUnreadResumeNumber();
        }
        /// <summary>
        /// 简历管理筛选，引起GridControl中数据重新加载，因此要在为GridControl.DataSource添加数据之后
        /// </summary>
        public void PerformGridFilter()
        {
            LoadData(treeList_Folder, xtraTabControl_Resume);
        }

        public void RefreshData()
        {
            gridView_Resume.RefreshData();
            CalculateUnreadResumeNumber();
        }


        public void LoadJobFolderCount()
        {
            string tabName = navBarControl_简历管理.ActiveGroup.Caption;
            if (NAVTAB.简历管理 == tabName)
            {
                if (treeList_Folder != null && treeList_Folder.FocusedNode != null)
                {
                    // The caption is the focused folder name plus the visible row count, e.g.
                    // "Java(12)" for twelve rows.
                    barButtonItem_简历数量.Caption = resumeList.JobNameStatusBar.Text =
                        string.Format("{0}({1})", treeList_Folder.FocusedNode.GetDisplayText(0), gridView_Resume.RowCount);
                    SetJobNameBarImage(treeList_Folder.FocusedNode.ImageIndex);
                }
            }
            else if (NAVTAB.日程管理 == tabName)
            {
                barButtonItem_信息.Caption = NAVTAB.日程管理;
            }
            else if (NAVTAB.统计报表 == tabName)
            {
                barButtonItem_信息.Caption = NAVTAB.统计报表;
            }
        }
        private void SetJobNameBarImage(int index)
        {
            // The folder node's ImageIndex must be a valid index into imageList_1616.
            resumeList.JobNameStatusBar.CaptionImage = imageList_1616.Images[index];
        }

        public static int GetJobCount(string ori)
        {
            int num;
            // Returns 0 when the text doesn't match or the number doesn't fit an int.
            if (rnJobNum.IsMatch(ori) && int.TryParse(rnJobNum.Match(ori).Value, out num))
            {
                return num;
            }
            return 0;
        }
        public static string GetJobName(string ori)
        {
            // A null or empty string yields an empty string. Text that doesn't match is returned
            // unchanged.
            if (string.IsNullOrEmpty(ori))
                return string.Empty;
            if (rnJobName.IsMatch(ori))
            {
                return rnJobName.Replace(ori, string.Empty);
            }
            return ori;
        }

        public void CalculateUnreadResumeNumber()
        {
            jobFolder.CalculateUnreadResumeNumber();
        }

        /// <summary>
        /// 依据当前条件加载动态菜单
        /// </summary>
        /// <param name="type"></param>
        public void LoadDynamicMenu(DynamicMenuItemEnum type)
        {
            switch (type)
            {
                case DynamicMenuItemEnum.工具:
                    dynamicMenuHelper.HideDynamicMenuItem(ribbon, popupMenu_转移至, popupMenu_简历列表);
                    foreach (var item in TablePage.Values)
                    {
                        // Only phases that have a button in barList are affected; other phase
                        // names are ignored.
                        if (barList.ContainsKey(item.Name))
                            barList[item.Name].Visibility = BarItemVisibility.Never;
                    }
                    break;
                case DynamicMenuItemEnum.我和谁在简历库匹配:
                    dynamicMenuHelper.ShowDynamicMenuItem(ribbon, popupMenu_转移至, popupMenu_简历列表);
                    foreach (var item in TablePage.Values)
                    {
                        if (barList.ContainsKey(item.Name))
                            barList[item.Name].Visibility = BarItemVisibility.Always;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 依据当前一级菜单类型,隐藏、展示ToolBar中特定菜单
        /// 依据当前二级菜单类型,隐藏、展示ToolBar中特定菜单
        /// </summary>
        /// <param name="viewState">一级菜单类型</param>
        public void LoadMenuButtonType(ViewState viewState, MenuButtonType menuButtonType)
        {
            // When both states are unchanged, the controller is not rebuilt and button states stay
            // as they are.
            if (CurMenuButtonType == menuButtonType && CurViewState == viewState)
                return;
            //重新装载菜单状态
            menuButtonController = new MenuButtonStatusController(
                   this,
                   MenuBarItems_ViewFirst,
                   MenuBarItems_ViewSecond,
                   MenuBarItems_ViewThreed,
                   MainMenu_ItemList);
            CurMenuButtonType = menuButtonType;
            menuButtonController.CurViewState = CurViewState;
            menuButtonController.AdaptToMenuType(viewState, menuButtonType);
        }

        [Obsolete("必须和构造函数一起调用")]
        public void LoadMenu()
        {
            // Links and barList are cleared first, so calling this again rebuilds the phase
            // buttons without duplicates.
            barButtonItem_转移至.ItemLinks.Clear();
            barButtonItem_转移至1.ItemLinks.Clear();
            barList.Clear();
            foreach (var item in TablePage.Values)
            {
                // "全部" is never offered as a transfer target.
                if (item.Name != "全部")
                {
                    BarButtonItem barButton = new BarButtonItem();
                    barButton.Caption = barButton.Name = item.Name;
                    barButton.ItemClick += new ItemClickEventHandler(barButtonItem_phase_ItemClick);
                    // Dictionary.Add throws if two phases share the same Name. The same
                    // BarButtonItem is linked into both submenus.
                    barList.Add(item.Name, barButton);
                    barButtonItem_转移至.ItemLinks.Add(barButton);
                    barButtonItem_转移至1.ItemLinks.Add(barButton);
                }
            }
            {
                BarButtonItem barMenu_zhuanyizhiqita = new BarButtonItem();
                barMenu_zhuanyizhiqita.Caption = "其他职位";
                barMenu_zhuanyizhiqita.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                barButtonItem_转移至.ItemLinks.Add(barMenu_zhuanyizhiqita);
                barMenu_zhuanyizhiqita.ItemClick += new ItemClickEventHandler(barButtonItem_转移至其他职位_ItemClick);
                // The link just added starts a new group, so a separator appears between the phase
                // buttons and this item.
                barButtonItem_转移至.ItemLinks[barButtonItem_转移至.ItemLinks.Count - 1].BeginGroup = true;

                barButtonItem_转移至1.ItemLinks.Add(barButton_zhuanyi);
                {
                    BarButtonItem barItem = new BarButtonItem();
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_转移至其他职位_ItemClick);
                    barButtonItem_转移至1.ItemLinks[barButtonItem_转移至1.ItemLinks.Count - 1].BeginGroup = true;
                }
            }
        }
        void barButtonItem_phase_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PushTo(e.Item.Caption.ToString());
        }
        #region 标签菜单
        public void LoadTabControlHeaderMenu()
        {
            if (xtraTabControl_Resume.SelectedTabPage != null)
            {
                if (TABENUM.IsConstTab(xtraTabControl_Resume.SelectedTabPage.Text))
                {
                    barButtonItem_重命名页签.Enabled = barButtonItem_删除页签.Enabled = false;
                    barButtonItem_调整页签视图.Enabled = barButtonItem_全部标记为已读.Enabled = true;
                }
                else
                {
                    barButtonItem_重命名页签.Enabled = barButtonItem_删除页签.Enabled = barButtonItem_调整页签视图.Enabled = barButtonItem_全部标记为已读.Enabled = true;
                }
                // New-tab buttons are disabled only when the phase count exactly equals
                // PhaseMaxCount.
                barButtonItem7.Enabled = barButtonItem_新建页签.Enabled = barButtonItem_新建页签1.Enabled =
                !(resumeList.CurrentPhaseCount == CommUtil.PhaseMaxCount);
            }
        } 
        #endregion

        public void JobFolderRename(string newName)
        {
            // Only a job folder carries résumés: every résumé of the old job name takes the new
            // one, whichever tab shows it.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList_Folder.FocusedNode;
            if (node == null || node.ImageIndex != JIMAGE.职位文件夹)
                return;
            string oldName = GetJobName(node.GetDisplayText(0));
            foreach (ResumeEntity res in CommUtil.Data.ResumeCollection)
            {
                if (res.JobName == oldName)
                    res.JobName = newName;
            }
        }

        public void LoadViewAdjustWindow()
        {
            // The handler receives null event args, so it must not read them.
            barButtonItem_调整页签视图_ItemClick(this, null);
        }

        /// <summary>
        /// 第一次加载程序，如果没有配置邮箱，则提示配置邮箱
        /// </summary>
        public void FirstRun()
        {
            CommUtil.LoadDefaultTemplate();
            string info = string.Format("您还没有设置邮箱{0}" +
                "设置邮箱后,您就可以将邮箱中来自招聘网站及其它来源的简历收取到本地进行管理{0}" +
                "是否现在设置邮箱?", System.Environment.NewLine);
            if (DialogResult.OK == MessageBox.Show(info, "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1))
            {
                FrmNewAccount f = new FrmNewAccount(this, null);
                f.ShowDialog(this);
            }
            // Import is enabled whether or not the user set up a mailbox.
            barButtonItem_从文件导入简历1.Enabled = barButtonItem_从文件导入简历2.Enabled = true;
        }

        /// <summary>
        /// 筛选
        /// </summary>
        public void PerformFilter()
        {
            this.resumeList.PerformFilter();
        }
        /// <summary>
        /// 在第一次加载数据的时候不能点击导入按钮
        /// </summary>
        /// <param name="is_frmloading_running"></param>
        public void IsFrmloadingRunning(bool is_frmloading_running)
        {
            // The flag is written straight to Enabled, so passing true enables import.
            barButtonItem_从文件导入简历.Enabled = is_frmloading_running;
        }

        public void PerformFocusedRowChanged()
        {
            this.resumeList.PerformFocusedRowChanged();
            // The interview list, when it is the view, shows the change; it and the calendar keep their toolbar.
            if (this.splitContainerControl1.Panel2.Controls.Contains(XtraUserControlInterview))
            {
                XtraUserControlInterview.RefreshData();
            }
            if (CurViewState == ViewState.View)
            {
                LoadMenuButtonType(ViewState.View, MenuButtonType.Mail);
            }
        }

        #endregion
        public StringBuilder LoadDataCondition()
        {
            return LoadDataCondition(this.treeList_Folder, this.xtraTabControl_Resume);
        }
        /// <summary>
        /// 删除选中简历
        /// </summary>
        public void DeleteSelectedResume()
        {
            barButtonItem_删除简历_ItemClick(this, null);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseWindow()
        {
            Close();
        }
    }
}
