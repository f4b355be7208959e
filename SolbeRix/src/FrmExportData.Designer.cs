namespace SolbeRix
{
    partial class FrmExportData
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportData));
            this.gridView_InterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_候选人 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_应聘职位 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试官 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试轮次 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试地点 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_提醒 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Export = new DevExpress.XtraGrid.GridControl();
            this.gridView_Export = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_所属职位文件夹 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_所在页签 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_性别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_出生日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_简历来源 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_现从事职业 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_现居住城市 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_毕业学校 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_专业名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_学历学位 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_手机 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_其他联系方式 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_婚姻状况 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_政治面貌 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_邮箱 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_工作年限 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_工作经验 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_教育背景 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_自我评价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_接收时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_转移时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试安排 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_确定 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_取消 = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridControl_interView = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_InterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_interView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_InterView
            // 
            this.gridView_InterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_时间,
            this.gridColumn_候选人,
            this.gridColumn_应聘职位,
            this.gridColumn_面试官,
            this.gridColumn_面试轮次,
            this.gridColumn_面试地点,
            this.gridColumn_提醒});
            this.gridView_InterView.GridControl = this.gridControl_Export;
            this.gridView_InterView.Name = "gridView_InterView";
            this.gridView_InterView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_InterView.OptionsBehavior.Editable = false;
            this.gridView_InterView.OptionsCustomization.AllowGroup = false;
            this.gridView_InterView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView_InterView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_时间
            // 
            this.gridColumn_时间.Caption = "时间";
            this.gridColumn_时间.FieldName = "StartTime";
            this.gridColumn_时间.Name = "gridColumn_时间";
            this.gridColumn_时间.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumn_时间.Visible = true;
            this.gridColumn_时间.VisibleIndex = 0;
            // 
            // gridColumn_候选人
            // 
            this.gridColumn_候选人.Caption = "候选人";
            this.gridColumn_候选人.FieldName = "Interviewee";
            this.gridColumn_候选人.Name = "gridColumn_候选人";
            this.gridColumn_候选人.Visible = true;
            this.gridColumn_候选人.VisibleIndex = 1;
            // 
            // gridColumn_应聘职位
            // 
            this.gridColumn_应聘职位.Caption = "应聘职位";
            this.gridColumn_应聘职位.FieldName = "JobName";
            this.gridColumn_应聘职位.Name = "gridColumn_应聘职位";
            this.gridColumn_应聘职位.Visible = true;
            this.gridColumn_应聘职位.VisibleIndex = 2;
            // 
            // gridColumn_面试官
            // 
            this.gridColumn_面试官.Caption = "面试官";
            this.gridColumn_面试官.FieldName = "Interviewer";
            this.gridColumn_面试官.Name = "gridColumn_面试官";
            this.gridColumn_面试官.Visible = true;
            this.gridColumn_面试官.VisibleIndex = 3;
            // 
            // gridColumn_面试轮次
            // 
            this.gridColumn_面试轮次.Caption = "面试轮次";
            this.gridColumn_面试轮次.FieldName = "Result";
            this.gridColumn_面试轮次.Name = "gridColumn_面试轮次";
            this.gridColumn_面试轮次.Visible = true;
            this.gridColumn_面试轮次.VisibleIndex = 4;
            // 
            // gridColumn_面试地点
            // 
            this.gridColumn_面试地点.Caption = "面试地点";
            this.gridColumn_面试地点.FieldName = "Location";
            this.gridColumn_面试地点.Name = "gridColumn_面试地点";
            this.gridColumn_面试地点.Visible = true;
            this.gridColumn_面试地点.VisibleIndex = 5;
            // 
            // gridColumn_提醒
            // 
            this.gridColumn_提醒.Caption = "提醒(提前)";
            this.gridColumn_提醒.FieldName = "TimeBeforeStart";
            this.gridColumn_提醒.Name = "gridColumn_提醒";
            this.gridColumn_提醒.Visible = true;
            this.gridColumn_提醒.VisibleIndex = 6;
            // 
            // gridControl_Export
            // 
            this.gridControl_Export.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            gridLevelNode1.LevelTemplate = this.gridView_InterView;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_Export.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_Export.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Export.MainView = this.gridView_Export;
            this.gridControl_Export.Name = "gridControl_Export";
            this.gridControl_Export.Size = new System.Drawing.Size(824, 398);
            this.gridControl_Export.TabIndex = 4;
            this.gridControl_Export.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Export,
            this.gridView_InterView});
            // 
            // gridView_Export
            // 
            this.gridView_Export.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_姓名,
            this.gridColumn_所属职位文件夹,
            this.gridColumn_所在页签,
            this.gridColumn_性别,
            this.gridColumn_出生日期,
            this.gridColumn_简历来源,
            this.gridColumn_现从事职业,
            this.gridColumn_现居住城市,
            this.gridColumn_毕业学校,
            this.gridColumn_专业名称,
            this.gridColumn_学历学位,
            this.gridColumn_手机,
            this.gridColumn_其他联系方式,
            this.gridColumn_婚姻状况,
            this.gridColumn_政治面貌,
            this.gridColumn_邮箱,
            this.gridColumn_工作年限,
            this.gridColumn_工作经验,
            this.gridColumn_教育背景,
            this.gridColumn_自我评价,
            this.gridColumn_接收时间,
            this.gridColumn_转移时间,
            this.gridColumn_面试安排,
            this.gridColumn_面试时间,
            this.gridColumn_备注});
            this.gridView_Export.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_Export.GridControl = this.gridControl_Export;
            this.gridView_Export.GroupFormat = "[#image]{1} {2}";
            this.gridView_Export.Name = "gridView_Export";
            this.gridView_Export.OptionsBehavior.Editable = false;
            this.gridView_Export.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_Export.OptionsBehavior.ReadOnly = true;
            this.gridView_Export.OptionsCustomization.AllowFilter = false;
            this.gridView_Export.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_Export.OptionsFilter.AllowFilterEditor = false;
            this.gridView_Export.OptionsFilter.AllowMRUFilterList = false;
            this.gridView_Export.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Export.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Export.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Export.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView_Export.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView_Export.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Export.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Export.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Export.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView_Export.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView_Export.OptionsView.ColumnAutoWidth = false;
            this.gridView_Export.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView_Export.OptionsView.ShowGroupPanel = false;
            this.gridView_Export.OptionsView.ShowVertLines = false;
            this.gridView_Export.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView_Export_ShowFilterPopupListBox);
            // 
            // gridColumn_姓名
            // 
            this.gridColumn_姓名.Caption = "姓名";
            this.gridColumn_姓名.FieldName = "Name";
            this.gridColumn_姓名.Name = "gridColumn_姓名";
            this.gridColumn_姓名.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_姓名.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_姓名.Visible = true;
            this.gridColumn_姓名.VisibleIndex = 0;
            this.gridColumn_姓名.Width = 45;
            // 
            // gridColumn_所属职位文件夹
            // 
            this.gridColumn_所属职位文件夹.Caption = "所属职位文件夹";
            this.gridColumn_所属职位文件夹.FieldName = "JobName";
            this.gridColumn_所属职位文件夹.Name = "gridColumn_所属职位文件夹";
            this.gridColumn_所属职位文件夹.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_所属职位文件夹.Visible = true;
            this.gridColumn_所属职位文件夹.VisibleIndex = 1;
            this.gridColumn_所属职位文件夹.Width = 110;
            // 
            // gridColumn_所在页签
            // 
            this.gridColumn_所在页签.Caption = "所在页签";
            this.gridColumn_所在页签.FieldName = "PhaseName";
            this.gridColumn_所在页签.Name = "gridColumn_所在页签";
            this.gridColumn_所在页签.Visible = true;
            this.gridColumn_所在页签.VisibleIndex = 2;
            this.gridColumn_所在页签.Width = 80;
            // 
            // gridColumn_性别
            // 
            this.gridColumn_性别.Caption = "性别";
            this.gridColumn_性别.FieldName = "Gender";
            this.gridColumn_性别.Name = "gridColumn_性别";
            this.gridColumn_性别.Visible = true;
            this.gridColumn_性别.VisibleIndex = 3;
            this.gridColumn_性别.Width = 50;
            // 
            // gridColumn_出生日期
            // 
            this.gridColumn_出生日期.Caption = "出生日期";
            this.gridColumn_出生日期.FieldName = "Birthday";
            this.gridColumn_出生日期.Name = "gridColumn_出生日期";
            this.gridColumn_出生日期.Visible = true;
            this.gridColumn_出生日期.VisibleIndex = 4;
            // 
            // gridColumn_简历来源
            // 
            this.gridColumn_简历来源.Caption = "简历来源";
            this.gridColumn_简历来源.FieldName = "SourceName";
            this.gridColumn_简历来源.Name = "gridColumn_简历来源";
            this.gridColumn_简历来源.Visible = true;
            this.gridColumn_简历来源.VisibleIndex = 5;
            // 
            // gridColumn_现从事职业
            // 
            this.gridColumn_现从事职业.Caption = "现从事职业";
            this.gridColumn_现从事职业.FieldName = "PreviousJob";
            this.gridColumn_现从事职业.Name = "gridColumn_现从事职业";
            this.gridColumn_现从事职业.Visible = true;
            this.gridColumn_现从事职业.VisibleIndex = 6;
            this.gridColumn_现从事职业.Width = 100;
            // 
            // gridColumn_现居住城市
            // 
            this.gridColumn_现居住城市.Caption = "现居住城市";
            this.gridColumn_现居住城市.FieldName = "CurrCity";
            this.gridColumn_现居住城市.Name = "gridColumn_现居住城市";
            this.gridColumn_现居住城市.Visible = true;
            this.gridColumn_现居住城市.VisibleIndex = 7;
            this.gridColumn_现居住城市.Width = 85;
            // 
            // gridColumn_毕业学校
            // 
            this.gridColumn_毕业学校.Caption = "毕业学校";
            this.gridColumn_毕业学校.FieldName = "SchoolName";
            this.gridColumn_毕业学校.Name = "gridColumn_毕业学校";
            this.gridColumn_毕业学校.Visible = true;
            this.gridColumn_毕业学校.VisibleIndex = 8;
            this.gridColumn_毕业学校.Width = 70;
            // 
            // gridColumn_专业名称
            // 
            this.gridColumn_专业名称.Caption = "专业名称";
            this.gridColumn_专业名称.FieldName = "MajorName";
            this.gridColumn_专业名称.Name = "gridColumn_专业名称";
            this.gridColumn_专业名称.Visible = true;
            this.gridColumn_专业名称.VisibleIndex = 9;
            this.gridColumn_专业名称.Width = 80;
            // 
            // gridColumn_学历学位
            // 
            this.gridColumn_学历学位.Caption = "学历/学位";
            this.gridColumn_学历学位.FieldName = "Degree";
            this.gridColumn_学历学位.Name = "gridColumn_学历学位";
            this.gridColumn_学历学位.Visible = true;
            this.gridColumn_学历学位.VisibleIndex = 10;
            this.gridColumn_学历学位.Width = 85;
            // 
            // gridColumn_手机
            // 
            this.gridColumn_手机.Caption = "手机";
            this.gridColumn_手机.FieldName = "Mobile";
            this.gridColumn_手机.Name = "gridColumn_手机";
            this.gridColumn_手机.Visible = true;
            this.gridColumn_手机.VisibleIndex = 11;
            this.gridColumn_手机.Width = 65;
            // 
            // gridColumn_其他联系方式
            // 
            this.gridColumn_其他联系方式.Caption = "其他联系方式";
            this.gridColumn_其他联系方式.FieldName = "Tel";
            this.gridColumn_其他联系方式.Name = "gridColumn_其他联系方式";
            this.gridColumn_其他联系方式.Visible = true;
            this.gridColumn_其他联系方式.VisibleIndex = 12;
            this.gridColumn_其他联系方式.Width = 110;
            // 
            // gridColumn_婚姻状况
            // 
            this.gridColumn_婚姻状况.Caption = "婚姻状况";
            this.gridColumn_婚姻状况.FieldName = "Marry";
            this.gridColumn_婚姻状况.Name = "gridColumn_婚姻状况";
            this.gridColumn_婚姻状况.Visible = true;
            this.gridColumn_婚姻状况.VisibleIndex = 13;
            this.gridColumn_婚姻状况.Width = 80;
            // 
            // gridColumn_政治面貌
            // 
            this.gridColumn_政治面貌.Caption = "政治面貌";
            this.gridColumn_政治面貌.FieldName = "Polity";
            this.gridColumn_政治面貌.Name = "gridColumn_政治面貌";
            this.gridColumn_政治面貌.Visible = true;
            this.gridColumn_政治面貌.VisibleIndex = 14;
            this.gridColumn_政治面貌.Width = 80;
            // 
            // gridColumn_邮箱
            // 
            this.gridColumn_邮箱.Caption = "邮箱";
            this.gridColumn_邮箱.FieldName = "Email";
            this.gridColumn_邮箱.Name = "gridColumn_邮箱";
            this.gridColumn_邮箱.Visible = true;
            this.gridColumn_邮箱.VisibleIndex = 15;
            this.gridColumn_邮箱.Width = 70;
            // 
            // gridColumn_工作年限
            // 
            this.gridColumn_工作年限.Caption = "工作年限";
            this.gridColumn_工作年限.FieldName = "WorkAge";
            this.gridColumn_工作年限.Name = "gridColumn_工作年限";
            this.gridColumn_工作年限.Visible = true;
            this.gridColumn_工作年限.VisibleIndex = 16;
            this.gridColumn_工作年限.Width = 70;
            // 
            // gridColumn_工作经验
            // 
            this.gridColumn_工作经验.Caption = "工作经验";
            this.gridColumn_工作经验.FieldName = "Experience";
            this.gridColumn_工作经验.Name = "gridColumn_工作经验";
            this.gridColumn_工作经验.Visible = true;
            this.gridColumn_工作经验.VisibleIndex = 17;
            this.gridColumn_工作经验.Width = 300;
            // 
            // gridColumn_教育背景
            // 
            this.gridColumn_教育背景.Caption = "教育背景";
            this.gridColumn_教育背景.FieldName = "Education";
            this.gridColumn_教育背景.Name = "gridColumn_教育背景";
            this.gridColumn_教育背景.Visible = true;
            this.gridColumn_教育背景.VisibleIndex = 18;
            this.gridColumn_教育背景.Width = 500;
            // 
            // gridColumn_自我评价
            // 
            this.gridColumn_自我评价.Caption = "自我评价";
            this.gridColumn_自我评价.FieldName = "SelfValue";
            this.gridColumn_自我评价.Name = "gridColumn_自我评价";
            this.gridColumn_自我评价.Visible = true;
            this.gridColumn_自我评价.VisibleIndex = 19;
            this.gridColumn_自我评价.Width = 300;
            // 
            // gridColumn_接收时间
            // 
            this.gridColumn_接收时间.Caption = "接收时间";
            this.gridColumn_接收时间.FieldName = "MailRecriveTime";
            this.gridColumn_接收时间.Name = "gridColumn_接收时间";
            this.gridColumn_接收时间.Visible = true;
            this.gridColumn_接收时间.VisibleIndex = 20;
            this.gridColumn_接收时间.Width = 70;
            // 
            // gridColumn_转移时间
            // 
            this.gridColumn_转移时间.Caption = "转移时间";
            this.gridColumn_转移时间.FieldName = "ChangeTime";
            this.gridColumn_转移时间.Name = "gridColumn_转移时间";
            this.gridColumn_转移时间.Visible = true;
            this.gridColumn_转移时间.VisibleIndex = 21;
            this.gridColumn_转移时间.Width = 70;
            // 
            // gridColumn_面试安排
            // 
            this.gridColumn_面试安排.Caption = "面试轮次";
            this.gridColumn_面试安排.FieldName = "InterviewResult";
            this.gridColumn_面试安排.Name = "gridColumn_面试安排";
            this.gridColumn_面试安排.Visible = true;
            this.gridColumn_面试安排.VisibleIndex = 22;
            this.gridColumn_面试安排.Width = 70;
            // 
            // gridColumn_面试时间
            // 
            this.gridColumn_面试时间.Caption = "面试时间";
            this.gridColumn_面试时间.FieldName = "InterviewDate";
            this.gridColumn_面试时间.Name = "gridColumn_面试时间";
            this.gridColumn_面试时间.Visible = true;
            this.gridColumn_面试时间.VisibleIndex = 23;
            this.gridColumn_面试时间.Width = 70;
            // 
            // gridColumn_备注
            // 
            this.gridColumn_备注.Caption = "备注";
            this.gridColumn_备注.FieldName = "Remark";
            this.gridColumn_备注.Name = "gridColumn_备注";
            this.gridColumn_备注.Visible = true;
            this.gridColumn_备注.VisibleIndex = 24;
            this.gridColumn_备注.Width = 100;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.panelControl1.Controls.Add(this.gridControl_interView);
            this.panelControl1.Controls.Add(this.gridControl_Export);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(824, 403);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton_确定
            // 
            this.simpleButton_确定.Location = new System.Drawing.Point(663, 435);
            this.simpleButton_确定.Name = "simpleButton_确定";
            this.simpleButton_确定.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_确定.TabIndex = 1;
            this.simpleButton_确定.Text = "确定";
            this.simpleButton_确定.Click += new System.EventHandler(this.simpleButton_确定_Click);
            // 
            // simpleButton_取消
            // 
            this.simpleButton_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_取消.Location = new System.Drawing.Point(761, 435);
            this.simpleButton_取消.Name = "simpleButton_取消";
            this.simpleButton_取消.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_取消.TabIndex = 2;
            this.simpleButton_取消.Text = "取消";
            this.simpleButton_取消.Click += new System.EventHandler(this.simpleButton_取消_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 411);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(824, 18);
            this.progressBarControl1.TabIndex = 3;
            // 
            // gridControl_interView
            // 
            this.gridControl_interView.Location = new System.Drawing.Point(0, 0);
            this.gridControl_interView.MainView = this.gridView1;
            this.gridControl_interView.Name = "gridControl_interView";
            this.gridControl_interView.Size = new System.Drawing.Size(824, 393);
            this.gridControl_interView.TabIndex = 5;
            this.gridControl_interView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView1.GridControl = this.gridControl_interView;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "时间";
            this.gridColumn1.FieldName = "StartTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "候选人";
            this.gridColumn2.FieldName = "Interviewee";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "应聘职位";
            this.gridColumn3.FieldName = "JobName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "面试官";
            this.gridColumn4.FieldName = "Interviewer";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "面试轮次";
            this.gridColumn5.FieldName = "Result";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "面试地点";
            this.gridColumn6.FieldName = "Location";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "提醒(提前)";
            this.gridColumn7.FieldName = "RemindTime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn_比较时间";
            this.gridColumn8.FieldName = "Start";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // FrmExportData
            // 
            this.AcceptButton = this.simpleButton_确定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_取消;
            this.ClientSize = new System.Drawing.Size(848, 470);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.simpleButton_取消);
            this.Controls.Add(this.simpleButton_确定);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(856, 497);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(856, 497);
            this.Name = "FrmExportData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出数据";
            this.Load += new System.EventHandler(this.FrmExportData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_InterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_interView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_确定;
        private DevExpress.XtraEditors.SimpleButton simpleButton_取消;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Export;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_InterView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Export;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_所属职位文件夹;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_所在页签;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_性别;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_出生日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_简历来源;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_现从事职业;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_现居住城市;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_毕业学校;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_专业名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_学历学位;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_手机;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_其他联系方式;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_婚姻状况;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_政治面貌;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_邮箱;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_工作年限;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_工作经验;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_教育背景;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_自我评价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_接收时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_转移时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试安排;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_候选人;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_应聘职位;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试官;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试轮次;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试地点;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_提醒;
        private DevExpress.XtraGrid.GridControl gridControl_interView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    }
}
