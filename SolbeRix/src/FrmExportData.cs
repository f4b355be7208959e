/*
 * Exports either the resume list or the interview records to an Excel .xls file using the
 * DevExpress grid export. The caller sets ExportMode, the matching collection and FrmParent before
 * showing the form. On Load, the mode decides which grid gets its DataSource, and the export then
 * starts at once without waiting for a click. The confirm handler asks for a path and builds an
 * ExportXlsProvider. ExportTo then creates an export link from the view for the current mode,
 * while Export_Progress drives the progress bar.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;

using SolbeRix.Helper;
using SolbeRix.Library.Entity;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace SolbeRix
{
    public partial class FrmExportData : DevExpress.XtraEditors.XtraForm, SolbeRix.Helper.IControl
    {
        //列表
        public ResumeCollection SharedResumeList { get; set; }
        //面试列表
        public InterviewCollection SharedInterView { get; set; }
        //当前导出模式
        public ExportMode ExportMode { get; set; }
        //是否点击了取消按钮
        public bool IsCancel { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmExportData()
        {
            InitializeComponent();
        }
        //窗体加载事件
        private void FrmExportData_Load(object sender, EventArgs e)
        {
            // Only the grid that matches the mode gets data, and the other grid stays unbound;
            // ExportTo and ShowSaveFileDialog check the same mode values.
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.简历)
            {
                this.gridControl_Export.DataSource = this.SharedResumeList;
            }
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.面试记录)
            {
                // This grid's view sorts ascending by the hidden Start column, so the interview
                // rows are exported in that order rather than by the displayed time text.
                this.gridControl_interView.DataSource = this.SharedInterView;
            }
            //导出数据
            this.simpleButton_确定_Click(this, null);
        }
        //父窗体
        public IFrm FrmParent { get; set; }

        //取消按钮事件
        private void simpleButton_取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //导出
        private void simpleButton_确定_Click(object sender, EventArgs e)
        {
            //弹出保存文件窗口,如果选择了路径获取导出数据的文件路径
            string filename = ShowSaveFileDialog("导出简历数据", "Microsoft Excel|*.xls");

            // An empty string is what ShowSaveFileDialog returns when the dialog is dismissed; in
            // that case nothing is exported and only the closing steps below run.
            if (filename != "")
            {
                try
                {
                    //创建Excel导出对象
                    IExportProvider provider = new ExportXlsProvider(filename);
                    //导出数据
                    ExportTo(provider);
                    //弹出导出完成提示窗口
                    this.FrmParent.MessageBoxShow("您想打开这个文件吗?", "已导入至...", filename, SolbeRix.Helper.MessageType.询问信息);
                }
                catch (Exception exc)
                {
                    // A failed export is reported instead of the prompt to open the file.
                    Log.Error(exc);
                    this.FrmParent.MessageBoxShow("抱歉，导出数据失败,建议先关闭同命文件?", "错误", null, SolbeRix.Helper.MessageType.提示);
                }
            }

            if (this.IsCancel)
            {
                this.Close();
            }

            // Reached on every path (dialog dismissed, export succeeded or export failed), so the
            // form never stays open after Load has run the export.
            this.Close();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="provider"></param>
        private void ExportTo(IExportProvider provider)
        {
            //获取当前鼠标图标
            Cursor currCursor = Cursor.Current;
            //设置鼠标图标为等待样式
            Cursor.Current = Cursors.WaitCursor;
            // The export below runs synchronously on the UI thread, so the form is repainted first
            // to show the wait cursor and its current state before the work blocks it.
            this.FindForm().Refresh();
            //中间变量对象
            BaseExportLink link = null;
            //当前导出为简历模式
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.简历)
            {
                //创建导出链接
                link = gridView_Export.CreateExportLink(provider);
            }
            //当前导出为面试记录模式
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.面试记录)
            {
                //创建导出链接
                link = gridView1.CreateExportLink(provider);
            }
            //不展开分组
            (link as GridViewExportLink).ExpandAll = false;
            //添加进度检测事件
            link.Progress += new ProgressEventHandler(Export_Progress);
            //执行Excel导出
            link.ExportTo(true);
            //释放导出对象
            provider.Dispose();
            //移除进度检测事件
            link.Progress -= new ProgressEventHandler(Export_Progress);
            //设置鼠标图标为之前样式
            Cursor.Current = currCursor;
        }
        
        /// <summary>
        /// 弹出保存文件窗口
        /// </summary>
        /// <param name="title"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        private string ShowSaveFileDialog(string title, string filter)
        {
            //实例化保存文件窗口对象
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            //设置文件窗口标题
            saveFileDialog.Title = title;
            //设置导出文件名称
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.简历)
            {
                // The suggested name ends with the current date in yyyy-MM-dd form, so two exports
                // on the same day propose the same file name.
                saveFileDialog.FileName = "简历数据-" + DateTime.Now.ToString("yyyy-MM-dd");
            }
            if (this.ExportMode == global::SolbeRix.Helper.ExportMode.面试记录)
            {
                saveFileDialog.FileName = "面试记录-" + DateTime.Now.ToString("yyyy-MM-dd");
            }
            //设置文件保存窗口当前类型
            saveFileDialog.Filter = filter;
            //打开保存文件路径窗口
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                //设置当前是否取消数据导出
                this.IsCancel = true;
                //返回文件路径
                return saveFileDialog.FileName;
            }
            else
            {
                // This empty string is the value the confirm handler tests to skip the export.
                return "";
            }
        }

        private void Export_Progress(object sender, ProgressEventArgs e)
        {
            //处于链接阶段时进度条显示阶段数值
            if (e.Phase == ExportPhase.Link)
            {
                // Only the Link phase moves the bar, and e.Position is assigned unscaled; Update
                // forces a repaint because the UI thread is busy exporting.
                this.progressBarControl1.Position = e.Position;
                this.Update();
            }
            // Once progress reaches 100 after a path was chosen, the form hides before ExportTo
            // returns, so the open-file prompt is shown without this form behind it.
            if (e.Position == 100 && this.IsCancel)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// 隐藏过滤窗口自定义选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Export_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            //将要移除的对象
            System.Collections.Generic.List<FilterItem> list = new System.Collections.Generic.List<FilterItem>();
            // Captions are renamed in place during the loop, but removals are only collected here
            // and applied afterwards, so the collection is not changed while it is being
            // enumerated.
            foreach (FilterItem item in e.ComboBox.Items)
            {
                //找到需要移除的对象
                if (item.Text == "(自定义)")
                {
                    list.Add(item);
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
            foreach (FilterItem removeObj in list)
            {
                //移除对象
                e.ComboBox.Items.Remove(removeObj);
                // The break means only the first collected item is removed.
                break;
            }
        }
    }
}
