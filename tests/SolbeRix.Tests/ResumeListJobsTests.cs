/*
 * Exercises the résumé list's finer behaviour from the main window: emptying the bin, the tab
 * header menu, the bin's column layout in both orientations, how the grid's in-place editor reacts
 * to right-clicks, menu moves and tab switches, and the folder tree of the export dialog. Tests
 * read résumés back from CommUtil.Data and drive protected mouse handlers through reflection where
 * no real input is available. Every modal form that opens is answered or closed. Several tests
 * first put a cell into edit mode with 编辑, then check whether a later action ends that edit or
 * leaves it open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>The bin, the tab menu, the bin's layout, the grid's editor and the export picker, from the main window.</summary>
    [Collection("WinForms")]
    public class ResumeListJobsTests
    {
        private static ResumeEntity Loaded(string name)
        {
            // Single throws unless exactly one résumé has that name, so each test gives its
            // résumés distinct names; the result is the instance the window works on.
            return CommUtil.Data.ResumeCollection.Cast<ResumeEntity>().Single(resume => resume.Name == name);
        }

        /// <summary>Answers message boxes with the given result and closes every other window; records the boxes.</summary>
        private static Action<Form> Answer(DialogResult result, List<Form> boxes)
        {
            // One list gathers boxes across several clicks, so its count tells how many of those
            // clicks asked for confirmation.
            return form =>
            {
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    boxes.Add(form);
                    form.DialogResult = result;
                }
                else
                    form.Close();
            };
        }

        private static void Raise(Control control, string method, MouseEventArgs e)
        {
            // Looks up a non-public instance method taking one MouseEventArgs, such as the
            // protected OnMouseDown, so a mouse event can be raised without real input. A wrong
            // name makes GetMethod return null and Invoke throw.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null).Invoke(control, new object[] { e });
        }

        [Fact]
        public void EmptyingTheBinAsksAndActsOnlyOnTheBin()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("甲一", "未分类简历"), MainWindowTests.Resume("乙二", CON.已删除简历));
            ResumeEntity kept = Loaded("甲一"), binned = Loaded("乙二");
            List<Form> boxes = new List<Form>();
            MainWindowTests.Focus(window, "未分类简历");
            // From a folder other than the bin the command changes nothing and, as the single box
            // counted later shows, asks for no confirmation.
            Ui.Click(window, "barButtonItem_清空已删除简历", Answer(DialogResult.OK, boxes));
            Assert.Equal("未分类简历", kept.JobName);

            MainWindowTests.Focus(window, "已删除简历");
            Ui.Click(window, "barButtonItem_清空已删除简历", Answer(DialogResult.Cancel, boxes));
            // Only the Cancel click asked, and cancelling kept the binned résumé.
            Assert.Single(boxes);
            Assert.Contains(binned, CommUtil.Data.ResumeCollection.Cast<ResumeEntity>());
            Ui.Click(window, "barButtonItem_清空已删除简历", Answer(DialogResult.OK, boxes));
            Assert.DoesNotContain(binned, CommUtil.Data.ResumeCollection.Cast<ResumeEntity>());
            Assert.Equal("未分类简历", kept.JobName);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TheTabMenuAddsRenamesAndDeletesATabAndTheRowMenuAndPhaseColumnFollow()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("丙三", "未分类简历"));
            ResumeEntity resume = Loaded("丙三");
            MainWindowTests.Focus(window, "未分类简历");
            XtraTabControl tabs = window.xtraTabControl_Resume;
            int count = tabs.TabPages.Count;
            DataGridView grid = (DataGridView)window.gridControl_Resume.Controls[0];
            // a cell's editor is open while the new tab's layout clears and refills the grid's columns
            Ui.Click(window, "barButtonItem_简历管理编辑", form => form.Close());
            Assert.True(grid.IsCurrentCellInEditMode);
            // the tab header's right-click opens the tab menu; 新建页签 there adds a tab as "+" does
            Ui.Run(() => Raise(tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)), form => form.Close());
            Ui.Field<PopupMenu>(window, "popupMenu_页签管理").HidePopup();
            Ui.Click(window, "barButtonItem_新建页签", form => form.Close());
            Assert.Equal(count + 1, tabs.TabPages.Count);
            Assert.Equal("新建页签1", tabs.SelectedTabPage.Text);
            // After the rebuild the inner grid has one column per visible GridView column, so the
            // rebuild completed with the editor open.
            Assert.Equal(window.gridView_Resume.Columns.Count(c => c.VisibleIndex >= 0), grid.ColumnCount);

            PopupMenu rowMenu = Ui.Field<PopupMenu>(window, "popupMenu_简历列表");
            // Reads the 阶段 cell of row 0 as the grid formats it, looking the column up on each
            // call because the columns are rebuilt.
            Func<string> phaseCell = () =>
            {
                DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "阶段");
                return Convert.ToString(grid[column.Index, 0].FormattedValue);
            };
            // The phase is set directly so the résumé is on the new tab before the rename.
            resume.PhaseName = "新建页签1";
            tabs.SelectedTabPage = tabs.TabPages.Single(page => page.Text == "新建页签1");
            Ui.Pump(300);
            Ui.Click(window, "barButtonItem_重命名页签", form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = "初试";
                form.AcceptButton.PerformClick();
            });
            Assert.Equal("初试", resume.PhaseName);
            // The row menu's move items follow the tabs: the renamed tab's item replaces the old
            // one.
            Assert.Contains("初试", rowMenu.ItemLinks.Select(link => link.Item.Caption));
            Assert.DoesNotContain("新建页签1", rowMenu.ItemLinks.Select(link => link.Item.Caption));
            // the shown tab's 阶段 column has the new name at once
            Assert.Equal("初试", phaseCell());

            tabs.SelectedTabPage = tabs.TabPages.Single(page => page.Text == "初试");
            Ui.Pump(300);
            Ui.Click(window, "barButtonItem_删除页签", Answer(DialogResult.OK, new List<Form>()));
            // Deleting the tab drops its menu item and returns its résumé to 未筛选, which the cell
            // shows without a reload.
            Assert.Equal(count, tabs.TabPages.Count);
            Assert.DoesNotContain("初试", rowMenu.ItemLinks.Select(link => link.Item.Caption));
            Assert.Equal("未筛选", phaseCell());
            Ui.Run(window.Close, form => form.Close());
        }
    

        [Fact]
        public void TheBinShowsItsShippedLayoutInBothViews()
        {
            // The log path comes from Log's private static field file; only bytes written after
            // this point are checked, so older entries do not count.
            string bugLog = (string)typeof(Log).GetField("file", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            long before = File.Exists(bugLog) ? new FileInfo(bugLog).Length : 0;
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("丁四", CON.已删除简历));
            bool horizontal = CommUtil.Data.Horizontal;
            // Expected captions in display order for each orientation; the bin must show the first
            // set when Horizontal is true and the second otherwise.
            string[] h = { "标签", "姓名", "性别", "工作年限", "学历", "阶段", "接收时间", "简历来源" };
            string[] v = { "标签", "姓名", "性别", "工作年限", "毕业学校", "学历", "手机", "邮箱", "备注", "阶段", "接收时间", "简历来源" };
            Func<string[]> shown = () => window.gridView_Resume.Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).Select(c => c.Caption).ToArray();
            MainWindowTests.Focus(window, "已删除简历");
            Assert.Equal(horizontal ? h : v, shown());
            Ui.Click(window, "barButtonItem_切换视图", form => form.Close());
            Assert.Equal(horizontal ? v : h, shown());
            // Switching a second time restores the orientation the test started with.
            Ui.Click(window, "barButtonItem_切换视图", form => form.Close());
            Ui.Run(window.Close, form => form.Close());
            byte[] log = File.Exists(bugLog) ? File.ReadAllBytes(bugLog) : new byte[0];
            // No entry written during the test may mention the bin's folder name.
            Assert.DoesNotContain("已删除简历", System.Text.Encoding.UTF8.GetString(log, (int)before, log.Length - (int)before));
        }

        [Fact]
        public void ARightClickOnAnOpenEditorEndsItUnchangedAndShowsTheRésuméMenuWhoseItemsAct()
        {
            ResumeEntity resume = MainWindowTests.Resume("戊五", "未分类简历");
            // The résumé's original-message folder is named from its name and ResumeId; creating
            // it lets the test see whether ending the edit renamed it.
            string folder = string.Format("{0}db\\original_message\\戊五({1})\\", AppDomain.CurrentDomain.BaseDirectory, resume.ResumeId);
            Directory.CreateDirectory(folder);
            MelsatixMail window = MainWindowTests.Open(resume);
            MainWindowTests.Focus(window, "未分类简历");
            DataGridView grid = (DataGridView)window.gridControl_Resume.Controls[0];
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "姓名").Index, 0];
            // the editor a click on the current cell opens, here through 编辑
            Ui.Click(window, "barButtonItem_简历管理编辑", form => form.Close());
            Assert.True(grid.IsCurrentCellInEditMode);
            PopupMenu rowMenu = Ui.Field<PopupMenu>(window, "popupMenu_简历列表");
            Control editor = grid.EditingControl;
            // the press leaves the editor to hold the mouse; the release ends the edit and shows only the row menu
            Ui.Run(() => Raise(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)), form => form.Close());
            Assert.True(grid.IsCurrentCellInEditMode);
            Ui.Run(() => Raise(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)), form => form.Close());
            Assert.True(rowMenu.Menu.Visible);
            Assert.False(grid.IsCurrentCellInEditMode);
            // The editor's own context menu is emptied, so only the row menu appears.
            Assert.Empty(editor.ContextMenu.MenuItems);
            // the edit that changed nothing renamed nothing: the résumé's folder stays
            Assert.True(Directory.Exists(folder));
            // The row menu's 备选 item moves the résumé into that phase.
            Ui.Run(rowMenu.ItemLinks.Single(link => link.Item.Caption == "备选").Item.PerformClick, form => form.Close());
            Assert.Equal("备选", Loaded("戊五").PhaseName);
            Ui.Run(window.Close, form => form.Close());
            Directory.Delete(folder);
        }

        [Fact]
        public void ARightClickStartsNoEditAndAMoveEndsTheOpenEditOnItsOwnRésumé()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("陈静", "未分类简历"), MainWindowTests.Resume("刘洋", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            DataGridView grid = (DataGridView)window.gridControl_Resume.Controls[0];
            int name = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "姓名").Index;
            grid.CurrentCell = grid[name, 0];
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(name, 0, false);
            PopupMenu rowMenu = Ui.Field<PopupMenu>(window, "popupMenu_简历列表");
            // A right-click five pixels inside the current name cell shows the row menu without
            // opening an editor.
            Ui.Run(() => Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0)), form => form.Close());
            Assert.True(rowMenu.Menu.Visible);
            Assert.False(grid.IsCurrentCellInEditMode);
            rowMenu.HidePopup();
            // 编辑's editor is still open when 转移至 ▸ 备选 takes its résumé off the row
            Ui.Click(window, "barButtonItem_简历管理编辑", form => form.Close());
            Ui.Run(rowMenu.ItemLinks.Single(link => link.Item.Caption == "备选").Item.PerformClick, form => form.Close());
            // Both names and their order are unchanged, so ending the edit wrote no value onto the
            // résumé that took the row.
            Assert.Equal(new[] { "陈静", "刘洋" }, CommUtil.Data.ResumeCollection.Cast<ResumeEntity>().Select(resume => resume.Name));
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void ATabSwitchThatLeavesAnotherRésuméOnTheFocusedRowShowsIt()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("陈静", "未分类简历"), MainWindowTests.Resume("孙丽", "未分类简历"));
            ResumeEntity other = Loaded("孙丽");
            // The phase is changed before the folder is focused, so only this résumé sits on the
            // 备选 tab.
            other.PhaseName = "备选";
            MainWindowTests.Focus(window, "未分类简历");
            XtraTabControl tabs = window.xtraTabControl_Resume;
            tabs.SelectedTabPage = tabs.TabPages.Single(page => page.Text == "备选");
            Ui.Pump(300);
            // Assert.Same requires the very instance on the focused row, not an equal copy, as the
            // list's shared résumé.
            Assert.Same(other, Ui.Field<SolbeRix.uc.XtraUserControlResumeList>(window, "resumeList").CommunicationList.SharedResumeEntity);
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void TheExportPickerReachesTheWholeFileSystem()
        {
            MelsatixMail window = MainWindowTests.Open(MainWindowTests.Resume("己六", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            bool root = false;
            Ui.Click(window, "barButtonItem_导出简历", form =>
            {
                List<Control> controls = new List<Control>();
                // Declared as null first so the lambda can call itself; it collects every control
                // under the dialog, depth first.
                Action<Control> walk = null;
                walk = c => { controls.Add(c); foreach (Control child in c.Controls) walk(child); };
                walk(form);
                TreeView tree = controls.OfType<TreeView>().FirstOrDefault();
                if (tree != null)
                    root = tree.Nodes.Cast<TreeNode>().SelectMany(node => node.Nodes.Cast<TreeNode>()).Any(node => Equals(node.Tag, "/"));
                form.Close();
            });
            Assert.True(root);
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
