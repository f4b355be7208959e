namespace Melsatix.UserControl.CommunicationList
{
    partial class XtraUserControlChartForTabpage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel3 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel4 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView4 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel5 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel6 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView6 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("1", new object[] {
            ((object)(1))}, 0);
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("2", new object[] {
            ((object)(2))}, 1);
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("3", new object[] {
            ((object)(3))}, 2);
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("4", new object[] {
            ((object)(4))}, 3);
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("5", new object[] {
            ((object)(5))}, 4);
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint("6", new object[] {
            ((object)(6))}, 5);
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel3 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView3 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel4 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView4 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel5 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView5 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel6 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView6 = new DevExpress.XtraCharts.Pie3DSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlChartForTabpage));
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_All = new DevExpress.XtraGrid.GridControl();
            this.gridView_All = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_阶段 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_筛选 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_面试 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_拟录用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_已录用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_储备 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_全部 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartControl_Job = new DevExpress.XtraCharts.ChartControl();
            this.gridControl_Job = new DevExpress.XtraGrid.GridControl();
            this.gridView_Job = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_职位_职位文件夹 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_全部 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_筛选 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_面试 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_拟录用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_已录用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_职位_储备 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartControl_All = new DevExpress.XtraCharts.ChartControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink_gridControl_All = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink_chartControl_All = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink_gridControl_Job = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink_chartControl_Job = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_gridControl_All.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_chartControl_All.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_gridControl_Job.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_chartControl_Job.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.labelControl2);
            this.xtraScrollableControl1.Controls.Add(this.gridControl_All);
            this.xtraScrollableControl1.Controls.Add(this.chartControl_Job);
            this.xtraScrollableControl1.Controls.Add(this.gridControl_Job);
            this.xtraScrollableControl1.Controls.Add(this.chartControl_All);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(493, 384);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 533);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(105, 28);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "按职位分析";
            // 
            // gridControl_All
            // 
            this.gridControl_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_All.Location = new System.Drawing.Point(8, 37);
            this.gridControl_All.MainView = this.gridView_All;
            this.gridControl_All.Name = "gridControl_All";
            this.gridControl_All.Size = new System.Drawing.Size(454, 183);
            this.gridControl_All.TabIndex = 6;
            this.gridControl_All.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_All});
            // 
            // gridView_All
            // 
            this.gridView_All.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_阶段,
            this.gridColumn_筛选,
            this.gridColumn_面试,
            this.gridColumn_拟录用,
            this.gridColumn_已录用,
            this.gridColumn_储备,
            this.gridColumn_全部});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Yellow;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.gridView_All.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView_All.GridControl = this.gridControl_All;
            this.gridView_All.Name = "gridView_All";
            this.gridView_All.OptionsBehavior.Editable = false;
            this.gridView_All.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_All.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_All.OptionsCustomization.AllowFilter = false;
            this.gridView_All.OptionsCustomization.AllowGroup = false;
            this.gridView_All.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_All.OptionsCustomization.AllowSort = false;
            this.gridView_All.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_All.OptionsMenu.EnableColumnMenu = false;
            this.gridView_All.OptionsMenu.EnableFooterMenu = false;
            this.gridView_All.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_All.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_All.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_All.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_All.OptionsView.ShowDetailButtons = false;
            this.gridView_All.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_阶段
            // 
            this.gridColumn_阶段.Caption = "阶段 ";
            this.gridColumn_阶段.Name = "gridColumn_阶段";
            this.gridColumn_阶段.Visible = true;
            this.gridColumn_阶段.VisibleIndex = 0;
            // 
            // gridColumn_筛选
            // 
            this.gridColumn_筛选.Caption = "筛选";
            this.gridColumn_筛选.Name = "gridColumn_筛选";
            this.gridColumn_筛选.Visible = true;
            this.gridColumn_筛选.VisibleIndex = 1;
            // 
            // gridColumn_面试
            // 
            this.gridColumn_面试.Caption = "面试";
            this.gridColumn_面试.Name = "gridColumn_面试";
            this.gridColumn_面试.Visible = true;
            this.gridColumn_面试.VisibleIndex = 2;
            // 
            // gridColumn_拟录用
            // 
            this.gridColumn_拟录用.Caption = "拟录用";
            this.gridColumn_拟录用.Name = "gridColumn_拟录用";
            this.gridColumn_拟录用.Visible = true;
            this.gridColumn_拟录用.VisibleIndex = 3;
            // 
            // gridColumn_已录用
            // 
            this.gridColumn_已录用.Caption = "已录用";
            this.gridColumn_已录用.Name = "gridColumn_已录用";
            this.gridColumn_已录用.Visible = true;
            this.gridColumn_已录用.VisibleIndex = 4;
            // 
            // gridColumn_储备
            // 
            this.gridColumn_储备.Caption = "储备";
            this.gridColumn_储备.Name = "gridColumn_储备";
            this.gridColumn_储备.Visible = true;
            this.gridColumn_储备.VisibleIndex = 5;
            // 
            // gridColumn_全部
            // 
            this.gridColumn_全部.Caption = "全部";
            this.gridColumn_全部.Name = "gridColumn_全部";
            this.gridColumn_全部.Visible = true;
            this.gridColumn_全部.VisibleIndex = 6;
            // 
            // chartControl_Job
            // 
            this.chartControl_Job.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.Rotated = true;
            this.chartControl_Job.Diagram = xyDiagram1;
            this.chartControl_Job.Location = new System.Drawing.Point(8, 795);
            this.chartControl_Job.Name = "chartControl_Job";
            series1.Label = stackedBarSeriesLabel1;
            series1.LegendText = "筛选";
            series1.Name = "筛选";
            series1.View = stackedBarSeriesView1;
            series2.Label = stackedBarSeriesLabel2;
            series2.LegendText = "面试";
            series2.Name = "面试";
            series2.View = stackedBarSeriesView2;
            series3.Label = stackedBarSeriesLabel3;
            series3.LegendText = "拟录用";
            series3.Name = "拟录用";
            series3.View = stackedBarSeriesView3;
            series4.Label = stackedBarSeriesLabel4;
            series4.LegendText = "录用";
            series4.Name = "录用";
            series4.View = stackedBarSeriesView4;
            series5.Label = stackedBarSeriesLabel5;
            series5.LegendText = "储备";
            series5.Name = "储备";
            series5.View = stackedBarSeriesView5;
            this.chartControl_Job.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5};
            this.chartControl_Job.SeriesTemplate.Label = stackedBarSeriesLabel6;
            this.chartControl_Job.SeriesTemplate.View = stackedBarSeriesView6;
            this.chartControl_Job.Size = new System.Drawing.Size(454, 663);
            this.chartControl_Job.TabIndex = 8;
            chartTitle1.Text = "按职位分析";
            this.chartControl_Job.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // gridControl_Job
            // 
            this.gridControl_Job.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Job.Location = new System.Drawing.Point(8, 567);
            this.gridControl_Job.MainView = this.gridView_Job;
            this.gridControl_Job.Name = "gridControl_Job";
            this.gridControl_Job.Size = new System.Drawing.Size(454, 222);
            this.gridControl_Job.TabIndex = 7;
            this.gridControl_Job.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Job});
            // 
            // gridView_Job
            // 
            this.gridView_Job.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_职位_职位文件夹,
            this.gridColumn_职位_全部,
            this.gridColumn_职位_筛选,
            this.gridColumn_职位_面试,
            this.gridColumn_职位_拟录用,
            this.gridColumn_职位_已录用,
            this.gridColumn_职位_储备});
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.gridView_Job.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gridView_Job.GridControl = this.gridControl_Job;
            this.gridView_Job.Name = "gridView_Job";
            this.gridView_Job.OptionsBehavior.Editable = false;
            this.gridView_Job.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Job.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_Job.OptionsCustomization.AllowFilter = false;
            this.gridView_Job.OptionsCustomization.AllowGroup = false;
            this.gridView_Job.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_Job.OptionsCustomization.AllowSort = false;
            this.gridView_Job.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_Job.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Job.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Job.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Job.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Job.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Job.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Job.OptionsView.ShowDetailButtons = false;
            this.gridView_Job.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_职位_职位文件夹
            // 
            this.gridColumn_职位_职位文件夹.Caption = "职位文件夹";
            this.gridColumn_职位_职位文件夹.Name = "gridColumn_职位_职位文件夹";
            this.gridColumn_职位_职位文件夹.Visible = true;
            this.gridColumn_职位_职位文件夹.VisibleIndex = 0;
            // 
            // gridColumn_职位_全部
            // 
            this.gridColumn_职位_全部.Caption = "全部";
            this.gridColumn_职位_全部.Name = "gridColumn_职位_全部";
            this.gridColumn_职位_全部.Visible = true;
            this.gridColumn_职位_全部.VisibleIndex = 1;
            // 
            // gridColumn_职位_筛选
            // 
            this.gridColumn_职位_筛选.Caption = "筛选";
            this.gridColumn_职位_筛选.Name = "gridColumn_职位_筛选";
            this.gridColumn_职位_筛选.Visible = true;
            this.gridColumn_职位_筛选.VisibleIndex = 2;
            // 
            // gridColumn_职位_面试
            // 
            this.gridColumn_职位_面试.Caption = "面试";
            this.gridColumn_职位_面试.Name = "gridColumn_职位_面试";
            this.gridColumn_职位_面试.Visible = true;
            this.gridColumn_职位_面试.VisibleIndex = 3;
            // 
            // gridColumn_职位_拟录用
            // 
            this.gridColumn_职位_拟录用.Caption = "拟录用";
            this.gridColumn_职位_拟录用.Name = "gridColumn_职位_拟录用";
            this.gridColumn_职位_拟录用.Visible = true;
            this.gridColumn_职位_拟录用.VisibleIndex = 4;
            // 
            // gridColumn_职位_已录用
            // 
            this.gridColumn_职位_已录用.Caption = "已录用";
            this.gridColumn_职位_已录用.Name = "gridColumn_职位_已录用";
            this.gridColumn_职位_已录用.Visible = true;
            this.gridColumn_职位_已录用.VisibleIndex = 5;
            // 
            // gridColumn_职位_储备
            // 
            this.gridColumn_职位_储备.Caption = "储备";
            this.gridColumn_职位_储备.Name = "gridColumn_职位_储备";
            this.gridColumn_职位_储备.Visible = true;
            this.gridColumn_职位_储备.VisibleIndex = 6;
            // 
            // chartControl_All
            // 
            this.chartControl_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl_All.AppearanceName = "Gray";
            simpleDiagram3D1.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            simpleDiagram3D1.RotationType = DevExpress.XtraCharts.RotationType.UseAngles;
            this.chartControl_All.Diagram = simpleDiagram3D1;
            this.chartControl_All.Location = new System.Drawing.Point(8, 226);
            this.chartControl_All.Name = "chartControl_All";
            this.chartControl_All.PaletteName = "Metro";
            pie3DSeriesLabel1.LineVisible = true;
            series6.Label = pie3DSeriesLabel1;
            series6.LegendText = "储备";
            series6.Name = "储备";
            series6.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3,
            seriesPoint4,
            seriesPoint5,
            seriesPoint6});
            series6.View = pie3DSeriesView1;
            pie3DSeriesLabel2.LineVisible = true;
            series7.Label = pie3DSeriesLabel2;
            series7.LegendText = "筛选";
            series7.Name = "筛选";
            series7.View = pie3DSeriesView2;
            pie3DSeriesLabel3.LineVisible = true;
            series8.Label = pie3DSeriesLabel3;
            series8.LegendText = "面试";
            series8.Name = "面试";
            series8.View = pie3DSeriesView3;
            pie3DSeriesLabel4.LineVisible = true;
            series9.Label = pie3DSeriesLabel4;
            series9.LegendText = "拟录用";
            series9.Name = "拟录用";
            series9.View = pie3DSeriesView4;
            pie3DSeriesLabel5.LineVisible = true;
            series10.Label = pie3DSeriesLabel5;
            series10.LegendText = "已录用";
            series10.Name = "已录用";
            series10.View = pie3DSeriesView5;
            this.chartControl_All.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series6,
            series7,
            series8,
            series9,
            series10};
            pie3DSeriesLabel6.LineVisible = true;
            this.chartControl_All.SeriesTemplate.Label = pie3DSeriesLabel6;
            this.chartControl_All.SeriesTemplate.View = pie3DSeriesView6;
            this.chartControl_All.Size = new System.Drawing.Size(454, 288);
            this.chartControl_All.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 28);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "总体分析";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink_gridControl_All,
            this.printableComponentLink_chartControl_All,
            this.printableComponentLink_gridControl_Job,
            this.printableComponentLink_chartControl_Job});
            // 
            // printableComponentLink_gridControl_All
            // 
            this.printableComponentLink_gridControl_All.Component = this.gridControl_All;
            this.printableComponentLink_gridControl_All.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink_gridControl_All.ImageCollection.ImageStream")));
            this.printableComponentLink_gridControl_All.PrintingSystem = this.printingSystem1;
            this.printableComponentLink_gridControl_All.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink_chartControl_All
            // 
            this.printableComponentLink_chartControl_All.Component = this.chartControl_All;
            this.printableComponentLink_chartControl_All.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink_chartControl_All.ImageCollection.ImageStream")));
            this.printableComponentLink_chartControl_All.PrintingSystem = this.printingSystem1;
            this.printableComponentLink_chartControl_All.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink_gridControl_Job
            // 
            this.printableComponentLink_gridControl_Job.Component = this.gridControl_Job;
            this.printableComponentLink_gridControl_Job.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink_gridControl_Job.ImageCollection.ImageStream")));
            this.printableComponentLink_gridControl_Job.PrintingSystem = this.printingSystem1;
            this.printableComponentLink_gridControl_Job.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink_chartControl_Job
            // 
            this.printableComponentLink_chartControl_Job.Component = this.chartControl_Job;
            this.printableComponentLink_chartControl_Job.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink_chartControl_Job.ImageCollection.ImageStream")));
            this.printableComponentLink_chartControl_Job.PrintingSystem = this.printingSystem1;
            this.printableComponentLink_chartControl_Job.PrintingSystemBase = this.printingSystem1;
            // 
            // XtraUserControlChartForTabpage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.DoubleBuffered = true;
            this.Name = "XtraUserControlChartForTabpage";
            this.Size = new System.Drawing.Size(493, 384);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_gridControl_All.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_chartControl_All.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_gridControl_Job.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink_chartControl_Job.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraGrid.GridControl gridControl_All;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_All;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_阶段;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_筛选;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_面试;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_拟录用;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_已录用;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_储备;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_全部;
        private DevExpress.XtraCharts.ChartControl chartControl_Job;
        private DevExpress.XtraGrid.GridControl gridControl_Job;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Job;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_职位文件夹;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_全部;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_筛选;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_面试;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_拟录用;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_已录用;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_职位_储备;
        private DevExpress.XtraCharts.ChartControl chartControl_All;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink_gridControl_All;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink_chartControl_All;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink_gridControl_Job;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink_chartControl_Job;
    }
}
