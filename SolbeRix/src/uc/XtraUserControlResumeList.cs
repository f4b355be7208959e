/*
 * Shows the shared resume collection in a grid and splits the view between that grid and a
 * communication list for the focused resume. A tab strip holds one page per phase, and each phase
 * keeps its own saved grid layout. OnLoad fills the lookups, the gender editor and the tag images,
 * restores the "未筛选" layout and binds the grid to CommUtil.Data.ResumeCollection. On every tab
 * switch the outgoing phase's layout is saved and the incoming one is restored through LoadLayout,
 * which uses FileShare only as a mode selector. The filter lookups and search box rebuild
 * ActiveFilterString from FrmParent.LoadDataCondition. Many handlers call FrmParent without a null
 * check, so it must be assigned before the control is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;

using SolbeRix.Helper;
using SolbeRix.Library.Entity;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using System.Text;

namespace SolbeRix.uc
{
    public partial class XtraUserControlResumeList : XtraUserControl, SolbeRix.Helper.IControl, IPrintableControl
    {
        #region - Property

        /// <summary>
        /// These expose the designer-created grid view, grid control and tab control, so the parent
        /// form works on the same instances that this class configures.
        /// </summary>
        public GridView SharedGridView { get { return this.gridView_Resume; } }
        public GridControl SharedGridControl { get { return this.gridControl_Resume; } }
        public XtraTabControl SharedXtraTabControl { get { return this.xtraTabControl_Resume; } }
        /// <summary>
        /// Handed to communicationList1 in OnLoad. The focus and selection handlers also pass it on
        /// whenever the list's own reference is still null, and OpenResume gives it to each preview
        /// window.
        /// </summary>
        public IScheduler ISchedulerControl { get; set; }
        public Melsatix.UserControl.CommunicationList.CommunicationList CommunicationList { get { return this.communicationList1; } }
        /// <summary>
        /// A new list is built on every read. Entries are field names, not captions. After every
        /// layout operation, LoadLayout matches them against GridColumn.FieldName, so a layout XML
        /// cannot make these columns editable again.
        /// </summary>
        public List<string> ReadonlyColumns
        {
            get
            {
                return new List<string>() 
                { "IsRead", "ResumeFullText", "MailRecriveTime", "InterviewResult", "InterviewDate",
                    "JobName","SourceName","Experience","Education","SelfValue","ChangeTime"};
            }
        }
        /// <summary>
        /// Backing caches for the lazy getters below. Each stays null until its getter is first
        /// read and is then reused.
        /// </summary>
        private List<string> _defaultColumns;
        private List<string> _HorizontalDefaultColumns;
        private List<string> _VerticalDefaultColumns;
        /// <summary>
        /// Set by LoadGridColumnStatus. While true, LoadLayout only restores the shared layout
        /// named after NodeEnum.DeleteItemsFolder and ignores the write and delete modes.
        /// </summary>
        private bool IsDeletedNodeFocused;
        /// <summary>
        /// Assigned only through the FrmParent setter, which ignores null.
        /// </summary>
        private IFrm _frmParent;
        /// <summary>
        /// A clone taken when the focused row changes and again after each handled cell edit.
        /// CellValueChanged reads its Name as the old name when renaming files, and UpdateResume
        /// refreshes a preview from it instead of the live row.
        /// </summary>
        public ResumeEntity CurrentResumeEntityCopy { get; set; }
        public GroupControl JobNameStatusBar { get { return this.gc_JobName; } }
        /// <summary>
        /// Set when the "+" page creates a tab. The next SelectedPageChanged then skips saving the
        /// outgoing layout, which was already saved during SelectedPageChanging, and clears this
        /// flag.
        /// </summary>
        public bool IsAdd { get; set; }
        //右边页签是否被右击;
        public bool IsButtonRight { get; set; }
        //标签和状态条数;
        public int TagCount { get; set; }
        /// <summary>
        /// Text of the selected tab, used by LoadLayout as the phase name and layout file key.
        /// OnLoad starts it at "未筛选".
        /// </summary>
        public string CurrentPhase { get; set; }
        /// <summary>
        /// Incremented once per phase in LoadGridLayout, including phases that get no tab, and once
        /// per tab added through "+". From the first tab, "+" only acts when this count is at least
        /// 2.
        /// </summary>
        public int CurrentPhaseCount { get; set; }
        /// <summary>
        /// True from OnLoad until the first SelectedPageChanged. While true, that first switch does
        /// not save an outgoing layout, and adding a tab does not preload the "全部" layout.
        /// </summary>
        public bool IsFirstOpen { get; set; }
        /// <summary>
        /// 用于保存水平面板的分割条位置;
        /// </summary>
        public int HorizontalPosition { get; set; }
        /// <summary>
        /// 用于保存垂直面板的分割条位置;
        /// </summary>
        public int VerticalPosition { get; set; }

        /// <summary>
        /// Built once and cached. Entries are column captions as set in the designer, not field
        /// names.
        /// </summary>
        public List<string> DefaultColumnsByChangeView
        {
            get
            {
                if (_defaultColumns == null)
                {
                    _defaultColumns = new List<string>();
                    _defaultColumns.Add("现从事职业");
                    _defaultColumns.Add("面试轮次");
                    _defaultColumns.Add("面试时间");
                    _defaultColumns.Add("邮箱");
                }
                return _defaultColumns;
            }
        }

        /// <summary>
        /// Captions that SetDefaultColumns leaves visible for ColumnType.Vertical. Matching is by
        /// Caption, so changing a caption in the designer silently drops that column from this
        /// default.
        /// </summary>
        public List<string> VerticalDefaultColumns
        {
            get
            {
                if (_VerticalDefaultColumns == null)
                {
                    _VerticalDefaultColumns = new List<string>();

                    _VerticalDefaultColumns.Add("标签");
                    _VerticalDefaultColumns.Add("姓名");
                    _VerticalDefaultColumns.Add("性别");
                    _VerticalDefaultColumns.Add("工作年限");
                    _VerticalDefaultColumns.Add("毕业学校");
                    _VerticalDefaultColumns.Add("学历");
                    _VerticalDefaultColumns.Add("手机");
                    _VerticalDefaultColumns.Add("邮箱");
                    _VerticalDefaultColumns.Add("备注");
                    _VerticalDefaultColumns.Add("阶段");
                    _VerticalDefaultColumns.Add("接收时间");
                    _VerticalDefaultColumns.Add("简历来源");
                }
                return _VerticalDefaultColumns;
            }
        }

        /// <summary>
        /// The horizontal default keeps eight captions, against twelve in the vertical list. It
        /// drops school, mobile, email and remark.
        /// </summary>
        public List<string> HorizontalDefaultColumns
        {
            get
            {

                if (_HorizontalDefaultColumns == null)
                {
                    _HorizontalDefaultColumns = new List<string>();

                    _HorizontalDefaultColumns.Add("标签");
                    _HorizontalDefaultColumns.Add("姓名");
                    _HorizontalDefaultColumns.Add("性别");
                    _HorizontalDefaultColumns.Add("工作年限");
                    _HorizontalDefaultColumns.Add("学历");
                    _HorizontalDefaultColumns.Add("阶段");
                    _HorizontalDefaultColumns.Add("接收时间");
                    _HorizontalDefaultColumns.Add("简历来源");
                }
                return _HorizontalDefaultColumns;
            }
        }

        /// <summary>
        /// These setters only replace the field reference. The old control stays in its parent's
        /// Controls collection and keeps the handlers wired in InitializeComponent.
        /// </summary>
        public PanelControl PanelSearch
        {
            get
            {
                return this.panelSearch;
            }
            set
            {
                this.panelSearch = value;
            }
        }

        /// <summary>
        /// Wraps panelControl1, the filter row holding the work-years, sex and education lookups.
        /// </summary>
        public PanelControl PanelSearch1
        {
            get
            {
                return this.panelControl1;
            }
            set
            {
                this.panelControl1 = value;
            }
        }

        /// <summary>
        /// The same object as SharedGridControl.
        /// </summary>
        public GridControl Grid
        {
            get
            {
                return this.gridControl_Resume;
            }
            set
            {
                this.gridControl_Resume = value;
            }
        }

        public TextEdit bTextEdit
        {
            get
            {
                return this.tbSearchBox;
            }
            set
            {
                this.tbSearchBox = value;
            }
        }

        public SimpleButton bSimpleButton
        {
            get
            {
                return this.btn_search;
            }
            set
            {
                this.btn_search = value;
            }
        }

        /// <summary>
        /// The three filter lookups whose edit values Search turns into criteria. Replacing one
        /// through its setter does not move the EditValueChanged handler.
        /// </summary>
        public LookUpEdit LK_WorksYears
        {
            get
            {
                return this.lk_WorkYears;
            }
            set
            {
                this.lk_WorkYears = value;
            }
        }

        public LookUpEdit LK_Sex
        {
            get
            {
                return this.lk_Sex;
            }
            set
            {
                this.lk_Sex = value;
            }
        }

        public LookUpEdit LK_Edicution
        {
            get
            {
                return this.lk_Education;
            }
            set
            {
                this.lk_Education = value;
            }
        }
        #endregion

        #region - Ctor
        /// <summary>
        /// Only builds the controls here. All data setup waits for OnLoad, where DesignMode can be
        /// checked.
        /// </summary>
        public XtraUserControlResumeList()
        {
            InitializeComponent();


        }


        /// <summary>
        /// 切换视图;
        /// </summary>
        public void ChangeView()
        {
            // One chained assignment flips the split orientation and stores it in
            // CommUtil.Data.Horizontal, so the two never disagree. The steps after it refresh the
            // phase glyph alignment, reload the current phase layout, restore the splitter
            // position remembered for the new orientation and reapply the lookup filter over the
            // reloaded layout.
            CommUtil.Data.Horizontal = this.splitContainerControl2.Horizontal = !this.splitContainerControl2.Horizontal;
            PhaseTagView(CommUtil.Data.Horizontal);
            LoadLayout(CurrentPhase, FileShare.Read);
            this.splitContainerControl2.SplitterPosition = CommUtil.Data.Horizontal ? HorizontalPosition : VerticalPosition;

            this.gridView_Resume.ActiveFilterString = Search().ToString();
        }

        /// <summary>
        /// 根据视图设置 标签和阶段 列显示方式;
        /// </summary>
        /// <param name="isHor"></param>
        private void PhaseTagView(bool isHor)
        {
            // In horizontal mode the phase column glyph is centered; otherwise the default
            // alignment is used.
            this.repositoryItemImageComboBox_Phase.GlyphAlignment = isHor ? HorzAlignment.Center : HorzAlignment.Default;
        }
        /// <summary>
        /// 根据布局情况设置列属性;
        /// </summary>
        /// <param name="isHor">是水平</param>
        /// <param name="columnType"></param>
        private void SetDefaultColumns(bool isHor, ColumnType columnType)
        {
            // The isHor argument is not read; only columnType decides. Each column becomes visible
            // exactly when its caption is in the chosen list. For example, "毕业学校" shows in
            // vertical mode and hides in horizontal mode. Any other enum value leaves visibility
            // unchanged.
            switch (columnType)
            {
                case ColumnType.Vertical:
                    foreach (GridColumn item in gridView_Resume.Columns)
                    {
                        item.Visible = this.VerticalDefaultColumns.Contains(item.Caption);
                    }
                    break;

                case ColumnType.Horizontal:
                    foreach (GridColumn item in gridView_Resume.Columns)
                    {
                        item.Visible = this.HorizontalDefaultColumns.Contains(item.Caption);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置阶段的(备注)描述属性;
        /// </summary>
        /// <param name="item"></param>
        /// <param name="description"></param>
        private void SetPhaseDescription(ImageComboBoxItem item, string description)
        {
            // Description is the text the phase image combo shows beside the glyph.
            item.Description = description;
        }
        /// <summary>
        /// 加载布局(阶段重命名&更新阶段信息)
        /// </summary>
        /// <param name="oldtitle"></param>
        /// <param name="newtitle"></param>
        public void LoadLayout(string oldtitle, string newtitle)
        {
            //仅当改变阶段名称时触发;
            PhaseEntity phase = null;
            // Rename flow: the phase is found by its old name, its layout file is deleted, and it
            // is re-keyed under the same DateSerial. Resumes and the phase combo item get the new
            // name, the grid's current layout is saved under the new name, and the phase is
            // persisted through PhaseBLL. If the old name is unknown, only LoadMenu runs.
            if (CommUtil.ExistsPhase(oldtitle, out phase))
            {
                // This must run before Name is reassigned below, because CommUtil.FileName is
                // built from the old name at this point; otherwise the stale file would remain.
                if (File.Exists(CommUtil.FileName(phase.Name)))
                {
                    File.Delete(CommUtil.FileName(phase.Name));
                }
                //删除 重复添加需要;
                CommUtil.Data.PhaseCollection.Remove(phase.DateSerial);
                // Clearing IsSystemItem means LoadGridLayout will later create a tab for this
                // phase, since it creates tabs for every non-system phase.
                phase.IsSystemItem = false;
                phase.Name = newtitle;
                CommUtil.Data.PhaseCollection.Add(phase.DateSerial, phase);
                //更新简历信息;
                foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
                {
                    if (resume.PhaseName == oldtitle)
                    {
                        resume.PhaseName = newtitle;
                    }
                }
                // Only the first item whose value equals the old title is renamed. Its value and
                // description both become the new title, so the grid cells of the renamed resumes
                // still find their glyph.
                foreach (ImageComboBoxItem item in repositoryItemImageComboBox_Phase.Items)
                {
                    if (item.Value.ToString() == oldtitle)
                    {
                        item.Value = item.Description = newtitle;
                        break;
                    }
                }
                PhaseTagView(CommUtil.Data.Horizontal);
                CurrentPhase = newtitle;
                this.gridView_Resume.SaveLayoutToXml(CommUtil.FileName(phase.Name));
                SolbeRix.Library.BLL.PhaseBLL.Singleton.Update(phase);

            }
            // Runs whether or not the rename happened.
            this.FrmParent.LoadMenu();
        }

        /// <summary>
        /// 加载布局(关闭时保存布局) 只有切换频道时触发;
        /// </summary>
        /// <param name="title"></param>
        /// <param name="fs"></param>
        public void LoadLayout(string title, FileShare fs)
        {
            bool isHor = CommUtil.Data.Horizontal;

            // "+" is the add page and has no layout. Returning here also keeps a phase named "+"
            // from being created.
            if (title == "+") return;
            //阶段保存;
            PhaseEntity phaseEntity = null;
            //保存到内存,不添加数据源;
            if (!CommUtil.ExistsPhase(title, out phaseEntity))
            {
                // An unknown title gets an in-memory phase stamped with the current time. It is
                // keyed by DateSerial but is not saved to storage here.
                phaseEntity = new PhaseEntity();
                phaseEntity.IsSystemItem = false;
                phaseEntity.Name = title;
                phaseEntity.Date = DateTime.Now;
                CommUtil.Data.PhaseCollection.Add(phaseEntity.DateSerial, phaseEntity);
            }

            try
            {

                // For the deleted-items folder, only the read mode does anything. Layout changes
                // made while that folder is shown are therefore never written to any phase file.
                if (IsDeletedNodeFocused) //删除的文件夹只有读取后 恢复;
                {
                    switch (fs)
                    {
                        case FileShare.Read:
                            this.gridView_Resume.RestoreLayoutFromXml(CommUtil.FileName(NodeEnum.DeleteItemsFolder.ToString()));
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    #region - 布局操作;
                    switch (fs)
                    {
                        // Delete mode removes both the layout file and the in-memory phase entry.
                        // The read-only loop below still runs afterwards.
                        case FileShare.Delete:

                            if (File.Exists(CommUtil.FileName(phaseEntity.Name)))
                            {
                                File.Delete(CommUtil.FileName(phaseEntity.Name));
                            }

                            //删除Map中数据;
                            CommUtil.Data.PhaseCollection.Remove(phaseEntity.DateSerial);
                            break;
                        // Read mode prefers the layout file. Without one it falls back to the XML
                        // held in phase.Content, writing it to disk first. For example, a phase
                        // loaded from storage with Content but no local file gets its file
                        // recreated. With neither, the grid keeps whatever layout it already has.
                        case FileShare.Read:

                            if (File.Exists(CommUtil.FileName(phaseEntity.Name)))
                            {
                                this.gridView_Resume.RestoreLayoutFromXml(CommUtil.FileName(phaseEntity.Name));
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(phaseEntity.Content))
                                {
                                    File.WriteAllText(CommUtil.FileName(phaseEntity.Name), phaseEntity.Content);
                                    this.gridView_Resume.RestoreLayoutFromXml(CommUtil.FileName(phaseEntity.Name));
                                }
                            }
                            break;
                        // Write mode replaces the file, then reads it back into the phase's
                        // Content, so the in-memory copy matches disk. The indexer lookup relies
                        // on the phase having been added to PhaseCollection above.
                        case FileShare.Write:


                            if (File.Exists(CommUtil.FileName(phaseEntity.Name)))
                            {
                                File.Delete(CommUtil.FileName(phaseEntity.Name));
                            }

                            this.gridView_Resume.SaveLayoutToXml(CommUtil.FileName(phaseEntity.Name));
                            CommUtil.Data.PhaseCollection[phaseEntity.DateSerial].Content = File.ReadAllText(CommUtil.FileName(phaseEntity.Name));

                            break;
                        default:
                            break;
                    }
                    #endregion
                }

                // After any mode, editability is forced from ReadonlyColumns, overriding whatever
                // options the restored XML carried.
                foreach (GridColumn item in this.gridView_Resume.Columns)
                {
                    item.OptionsColumn.ReadOnly = ReadonlyColumns.Contains(item.FieldName);
                    item.OptionsColumn.AllowEdit = !item.OptionsColumn.ReadOnly;
                }
            }
            catch (Exception e)
            {
                // IO and XML errors are logged and swallowed, so callers carry on with the grid in
                // whatever state it reached.
                Log.Error(e);
            }
            finally
            {
                // A restored layout stores all options and could turn these back on, so they are
                // forced off after every call.
                this.gridView_Resume.OptionsCustomization.AllowFilter = false;
                this.gridView_Resume.OptionsView.ColumnAutoWidth = false;
            }
        }

        /// <summary>
        /// 创建阶段页签
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool CreateTabpage(string title, bool isManually)
        {
            // Returns false for an empty title or for one that matches an existing page text
            // ignoring case. A title of "+" is therefore always rejected. Returns true once the
            // page is added.
            if (string.IsNullOrEmpty(title)) return false;


            //过滤掉相同页签;
            foreach (XtraTabPage page in this.xtraTabControl_Resume.TabPages)
            {
                if (page.Text.ToLower() == title.ToLower())
                {
                    return false;
                }
            }



            PhaseEntity phaseEntity = null;
            // The same in-memory phase creation as in LoadLayout, so a new tab always has a
            // PhaseEntity to take a tag from.
            if (!CommUtil.ExistsPhase(title, out phaseEntity))
            {
                phaseEntity = new PhaseEntity();
                phaseEntity.IsSystemItem = false;
                phaseEntity.Name = title;
                phaseEntity.Date = DateTime.Now;
                CommUtil.Data.PhaseCollection.Add(phaseEntity.DateSerial, phaseEntity);
            }

            XtraTabPage tabpage = new XtraTabPage()
            {
                Text = title,
            };
            //新增页签 自动分配图像;
            if (phaseEntity.TagID.Value == -1)
            {
                phaseEntity.TagID = CommUtil.TagHelper.GetUnUseTag();
            }
            // The tab and the phase combo item use the same index. BindTagImages gives both
            // controls imageList3, so they show the same glyph.
            tabpage.ImageIndex = phaseEntity.TagID.Value;
            this.repositoryItemImageComboBox_Phase.Items.Add(new ImageComboBoxItem(phaseEntity.Name, phaseEntity.Name, phaseEntity.TagID.Value));
            // Inserting at Count - 1 keeps "+" last. For example, pages [全部, +] have Count 2, so
            // the new page goes to index 1, giving [全部, new, +].
            this.xtraTabControl_Resume.TabPages.Insert(this.xtraTabControl_Resume.TabPages.Count - 1, tabpage);
            // The new phase's layout is restored into the grid right away, even when the page is
            // not selected.
            FrmParent.AddDynamicMenuItem(title);
            LoadLayout(title, FileShare.Read);//新增
            // Selecting the page here raises the page-change events, which save the outgoing
            // layout and make this tab current.
            if (isManually)//手动触发 会导致切换到下一页签;
            {
                int index = this.xtraTabControl_Resume.TabPages.IndexOf(tabpage);
                this.xtraTabControl_Resume.SelectedTabPageIndex = index;
            }
            return true;
        }

        /// <summary>
        /// Lets the parent rerun the row-count handler, which refreshes the folder counts.
        /// </summary>
        public void PerformRowCountChanged()
        {
            this.gridView_Resume_RowCountChanged(this, EventArgs.Empty);
        }

        public void PerformFocusedRowChanged()
        {
            // The handler ignores its arguments and reads FocusedRowHandle directly, so the (0, 0)
            // arguments carry no meaning.
            this.gridView_Resume_FocusedRowChanged(this, new FocusedRowChangedEventArgs(0, 0));
        }

        /// <summary>
        /// Loads the tag dictionary first, then walks every phase. Each phase except "全部" gets a
        /// normalised TagID, and its tag is marked through SetTagStatus. Tabs are created for
        /// non-system phases and for "未筛选". Index 1 is then selected: that is the first inserted
        /// tab, or the "+" page if none was created.
        /// </summary>
        public void LoadGridLayout()
        {
            //检查是否启用TAG;
            CommUtil.TagHelper.GetTagDictionary();

            foreach (PhaseEntity phase in CommUtil.Data.PhaseCollection.Values)
            {
                if (phase.Name != "全部")
                {
                    if (phase.TagID == null) phase.TagID = -1;
                    CommUtil.TagHelper.SetTagStatus(phase.TagID.Value, true);
                }


                if (!phase.IsSystemItem || phase.Name == "未筛选")
                {
                    CreateTabpage(phase.Name, false);
                }
                CurrentPhaseCount++;
            }

            PhaseTagView(CommUtil.Data.Horizontal);
            this.xtraTabControl_Resume.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Printing is delegated entirely to the communication list.
        /// </summary>
        public void PerformPrint()
        {
            if (this.communicationList1 != null)
                this.communicationList1.PerformPrint();
        }

        /// <summary>
        /// Selecting index 1 runs the page-change handlers, which reload the layout and refilter,
        /// whenever that page is not already selected.
        /// </summary>
        public void PerformFilter()
        {
            this.xtraTabControl_Resume.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// A null node does nothing. The node's display text goes through MelsatixMail.GetJobName.
        /// A match with the deleted-items folder sets both flags and reloads that shared layout
        /// without refiltering. Any other node clears the flags, reloads the current phase layout
        /// and asks the parent to refilter.
        /// </summary>
        public void LoadGridColumnStatus(TreeListNode oNode)
        {
            if (oNode == null) return;


            var fieldName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));
            if (!string.IsNullOrEmpty(fieldName) && fieldName == NodeEnum.DeleteItemsFolder.ToString())
            {
                CommUtil.IsDeletedNode = IsDeletedNodeFocused = true;
                LoadLayout(CurrentPhase, FileShare.Read);
                return;
            }



            CommUtil.IsDeletedNode = IsDeletedNodeFocused = false;
            LoadLayout(CurrentPhase, FileShare.Read);
            FrmParent.PerformGridFilter();
        }
        #endregion

        #region - Method

        /// <summary>
        /// Each ColumnEntity pairs a shown caption with a value exposed as FieldName. ValueMember
        /// and DisplayMember bind to those two members. Setting EditValue on the lk_* lookups
        /// raises their EditValueChanged handlers, which run Search.
        /// </summary>
        private void InitSearchCondition()
        {
            ColumnCollect search = new ColumnCollect();
            search.Add(new ColumnEntity("姓名", "Name"));
            search.Add(new ColumnEntity("现居住城市", "CurrCity"));
            search.Add(new ColumnEntity("毕业学校", "SchoolName"));
            search.Add(new ColumnEntity("专业名称", "MajorName"));
            search.Add(new ColumnEntity("工作经验", "Experience"));
            search.Add(new ColumnEntity("教育背景", "Education"));
            search.Add(new ColumnEntity("简历来源", "SourceName"));
            search.Add(new ColumnEntity("全文", "ResumeFullText"));

            // The default search column is the full text. btnSearch_Click uses this value as the
            // column name in its Like clause.
            this.tbType.EditValue = "ResumeFullText";
            this.tbType.Properties.ValueMember = "FieldName";
            this.tbType.Properties.DisplayMember = "Caption";
            this.tbType.Properties.DataSource = search;

            //工作年限
            ColumnCollect workData = new ColumnCollect();
            // Values "-1" to "8" are the exact strings Search switches on; "-1" adds no clause.
            workData.Add(new ColumnEntity("全部", "-1"));
            workData.Add(new ColumnEntity("一年以上", "1"));
            workData.Add(new ColumnEntity("二年以上", "2"));
            workData.Add(new ColumnEntity("三年以上", "3"));
            workData.Add(new ColumnEntity("四年以上", "4"));
            workData.Add(new ColumnEntity("五年以上", "5"));
            workData.Add(new ColumnEntity("六年以上", "6"));
            workData.Add(new ColumnEntity("七年以上", "7"));
            workData.Add(new ColumnEntity("八年以上", "8"));
            this.lk_WorkYears.EditValue = "-1";
            this.lk_WorkYears.Properties.ValueMember = "FieldName";
            this.lk_WorkYears.Properties.DisplayMember = "Caption";
            this.lk_WorkYears.Properties.DataSource = workData;

            //性别属性;
            ColumnCollect sexData = new ColumnCollect();
            // Values "0", "1" and "2" match Search's sex cases; "0" adds no clause.
            sexData.Add(new ColumnEntity("全部", "0"));
            sexData.Add(new ColumnEntity("男", "1"));
            sexData.Add(new ColumnEntity("女", "2"));
            this.lk_Sex.EditValue = "0";
            this.lk_Sex.Properties.ValueMember = "FieldName";
            this.lk_Sex.Properties.DisplayMember = "Caption";
            this.lk_Sex.Properties.DataSource = sexData;

            //教育背景;
            ColumnCollect educationBg = new ColumnCollect();
            // Values "-1" to "3" match Search's education cases. Note that "3" searches from "研究生"
            // upward.
            educationBg.Add(new ColumnEntity("全部", "-1"));
            educationBg.Add(new ColumnEntity("高中以上", "0"));
            educationBg.Add(new ColumnEntity("大专以上", "1"));
            educationBg.Add(new ColumnEntity("本科以上", "2"));
            educationBg.Add(new ColumnEntity("硕士以上", "3"));
            this.lk_Education.EditValue = "-1";
            this.lk_Education.Properties.ValueMember = "FieldName";
            this.lk_Education.Properties.DisplayMember = "Caption";
            this.lk_Education.Properties.DataSource = educationBg;
        }
        /// <summary>
        /// 性别下拉菜单赋值;
        /// </summary>
        private void InitGender()
        {
            // Value and display are both Caption, so a resume's Gender string is matched directly
            // against "男", "女" and "保密". NullText is empty, so rows with no gender show a blank
            // cell.
            GenderCollect gcollection = new GenderCollect();
            gcollection.Add(new GenderEntity("男"));
            gcollection.Add(new GenderEntity("女"));
            gcollection.Add(new GenderEntity("保密"));

            repositoryItemLookUpEdit_Gender.NullText = string.Empty;
            repositoryItemLookUpEdit_Gender.ValueMember = repositoryItemLookUpEdit_Gender.DisplayMember = "Caption";
            repositoryItemLookUpEdit_Gender.DataSource = gcollection;
        }

        private void InitTagImage()
        {
            try
            {
                // GetImages fills count and fileNameSuffix through ref. The mini set goes into
                // imageList1, with keys such as "0" plus the suffix, and adds one tag combo item
                // per index with value i. TagCount then drives the clear-tag rule in
                // CellValueChanged. If either set is empty the method returns early; after the
                // second return, BindTagImages is skipped and the tag items have no images bound.
                int count = -1;
                string fileNameSuffix = null;
                System.Drawing.Image[] images = CommUtil.GetImages(ref count, ref fileNameSuffix, TagType.Mini);
                if (count <= 0) return;
                this.TagCount = count;
                this.imageList1.Images.AddRange(images);
                for (int i = 0; i < count; i++)
                {
                    imageList1.Images.SetKeyName(i, i.ToString() + fileNameSuffix);
                    this.repositoryItemImageComboBox_Tag.Items.Add(new ImageComboBoxItem(string.Empty, i, i));
                }

                images = CommUtil.GetImages(ref count, ref fileNameSuffix, TagType.Normal);
                if (count <= 0) return;
                this.imageList3.Images.AddRange(images);
                BindTagImages();
            }
            catch (Exception e)
            {

                Log.Error(e);
            }

        }

        /// <summary>
        /// The tab control and the phase combo share imageList3, so a phase's TagID indexes the
        /// same glyph in both places.
        /// </summary>
        private void BindTagImages()
        {
            this.repositoryItemImageComboBox_Tag.SmallImages = this.imageList1;
            this.xtraTabControl_Resume.Images = this.repositoryItemImageComboBox_Phase.SmallImages = this.imageList3;
        }

        public void ClearCurrentResume()
        {
            this.communicationList1.ClearCurrentResume();
            this.gridView_Resume.CancelSelection();
        }

        public void ClearSelectedResume()
        {
            this.gridView_Resume.ClearSelection();
        }

        private void OpenResume()
        {
            // Takes the first handle from GetSelectedRows rather than the focused row, and opens a
            // non-modal preview for it. StartPosition is Manual, so Windows does not choose where
            // the window appears.
            int[] selectedHandle = this.SharedGridView.GetSelectedRows();
            if (selectedHandle.Length <= 0) return;
            ResumeEntity resume = this.SharedGridView.GetRow(selectedHandle[0]) as ResumeEntity;
            if (resume != null)
            {
                FrmResumePreview frm = new FrmResumePreview(FrmParent);
                frm.Load(resume);
                frm.ISchedulerControl = this.ISchedulerControl;
                frm.RefreshResume(resume);
                frm.StartPosition = FormStartPosition.Manual;
                frm.Show();
            }
        }

        /// <summary>
        /// Refreshes the preview from the snapshot clone, not from the live grid row.
        /// </summary>
        public void UpdateResume(FrmResumePreview frm)
        {
            frm.RefreshResume(CurrentResumeEntityCopy);
        }

        /// <summary>
        /// Deletion is left to the parent form. Without a parent nothing happens, and errors are
        /// logged.
        /// </summary>
        private void DeleteResume()
        {
            try
            {
                if (FrmParent != null)
                {
                    FrmParent.DeleteSelectedResume();
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Releases the tag index and removes the first phase combo item that uses that image. Once
        /// the page count has dropped to PhaseMaxCount, one below the count at which
        /// SelectedPageChanging hides "+", the "+" page is shown again.
        /// </summary>
        public void ShowAddPhase(int imageIndex)
        {
            CommUtil.TagHelper.SetTagStatus(imageIndex, false);
            foreach (ImageComboBoxItem item in repositoryItemImageComboBox_Phase.Items)
            {
                if (item.ImageIndex == imageIndex)
                {
                    repositoryItemImageComboBox_Phase.Items.Remove(item);
                    break;
                }
            }

            if (this.xtraTabControl_Resume.TabPages.Count == CommUtil.PhaseMaxCount)
            {
                xtraTabPage_Add.PageVisible = true;
            }
        }
        #endregion

        #region - Event

        protected override void OnLoad(EventArgs e)
        {
            // Returning here in the designer keeps CommUtil data from being touched at design
            // time.
            if (DesignMode) return;

            IsFirstOpen = true;
            InitSearchCondition();
            InitGender();
            InitTagImage();
            // The initial phase's layout is restored before the grid gets its data source.
            CurrentPhase = "未筛选";
            LoadLayout(this.CurrentPhase, FileShare.Read);
            this.gridControl_Resume.DataSource = CommUtil.Data.ResumeCollection;
            communicationList1.FrmParent = this.FrmParent;
            communicationList1.ISchedulerControl = this.ISchedulerControl;
            this.gridView_Resume.RowCountChanged += new EventHandler(gridView_Resume_RowCountChanged);
            // The orientation comes from saved data, then LoadViewSplitPosition applies the
            // splitter position remembered for that orientation.
            splitContainerControl2.Horizontal = CommUtil.Data.Horizontal;
            //加载视图参数;
            LoadViewSplitPosition();

            base.OnLoad(e);
        }

        /// <summary>
        /// The argument true selects the horizontal saved position and false the vertical one. Both
        /// are kept, but only the one matching the current orientation is applied.
        /// </summary>
        private void LoadViewSplitPosition()
        {
            HorizontalPosition = CommUtil.LoadViewFromXml(true);
            VerticalPosition = CommUtil.LoadViewFromXml(false);
            splitContainerControl2.SplitterPosition = CommUtil.Data.Horizontal ? HorizontalPosition : VerticalPosition;
        }

        /// <summary>
        /// A right click on the column header area opens the column menu. A right click on a row
        /// opens the resume menu, but only while some rows are selected. Clicks elsewhere open
        /// nothing.
        /// </summary>
        private void gridControl_Resume_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = this.gridView_Resume.CalcHitInfo(e.X, e.Y);
                if (info.InColumnPanel)
                {
                    FrmParent.ShowPopupMenuBy(MenuType.GridColumn, info.HitPoint.X, info.HitPoint.Y);
                }
                else if (info.InRow)
                {
                    if (this.SharedGridView.GetSelectedRows().Length <= 0) return;
                    FrmParent.ShowPopupMenuBy(MenuType.Resume, info.HitPoint.X, info.HitPoint.Y);
                }
            }
        }

        /// <summary>
        /// Moving with the left button held over a row starts a drag carrying every selected row as
        /// a ResumeCollection. DoDragDrop does not return until the drop finishes or is cancelled.
        /// </summary>
        private void gridControl_Resume_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = this.gridView_Resume.CalcHitInfo(e.X, e.Y);
                if (info != null)
                {
                    if (info.InRow)
                    {
                        int[] selectedHandle = this.gridView_Resume.GetSelectedRows();
                        if (selectedHandle != null)
                        {
                            ResumeCollection drageObj = new ResumeCollection();
                            foreach (int index in selectedHandle)
                            {
                                ResumeEntity resume = this.gridView_Resume.GetRow(index) as ResumeEntity;
                                if (resume != null)
                                {
                                    drageObj.Add(resume);
                                }
                            }
                            this.gridControl_Resume.DoDragDrop(drageObj, DragDropEffects.Copy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a single click, the communication list's selection is replaced with a new collection
        /// holding only the focused resume, and that resume is loaded. A double click opens the
        /// preview and marks the event handled, so the grid does no further processing of the
        /// click.
        /// </summary>
        private void gridView_Resume_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                ResumeEntity resume = this.gridControl_Resume.DefaultView.GetRow(this.gridView_Resume.FocusedRowHandle) as ResumeEntity;

                this.communicationList1.SelectedResumeCollection = new ResumeCollection();
                this.communicationList1.SelectedResumeCollection.Add(resume);
                this.communicationList1.LoadResumeEntity(resume);

                FrmParent.LoadMenuButtonType(ViewState.Grid, MenuButtonType.LeftButton);
            }
            if (e.Clicks == 2)
            {
                OpenResume();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hands the scheduler over if it is still missing, then loads the focused resume or clears
        /// the list when no row is focused. It notifies the parent, then picks the default or
        /// left-button menu state from SelectedRowsCount. Any exception is logged.
        /// </summary>
        private void gridView_Resume_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {

                if (this.communicationList1 == null) return;
                if (this.communicationList1.ISchedulerControl == null)
                {
                    this.communicationList1.ISchedulerControl = this.ISchedulerControl;
                }

                ResumeEntity resume = this.gridControl_Resume.DefaultView.GetRow(this.gridView_Resume.FocusedRowHandle) as ResumeEntity;
                if (resume != null)
                {
                    // The clone is taken before any edit of this row, so CellValueChanged can
                    // still see the previous Name.
                    CurrentResumeEntityCopy = resume.Clone() as ResumeEntity;
                    this.communicationList1.SelectedResumeCollection = FrmParent.SelectedResumeList;
                    this.communicationList1.LoadResumeEntity(resume);
                }
                else
                {
                    CurrentResumeEntityCopy = null;
                    this.communicationList1.ClearCurrentResume();
                }
                if (FrmParent != null)
                {
                    FrmParent.FireEvent(EventType.onSelectionChanged);
                }

                //设置菜单状态;
                if (this.gridView_Resume.SelectedRowsCount <= 0)
                {
                    FrmParent.LoadMenuButtonType(ViewState.Grid, MenuButtonType.Default);
                    return;
                }
                FrmParent.LoadMenuButtonType(ViewState.Grid, MenuButtonType.LeftButton);


            }
            catch (Exception ex)
            {

                Log.Error(ex);
            }
        }

        /// <summary>
        /// Unlike the focus handler, this only refreshes the list's selection from the parent and
        /// raises the selection event; it does not reload the displayed resume.
        /// </summary>
        private void gridView_Resume_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.communicationList1 == null) return;
            if (this.communicationList1.ISchedulerControl == null)
            {
                this.communicationList1.ISchedulerControl = this.ISchedulerControl;
            }

            this.communicationList1.SelectedResumeCollection = FrmParent.SelectedResumeList;

            ResumeEntity resume = this.gridControl_Resume.DefaultView.GetRow(this.gridView_Resume.FocusedRowHandle) as ResumeEntity;

            if (FrmParent != null)
            {
                FrmParent.FireEvent(EventType.onSelectionChanged);
            }


        }

        /// <summary>
        /// KeyData includes modifier keys, so for example Ctrl+Delete matches none of these cases.
        /// End jumps to the last row, and Delete removes the selected resumes through the parent.
        /// </summary>
        private void gridView_Resume_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.End:
                    this.gridView_Resume.MoveLast();
                    break;

                case Keys.Delete:
                    DeleteResume();
                    break;
                case Keys.Return:
                case Keys.Home:
                    break;
                default:
                    break;
            }
        }

        private void gridView_Resume_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ResumeEntity enumerator = e.Row as ResumeEntity;
            if (enumerator == null) return;
        }

        /// <summary>
        /// Built-in filter entries are renamed: "(无空白)" becomes "非空" and "(空白)" becomes "空".
        /// "(自定义)" entries are collected first, because removing from Items while iterating it
        /// would throw. The loop stops after one removal, so only the first collected entry is
        /// dropped.
        /// </summary>
        private void gridView_Resume_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {

            List<FilterItem> removeItems = new List<FilterItem>();
            foreach (FilterItem item in e.ComboBox.Items)
            {
                if (item.Text == "(自定义)")
                {

                    removeItems.Add(item);
                }
                if (item.Text == "(无空白)")
                {
                    item.Text = "非空";
                }

                if (item.Text == "(空白)")
                {
                    item.Text = "空";
                }
            }

            foreach (FilterItem item in removeItems)
            {
                e.ComboBox.Items.Remove(item);
                break;
            }
        }

        /// <summary>
        /// Each change in visible row count asks the parent to recount the job folders.
        /// </summary>
        private void gridView_Resume_RowCountChanged(object sender, EventArgs e)
        {
            if (FrmParent != null)
            {
                FrmParent.LoadJobFolderCount();
            }
        }

        /// <summary>
        /// Every grid layout pass forces auto column width off again.
        /// </summary>
        private void gridView_Resume_Layout(object sender, EventArgs e)
        {
            this.gridView_Resume.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// A right click opens the tab menu and sets IsButtonRight, so a page change caused by that
        /// click skips the add and refresh work. A left click clears the flag.
        /// </summary>
        private void xtraTabControl_Resume_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                FrmParent.ShowPopupMenuBy(MenuType.Tab);
                IsButtonRight = true;
            }
            if (e.Button == MouseButtons.Left)
            {
                IsButtonRight = false;
            }
        }

        /// <summary>
        /// All work is skipped for right-click changes, and the flag is reset at the end either
        /// way. Every other change clears the search, reloads the menu and refreshes the phase
        /// glyph alignment after the "+" handling below.
        /// </summary>
        private void xtraTabControl_Resume_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (!IsButtonRight)
            {
                if ("+" == e.Page.Text)
                {
                    // From any page other than the first, "+" always adds a tab. From the first
                    // page, it adds one only when at least two phases are counted.
                    if (this.xtraTabControl_Resume.SelectedTabPageIndex != 0 || (this.xtraTabControl_Resume.SelectedTabPageIndex == 0 && this.CurrentPhaseCount >= 2))
                    {
                        // Before adding, the current phase layout is saved. Unless this is the
                        // first open, the "全部" layout is restored and default columns are applied,
                        // so the new tab starts from that view when it has no saved file or
                        // content.
                        LoadLayout(CurrentPhase, FileShare.Write);
                        IsAdd = true;
                        if (!IsFirstOpen)
                        {
                            LoadLayout("全部", FileShare.Read);
                        }
                        SetDefaultColumns(CommUtil.Data.Horizontal, CommUtil.Data.Horizontal ? ColumnType.Horizontal : ColumnType.Vertical);
                        // Tries "新建页签1", "新建页签2" and so on until CreateTabpage accepts a name. For
                        // example, with 新建页签1 present the first call returns false and 新建页签2 is
                        // created. CreateTabpage also selects the new page.
                        for (int i = 1; i < int.MaxValue - 1; i++)
                        {

                            if (CreateTabpage("新建页签" + i, true))
                            {
                                break;
                            }
                        }
                        // Cancelling keeps "+" itself from ever becoming the selected page.
                        e.Cancel = true;
                        this.CurrentPhaseCount++;
                    }
                }
                // With PhaseMaxCount + 1 pages, the "+" page is hidden; ShowAddPhase shows it
                // again when the count drops.
                if (this.xtraTabControl_Resume.TabPages.Count == CommUtil.PhaseMaxCount + 1)
                {
                    xtraTabPage_Add.PageVisible = false;
                    FrmParent.LoadTabControlHeaderMenu();
                }
                FrmParent.ClearSearch();
                FrmParent.LoadMenu();
                PhaseTagView(CommUtil.Data.Horizontal);
            }
            IsButtonRight = false;
        }

        /// <summary>
        /// Saves the outgoing phase layout unless a tab was just added or this is the first switch.
        /// It then makes the new page current, restores its layout, updates the menus and
        /// refilters. IsAdd is cleared so that later switches save normally.
        /// </summary>
        private void xtraTabControl_Resume_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SuspendLayout();
            if (!IsAdd && !IsFirstOpen) LoadLayout(CurrentPhase, FileShare.Write);
            IsFirstOpen = false;
            CurrentPhase = e.Page.Text;
            LoadLayout(CurrentPhase, FileShare.Read);
            FrmParent.LoadTabControlHeaderMenu();
            FrmParent.PerformGridFilter();
            base.ResumeLayout(false);
            IsAdd = false;

            FrmParent.LoadMenuButtonType(ViewState.Grid, MenuButtonType.Default);
        }

        private void xtraTabControl_Resume_DragDrop(object sender, DragEventArgs e)
        {

            // Pauses the UI thread for 300 ms before the dropped data is read.
            Thread.Sleep(300);
            ResumeCollection selectedResumes = e.Data.GetData(typeof(ResumeCollection)) as ResumeCollection;
            if (selectedResumes != null)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (ResumeEntity resume in selectedResumes)
                {
                    // DragOver has already selected the page under the cursor, so the selected
                    // tab's text is the drop target. RefreshData runs once per resume so the grid
                    // re-evaluates its filter.
                    resume.PhaseName = this.xtraTabControl_Resume.SelectedTabPage.Text;
                    this.SharedGridView.RefreshData();
                }
                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Only ResumeCollection payloads get the Copy effect. Screen coordinates are converted to
        /// tab-control coordinates, and hovering over a page selects it, which runs the page-change
        /// handlers during the drag.
        /// </summary>
        private void xtraTabControl_Resume_DragOver(object sender, DragEventArgs e)
        {
            ResumeCollection selectedResumes = e.Data.GetData(typeof(ResumeCollection)) as ResumeCollection;
            if (selectedResumes != null)
            {
                e.Effect = DragDropEffects.Copy;
                XtraTabHitInfo info = this.xtraTabControl_Resume.CalcHitInfo(this.xtraTabControl_Resume.PointToClient(new Point(e.X, e.Y)));
                if (info.Page != null)
                {
                    this.xtraTabControl_Resume.SelectedTabPage = info.Page;
                }
            }
        }

        /// <summary>
        /// Reached by pressing Enter in the search box. The column comes from tbType, which
        /// defaults to ResumeFullText, and single quotes are doubled to keep the literal valid. For
        /// example, O'Neil becomes 'O''Neil'. An empty box hands filtering back to the parent, and
        /// the text is selected afterwards.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.tbSearchBox.Text))
                {
                    StringBuilder searchItem = new StringBuilder();
                    if (FrmParent != null)
                    {
                        searchItem = FrmParent.LoadDataCondition();
                    }
                    searchItem = searchItem.AppendFormat(" AND [{0}] Like '%{1}%'", this.tbType.EditValue.ToString(), this.tbSearchBox.Text.Trim().Replace("'", "''"));

                    this.gridView_Resume.ActiveFilterString = searchItem.ToString();
                    if (FrmParent != null)
                    {
                        FrmParent.PerformFocusedRowChanged();
                    }
                }
                else
                {
                    if (FrmParent != null)
                    {

                        FrmParent.PerformGridFilter();
                    }
                }

                this.tbSearchBox.SelectAll();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        /// <summary>
        /// Every click on the search box clears its text.
        /// </summary>
        private void tbSearchBox_Click(object sender, EventArgs e)
        {
            this.tbSearchBox.Text = string.Empty;

        }


        /// <summary>
        /// Null is ignored. Each non-null assignment adds another OnSelectedResumeChanged
        /// subscription, so assigning the same parent twice subscribes twice.
        /// </summary>
        public IFrm FrmParent
        {
            get { return _frmParent; }
            set
            {
                if (value == null) return;
                _frmParent = value;
                _frmParent.OnSelectedResumeChanged += new EventHandler(_frmParent_OnSelectedResumeChanged);
            }
        }

        void _frmParent_OnSelectedResumeChanged(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Only the Enter character triggers a search; other keys type normally.
        /// </summary>
        private void tbSearchBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only edits to Name or TagId are handled. Choosing the last tag index, TagCount - 1,
        /// resets TagId to null, so that image acts as "no tag"; for example, with TagCount 8,
        /// value 7 clears and 0 to 6 return early. A Name edit moves the saved message file and
        /// folder to the new name. The snapshot is then refreshed, and the finally block always
        /// reloads the resume into the list.
        /// </summary>
        private void gridView_Resume_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e == null || e.Column == null || !(e.Column.FieldName == "Name" || e.Column.FieldName=="TagId")) return;
            ResumeEntity resumeEntity = this.SharedGridView.GetRow(e.RowHandle) as ResumeEntity;
            if (e.Column.FieldName == "TagId" && (int)e.Value != TagCount-1) return;
            if (e.Column.FieldName == "TagId") resumeEntity.TagId = null;
            if (resumeEntity == null) return;
            try
            {
                if (e.Column.FieldName == "Name")
                {
                    // Paths follow "name(id)" under db\original_message in the application base
                    // directory. For example, renaming A to B on resume 42 moves A(42).html to
                    // B(42).html. An existing target is deleted first, so the move cannot collide.
                    string oldFileName = string.Format("{0}db\\original_message\\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, CommUtil.GetSafeFileName(this.CurrentResumeEntityCopy.Name),this.CurrentResumeEntityCopy.ResumeId);
                    string newFileName = string.Format("{0}db\\original_message\\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, CommUtil.GetSafeFileName(resumeEntity.Name),resumeEntity.ResumeId);
                    if (File.Exists(oldFileName))
                    {
                        if (File.Exists(newFileName)) File.Delete(newFileName);
                        File.Move(oldFileName, newFileName);
                    }

                    // The folder uses the same "name(id)" pattern. Directory.Delete without the
                    // recursive flag removes only an empty folder; for a non-empty one it throws,
                    // and the catch logs the error.
                    string oldDirectoryName = string.Format("{0}db\\original_message\\{1}({2})\\", AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(this.CurrentResumeEntityCopy.Name),this.CurrentResumeEntityCopy.ResumeId);
                    string newDirectoryName = string.Format("{0}db\\original_message\\{1}({2})\\", AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(resumeEntity.Name),resumeEntity.ResumeId);
                    if (Directory.Exists(oldDirectoryName))
                    {
                        if (Directory.Exists(newDirectoryName))
                        {
                            Directory.Delete(newDirectoryName);
                        }
                        Directory.Move(oldDirectoryName, newDirectoryName);
                    } 
                }

                this.CurrentResumeEntityCopy = resumeEntity.Clone() as ResumeEntity;
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            finally
            {
                this.communicationList1.LoadResumeEntity(resumeEntity);
            }
        }

        /// <summary>
        /// Returns an empty string for null or empty input. Otherwise it strips every character in
        /// Path.GetInvalidPathChars.
        /// </summary>
        private string GetSafePath(string folderName)
        {
            if (string.IsNullOrEmpty(folderName)) return string.Empty;
            foreach (char item in Path.GetInvalidPathChars())
            {
                folderName = folderName.Replace(item.ToString(), "");
            }
            return folderName;
        }

        /// <summary>
        /// Returns an empty string for null or empty input. Otherwise it strips every invalid
        /// file-name character; on Windows, for example, "a/b?" becomes "ab".
        /// </summary>
        private string GetSafeFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return string.Empty;
            foreach (char item in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(item.ToString(), "");
            }
            return fileName;
        }
        /// <summary>
        /// Each of these three handlers toggles its lookup's Enabled state, then reapplies Search,
        /// which skips disabled lookups entirely.
        /// </summary>
        private void ck_WorkYears_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lk_WorkYears.Enabled == false)
            {
                this.lk_WorkYears.Enabled = true;
            }
            else
            {
                this.lk_WorkYears.Enabled = false;
            }

            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        private void ck_Sex_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lk_Sex.Enabled == false)
            {
                this.lk_Sex.Enabled = true;
            }
            else
            {
                this.lk_Sex.Enabled = false;
            }

            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        private void ck_Education_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lk_Education.Enabled == false)
            {
                this.lk_Education.Enabled = true;
            }
            else
            {
                this.lk_Education.Enabled = false;
            }

            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        /// <summary>
        /// Any change to a filter lookup rebuilds the whole filter from scratch; errors are logged.
        /// </summary>
        private void lk_WorkYears_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        private void lk_Sex_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        private void lk_Education_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.gridView_Resume.ActiveFilterString = Search().ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        //条件过滤 高级搜索时只搜索全部和未筛选阶段下的简历，转移或搜索出流程中阶段如(人事审核)是由功能造成；?
        private StringBuilder Search()
        {
            //1.
            StringBuilder searchItem = new StringBuilder();
            // Starts from the parent's base condition, or an empty builder without a parent. Each
            // enabled lookup appends one "AND (...)" clause.
            if (FrmParent != null)
            {
                searchItem = FrmParent.LoadDataCondition();
            }
            //2.
            if (this.lk_WorkYears.Enabled == true)
            {
                if (lk_WorkYears.EditValue != null)
                {
                    // Value n matches WorkAge containing the digit n or its Chinese numeral, any
                    // higher digit or numeral up to nine, or 10 to 15. For example, "3" matches
                    // texts containing 3, 三, 4 and up. The matching is by substring, so "13"
                    // matches too.
                    switch (lk_WorkYears.EditValue.ToString())
                    {
                        case "-1":
                            break;
                        case "1":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] like '%2%' or [WorkAge] like '%二%' or [WorkAge] like '%3%' or [WorkAge] like '%三%' or [WorkAge] like '%4%' or [WorkAge] like '%四%' or [WorkAge] like '%5%' or [WorkAge] like '%五%' or [WorkAge] like '%6%' or [WorkAge] like '%六%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%' or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "一");
                            break;
                        case "2":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] like '%3%' or [WorkAge] like '%三%' or [WorkAge] like '%4%' or [WorkAge] like '%四%' or [WorkAge] like '%5%' or [WorkAge] like '%五%' or [WorkAge] like '%6%' or [WorkAge] like '%六%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%'  or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "二");
                            break;
                        case "3":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] like '%4%' or [WorkAge] like '%四%' or [WorkAge] like '%5%' or [WorkAge] like '%五%' or [WorkAge] like '%6%' or [WorkAge] like '%六%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%'  or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "三");
                            break;
                        case "4":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] like '%5%' or [WorkAge] like '%五%' or [WorkAge] like '%6%' or [WorkAge] like '%六%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%'  or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "四");
                            break;
                        case "5":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] like '%6%' or [WorkAge] like '%六%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%' or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "五");
                            break;
                        case "6":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] Like '%7%' or [WorkAge] Like '%七%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%' or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%')",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "六");
                            break;
                        case "7":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] Like '%8%' or [WorkAge] Like '%八%' or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or[WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%' )",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "七");
                            break;
                        case "8":
                            searchItem = searchItem.AppendFormat(
                                "AND ([{0}] Like '%{1}%' or [{2}] Like '%{3}%' or [WorkAge] Like '%9%' or [WorkAge] Like '%九%' or  [WorkAge] Like '%10%' or[WorkAge] Like '%11%' or[WorkAge] Like '%12%' or [WorkAge] Like '%13%' or [WorkAge] Like '%14%' or [WorkAge] Like '%15%' )",
                                "WorkAge", this.lk_WorkYears.EditValue.ToString(), "WorkAge", "八");
                            break;
                        default:
                            break;
                    }
                }
            }
            //3.
            if (this.lk_Sex.Enabled == true && this.lk_Sex.EditValue != null)
            {
                // "1" and "2" add a substring match on Gender for 男 or 女; "0" adds nothing.
                switch (lk_Sex.EditValue.ToString())
                {
                    case "0":
                        break;
                    case "1":
                        searchItem = searchItem.AppendFormat("AND [{0}] Like '%{1}%' ", "Gender", "男");
                        break;
                    case "2":
                        searchItem = searchItem.AppendFormat("AND [{0}] Like '%{1}%' ", "Gender", "女");
                        break;
                    default:
                        break;
                }
            }
            //4.
            if (this.lk_Education.Enabled == true && this.lk_Education.EditValue != null)
            {
                // Each level matches its own term or any higher one. For example, "1" accepts 大专,
                // 本科, 研究生, 硕士 or 博士 in Degree. "3" starts at 研究生 and also accepts 硕士 and 博士.
                switch (lk_Education.EditValue.ToString())
                {
                    case "-1":
                        break;
                    case "0":
                        searchItem = searchItem.AppendFormat("AND ([{0}] Like '%{1}%' or [Degree] Like '%大专%' or [Degree] Like '%本科%' or [Degree] like '%硕士%' or [Degree] Like '%研究生%' or [Degree] Like '%博士%' )",
                            "Degree", "高中");
                        break;
                    case "1":
                        searchItem = searchItem.AppendFormat("AND ([{0}] Like '%{1}%' or [Degree] Like '%本科%' or [Degree] Like '%研究生%' or [Degree] like '%硕士%' or [Degree] Like '%博士%'   )",
                            "Degree", "大专");
                        break;
                    case "2":
                        searchItem = searchItem.AppendFormat("AND ( [{0}] Like '%{1}%' or [Degree] Like '%研究生%' or [Degree] like '%硕士%' or [Degree] Like '%博士%'   )",
                            "Degree", "本科");
                        break;
                    case "3":
                        searchItem = searchItem.AppendFormat("AND ([{0}] Like '%{1}%'  or [Degree] like '%硕士%' or [Degree] Like '%博士%' )",
                            "Degree", "研究生");
                        break;
                    default:
                        break;
                }
            }
            return searchItem;
        }

        /// <summary>
        /// Same flow as btnSearch_Click, but the column is always ResumeFullText, whatever tbType
        /// holds.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.tbSearchBox.Text))
                {
                    StringBuilder searchItem = new StringBuilder();
                    if (FrmParent != null)
                    {
                        searchItem = FrmParent.LoadDataCondition();
                    }
                    searchItem = searchItem.AppendFormat(" AND [{0}] Like '%{1}%'", "ResumeFullText", this.tbSearchBox.Text.Trim().Replace("'", "''"));//搜索条件;

                    this.gridView_Resume.ActiveFilterString = searchItem.ToString();
                    if (FrmParent != null)
                    {
                        FrmParent.PerformFocusedRowChanged();
                    }
                }
                else
                {
                    if (FrmParent != null)
                    {
                        FrmParent.PerformGridFilter();
                    }
                }

                this.tbSearchBox.SelectAll();
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
        }

        /// <summary>
        /// Stores the new position for whichever orientation is active, so ChangeView and
        /// LoadViewSplitPosition restore each orientation's own splitter.
        /// </summary>
        private void splitContainerControl2_SplitterPositionChanged(object sender, EventArgs e)
        {
            if (CommUtil.Data.Horizontal)
            {
                HorizontalPosition = splitContainerControl2.SplitterPosition;
            }
            else
            {
                VerticalPosition = splitContainerControl2.SplitterPosition;
            }
        }
        #endregion
    }
}
