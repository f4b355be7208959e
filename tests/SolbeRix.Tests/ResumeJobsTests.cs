/*
 * Drives the main window's résumé jobs end to end through their bar items: fetching mail from a
 * POP3 account, importing a text file, creating, renaming and deleting job folders and phase tabs,
 * moving résumés, filtering and laying out the grid, marking read, and tagging. Each test opens
 * the window with MainWindowTests.Open and seeds résumés or job folders. It then clicks through
 * Ui.Click or Ui.Run with a handler that answers whatever modal form appears. Finally it checks
 * both the window (node texts with their unread counts, grid rows) and the shared CommUtil.Data
 * collections. The WinForms collection runs these tests one after another with the other tests in
 * that collection, since they share that global data and the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MimeKit;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The résumé jobs of the main window, each started from its bar item.</summary>
    [Collection("WinForms")]
    public class ResumeJobsTests
    {
        /// <summary>
        /// Goes five levels up from the test binaries to the .run folder; the fetch test relies on
        /// the POP3 service its account points at serving this Maildir.
        /// </summary>
        static readonly string Maildir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", ".run", "mail", "Maildir");

        static List<ResumeEntity> Rows(MelsatixMail window)
        {
            // GetRow is read for each row index the view currently shows; OfType drops nulls and
            // any row object that is not a ResumeEntity.
            return Enumerable.Range(0, window.gridView_Resume.RowCount).Select(row => window.gridView_Resume.GetRow(row)).OfType<ResumeEntity>().ToList();
        }

        /// <summary>Adds a job folder under 已分类简历 (or under a new category there) to the data and shows it in the window's tree.</summary>
        static void AddJob(MelsatixMail window, string job, string category = null)
        {
            // Index 1 of the root's nodes is taken as the parent. A given category becomes an
            // intermediate folder, so the job sits one level deeper.
            FolderNodeEntity parent = (FolderNodeEntity)CommUtil.Data.FolderNodeEntity.BNodes[1];
            if (category != null)
            {
                FolderNodeEntity folder = new FolderNodeEntity { Name = category, DisplayName = category, ImageIndex = JIMAGE.分类 };
                parent.BNodes.Add(folder);
                parent = folder;
            }
            parent.BNodes.Add(new FolderNodeEntity { Name = job, DisplayName = job, ImageIndex = JIMAGE.职位文件夹 });
            // The tree is rebuilt from the data; otherwise the new folder would exist only in
            // CommUtil.Data, and Focus and Text would not find it.
            window.InitializeXtraTreeList();
        }

        /// <summary>The shown text of a job's node (its unread count included), without focusing it.</summary>
        static string Text(DevExpress.XtraTreeList.TreeList tree, string job)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = tree.FindNodeByFieldValue(JOBTREE.Name, job);
            // Returns null when no node has that name; column 0 holds the name together with any
            // (n) unread suffix.
            return node == null ? null : node.GetDisplayText(0);
        }

        static void Answer(Form form)
        {
            // Matches by type name so that any message box is answered. Setting DialogResult
            // closes the modal box and returns OK to the code that showed it; other forms are left
            // open.
            if (form.GetType().Name.Contains("MessageBox"))
                form.DialogResult = DialogResult.OK;
        }

        /// <summary>Puts a 51job résumé mail into the local mailbox as a file; returns its name stem.</summary>
        static string Deliver(string name)
        {
            MimeMessage mail = new MimeMessage();
            mail.From.Add(new MailboxAddress("前程无忧", "resume@51job.com"));
            mail.To.Add(new MailboxAddress("HR", "hr@localhost"));
            mail.Subject = "51job.com－申请贵公司销售经理－" + name;
            mail.Date = DateTimeOffset.Now;
            mail.Body = new TextPart("html")
            {
                Text = "<html><body><table><tr><td>" + name + " | 男 | 30岁（1988年6月1日） | 5年以上工作经验</td></tr>"
                    + "<tr><td>居住地：</td><td>南京</td><td>电话：</td><td>13700009999（手机）</td></tr></table></body></html>"
            };
            // The Guid in N format gives a 32-hex-digit stem that is unique to this mail, so
            // cleanup can find exactly these files.
            string stem = "resumejobs-" + Guid.NewGuid().ToString("N");
            // Files placed in new are what a Maildir server offers as new mail.
            mail.WriteTo(Path.Combine(Maildir, "new", stem + ".localhost"));
            return stem;
        }

        [Fact]
        public void GetResumesFetchesTheMailboxIntoTheListAndTheDataFile()
        {
            MelsatixMail window = MainWindowTests.Open();
            CommUtil.Data.AccountCollection.Add(new AccountEntity
            {
                AccountId = 91, EmailType = 0, IsEnable = true, DisplayName = "hr@localhost", Username = "hr@localhost", Password = "secret",
                POP3Address = "127.0.0.1", POP3Port = 11110
            });
            string[] stems = { Deliver("吴一"), Deliver("郑二") };
            try
            {
                int before = CommUtil.Data.ResumeCollection.Count;
                // Ui.Run returns every form opened while the action ran; the test searches them
                // for the loading window and the result notice.
                List<Form> opened = Ui.Run(() =>
                {
                    Ui.Field<BarItem>(window, "barButtonItem_获取简历1").PerformClick();
                    Ui.Pump(300);
                    // Waits up to 100 pumps of 100 ms, about ten seconds, for the loading window
                    // to close, so the fetch has finished before anything is counted.
                    for (int i = 0; i < 100 && Application.OpenForms.OfType<FrmLoading>().Any(); i++)
                        Ui.Pump(100);
                }, Answer);
                Assert.Contains(opened, form => form is FrmLoading);

                // every résumé mail of the mailbox is fetched once, counted in the notice and listed under 已分类简历
                int received = CommUtil.Data.ResumeCollection.Count - before;
                Form alert = Assert.Single(opened, form => form.Text == "简历");
                Assert.Equal(string.Format("共获取简历{0}份", received), alert.Controls[0].Text);
                MainWindowTests.Focus(window, "已分类简历");
                Assert.Subset(new HashSet<string>(Rows(window).Select(resume => resume.Name)), new HashSet<string> { "吴一", "郑二" });
                // the fetch saves the data file at once, so the résumés survive a restart
                Assert.Equal(before + received, DataBLL.Load().ResumeCollection.Count);
                Ui.Run(window.Close, form => form.Close());
            }
            finally
            {
                // Searches every subfolder because a Maildir server may move a fetched file from
                // new to cur and append flags to its name; this cleanup runs even when an
                // assertion fails.
                foreach (string stem in stems)
                    foreach (string file in Directory.GetFiles(Maildir, stem + "*", SearchOption.AllDirectories))
                        File.Delete(file);
            }
        }

        [Fact]
        public void ImportPutsTheChosenFilesUnderTheChosenJobWithTheirFields()
        {
            MelsatixMail window = MainWindowTests.Open();
            AddJob(window, "会计");
            string file = Path.Combine(Path.GetTempPath(), "resumejobs-" + Guid.NewGuid().ToString("N") + ".txt");
            // Labelled lines as in a plain-text résumé; each is expected to land in the matching
            // ResumeEntity property.
            File.WriteAllText(file, "姓名：周八\r\n性别：女\r\n最高学历：本科\r\n毕业学校：浙江大学\r\n手机号码：13900008888\r\n", new UTF8Encoding(false));
            try
            {
                Ui.Run(() =>
                {
                    Ui.Field<BarItem>(window, "barButtonItem_从文件导入简历1").PerformClick();
                    // The import may not have shown its loading window by the time the click
                    // returns, so the first loop waits for it to appear and the second for it to
                    // close, each for up to about ten seconds.
                    for (int i = 0; i < 100 && !Application.OpenForms.OfType<FrmLoading>().Any(); i++)
                        Ui.Pump(100);
                    for (int i = 0; i < 100 && Application.OpenForms.OfType<FrmLoading>().Any(); i++)
                        Ui.Pump(100);
                }, form =>
                {
                    // The import dialog is filled through its private controls: the file is added
                    // to the list, the job is chosen, and OK is pressed.
                    if (form is FrmImportResume)
                    {
                        Ui.Field<ListBox>(form, "listFiles").Items.Add(file);
                        Ui.Field<ComboBox>(form, "cmbJob").SelectedItem = "会计";
                        Ui.Field<Button>(form, "btnOK").PerformClick();
                    }
                    Answer(form);
                });
                // The imported résumé is unread, so the job node reads 会计(1).
                Assert.Equal("会计(1)", Text(window.treeList_Folder, "会计"));
                MainWindowTests.Focus(window, "会计");
                ResumeEntity resume = Assert.Single(Rows(window));
                Assert.Equal(new[] { "周八", "女", "本科", "浙江大学", "13900008888" }, new[] { resume.Name, resume.Gender, resume.Degree, resume.SchoolName, resume.Mobile });
            }
            finally
            {
                File.Delete(file);
                Ui.Run(window.Close, form => form.Close());
            }
        }

        [Fact]
        public void JobFoldersAreCreatedRenamedAndDeletedFromTheBar()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("林一", "出纳"), MainWindowTests.Resume("林四", "出纳"));
            Ui.Click(window, "barButtonItem_新建职位1", form =>
            {
                if (form is FrmCreateFolder)
                {
                    DevExpress.XtraTreeList.TreeList tree = Ui.Field<DevExpress.XtraTreeList.TreeList>(form, "treeList_Folder");
                    // The parent is chosen by focusing its node in the dialog's own tree before
                    // the name is typed and confirmed.
                    tree.FocusedNode = tree.FindNodeByFieldValue(JOBTREE.Name, JOBTREE.筛选库);
                    Ui.Field<DevExpress.XtraEditors.TextEdit>(form, "tbFolderName").Text = "出纳";
                    Ui.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnConfirm").PerformClick();
                }
            });
            // the new folder shows the unread count of its job's résumés (the one shown since is read) and lists them
            Assert.Equal("出纳(1)", Text(window.treeList_Folder, "出纳"));
            MainWindowTests.Focus(window, "出纳");
            Assert.Equal(new[] { "林一", "林四" }, Rows(window).Select(resume => resume.Name).OrderBy(name => name).ToArray());

            // Renaming opens an in-place editor on the focused node. CloseEditor commits the new
            // text and returns false if the value is rejected.
            Ui.Click(window, "barButtonItem_重命名职位", Answer);
            window.treeList_Folder.ActiveEditor.EditValue = "会计";
            Assert.True(window.treeList_Folder.CloseEditor());
            // Every résumé in the data follows the renamed job, and both are still listed under
            // it.
            Assert.All(CommUtil.Data.ResumeCollection.Cast<ResumeEntity>(), resume => Assert.Equal("会计", resume.JobName));
            Assert.Equal(2, Rows(window).Count);

            // Answering Yes to the confirmation deletes the folder; its résumés move to the bin
            // rather than out of the collection.
            Ui.Click(window, "barButtonItem_删除职位", form => form.DialogResult = DialogResult.Yes);
            Assert.Null(MainWindowTests.Focus(window, "会计"));
            Assert.All(CommUtil.Data.ResumeCollection.Cast<ResumeEntity>(), resume => Assert.Equal(CON.已删除简历, resume.JobName));
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void MoveToAnotherJobRetagsTheSelectedResumesAndTheUnreadCounts()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("林二", "未分类简历"), MainWindowTests.Resume("林三", "未分类简历"), MainWindowTests.Resume("林五", "未分类简历"));
            AddJob(window, "出纳");
            MainWindowTests.Focus(window, "未分类简历");
            // the first row is shown, hence read; the two others are moved
            window.gridView_Resume.ClearSelection();
            window.gridView_Resume.SelectRow(1);
            window.gridView_Resume.SelectRow(2);
            // Names are captured before the move, because afterwards the grid shows another
            // folder.
            string[] moved = Rows(window).Skip(1).Select(resume => resume.Name).OrderBy(name => name).ToArray();
            Ui.Click(window, "barButtonItem_转移至其他职位1", form =>
            {
                if (form is FrmImportOption)
                {
                    DevExpress.XtraTreeList.TreeList tree = Ui.Field<DevExpress.XtraTreeList.TreeList>(form, "treeList_Folder");
                    tree.FocusedNode = tree.FindNodeByFieldValue(JOBTREE.Name, "出纳");
                    Ui.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSubmit").PerformClick();
                }
            });
            // the window then shows the chosen job, whose first résumé is read
            Assert.Equal("出纳", MelsatixMail.GetJobName(window.treeList_Folder.FocusedNode.GetDisplayText(0)));
            Assert.Equal(moved, Rows(window).Select(resume => resume.Name).OrderBy(name => name).ToArray());
            Assert.Equal("出纳(1)", Text(window.treeList_Folder, "出纳"));
            // No suffix on 未分类简历 means its remaining résumé, the one shown, is read.
            Assert.Equal("未分类简历", Text(window.treeList_Folder, "未分类简历"));
            Ui.Run(window.Close, form => form.Close());
        }

        /// <summary>The fields of the columns a saved grid layout shows.</summary>
        static IEnumerable<string> ColumnsShown(string layout)
        {
            // A column counts as shown when its VisibleIndex is zero or more; the int cast throws
            // if a Column element lacks that attribute.
            return System.Xml.Linq.XElement.Parse(layout).Elements("Column").Where(column => (int)column.Attribute("VisibleIndex") >= 0).Select(column => (string)column.Attribute("FieldName"));
        }

        static ResumeEntity Resume(string name, string gender, string degree)
        {
            // Places the résumé in 未分类简历 and sets the two fields that the filter test reads.
            ResumeEntity resume = MainWindowTests.Resume(name, "未分类简历");
            resume.Gender = gender;
            resume.Degree = degree;
            return resume;
        }

        [Fact]
        public void PhaseTabsAreAddedRenamedAndDeletedAndResumesMovedToThem()
        {
            MelsatixMail window = MainWindowTests.Open(Resume("张一", "男", "本科"), Resume("王二", "女", "大专"));
            MainWindowTests.Focus(window, "未分类简历");
            // The first tab added here is expected to be named 新建页签1.
            Ui.Click(window, "barButtonItem_新建页签", Answer);
            Assert.Equal("新建页签1", window.xtraTabControl_Resume.SelectedTabPage.Text);
            Ui.Click(window, "barButtonItem_重命名页签", form =>
            {
                // The rename dialog is recognised by its caption; its single TextBox takes the
                // name and AcceptButton submits it.
                if (form.Text == "重命名页签")
                {
                    form.Controls.OfType<TextBox>().Single().Text = "复试";
                    form.AcceptButton.PerformClick();
                }
            });
            Assert.Equal("复试", window.xtraTabControl_Resume.SelectedTabPage.Text);
            // The new name must also reach the window's phase entities, not just the tab caption.
            Assert.Contains("复试", window.TablePage.Values.Select(phase => phase.Name));

            // the phase item of the bar moves the selected résumé out of the 未筛选 tab into 复试
            window.xtraTabControl_Resume.SelectedTabPageIndex = 1;
            // Pumping lets the grid reload for the newly selected tab before rows are read.
            Ui.Pump(300);
            ResumeEntity wang = Rows(window).Single(resume => resume.Name == "王二");
            window.gridView_Resume.ClearSelection();
            window.gridView_Resume.SelectRow(Rows(window).IndexOf(wang));
            // barList maps each phase name to its bar item; clicking the item moves the selected
            // rows into that phase.
            Ui.Run(Ui.Field<Dictionary<string, BarButtonItem>>(window, "barList")["复试"].PerformClick, Answer);
            Assert.Equal("复试", wang.PhaseName);
            Assert.Equal(new[] { "张一" }, Rows(window).Select(resume => resume.Name).ToArray());

            window.xtraTabControl_Resume.SelectedTabPage = window.xtraTabControl_Resume.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(page => page.Text == "复试");
            Ui.Pump(300);
            // Deleting the tab that holds the résumé returns it to 未筛选 instead of leaving it in a
            // phase that no longer exists.
            Ui.Click(window, "barButtonItem_删除页签", Answer);
            Assert.DoesNotContain(window.xtraTabControl_Resume.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>(), page => page.Text == "复试");
            Assert.Equal("未筛选", wang.PhaseName);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void ResumeListFiltersChoosesColumnsSwitchesViewAndMarksRead()
        {
            MelsatixMail window = MainWindowTests.Open(Resume("张一", "男", "本科"), Resume("王二", "女", "大专"));
            MainWindowTests.Focus(window, "未分类简历");
            object list = Ui.Field<object>(window, "resumeList");

            // quick filter: gender
            Ui.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lk_Sex").EditValue = "2";
            Assert.Equal(new[] { "王二" }, Rows(window).Select(resume => resume.Name).ToArray());
            Ui.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lk_Sex").EditValue = "0";
            Assert.Equal(2, Rows(window).Count);

            // column filter: the search box in the chosen column
            Ui.Field<DevExpress.XtraEditors.LookUpEdit>(list, "tbType").EditValue = "Name";
            Ui.Field<DevExpress.XtraEditors.TextEdit>(list, "tbSearchBox").Text = "张";
            // Enter is simulated by invoking the private KeyPress handler through reflection with
            // a null sender; this applies the search text to the Name column chosen in tbType.
            list.GetType().GetMethod("tbSearchBox_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(list, new object[] { null, new KeyPressEventArgs('\r') });
            Assert.Equal(new[] { "张一" }, Rows(window).Select(resume => resume.Name).ToArray());
            window.PerformGridFilter();

            // choose columns: the tab view dialog hides a column, the tab's saved layout keeps it hidden; then it is shown again
            DevExpress.XtraGrid.Columns.GridColumn column = window.gridView_Resume.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.Visible && c.Caption != "" && c.FieldName != "Name");
            PhaseEntity phase;
            // The first pass unchecks the column and the second checks it again, so the layout
            // ends as it started. Each pass checks both the grid and the layout XML saved in the
            // 未筛选 phase's Content.
            foreach (bool shown in new[] { false, true })
            {
                Ui.Click(window, "barButtonItem_调整页签视图", form =>
                {
                    CheckedListBox columns = form.Controls.OfType<CheckedListBox>().Single();
                    columns.SetItemChecked(columns.Items.IndexOf(column), shown);
                    form.Close();
                });
                Assert.Equal(shown, column.Visible);
                Assert.True(CommUtil.ExistsPhase("未筛选", out phase));
                Assert.Equal(shown, ColumnsShown(phase.Content).Contains(column.FieldName));
            }

            // switch view
            bool horizontal = CommUtil.Data.Horizontal;
            Ui.Click(window, "barButtonItem_切换视图2", Answer);
            // Switching flips the Horizontal setting stored in CommUtil.Data.
            Assert.Equal(!horizontal, CommUtil.Data.Horizontal);

            // mark read / unread: the folder's unread count follows
            window.gridView_Resume.SelectAll();
            // The folder's count follows the read flags: two unread after marking all unread, one
            // after marking row 0 read, and no suffix after marking all read.
            Ui.Click(window, "barButtonItem_标记为未读", Answer);
            Assert.Equal("未分类简历(2)", Text(window.treeList_Folder, "未分类简历"));
            window.gridView_Resume.ClearSelection();
            window.gridView_Resume.SelectRow(0);
            Ui.Click(window, "barButtonItem_标记为已读", Answer);
            Assert.Equal("未分类简历(1)", Text(window.treeList_Folder, "未分类简历"));
            Ui.Click(window, "barButtonItem_全部标记为已读", Answer);
            Assert.Equal("未分类简历", Text(window.treeList_Folder, "未分类简历"));
            Ui.Run(window.Close, form => form.Close());
        }

        static void Rename(MelsatixMail window, string node, string name)
        {
            MainWindowTests.Focus(window, node);
            Ui.Click(window, "barButtonItem_重命名职位", Answer);
            window.treeList_Folder.ActiveEditor.EditValue = name;
            // A rejected name leaves the editor open, so HideEditor discards it and the next
            // rename starts with no editor open.
            if (!window.treeList_Folder.CloseEditor())
                window.treeList_Folder.HideEditor();
        }

        [Fact]
        public void RenamingAJobRenamesAllItsResumesButACategoryOrAnEmptyNameNone()
        {
            ResumeEntity shown = MainWindowTests.Resume("林一", "出纳");
            ResumeEntity otherTab = MainWindowTests.Resume("林二", "出纳");
            otherTab.PhaseName = "面试";
            MelsatixMail window = MainWindowTests.Open(shown, otherTab);
            // AddJob puts the job under a new 财务 category, so the category node can be renamed as
            // well.
            AddJob(window, "出纳", "财务");
            // the window works on the résumés of the data file
            shown = CommUtil.Data.ResumeCollection.Cast<ResumeEntity>().Single(resume => resume.Name == "林一");
            otherTab = CommUtil.Data.ResumeCollection.Cast<ResumeEntity>().Single(resume => resume.Name == "林二");

            // the 未筛选 tab shows only 林一; 林二 in 面试 follows the job all the same
            Rename(window, "出纳", "会计");
            Assert.Equal(new[] { "会计", "会计" }, new[] { shown.JobName, otherTab.JobName });
            // A blank name is rejected, and the node keeps 会计.
            Rename(window, "会计", " ");
            Assert.Equal("会计", MelsatixMail.GetJobName(window.treeList_Folder.FocusedNode.GetDisplayText(0)));
            // Renaming a category changes only its node text, which carries no unread suffix; the
            // résumés keep their job name.
            Rename(window, "财务", "财会");
            Assert.Equal("财会", window.treeList_Folder.FocusedNode.GetDisplayText(0));
            Assert.Equal(new[] { "会计", "会计" }, new[] { shown.JobName, otherTab.JobName });
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void EachFolderListsItsOwnResumes()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("甲", "出纳"), MainWindowTests.Resume("乙", "会计"),
                MainWindowTests.Resume("丙", "未分类简历"), MainWindowTests.Resume("丁", CON.已删除简历));
            AddJob(window, "出纳", "财务");
            AddJob(window, "会计");
            // 筛选库 lists the résumés of every job beneath it, whether in a category or not. Each
            // list is compared sorted because row order is not under test.
            Dictionary<string, string[]> lists = new Dictionary<string, string[]>
            {
                { "财务", new[] { "甲" } },
                { JOBTREE.筛选库, new[] { "乙", "甲" } },
                { "会计", new[] { "乙" } },
                { JOBTREE.未分类简历, new[] { "丙" } },
                { JOBTREE.已删除简历, new[] { "丁" } },
            };
            foreach (KeyValuePair<string, string[]> list in lists)
            {
                MainWindowTests.Focus(window, list.Key);
                Assert.Equal(list.Value.OrderBy(name => name), Rows(window).Select(resume => resume.Name).OrderBy(name => name));
                // the bin shows no phase tabs
                Assert.Equal(list.Key != JOBTREE.已删除简历, window.xtraTabControl_Resume.Visible);
            }
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TagsAreSetAndTheLastTagClearsThem()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("张一", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            // The TagId column is made visible and the UI pumped so that the inner DataGridView
            // builds a column for it.
            DevExpress.XtraGrid.Columns.GridColumn tag = window.gridView_Resume.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "TagId");
            tag.Visible = true;
            Ui.Pump(200);
            DataGridView grid = window.gridControl_Resume.Controls.OfType<DataGridView>().Single();
            // Each DataGridView column's Tag holds the GridColumn it shows, which identifies the
            // tag cell.
            DataGridViewCell cell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.Tag == tag);
            ResumeEntity resume = Rows(window)[0];
            // Writing the cell value reaches the bound ResumeEntity at once.
            cell.Value = 2;
            Assert.Equal(2, resume.TagId);
            // the tag images are 0-6; the last one means "no tag"
            cell.Value = 6;
            Assert.Null(resume.TagId);
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
