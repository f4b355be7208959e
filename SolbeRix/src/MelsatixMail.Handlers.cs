/*
 * Filters, exports and imports résumés for the main window, and handles its toolbar and menu
 * clicks. LoadData turns the focused job-tree node and the selected phase tab into a grid filter
 * string through LoadDataCondition, which calls LoadFilterCondition recursively for category
 * nodes. Imports and mail fetches share one frmLoading window, and its progress and completion
 * events come back to handlers on this form. OnLoad starts a timer that recounts unread résumés
 * and saves data every two minutes, and FormClosing saves views, layout, logs and data before the
 * form goes away. Most dialog handlers log failures instead of rethrowing them.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using SolbeRix.uc;

namespace SolbeRix
{
	/// <summary>
	/// Melsatix 客户端程序主窗体
	/// </summary>
	public partial class MelsatixMail : DevExpress.XtraEditors.XtraForm, IFrm,IScheduler
	{
		#region 读取

		/// <summary>
		/// 获取过滤条件（将被调用）
		/// </summary>
		/// <param name="tree"></param>
		/// <returns></returns>
		StringBuilder LoadDataCondition(TreeList tree, DevExpress.XtraTab.XtraTabControl xtraTabControl)
		{
			// Starting from the always-true "1 = 1" lets every later clause begin with " AND"
			// whether or not anything came before it. The tab strip is made visible on each call,
			// and only the deleted-résumé branch hides it again.
			StringBuilder sb = new StringBuilder("1 = 1");
			xtraTabControl.Visible = true;
			try
			{
				//获取条件
				TreeListNode node = tree.FocusedNode;
				// With no focused node, only the phase tab can narrow the filter.
				if (null != node)
				{
					var jobName = GetJobName(node.GetDisplayText(0));
					// Job names are escaped by doubling quotes, so O'Neil becomes [JobName] =
					// 'O''Neil' and the quote does not end the literal early.
					if (node.ImageIndex == JIMAGE.职位文件夹)
						sb.AppendFormat(" AND [JobName] = '{0}'", EscapeFilterValue(jobName));
					else if (node.ImageIndex == JIMAGE.未归档)
						sb.Append(" AND ([JobName] = '未分类简历' OR [JobName] Is Null) ");
					else if (node.ImageIndex == JIMAGE.分类)
					{
						// Example: a category holding job folders A and B gives "[JobName] = 'A'
						// OR [JobName] = 'B' OR ". Removing the last three characters drops the
						// trailing "OR ", which leaves " AND ([JobName] = 'A' OR [JobName] = 'B' )
						// ".
						StringBuilder filter = new StringBuilder();
						if (node.HasChildren)
						{
							foreach (TreeListNode n in node.Nodes)
							{
								filter.Append(LoadFilterCondition(n));
							}
						}
						if (!string.IsNullOrEmpty(filter.ToString()))
						{
							sb.Append(" AND (");
							sb.Append(filter.ToString());
							sb.Remove(sb.Length - 3, 3);
							sb.Append(") ");
						}
						else
							sb.Append(" AND 1 != 1");
					}
					else if (node.ImageIndex == JIMAGE.已删除简历)
					{
						// Deleted résumés return early with the tabs hidden, so no phase filter is
						// added for them.
						xtraTabControl.Visible = false;
						sb.AppendFormat(" AND [JobName] = '{0}'",CON.已删除简历);
						return sb;
					}
					else if (node.ImageIndex == JIMAGE.筛选库)
					{
						// The screening pool shows every résumé except those filed as deleted or
						// unclassified.
						sb.AppendFormat(" AND [JobName] != '{0}' AND [JobName]!='{1}'",CON.已删除简历,CON.未分类简历);
					}
				}

				// 获取页签内容，根据处理阶段筛选
				DevExpress.XtraTab.XtraTabPage page = xtraTabControl.SelectedTabPage;
				if (null != page)
				{
					var name = page.Text;
					// The tab text is used as the phase name; the "全部" tab, or an empty caption,
					// adds no phase clause.
					if (!string.IsNullOrEmpty(name) && name != "全部")
					{
						sb.AppendFormat(" AND [PhaseName] = '{0}'", EscapeFilterValue(name));
					}
				}
			}
			catch (Exception ex)
			{
				 // On an exception the clauses built so far are still returned, so the grid gets a
				 // partial filter instead of none.
				 Log.Error(ex);
			}

			return sb;
		}

		/// <summary>
		/// 转义筛选条件中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeFilterValue(string value)
		{
			// A null stays null; AppendFormat then writes it as an empty string.
			if (value == null)
				return null;
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 加载数据
		/// </summary>
		/// <param name="tree">输入参数tree</param>
		/// <param name="xtraTabControl">输入shell</param>
		private void LoadData(TreeList tree, DevExpress.XtraTab.XtraTabControl xtraTabControl)
		{

			try
			{
				StringBuilder condition = LoadDataCondition(tree, xtraTabControl);
				// The grid applies the string as its active filter, so the rows are filtered in
				// the view rather than reloaded.
				gridView_Resume.ActiveFilterString = condition.ToString();
			}
			catch (Exception ex)
			{
				 Log.Error(ex);
			}
		}

		#endregion

		#region 提示

		/// <summary>
		/// 显示提示窗口
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="text">内容</param>
		private void Alert(string caption, string text)
		{
			AlertInfo info = new AlertInfo(caption, text);
			// The alert control is shared, so pin button, tooltips and HTML text are switched off
			// on each call before showing.
			alertControl_ResumeDone.ShowPinButton = alertControl_ResumeDone.ShowToolTips = alertControl_ResumeDone.AllowHtmlText = false;
			alertControl_ResumeDone.Show(this, info);
		}

		#endregion

		#region 导出

		/// <summary>
		/// 导出简历操作
		/// </summary>
		/// <param name="title">标题</param>
		/// <param name="filter">筛选内容，扩展名</param>
		/// <param name="ext">filter的格式</param>
		/// <param name="type">操作类型</param>
		private void Export(string title, string filter, string ext, ExportType type)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				// With the existence checks off, the user can type a path whose folder does not
				// exist yet; the folder is created below before writing.
				dlg.CheckFileExists = false;
				dlg.CheckPathExists = false;
				dlg.CreatePrompt = false;
				dlg.DefaultExt = ext;
				dlg.Filter = filter;
				dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				dlg.Title = title;

				// A cancelled dialog or an empty file name writes nothing.
				if (dlg.ShowDialog(this) == DialogResult.OK &&
					!string.IsNullOrEmpty(dlg.FileName))
				{
					//创建目录
					string path = Path.GetDirectoryName(dlg.FileName);
					if (!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}

					switch (type)
					{
						case ExportType.Excel:
							// Cells are written to Excel as text values rather than formatted
							// values.
							gridControl_Resume.ExportToXls(dlg.FileName, new DevExpress.XtraPrinting.XlsExportOptions( DevExpress.XtraPrinting.TextExportMode.Text, true));
							break;
						case ExportType.PDF:
							gridControl_Resume.ExportToPdf(dlg.FileName);
							break;
						case ExportType.HTML:
							gridControl_Resume.ExportToHtml(dlg.FileName, "UTF-8", "示例人才库", true);
							break;
						// The Image choice writes no file.
						case ExportType.Image:
							break;
						case ExportType.Text:
							// Text export separates columns with a vertical bar.
							gridControl_Resume.ExportToText(dlg.FileName, "|", true);
							break;
						default:
							// Any other value falls back to PDF.
							gridControl_Resume.ExportToPdf(dlg.FileName);
							break;
					}
				}
			}
		}

		#endregion

		#region 职位树相关操作

		/// <summary>
		/// 创建职位树节点
		/// </summary>
		/// <param name="tree"></param>
		/// <param name="imageIndex"></param>
		void CreateJobFileEx(TreeList tree, int imageIndex)
		{
			// The tree is synced before the dialog opens, so the dialog sees the current node
			// state; imageIndex tells the dialog whether a job folder or a category is being made.
			CommUtil.DeserialXtraTreeList(tree);
			FrmCreateFolder dlg = new FrmCreateFolder(imageIndex, this);

			dlg.FrmParent = this;
			dlg.StartPosition = FormStartPosition.CenterParent;
			if (DialogResult.OK == dlg.ShowDialog(this))
			{
				try
				{
					//读取当前节点名称
					int index1 = dlg.TargetNode.ImageIndex;
					string jobName = GetJobName(dlg.TargetNode.GetDisplayText(0));

					//创建节点
					TreeListNode node = tree.FocusedNode;
					// The dialog's target node is looked up again by Id in this tree; if it is
					// missing, the first root node is used instead.
					TreeListNode target = tree.FindNodeByID(dlg.TargetNode.Id);
					if (target == null && tree.Nodes.Count > 0)
					{
						target = tree.Nodes[0];
					}

					// Under a category target the new node becomes its child. For any other target
					// it is appended under parent Id 1. Each new node stores the name twice plus a
					// JORDER value, File for a job folder and Folder for a category.
					if (index1 == JIMAGE.分类)
					{
						if (imageIndex == JIMAGE.职位文件夹)
						{
                            tree.AppendNode(new object[] { dlg.FolderName, dlg.FolderName, JORDER.File }, target.Id, imageIndex, imageIndex, imageIndex);
						}
						if (imageIndex == JIMAGE.分类)
						{
                            tree.AppendNode(new object[] { dlg.FolderName, dlg.FolderName, JORDER.Folder }, target.Id, imageIndex, imageIndex, imageIndex);
						}
					}
					else
					{
						if (imageIndex == JIMAGE.职位文件夹)
						{
                            tree.AppendNode(new object[] { dlg.FolderName, dlg.FolderName, JORDER.File }, 1, imageIndex, imageIndex, imageIndex);
						}
						if (imageIndex == JIMAGE.分类)
						{
                            tree.AppendNode(new object[] { dlg.FolderName, dlg.FolderName, JORDER.Folder }, 1, imageIndex, imageIndex, imageIndex);
						}
					}
				}
				catch (Exception ex)
				{
					Log.Error(ex);
				}
				finally
				{
					// Runs even when appending fails. It re-syncs and reinitialises the tree, recounts
					// the unread résumés, then reapplies the expanded state and focus.
					CommUtil.DeserialXtraTreeList(tree);
					CommUtil.InitializeXtraTreeList(tree);
					CalculateUnreadResumeNumber();

					// SynchronousState gets the expanded state and the focused node's Id read
					// after the tree was reinitialised.
					SynchronousState(CommUtil.GetExpanded(tree), tree.FocusedNode.Id);
				}
			}
		}

		#endregion

		#region 导入

		/// <summary>
		/// 从邮件获取简历
		/// </summary>
		private void ImportFrom(ChooseType type)
		{
			//同步
			CommUtil.DeserialXtraTreeList(treeList_Folder);
			// Only the dialog's chosen job name and file or folder list reach the loading window.
			FrmImportResume dlg = new FrmImportResume(type);
			dlg.FrmParent = this;
			dlg.StartPosition = FormStartPosition.CenterParent;
			if (DialogResult.OK == dlg.ShowDialog(this))
			{
				// Only one loading window exists at a time; while one is open and not disposed, a
				// second import does nothing.
				if (frmLoading == null || frmLoading.IsDisposed)
				{
					// The dialog hands back files, also for a folder, and only files are imported.
					frmLoading = new FrmLoading(this, ChooseType.File);
					frmLoading.JobName = dlg.JobName;
					frmLoading.FolderOrFileName = dlg.FileNameOrFolder;
                    frmLoading.FileOperator.OnProcess += new EventHandler<ResumeEventEx>(MelsatixHelper_OnProcess);
                    frmLoading.FileOperator.OnCompleted += new EventHandler<ResumeEventEx>(MelsatixHelper_OnCompleted);
                    frmLoading.StartPosition = FormStartPosition.Manual;
                    // With Manual start position, Location is in screen coordinates, and this
                    // point is computed from the sizes alone. A 1000×700 form and a 400×200 window
                    // give (300, 250), however the main form sits on screen.
                    frmLoading.Location = new System.Drawing.Point((this.Width / 2) - frmLoading.Width / 2, (this.Height / 2) - frmLoading.Height / 2);
                    frmLoading.ShowIcon = frmLoading.ShowInTaskbar = true;
                    frmLoading.Show();
				}
			}
		}

		#endregion

		#region 未读设置

		/// <summary>
		/// 设置已读
		/// </summary>
		/// <param name="jobName"></param>
		/// <param name="isRead"></param>
		/// <param name="oNode"></param>
		void SetReadRecursive(string jobName, bool isRead, TreeListNode oNode)
		{
			// ResumeEntity.IsRead is an int, so the flag is stored as 1 for read and 0 for unread.
			int n = isRead ? 1 : 0;
			foreach (TreeListNode node in oNode.Nodes)
			{
				// Unfiled and job folder nodes are leaves for this purpose; their display text
				// gives the job name, which overwrites the jobName parameter.
				if (node.ImageIndex == JIMAGE.未归档 || node.ImageIndex == JIMAGE.职位文件夹)
				{
					jobName = GetJobName(node.GetDisplayText(0));
					foreach (ResumeEntity resume in Data.ResumeCollection)
					{
						// Only entries whose flag differs are written, so résumés already in the
						// wanted state are left untouched.
						if (resume.JobName == jobName && resume.IsRead != n)
						{
							resume.IsRead = n;
						}
					}
				}
				else
				{
					// For any other child, the method recurses into each child of oNode and passes
					// the current jobName along.
					if (oNode.HasChildren)
					{
						foreach (TreeListNode n2 in oNode.Nodes)
						{
							SetReadRecursive(jobName, isRead, n2);
						}
					}
				}
			}

		}

		#endregion

		#region 获取筛选条件

		/// <summary>
		/// Returns "[JobName] = 'x' OR " for each job folder at or under oNode, depth first. Other
		/// node kinds add nothing themselves but still pass on their descendants. Every term ends
		/// in " OR ", and the caller trims the last one.
		/// </summary>
		string LoadFilterCondition(TreeListNode oNode)
		{
			StringBuilder SB = new StringBuilder();
			if (oNode.ImageIndex == JIMAGE.职位文件夹)
				SB.AppendFormat("[JobName] = '{0}' OR ", EscapeFilterValue(GetJobName(oNode.GetDisplayText(0))));

			if (oNode.HasChildren)
			{
				foreach (TreeListNode n in oNode.Nodes)
				{
					SB.Append(LoadFilterCondition(n));
				}
			}

			return SB.ToString();
		}

		#endregion
        #region 加载事件
        /// <summary>
        /// Layout, printing target and filter are set up before base.OnLoad raises Load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //定位至当前第一行
            treeList_Folder.MoveFirst();
            resumeList.LoadGridLayout();

            //打印设置
            IPrintableControl = resumeList;
            PerformGridFilter();

            //处理计时器事件
            oTimer = new System.Windows.Forms.Timer();
            // The first tick comes after one second; the tick handler then stretches the interval
            // to two minutes.
            oTimer.Interval = 1000;
            oTimer.Tick += new EventHandler(oTimer_Tick);
            oTimer.Enabled = true;//启用计时器
            //检查软件更新
            CommUtil.CheckUpdateAsynchronous(this);
            base.OnLoad(e);

            if (CommUtil.Data.Horizontal)
            {
                // The view-switch icon index follows the stored Horizontal flag.
                barButtonItem_切换视图2.ImageIndex = 12;
            }
            else
            {
                barButtonItem_切换视图2.ImageIndex = 10;
            }
            // The handler is attached before focus moves, so stepping to the second node
            // (MoveFirst then MoveNext) already raises it and loads that node's résumés.
            if (jobFolder != null)
            {
                jobFolder.OnFocusedNodeChanged += new EventHandler<FocusedNodeChangedEventArgs>(jobFolder_OnFocusedNodeChanged);
                jobFolder.SharedTreeList.MoveFirst();
                jobFolder.SharedTreeList.MoveNext();
            }
        }
        #endregion
        /// <summary>
        /// The form is hidden first so the window disappears while the saving below runs.
        /// </summary>
        private void MelsatixMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            try
            {
                //保存视图模式
                SaveView();

                ClearSharedInterview(); 

                resumeList.LoadLayout(resumeList.CurrentPhase, System.IO.FileShare.Write);

                Log.Experienced(ExperiencedOperationType.ExitSystem);
                Log.Save();
                Log.SendBackInformation();
                if (oTimer != null)
                {
                    oTimer.Dispose();
                }
                // The tree is synced before the data is saved, and the remark-panel state is
                // copied into CommUtil.Data for the same reason.
                CommUtil.DeserialXtraTreeList(treeList_Folder);

                CommUtil.Data.RemarkExtend = resumeList.CommunicationList.IsRemarkExtend;

                DataBLL.Save(Data);
                Program.SendBack();

                
            }
            catch (Exception ex)
            {
                // Any failure is only logged; e.Cancel is left alone, so the form still closes and
                // later steps in the block are skipped.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// 保存页面
        /// </summary>
        private void SaveView()
        {
            //保存视图模式
            CommUtil.SaveViewToXML(false, resumeList.VerticalPosition);
            // Each orientation is saved with its own split position: false with the vertical one,
            // true with the horizontal one.
            CommUtil.SaveViewToXML(true, resumeList.HorizontalPosition);
        }


        

        private void barButtonItem_退出_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        #region Timer
        /// <summary>
        /// Used both for the one-second first tick and for the two-minute cycle after it.
        /// </summary>
        private void oTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                //计时器事件
                oTimer.Interval = 120000;
                // The timer is stopped while this handler runs, so a slow save cannot overlap the
                // next tick; re-enabling it in finally restarts the countdown from that moment.
                oTimer.Enabled = false;//停用计时器

                //计算未读邮件数
                CalculateUnreadResumeNumber();

                // The first-run setup runs on the first tick, after the window is up, and not
                // during load.
                if (CommUtil.FirstUse)
                {
                    //第一次运行
                    FirstRun();
                }

                //保存
                DataBLL.Save(CommUtil.Data);


            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // re-enabled after a failure too, so the periodic save goes on
                oTimer.Enabled = true;
            }
        }
        #endregion

        #region 新建
        private void popupMenu_新建_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each time the popup opens, these five items are re-enabled and shown, and the
            // schedule item is disabled and hidden.
            barButtonItem_新建职位.Enabled = barButtonItem_新建分类.Enabled = barButtonItem_新建页签.Enabled = barButtonItem_新建邮件.Enabled = barButtonItem_新建短信.Enabled = true;
            barButtonItem_新建日程.Enabled = false;

            barButtonItem_新建职位.Visibility = barButtonItem_新建分类.Visibility = barButtonItem_新建页签.Visibility = barButtonItem_新建邮件.Visibility = barButtonItem_新建短信.Visibility = BarItemVisibility.Always;
            barButtonItem_新建日程.Visibility = BarItemVisibility.Never;
        }

        private void barButtonItem_新建_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem_新建邮件_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendEmail(FireSource.Manual);
        }

        private void barButtonItem_新建短信_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMesSendMes frm = null;
            try
            {
                frm = new FrmMesSendMes();
                frm.FrmParent = this;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new System.Drawing.Point((this.Width / 2) - frm.Width / 2, (this.Height / 2) - frm.Height / 2);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            try
            {
                frm.Show(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.SendSMS);
            }
        }

        private void barButtonItem_新建日程_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Appointment apt = ucshedulerObj.schedulerStorage.CreateAppointment(AppointmentType.Normal);

            // The new appointment is all-day, with start and end both set to the current time,
            // before the scheduler's new-item editor opens.
            apt.Start = DateTime.Now;
            apt.End = DateTime.Now;
            apt.AllDay = true;

            ucshedulerObj.itemNew_Click(apt, ucshedulerObj.schedulerControl, ucshedulerObj.schedulerStorage, ucshedulerObj.scheduluerUri, CurFrom.InnerNew);
        }

        #endregion
        #region 获取简历
        private void barButtonItem_获取简历_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The general fetch button fetches by mail.
            barButtonItem_通过邮箱获取简历_ItemClick(sender, e);
        }

        private void barButtonItem_通过邮箱获取简历_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //拒绝重复点击
            barButtonItem_从文件导入简历1.Enabled = false;
            // Both import buttons are disabled as soon as a fetch is requested, before the account
            // checks.
            barButtonItem_从文件导入简历2.Enabled = false;

            // Without loaded data or accounts, or below without any account of the Email type, the
            // first-run setup opens instead of a fetch.
            if (null == this.Data || null == this.Data.AccountCollection)
            {
                FirstRun();
                return;
            }

            bool isCanUpdate = false;
            foreach (AccountEntity account in this.Data.AccountCollection)
            {
                if (account.EmailType == (int)AccountType.Email)
                {
                    isCanUpdate = true;
                    break;
                }
            }

            if (!isCanUpdate)
            {
                FirstRun();
                return;
            }

            // Mail fetches use MelsatixHelper and also subscribe to its OnError; file imports use
            // FileOperator and subscribe only to progress and completion.
            if (frmLoading == null || frmLoading.IsDisposed)
            {
                frmLoading = new FrmLoading(this, ChooseType.Email);
                frmLoading.MelsatixHelper.OnProcess += new EventHandler<ResumeEventEx>(MelsatixHelper_OnProcess);
                frmLoading.MelsatixHelper.OnCompleted += new EventHandler<ResumeEventEx>(MelsatixHelper_OnCompleted);
                frmLoading.MelsatixHelper.OnError += new EventHandler<ErrorEvent>(MelsatixHelper_OnError);
                frmLoading.StartPosition = FormStartPosition.Manual;
                frmLoading.Location = new System.Drawing.Point((this.Width / 2) - frmLoading.Width / 2, (this.Height / 2) - frmLoading.Height / 2);
                frmLoading.ShowIcon = frmLoading.ShowInTaskbar = true;
                frmLoading.Show(this);
            }
        }

        private void barButtonItem_从文件导入简历_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor covers the import dialog; the cursor is only reset after ImportFrom
            // returns.
            this.Cursor = Cursors.WaitCursor;
            ImportFrom(ChooseType.File);
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 邮件简历处理
        private void barButtonItem_删除简历_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteResume();
        }

        private void barButtonItem_转移至_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the move menu at the current mouse position on screen.
            resumeListRightMenu.Show(Control.MousePosition);
        }

        private void barButtonItem_转移至其他职位_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PushTo();
        }

        private void barButtonItem_发送通知_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The general notify button sends an email notice.
            barButtonItem_发送邮件通知_ItemClick(sender, e);
        }

        private void barButtonItem_发送短信通知_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendSMS();
        }

        private void barButtonItem_发送邮件通知_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendEmail(FireSource.NotifyEmail);
        }


        private void barButtonItem_邮件通知_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendEmail(FireSource.NotifyEmail);
        }

        private void barButtonItem_短信通知_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendSMS();
        }


        private void barButtonItem_打印_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// 安排面试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_安排面试_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendInterview();
        }

        private void barButtonItem_发送面试安排_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendInterviewPlan();
        }

        private void barButtonItem_转发简历_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ResumeForward();  
        }
        #endregion
        #region 显示方式
        private void barButtonItem_三列视图_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For the same Horizontal value this picks the opposite index to OnLoad, so the icon
            // shows the state the view is about to switch to.
            if (!CommUtil.Data.Horizontal)
            {
                barButtonItem_切换视图2.ImageIndex = 12;
            }
            else
            {
                barButtonItem_切换视图2.ImageIndex = 10;
            }


            // The current phase's grid layout is stored before the view changes.
            resumeList.LoadLayout(resumeList.CurrentPhase, FileShare.Write);

            // Selected row handles are taken before ChangeView and reused afterwards. Focus goes
            // to the first row and then moves by the first handle; for example, a handle of 3
            // moves focus three rows down.
            int[] selectedNodeIndex = gridView_Resume.GetSelectedRows();

            resumeList.ChangeView();
            gridView_Resume.MoveFirst();
            if (selectedNodeIndex.Length > 0)
            {
                gridView_Resume.MoveBy(selectedNodeIndex[0]);
            }

            for (int i = 0; i < selectedNodeIndex.Length; i++)
            {
                gridView_Resume.SelectRow(selectedNodeIndex[i]);
            }

            gridView_Resume.ClearSelection();

            //清除当前视图中正在编辑的简历
            resumeList.ClearCurrentResume();

            Log.Experienced(ExperiencedOperationType.SwitchView);

            LoadMenuButtonType(ViewState.VIEW, MenuButtonType.切换视图);
        }


        #endregion

        #region 邮箱操作
        private void barButtonItem_邮箱帐户_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem_邮箱帐户设置_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            POP3Account frm = new POP3Account();
            frm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.MailSet);
            }
            this.Cursor = Cursors.Default;
        }

        private void barButtonItem_短信帐户设置_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The SMS settings need a network connection, so the dialog is not opened when
            // offline.
            if (!UserInfo.IsConnected())
            {
                MessageBox.Show("您的网络不通，请检查网络连接！", "提示");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            frmMesSet frm = new frmMesSet();
            frm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                frm.ShowDialog(this);
                // The login menu is refreshed after the dialog and again after the finally block,
                // so it is refreshed even when the dialog throws.
                SetLoginMenu();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.SMSSet);
            }
            this.Cursor = Cursors.Default;
            SetLoginMenu();
        }

        private void barButtonItem_邮箱模板_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FrmEmailTmpList frm = new FrmEmailTmpList();
            frm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.MailSet2);
            }
            this.Cursor = Cursors.Default;
        }

        private void barButtonItem_短信模板_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FrmMesTmpList frm = new FrmMesTmpList();
            frm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.SMSSet2);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 通用操作
        /// <summary>
        /// 服务中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_服务中心_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the service page with the system's default handler.
            System.Diagnostics.Process.Start("http://recruit.example");
        }

        /// <summary>
        /// 登录菜单
        /// </summary>
        public void SetLoginMenu()
        {
            try
            {
                // A failed state update is only logged; the menu is then set from whatever model
                // and config remain.
                ui.UpdateUserState();
            }
            catch (Exception e111)
            {
                Log.Error(e111);
            }

            // Logged in means a non-null model whose config says isLogin; every other case counts
            // as logged out.
            bool isLoginState = false;
            if (ui.model == null)
            {
                isLoginState = false;
            }
            else if (ui.uconfig.isLogin)
            {
                isLoginState = true;
            }
            else
            {
                isLoginState = false;
            }

            // Login items are enabled only when logged out; logout and switch-user items only when
            // logged in, in both the main menu and the toolbar.
            barButtonItem_登录_登录.Enabled = !isLoginState;
            barButtonItem_登录_注销.Enabled = isLoginState;
            barButtonItem_登录_切换用户.Enabled = isLoginState;

            barButtonItem_登录_登陆1.Enabled = !isLoginState;
            barButton_Off.Enabled = isLoginState;
            barButton_ChangeUser.Enabled = isLoginState;
        }

        private void barButtonItem_登录_登录_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FrmLogin login = new FrmLogin();
            login.StartPosition = FormStartPosition.CenterParent;
            try
            {
                login.ShowDialog(this);
                SetLoginMenu();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            this.Cursor = Cursors.Default;
        }

        private void barButtonItem_注销_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The logged-out flag is saved to file and the menu refreshed before the model is
                // deleted, so SetLoginMenu still sees a model but reads isLogin as false.
                ui.uconfig.isLogin = false;
                ui.ConfigSaveToFile();
                SetLoginMenu();

                ui.delModel();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.CancellionUser);
            }
            // This message follows the try block and is shown however the block ended.
            MessageBox.Show("用户注销成功！");
        }
        #endregion
    }
}
