/*
 * Tests the résumé view controls without the main window. ToolMenu and CommunicationList get an
 * IFrm from FrmRecorder, a RealProxy whose transparent proxy logs every member called and returns
 * null, except that the TablePage getter returns the recorder's phase dictionary. Tests reach
 * private controls through Field, click menu items found by their text, then check the recorded
 * calls, the changes to the entities, and what the controls show. The chart tab is given a table
 * and dictionaries directly, and its grid and charts are inspected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using Melsatix.UserControl;
using Melsatix.UserControl.CommunicationList;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The 002 controls on a résumé: what they show and what their items ask of the main window.</summary>
    [Collection("WinForms")]
    public class MelsatixControlTests
    {
        /// <summary>An IFrm that records the calls made on it.</summary>
        private class FrmRecorder : RealProxy
        {
            /// <summary>
            /// Member names in call order; property reads appear under their accessor names, such
            /// as get_TablePage.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// The one value the proxy returns. Being sorted, it hands its keys back in key order
            /// whatever order they were added in.
            /// </summary>
            public readonly SortedDictionary<string, PhaseEntity> Phases = new SortedDictionary<string, PhaseEntity>();

            public FrmRecorder()
                : base(typeof(IFrm))
            {
            }

            public IFrm Frm
            {
                // Calls made through this proxy all arrive at Invoke below.
                get { return (IFrm)GetTransparentProxy(); }
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName);
                // Only the TablePage getter gets a value; void members and every other call get
                // null.
                object result = call.MethodName == "get_TablePage" ? Phases : null;
                // With no out arguments, the ReturnMessage just ends the call with the result.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Gives the communication list a real storage to read appointments from; its interview
        /// actions do nothing.
        /// </summary>
        private class Scheduler : IScheduler
        {
            public SchedulerStorage SchedulerStorageControl { get; } = new SchedulerStorage();
            public SchedulerControl SchedulerControl { get; } = new SchedulerControl();
            public void ArrangeInterview(Appointment app) { }
            public void OpenArrangeInterviewWindow(DateTime dt, Appointment app, OperationType type) { }
            public void OpenArrangeInterviewWindows(DateTime dt, AppMother app, OperationType type, int interviewID) { }
            public void DeleteInterview(Appointment app) { }
            public void UpdateInterview(Appointment app) { }
        }

        private static T Field<T>(object owner, string name)
        {
            // A wrong field name gives a null FieldInfo, and the call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static ToolStripItem Item(ToolStripItemCollection items, string text)
        {
            // First throws when no item has the text, which fails the test.
            return items.Cast<ToolStripItem>().First(i => i.Text == text);
        }

        [Fact]
        public void ToolMenuItemsAskTheMainWindowForTheirActions()
        {
            FrmRecorder recorder = new FrmRecorder();
            // The move menu is built from these phases; the 全部 entry is left out, as the next
            // assertions show.
            recorder.Phases["全部"] = new PhaseEntity { Name = "全部" };
            recorder.Phases["面试"] = new PhaseEntity { Name = "面试" };
            ResumeEntity resume = new ResumeEntity { ResumeId = 7, Name = "张三", JobName = "会计" };
            using (ToolMenu menu = new ToolMenu(recorder.Frm) { ResumeEntity = resume })
            {
#pragma warning disable 618
                // The LoadMenu overload with no parameters is marked obsolete, so warning CS0618
                // is turned off around this call.
                menu.LoadMenu();
#pragma warning restore 618
                ToolStrip bar = menu.ToolBar.ToolStrip;
                // Single fails unless the menu hosts exactly one ToolStrip among its child
                // controls, and that strip is the ToolBar's.
                Assert.Same(bar, menu.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<ToolStrip>()).Single());

                Item(bar.Items, "短信通知").PerformClick();
                // The item's action is the call it makes on IFrm, which the recorder logs.
                Assert.Equal("SendSMS", recorder.Calls.Last());

                ToolStripDropDownItem move = (ToolStripDropDownItem)Item(bar.Items, "转移");
                Assert.Equal(new[] { "其他职位", "面试" }, move.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text));
                Item(move.DropDownItems, "面试").PerformClick();
                // The move sets the résumé's PhaseName itself, then asks the window to move the
                // row and refresh, in that order.
                Assert.Equal("面试", resume.PhaseName);
                Assert.Equal(new[] { "MoveByRowIndex", "RefreshData" }, recorder.Calls.Skip(recorder.Calls.Count - 2));

                ToolStripItem delete = Item(bar.Items, "删除");
                delete.PerformClick();
                Assert.Contains("DeleteResume", recorder.Calls);
                // After a delete the item is disabled.
                Assert.False(delete.Enabled);

                // a deleted résumé gets no phase entries
                menu.LoadMenu(new ResumeEntity { JobName = CON.已删除简历 });
                // For a résumé in the deleted folder the phase entries stay in DropDownItems but
                // are not Available.
                Assert.False(Item(move.DropDownItems, "面试").Available);
            }
        }

        [Fact]
        public void CommunicationListShowsTheResumeItsInterviewsAndRemark()
        {
            // A random id makes it unlikely that notice records saved by earlier runs belong to
            // this résumé.
            int resumeId = new Random().Next(100000, 900000);
            NotifyLogBLL.Singleton.Insert(new NotifyLogEntity(0, resumeId, 2, "面试邀请", "请于周一来面试", DateTime.Now));
            ResumeEntity resume = new ResumeEntity { ResumeId = resumeId, Name = "李四", ResumeTilte = "应聘会计-李四", ResumeFullText = "<p>简历</p>" };
            Scheduler scheduler = new Scheduler();
            // Appointments carry the résumé and the interview in CustomFields. The second
            // appointment belongs to another résumé (id + 1), so its subject must not show in the
            // list.
            Appointment interview = scheduler.SchedulerStorageControl.CreateAppointment(AppointmentType.Normal);
            interview.CustomFields["ResumeEntity"] = resume;
            interview.CustomFields["InterviewEntity"] = new InterviewEntity { Subject = "初试", Interviewer = "王经理", Start = DateTime.Today.AddHours(9), End = DateTime.Today.AddHours(10) };
            scheduler.SchedulerStorageControl.Appointments.Items.Add(interview);
            Appointment other = scheduler.SchedulerStorageControl.CreateAppointment(AppointmentType.Normal);
            other.CustomFields["ResumeEntity"] = new ResumeEntity { ResumeId = resumeId + 1 };
            other.CustomFields["InterviewEntity"] = new InterviewEntity { Subject = "复试" };
            scheduler.SchedulerStorageControl.Appointments.Items.Add(other);

            // the saved original mail of the résumé (the path is read with MONO_IOMAP=all)
            string original = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "original_message", "李四(" + resumeId + ").html");
            // The folder may not exist yet; the file is removed again at the end of the test.
            Directory.CreateDirectory(Path.GetDirectoryName(original));
            File.WriteAllText(original, "<p>简历</p>");
            using (CommunicationList list = new CommunicationList(new FrmRecorder().Frm))
            {
                // The scheduler and an empty selection are set before the résumé is loaded.
                list.ISchedulerControl = scheduler;
                list.SelectedResumeCollection = new ResumeCollection();
                list.LoadResumeEntity(resume);

                Assert.Equal("应聘会计-李四", Field<Control>(list, "lbSubject").Text);
                // Loading a résumé marks it read.
                Assert.Equal(1, resume.IsRead);
                string interviews = Field<Control>(list, "txtInterview").Text;
                Assert.Contains("初试", interviews);
                Assert.Contains("王经理", interviews);
                Assert.DoesNotContain("复试", interviews);
                // the notice page (with the record inserted above) goes to a WebBrowser, which has no
                // engine under Mono, so its text cannot be read back here
                Control remark = Field<Control>(list, "editRemark");
                // An unedited remark shows placeholder text, and the save button stays disabled
                // until the text changes.
                Assert.Equal("<单击此处添加备注>", remark.Text);
                Assert.False(Field<Control>(list, "Btn_SaveRemark").Enabled);
                remark.Text = "沟通良好";
                Assert.True(Field<Control>(list, "Btn_SaveRemark").Enabled);

                // Clearing drops the shared résumé and empties the subject label.
                list.ClearCurrentResume();
                Assert.Null(list.SharedResumeEntity);
                Assert.Equal(string.Empty, Field<Control>(list, "lbSubject").Text);
            }
            File.Delete(original);
        }

        [Fact]
        public void ChartTabBindsThePhaseTableAndCharts()
        {
            // Phase name and count columns; the grid is expected to use this very table as its
            // DataSource.
            DataTable phases = new DataTable();
            phases.Columns.Add("阶段");
            phases.Columns.Add("数量", typeof(int));
            phases.Rows.Add("筛选", 3);
            phases.Rows.Add("面试", 2);
            using (XtraUserControlChartForTabpage tab = new XtraUserControlChartForTabpage())
            {
                tab.BindGridViewAll(phases);
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(tab, "gridControl_All");
                Assert.Same(phases, grid.DataSource);
                // Row 1 is the second row added, so binding keeps the table's row order.
                Assert.Equal("面试", ((DataRowView)grid.MainView.GetRow(1))["阶段"]);

                // The third name has twelve characters, so it is shown as its first ten followed
                // by the ellipsis.
                tab.BindChartAll(new Dictionary<string, int> { { "全部", 5 }, { "筛选", 3 }, { "一二三四五六七八九十十一", 2 } });
                ChartControl pie = Field<ChartControl>(tab, "chartControl_All");
                Series series = pie.Series.Single();
                // the grand total is left out, long names are cut to ten characters and "..."
                Assert.Equal(new[] { "筛选", "一二三四五六七八九十..." }, series.Points.Select(p => p.Argument));
                Assert.Equal("总体分析", pie.Titles.Single().Text);

                // Each job becomes one series named after it, in the dictionary's order, with one
                // point per phase count. So Series[0].Points[1] is the accounting job's second
                // phase, 面试, with value 4.
                tab.BindCharJob(new Dictionary<string, Dictionary<string, int>>
                {
                    { "会计", new Dictionary<string, int> { { "筛选", 1 }, { "面试", 4 } } },
                    { "出纳", new Dictionary<string, int> { { "筛选", 2 } } }
                });
                ChartControl bars = Field<ChartControl>(tab, "chartControl_Job");
                Assert.Equal(new[] { "会计", "出纳" }, bars.Series.Select(s => s.Name));
                Assert.Equal(4, bars.Series[0].Points[1].Values[0]);
            }
        }
    }
}
