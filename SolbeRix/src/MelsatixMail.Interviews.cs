/*
 * Wires the mail window's interview and scheduling features: it swaps an interview list or a
 * scheduler view into the right-hand panel, opens the arrange-interview dialog for new or existing
 * appointments, and forwards add, update and remove requests to the scheduler control. The form
 * passes itself to child controls and dialogs as the scheduler, so their edits come back through
 * ArrangeInterview, UpdateInterview and DeleteInterview. Deleting interviews ties the selected
 * interview entities to scheduler appointments by matching the InterviewId stored in each
 * appointment's "InterviewEntity" custom field. It also covers help, splash, exit and export menu
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

using SolbeRix.Library.Entity;
using SolbeRix.Helper;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraScheduler;

namespace SolbeRix
{
    public partial class MelsatixMail : DevExpress.XtraEditors.XtraForm, SolbeRix.Helper.IFrm, IScheduler
    {
        /// <summary>
        /// Matches one or more parenthesised digit groups at the very end of a name, so for
        /// "Clerk(2)(3)" the match is "(2)(3)".
        /// </summary>
        private static Regex rnJobName = new Regex("(\\(\\d+\\))+$");
        /// <summary>
        /// The lookarounds keep the parentheses out of the match, so for "Clerk(12)" the match is
        /// just "12".
        /// </summary>
        private static Regex rnJobNum = new Regex("(?<=\\()\\d+(?=\\))");

        #region 打开消息窗口

        /// <summary>
        /// Runs only when a selected-resume list and the resume grid both exist and a ResumeEntity
        /// has focus; the two mark buttons are set as opposites, so exactly one is enabled.
        /// </summary>
        void MelsatixMail_OnSelectedResumeChanged(object sender, EventArgs e)
        {
            if (SelectedResumeList == null)
            {
                return;
            }
            if (resumeList == null)
            {
                return;
            }

            ResumeEntity row = resumeList.SharedGridView.GetRow(resumeList.SharedGridView.FocusedRowHandle) as ResumeEntity;
            if (row == null)
            {
                return;
            }

            // A row with IsRead == 1 can be marked unread; any other value enables only "mark as
            // read".
            barButtonItem_标记为未读.Enabled = row.IsRead == 1;
            barButtonItem_标记为已读.Enabled = !barButtonItem_标记为未读.Enabled;
        }

        #endregion

        #region 显示新的面试的组件功能

        private void btnInterView_Click(object sender, EventArgs e)
        {
            //面试安排界面隐去    
            ctldateview.Visible = false;

            this.splitContainerControl1.Panel2.Controls.Clear();
            // The interview control is reused across clicks and rebuilt only after it has been
            // disposed.
            if (XtraUserControlInterview == null || XtraUserControlInterview.IsDisposed)
            {
                XtraUserControlInterview = new SolbeRix.uc.XtraUserControlInterview();
            }

            // Passing this form as the scheduler lets the control's actions come back through
            // ArrangeInterview, UpdateInterview and DeleteInterview.
            XtraUserControlInterview.ISchedulerControl = this;
            XtraUserControlInterview.Dock = DockStyle.Fill;
            XtraUserControlInterview.FrmParent = this;
            this.splitContainerControl1.Panel2.Controls.Add(XtraUserControlInterview);
            XtraUserControlInterview.RefreshData();
            // Runs after RefreshData so the newly shown list starts with no interviews selected or ticked.
            XtraUserControlInterview.ClearSelected();

            LoadMenuButtonType(SolbeRix.Helper.ViewState.View, SolbeRix.Helper.MenuButtonType.Mail);
            CurViewState = SolbeRix.Helper.ViewState.View;
            Log.Experienced(Helper.ExperiencedOperationType.MailInterview);
        }

        //邀约界面
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            ctldateview.Visible = true;
            // Layout is suspended while Panel2's contents are swapped; ResumeLayout(false) then
            // resumes without forcing an immediate layout pass.
            this.SuspendLayout();
            this.splitContainerControl1.Panel2.Controls.Clear();
            this.splitContainerControl1.Panel2.Controls.Add(ucshedulerObj);
            bingView();
            LoadMenuButtonType(SolbeRix.Helper.ViewState.View, SolbeRix.Helper.MenuButtonType.Mail);
            CurViewState = SolbeRix.Helper.ViewState.View;
            Log.Experienced(Helper.ExperiencedOperationType.MailInterviewArrange);
            this.ResumeLayout(false);
        }

        #endregion

        #region 面试属性

        /// <summary>
        /// Reads through ucshedulerObj directly, so it relies on that control having been created
        /// already.
        /// </summary>
        public SchedulerStorage SchedulerStorageControl
        {
            get { return ucshedulerObj.SchedulerStorageControl; }
        }

        public SchedulerControl SchedulerControl
        {
            get { return ucshedulerObj.SchedulerControl; }
        }

        #endregion

        #region 相关操作

        public void ArrangeInterview(Appointment app)
        {
            // Creates the scheduler on first use, so an appointment can be added before the
            // scheduler view has been opened.
            if (ucshedulerObj == null)
            {
                schedulerInit();
            }
            ucshedulerObj.addAppointment(app);
        }

        public void UpdateInterview(Appointment app)
        {
            // Same lazy creation as ArrangeInterview, so an update works even if the scheduler
            // view was never shown.
            if (ucshedulerObj == null)
            {
                schedulerInit();
            }
            ucshedulerObj.UpdateAppoint(app);
        }

        public void DeleteInterview(Appointment app)
        {
            // Same lazy creation, so a removal works even if the scheduler view was never shown.
            if (ucshedulerObj == null)
            {
                schedulerInit();
            }
            ucshedulerObj.RemoveAppointment(app);
        }

        #endregion

        #region 打开安排面试的面试操作
        public void OpenArrangeInterviewWindow(DateTime dt, Appointment app, OperationType type)
        {
            FrmArrangeInterview frm = new FrmArrangeInterview();
            // The reminder box starts ticked for a new arrangement (app is null); for an existing
            // appointment it mirrors HasReminder.
            if (app != null)
            {
                if (!app.HasReminder)
                {
                    frm.IsChecked = false;
                }
                else
                {
                    frm.IsChecked = true;
                }
            }
            else
            {
                frm.IsChecked = true;
            }
            frm.FrmParent = this;
            // Only a new arrangement is seeded with the currently selected resumes; an existing
            // appointment keeps its own data.
            if (app == null)
            {
                frm.ToBeSelectedResumeCollection = SelectedResumeList;
            }
            frm.ToBeSelectedDate = dt;
            frm.OperationType = type;
            frm.FrmParent = this;
            frm.ISchedulerControl = this;
            frm.SharedAppointment = app;

            frm.StartPosition = FormStartPosition.Manual;
            // Centred on this form: for a 1000x800 form at (0, 0) and a 400x300 dialog this gives (300, 250).
            frm.Location = new Point(this.Left + this.Width / 2 - frm.Width / 2, this.Top + this.Height / 2 - frm.Height / 2);
            // Shown modeless with this form as owner, so the main window stays usable while the
            // dialog is open.
            frm.Show(this);
            Log.Experienced(Helper.ExperiencedOperationType.MailCreateArrange);
        } 
        #endregion

        #region 退出软件
        private void barButton_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseWindow();
        }

        #endregion

        #region  查看帮助
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process proc = new Process();
                // Builds the path as the application base directory plus "db\cvcHelp_chm.chm"; the
                // "Open" verb lets the shell open the file with its associated viewer.
                proc.StartInfo.FileName = string.Format("{0}db\\{1}", AppDomain.CurrentDomain.BaseDirectory, "cvcHelp_chm.chm");
                proc.StartInfo.Verb = "Open";
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                proc.Start();
            }
            catch (Exception ex)
            {
                // A failed launch, such as a missing file, is only logged by message and is not
                // shown to the user.
                Log.Information(ex.Message);
            }
        }

        #endregion

        private void barButtonItem_转移至1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only one splash window at a time: a new one is made only when none exists or the
            // last one has been disposed.
            if (frmsplash == null || frmsplash.IsDisposed)
            {
                frmsplash = new FrmSplash(1);
                frmsplash.Deactivate += new EventHandler(frmsplash_Deactivate);
                frmsplash.Click += new EventHandler(frmsplash_Deactivate);
                // KeyPress can share the EventHandler method because KeyPressEventArgs derives
                // from EventArgs; losing focus, a click or any key closes the splash.
                frmsplash.KeyPress += new KeyPressEventHandler(frmsplash_Deactivate);
                frmsplash.Show();
            }
        }

        void frmsplash_Deactivate(object sender, EventArgs e)
        {
            if (frmsplash != null)
            {
                // Closing the modeless splash disposes it, which lets the next click build a fresh
                // one.
                frmsplash.Close();
            }
        }

        #region 面试安排  area 面试安排界面
        /// <summary>
        /// Opens the dialog for an interview that already exists: no resumes are preselected, and
        /// the interview id and parent AppMother travel with it. It reads app.SharedAppointment
        /// unchecked, so app and its appointment must both be non-null.
        /// </summary>
        public void OpenArrangeInterviewWindows(DateTime dt, AppMother app, OperationType type, int interviewID)
        {
            FrmArrangeInterview frm = new FrmArrangeInterview();

            frm.FrmParent = this;
            frm.ToBeSelectedResumeCollection = null;
            frm.ToBeSelectedDate = dt;
            frm.OperationType = type;
            frm.InterviewID = interviewID;

            frm.FrmParent = this;
            frm.ISchedulerControl = this;
            frm.ShareMother = app;
            frm.SharedAppointment = app.SharedAppointment;
            frm.StartPosition = FormStartPosition.Manual;

            frm.Location = new Point(this.Left + this.Width / 2 - frm.Width / 2, this.Top + this.Height / 2 - frm.Height / 2);

            // The reminder box mirrors the existing appointment's HasReminder setting.
            if (!app.SharedAppointment.HasReminder)
            {
                frm.IsChecked = false;
            }
            else
            {
                frm.IsChecked = true;
            }
            frm.Show(this);
            Log.Experienced(Helper.ExperiencedOperationType.MailCreateArrange);
        }

        #endregion


        public delegate void delegateSetLoginMenu();

        #region 导出导入相关代码

        //导出简历
        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportResume();
        }

        #endregion

        #region 面试项目

        //邀请面试
        private void barButtonItem_邀约面试_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendInterview();
        }

        //删除面试
        private void barButtonItem_删除面试_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Counts the interviews removed, which is reported to the control together with the
            // collection size after deletion.
            int count = 0;
            if (XtraUserControlInterview.SharedCollection != null && XtraUserControlInterview.SharedCollection.Count > 0)
            {
                foreach (InterviewEntity ent in XtraUserControlInterview.SharedCollection)
                {
                    // Looks for the scheduler appointment whose stored InterviewEntity has the
                    // same InterviewId; only the first match is deleted, because the break leaves
                    // only this inner loop.
                    foreach (Appointment app in SchedulerStorageControl.Appointments.Items)
                    {
                        InterviewEntity entTemp = app.CustomFields["InterviewEntity"] as InterviewEntity;
                        if (entTemp != null)
                        {
                            if (ent.InterviewId == entTemp.InterviewId)
                            {
                                if (app.CustomFields["InterviewEntity"] as InterviewEntity != null)
                                {
                                    DeleteInterview(app);
                                    break;
                                }
                            }
                        }
                    }

                    // The entity is removed from the shared data and counted even when no matching
                    // appointment was found.
                    CommUtil.Data.InterviewCollection.Remove(ent);
                    count++;
                }
            }

            XtraUserControlInterview.ClearSelected();

            // Passes the selection collection's current count and the number just removed, then
            // reloads the list.
            XtraUserControlInterview.ResetToolAfterDelete(XtraUserControlInterview.SharedCollection.Count, count);
            XtraUserControlInterview.RefreshData();
        }

        //发送面试
        private void barButtonItem_发送面试_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Sends the plan for the interviews currently selected in the interview control.
            SendInterviewPlan(XtraUserControlInterview.SharedCollection);
        }

        //导出面试安排..
        private void barButtonItem_导出安排_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportResumeExcel(ExportMode.Interview);
        }


        //清除选中状态。

        private void ClearSharedInterview()
        {
            // Creates the control if needed so its select-all flag can be reset, then clears
            // IsSelected on every interview in the shared collection; an empty or null collection
            // leaves only the flag reset.
            if (XtraUserControlInterview == null || XtraUserControlInterview.IsDisposed)
            {
                XtraUserControlInterview = new SolbeRix.uc.XtraUserControlInterview();
            }
            XtraUserControlInterview.IsSelectAll = false;
            if (CommUtil.Data.InterviewCollection != null && CommUtil.Data.InterviewCollection.Count > 0)
            {
                foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
                {
                    interview.IsSelected = false;
                }
            }
        }

        #endregion
    }

}
