/*
 * Shows recruitment statistics in two sections, an overall one and a per-position one, each made
 * of a grid and a chart stacked in a scrolling panel. Callers push data in through the Bind
 * methods: DataTables go to the grids, and dictionaries are turned into a 3D pie for the overall
 * section and stacked bars for the positions. PerformPrint puts both sections into one A4 preview.
 * Headings for that preview come from the CreateArea handlers. The grid and chart links for the
 * preview are built in the designer.
 */
using SolbeRix.Helper;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using DevExpress.XtraPrintingLinks;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing;

using SolbeRix.Library.Entity;

namespace Melsatix.UserControl.CommunicationList
{
    public partial class XtraUserControlChartForTabpage : 
    DevExpress.XtraEditors.XtraUserControl, SolbeRix.Helper.IControl, SolbeRix.Helper.IPrintableControl
    {
        public XtraUserControlChartForTabpage()
        {
            // Creates every control field, so it must run before any Bind or print call touches
            // them.
            InitializeComponent();
        }
        #region IControl 成员

        public IFrm FrmParent
        {
            get;
            set;
        }
        /// <summary>
        /// 为按筛选阶段分析绑定表格
        /// </summary>
        /// <param name="dt"></param>
        public void BindGridViewAll(DataTable dt)
        {
            this.gridControl_All.DataSource = dt;
            // PopulateColumns rebuilds the view's columns from the table, so the designer columns
            // and their captions are replaced by the DataTable's own columns.
            this.gridControl_All.MainView.PopulateColumns();
        }
        /// <summary>
        /// 为以职位分析表格绑定数据
        /// </summary>
        /// <param name="dt"></param>
        public void BindGridViewJob(DataTable dt)
        {
            this.gridControl_Job .DataSource = dt;
            // Same as the overall grid: the visible columns end up following whatever columns the
            // passed table has.
            this.gridControl_Job.MainView.PopulateColumns();
        }

        /// <summary>
        /// 绑定 按筛选阶段分析 的chart
        /// </summary>
        /// <param name="dict">Key为阶段的名称 Value为Key在阶段中的数量</param>
        public void BindChartAll(Dictionary<string ,int> dict)
        {
            BindChartAll(this.chartControl_All, dict);
        }
        /// <summary>
        /// 绑定 按职位分析 的chart
        /// </summary>
        /// <param name="dict">Key为岗位职级名称 Value是一个字典，此字典的Key为招聘阶段的名称,value为此招聘阶段在此职位中的数量</param>
        public void BindCharJob(Dictionary<string, Dictionary<string,int>> dict)
        {
            BindCharJob(this.chartControl_Job, dict);
        }

        /// <summary>
        /// Clears the designer series and the old titles first, so repeated binding replaces the
        /// chart rather than stacking onto it. The whole dictionary becomes a single pie series,
        /// and an empty dictionary gives an empty pie that still has its title.
        /// </summary>
        void BindChartAll(ChartControl chart, Dictionary<string, int> dict)
        {
            chart.Series.Clear();
            chart.Titles.Clear();
            DevExpress.XtraCharts.Series series = new Series("报表", ViewType.Pie3D);
            series.PointOptions.PointView = PointView.ArgumentAndValues;
            foreach (var item in dict)
            {
                // The entry keyed "全部" is left out, so the pie only shows the other keys.
                if ("全部"==item.Key)
                    continue;
                // Long arguments are cut to 10 characters plus "...": a 12-character key shows as
                // its first 10 characters followed by "...".
                if (item.Key.ToString().Length > 10)
                {
                    series.Points.Add(new SeriesPoint(item.Key.Substring(0, 10) + "...", item.Value));
                }
                else
                {
                    series.Points.Add(new SeriesPoint(item.Key, item.Value));
                }
            }
            chart.Series.Add(series);
            //设置绘图的样式
            PiePointOptions point3DSeries = ((SeriesBase)chart.Series[0]).PointOptions as PiePointOptions;
            if (point3DSeries != null)
            {
                // Labels show the raw count with no decimals, for example 7, instead of a share of
                // the pie.
                point3DSeries.PercentOptions.ValueAsPercent = false;
                point3DSeries.ValueNumericOptions.Format = NumericFormat.FixedPoint;
                point3DSeries.ValueNumericOptions.Precision = 0;//取小数后的精度
            }
            //判断是图表类型为3d
            Diagram3D diagram3D = chart.Diagram as Diagram3D;
            // Only applies when the chart's diagram is 3D; the designer gives chartControl_All a
            // SimpleDiagram3D.
            if (diagram3D != null)
            {
                diagram3D.RuntimeRotation = true;//设置允许绘图旋转
                diagram3D.RotationType = RotationType.UseAngles;//设置绘图旋转类为角度类型
            }
            //设置标题的相关设置
            ChartTitle chartTitle = new ChartTitle();//实例化标题
            chartTitle.Text = "总体分析";//设置标题的信息
            chart.Titles.Add(chartTitle);//把标题添加到chart的title中
            //将图例设置为显示状态
            chart.Legend.Visible = true;
           
        }
        /// <summary>
        /// Each outer key (a position) becomes its own stacked-bar series, and its inner keys
        /// (stages) become the point arguments. Bars therefore line up by stage, with one segment
        /// per position. Series names longer than 10 characters get "..." appended, while point
        /// arguments are only cut to 10 characters.
        /// </summary>
        void BindCharJob(ChartControl chart, Dictionary<string, Dictionary<string,int>> dict)
        {
            chart.Series.Clear();
            chart.Titles.Clear();
            foreach (KeyValuePair<string, Dictionary<string,int>> item in dict)
            {
                Series series = null;
                if (item.Key.Length > 10)
                {
                    series = new Series(item.Key.Substring(0, 10) + "...", ViewType.StackedBar);
                }
                else
                {
                    series = new Series(item.Key, ViewType.StackedBar);
                }
                foreach (KeyValuePair<string, int> item2 in item.Value)
                {
                    if (item2.Key.ToString().Length > 10)
                    {
                        series.Points.Add(new SeriesPoint(item2.Key.ToString().Substring(0, 10), item2.Value));
                    }
                    else
                    {
                        series.Points.Add(new SeriesPoint(item2.Key, item2.Value));
                    }
                }
                chart.Series.Add(series);
            }
            //设置标题的相关设置
            ChartTitle chartTitle = new ChartTitle();//实例化标题
            chartTitle.Text = "按职位分析";//设置标题的信息
            chart.Titles.Add(chartTitle);//把标题添加到chart的title中
            //将图例设置为显示状态
            chart.Legend.Visible = true ;

        }


        #endregion
        #region IPrintableControl 成员
        /// <summary>
        /// Builds a new CompositeLink on every call. Pages print in the order the links are added:
        /// heading, overall grid, overall chart, then heading, position grid, position chart.
        /// Changing the Add order reorders the printed report.
        /// </summary>
        public void PerformPrint()
        {
                    CompositeLink print = new CompositeLink(this.printingSystem1);
                    print.CreateMarginalHeaderArea += new CreateAreaEventHandler(composLink_CreateMarginalHeaderArea);
                    Link link = new Link();
                    link.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateDetailArea);
                    Link link1 = new Link();
                    link1.CreateDetailArea += new CreateAreaEventHandler(linkGrid2Report_CreateDetailArea);
                    print.Links.Add(link);
                    print.Links.Add(this.printableComponentLink_gridControl_All);
                    print.Links.Add(this.printableComponentLink_chartControl_All);                    
                    print.Links.Add(link1);
                    print.Links.Add(this.printableComponentLink_gridControl_Job);
                    print.Links.Add(this.printableComponentLink_chartControl_Job);
                    print.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    print.ShowPreview();
        }

        #region "PrintableForm1 打印处理"
        /// <summary>
        /// Runs for the page margin header and draws the fixed breadcrumb text in a borderless
        /// 300×50 box at the top-left.
        /// </summary>
        private void composLink_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.UserName, "简历捕快 > 统计报表 > 筛选阶段分析", Color.Black, new RectangleF(0, 0, 300, 50), DevExpress.XtraPrinting.BorderSide.None);
        }
        /// <summary>
        /// Heading for the overall section: a borderless, transparent 300×30 text brick,
        /// left-aligned, in 15pt Arial.
        /// </summary>
        private void linkGrid1Report_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick();
            brick.Text = "总体分析";
            brick.Font = new Font("Arial", 15);
            brick.Rect = new RectangleF(0, 0, 300, 30);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            e.Graph.DrawBrick(brick);
        }
        /// <summary>
        /// Same heading brick as the overall one, but placed before the position grid and chart.
        /// </summary>
        private void linkGrid2Report_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick();
            brick.Text = "按职位分析";
            brick.Font = new Font("Arial", 15);
            brick.Rect = new RectangleF(0, 0, 300, 30);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            e.Graph.DrawBrick(brick);
        }
        #endregion
        #endregion
    }
}
