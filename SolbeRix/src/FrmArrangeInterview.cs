/*
 * In edit mode the form fills its controls from an existing interview and locks the candidate
 * list. The interview is found through SharedAppointment's InterviewEntity custom field, or else
 * by InterviewID. OK then writes the controls back into that same entity and appointment and asks
 * the scheduler to update it. In new mode the list shows the passed résumés checked, then other
 * résumés. OK creates one InterviewEntity per checked résumé, adds it to
 * CommUtil.Data.InterviewCollection and, when a scheduler is set, creates a calendar appointment
 * for it. Both paths copy controls into the entity through SetInterview, then the entity into the
 * appointment through SetAppointment.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 安排面试: creates one interview per chosen résumé in CommUtil.Data.InterviewCollection and
    /// in the calendar, or edits the interview of an existing calendar appointment.
    /// </summary>
    public partial class FrmArrangeInterview : XtraForm, IControl
    {
        private InterviewEntity editInterview;

        public FrmArrangeInterview()
        {
            InitializeComponent();
        }

        public IFrm FrmParent { get; set; }

        public IScheduler ISchedulerControl { get; set; }

        /// <summary>
        /// 提醒
        /// </summary>
        public bool IsChecked { get; set; }

        public ResumeCollection ToBeSelectedResumeCollection { get; set; }

        public DateTime ToBeSelectedDate { get; set; }

        public OperationType OperationType { get; set; }

        public Appointment SharedAppointment { get; set; }

        public int InterviewID { get; set; }

        public AppMother ShareMother { get; set; }

        private void FrmArrangeInterview_Load(object sender, EventArgs e)
        {
            // DateTime.MinValue means no date was passed, so the picker starts at the current
            // time.
            dtStart.Value = ToBeSelectedDate == DateTime.MinValue ? DateTime.Now : ToBeSelectedDate;
            // IsChecked only sets the default reminder check box, and edit mode overwrites it
            // below.
            chkReminder.Checked = IsChecked;
            if (SharedAppointment != null)
                editInterview = SharedAppointment.CustomFields["InterviewEntity"] as InterviewEntity;
            if (editInterview == null && InterviewID != 0)
            {
                // The loop doesn't break, so if several interviews share the id the last one wins.
                foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
                {
                    if (interview.InterviewId == InterviewID)
                        editInterview = interview;
                }
            }
            if (editInterview != null)
            {
                Text = "修改面试安排";
                // The single résumé is added checked and the list is disabled, so the candidate
                // can't change and OK's empty check still passes.
                clbResume.Items.Add(new ResumeItem(editInterview.RelatedResume), true);
                clbResume.Enabled = false;
                dtStart.Value = editInterview.Start;
                // NumericUpDown rejects values outside its range, so the minute span is clamped to
                // 1..1440. A 90-minute interview gives 90, an end before its start gives 1, and
                // 2000 minutes gives 1440.
                numDuration.Value = Math.Max(1, Math.Min((int)(editInterview.End - editInterview.Start).TotalMinutes, (int)numDuration.Maximum));
                txtInterviewer.Text = editInterview.Interviewer;
                txtLocation.Text = editInterview.Location;
                txtSubject.Text = editInterview.Subject;
                txtDescription.Text = editInterview.Description;
                cmbResult.Text = editInterview.Result;
                txtRemark.Text = editInterview.Remark;
                chkReminder.Checked = editInterview.HasReminder;
                if (editInterview.HasReminder)
                    numRemind.Value = Math.Min(editInterview.TimeBeforeStart, (int)numRemind.Maximum);
                // Returning here skips filling the candidate list in edit mode.
                return;
            }
            // The résumés passed in come first and checked, then every other résumé not in the bin.
            if (ToBeSelectedResumeCollection != null)
            {
                foreach (ResumeEntity resume in ToBeSelectedResumeCollection)
                {
                    clbResume.Items.Add(new ResumeItem(resume), true);
                }
            }
            // Résumés whose JobName marks them as deleted are left out, and IsPreselected stops a
            // passed résumé from being listed twice.
            foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
            {
                if (resume.JobName != CON.已删除简历 && !IsPreselected(resume))
                    clbResume.Items.Add(new ResumeItem(resume), false);
            }
        }

        /// <summary>
        /// Résumés are matched by ResumeId rather than by reference, with a linear scan of the
        /// passed collection.
        /// </summary>
        private bool IsPreselected(ResumeEntity resume)
        {
            if (ToBeSelectedResumeCollection == null)
                return false;
            foreach (ResumeEntity item in ToBeSelectedResumeCollection)
            {
                if (item.ResumeId == resume.ResumeId)
                    return true;
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one checked candidate is required, and the form stays open otherwise.
            if (clbResume.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择应聘者!", "提示");
                return;
            }
            if (editInterview != null)
            {
                SetInterview(editInterview);
                SetAppointment(SharedAppointment, editInterview);
                if (ISchedulerControl != null)
                    ISchedulerControl.UpdateInterview(SharedAppointment);
            }
            else
            {
                foreach (ResumeItem item in clbResume.CheckedItems)
                {
                    InterviewEntity interview = new InterviewEntity();
                    // The next id is recomputed after each previous Add, so the ids are
                    // consecutive: with a current maximum of 7, three candidates get 8, 9 and 10.
                    interview.InterviewId = NextInterviewId();
                    interview.ResumeId = item.Resume.ResumeId;
                    interview.RelatedResume = item.Resume;
                    interview.Interviewee = item.Resume.Name;
                    interview.Type = "面试";
                    SetInterview(interview);
                    CommUtil.Data.InterviewCollection.Add(interview);
                    if (ISchedulerControl != null)
                    {
                        // The appointment is created from the scheduler's storage, filled from the
                        // entity, and then handed to ArrangeInterview.
                        Appointment apt = ISchedulerControl.SchedulerStorageControl.CreateAppointment(AppointmentType.Normal);
                        SetAppointment(apt, interview);
                        ISchedulerControl.ArrangeInterview(apt);
                    }
                }
            }
            if (FrmParent != null)
                FrmParent.PerformFocusedRowChanged();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetInterview(InterviewEntity interview)
        {
            interview.Start = dtStart.Value;
            // End is start plus the duration in minutes: 09:30 with 45 gives 10:15, and Duration
            // is stored as the text "45".
            interview.End = dtStart.Value.AddMinutes((double)numDuration.Value);
            interview.Duration = numDuration.Value.ToString();
            interview.Interviewer = txtInterviewer.Text.Trim();
            interview.Location = txtLocation.Text.Trim();
            interview.Subject = txtSubject.Text.Trim();
            interview.Description = txtDescription.Text;
            interview.Result = cmbResult.Text;
            interview.Remark = txtRemark.Text;
            interview.HasReminder = chkReminder.Checked;
            // TimeBeforeStart is stored as 0 whenever the reminder box is unchecked.
            interview.TimeBeforeStart = chkReminder.Checked ? (int)numRemind.Value : 0;
        }

        private static void SetAppointment(Appointment apt, InterviewEntity interview)
        {
            apt.Start = interview.Start;
            apt.End = interview.End;
            // The subject joins the interviewee name and the entered subject with a space, for
            // example "Name Subject".
            apt.Subject = string.Format("{0} {1}", interview.Interviewee, interview.Subject);
            // These custom fields let Load find the entity again when this appointment is opened
            // for editing.
            apt.CustomFields["InterviewEntity"] = interview;
            apt.CustomFields["ResumeEntity"] = interview.RelatedResume;
            apt.CustomFields["id"] = interview.InterviewId;
            apt.HasReminder = interview.HasReminder;
            // A reminder is added only when HasReminder is set, and its lead time converts the
            // stored minutes to a TimeSpan.
            if (interview.HasReminder)
            {
                Reminder reminder = apt.CreateNewReminder();
                reminder.TimeBeforeStart = TimeSpan.FromMinutes(interview.TimeBeforeStart);
                apt.Reminders.Add(reminder);
            }
        }

        /// <summary>
        /// Returns the highest existing InterviewId plus one, and 1 for an empty collection.
        /// </summary>
        private static int NextInterviewId()
        {
            int max = 0;
            foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
            {
                max = Math.Max(max, interview.InterviewId);
            }
            return max + 1;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A résumé in the candidate list, shown by name and job.
        /// </summary>
        private class ResumeItem
        {
            public ResumeItem(ResumeEntity resume)
            {
                Resume = resume;
            }

            public ResumeEntity Resume { get; private set; }

            public override string ToString()
            {
                // CheckedListBox shows items through ToString, so a résumé appears as "Name
                // (JobName)", and as empty text when Resume is null.
                return Resume == null ? string.Empty : string.Format("{0} ({1})", Resume.Name, Resume.JobName);
            }
        }
    }
}
