/*
 * Tests the interview arrangement form and the interview list control against the interview
 * collection shared through CommUtil.Data. The arrangement test gives FrmArrangeInterview a
 * Scheduler that records each appointment passed to ArrangeInterview, runs the OK handler through
 * reflection, and checks that each chosen résumé got one interview. Both tests remove what they
 * added in finally blocks, so the shared collection holds the same interviews after them as
 * before.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using SolbeRix.uc;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The interview windows the main window opens: arranging and listing interviews.</summary>
    [Collection("WinForms")]
    public class MissingClassesTests
    {
        /// <summary>An IScheduler over a storage of its own that records the arrangements.</summary>
        private class Scheduler : IScheduler
        {
            /// <summary>
            /// Records appointments in the order of the ArrangeInterview calls, which the test
            /// matches to the order of the chosen résumés.
            /// </summary>
            public readonly List<Appointment> Arranged = new List<Appointment>();
            private readonly SchedulerStorage storage = new SchedulerStorage();

            public void ArrangeInterview(Appointment app) { Arranged.Add(app); storage.Appointments.Items.Add(app); }
            public void OpenArrangeInterviewWindow(DateTime dt, Appointment app, OperationType type) { }
            public void OpenArrangeInterviewWindows(DateTime dt, AppMother app, OperationType type, int interviewID) { }
            public void DeleteInterview(Appointment app) { }
            public void UpdateInterview(Appointment app) { }
            public SchedulerStorage SchedulerStorageControl { get { return storage; } }
            public SchedulerControl SchedulerControl { get { return null; } }
        }

        private static void Click(object form, string handler)
        {
            // Calls a private click handler with the form as sender. If no method has that name,
            // GetMethod returns null and the call throws.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ArrangingMakesOneInterviewWithReminderPerChosenResume()
        {
            ResumeEntity a = new ResumeEntity() { ResumeId = 91001, Name = "张三", JobName = "Java" };
            ResumeEntity b = new ResumeEntity() { ResumeId = 91002, Name = "李四", JobName = "Java" };
            ResumeCollection chosen = new ResumeCollection();
            chosen.Add(a);
            chosen.Add(b);
            Scheduler scheduler = new Scheduler();
            DateTime start = new DateTime(2030, 1, 2, 10, 0, 0);
            // The collection is shared with other tests, so the count taken first is the baseline.
            int before = CommUtil.Data.InterviewCollection.Count;
            using (FrmArrangeInterview frm = new FrmArrangeInterview())
            {
                frm.ISchedulerControl = scheduler;
                frm.ToBeSelectedResumeCollection = chosen;
                // A fixed start gives a known end: 10:00 plus 60 minutes is checked as first.End,
                // 11:00.
                frm.ToBeSelectedDate = start;
                frm.OperationType = OperationType.New;
                frm.IsChecked = true;
                frm.Show();
                Click(frm, "btnOK_Click");
            }
            try
            {
                // Two chosen résumés add exactly two interviews to the shared data.
                Assert.Equal(before + 2, CommUtil.Data.InterviewCollection.Count);
                Assert.Equal(2, scheduler.Arranged.Count);
                InterviewEntity first = (InterviewEntity)scheduler.Arranged[0].CustomFields["InterviewEntity"];
                InterviewEntity second = (InterviewEntity)scheduler.Arranged[1].CustomFields["InterviewEntity"];
                Assert.Same(a, first.RelatedResume);
                Assert.Same(b, second.RelatedResume);
                // Each interview gets an id of its own.
                Assert.NotEqual(first.InterviewId, second.InterviewId);
                Assert.Equal(start.AddMinutes(60), first.End);
                Assert.True(scheduler.Arranged[0].HasReminder);
                Assert.Equal(TimeSpan.FromMinutes(15), scheduler.Arranged[0].Reminders[0].TimeBeforeStart);
            }
            finally
            {
                // Removal uses the entities stored on the recorded appointments, so it also runs
                // after a failed assertion.
                foreach (Appointment apt in scheduler.Arranged)
                {
                    CommUtil.Data.InterviewCollection.Remove((InterviewEntity)apt.CustomFields["InterviewEntity"]);
                }
            }
        }

        [Fact]
        public void InterviewListSharesTheCheckedInterviewsUntilCleared()
        {
            // Added to the shared data before the list refreshes, so the list shows it.
            InterviewEntity interview = new InterviewEntity() { InterviewId = 91003, Interviewee = "王五", Start = DateTime.Now, End = DateTime.Now };
            CommUtil.Data.InterviewCollection.Add(interview);
            try
            {
                using (XtraUserControlInterview list = new XtraUserControlInterview())
                {
                    list.RefreshData();
                    // Selecting all puts each listed interview into SharedCollection and sets its
                    // IsSelected; ClearSelected reverses both.
                    list.IsSelectAll = true;
                    Assert.True(list.SharedCollection.Contains(interview));
                    Assert.True(interview.IsSelected);
                    list.ClearSelected();
                    Assert.Equal(0, list.SharedCollection.Count);
                    Assert.False(interview.IsSelected);
                }
            }
            finally
            {
                CommUtil.Data.InterviewCollection.Remove(interview);
            }
        }
    }
}
