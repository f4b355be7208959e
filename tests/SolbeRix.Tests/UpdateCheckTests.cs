/*
 * Checks the update check by pointing the static CommUtil.RemoteVersionXML and RemoteUpdateExe at
 * a temp version file, an unreachable address or a local assembly, and restoring them afterwards.
 * One test records which thread the startup update window runs on. Another reads the message shown
 * when the version file can't be fetched. A theory accepts the update from the start check and
 * from the help menu, then expects the main window to be disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>帮助 ▸ 检查新版本 after the start's own check, and when the version file can't be read; accepting a downloaded update.</summary>
    [Collection("WinForms")]
    public class UpdateCheckTests
    {
        [Fact]
        public void TheStartsUpdateWindowIsShownOnTheMainWindowsThread()
        {
            // shown on a pool thread, it drew beside the main window and corrupted libgdiplus' memory
            string newer = Path.GetTempFileName(), versionXml = CommUtil.RemoteVersionXML;
            File.WriteAllText(newer, "<update><version>1.10.0.0</version><info>新版本说明</info></update>");
            CommUtil.RemoteVersionXML = newer;
            Thread shownOn = null;
            MelsatixMail window = null;
            try
            {
                // The window is opened inside Run, so the update window shown during the start is
                // caught and the thread it runs on is recorded.
                Ui.Run(() => window = MainWindowTests.Open(), form =>
                {
                    if (form is FrmAutomaticUpdate)
                    {
                        shownOn = Thread.CurrentThread;
                        form.Close();
                    }
                });
            }
            finally
            {
                CommUtil.RemoteVersionXML = versionXml;
                File.Delete(newer);
            }
            // The update window must run on the test's own thread, the one that owns the main
            // window.
            Assert.Same(Thread.CurrentThread, shownOn);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void CheckForANewVersionSaysSoWhenTheVersionFileCannotBeRead()
        {
            // A null remote version compares as no update.
            Assert.False(CommUtil.CompareVersion(new VersionEntity { Version = "1.2.0.0" }, null));
            MelsatixMail window = MainWindowTests.Open();
            string versionXml = CommUtil.RemoteVersionXML, message = null;
            // Nothing is expected to answer at this local address, so reading the version file
            // fails.
            CommUtil.RemoteVersionXML = "http://127.0.0.1:18080/update/missing.xml";
            try
            {
                Ui.Click(window, "barButtonItem_检查新版本", form =>
                {
                    // The message text is looked for in all of the window's private string fields,
                    // joined with spaces.
                    message = string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form)));
                    form.Close();
                });
            }
            finally
            {
                CommUtil.RemoteVersionXML = versionXml;
            }
            Assert.Contains("无法获取新版本信息", message);
            Ui.Run(window.Close, form => form.Close());
        }

        [Theory]
        [InlineData(true)]  // the update window of the start's check
        [InlineData(false)] // 帮助 ▸ 检查新版本
        public void AcceptingTheDownloadedUpdateClosesTheProgramAsQuitDoes(bool atStart)
        {
            string newer = Path.GetTempFileName(), versionXml = CommUtil.RemoteVersionXML, updateExe = CommUtil.RemoteUpdateExe;
            File.WriteAllText(newer, "<update><version>1.10.0.0</version><info>新版本说明</info></update>");
            // the "updater" is a library: mono starts it and it ends at once, having no entry point
            CommUtil.RemoteUpdateExe = typeof(SolbeRix.Helper.WebDownload).Assembly.Location;
            MelsatixMail window = null;
            // the program on a thread of its own, its main window's message loop run as Program does
            Thread program = new Thread(() =>
            {
                // The start case only constructs the window; the menu case opens it through
                // MainWindowTests.
                window = atStart ? new MelsatixMail() : MainWindowTests.Open();
                // The version file is set only after the window has been created.
                CommUtil.RemoteVersionXML = newer;
                if (!atStart)
                    window.BeginInvoke((MethodInvoker)Ui.Field<DevExpress.XtraBars.BarItem>(window, "barButtonItem_检查新版本").PerformClick);
                // Application.Run blocks until the window closes; the update window is accepted
                // with btnUpdate and any other window with OK.
                Ui.Run(() => Application.Run(window), form =>
                {
                    if (form is FrmAutomaticUpdate)
                        Ui.Field<Button>(form, "btnUpdate").PerformClick();
                    else
                        form.DialogResult = DialogResult.OK;
                });
            }) { IsBackground = true };
            // WinForms windows need a single-threaded apartment thread.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // Join waits at most 30 seconds; false means the program never closed.
            bool ended = program.Join(30000);
            CommUtil.RemoteVersionXML = versionXml;
            CommUtil.RemoteUpdateExe = updateExe;
            File.Delete(newer);
            // The downloaded updater copy is removed.
            File.Delete(CommUtil.LocalUpdateExe);
            Assert.True(ended);
            Assert.True(window.IsDisposed);
        }
    }
}
