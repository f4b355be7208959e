namespace SolbeRix.uc
{
    partial class XtraUserControlResumeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlResumeList));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gridColumn_已读 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gc_JobName = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lk_Education = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ck_Education = new DevExpress.XtraEditors.CheckEdit();
            this.lk_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.ck_Sex = new DevExpress.XtraEditors.CheckEdit();
            this.lk_WorkYears = new DevExpress.XtraEditors.LookUpEdit();
            this.ck_WorkYears = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.tbSearchBox = new DevExpress.XtraEditors.TextEdit();
            this.tbType = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl_Resume = new DevExpress.XtraGrid.GridControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.gridView_Resume = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_全文 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_性别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Gender = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_手机 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Birthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_工作年限 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_毕业学校 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_专业名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_学历 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_现从事职位 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_现居住城市 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_接收时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_简历来源 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试安排 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_所在页签 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox_Phase = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_标签 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox_Tag = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_所属职位文件夹 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_其他联系方式 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Marry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Polity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Experience = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Education = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SelfValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Tag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabControl_Resume = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_All = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Add = new DevExpress.XtraTab.XtraTabPage();
            this.communicationList1 = new Melsatix.UserControl.CommunicationList.CommunicationList();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.popupMenu_简历列表 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_JobName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Education.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Education.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_WorkYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WorkYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Resume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Resume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Gender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Tag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Tag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Resume)).BeginInit();
            this.xtraTabControl_Resume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_简历列表)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn_已读
            // 
            this.gridColumn_已读.FieldName = "IsRead";
            this.gridColumn_已读.ImageIndex = 6;
            this.gridColumn_已读.Name = "gridColumn_已读";
            this.gridColumn_已读.OptionsColumn.AllowShowHide = false;
            this.gridColumn_已读.Width = 37;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.LookAndFeel.SkinName = "Blue";
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gc_JobName);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelSearch);
            this.splitContainerControl2.Panel1.Controls.Add(this.tbType);
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_Resume);
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraTabControl_Resume);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.communicationList1);
            this.splitContainerControl2.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1008, 558);
            this.splitContainerControl2.SplitterPosition = 279;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.splitContainerControl2.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl2_SplitterPositionChanged);
            // 
            // gc_JobName
            // 
            this.gc_JobName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_JobName.CaptionImage = global::SolbeRix.Properties.Resources.未归档;
            this.gc_JobName.CaptionImagePadding = new System.Windows.Forms.Padding(3);
            this.gc_JobName.Location = new System.Drawing.Point(0, 0);
            this.gc_JobName.Name = "gc_JobName";
            this.gc_JobName.Size = new System.Drawing.Size(1008, 30);
            this.gc_JobName.TabIndex = 2;
            this.gc_JobName.Text = "未分类简历";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lk_Education);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ck_Education);
            this.panelControl1.Controls.Add(this.lk_Sex);
            this.panelControl1.Controls.Add(this.ck_Sex);
            this.panelControl1.Controls.Add(this.lk_WorkYears);
            this.panelControl1.Controls.Add(this.ck_WorkYears);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(3, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(466, 25);
            this.panelControl1.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "学历";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(197, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "性别";
            // 
            // lk_Education
            // 
            this.lk_Education.Location = new System.Drawing.Point(312, 2);
            this.lk_Education.Name = "lk_Education";
            this.lk_Education.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Education.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.lk_Education.Properties.DropDownRows = 5;
            this.lk_Education.Size = new System.Drawing.Size(68, 21);
            this.lk_Education.TabIndex = 29;
            this.lk_Education.EditValueChanged += new System.EventHandler(this.lk_Education_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(62, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "工作年限";
            // 
            // ck_Education
            // 
            this.ck_Education.EditValue = true;
            this.ck_Education.Location = new System.Drawing.Point(322, 5);
            this.ck_Education.Name = "ck_Education";
            this.ck_Education.Properties.Caption = "学历";
            this.ck_Education.Size = new System.Drawing.Size(47, 19);
            this.ck_Education.TabIndex = 28;
            this.ck_Education.Visible = false;
            // 
            // lk_Sex
            // 
            this.lk_Sex.Location = new System.Drawing.Point(224, 2);
            this.lk_Sex.Name = "lk_Sex";
            this.lk_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.lk_Sex.Properties.DropDownRows = 3;
            this.lk_Sex.Size = new System.Drawing.Size(50, 21);
            this.lk_Sex.TabIndex = 27;
            this.lk_Sex.EditValueChanged += new System.EventHandler(this.lk_Sex_EditValueChanged);
            // 
            // ck_Sex
            // 
            this.ck_Sex.EditValue = true;
            this.ck_Sex.Location = new System.Drawing.Point(208, 1);
            this.ck_Sex.Name = "ck_Sex";
            this.ck_Sex.Properties.Caption = "性别";
            this.ck_Sex.Size = new System.Drawing.Size(47, 19);
            this.ck_Sex.TabIndex = 26;
            this.ck_Sex.Visible = false;
            // 
            // lk_WorkYears
            // 
            this.lk_WorkYears.Location = new System.Drawing.Point(115, 1);
            this.lk_WorkYears.Name = "lk_WorkYears";
            this.lk_WorkYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_WorkYears.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.lk_WorkYears.Properties.DropDownRows = 9;
            this.lk_WorkYears.Size = new System.Drawing.Size(76, 21);
            this.lk_WorkYears.TabIndex = 25;
            this.lk_WorkYears.EditValueChanged += new System.EventHandler(this.lk_WorkYears_EditValueChanged);
            // 
            // ck_WorkYears
            // 
            this.ck_WorkYears.EditValue = true;
            this.ck_WorkYears.Location = new System.Drawing.Point(57, 4);
            this.ck_WorkYears.Name = "ck_WorkYears";
            this.ck_WorkYears.Properties.Caption = "工作年限";
            this.ck_WorkYears.Size = new System.Drawing.Size(72, 19);
            this.ck_WorkYears.TabIndex = 24;
            this.ck_WorkYears.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "过滤条件：";
            // 
            // panelSearch
            // 
            this.panelSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSearch.Controls.Add(this.btn_search);
            this.panelSearch.Controls.Add(this.tbSearchBox);
            this.panelSearch.Location = new System.Drawing.Point(502, 51);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(460, 25);
            this.panelSearch.TabIndex = 7;
            this.panelSearch.Visible = false;
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(381, 0);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(73, 23);
            this.btn_search.TabIndex = 11;
            this.btn_search.Text = "搜索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // tbSearchBox
            // 
            this.tbSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearchBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbSearchBox.Location = new System.Drawing.Point(7, 2);
            this.tbSearchBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbSearchBox.Name = "tbSearchBox";
            this.tbSearchBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchBox.Properties.Appearance.Options.UseFont = true;
            this.tbSearchBox.Size = new System.Drawing.Size(362, 23);
            this.tbSearchBox.TabIndex = 10;
            this.tbSearchBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearchBox_KeyPress);
            this.tbSearchBox.Click += new System.EventHandler(this.tbSearchBox_Click);
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(210, 137);
            this.tbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbType.Name = "tbType";
            this.tbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Caption", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.tbType.Properties.DropDownRows = 20;
            this.tbType.Properties.NullText = "全文";
            this.tbType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.tbType.Size = new System.Drawing.Size(86, 21);
            this.tbType.TabIndex = 9;
            this.tbType.Visible = false;
            // 
            // gridControl_Resume
            // 
            this.gridControl_Resume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Resume.EmbeddedNavigator.Buttons.ImageList = this.imageList2;
            this.gridControl_Resume.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl_Resume.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_Resume.Location = new System.Drawing.Point(3, 78);
            this.gridControl_Resume.LookAndFeel.SkinName = "Blue";
            this.gridControl_Resume.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControl_Resume.MainView = this.gridView_Resume;
            this.gridControl_Resume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl_Resume.Name = "gridControl_Resume";
            this.gridControl_Resume.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_Gender,
            this.repositoryItemLookUpEdit_Tag,
            this.repositoryItemImageComboBox_Tag,
            this.repositoryItemImageComboBox_Phase});
            this.gridControl_Resume.Size = new System.Drawing.Size(1002, 201);
            this.gridControl_Resume.TabIndex = 3;
            this.gridControl_Resume.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Resume});
            this.gridControl_Resume.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl_Resume_MouseMove);
            this.gridControl_Resume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_Resume_MouseDown);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "小旗.png");
            // 
            // gridView_Resume
            // 
            this.gridView_Resume.ActiveFilterString = "1 = 1 And [JobName] <> -1";
            this.gridView_Resume.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_已读,
            this.gridColumn_全文,
            this.gridColumn_姓名,
            this.gridColumn_性别,
            this.gridColumn_手机,
            this.gridColumn_Email,
            this.gridColumn_Birthday,
            this.gridColumn_工作年限,
            this.gridColumn_毕业学校,
            this.gridColumn_专业名称,
            this.gridColumn_学历,
            this.gridColumn_现从事职位,
            this.gridColumn_现居住城市,
            this.gridColumn_接收时间,
            this.gridColumn_简历来源,
            this.gridColumn_面试时间,
            this.gridColumn_面试安排,
            this.gridColumn_所在页签,
            this.gridColumn_备注,
            this.gridColumn_标签,
            this.gridColumn_所属职位文件夹,
            this.gridColumn_其他联系方式,
            this.gridColumn_Marry,
            this.gridColumn_Polity,
            this.gridColumn_Experience,
            this.gridColumn_Education,
            this.gridColumn_SelfValue,
            this.gridColumn_ChangeTime});
            this.gridView_Resume.CustomizationFormBounds = new System.Drawing.Rectangle(1055, 267, 216, 404);
            this.gridView_Resume.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gridColumn_已读;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 0;
            this.gridView_Resume.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView_Resume.GridControl = this.gridControl_Resume;
            this.gridView_Resume.GroupFormat = "[#image]{1} {2}";
            this.gridView_Resume.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Subject", null, "({0} items)")});
            this.gridView_Resume.HorzScrollStep = 30;
            this.gridView_Resume.Images = this.imageList2;
            this.gridView_Resume.Name = "gridView_Resume";
            this.gridView_Resume.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Resume.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Resume.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_Resume.OptionsCustomization.AllowFilter = false;
            this.gridView_Resume.OptionsCustomization.AllowGroup = false;
            this.gridView_Resume.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_Resume.OptionsFilter.AllowFilterEditor = false;
            this.gridView_Resume.OptionsFilter.AllowMRUFilterList = false;
            this.gridView_Resume.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_Resume.OptionsLayout.StoreAllOptions = true;
            this.gridView_Resume.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Resume.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Resume.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Resume.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView_Resume.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView_Resume.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Resume.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Resume.OptionsSelection.MultiSelect = true;
            this.gridView_Resume.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView_Resume.OptionsView.ColumnAutoWidth = false;
            this.gridView_Resume.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView_Resume.OptionsView.ShowGroupedColumns = true;
            this.gridView_Resume.OptionsView.ShowGroupPanel = false;
            this.gridView_Resume.OptionsView.ShowVertLines = false;
            this.gridView_Resume.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_接收时间, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView_Resume.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Resume_FocusedRowChanged);
            this.gridView_Resume.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_Resume_SelectionChanged);
            this.gridView_Resume.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_Resume_RowClick);
            this.gridView_Resume.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView_Resume_ShowFilterPopupListBox);
            this.gridView_Resume.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Resume_CellValueChanged);
            this.gridView_Resume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_Resume_KeyDown);
            this.gridView_Resume.Layout += new System.EventHandler(this.gridView_Resume_Layout);
            this.gridView_Resume.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_Resume_RowUpdated);
            this.gridView_Resume.RowCountChanged += new System.EventHandler(this.gridView_Resume_RowCountChanged);
            // 
            // gridColumn_全文
            // 
            this.gridColumn_全文.Caption = "全文";
            this.gridColumn_全文.FieldName = "ResumeFullText";
            this.gridColumn_全文.Name = "gridColumn_全文";
            this.gridColumn_全文.OptionsColumn.AllowEdit = false;
            this.gridColumn_全文.OptionsColumn.AllowShowHide = false;
            this.gridColumn_全文.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn_姓名
            // 
            this.gridColumn_姓名.Caption = "姓名";
            this.gridColumn_姓名.FieldName = "Name";
            this.gridColumn_姓名.Name = "gridColumn_姓名";
            this.gridColumn_姓名.OptionsFilter.AllowFilter = false;
            this.gridColumn_姓名.Visible = true;
            this.gridColumn_姓名.VisibleIndex = 1;
            this.gridColumn_姓名.Width = 51;
            // 
            // gridColumn_性别
            // 
            this.gridColumn_性别.Caption = "性别";
            this.gridColumn_性别.ColumnEdit = this.repositoryItemLookUpEdit_Gender;
            this.gridColumn_性别.FieldName = "Gender";
            this.gridColumn_性别.Name = "gridColumn_性别";
            this.gridColumn_性别.Visible = true;
            this.gridColumn_性别.VisibleIndex = 2;
            this.gridColumn_性别.Width = 47;
            // 
            // repositoryItemLookUpEdit_Gender
            // 
            this.repositoryItemLookUpEdit_Gender.AutoHeight = false;
            this.repositoryItemLookUpEdit_Gender.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Gender.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FieldName", "性别")});
            this.repositoryItemLookUpEdit_Gender.Name = "repositoryItemLookUpEdit_Gender";
            // 
            // gridColumn_手机
            // 
            this.gridColumn_手机.Caption = "手机";
            this.gridColumn_手机.FieldName = "Mobile";
            this.gridColumn_手机.Name = "gridColumn_手机";
            this.gridColumn_手机.Visible = true;
            this.gridColumn_手机.VisibleIndex = 7;
            this.gridColumn_手机.Width = 37;
            // 
            // gridColumn_Email
            // 
            this.gridColumn_Email.Caption = "邮箱";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.Name = "gridColumn_Email";
            this.gridColumn_Email.Visible = true;
            this.gridColumn_Email.VisibleIndex = 8;
            this.gridColumn_Email.Width = 60;
            // 
            // gridColumn_Birthday
            // 
            this.gridColumn_Birthday.Caption = "出生日期";
            this.gridColumn_Birthday.FieldName = "Birthday";
            this.gridColumn_Birthday.Name = "gridColumn_Birthday";
            this.gridColumn_Birthday.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn_Birthday.Visible = true;
            this.gridColumn_Birthday.VisibleIndex = 3;
            this.gridColumn_Birthday.Width = 74;
            // 
            // gridColumn_工作年限
            // 
            this.gridColumn_工作年限.Caption = "工作年限";
            this.gridColumn_工作年限.FieldName = "WorkAge";
            this.gridColumn_工作年限.Name = "gridColumn_工作年限";
            this.gridColumn_工作年限.Visible = true;
            this.gridColumn_工作年限.VisibleIndex = 4;
            this.gridColumn_工作年限.Width = 63;
            // 
            // gridColumn_毕业学校
            // 
            this.gridColumn_毕业学校.Caption = "毕业学校";
            this.gridColumn_毕业学校.FieldName = "SchoolName";
            this.gridColumn_毕业学校.Name = "gridColumn_毕业学校";
            this.gridColumn_毕业学校.Visible = true;
            this.gridColumn_毕业学校.VisibleIndex = 5;
            this.gridColumn_毕业学校.Width = 59;
            // 
            // gridColumn_专业名称
            // 
            this.gridColumn_专业名称.Caption = "专业名称";
            this.gridColumn_专业名称.FieldName = "MajorName";
            this.gridColumn_专业名称.Name = "gridColumn_专业名称";
            this.gridColumn_专业名称.Visible = true;
            this.gridColumn_专业名称.VisibleIndex = 9;
            this.gridColumn_专业名称.Width = 59;
            // 
            // gridColumn_学历
            // 
            this.gridColumn_学历.Caption = "学历";
            this.gridColumn_学历.FieldName = "Degree";
            this.gridColumn_学历.Name = "gridColumn_学历";
            this.gridColumn_学历.Visible = true;
            this.gridColumn_学历.VisibleIndex = 6;
            this.gridColumn_学历.Width = 49;
            // 
            // gridColumn_现从事职位
            // 
            this.gridColumn_现从事职位.Caption = "现从事职业";
            this.gridColumn_现从事职位.FieldName = "PreviousJob";
            this.gridColumn_现从事职位.Name = "gridColumn_现从事职位";
            this.gridColumn_现从事职位.Visible = true;
            this.gridColumn_现从事职位.VisibleIndex = 10;
            this.gridColumn_现从事职位.Width = 82;
            // 
            // gridColumn_现居住城市
            // 
            this.gridColumn_现居住城市.Caption = "现居住城市";
            this.gridColumn_现居住城市.FieldName = "CurrCity";
            this.gridColumn_现居住城市.Name = "gridColumn_现居住城市";
            this.gridColumn_现居住城市.Visible = true;
            this.gridColumn_现居住城市.VisibleIndex = 11;
            this.gridColumn_现居住城市.Width = 76;
            // 
            // gridColumn_接收时间
            // 
            this.gridColumn_接收时间.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_接收时间.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_接收时间.Caption = "接收时间";
            this.gridColumn_接收时间.FieldName = "MailRecriveTime";
            this.gridColumn_接收时间.Name = "gridColumn_接收时间";
            this.gridColumn_接收时间.OptionsColumn.AllowEdit = false;
            this.gridColumn_接收时间.OptionsColumn.ReadOnly = true;
            this.gridColumn_接收时间.Visible = true;
            this.gridColumn_接收时间.VisibleIndex = 16;
            this.gridColumn_接收时间.Width = 81;
            // 
            // gridColumn_简历来源
            // 
            this.gridColumn_简历来源.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_简历来源.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_简历来源.Caption = "简历来源";
            this.gridColumn_简历来源.FieldName = "SourceName";
            this.gridColumn_简历来源.Name = "gridColumn_简历来源";
            this.gridColumn_简历来源.OptionsColumn.AllowEdit = false;
            this.gridColumn_简历来源.OptionsColumn.ReadOnly = true;
            this.gridColumn_简历来源.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn_简历来源.Visible = true;
            this.gridColumn_简历来源.VisibleIndex = 17;
            this.gridColumn_简历来源.Width = 58;
            // 
            // gridColumn_面试时间
            // 
            this.gridColumn_面试时间.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_面试时间.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_面试时间.Caption = "面试时间";
            this.gridColumn_面试时间.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_面试时间.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_面试时间.FieldName = "InterviewDate";
            this.gridColumn_面试时间.Name = "gridColumn_面试时间";
            this.gridColumn_面试时间.OptionsColumn.AllowEdit = false;
            this.gridColumn_面试时间.OptionsColumn.ReadOnly = true;
            this.gridColumn_面试时间.Visible = true;
            this.gridColumn_面试时间.VisibleIndex = 12;
            this.gridColumn_面试时间.Width = 70;
            // 
            // gridColumn_面试安排
            // 
            this.gridColumn_面试安排.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_面试安排.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_面试安排.Caption = "面试轮次";
            this.gridColumn_面试安排.FieldName = "InterviewResult";
            this.gridColumn_面试安排.Name = "gridColumn_面试安排";
            this.gridColumn_面试安排.OptionsColumn.AllowEdit = false;
            this.gridColumn_面试安排.OptionsColumn.ReadOnly = true;
            this.gridColumn_面试安排.Visible = true;
            this.gridColumn_面试安排.VisibleIndex = 13;
            this.gridColumn_面试安排.Width = 82;
            // 
            // gridColumn_所在页签
            // 
            this.gridColumn_所在页签.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_所在页签.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_所在页签.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_所在页签.Caption = "阶段";
            this.gridColumn_所在页签.ColumnEdit = this.repositoryItemImageComboBox_Phase;
            this.gridColumn_所在页签.FieldName = "PhaseName";
            this.gridColumn_所在页签.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn_所在页签.Name = "gridColumn_所在页签";
            this.gridColumn_所在页签.Visible = true;
            this.gridColumn_所在页签.VisibleIndex = 15;
            this.gridColumn_所在页签.Width = 34;
            // 
            // repositoryItemImageComboBox_Phase
            // 
            this.repositoryItemImageComboBox_Phase.AccessibleDescription = "PhaseName";
            this.repositoryItemImageComboBox_Phase.AutoHeight = false;
            this.repositoryItemImageComboBox_Phase.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox_Phase.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox_Phase.Name = "repositoryItemImageComboBox_Phase";
            // 
            // gridColumn_备注
            // 
            this.gridColumn_备注.Caption = "备注";
            this.gridColumn_备注.FieldName = "Remark";
            this.gridColumn_备注.Name = "gridColumn_备注";
            this.gridColumn_备注.Visible = true;
            this.gridColumn_备注.VisibleIndex = 14;
            this.gridColumn_备注.Width = 48;
            // 
            // gridColumn_标签
            // 
            this.gridColumn_标签.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_标签.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_标签.Caption = "标签";
            this.gridColumn_标签.ColumnEdit = this.repositoryItemImageComboBox_Tag;
            this.gridColumn_标签.FieldName = "TagId";
            this.gridColumn_标签.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn_标签.Name = "gridColumn_标签";
            this.gridColumn_标签.OptionsColumn.AllowShowHide = false;
            this.gridColumn_标签.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_标签.OptionsFilter.AllowFilter = false;
            this.gridColumn_标签.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn_标签.Visible = true;
            this.gridColumn_标签.VisibleIndex = 0;
            this.gridColumn_标签.Width = 41;
            // 
            // repositoryItemImageComboBox_Tag
            // 
            this.repositoryItemImageComboBox_Tag.AutoHeight = false;
            this.repositoryItemImageComboBox_Tag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox_Tag.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox_Tag.Name = "repositoryItemImageComboBox_Tag";
            // 
            // gridColumn_所属职位文件夹
            // 
            this.gridColumn_所属职位文件夹.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_所属职位文件夹.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_所属职位文件夹.Caption = "所属职位文件夹";
            this.gridColumn_所属职位文件夹.FieldName = "JobName";
            this.gridColumn_所属职位文件夹.Name = "gridColumn_所属职位文件夹";
            this.gridColumn_所属职位文件夹.OptionsColumn.AllowEdit = false;
            this.gridColumn_所属职位文件夹.OptionsColumn.ReadOnly = true;
            this.gridColumn_所属职位文件夹.Width = 59;
            // 
            // gridColumn_其他联系方式
            // 
            this.gridColumn_其他联系方式.Caption = "其他联系方式";
            this.gridColumn_其他联系方式.FieldName = "Tel";
            this.gridColumn_其他联系方式.Name = "gridColumn_其他联系方式";
            this.gridColumn_其他联系方式.Width = 83;
            // 
            // gridColumn_Marry
            // 
            this.gridColumn_Marry.Caption = "婚姻状况";
            this.gridColumn_Marry.FieldName = "Marry";
            this.gridColumn_Marry.Name = "gridColumn_Marry";
            this.gridColumn_Marry.Width = 59;
            // 
            // gridColumn_Polity
            // 
            this.gridColumn_Polity.Caption = "政治面貌";
            this.gridColumn_Polity.FieldName = "Polity";
            this.gridColumn_Polity.Name = "gridColumn_Polity";
            this.gridColumn_Polity.Width = 59;
            // 
            // gridColumn_Experience
            // 
            this.gridColumn_Experience.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_Experience.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_Experience.Caption = "工作经验";
            this.gridColumn_Experience.FieldName = "Experience";
            this.gridColumn_Experience.Name = "gridColumn_Experience";
            this.gridColumn_Experience.OptionsColumn.AllowEdit = false;
            this.gridColumn_Experience.OptionsColumn.ReadOnly = true;
            this.gridColumn_Experience.Width = 59;
            // 
            // gridColumn_Education
            // 
            this.gridColumn_Education.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_Education.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_Education.Caption = "教育背景";
            this.gridColumn_Education.FieldName = "Education";
            this.gridColumn_Education.Name = "gridColumn_Education";
            this.gridColumn_Education.OptionsColumn.AllowEdit = false;
            this.gridColumn_Education.OptionsColumn.ReadOnly = true;
            this.gridColumn_Education.Width = 59;
            // 
            // gridColumn_SelfValue
            // 
            this.gridColumn_SelfValue.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_SelfValue.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_SelfValue.Caption = "自我评价";
            this.gridColumn_SelfValue.FieldName = "SelfValue";
            this.gridColumn_SelfValue.Name = "gridColumn_SelfValue";
            this.gridColumn_SelfValue.OptionsColumn.AllowEdit = false;
            this.gridColumn_SelfValue.OptionsColumn.ReadOnly = true;
            this.gridColumn_SelfValue.Width = 59;
            // 
            // gridColumn_ChangeTime
            // 
            this.gridColumn_ChangeTime.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_ChangeTime.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_ChangeTime.Caption = "转移时间";
            this.gridColumn_ChangeTime.FieldName = "ChangeTime";
            this.gridColumn_ChangeTime.Name = "gridColumn_ChangeTime";
            this.gridColumn_ChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumn_ChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumn_ChangeTime.Width = 59;
            // 
            // repositoryItemLookUpEdit_Tag
            // 
            this.repositoryItemLookUpEdit_Tag.AutoHeight = false;
            this.repositoryItemLookUpEdit_Tag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Tag.Name = "repositoryItemLookUpEdit_Tag";
            // 
            // xtraTabControl_Resume
            // 
            this.xtraTabControl_Resume.AllowDrop = true;
            this.xtraTabControl_Resume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl_Resume.Appearance.ForeColor = System.Drawing.Color.Black;
            this.xtraTabControl_Resume.Appearance.Options.UseForeColor = true;
            this.xtraTabControl_Resume.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl_Resume.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl_Resume.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl_Resume.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) 
            | DevExpress.XtraTab.TabButtons.Close)));
            this.xtraTabControl_Resume.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xtraTabControl_Resume.Location = new System.Drawing.Point(0, 28);
            this.xtraTabControl_Resume.LookAndFeel.SkinName = "Blue";
            this.xtraTabControl_Resume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl_Resume.Name = "xtraTabControl_Resume";
            this.xtraTabControl_Resume.SelectedTabPage = this.xtraTabPage_All;
            this.xtraTabControl_Resume.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Resume.Size = new System.Drawing.Size(1005, 23);
            this.xtraTabControl_Resume.TabIndex = 0;
            this.xtraTabControl_Resume.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_All,
            this.xtraTabPage_Add});
            this.xtraTabControl_Resume.DragOver += new System.Windows.Forms.DragEventHandler(this.xtraTabControl_Resume_DragOver);
            this.xtraTabControl_Resume.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_Resume_SelectedPageChanging);
            this.xtraTabControl_Resume.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Resume_SelectedPageChanged);
            this.xtraTabControl_Resume.DragDrop += new System.Windows.Forms.DragEventHandler(this.xtraTabControl_Resume_DragDrop);
            this.xtraTabControl_Resume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_Resume_MouseDown);
            // 
            // xtraTabPage_All
            // 
            this.xtraTabPage_All.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage_All.Name = "xtraTabPage_All";
            this.xtraTabPage_All.Size = new System.Drawing.Size(998, 0);
            this.xtraTabPage_All.Text = "全部";
            // 
            // xtraTabPage_Add
            // 
            this.xtraTabPage_Add.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage_Add.Name = "xtraTabPage_Add";
            this.xtraTabPage_Add.Size = new System.Drawing.Size(998, 0);
            this.xtraTabPage_Add.Text = "+";
            // 
            // communicationList1
            // 
            this.communicationList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.communicationList1.FrmParent = null;
            this.communicationList1.ISchedulerControl = null;
            this.communicationList1.IsRemarkExtend = false;
            this.communicationList1.Location = new System.Drawing.Point(3, 3);
            this.communicationList1.LookAndFeel.SkinName = "Blue";
            this.communicationList1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.communicationList1.Name = "communicationList1";
            this.communicationList1.SelectedResumeCollection = null;
            this.communicationList1.SharedResumeEntity = null;
            this.communicationList1.Size = new System.Drawing.Size(1002, 267);
            this.communicationList1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // popupMenu_简历列表
            // 
            this.popupMenu_简历列表.Name = "popupMenu_简历列表";
            // 
            // imageList3
            // 
            this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList3.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // XtraUserControlResumeList
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl2);
            this.Name = "XtraUserControlResumeList";
            this.Size = new System.Drawing.Size(1008, 558);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_JobName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Education.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Education.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_WorkYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WorkYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Resume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Resume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Gender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox_Tag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Tag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Resume)).EndInit();
            this.xtraTabControl_Resume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_简历列表)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.TextEdit tbSearchBox;
        private DevExpress.XtraEditors.LookUpEdit tbType;
        private DevExpress.XtraGrid.GridControl gridControl_Resume;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Resume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_全文;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_已读;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_性别;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Gender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_现从事职位;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Birthday;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_现居住城市;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_毕业学校;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_所属职位文件夹;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_专业名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_学历;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_手机;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_其他联系方式;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Marry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Polity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_工作年限;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Experience;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Education;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_所在页签;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SelfValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_接收时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChangeTime;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Resume;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_All;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Add;
        private DevExpress.XtraBars.PopupMenu popupMenu_简历列表;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试安排;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试时间;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_简历来源;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_标签;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Tag;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox_Tag;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox_Phase;
        private System.Windows.Forms.ImageList imageList3;
        private Melsatix.UserControl.CommunicationList.CommunicationList communicationList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lk_Education;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_Education;
        private DevExpress.XtraEditors.LookUpEdit lk_Sex;
        private DevExpress.XtraEditors.CheckEdit ck_Sex;
        private DevExpress.XtraEditors.LookUpEdit lk_WorkYears;
        private DevExpress.XtraEditors.CheckEdit ck_WorkYears;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gc_JobName;
    }
}
