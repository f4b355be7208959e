/*
 * Shows one interview as a three-line label and an edit button, both built in code. Setting
 * SharedInterviewEntity is what fills the label, so later changes to the entity's fields do not
 * redraw it. The button passes the interview's start, its appointment wrapped in an AppMother,
 * OperationType.修改 and the interview id to ISchedulerControl.OpenArrangeInterviewWindows. It does
 * nothing until ISchedulerControl, SharedAppointment and SharedInterviewEntity are all set. The
 * other public properties are only stored here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using SolbeRix;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace Melsatix.UserControl.CommunicationList
{
    /// <summary>
    /// One interview of the résumé in the communication list: its time, round, interviewer, place
    /// and notes; "修改" opens the arrange-interview window on it.
    /// </summary>
    public class XtraUserControlInterviewRecord : XtraUserControl
    {
        private readonly LabelControl lbRecord = new LabelControl();
        private readonly SimpleButton btnEdit = new SimpleButton();
        private InterviewEntity _SharedInterviewEntity;

        public XtraUserControlInterviewRecord()
        {
            this.Size = new System.Drawing.Size(600, 64);
            this.lbRecord.Location = new System.Drawing.Point(8, 4);
            this.lbRecord.AutoSize = true;
            this.btnEdit.Text = "修改";
            this.btnEdit.Size = new System.Drawing.Size(60, 23);
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The 60-wide button plus an 8-pixel margin from the right edge; with the Top|Right
            // anchor it keeps that margin when the control is resized.
            this.btnEdit.Location = new System.Drawing.Point(this.Width - 68, 4);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.Controls.Add(this.lbRecord);
            this.Controls.Add(this.btnEdit);
        }

        public InterviewEntity SharedInterviewEntity
        {
            get { return _SharedInterviewEntity; }
            set
            {
                _SharedInterviewEntity = value;
                // The shared {4} newline splits the text into three lines: date, time range and
                // round; then interviewer and place; then notes. A Start of 09:30 and an End of
                // 10:30 show as "09:30-10:30". Null clears the label.
                lbRecord.Text = value == null ? string.Empty : string.Format(
                    "面试时间：{0}  {1}-{2}    面试轮次：{3}{4}面试官：{5}    面试地点：{6}{4}面试情况记录：{7}",
                    value.Start.ToString("yyyy.MM.dd"), value.Start.ToString("HH:mm"), value.End.ToString("HH:mm"),
                    value.Subject, Environment.NewLine, value.Interviewer, value.Location, value.Remark);
            }
        }

        public bool IsLastInterview { get; set; }
        public Appointment SharedAppointment { get; set; }
        public ResumeEntity SharedResumeEntity { get; set; }
        public CommunicationList IParent { get; set; }
        public IScheduler ISchedulerControl { get; set; }
        public IFrm FrmParent { get; set; }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ISchedulerControl != null && SharedAppointment != null && SharedInterviewEntity != null)
            {
                ISchedulerControl.OpenArrangeInterviewWindows(SharedInterviewEntity.Start,
                    new AppMother { SharedAppointment = SharedAppointment }, OperationType.修改, SharedInterviewEntity.InterviewId);
            }
        }
    }
}
