/*
 * Main-form handlers for the navigation bar, the job-folder tree, the resume phase tabs, the menu
 * commands and the callbacks from mail receiving, import and export. Switching a navigation group
 * swaps the control shown in the right panel of splitContainerControl1 and updates CurViewState,
 * IPrintableControl, the menu buttons and the status caption together, so the print command and
 * the menus follow the visible view. Tab rename and delete keep the tab page, its saved grid
 * layout, the dynamic "move to" menu and each resume's PhaseName in step, then reload the menu and
 * refilter the grid. The receive, import and export callbacks come in on worker threads and
 * marshal themselves onto the UI thread before they touch controls or shared data.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Melsatix.UserControl.CommunicationList;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 主窗体中被引用而缺少的成员: 消息框、事件、导航与页签、收取/导入/导出的回调
    /// </summary>
    public partial class MelsatixMail
    {
        /// <summary>
        /// FireEvent 发出的事件
        /// </summary>
        public event EventHandler On面试日程, On个性化设置, On关于, On设置, On打开日程表_通过导出面试安排表;

        #region IFrm 成员

        /// <summary>
        /// Only a 询问信息 message that has a file name gets a Yes/No box, and Yes opens that file; a
        /// failure to start it is logged rather than shown. Every other case, including 询问信息 with
        /// an empty file name, gets an OK box with the Question icon for 选择 and the Information
        /// icon otherwise.
        /// </summary>
        public void MessageBoxShow(string content, string title, string fileName, MessageType msgType)
        {
            if (msgType == MessageType.询问信息 && !string.IsNullOrEmpty(fileName))
            {
                if (DialogResult.Yes == MessageBox.Show(this, content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                    }
                }
                return;
            }
            MessageBox.Show(this, content, title, MessageBoxButtons.OK,
                msgType == MessageType.选择 ? MessageBoxIcon.Question : MessageBoxIcon.Information);
        }

        #endregion

        #region 导航

        /// <summary>
        /// The 日程 group shows the schedule, the 报表 group opens the recruitment-stage report, and
        /// any other group restores the resume list.
        /// </summary>
        private void navBarControl_简历管理_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            if (e.Group == navBarGroup_日程)
            {
                btnSchedule_Click(this, EventArgs.Empty);
                barButtonItem_信息.Caption = NAVTAB.日程管理;
            }
            else if (e.Group == navBarGroup_报表)
            {
                navBarItem_招聘阶段统计_LinkClicked(this, null);
            }
            else
            {
                // Clearing the panel before adding resumeList keeps one view in the right panel;
                // the state, print target and menu are reset to the resume view so printing and
                // the menus match it.
                this.splitContainerControl1.Panel2.Controls.Clear();
                this.splitContainerControl1.Panel2.Controls.Add(resumeList);
                CurViewState = ViewState.简历管理;
                IPrintableControl = resumeList;
                LoadMenuButtonType(ViewState.简历管理, MenuButtonType.无);
                if (treeList_Folder != null && treeList_Folder.FocusedNode != null)
                {
                    // The status caption and the list's own status bar get the same text, the
                    // focused folder's display text followed by the grid's row count, for example
                    // "Sales(12)".
                    barButtonItem_简历数量.Caption = resumeList.JobNameStatusBar.Text =
                        string.Format("{0}({1})", treeList_Folder.FocusedNode.GetDisplayText(0), gridView_Resume.RowCount);
                }
            }
        }

        /// <summary>
        /// Callers set IPrintableControl before calling this, so the print command targets the
        /// report that is shown.
        /// </summary>
        private void ShowReport(Control report)
        {
            this.splitContainerControl1.Panel2.Controls.Clear();
            report.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel2.Controls.Add(report);
            barButtonItem_信息.Caption = NAVTAB.统计报表;
            CurViewState = ViewState.统计视图;
            LoadMenuButtonType(ViewState.统计视图, MenuButtonType.StatisticsView);
        }

        private void navBarItem_招聘阶段统计_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The chart control is created only when it is missing or disposed, so each visit to
            // the report reuses the same instance and rebinds fresh data into it.
            if (XtraUserControlChartForTabpageControl == null || XtraUserControlChartForTabpageControl.IsDisposed)
            {
                XtraUserControlChartForTabpageControl = new XtraUserControlChartForTabpage();
                XtraUserControlChartForTabpageControl.FrmParent = this;
            }
            // The folder-wide chart data is built once and passed both to the per-job grid and to
            // the overall chart, so the two are fed the same figures.
            var all = CommUtil.BindChartAll(treeList_Folder);
            XtraUserControlChartForTabpageControl.BindGridViewAll(CommUtil.BindGridViewAll());
            XtraUserControlChartForTabpageControl.BindGridViewJob(CommUtil.BindGridViewJob(treeList_Folder, all));
            XtraUserControlChartForTabpageControl.BindChartAll(all);
            XtraUserControlChartForTabpageControl.BindCharJob(CommUtil.BindCharJob(treeList_Folder));
            IPrintableControl = XtraUserControlChartForTabpageControl;
            ShowReport(XtraUserControlChartForTabpageControl);
        }

        private void navBarItem_简历来源统计_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (XtraUserControlChartForSourceControl == null || XtraUserControlChartForSourceControl.IsDisposed)
            {
                XtraUserControlChartForSourceControl = new XtraUserControlChartForSource();
                XtraUserControlChartForSourceControl.FrmParent = this;
            }
            XtraUserControlChartForSourceControl.BindSource(treeList_Folder);
            IPrintableControl = XtraUserControlChartForSourceControl;
            ShowReport(XtraUserControlChartForSourceControl);
        }

        /// <summary>
        /// 按视图选择框绑定日程视图
        /// </summary>
        private void bingView()
        {
            // A null selection counts as 2; 0 gives Day, 1 gives Week, and 2 or any other value
            // gives Month.
            int view = ctldateview.EditValue == null ? 2 : Convert.ToInt32(ctldateview.EditValue);
            ucshedulerObj.schedulerControl.ActiveViewType = view == 0 ? DevExpress.XtraScheduler.SchedulerViewType.Day
                : view == 1 ? DevExpress.XtraScheduler.SchedulerViewType.Week : DevExpress.XtraScheduler.SchedulerViewType.Month;
            ucshedulerObj.Dock = DockStyle.Fill;
        }

        #endregion

        #region 职位树与页签

        private void jobFolder_OnFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Focus can move to no node, and then there is nothing to load.
            if (e.Node == null) return;
            resumeList.LoadGridColumnStatus(e.Node);
            LoadJobFolderCount();
            CalculateUnreadResumeNumber();
        }

        private void barButtonItem_调整页签视图_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 打开列选择, 关闭后保存当前页签的布局
            gridView_Resume.ShowCustomization();
            resumeList.LoadLayout(resumeList.CurrentPhase, FileShare.Write);
        }

        private void barButtonItem_新建职位_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateJobFileEx(treeList_Folder, JIMAGE.职位文件夹);
        }

        private void barButtonItem_新建分类_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateJobFileEx(treeList_Folder, JIMAGE.分类);
        }

        private void barButtonItem_删除职位_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeList_Folder.FocusedNode != null)
                jobFolder.DeleteJobNodeWithAlert(treeList_Folder, treeList_Folder.FocusedNode);
        }

        private void barButtonItem_重命名职位_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 只有分类与职位可以重命名
            TreeListNode node = treeList_Folder.FocusedNode;
            // Editing is switched on for both the tree and its first column only for 分类 and 职位文件夹
            // nodes, and the in-place editor is then opened on the focused node.
            if (node != null && (node.ImageIndex == JIMAGE.分类 || node.ImageIndex == JIMAGE.职位文件夹))
            {
                treeList_Folder.OptionsBehavior.Editable = treeList_Folder.Columns[0].OptionsColumn.AllowEdit = true;
                treeList_Folder.ShowEditor();
            }
        }

        private void barButtonItem_新建页签_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 选中"+"页签即新建页签; 打开本菜单的右击已置 IsButtonRight, 须先清除
            XtraTabControl tabs = xtraTabControl_Resume;
            resumeList.IsButtonRight = false;
            // The last page in the tab collection is the one selected here.
            tabs.SelectedTabPage = tabs.TabPages[tabs.TabPages.Count - 1];
        }

        private string AskName(string caption, string name)
        {
            // Builds a small modal dialog; Enter triggers the OK button through AcceptButton, and
            // the result is the trimmed text on OK or null when the dialog is closed any other
            // way.
            using (Form dlg = new Form())
            {
                TextBox box = new TextBox() { Text = name, Dock = DockStyle.Top };
                Button ok = new Button() { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dlg.Text = caption;
                dlg.ClientSize = new System.Drawing.Size(260, 56);
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.Controls.Add(box);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                return dlg.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
            }
        }

        private void barButtonItem_重命名页签_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraTabPage page = xtraTabControl_Resume.SelectedTabPage;
            // Constant tabs are never renamed or deleted; only user-made phase tabs pass this
            // check.
            if (page == null || TABENUM.IsConstTab(page.Text)) return;
            string name = AskName("重命名页签", page.Text);
            // A cancelled dialog, an empty name or the unchanged name ends the rename without
            // changes.
            if (string.IsNullOrEmpty(name) || name == page.Text) return;
            foreach (XtraTabPage other in xtraTabControl_Resume.TabPages)
            {
                // The comparison ignores case, so a name such as "offer" is refused when a tab
                // "Offer" already exists.
                if (other.Text.ToLower() == name.ToLower()) return;
            }
            string old = page.Text;
            page.Text = name;
            // The saved layout, the dynamic menu entry and every resume in that phase are moved
            // from the old name to the new one before the menu is reloaded and the grid
            // refiltered, so the renamed tab still shows its resumes.
            resumeList.LoadLayout(old, name);
            dynamicMenuHelper.Rename(old, name);
            foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
            {
                if (resume.PhaseName == old) resume.PhaseName = name;
            }
            LoadMenu();
            PerformGridFilter();
        }

        private void barButtonItem_删除页签_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraTabPage page = xtraTabControl_Resume.SelectedTabPage;
            if (page == null || TABENUM.IsConstTab(page.Text)) return;
            if (DialogResult.OK != MessageBox.Show(this, string.Format("确定删除页签\"{0}\"?", page.Text), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;
            string title = page.Text;
            int imageIndex = page.ImageIndex;
            // The first tab is selected before removal, so the selection is not left on the page
            // being removed.
            xtraTabControl_Resume.SelectedTabPageIndex = 0;
            xtraTabControl_Resume.TabPages.Remove(page);
            // The layout saved for the removed tab is deleted, and its image index is handed to
            // ShowAddPhase.
            resumeList.LoadLayout(title, FileShare.Delete);
            resumeList.ShowAddPhase(imageIndex);
            resumeList.CurrentPhaseCount--;
            dynamicMenuHelper.Remove(title, popupMenu_转移至, popupMenu_简历列表);
            foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
            {
                // Resumes that were in the removed phase fall back to 未筛选 so none of them are left
                // under a tab that no longer exists.
                if (resume.PhaseName == title) resume.PhaseName = TABENUM.未筛选;
            }
            LoadMenu();
            PerformGridFilter();
        }

        private void barButtonItem_全部标记为已读_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The job name is taken from the focused node's display text, and every resume of that
            // job is marked read.
            if (treeList_Folder.FocusedNode != null)
                SetRead(GetJobName(treeList_Folder.FocusedNode.GetDisplayText(0)), true);
        }

        private void barButtonItem_标记为已读_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetResumeRead(true);
        }

        private void barButtonItem_标记为未读_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetResumeRead(false);
        }

        private void barButtonItem_清空已删除简历_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 只清空已删除简历(在此删除即彻底删除), 先询问
            if (treeList_Folder.FocusedNode == null || treeList_Folder.FocusedNode.ImageIndex != JIMAGE.已删除简历) return;
            if (DialogResult.OK != MessageBox.Show(this, "确定清空已删除简历?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;
            // Selecting every row first makes DeleteResume act on the whole folder's grid.
            gridView_Resume.SelectAll();
            DeleteResume();
        }

        private void barButtonItem_打开简历_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected resume is opened.
            if (SelectedResumeList != null && SelectedResumeList.Count > 0)
                OpenResume(SelectedResumeList[0]);
        }

        private void barButtonItem_简历管理编辑_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_Resume.ShowEditor();
        }

        #endregion

        #region 导入导出与帐户

        private void barButtonItem_从文件夹导入简历_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportFrom(ChooseType.Folder);
        }

        private void barButtonItem_导出数据_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportResumeExcel(ExportMode.导出简历);
        }

        private void barButtonItem_打印报表_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints whichever control a navigation handler last assigned to IPrintableControl.
            IPrintableControl.PerformPrint();
        }

        private void barButtonItem_注册_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The login menu is refreshed after the modal registration dialog closes, so it
            // reflects any new account.
            new FrmUserReg().ShowDialog(this);
            SetLoginMenu();
        }

        private void barButtonItem_检查新版本_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool newer;
            // A failed check is logged and reported as a network problem instead of being thrown
            // to the user.
            try
            {
                newer = CommUtil.CheckUpdate();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show(this, "无法获取新版本信息, 请检查网络连接。", "检查新版本");
                return;
            }
            // A missing remote version gets the same network message even when no exception was
            // thrown; when a newer version exists and the update dialog returns OK, the main form
            // closes.
            if (CommUtil.RemoteVersion == null)
                MessageBox.Show(this, "无法获取新版本信息, 请检查网络连接。", "检查新版本");
            else if (newer)
            {
                if (new FrmAutomaticUpdate().ShowDialog(this) == DialogResult.OK)
                    Close();
            }
            else
                MessageBox.Show(this, string.Format("当前版本 {0} 已是最新版本。", CommUtil.LocalVersion.Version), "检查新版本");
        }

        private void barButtonItem_登录_切换用户_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching user is a logout followed by a fresh login.
            barButtonItem_注销_ItemClick_1(sender, e);
            barButtonItem_登录_登录_ItemClick(sender, e);
        }

        #endregion

        #region 收取、导入与导出的回调(工作线程上引发)

        private void MelsatixHelper_OnProcess(object sender, ResumeEventEx e)
        {
            // 收取时各封邮件共用同一个 e, 故同步转到界面线程
            if (InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread has handled this mail, so the
                // shared e is not overwritten by the next mail while still in use.
                Invoke(new EventHandler<ResumeEventEx>(MelsatixHelper_OnProcess), sender, e);
                return;
            }
            // 新简历加入数据, 列表随之显示
            if (e.ResumeEntity != null && !CommUtil.Data.ResumeCollection.Contains(e.ResumeEntity))
            {
                CommUtil.Data.ResumeCollection.Add(e.ResumeEntity);
                // 新职位的简历得到自己的职位文件夹; 重建职位树时暂停事件, 以免简历被显示而成为已读
                IsPauseAllEvents = true;
                // Creating the folder for the resume's job name gives a new job its own folder in
                // the tree.
                jobFolder.CreateJobFile(e.ResumeEntity.JobName, JIMAGE.职位文件夹);
                IsPauseAllEvents = false;
            }
        }

        private void MelsatixHelper_OnCompleted(object sender, ResumeEventEx e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke returns at once; the completion work runs later on the UI thread.
                BeginInvoke(new EventHandler<ResumeEventEx>(MelsatixHelper_OnCompleted), sender, e);
                return;
            }
            IsFrmloadingRunning(true);
            // Both import-from-file buttons are enabled again once receiving has finished.
            barButtonItem_从文件导入简历1.Enabled = barButtonItem_从文件导入简历2.Enabled = true;
            // The data is refreshed and the folder counts reloaded before the collection is saved,
            // and the alert then reports the received count.
            RefreshData();
            LoadJobFolderCount();
            DataBLL.Save(CommUtil.Data);
            Alert("简历", string.Format("共获取简历{0}份", e.ReceivedNumber));
        }

        private void MelsatixHelper_OnError(object sender, ErrorEvent e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ErrorEvent>(MelsatixHelper_OnError), sender, e);
                return;
            }
            // An error re-enables the import buttons like completion does, but nothing is
            // refreshed or saved.
            IsFrmloadingRunning(true);
            barButtonItem_从文件导入简历1.Enabled = barButtonItem_从文件导入简历2.Enabled = true;
            Alert("错误", e.ErrorMessage);
        }

        private void ExportResumeHelper_OnCompleted(object sender, ExportHelper.ExportEventEx e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ExportHelper.ExportEventEx>(ExportResumeHelper_OnCompleted), sender, e);
                return;
            }
            // The alert reads as exported out of total into the folder, for example 8 of 10
            // resumes.
            Alert("导出简历", string.Format("已导出{0}/{1}份简历到{2}", e.ExportedCount, e.Total, e.FolderName));
        }

        #endregion
    }
}
