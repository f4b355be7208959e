using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using NPOI.HSSF.UserModel;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>Delete, preview, export, print, autosave and the data upgrade, from the main window.</summary>
    [Collection("WinForms")]
    public class ResumeExportPrintAndSaveTests
    {
        /// <summary>
        /// The path ends in a backslash, so file names are appended directly.
        /// </summary>
        private static readonly string Messages = AppDomain.CurrentDomain.BaseDirectory + "db\\original_message\\";

        /// <summary>Writes the résumé's page and an attachment under db\original_message, under its cleaned name as a fetch leaves them.</summary>
        private static ResumeEntity WithFiles(ResumeEntity resume)
        {
            // For a résumé with id 12, name becomes Messages plus the cleaned name plus "(12)";
            // the page is that plus ".html" and the attachment sits in the folder of that name.
            string name = string.Format("{0}{1}({2})", Messages, ResumeEntityHelper.GetSafeFileName(resume.Name), resume.ResumeId);
            // The folder must exist before cv.txt is written into it.
            Directory.CreateDirectory(name + "\\");
            File.WriteAllText(name + ".html", "<html><body>" + resume.Name + "</body></html>");
            File.WriteAllText(name + "\\cv.txt", resume.Name);
            return resume;
        }

        private static bool FilesExist(ResumeEntity resume)
        {
            string name = string.Format("{0}{1}({2})", Messages, ResumeEntityHelper.GetSafeFileName(resume.Name), resume.ResumeId);
            // True while either the page or the folder remains, so a "files gone" check needs both
            // of them removed.
            return File.Exists(name + ".html") || Directory.Exists(name + "\\");
        }

        /// <summary>Answers message boxes with the given result and closes every other window.</summary>
        private static Action<Form> Answer(DialogResult result)
        {
            return form =>
            {
                // Message boxes are recognised by type name, and setting DialogResult ends a modal
                // one with that answer.
                if (form.GetType().Name.Contains("MessageBox"))
                    form.DialogResult = result;
                else
                    form.Close();
            };
        }

        /// <summary>Picks the path in a folder or file dialog as a user does (Mono's dialogs are plain forms).</summary>
        private static bool Pick(Form form, string path)
        {
            List<Control> controls = new List<Control>();
            Action<Control> walk = null;
            // The lambda is declared null first so it can call itself, and it gathers every
            // control depth-first.
            walk = c => { controls.Add(c); foreach (Control child in c.Controls) walk(child); };
            walk(form);
            Control tree = controls.FirstOrDefault(c => c.GetType().Name == "FolderBrowserTreeView");
            if (tree != null)
            {
                // A folder dialog is known by its tree view, whose private parentDialog field
                // holds the dialog to set the path on.
                FolderBrowserDialog dialog = (FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                dialog.SelectedPath = path;
                form.DialogResult = DialogResult.OK;
                return true;
            }
            // A file dialog's name box is taken to be a ComboBox of exactly that type in DropDown
            // style, and its accept button then submits the path; any other form returns false so
            // the caller can answer it another way.
            ComboBox name = controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name != null && form.AcceptButton != null)
            {
                name.Text = path;
                form.AcceptButton.PerformClick();
                return true;
            }
            return false;
        }

        /// <summary>The window's own copy of the résumé (the window reads the data file).</summary>
        private static ResumeEntity Loaded(string name)
        {
            // Single throws if the name is missing or repeated, and later assertions need this
            // reference rather than the one passed to Open.
            return CommUtil.Data.ResumeCollection.Cast<ResumeEntity>().Single(resume => resume.Name == name);
        }

        [Fact]
        public void DeletingMovesToTheBinAndDeletingThereRemovesForGood()
        {
            MelsatixMail window = MainWindowTests.Open(WithFiles(MainWindowTests.Resume("钱七", "未分类简历")), MainWindowTests.Resume("孙八", "未分类简历"));
            ResumeEntity resume = Loaded("钱七");
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.ClearSelection();
            // The grid order isn't assumed, so the row holding the résumé is found among rows 0
            // and 1.
            window.gridView_Resume.SelectRow(Enumerable.Range(0, 2).First(row => window.gridView_Resume.GetRow(row) == resume));
            Ui.Click(window, "barButtonItem_删除简历", Answer(DialogResult.OK));
            // The first delete only moves the résumé: its JobName becomes the bin, one row is left
            // in the grid, and the files stay.
            Assert.Equal(CON.已删除简历, resume.JobName);
            Assert.Equal(1, window.gridView_Resume.RowCount);
            Assert.True(FilesExist(resume));

            MainWindowTests.Focus(window, "已删除简历");
            // Same checks that the bin shows the very object that was moved.
            Assert.Same(resume, window.gridView_Resume.GetRow(0));
            window.gridView_Resume.SelectRow(0);
            Ui.Click(window, "barButtonItem_删除简历", Answer(DialogResult.OK));
            // The second delete removes the résumé from the shared collection, empties the grid
            // and removes its files.
            Assert.DoesNotContain(resume, CommUtil.Data.ResumeCollection.Cast<ResumeEntity>());
            Assert.Equal(0, window.gridView_Resume.RowCount);
            Assert.False(FilesExist(resume));
            // Any window that closing opens is closed as well.
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void DeletingForGoodRemovesTheInterviewsAndTheFilesOfAnyName()
        {
            // a résumé with two interviews on the calendar and a name a file name cannot hold:
            // its appointments go, and its files (saved under the cleaned name) go too
            MelsatixMail window = MainWindowTests.Open(WithFiles(MainWindowTests.Resume("周/九", CON.已删除简历)));
            ResumeEntity resume = Loaded("周/九");
            // Two appointments carry the résumé in their ResumeEntity field, and the delete must
            // remove both, leaving a count of 0.
            for (int i = 0; i < 2; i++)
            {
                Appointment apt = window.SchedulerStorageControl.CreateAppointment(AppointmentType.Normal);
                apt.CustomFields["ResumeEntity"] = resume;
                apt.CustomFields["InterviewEntity"] = new InterviewEntity();
                window.SchedulerStorageControl.Appointments.Items.Add(apt);
            }
            MainWindowTests.Focus(window, "已删除简历");
            window.gridView_Resume.SelectRow(0);
            Ui.Click(window, "barButtonItem_删除简历", Answer(DialogResult.OK));
            Assert.Equal(0, window.SchedulerStorageControl.Appointments.Items.Count);
            // FilesExist cleans the name the same way, so it looks at the files under the cleaned
            // name.
            Assert.False(FilesExist(resume));
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void PreviewShowsTheRésuméAndSavesARemark()
        {
            // a résumé kept as text (no page file) with an attachment, a remark and a mail notice
            ResumeEntity resume = WithFiles(MainWindowTests.Resume("吴十", "未分类简历"));
            // The page path here uses the name as it stands; with no page, the preview has only
            // ResumeFullText to show.
            File.Delete(string.Format("{0}吴十({1}).html", Messages, resume.ResumeId));
            resume.ResumeFullText = "<p>吴十 销售经理</p>";
            resume.Remark = "旧备注";
            NotifyLogEntity notice = new NotifyLogEntity { ResumeId = resume.ResumeId, NotifyType = 2, NotifyTitle = "面试通知", NotifyText = "请来面试", NotifyDate = DateTime.Now };
            // The notice is stored before the window opens so that the preview can read it.
            NotifyLogBLL.Singleton.Insert(notice);
            MelsatixMail window = MainWindowTests.Open(resume);
            // The window loads its own copy, and the remark check at the end is made on that copy.
            resume = Loaded("吴十");
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            // Click returns every window it saw, so the test can check afterwards that the preview
            // appeared.
            List<Form> opened = Ui.Click(window, "barButtonItem_打开简历", form =>
            {
                if (form is FrmResumePreview)
                {
                    // the toolbar offers the move to each phase, the pane shows the résumé
                    Assert.Contains("面试", Ui.Field<Dictionary<string, BarButtonItem>>(Ui.Field<object>(form, "toolMenu1"), "barList").Keys);
                    object list = Ui.Field<object>(form, "communicationList1");
                    Assert.Equal("旧备注", Ui.Field<Control>(list, "editRemark").Text);
                    // WithFiles wrote a single cv.txt, so the attachment list has exactly one
                    // item.
                    Assert.Single(Ui.Field<ListView>(list, "lvAttachment").Items);
                    Ui.Field<Control>(list, "editRemark").Text = "已电话联系";
                    Ui.Field<DevExpress.XtraEditors.SimpleButton>(list, "Btn_SaveRemark").PerformClick();
                    form.Close();
                }
            });
            Assert.Contains(opened, form => form is FrmResumePreview);
            Assert.Equal("已电话联系", resume.Remark);
            Ui.Run(window.Close, form => form.Close());
            // The notice rows are removed by résumé id so that none stay in the shared database.
            foreach (NotifyLogEntity log in NotifyLogBLL.Singleton.Select(new NotifyLogEntity { ResumeId = resume.ResumeId }))
            {
                NotifyLogBLL.Singleton.Delete(log);
            }
        }

        [Fact]
        public void ExportCopiesTheFilesAndWritesTheRowsToExcel()
        {
            ResumeEntity resume = WithFiles(MainWindowTests.Resume("郑一", "未分类简历"));
            MelsatixMail window = MainWindowTests.Open(resume, MainWindowTests.Resume("王二", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectAll();
            // A new GUID folder per run keeps old exports from satisfying the checks.
            string folder = Path.Combine(Path.GetTempPath(), "solberix-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // Pick gives the folder dialog the temp folder, and any other window is confirmed
                // with OK.
                Ui.Click(window, "barButtonItem_导出简历", form => { if (!Pick(form, folder)) Answer(DialogResult.OK)(form); });
                // Messages are pumped another second before the copied files are checked.
                Ui.Pump(1000);
                // Exports keep the WithFiles layout: 郑一(id).html and the 郑一(id) folder with
                // cv.txt.
                Assert.True(File.Exists(Path.Combine(folder, "郑一(" + resume.ResumeId + ").html")));
                Assert.True(File.Exists(Path.Combine(folder, "郑一(" + resume.ResumeId + ")", "cv.txt")));

                string xls = Path.Combine(folder, "rows.xls");
                // Pick gives the save dialog rows.xls, and any other prompt is answered No.
                Ui.Click(window, "barButtonItem_导出数据", form => { if (!Pick(form, xls)) Answer(DialogResult.No)(form); });
                using (FileStream stream = File.OpenRead(xls))
                {
                    HSSFWorkbook book = new HSSFWorkbook(stream);
                    // LastRowNum is zero-based, so +1 covers every row of the first sheet; all
                    // cells are read as strings.
                    List<string> cells = Enumerable.Range(0, book.GetSheetAt(0).LastRowNum + 1)
                        .SelectMany(row => book.GetSheetAt(0).GetRow(row).Cells.Select(cell => cell.ToString())).ToList();
                    Assert.Contains("郑一", cells);
                    Assert.Contains("王二", cells);
                }

                // a file held open by another program is reported, not offered for opening
                List<string> titles = new List<string>();
                // FileShare.None holds the file so the second export cannot write it.
                using (File.Open(xls, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // Titles of the non-dialog windows are recorded; the one titled 已导入至... gets
                    // No and the others get Yes.
                    Ui.Click(window, "barButtonItem_导出数据", form => { if (!Pick(form, xls)) { titles.Add(form.Text); Answer(form.Text == "已导入至..." ? DialogResult.No : DialogResult.Yes)(form); } });
                }
                Assert.Contains("错误", titles);
                Assert.DoesNotContain("已导入至...", titles);
            }
            finally
            {
                // The folder is removed recursively and the window closed even when an assertion
                // failed.
                Directory.Delete(folder, true);
                Ui.Run(window.Close, form => form.Close());
            }
        }

        [Fact]
        public void PrintShowsTheRésuméInAPrintPreview()
        {
            MelsatixMail window = MainWindowTests.Open(WithFiles(MainWindowTests.Resume("冯三", "未分类简历")));
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            PrintDocument document = null;
            Ui.Click(window, "barButtonItem_打印", form =>
            {
                // with no printer installed Mono says so over the preview; the preview closes after that
                PrintPreviewDialog preview = form as PrintPreviewDialog;
                // Any window other than the preview, such as the printer message, is confirmed
                // with OK.
                if (preview == null)
                {
                    Answer(DialogResult.OK)(form);
                    return;
                }
                document = preview.Document;
                // Every 200 ms the timer checks for open message boxes and closes the preview only
                // once none are left.
                Timer later = new Timer { Interval = 200 };
                later.Tick += delegate
                {
                    if (!Application.OpenForms.Cast<Form>().Any(open => open.GetType().Name.Contains("MessageBox")))
                    {
                        later.Dispose();
                        preview.Close();
                    }
                };
                later.Start();
            });
            // the page is drawn as a printer would draw it (Mono has no printer to preview on)
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                // The page is 850 by 1100 with a 650 by 900 margin box starting at 100,100.
                PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
                // OnPrintPage is protected, so it is called through reflection to draw the
                // captured document's page into the bitmap.
                typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(document, new object[] { e });
                // The résumé must fit on one page.
                Assert.False(e.HasMorePages);
                // Some pixel in columns 100 to 199 of rows 105 or 110 must be dark (red below
                // 128), meaning text was drawn at the top of the margin box.
                Assert.Contains(Enumerable.Range(100, 100), x => page.GetPixel(x, 105).R < 128 || page.GetPixel(x, 110).R < 128);
            }
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TheTimerSavesTheData()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("陈四", "未分类简历"));
            // Only the window's copy is renamed; after 1.2 seconds of pumping, a fresh load from
            // the data file must already show the new name.
            Loaded("陈四").Name = "陈五";
            Ui.Pump(1200);
            Assert.Equal("陈五", DataBLL.Load().ResumeCollection.Cast<ResumeEntity>().Single().Name);
            Ui.Run(window.Close, form => form.Close());
        }

        private static DataEntity Version1001(bool withUnsorted)
        {
            DataEntity data = DataBLL.CreateInitData();
            data.DataVersion = "1.0.0.1";
            List<FolderNodeEntity> roots = data.FolderNodeEntity.BNodes;
            FolderNodeEntity unsorted = roots.Single(node => node.ImageIndex == JIMAGE.未归档);
            roots.Remove(unsorted);
            FolderNodeEntity sorted = roots.Single(node => node.ImageIndex == JIMAGE.筛选库);
            sorted.Name = sorted.DisplayName = "筛选库";
            // With withUnsorted, the folder is renamed 未归档 and nested under 筛选库 after a 销售 job
            // folder; the résumé always belongs to 未归档.
            if (withUnsorted)
            {
                unsorted.Name = unsorted.DisplayName = "未归档";
                sorted.BNodes.Add(new FolderNodeEntity { Name = "销售", DisplayName = "销售", ImageIndex = JIMAGE.职位文件夹 });
                sorted.BNodes.Add(unsorted);
            }
            data.ResumeCollection.Add(MainWindowTests.Resume("蒋六", "未归档"));
            return data;
        }

        private static bool Upgrade(DataEntity data)
        {
            DataBLL.Save(data);
            // Clearing CommUtil.Data makes the program read the saved file again.
            CommUtil.Data = null;
            Type program = typeof(MelsatixMail).Assembly.GetType("SolbeRix.Program");
            // The saved data must count as out of date before the upgrade runs; the upgrade's own
            // result is returned.
            Assert.False((bool)program.GetMethod("IsCurrentDataVesion").Invoke(null, null));
            return (bool)program.GetMethod("UpdateData_Version_1_2").Invoke(null, null);
        }

        [Fact]
        public void TheUpgradeFrom1001MovesTheUnsortedFolderToTheTop()
        {
            Assert.True(Upgrade(Version1001(true)));
            List<FolderNodeEntity> roots = CommUtil.Data.FolderNodeEntity.BNodes;
            // After the upgrade, 未分类简历 is back as the first root, followed by 筛选库 and the bin.
            Assert.Equal(new[] { JOBTREE.未分类简历, JOBTREE.筛选库, JOBTREE.已删除简历 }, roots.Select(node => node.Name));
            // 筛选库 keeps only the 销售 folder once the nested folder is gone.
            Assert.Equal(new[] { "销售" }, roots[1].BNodes.Select(node => node.Name));
            // the main window then shows the résumé under 未分类简历, as after the start
            MelsatixMail window = new MelsatixMail();
            window.Show();
            // The pump gives the new window time to load the upgraded data before the grid is
            // read.
            Ui.Pump(600);
            MainWindowTests.Focus(window, JOBTREE.未分类简历);
            Assert.Equal("蒋六", ((ResumeEntity)window.gridView_Resume.GetRow(0)).Name);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TheUpgradeAddsNoBlankFolderWhenThereIsNoUnsortedOne()
        {
            Assert.True(Upgrade(Version1001(false)));
            // Without a nested folder, no unsorted root is added, so only two roots remain.
            Assert.Equal(new[] { JOBTREE.筛选库, JOBTREE.已删除简历 }, CommUtil.Data.FolderNodeEntity.BNodes.Select(node => node.Name));
            CommUtil.Data = null;
            // The shared data and the data file are cleared so later tests start from new data.
            File.Delete(DataBLL.FileName);
        }
    }
}
