/*
 * Tests the main window with a data file prepared on disk. Open clears the data held in
 * CommUtil.Data, writes a new file with the given résumés, and shows the window. Focus finds a
 * folder node by job name and selects it; the unread count in the node text is stripped before the
 * names are compared. One test edits a grid row and checks that closing the window saves the
 * change. The other clicks each toolbar command and checks which form class it opens, closing
 * whatever appears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The program's main window: start on a data file, save on close, and the windows its commands open.</summary>
    [Collection("WinForms")]
    public class MainWindowTests
    {
        /// <summary>Writes a data file holding one unread résumé in 未分类简历 and opens the main window as Program does.</summary>
        internal static MelsatixMail Open(params ResumeEntity[] resumes)
        {
            // Cleared so that Load builds its data from the file and not from data held from
            // before.
            CommUtil.Data = null;
            // Deleting the file first means the saved file holds just the résumés given here.
            File.Delete(DataBLL.FileName);
            DataEntity data = DataBLL.Load();
            foreach (ResumeEntity resume in resumes)
            {
                data.ResumeCollection.Add(resume);
            }
            DataBLL.Save(data);
            // Cleared again so the window reads the file just written.
            CommUtil.Data = null;
            MelsatixMail window = new MelsatixMail();
            window.Show();
            Ui.Pump(600);
            return window;
        }

        internal static ResumeEntity Resume(string name, string job)
        {
            // The id is derived from the name, so two résumés with the same name share an id. Each
            // starts unread, which the first test's folder count relies on.
            return new ResumeEntity { ResumeId = Math.Abs(name.GetHashCode()), Name = name, JobName = job, PhaseName = "未筛选", IsRead = 0, Gender = "男", MailRecriveTime = DateTime.Now };
        }

        internal static TreeListNode Focus(MelsatixMail window, string job)
        {
            // Focusing the node makes the grid show that folder's résumés; if no node matches, the
            // result is null.
            TreeListNode node = Find(window.treeList_Folder.Nodes, job);
            window.treeList_Folder.FocusedNode = node;
            Ui.Pump(300);
            return node;
        }

        private static TreeListNode Find(TreeListNodes nodes, string job)
        {
            foreach (TreeListNode node in nodes)
            {
                // Node text carries the unread count, e.g. 未分类简历(1), so names are compared through
                // GetJobName. Children are searched before the next sibling, and the first match
                // in tree order wins.
                TreeListNode found = MelsatixMail.GetJobName(node.GetDisplayText(0)) == job ? node : Find(node.Nodes, job);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void MainWindowShowsTheDataFileAndSavesItOnClose()
        {
            MelsatixMail window = Open(Resume("张三", "未分类简历"), Resume("赵六", "未分类简历"));
            // the start shows the first folder's first résumé, which makes it read; the timer's
            // first tick then counts the unread résumés of each folder
            Ui.Pump(1200);
            TreeListNode node = Focus(window, "未分类简历");
            // Two unread résumés minus the one shown and read at start gives the count 1.
            Assert.Equal("未分类简历(1)", node.GetDisplayText(0));
            Assert.Equal(2, window.gridView_Resume.RowCount);
            // Row order is not relied on, only that the name is among the two rows.
            Assert.Contains("张三", Enumerable.Range(0, 2).Select(row => ((ResumeEntity)window.gridView_Resume.GetRow(row)).Name));
            ((ResumeEntity)window.gridView_Resume.GetRow(0)).Name = "李四";
            Ui.Run(window.Close, form => form.Close());
            // Cleared so Load reads the file the window saved on close, not the edited objects
            // still in memory.
            CommUtil.Data = null;
            Assert.Contains("李四", DataBLL.Load().ResumeCollection.Cast<ResumeEntity>().Select(resume => resume.Name));
        }

        [Fact]
        public void EachMainWindowCommandOpensItsWindow()
        {
            MelsatixMail window = Open(Resume("王五", "未分类简历"));
            Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            // Keys are the main window's bar button field names, values the class name of the
            // window each should open.
            Dictionary<string, string> commands = new Dictionary<string, string>
            {
                { "barButtonItem_新建职位", "FrmCreateFolder" },
                { "barButtonItem_从文件导入简历", "FrmImportResume" },
                { "barButtonItem_转移至其他职位", "FrmImportOption" },
                { "barButtonItem_获取简历1", "FrmNewAccount" },
                { "barButtonItem_新建邮件", "FrmSendAccount" },
                { "barButtonItem_新建短信", "FrmMesSendMes" },
                { "barButtonItem_安排面试", "FrmArrangeInterview" },
                { "barButtonItem_导出数据", "FrmExportData" },
                { "barButtonItem_邮箱帐户设置", "POP3Account" },
                { "barButtonItem_短信帐户设置", "frmMesSet" },
                { "barButtonItem_邮箱模板", "FrmEmailTmpList" },
                { "barButtonItem_短信模板", "FrmMesTmpList" },
                { "barButtonItem_登录_登录", "FrmLogin" },
                { "barButtonItem_注册", "FrmUserReg" },
                { "barButtonItem9", "FrmSplash" },
            };
            foreach (KeyValuePair<string, string> command in commands)
            {
                // message boxes are answered with OK, the windows themselves are closed
                List<Form> opened = Ui.Click(window, command.Key, form =>
                {
                    // A form whose type name contains MessageBox is taken to be a message box.
                    // Setting DialogResult on a modal form closes it as if OK were pressed.
                    if (form.GetType().Name.Contains("MessageBox"))
                        form.DialogResult = DialogResult.OK;
                    else
                        form.Close();
                });
                // On failure the message lists every form the click opened, so it shows which
                // window appeared instead.
                Assert.True(opened.Any(form => form.GetType().Name == command.Value),
                    command.Key + " opened " + string.Join(", ", opened.Select(form => form.GetType().Name)));
            }
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
