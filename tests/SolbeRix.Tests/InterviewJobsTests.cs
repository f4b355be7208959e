/*
 * Drives the main window's interview list, calendar and report printing through the Ui helpers.
 * Ui.Field reads private fields by name. Ui.Click and Ui.Run trigger an action and hand each form
 * it opens to a callback. Arrange plays the arrangement form, and Shown reads toolbar state. The
 * tests share CommUtil.Data and the data file behind DataBLL; the calendar test resets both before
 * creating its window so the window reads the freshly saved file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>
    /// From the main window: the interview list's ticks and toolbar, the interview record,
    /// the calendar's text, view chooser, double click and toolbar, the arrangement window's place, and 打印报表.
    /// </summary>
    [Collection("WinForms")]
    public class InterviewJobsTests
    {
        /// <summary>Whether the bar item shows on the main window's toolbars.</summary>
        static bool Shown(MelsatixMail window, string item)
        {
            // An item counts as shown when any tool strip item in any bar of barManager1 has that
            // name and is visible.
            return Ui.Field<BarManager>(window, "barManager1").Bars.Cast<Bar>().SelectMany(bar => bar.ToolStrip.Items.Cast<ToolStripItem>()).Any(view => view.Name == item && view.Visible);
        }

        /// <summary>
        /// Fills the location and subject and clicks OK. The remark is put in front of whatever
        /// text the form already holds: editing "表达清楚" with "已面, " gives "已面, 表达清楚".
        /// </summary>
        static void Arrange(Form form, string location, string remark)
        {
            Ui.Field<Control>(form, "txtLocation").Text = location;
            // The calendar entry's subject comes out as the interviewee's name, a space, then this
            // subject.
            Ui.Field<Control>(form, "txtSubject").Text = "初试";
            Ui.Field<Control>(form, "txtRemark").Text = remark + Ui.Field<Control>(form, "txtRemark").Text;
            Ui.Field<Button>(form, "btnOK").PerformClick();
        }

        [Fact]
        public void TickedInterviewsAreActedOnAndAnEditKeepsTheListWithItsRecord()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("孙七", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            Ui.Click(window, "barButtonItem_安排面试", form => Arrange(form, "二楼会议室", "表达清楚"));
            // Single also asserts that exactly one interview was created.
            InterviewEntity interview = CommUtil.Data.InterviewCollection.Cast<InterviewEntity>().Single();
            Assert.Equal(new object[] { "表达清楚", "孙七 初试" }, new object[] { interview.Remark, window.SchedulerStorageControl.Appointments.Items[0].Subject });

            // what the list shows ticked is what its commands act on, also when it is shown again
            Button show = Ui.Field<Button>(window, "btnInterView");
            // The first click shows the list and its toolbar items for inviting and exporting.
            show.PerformClick();
            Assert.True(Shown(window, "barButtonItem_邀约面试") && Shown(window, "barButtonItem_导出安排"));
            ListView interviews = Ui.Field<ListView>(window.XtraUserControlInterview, "listInterview");
            interviews.Items[0].Checked = true;
            // Showing the list again must leave SharedCollection equal to the Tags of the ticked
            // items, in the same order.
            show.PerformClick();
            Assert.Equal(interviews.CheckedItems.Cast<ListViewItem>().Select(item => item.Tag), window.XtraUserControlInterview.SharedCollection.Cast<object>());

            // an edit from the list shows in it, the toolbar stays, the record is kept, the tick still counts
            interviews.Items[0].Checked = true;
            interviews.Items[0].Selected = true;
            // OnDoubleClick is protected, so it is invoked by reflection to open the edit form for
            // the selected item.
            Ui.Run(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(interviews, new object[] { EventArgs.Empty }), form => Arrange(form, "三楼会议室", "已面, "));
            // Sub-item 4 is the location column, which must show the edited value.
            Assert.Equal(new object[] { "三楼会议室", "已面, 表达清楚" }, new object[] { interviews.Items[0].SubItems[4].Text, interview.Remark });
            Assert.True(Shown(window, "barButtonItem_删除面试") && !Shown(window, "barButtonItem_安排面试"));
            Ui.Click(window, "barButtonItem_删除面试", form => { });
            // The tick still applies after the edit, so the delete removes the only interview.
            Assert.Empty(CommUtil.Data.InterviewCollection);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void CalendarNamesItsEntriesSwitchesViewsAndOpensAnEntry()
        {
            ResumeEntity resume = MainWindowTests.Resume("周八", "未分类简历");
            // The cached data is cleared, the file deleted and a fresh one loaded. The interview
            // is added and saved, and the cache is cleared again so the new window loads from the
            // file.
            CommUtil.Data = null;
            File.Delete(DataBLL.FileName);
            DataEntity data = DataBLL.Load();
            data.ResumeCollection.Add(resume);
            // Runs from 10:00 to 11:00 today, so it falls inside the day shown by the calendar.
            data.InterviewCollection.Add(new InterviewEntity { InterviewId = 1, ResumeId = resume.ResumeId, RelatedResume = resume, Interviewee = "周八", Subject = "复试", Start = DateTime.Today.AddHours(10), End = DateTime.Today.AddHours(11) });
            DataBLL.Save(data);
            CommUtil.Data = null;
            MelsatixMail window = new MelsatixMail();
            window.Show();
            Ui.Field<Button>(window, "btnSchedule").PerformClick();
            // Lets queued messages run so the calendar loads its entries.
            Ui.Pump(300);
            Assert.Equal("周八 复试", window.SchedulerStorageControl.Appointments.Items.Single().Subject);
            // Index 0 of the view chooser selects the Day view.
            Ui.Field<ComboBox>(window, "ctldateview").SelectedIndex = 0;
            Assert.Equal(SchedulerViewType.Day, window.SchedulerControl.ActiveViewType);

            SchedulerControl calendar = window.SchedulerControl;
            string title = null;
            bool centred = false;
            // A synthetic left double click at x 20, one font height plus 10 pixels down, opens
            // the edit form for the entry, titled 修改面试安排.
            Ui.Run(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 20, 10 + calendar.Font.Height, 0) }), form =>
            {
                title = form.Text;
                // The form counts as centred when it does not start above the window and its
                // vertical middle matches the window's, using integer division.
                centred = form.Top >= window.Top && form.Top + form.Height / 2 == window.Top + window.Height / 2;
                Arrange(form, "会客室", "");
            });
            Assert.Equal(new object[] { "修改面试安排", "会客室", true }, new object[] { title, CommUtil.Data.InterviewCollection[0].Location, centred });
            // the calendar keeps the interview toolbar after the edit
            Assert.True(Shown(window, "barButtonItem_删除面试") && !Shown(window, "barButtonItem_安排面试"));
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void ReportIsPrintedWithNoResumeSelected()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("郑十", "未分类简历"));
            NavBarControl nav = Ui.Field<NavBarControl>(window, "navBarControl_简历管理");
            nav.ActiveGroup = Ui.Field<NavBarGroup>(window, "navBarGroup_报表");
            Assert.True(Shown(window, "barButtonItem_打印报表1"));
            // Ui.Click returns every form seen during the click, so the preview can be checked
            // afterwards.
            List<Form> seen = Ui.Click(window, "barButtonItem_打印报表1", form =>
            {
                // with no printer installed Mono says so over the preview; the preview closes after that
                Timer later = new Timer { Interval = 200 };
                // Polls every 200 ms and closes the preview only once no message box is open any
                // more.
                later.Tick += delegate
                {
                    if (!Application.OpenForms.Cast<Form>().Any(open => open.GetType().Name.Contains("MessageBox")))
                    {
                        later.Dispose();
                        form.Close();
                    }
                };
                // The print preview is left open for the timer to close. Any other form is
                // accepted with OK.
                if (form is PrintPreviewDialog)
                    later.Start();
                else
                    form.DialogResult = DialogResult.OK;
            });
            Assert.Contains(seen, form => form is PrintPreviewDialog);
            // back in the résumé view, 打印 prints the résumé list again
            nav.ActiveGroup = Ui.Field<NavBarGroup>(window, "navBarGroup_简历");
            // Switching back to the résumé group makes the résumé list the printable control
            // again.
            Assert.Same(Ui.Field<object>(window, "resumeList"), window.IPrintableControl);
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
