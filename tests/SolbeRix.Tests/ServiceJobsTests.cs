/*
 * Exercises the main window's report, account, update, about and help jobs end to end by clicking
 * its bar items through Ui.Click and answering every window that each click opens. Answer splits
 * those windows in two. Message boxes get a fixed DialogResult, and their private string fields
 * are collected for later asserts. Every other window goes to a test-specific step, which fills
 * private fields found by reflection and presses buttons. Account tests reach the local web
 * service through the program and also through direct test-only calls such as approving a
 * registration. The update test starts its own service process on port 18091 and restores the
 * shared CommUtil download addresses afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using Melsatix.UserControl.CommunicationList;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The main window's report, account, update, about and help jobs.</summary>
    [Collection("WinForms")]
    public class ServiceJobsTests
    {
        /// <summary>
        /// Builds a resume through MainWindowTests.Resume, then sets the phase and source that the
        /// report test counts.
        /// </summary>
        static ResumeEntity Resume(string name, string job, string phase, string source)
        {
            ResumeEntity resume = MainWindowTests.Resume(name, job);
            resume.PhaseName = phase;
            resume.SourceName = source;
            return resume;
        }

        /// <summary>
        /// Reads a private instance field of the page by name. The lookup is made on the base page
        /// type, so for a derived page such as the source statistics it only finds fields declared
        /// on the base. GetField returns null for an unknown name, so a misspelled name fails with
        /// a NullReferenceException.
        /// </summary>
        static T Part<T>(XtraUserControlChartForTabpage page, string name)
        {
            return (T)typeof(XtraUserControlChartForTabpage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        /// <summary>
        /// The grid's DataSource is cast to DataTable, so the page must already have bound a table
        /// before this is called.
        /// </summary>
        static DataTable Table(XtraUserControlChartForTabpage page, string grid)
        {
            return (DataTable)Part<GridControl>(page, grid).DataSource;
        }

        /// <summary>
        /// Message boxes keep their text in private string fields. Joining every one declared
        /// directly on the box's type gives a single string, which the tests search with Contains.
        /// </summary>
        static string Message(Form box)
        {
            return string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        /// <summary>
        /// Goes through Control, so any editor type can be filled by its field name.
        /// </summary>
        static void Set(Form form, string field, string text)
        {
            Ui.Field<Control>(form, field).Text = text;
        }

        /// <summary>Answers each window: message boxes with the reply (their text is kept), the others with the given step.</summary>
        static Action<Form> Answer(List<string> messages, Action<Form> step, DialogResult reply = DialogResult.OK)
        {
            // The type-name check matches any form whose class name contains MessageBox, such as
            // MessageBoxForm. Setting DialogResult on a modal box closes it, and its ShowDialog
            // then returns the reply.
            return form =>
            {
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    messages.Add(Message(form));
                    form.DialogResult = reply;
                }
                else
                {
                    step(form);
                }
            };
        }

        /// <summary>
        /// Fills and submits the login form. It then pumps messages in 50 ms steps until the name
        /// box is enabled again, for at most 100 steps (about 5 seconds).
        /// </summary>
        static void LogIn(Form login, string name, string password)
        {
            Set(login, "ctlname", name);
            Set(login, "ctlpwd", password);
            Ui.Field<Button>(login, "simpleButton1").PerformClick();
            for (int i = 0; i < 100 && !Ui.Field<Control>(login, "ctlname").Enabled; i++)
            {
                Ui.Pump(50);
            }
        }

        [Fact]
        public void RegisterLogInWithAWrongAndTheRightPasswordAndLogOut()
        {
            // Clears the saved user so that a login from an earlier test does not carry over into
            // this window.
            new SolbeRix.Helper.UserInfo().delModel();
            MelsatixMail window = MainWindowTests.Open();
            // A fresh address on each run keeps the registration from colliding with an e-mail the
            // service already knows.
            string email = Guid.NewGuid().ToString("N") + "@example.test";
            List<string> messages = new List<string>();
            bool agreed = false;
            // The agreement window comes first. Once it is accepted, the registration form appears
            // and is handled by the rest of this step.
            Ui.Click(window, "barButtonItem_注册", Answer(messages, form =>
            {
                if (form is FrmUserRegAgreement)
                {
                    agreed = true;
                    Ui.Field<Button>(form, "btnAgree").PerformClick();
                    return;
                }
                // The private link handler is invoked directly with a null sender and null event
                // args before the fields are filled, so the handler must not read either argument.
                form.GetType().GetMethod("ctlzhuce_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Set(form, "ctlEmail", email);
                Set(form, "ctlPassword", "secret1");
                Set(form, "ctlPassword2", "secret1");
                Set(form, "ctlCorpName", "测试公司");
                Set(form, "ctlName", "王经理");
                Set(form, "ctlTel", "010-12345678");
                Set(form, "ctlMobile", "13912345678");
                Ui.Field<Button>(form, "ctlAdd").PerformClick();
            }));
            Assert.True(agreed);
            Assert.Contains(messages, m => m.Contains("注册信息已提交"));
            // the operator approves the registration
            using (WebClient client = new WebClient())
            {
                // Posts to the test path on the same scheme, host and port as the user service
                // URL. State 2 is the approved state, as the web service tests check after the
                // same call.
                client.UploadString(new Uri(new SolbeRix.Helper.WebReference.UserSev().Url).GetLeftPart(UriPartial.Authority) + "/test/state?email=" + email + "&state=2", "");
            }

            string refused = null;
            messages.Clear();
            // Both login attempts run inside one answer of the login window. The error text left
            // by the wrong password is read before the second attempt replaces it.
            Ui.Click(window, "barButtonItem_登录_登录", Answer(messages, form =>
            {
                LogIn(form, email, "wrong1");
                refused = Ui.Field<Control>(form, "ctlSmsMes").Text;
                LogIn(form, email, "secret1");
            }));
            Assert.Equal("登录失败!用户名或密码填写不正确", refused);
            Assert.Contains(messages, m => m.Contains("用户登录成功"));
            // After a successful login the logout item is enabled and the login item is disabled;
            // logging out reverses this.
            Assert.True(Ui.Field<BarItem>(window, "barButtonItem_登录_注销").Enabled);
            Assert.False(Ui.Field<BarItem>(window, "barButtonItem_登录_登录").Enabled);

            messages.Clear();
            Ui.Click(window, "barButtonItem_登录_注销", Answer(messages, form => form.Close()));
            Assert.Contains(messages, m => m.Contains("用户注销成功"));
            Assert.True(Ui.Field<BarItem>(window, "barButtonItem_登录_登录").Enabled);
            // Closing goes through Ui.Run as well, so any window opened while the main window
            // closes is closed rather than left open.
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TheLoginButtonCancelsTheLoginInFlight()
        {
            MelsatixMail window = MainWindowTests.Open();
            List<string> messages = new List<string>();
            Form login = null;
            Ui.Click(window, "barButtonItem_登录_登录", Answer(messages, form =>
            {
                login = form;
                Set(form, "ctlname", "nobody@example.test");
                Set(form, "ctlpwd", "secret1");
                // The same button submits the login and, while the login is running, cancels it;
                // the second click cancels the attempt started by the first.
                Button button = Ui.Field<Button>(form, "simpleButton1");
                button.PerformClick();
                // now "取消登录"
                button.PerformClick();
                // Gives the cancel 300 ms to take effect, and closes the form by hand only if it
                // is still shown.
                Ui.Pump(300);
                if (form.Visible)
                    form.Close();
            }));
            // A cancelled login ends with DialogResult.No and shows no message box, so the
            // messages list stays empty.
            Assert.Equal(DialogResult.No, login.DialogResult);
            Assert.Empty(messages);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void ReportPagesCountTheResumesByPhaseAndSource()
        {
            // Three resumes sit in the unclassified folder, with phases 未筛选, 面试, 面试 and sources
            // 前程无忧, 智联招聘, 前程无忧. The fourth is in the deleted folder, and none of the counts below
            // include it.
            MelsatixMail window = MainWindowTests.Open(Resume("甲", "未分类简历", "未筛选", "前程无忧"),
                Resume("乙", "未分类简历", "面试", "智联招聘"), Resume("丙", "未分类简历", "面试", "前程无忧"),
                Resume("丁", SolbeRix.Helper.CON.已删除简历, "面试", "前程无忧"));
            // the user opens the reports group: the phase statistics show first
            Ui.Field<NavBarControl>(window, "navBarControl_简历管理").ActiveGroup = Ui.Field<NavBarGroup>(window, "navBarGroup_报表");
            Ui.Pump(300);
            XtraUserControlChartForTabpage phases = Ui.Field<DevExpress.XtraEditors.SplitContainerControl>(window, "splitContainerControl1").Panel2.Controls.OfType<XtraUserControlChartForTabpage>().Single();
            DataRow all = Table(phases, "gridControl_All").Rows[0];
            // The three live resumes give 3 overall, 1 in 未筛选 and 2 in 面试. Counting the deleted
            // resume would have made 面试 3 and the total 4.
            Assert.Equal(new[] { "3", "1", "0", "2", "0" }, new[] { "全部", "未筛选", "备选", "面试", "录用" }.Select(c => (string)all[c]));

            NavBarItem sources = Ui.Field<NavBarItem>(window, "navBarItem_简历来源统计");
            // OnLinkClicked is protected, so the link click is raised by reflection to switch the
            // panel to the source statistics.
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sources, null);
            Ui.Pump(300);
            XtraUserControlChartForSource source = Ui.Field<DevExpress.XtraEditors.SplitContainerControl>(window, "splitContainerControl1").Panel2.Controls.OfType<XtraUserControlChartForSource>().Single();
            DataRow count = Table(source, "gridControl_All").Rows[0];
            // Cells are read through ToString, so their type does not matter. 前程无忧 has 2 (甲 and
            // 丙), 智联招聘 has 1 (乙), and 其他 has none.
            Assert.Equal(new[] { "3", "2", "1", "0" }, new[] { "全部", "前程无忧", "智联招聘", "其他" }.Select(c => count[c].ToString()));
            // The row for the unclassified job whose 来源 column is 简历量 holds that job's resume
            // count per source.
            DataRow job = Table(source, "gridControl_Job").Rows.Cast<DataRow>().Single(r => (string)r["职位"] == "未分类简历" && (string)r["来源"] == "简历量");
            Assert.Equal("2", job["前程无忧"]);
            // the chart by job shows each job folder's sources
            Series bars = Part<ChartControl>(source, "chartControl_Job").Series.Single(s => s.Name == "未分类简历");
            // Points are joined as argument and first value in series order. The expected string
            // therefore also fixes 前程无忧 before 智联招聘 and shows exactly two points.
            Assert.Equal("前程无忧 2, 智联招聘 1", string.Join(", ", bars.Points.Select(p => p.Argument + " " + p.Values[0])));
            Ui.Run(window.Close, form => form.Close());
        }
    
        /// <summary>Starts a stand-in of its own on another port, serving the given update folder.</summary>
        static Process StandIn(int port, string updateDir)
        {
            // Climbs five folders up from the test output folder to reach stubs/WebServiceStandIn.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/WebServiceStandIn/standin.py"));
            // Needs python3 on the PATH; with UseShellExecute false the process is started
            // directly.
            Process process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --update-dir \"{2}\"", script, port, updateDir)) { UseShellExecute = false });
            // Polls the new service's errors path up to 50 times, 100 ms apart (about 5 seconds),
            // until it answers. The process is returned whether or not it ever answered.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new WebClient().DownloadString(string.Format("http://127.0.0.1:{0}/test/errors", port));
                    break;
                }
                catch (WebException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            return process;
        }

        [Fact]
        public void CheckForANewVersionReportsTheCurrentOneAndDownloadsANewerOne()
        {
            MelsatixMail window = MainWindowTests.Open();
            List<string> messages = new List<string>();
            // With the default addresses, the installed version is reported as current in one
            // message box, and no other window opens.
            List<Form> opened = Ui.Click(window, "barButtonItem_检查新版本", Answer(messages, form => form.Close()));
            Assert.Equal("MessageBoxForm", opened.Single().GetType().Name);
            Assert.Contains("1.2.0.0 已是最新版本", messages.Single());

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "SolbeRixUpdate.xml"), "<update><version>1.10.0.0</version><info>新版本说明</info></update>");
            // 5000 bytes counting 0 to 255 and wrapping round, so a truncated or reordered
            // download would not match.
            byte[] program = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "SolbeRixUpdate.exe"), program);
            // These addresses are static and shared by later tests, so they are saved here and
            // restored in finally.
            string versionXml = CommUtil.RemoteVersionXML, updateExe = CommUtil.RemoteUpdateExe;
            Process standIn = StandIn(18091, folder);
            try
            {
                CommUtil.RemoteVersionXML = "http://127.0.0.1:18091/update/SolbeRixUpdate.xml";
                CommUtil.RemoteUpdateExe = "http://127.0.0.1:18091/update/SolbeRixUpdate.exe";
                string shown = null;
                messages.Clear();
                // the downloaded program is not run (Cancel), so the window stays
                Ui.Click(window, "barButtonItem_检查新版本", Answer(messages, form =>
                {
                    shown = Ui.Field<Control>(form, "lbVersion").Text + " " + Ui.Field<Control>(form, "txtInfo").Text;
                    Ui.Field<Button>(form, "btnUpdate").PerformClick();
                }, DialogResult.Cancel));
                Assert.Equal("当前版本: 1.2.0.0    最新版本: 1.10.0.0 新版本说明", shown);
                Assert.Contains("升级程序已下载", messages.Single());
                // The downloaded file must be byte-for-byte equal to the one served.
                Assert.Equal(program, File.ReadAllBytes(CommUtil.LocalUpdateExe));
            }
            finally
            {
                CommUtil.RemoteVersionXML = versionXml;
                CommUtil.RemoteUpdateExe = updateExe;
                // Kill followed by WaitForExit ends the service process before the temporary
                // folder is deleted.
                standIn.Kill();
                standIn.WaitForExit();
                File.Delete(CommUtil.LocalUpdateExe);
                Directory.Delete(folder, true);
            }
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void VersionsCompareByTheirNumbers()
        {
            Assert.True(CommUtil.CompareVersion(new VersionEntity { Version = "1.9.10.0" }, new VersionEntity { Version = "1.10.0.0" }));
            Assert.False(CommUtil.CompareVersion(new VersionEntity { Version = "1.2.0.0" }, new VersionEntity { Version = "1.1.10.0" }));
        }

        [Fact]
        public void AboutShowsTheSplashUntilClickedAndHelpWithoutAViewerOpensNothing()
        {
            MelsatixMail window = MainWindowTests.Open();
            // The about item opens only the splash, which the empty answer leaves visible.
            FrmSplash about = (FrmSplash)Ui.Click(window, "barButtonItem9", form => { }).Single();
            Assert.True(about.Visible);
            Assert.StartsWith("版本 1.2.0.0", Ui.Field<string>(about, "text"));
            // OnClick is protected on Control, so the click is raised by reflection; after it the
            // splash is no longer visible.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(about, new object[] { EventArgs.Empty });
            Ui.Pump(200);
            Assert.False(about.Visible);
            // The help item opens no window here, so the list of new windows is empty.
            Assert.Empty(Ui.Click(window, "barButtonItem8", form => form.Close()));
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
