/*
 * Tests a GridView bound to a ResumeCollection and a TreeList built with AppendNode, using the
 * filter strings and node calls the application itself builds. In the grid test the rows are
 * sorted by Name in descending order. After each ActiveFilterString the test reads the visible
 * rows back through Names, so each expected list reflects both the filter and the sort. The tree
 * test appends nodes by parent id and then checks id assignment, lookups, sibling order driven by
 * the OrderBy column, iteration order, removal and clearing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    // The grid and tree list stand-ins, driven the way the résumé list and the job-folder tree drive them (run under xvfb-run).
    public class DevExpressGridTests
    {
        /// <summary>
        /// Fills only the four fields that the filters and the sort read.
        /// </summary>
        private static ResumeEntity Resume(string name, string job, string phase, string workAge)
        {
            return new ResumeEntity { Name = name, JobName = job, PhaseName = phase, WorkAge = workAge };
        }

        private static List<string> Names(GridView view)
        {
            List<string> names = new List<string>();
            // Walks the visible rows in view order, so the result reflects the active filter and
            // the sort together.
            for (int i = 0; i < view.RowCount; i++)
            {
                names.Add(((ResumeEntity)view.GetRow(i)).Name);
            }
            return names;
        }

        [Fact]
        public void ActiveFilterStringFiltersTheBoundCollectionWithTheFormsTheCodeBuilds()
        {
            ResumeCollection resumes = new ResumeCollection();
            resumes.Add(Resume("A", "销售", "面试", "3年"));
            resumes.Add(Resume("B", "销售", "筛选", "一年"));
            resumes.Add(Resume("C", "未分类简历", "面试", "五年"));
            resumes.Add(Resume("D", null, "面试", "2"));
            resumes.Add(Resume("E", "O'Neil", "面试", "10"));
            GridControl grid = new GridControl();
            GridView view = new GridView();
            GridColumn name = new GridColumn { FieldName = "Name", Caption = "姓名", Visible = true };
            view.Columns.AddRange(new[] { name });
            grid.MainView = view;
            // Sorting descending by Name is why every expected list runs backwards, for example E,
            // D, C, B, A.
            view.SortInfo.AddRange(new[] { new GridColumnSortInfo(name, ColumnSortOrder.Descending) });
            grid.DataSource = resumes;

            // Comparing the text column with -1 keeps all five rows, including row D whose JobName
            // is null.
            view.ActiveFilterString = "1 = 1 And [JobName] <> -1";
            Assert.Equal(new[] { "E", "D", "C", "B", "A" }, Names(view));

            // MelsatixMail.LoadDataCondition: a job folder on a stage tab, the unfiled folder, an empty category, the screening library
            view.ActiveFilterString = "1 = 1 AND [JobName] = '销售' AND [PhaseName] = '面试'";
            Assert.Equal(new[] { "A" }, Names(view));
            // Is Null picks up row D, and D sorts ahead of C because the sort is descending.
            view.ActiveFilterString = "1 = 1 AND ([JobName] = '未分类简历' OR [JobName] Is Null) ";
            Assert.Equal(new[] { "D", "C" }, Names(view));
            // 1 != 1 can never hold, so no row is visible.
            view.ActiveFilterString = "1 = 1 AND 1 != 1";
            Assert.Equal(0, view.RowCount);
            // The doubled single quote escapes the apostrophe, so the literal matches O'Neil.
            view.ActiveFilterString = "1 = 1 AND [JobName] != '已删除简历' AND [JobName]!='未分类简历' AND [JobName] = 'O''Neil'";
            Assert.Equal(new[] { "E" }, Names(view));

            // XtraUserControlResumeList.Search appends "AND (... Like ...)" right after the parent's condition
            view.ActiveFilterString = "1 = 1AND ([WorkAge] Like '%3%' or [WorkAge] Like '%五%' or[WorkAge] Like '%10%')";
            // The parser accepts "1AND" and "or[" with no spaces. WorkAge matches for 3年, 五年 and
            // 10, while 一年 and 2 drop out, which leaves E, C and A.
            Assert.Equal(new[] { "E", "C", "A" }, Names(view));
            // After filtering, the selection sits on the first visible row.
            Assert.Equal(new[] { 0 }, view.GetSelectedRows());

            // An unclosed quote makes the filter string fail to parse.
            Assert.ThrowsAny<System.FormatException>(() => view.ActiveFilterString = "[JobName] = 'open");
        }

        /// <summary>
        /// Records each visited node's Id in the order NodesIterator reaches it.
        /// </summary>
        private class CountOperation : TreeListOperation
        {
            public readonly List<int> Ids = new List<int>();

            public override void Execute(TreeListNode node)
            {
                Ids.Add(node.Id);
            }
        }

        [Fact]
        public void TreeListHandsOutIdsInAppendOrderAndFindsNodes()
        {
            TreeList tree = new TreeList();
            TreeListColumn display = new TreeListColumn { FieldName = "DisplayName", Visible = true };
            TreeListColumn order = new TreeListColumn { FieldName = "OrderBy", SortOrder = SortOrder.Ascending };
            // Column indexes follow this order: 0 is DisplayName, 1 is Name and 2 is OrderBy.
            // SetValue(2, …) and GetDisplayText(0) below depend on it.
            tree.Columns.AddRange(new[] { display, new TreeListColumn { FieldName = "Name" }, order });

            // CommUtil.RecursiveInitialize / CreateJobFile: {DisplayName, Name, OrderBy}, parent by id, -1 = root
            TreeListNode library = tree.AppendNode(new object[] { "筛选库", "筛选库", 0 }, -1, 0, 0, 0);
            // Ids are handed out from 0 in append order, so this node is 1. Its OrderBy of 2 puts
            // it after the next sibling, whose OrderBy is 1.
            TreeListNode category = tree.AppendNode(new object[] { "技术", "技术", 2 }, library.Id, 1, 1, 1);
            TreeListNode sales = tree.AppendNode(new object[] { "销售", "销售", 1 }, library.Id, 2, 2, 2);
            // The literal parent id 1 is the node appended just above.
            TreeListNode java = tree.AppendNode(new object[] { "Java", "Java", 1 }, 1, 2, 2, 2);
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { library.Id, category.Id, sales.Id, java.Id });
            Assert.Same(category, java.ParentNode);
            Assert.Same(sales, library.Nodes[0]);
            Assert.Same(java, tree.FindNodeByID(3));
            // Searches the Name column, and returns null when no node has that value.
            Assert.Same(sales, tree.FindNodeByFieldValue("Name", "销售"));
            Assert.Null(tree.FindNodeByFieldValue("Name", "财务"));

            // PerformOrder swaps the OrderBy values, which reorders the siblings
            sales.SetValue(2, 2);
            // Once the OrderBy values are swapped to 2 and 1, the ascending sort moves this node
            // back in front of its sibling.
            category.SetValue(2, 1);
            Assert.Same(category, sales.PrevNode);
            Assert.Equal("技术", library.Nodes[0].GetDisplayText(0));

            CountOperation all = new CountOperation();
            tree.NodesIterator.DoOperation(all);
            // Iteration is depth-first in display order: the root (0), then the first child (1),
            // then its child (3), and only then the other child (2).
            Assert.Equal(new[] { 0, 1, 3, 2 }, all.Ids);

            // XtraUserControlJobFolderList.DeleteFolderOrFile removes any node through the root collection
            Assert.True(tree.Nodes.Remove(java));
            // Removing through the root collection also works for a nested node, and its parent is
            // left childless.
            Assert.False(category.HasChildren);

            // After Clear, the old ids are no longer found and the next appended node gets id 0
            // again.
            tree.Nodes.Clear();
            Assert.Null(tree.FindNodeByID(1));
            Assert.Equal(0, tree.AppendNode(new object[] { "全部", "全部", 0 }, -1, 0, 0, 0).Id);
        }
    }
}
