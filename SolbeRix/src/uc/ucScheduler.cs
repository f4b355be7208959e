using System;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix.uc
{
    /// <summary>
    /// 面试日程: the calendar of the interview arrangements. Its storage holds one appointment per
    /// interview of CommUtil.Data.InterviewCollection, carrying the custom fields "InterviewEntity",
    /// "ResumeEntity" and "id".
    /// </summary>
    public partial class ucScheduler : XtraUserControl, IControl
    {
        /// <summary>
        /// Where a new schedule item came from; only handed through to itemNew_Click.
        /// </summary>
        public string scheduluerUri;

        public ucScheduler()
        {
            InitializeComponent();
            LoadInterviews();
        }

        public IFrm FrmParent { get; set; }

        public IScheduler ISchedulerHelper { get; set; }

        /// <summary>
        /// The main window's 日/周/月 view chooser.
        /// </summary>
        public ImageComboBoxEdit ctldateview { get; set; }

        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
        }

        public SchedulerStorage SchedulerStorageControl
        {
            get { return schedulerStorage; }
        }

        /// <summary>
        /// One appointment per stored interview.
        /// </summary>
        private void LoadInterviews()
        {
            foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
            {
                Appointment apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
                apt.Start = interview.Start;
                apt.End = interview.End;
                apt.Subject = string.Format("{0} {1}", interview.Interviewee, interview.Subject);
                apt.AllDay = interview.AllDay;
                apt.HasReminder = interview.HasReminder;
                apt.CustomFields["InterviewEntity"] = interview;
                apt.CustomFields["ResumeEntity"] = interview.RelatedResume;
                apt.CustomFields["id"] = interview.InterviewId;
                schedulerStorage.Appointments.Items.Add(apt);
            }
        }

        /// <summary>
        /// 新建日程: opens the arrangement window at the new item's start.
        /// </summary>
        public void itemNew_Click(Appointment apt, SchedulerControl control, SchedulerStorage storage, string uri, CurFrom from)
        {
            if (ISchedulerHelper != null)
            {
                ISchedulerHelper.OpenArrangeInterviewWindow(apt.Start, null, OperationType.New);
            }
        }

        /// <summary>
        /// A double click on an entry opens its interview for editing, as the interview list does.
        /// </summary>
        private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            InterviewEntity interview = e.Appointment.CustomFields["InterviewEntity"] as InterviewEntity;
            if (ISchedulerHelper != null)
            {
                ISchedulerHelper.OpenArrangeInterviewWindows(interview.Start, new AppMother { SharedAppointment = e.Appointment }, OperationType.修改, interview.InterviewId);
            }
        }

        public void addAppointment(Appointment apt)
        {
            schedulerStorage.Appointments.Items.Add(apt);
            schedulerControl.Refresh();
        }

        public void UpdateAppoint(Appointment apt)
        {
            schedulerControl.Refresh();
        }

        public void RemoveAppointment(Appointment apt)
        {
            schedulerStorage.Appointments.Items.Remove(apt);
            schedulerControl.Refresh();
        }
    }
}
