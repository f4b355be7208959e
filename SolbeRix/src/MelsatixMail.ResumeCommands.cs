/*
 * Carries out the scheduler-facing résumé commands of the main mail form: opening mail, SMS and
 * interview windows, deleting, printing, previewing, exporting and raising navigation events. Most
 * commands come in two forms. One works on the grid selection in SelectedResumeList, and the other
 * wraps a single ResumeEntity in a new ResumeCollection. Mail commands first call
 * IsExsitSendAccount and stop when no sending account exists. Deletion has two stages: an unmarked
 * résumé is only given the CON.已删除简历 JobName, while an already marked one goes through DeleteTask
 * and DeleteLocalResources to drop its interviews, appointments and saved files. After a delete,
 * focus returns to the row given by MinIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using SolbeRix.Library.Entity;
using SolbeRix.uc;
using SolbeRix.Helper;
using DevExpress.XtraNavBar;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid;
 

namespace SolbeRix
{
    public partial class MelsatixMail : XtraForm, IFrm, IScheduler
    {
        #region IScheduler 成员

        #region 发送邮件或短信
        /// <summary>
        /// Opens a non-modal notification mail window owned by this form. It receives the grid
        /// selection only when the call comes from FireSource.简历打包箱; from any other source
        /// SharedResumeList is null.
        /// </summary>
        public void SendEmail(FireSource fireSource)
        {
            // Stops here when no sending account is configured. IsExsitSendAccount has already
            // prompted the user in that case.
            if (!IsExsitSendAccount())
                return;
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.发送通知);
            frmMessage.FrmParent = this;
            frmMessage.ISchedulerControl = this;
            if (fireSource == FireSource.简历打包箱)
                frmMessage.SharedResumeList = SelectedResumeList;
            else
                frmMessage.SharedResumeList = null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            // The position is worked out from this form's size alone, not from its Location, and
            // with a Manual start position it is read as screen coordinates. For example, a
            // 1000×700 form and a 400×300 window give (300, 200).
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            try
            {
                frmMessage.Show(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // Runs in finally, so the operation is recorded even when Show throws and the
                // exception is only logged.
                Log.Experienced(ExperiencedOperationType.发送通知);
            }
        }

        /// <summary>
        /// Single-résumé variant. The résumé is placed in a new one-item collection, so the mail
        /// window never sees the grid selection.
        /// </summary>
        public void SendEmail(ResumeEntity resume)
        {
            if (!IsExsitSendAccount())
                return;
            ResumeCollection collection = new ResumeCollection();
            collection.Add(resume);
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.发送通知);
            frmMessage.FrmParent = this;
            frmMessage.ISchedulerControl = this;
            frmMessage.SharedResumeList = collection;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            try
            {
                frmMessage.Show(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.发送通知);
            }
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        public void SendSMS()
        {
            // Declared outside the first try so that the second try can show it. Building the
            // window and showing it are logged as separate failures.
            FrmMesSendMes frmMesSendMes = null;
            try
            {
                frmMesSendMes = new FrmMesSendMes();
                frmMesSendMes.FrmParent = this;
                // SMS needs no mail account, so unlike the mail commands there is no
                // IsExsitSendAccount check.
                frmMesSendMes.SharedResumeList = SelectedResumeList;
                frmMesSendMes.StartPosition = FormStartPosition.Manual;
                frmMesSendMes.Location = new System.Drawing.Point(this.Width / 2 - frmMesSendMes.Width / 2, this.Height / 2 - frmMesSendMes.Height / 2);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            try
            {
                frmMesSendMes.Show(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.发送短信);
            }
        }

        /// <summary>
        /// Same flow as SendSMS(), but the window receives a one-item collection holding only this
        /// résumé.
        /// </summary>
        public void SendSMS(ResumeEntity resume)
        {
            ResumeCollection collection = new ResumeCollection();
            collection.Add(resume);
            FrmMesSendMes frmMesSendMes = null;
            try
            {
                frmMesSendMes = new FrmMesSendMes();
                frmMesSendMes.FrmParent = this;
                frmMesSendMes.SharedResumeList = collection;
                frmMesSendMes.StartPosition = FormStartPosition.Manual;
                frmMesSendMes.Location = new System.Drawing.Point(this.Width / 2 - frmMesSendMes.Width / 2, this.Height / 2 - frmMesSendMes.Height / 2);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            try
            {
                frmMesSendMes.Show(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.发送短信);
            }
        }



        /// <summary>
        /// Forwards the selected résumés. Attachments and MailHtmlBody are set to null before
        /// showing, so the window starts with neither.
        /// </summary>
        public void ResumeForward()
        {
            if (!IsExsitSendAccount())
                return;

            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.转发简历);
            frmMessage.SharedResumeList = SelectedResumeList;
            frmMessage.ISchedulerControl = this;
            frmMessage.Attachments = null;
            frmMessage.MailHtmlBody = null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            // Show is not wrapped in try, so an exception here reaches the caller and the
            // Log.Experienced line below is skipped.
            frmMessage.Show(this);
            Log.Experienced(ExperiencedOperationType.投递简历);
        }
        /// <summary>
        /// Single-résumé forward. It follows the same steps as ResumeForward() on a one-item
        /// collection.
        /// </summary>
        public void ResumeForward(ResumeEntity resume)
        {
            if (!IsExsitSendAccount())
                return;
            ResumeCollection collection = new ResumeCollection();
            collection.Add(resume);
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.转发简历);
            frmMessage.SharedResumeList = collection;
            frmMessage.ISchedulerControl = this;
            frmMessage.Attachments = null;
            frmMessage.MailHtmlBody = null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            frmMessage.Show(this);
            Log.Experienced(ExperiencedOperationType.投递简历);
        }        

        #endregion
        #region 面试安排
        /// <summary>
        /// Passes the current time, no appointment and OperationType.New to
        /// OpenArrangeInterviewWindow.
        /// </summary>
        public void SendInterview()
        { 
            OpenArrangeInterviewWindow(DateTime.Now, null,OperationType.New);
        }

        /// <summary>
        /// Builds the interview window directly with this one résumé as the candidate list and
        /// IsChecked set to true. No appointment is supplied, so it starts as a new arrangement. No
        /// mail account is required.
        /// </summary>
        public void SendInterview(ResumeEntity resume)
        {
            ResumeCollection collection = new ResumeCollection();
            collection.Add(resume);
            FrmArrangeInterview frmArrangeInterview = new FrmArrangeInterview();
            frmArrangeInterview.IsChecked = true;
            frmArrangeInterview.FrmParent = this;
            frmArrangeInterview.ToBeSelectedResumeCollection = collection;
            frmArrangeInterview.ToBeSelectedDate = DateTime.Now;
            frmArrangeInterview.OperationType = OperationType.New;
            frmArrangeInterview.FrmParent = this;
            frmArrangeInterview.ISchedulerControl = this;
            frmArrangeInterview.SharedAppointment = null;
            frmArrangeInterview.StartPosition = FormStartPosition.Manual;
            frmArrangeInterview.Location = new System.Drawing.Point(this.Width / 2 - frmArrangeInterview.Width / 2, this.Height / 2 - frmArrangeInterview.Height / 2);
            frmArrangeInterview.Show(this);
            Log.Experienced(ExperiencedOperationType.面试安排);
        }

        /// <summary>
        /// Opens the interview-plan mail window with neither a résumé list nor an interview list
        /// set on it.
        /// </summary>
        public void SendInterviewPlan()
        {
            if (!IsExsitSendAccount())
                return;
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.发送面试安排);
            frmMessage.FrmParent = this;
            frmMessage.ISchedulerControl = this;
            frmMessage.MailHtmlBody=null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            frmMessage.Show(this);
            Log.Experienced(ExperiencedOperationType.发送邮件面试安排);
        }

        /// <summary>
        /// Hands the given interview collection to the mail window through SharedInterviewList.
        /// </summary>
        public void SendInterviewPlan(InterviewCollection SharedCollection)
        {
            if (!IsExsitSendAccount())
                return;
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.发送面试安排);
            frmMessage.FrmParent = this;
            frmMessage.SharedInterviewList = SharedCollection;
            frmMessage.ISchedulerControl = this;
            frmMessage.MailHtmlBody = null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            frmMessage.Show(this);
            Log.Experienced(ExperiencedOperationType.发送邮件面试安排);
        }


        /// <summary>
        /// Interview-plan mail for one résumé. It uses SharedResumeList instead of
        /// SharedInterviewList.
        /// </summary>
        public void SendInterviewPlan(ResumeEntity resume)
        {
            if (!IsExsitSendAccount())
                return;
            ResumeCollection collection = new ResumeCollection();
            collection.Add(resume);
            FrmMailSendMes frmMessage = new FrmMailSendMes(MailType.发送面试安排);
            frmMessage.FrmParent = this;
            frmMessage.SharedResumeList = collection;
            frmMessage.ISchedulerControl = this;
            frmMessage.MailHtmlBody = null;
            frmMessage.StartPosition = FormStartPosition.Manual;
            frmMessage.Location = new System.Drawing.Point(this.Width / 2 - frmMessage.Width / 2, this.Height / 2 - frmMessage.Height / 2);
            frmMessage.Show(this);
            Log.Experienced(ExperiencedOperationType.发送邮件面试安排);
        }

        #endregion
        /// <summary>
        /// Returns true at the first account in CommUtil.Data.AccountCollection whose EmailType
        /// equals (int)AccountType.SendEmail. With no such account, or an empty collection, it asks
        /// whether to set one up.
        /// </summary>
        private bool IsExsitSendAccount()
        {
            foreach (AccountEntity entity in CommUtil.Data.AccountCollection)
            {
                if (entity.EmailType == (int)AccountType.SendEmail)
                    return true;
            }
            // Each {0} becomes Environment.NewLine, so the prompt shows as three lines.
            string message = string.Format("您还没有设置发信邮箱{0}设置邮箱后,您就可以将简历，面试安排等发送给对方{0}是否现在设置邮箱?", Environment.NewLine);

            DialogResult result = MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.OK)
            {
                // The account dialog is modal and owned by this form, so the method waits here
                // until it closes.
                FrmSendAccount frmSendAccount = new FrmSendAccount(this, null);
                frmSendAccount.ShowDialog(this);
            }
            // Returns false even after the user has just set up an account. The calling command
            // then ends, and the user has to start it again.
            return false;
        }

        #region 简历删除,预览，打印
        /// <summary>
        /// 删除简历
        /// </summary>
        public void DeleteResume()
        {
            DelResume();
        }

        /// <summary>
        /// Only the first selected entry's JobName decides the path for the whole selection. If
        /// that entry is already marked CON.已删除简历, every selected résumé is purged and its grid row
        /// deleted. Otherwise every selected résumé is only marked, including any already marked.
        /// </summary>
        private void DelResume()
        {
            if (SelectedResumeList != null && SelectedResumeList.Count > 0)
            {
                // Read before any row changes, so focus can return to where the topmost selected
                // row was.
                int rowHandle = MinIndex();
                bool isDeletedResumeCollection = SelectedResumeList[0].JobName == CON.已删除简历;

                if (isDeletedResumeCollection)
                {
                    // Local cleanup runs on the UI thread first, and then the grid rows are
                    // removed.
                    DeleteTask(SelectedResumeList);
                    gridView_Resume.DeleteSelectedRows();
                }
                else
                {
                    foreach (ResumeEntity entity in SelectedResumeList)
                    {
                        entity.JobName = CON.已删除简历;
                    }
                }

                // Refreshes the grid so the changed JobName values or removed rows are shown
                // before focus is moved.
                gridView_Resume.RefreshData();
                gridView_Resume.MoveFirst();
                // MoveFirst then MoveBy moves focus down by the captured handle from the top. For
                // example, if the selected handles were 4 and 6, focus moves 4 rows down from the
                // first row.
                gridView_Resume.MoveBy(rowHandle);
                // Lets resumeList react to the new focused row before the unread count is
                // recalculated.
                resumeList.PerformFocusedRowChanged();
                CalculateUnreadResumeNumber();
            }
            else
            {
                MessageBox.Show("没有选择任何简历！");
            }
        }

        /// <summary>
        /// Second-stage delete for one résumé that is already marked. Its row is removed through
        /// the data collection rather than through DeleteSelectedRows.
        /// </summary>
        private void DelResume(ResumeEntity resume)
        {
            int rowHandle = MinIndex();
            // This overload removes the résumé from the data collection at once, and the file and
            // interview cleanup follows.
            CommUtil.Data.ResumeCollection.Remove(resume);
            // This local hides the form's SelectedResumeList, so DeleteTask purges only this one
            // résumé.
            ResumeCollection SelectedResumeList = new ResumeCollection();
            SelectedResumeList.Add(resume);
            DeleteTask(SelectedResumeList);
            gridView_Resume.RefreshData();
            gridView_Resume.MoveFirst();
            gridView_Resume.MoveBy(rowHandle);
            resumeList.PerformFocusedRowChanged();
            CalculateUnreadResumeNumber();
        }


        /// <summary>
        /// Public single-résumé delete. A marked résumé is purged through DelResume(resume), and
        /// any other résumé is only marked.
        /// </summary>
        public void DeleteResume(ResumeEntity resume)
        {
            if (resume.JobName == CON.已删除简历)
            {
                DelResume(resume);
            }
            else
            {
                int rowHandle = MinIndex();
                // Marking changes only JobName. Files, interviews and appointments stay until the
                // résumé is deleted a second time.
                resume.JobName = CON.已删除简历;
                gridView_Resume.RefreshData();
                gridView_Resume.MoveFirst();
                gridView_Resume.MoveBy(rowHandle);
                CalculateUnreadResumeNumber();
            }
            // Looks up the open form named FrmResumePreview in Application.OpenForms and disposes
            // it, closing the preview that was showing the résumé.
            Form frm = Application.OpenForms["FrmResumePreview"];
            frm.Dispose();
        }

        /// <summary>
        /// Does nothing for a null or empty collection. It writes one Information log entry per
        /// call, not one per résumé.
        /// </summary>
        public void DeleteTask(ResumeCollection SelectedResumeList)
        {
            if (SelectedResumeList == null || SelectedResumeList.Count <= 0)
                return;
            foreach (ResumeEntity entity in SelectedResumeList)
            {
                // Each résumé is cleaned up on its own, so a failure logged inside
                // DeleteLocalResources does not stop the remaining résumés.
                DeleteLocalResources(entity);
            }
            Log.Information("清除简历");
        }

        /// <summary>
        /// 删除本地使用资源
        /// </summary>
        public void DeleteLocalResources(ResumeEntity entity)
        {
            // This method is reached through DeleteTask, and every failure is caught and logged
            // here instead of reaching the caller.
            try
            {
                // Matches are gathered first and removed in a second loop. Removing from
                // InterviewCollection while enumerating it would break the foreach.
                List<InterviewEntity> relatedInterviews = new List<InterviewEntity>();
                foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
                {
                    // Matching is by ResumeId, not by reference, so interviews holding a different
                    // instance of the same résumé are also removed.
                    if (interview.RelatedResume.ResumeId == entity.ResumeId)
                    {
                        relatedInterviews.Add(interview);
                    }
                }
                foreach (InterviewEntity interview in relatedInterviews)
                {
                    CommUtil.Data.InterviewCollection.Remove(interview);
                }
                // Only appointments whose "ResumeEntity" field has the same ResumeId and whose
                // "InterviewEntity" field holds an InterviewEntity are passed to DeleteInterview.
                // A copy is enumerated, because DeleteInterview removes from the storage.
                foreach (Appointment apt in new List<Appointment>(SchedulerStorageControl.Appointments.Items))
                {
                    ResumeEntity temp = apt.CustomFields["ResumeEntity"] as ResumeEntity;
                    if (temp != null && entity.ResumeId==temp.ResumeId && 
                        apt.CustomFields["InterviewEntity"] is InterviewEntity)
                    {
                        DeleteInterview(apt);
                    }
                }
                // Saved files are deleted last, after the in-memory interviews and appointments.
                // An exception in an earlier step leaves the files in place.
                DeleteResumeFile(entity);
            }
            catch (Exception ex)
            {
                // Any exception ends this résumé's cleanup at that step, and the steps already
                // done are not undone.
                Log.Error(ex);
            }
        }

        public void DeleteResumeFile(ResumeEntity entity)
        {
            // Paths are built from the résumé's cleaned name (the one its files were saved under,
            // ResumeEntityHelper.GetSafeFileName) and id under the app base directory. With base
            // "C:\App\", Name "A" and ResumeId 12 they are "C:\App\db\original_message\A(12).html"
            // and the folder "C:\App\db\original_message\A(12)\".
            string originalMessageFile = string.Format("{0}db\\original_message\\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, ResumeEntityHelper.GetSafeFileName(entity.Name),entity.ResumeId);
            // Same name and id as the file path, with a trailing backslash. This folder holds the
            // résumé's extra saved content.
            string originalMessageFolders = string.Format("{0}db\\original_message\\{1}({2})\\", AppDomain.CurrentDomain.BaseDirectory, ResumeEntityHelper.GetSafeFileName(entity.Name),entity.ResumeId);
            // Each target is deleted only if it exists, so a résumé with no saved message, or a
            // partial one, is handled without error.
            if (File.Exists(originalMessageFile))
            {
                File.Delete(originalMessageFile);
            }
            if (Directory.Exists(originalMessageFolders))
            {
                // The folder is removed through ExportHelper.DeleteFolder rather than
                // Directory.Delete.
                ExportHelper exportHelper = new ExportHelper(this, null);
                exportHelper.DeleteFolder(originalMessageFolders);
            }
        }

        /// <summary>
        /// 计算小于焦点行的行数有多少
        /// </summary>
        public int MinIndex()
        {
            // Returns the smallest selected row handle, or -1 when nothing is selected. For
            // example, selected handles {7, 3, 9} give 3.
            int[] lsInt = gridView_Resume.GetSelectedRows();
            if (lsInt.Length == 0)
                return -1;
            int minIndex = lsInt[0];
            for (int j = 0; j < lsInt.Length; j++)
            {
                if (lsInt[j] < minIndex)
                {
                    minIndex = lsInt[j];
                }
            }
            return minIndex;
        }

        /// <summary>
        /// 打印简历
        /// </summary>       
        public void Print()
        {
            // Refuses to print with an empty or null selection. The printing itself is left to
            // IPrintableControl, and nothing happens when that is null.
            if (SelectedResumeList == null || SelectedResumeList.Count <= 0)
            {
                MessageBoxShow("请您选取要打印的简历!", "提示", null, MessageType.提示);
                return;
            }
            if (IPrintableControl != null)
            {
                IPrintableControl.PerformPrint();
            }
        }

        /// <summary>
        /// 打印简历
        /// </summary>       
        public void Print(ResumeEntity resume)
        {
            // Replaces the communication list's selection with this résumé and loads it before
            // PerformPrint is called.
            ResumeCollection SharedResumeList = new ResumeCollection();
            SharedResumeList.Add(resume);
            resumeList.CommunicationList.SelectedResumeCollection = new ResumeCollection();
            resumeList.CommunicationList.SelectedResumeCollection.Add(resume);
            resumeList.CommunicationList.LoadResumeEntity(resume);
            if (SharedResumeList == null || SharedResumeList.Count <= 0)
            {
                MessageBoxShow("请您选取要打印的简历!", "提示", null, MessageType.提示);
                return;
            }
            if (IPrintableControl != null)
            {
                IPrintableControl.PerformPrint();
            }
        }
        /// <summary>
        /// 预览简历
        /// </summary>
        public void OpenResume(ResumeEntity entity)
        {
            // A null entity opens nothing. The preview is loaded, given this form as its scheduler
            // control and refreshed before it is shown without an owner.
            if (entity != null)
            {
                FrmResumePreview frm = new FrmResumePreview(this);
                frm.Load(entity);
                frm.ISchedulerControl = this;
                frm.RefreshResume(entity);
                frm.StartPosition = FormStartPosition.Manual;
                frm.Show();
            }
        }

        /// <summary>
        /// Same as OpenResume, except the preview's ResumeList is set to a one-item collection
        /// before Load.
        /// </summary>
        public void OpenResumeByInterview(ResumeEntity entity)
        {
            if (entity != null)
            {
                FrmResumePreview frm = new FrmResumePreview(this);
                ResumeCollection col = new ResumeCollection();
                col.Add(entity);
                frm.ResumeList = col;
                frm.Load(entity);
                frm.ISchedulerControl = this;
                frm.RefreshResume(entity);
                frm.StartPosition = FormStartPosition.Manual;
                frm.Show();
            }
        }
        #endregion

        #region 导出简历
        /// <summary>
        /// Runs these checks in order before export: a non-empty selection, a confirmed folder
        /// dialog, an existing folder, a target other than the app's db\original_message folder,
        /// and enough free space. Each failed check shows a message and returns before the export
        /// window is created.
        /// </summary>
        public void ExportResume()
        {
            FrmExportResume exportResume = null;
            try
            {
                if (SelectedResumeList == null || SelectedResumeList.Count <= 0)
                {
                    MessageBoxShow("请您选取要导出的数据!", "提示", null, MessageType.提示);
                    return;
                }
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "请选择目标文件夹";
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectPath = folderBrowserDialog.SelectedPath;
                if (!Directory.Exists(selectPath))
                {
                    MessageBoxShow("抱歉，所选路径不是文件夹?", "错误", null, MessageType.提示);
                    return;
                }
                string sourcePath = string.Format(@"{0}db\original_message", AppDomain.CurrentDomain.BaseDirectory);
                // Rejects the folder the résumé files are read from. The check compares the two
                // path strings after trimming whitespace.
                if (sourcePath.Trim() == selectPath.Trim())
                {
                    MessageBoxShow("非法路径，请选择其它路径!", "警告", null, MessageType.提示);
                    return;
                }
                // CommUtil.CheckCopyCapacityIsEnough is given the résumés and the target folder,
                // and the export stops when it returns false.
                if (!CommUtil.CheckCopyCapacityIsEnough(SelectedResumeList, selectPath))
                {
                    MessageBoxShow("目标磁盘容量不够，请先清理后再操作!", "警告", null, MessageType.提示);
                    return;
                }
                exportResume = new FrmExportResume(this, selectPath);
                // The completion handler is attached before the dialog opens, so
                // ExportResumeExcel_OnCompleted-style results reach ExportResumeHelper_OnCompleted
                // when the export finishes.
                exportResume.ExportResumeHelper.OnCompleted += new EventHandler<ExportHelper.ExportEventEx>(ExportResumeHelper_OnCompleted);

                exportResume.SharedResumeList = SelectedResumeList;
                exportResume.StartPosition = FormStartPosition.Manual;
                exportResume.Location = new System.Drawing.Point(this.Width / 2 - exportResume.Width / 2, this.Height / 2 - exportResume.Height / 2);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            try
            {
                // Modal, so the method waits until the export window closes. The finally logs only
                // when this second try is reached, not after an early return above.
                exportResume.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.导出简历);
            }
        }

        /// <summary>
        /// Single-résumé export. It runs the same checks and dialog as ExportResume() on a one-item
        /// collection.
        /// </summary>
        public void ExportResume(ResumeEntity resume)
        {
            ResumeCollection SharedResumeList = new ResumeCollection();
            SharedResumeList.Add(resume);
            FrmExportResume exportResume = null;
            try
            {
                if (SharedResumeList == null || SharedResumeList.Count <= 0)
                {
                    MessageBoxShow("请您选取要导出的数据!", "提示", null, MessageType.提示);
                    return;
                }
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "请选择目标文件夹";
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectPath = folderBrowserDialog.SelectedPath;
                if (!Directory.Exists(selectPath))
                {
                    MessageBoxShow("抱歉，所选路径不是文件夹?", "错误", null, MessageType.提示);
                    return;
                }
                string sourcePath = string.Format(@"{0}db\original_message", AppDomain.CurrentDomain.BaseDirectory);
                if (sourcePath.Trim() == selectPath.Trim())
                {
                    MessageBoxShow("非法路径，请选择其它路径!", "警告", null, MessageType.提示);
                    return;
                }
                if (!CommUtil.CheckCopyCapacityIsEnough(SharedResumeList, selectPath))
                {
                    MessageBoxShow("目标磁盘容量不够，请先清理后再操作!", "警告", null, MessageType.提示);
                    return;
                }
                exportResume = new FrmExportResume(this, selectPath);
                exportResume.ExportResumeHelper.OnCompleted += new EventHandler<ExportHelper.ExportEventEx>(ExportResumeHelper_OnCompleted);
                exportResume.SharedResumeList = SharedResumeList;
                exportResume.StartPosition = FormStartPosition.Manual;
                exportResume.Location = new System.Drawing.Point(this.Width / 2 - exportResume.Width / 2, this.Height / 2 - exportResume.Height / 2);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            try
            {
                exportResume.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.导出简历);
            }
        }

        #endregion
        #region 导出EXCEL
        /// <summary>
        /// Picks the data by mode: 导出简历 uses SelectedResumeList and 导出面试安排 uses
        /// XtraUserControlInterview.SharedCollection, and either one shows a message and returns
        /// when empty. Any other mode sets no list.
        /// </summary>
        public void ExportResumeExcel(ExportMode export)
        {
            FrmExportData frm = new FrmExportData();
            try
            {
                if (export == ExportMode.导出简历)
                {
                    if (SelectedResumeList == null || SelectedResumeList.Count <= 0)
                    {
                        MessageBoxShow("请选取要导出的数据!", "提示", null, MessageType.提示);
                        return;
                    }
                    frm.SharedResumeList = SelectedResumeList;
                }
                if (export == ExportMode.导出面试安排)
                {
                    if (XtraUserControlInterview.SharedCollection == null || XtraUserControlInterview.SharedCollection.Count <= 0)
                    {
                        MessageBoxShow("请选取要导出的数据!", "提示", null, MessageType.提示);
                        return;
                    }
                    frm.SharedInterView = XtraUserControlInterview.SharedCollection;
                }
                frm.FrmParent = this;
                frm.ExportMode = export;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Hide();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            try
            {
                // The form is shown non-modally and hidden at once. Its export work therefore runs
                // as part of showing it, not in a dialog the user interacts with.
                frm.Show(this);
                frm.Hide();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Unlike the other export paths, a failure here is also reported to the user in a
                // message box.
                MessageBoxShow("抱歉，导出数据失败,建议先关闭同命文件?", "错误", null, MessageType.提示);
            }
            finally
            {
                Log.Experienced(ExperiencedOperationType.导出简历收件箱);
            }
        }

        /// <summary>
        /// Single-résumé Excel export. It opens FrmExportData modally, centered over this form's
        /// size, without setting an ExportMode.
        /// </summary>
        public void ExportResumeExcel(ResumeEntity resume)
        {
            FrmExportData frm = new FrmExportData();
            ResumeCollection SharedResumeList = new ResumeCollection();
            SharedResumeList.Add(resume);
            try
            {
                if (SharedResumeList == null || SharedResumeList.Count <= 0)
                {
                    MessageBoxShow("请选取要导出的数据!", "提示", null, MessageType.提示);
                    return;
                }
                frm.FrmParent = this;
                frm.SharedResumeList = SharedResumeList;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new System.Drawing.Point(this.Width / 2 - frm.Width / 2, this.Height / 2 - frm.Height / 2);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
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
                Log.Experienced(ExperiencedOperationType.导出简历收件箱);
            }
        }
        #endregion        

        #region 清空查询选项
        /// <summary>
        /// Resets three search filters of the résumé list. Work years and education are set to the
        /// string "-1" and sex to the string "0".
        /// </summary>
        public void ClearSearch()
        {
            resumeList.LK_WorksYears.EditValue = "-1";
            resumeList.LK_Sex.EditValue = "0";
            resumeList.LK_Edicution.EditValue = "-1";
        }
        #endregion

        #region events
        /// <summary>
        /// Maps an EventType to the matching form event, raised with this form as sender and
        /// EventArgs.Empty, and only when it has subscribers. 打开日程表 is handled here instead of
        /// being raised as an event. Values with no case do nothing.
        /// </summary>
        public void FireEvent(EventType eventType)
        {
            switch (eventType)
            {
                case EventType.面试日程:
                    if (On面试日程 != null)
                        On面试日程(this, EventArgs.Empty);
                    break;
                case EventType.个性化设置:
                    if (On个性化设置 != null)
                        On个性化设置(this, EventArgs.Empty);
                    break;
                case EventType.关于:
                    if (On关于 != null)
                        On关于(this, EventArgs.Empty);
                    break;
                case EventType.设置:
                    if (On设置 != null)
                        On设置(this, EventArgs.Empty);
                    break;
                case EventType.打开日程表:
                    // The group-change handler is called directly with the 日程 group's arguments
                    // before that group is made active.
                    navBarControl_简历管理_ActiveGroupChanged(navBarControl_简历管理, new NavBarGroupEventArgs(navBarGroup_日程));
                    navBarControl_简历管理.ActiveGroup = navBarGroup_日程;
                    break;
                case EventType.打开日程表_通过导出面试安排表:
                    if (On打开日程表_通过导出面试安排表 != null)
                        On打开日程表_通过导出面试安排表(this, EventArgs.Empty);
                    break;
            }
        }
        #endregion

        #endregion
    }
}
