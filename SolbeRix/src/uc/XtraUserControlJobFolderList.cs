/*
 * Shows a DevExpress tree of job categories, job folders and special nodes such as the screening
 * library, unclassified resumes, unarchived resumes and the deleted-resumes bin. The user can
 * create, rename, reorder, drag and delete these nodes. Order is held in the OrderBy column, which
 * sorts ascending, so Up and Down only swap the OrderBy values of neighbouring siblings. Deleting
 * a folder or dropping resumes changes the JobName of entries in the shared
 * CommUtil.Data.ResumeCollection rather than removing them. After nodes are created or deleted,
 * the tree is passed to CommUtil.DeserialXtraTreeList, and focus changes drive filtering in the
 * parent form reached through FrmParent unless its IsPauseAllEvents flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace SolbeRix.uc
{
    /// <summary>
    /// 简历集合视图控件
    /// </summary>
    public class XtraUserControlJobFolderList : XtraUserControl, IControl
    {
        /// <summary>
        /// 计算未读简历数量的委托
        /// </summary>
        /// <returns></returns>
        private delegate Dictionary<string, int> CalculateUnreadResumesNumberDelegate();

        /// <summary>
        /// Callback shape that receives a map from job name to a count.
        /// </summary>
        private delegate void CalculateResuleHandler(Dictionary<string, int> coll);

        /// <summary>
        /// 计算未读简历数量的委托
        /// </summary>
        private CalculateUnreadResumesNumberDelegate calculateHandler;

        private CalculateResuleHandler calculateResuleHandler;

        /// <summary>
        /// Exposes the inner tree, so other code reads and changes the same node objects this
        /// control manages.
        /// </summary>
        public TreeList SharedTreeList
        {
            get { return this.treeList_Folder; }
        }        

        /// <summary>
        /// A value of -1 means no count suffix. When it is above 0, ValidatingEditor appends "(n)"
        /// to the next accepted name and then resets it to -1.
        /// </summary>
        private int TempCount = -1;

        /// <summary>
        /// OnFocusedNodeChanged 事件
        /// </summary>
        public event EventHandler<FocusedNodeChangedEventArgs> OnFocusedNodeChanged;

        /// <summary>
        /// 简历集合视图控件的构造函数
        /// </summary>
        public XtraUserControlJobFolderList()
        {
            // InitializeComponent must run first, because it creates treeList_Folder before
            // CommUtil configures it.
            InitializeComponent();            
            CommUtil.InitializeXtraTreeList(this.treeList_Folder);
            // The initial button state is taken from the second root node.
            if (this.treeList_Folder.Nodes.Count > 1)
            {
                this.treeList_Folder.Nodes[1].GetDisplayText(0);
                LoadTreeButtonStatus(this.treeList_Folder.Nodes[1]);
            }            
        }

        /// <summary>
        /// Moves a node one place among its siblings by exchanging OrderBy values with the
        /// neighbour, then refreshes the Up and Down buttons for its new position. The Up and Down
        /// toolbar buttons call it with the focused node, which may be null.
        /// </summary>
        public void PerformOrder(TreeListNode oNode, Keys key)
        {
            // Special nodes keep their position. The order is only changed when column 2 parses as
            // an integer; otherwise the node order stays as it is and only the buttons are
            // refreshed.
            if (oNode == null || oNode.ImageIndex == JIMAGE.已删除简历 || oNode.ImageIndex == JIMAGE.筛选库 || "未分类简历" == oNode.GetDisplayText(1))
            {
                return;
            }
            int jorder;
            if (int.TryParse(oNode.GetDisplayText(2), out jorder))
            {
                switch (key)
                {
                    case Keys.Up:
                        // The unclassified node is never swapped, so it keeps its fixed place
                        // among the siblings.
                        if (oNode.PrevNode != null
                            && JOBTREE.未分类简历 != MelsatixMail.GetJobName(oNode.PrevNode.GetDisplayText(0)))
                        {
                            // Swapping the two OrderBy values reorders the nodes, because the
                            // OrderBy column sorts ascending. With jorder 5 and Up, the previous
                            // node gets 5 and this node gets 4.
                            oNode.PrevNode.SetValue(2, jorder);
                            oNode.SetValue(2, jorder - 1);
                        }
                        break;
                    case Keys.Down:
                        if (oNode.NextNode != null
                            && JOBTREE.未分类简历 != MelsatixMail.GetJobName(oNode.NextNode.GetDisplayText(0)))
                        {
                            oNode.NextNode.SetValue(2, jorder);
                            // Mirror of the Up case. With jorder 5 and Down, the next node gets 5
                            // and this node gets 6.
                            oNode.SetValue(2, jorder + 1);
                        }
                        break;
                }
            }
            // Also runs when column 2 did not parse, so the buttons always match the node's
            // current neighbours.
            LoadTreeButtonStatus(oNode);
        }

        /// <summary>
        /// 删除分类或者文件
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="oNode"></param>
        public void DeleteFolderOrFile(TreeList tree, TreeListNode oNode)
        {
            // Any exception below is logged and swallowed. Steps already done, such as retagging
            // resumes, are not undone.
            try
            {
                // The same guard as in DeleteJobNodeWithAlert is repeated here, so callers that
                // skip the prompt also cannot remove the three special nodes.
                string jobName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));
                if (jobName == JOBTREE.筛选库
                    || jobName == JOBTREE.未分类简历
                    || jobName == JOBTREE.已删除简历)
                {
                    return;
                }
                // Resumes are retagged before the node is removed, because the recursion walks the
                // node's children.
                DeleteFolderOrFileRecursive(tree, oNode);
                tree.Nodes.Remove(oNode);
                // This runs after the removal, so it sees the tree without the deleted node.
                CommUtil.DeserialXtraTreeList(this.treeList_Folder);
            }
            catch (Exception oex)
            {
                Log.Error(oex);
            }
        }


        /// <summary>
        /// 新建文件夹
        /// </summary>
        /// <param name="folderName">职位名称</param>
        /// <param name="imageIndex">图标索引</param>
        public void CreateJobFile(string folderName, int imageIndex)
        {
            // Adds a node only when no node has the given value in the Name field; otherwise
            // nothing happens and no error is shown.
            try
            {
                //添加的名字不能重复
                if (treeList_Folder.FindNodeByFieldValue(JOBTREE.Name, folderName.Equals(JOBTREE.未分类简历) ? "未分类简历" : folderName) == null)
                {
                    // Column values are display name, real name and order. Every new folder starts
                    // with the same file order value.
                    treeList_Folder.AppendNode(new object[] { folderName, folderName, CommUtil.Data.JORDER.File }, 1, imageIndex, imageIndex, imageIndex);//显示名称、真实名称、优先级
                    // The tree is saved and re-initialised before the parent form filters its
                    // grid, so the filter sees the new node.
                    CommUtil.DeserialXtraTreeList(this.treeList_Folder);
                    CommUtil.InitializeXtraTreeList(this.treeList_Folder);
                    FrmParent.PerformGridFilter();
                }
            }
            catch (Exception oex)
            {
                Log.Error(oex);
            }            
        }

        /// <summary>
        /// 新建文件夹
        /// </summary>
        /// <param name="tree">树控件</param>
        public void CreateJobFile(TreeList tree, int imageIndex, bool editable)
        {
            // Node creation is handed to CommUtil.CreateJobFile. This wrapper saves and
            // re-initialises the tree around it and can open the editor so the user types the name
            // at once.
            if (FrmParent != null)
            {
                // Events are paused while the node is added and the tree re-initialised. Focus
                // changes during this step then skip the grid filtering. The flag is cleared again
                // at the end.
                FrmParent.IsPauseAllEvents = true;
            }
            CommUtil.CreateJobFile(tree, imageIndex);
            CommUtil.DeserialXtraTreeList(this.treeList_Folder);
            CommUtil.InitializeXtraTreeList(this.treeList_Folder);
            if (editable)
            {
                // ShowEditor opens the in-place editor on the tree's focused cell. The toolbar
                // buttons pass editable as false, so they skip this.
                tree.ShowEditor();
            }
            if (FrmParent != null)
            {
                FrmParent.IsPauseAllEvents = false;
            }
        }

        /// <summary>
        /// Asks for confirmation before deleting a category or job folder along with its resumes. A
        /// null node or one of the three special nodes is ignored without a prompt.
        /// </summary>
        public void DeleteJobNodeWithAlert(TreeList oTree, TreeListNode oNode)
        {
            if (oNode != null)
            {
                string jobName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));
                if (jobName == JOBTREE.筛选库
                    || jobName == JOBTREE.未分类简历
                    || jobName == JOBTREE.已删除简历)
                {
                    return;
                }
                string strType = string.Empty;
                // If the node is neither a category nor a job folder, the type word in the prompt
                // stays empty.
                if (oNode.ImageIndex == JIMAGE.分类)
                {
                    strType = "分类";
                }
                if (oNode.ImageIndex == JIMAGE.职位文件夹)
                {
                    strType = "职位";
                }
                // The format uses {1} twice, so the type word fills both places. For a category
                // named "Sales", both slots read the category word.
                if (MessageBox.Show(string.Format("确定要删除[{0}]{1},并删除此{1}中的所有简历吗?", jobName, strType), "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteFolderOrFile(oTree, oNode);
                    // The deletion is only logged once the user has confirmed it.
                    Log.Experienced(ExperiencedOperationType.节点删除);
                }
            }
        }

        /// <summary>
        /// 加载上下移动按钮状态
        /// </summary>
        /// <param name="oNode"></param>
        private void LoadTreeButtonStatus(TreeListNode oNode)
        {
            // A null node leaves the buttons, the edit option and the menu unchanged.
            if (oNode != null)
            {
                string jobName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));
                // The special nodes cannot be renamed or moved. Only the deleted-résumés bin gets
                // the deletable menu.
                if (jobName == JOBTREE.筛选库
                    || jobName == JOBTREE.已删除简历
                    || jobName == JOBTREE.未分类简历)
                {
                    //操作禁止
                    treeList_Folder.Columns[0].OptionsColumn.AllowEdit = this.toolStripButton_Up.Enabled = this.toolStripButton_Down.Enabled = false;
                    if (FrmParent != null)
                    {
                        if (jobName == JOBTREE.已删除简历)
                        {
                            FrmParent.LoadDynamicMenu(DynamicMenuItemEnum.可删除);
                        }
                        else
                        {
                            FrmParent.LoadDynamicMenu(DynamicMenuItemEnum.不可删除);
                        }
                    }
                }
                else
                {
                    if (FrmParent != null)
                    {
                        if (jobName == JOBTREE.已删除简历)
                        {
                            FrmParent.LoadDynamicMenu(DynamicMenuItemEnum.不可删除);
                        }
                        else
                        {
                            FrmParent.LoadDynamicMenu(DynamicMenuItemEnum.不可删除);
                        }
                    }
                    // Editing is turned off here as well. Up and Down are disabled when the
                    // neighbour is missing or is the unclassified node, matching the rule in
                    // PerformOrder.
                    treeList_Folder.Columns[0].OptionsColumn.AllowEdit = false;
                    // The first sibling has no PrevNode, so Up is disabled for it. With siblings
                    // A, B where A is the unclassified node, B also gets Up disabled.
                    this.toolStripButton_Up.Enabled = oNode.PrevNode != null && MelsatixMail.GetJobName(oNode.PrevNode.GetDisplayText(0)) != JOBTREE.未分类简历;
                    this.toolStripButton_Down.Enabled = oNode.NextNode != null && MelsatixMail.GetJobName(oNode.NextNode.GetDisplayText(0)) != JOBTREE.未分类简历;
                }
            }
        }

        /// <summary>
        /// 删除分类或文件
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="oNode"></param>
        private void DeleteFolderOrFileRecursive(TreeList tree, TreeListNode oNode)
        {
            // Walks the subtree depth first. A job folder retags its resumes, a category recurses
            // into its children, and nodes with any other icon are left alone.
            if (oNode != null)
            {
                if (JIMAGE.职位文件夹 == oNode.ImageIndex)
                {
                    string jobName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));
                    if (jobName != JOBTREE.未分类简历)
                    {
                        // Resumes in a deleted job folder are moved to the deleted-résumés bin by
                        // name rather than removed from the collection.
                        foreach (ResumeEntity r in CommUtil.Data.ResumeCollection)
                        {
                            // The match is exact string equality, so a resume whose JobName
                            // differs in case or spacing keeps its tag.
                            if (r.JobName == jobName)
                            {
                                r.JobName = CON.已删除简历;
                            }
                        }
                    }
                }
                else if (JIMAGE.分类 == oNode.ImageIndex)
                {
                    // Categories hold nothing directly. Only their job folders, however deep,
                    // carry resumes.
                    if (oNode.HasChildren
                        && oNode.ImageIndex == JIMAGE.分类)
                    {
                        foreach (TreeListNode node in oNode.Nodes)
                        {
                            DeleteFolderOrFileRecursive(tree, node);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 计算未读简历数量
        /// </summary>
        public void CalculateUnreadResumeNumber()
        {
            // 每个职位节点显示其未读简历数, 如 "Java(3)"; 没有未读简历时只显示名称
            Dictionary<string, int> unread = new Dictionary<string, int>();
            // Counts unread resumes per job name. For example, three unread and one read resume
            // tagged "Java" give unread["Java"] = 3.
            foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
            {
                // Resumes with a null JobName are skipped, because null cannot be a dictionary
                // key.
                if (resume.IsRead == 0 && resume.JobName != null)
                {
                    int count;
                    // For a name not yet in the map, TryGetValue leaves count at 0, so the first
                    // unread resume stores 1.
                    unread.TryGetValue(resume.JobName, out count);
                    unread[resume.JobName] = count + 1;
                }
            }
            // Starts at the root nodes. ShowUnreadNumber descends from there.
            ShowUnreadNumber(treeList_Folder.Nodes, unread);
        }

        /// <summary>
        /// Writes each node's text recursively. A name with no entry in the map is shown plain,
        /// which also clears a count shown earlier.
        /// </summary>
        private void ShowUnreadNumber(TreeListNodes nodes, Dictionary<string, int> unread)
        {
            foreach (TreeListNode node in nodes)
            {
                string jobName = MelsatixMail.GetJobName(node.GetDisplayText(0));
                int count;
                // With jobName "Java" and 2 unread, the text becomes "Java(2)". Only names with
                // unread resumes are in the map, so a zero count never appears.
                string text = unread.TryGetValue(jobName, out count) ? string.Format("{0}({1})", jobName, count) : jobName;
                // The value is written only when the text actually changes, which avoids needless
                // edits to the node.
                if (text != node.GetDisplayText(0))
                {
                    node.SetValue(0, text);
                }
                // Recursion reaches job folders nested under categories at any depth.
                ShowUnreadNumber(node.Nodes, unread);
            }
        }

        /// <summary>
        /// 选中节点发生改变事件调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_Folder_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A null node does nothing here, so parent filtering and subscribers are skipped.
            if (e.Node == null)
            {
                return;
            }
            if (FrmParent != null)
            {
                // The old search results are cleared and the phase layout reloaded before the
                // buttons are refreshed for the new node.
                FrmParent.ClearSearch();//清除之前的查询结果
                FrmParent.LoadPhaseLayout();
                this.LoadTreeButtonStatus(e.Node);
                // When events are paused, the method returns here. The grid is not filtered and
                // OnFocusedNodeChanged is not raised, but the search is still cleared and the
                // buttons are still refreshed.
                if (FrmParent.IsPauseAllEvents)
                {
                    //在运行时,很多控件被锁定
                    return;
                }
                // Grid filtering runs before the general filter. Both run only when events are not
                // paused.
                FrmParent.PerformGridFilter();
                FrmParent.PerformFilter();
            }
            // Outside subscribers are notified after the parent has filtered. When FrmParent is
            // null, they are still notified.
            if (OnFocusedNodeChanged != null)
            {
                OnFocusedNodeChanged(sender, e);
            }            
            if (e.Node != null && FrmParent != null)
            {
                this.FrmParent.LoadMenuButtonType(ViewState.简历视图, MenuButtonType.选择了文件夹);
            }
        }

        /// <summary>
        /// 鼠标在节点上右键抬起时触发  显示右键菜单
        /// 放在这个事件，是因为在MouseUp里面无法使选中的节点显示出来 ，与我们的功能有冲突
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_Folder_MouseUp(object sender, MouseEventArgs e)
        {
            // The handler is wired only to treeList_Folder, so sender is that tree.
            TreeList tree = sender as TreeList;
            // The menu only opens for a plain right-click with no modifier keys, and only when the
            // tree is not busy dragging or editing.
            if (e.Button == MouseButtons.Right && (int)Control.ModifierKeys == 0 && tree.State == TreeListState.Regular)
            {
                tree.PointToClient(Control.MousePosition);
                // e.X and e.Y are already in the tree's client coordinates, so they are passed
                // straight to the hit test.
                TreeListHitInfo oInfo = tree.CalcHitInfo(new Point(e.X, e.Y));
                // Clicks on empty space or expand buttons do not open the menu. Only cell and
                // column-panel hits do.
                if (oInfo.HitInfoType == HitInfoType.Cell || oInfo.HitInfoType == HitInfoType.ColumnPanel)
                {
                    // The clicked node is focused before the menu opens, so the menu commands act
                    // on it.
                    tree.FocusedNode = oInfo.Node;
                    FrmParent.ShowPopupMenuBy(MenuType.职位分类);
                }
            }
        }

        private void treeList_Folder_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (e != null)
            {
                // Only categories and job folders can be dragged, and never the unclassified node.
                e.CanDrag = e.Node.ImageIndex == JIMAGE.分类 || e.Node.ImageIndex == JIMAGE.职位文件夹;
                // The &= keeps a false result from the icon check, so both conditions must hold
                // for a drag to start.
                e.CanDrag &= MelsatixMail.GetJobName(e.Node.GetDisplayText(0)) != JOBTREE.未分类简历;
            }
        }

        private void treeList_Folder_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key always goes through the confirmation prompt.
            if (Keys.Delete == e.KeyData)//如果是删除文件
            {
                // With no focused node, Delete does nothing.
                if (treeList_Folder.FocusedNode != null)
                {
                    DeleteJobNodeWithAlert(treeList_Folder, treeList_Folder.FocusedNode);
                }
            }
        }

        /// <summary>
        /// 拖动简历到职位文件夹
        /// </summary>
        private void treeList_Folder_DragOver(object sender, DragEventArgs e)
        {
            // DragEventArgs carries screen coordinates, so the point is converted to client
            // coordinates before the hit test.
            TreeListHitInfo oInfo = treeList_Folder.CalcHitInfo(this.treeList_Folder.PointToClient(new Point(e.X, e.Y)));
            // Drops are refused by default. Tree nodes may go onto a category cell; resumes may go
            // onto a job folder, the unarchived node or the deleted-résumés bin.
            e.Effect = DragDropEffects.None;
            if (oInfo != null && oInfo.Node != null)
            {
                if (oInfo.HitInfoType == HitInfoType.Cell && oInfo.Node.ImageIndex == JIMAGE.分类)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                // The category rule above does not look at the dragged data. Resumes held over a
                // category cell therefore also show the copy effect, while the drop handler only
                // acts on job folders, the unarchived node and the bin.
                ResumeCollection coll = e.Data.GetData(typeof(ResumeCollection)) as ResumeCollection;
                if (coll != null)
                {
                    if (oInfo.Node.ImageIndex == JIMAGE.职位文件夹 || oInfo.Node.ImageIndex == JIMAGE.未归档 || oInfo.Node.ImageIndex == JIMAGE.已删除简历)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
            }
        }

        private void treeList_Folder_DragDrop(object sender, DragEventArgs e)
        {
            // The drop point is converted from screen to client coordinates, as in DragOver.
            TreeListHitInfo oInfo = treeList_Folder.CalcHitInfo(this.treeList_Folder.PointToClient(new Point(e.X, e.Y)));
            if (oInfo != null && oInfo.Node != null)
            {
                // When resumes are dragged, the data holds no TreeListNode, so oNode is null and
                // the node branches below are skipped.
                TreeListNode oNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                string jobName = MelsatixMail.GetJobName(oInfo.Node.GetDisplayText(0));
                // A dragged tree node may never land on a job folder. Only categories can hold
                // other nodes.
                if (oNode != null && oInfo.Node.ImageIndex == JIMAGE.职位文件夹)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                //拖动节点
                if (oNode != null && oInfo.Node.HasChildren)
                {
                    // Dropping a node onto its current parent changes nothing, so it is skipped.
                    if (oNode.ParentNode == oInfo.Node)//如果拖动节点的父节点是要拖过去的节点
                    {
                        return;
                    }
                    if (oInfo.Node.ImageIndex != JIMAGE.分类)//如果放置到的节点不是分类，则不处理
                    {
                        return;
                    }
                    // Up to here jobName held the target's name. From here on it holds the dragged
                    // node's name, which the duplicate check needs.
                    jobName = MelsatixMail.GetJobName(oNode.GetDisplayText(0));//重新取拖动节点的显示名称
                    List<string> liJobName = new List<string>();
                    foreach (TreeListNode node in oInfo.Node.Nodes)
                    {
                        // Only siblings with the same icon as the dragged node count, and the node
                        // itself is excluded. A category and a job folder may therefore share a
                        // name, and a node dropped back near itself is not renamed against its own
                        // name.
                        if (node.ImageIndex == oNode.ImageIndex && node.Id != oNode.Id)
                        {
                            liJobName.Add(MelsatixMail.GetJobName(node.GetDisplayText(0)));//将同层级内的节点添加到判断名称是否重复的集合
                        }
                    }
                    if (liJobName.Contains(jobName))
                    {
                        // The first free numeric suffix is used. With siblings "Sales", "Sales1"
                        // and "Sales3", i stops at 2 and the dragged node becomes "Sales2".
                        int i = 1;
                        while (liJobName.Contains(string.Format("{0}{1}", jobName, i)))//名称重复:分类名+数字-----如果这个名称包含在集合中将序号增加
                        {
                            i++;//防止有1、3出现，将2覆盖的问题
                        }
                        oNode.SetValue(0, string.Format("{0}{1}", jobName, i));
                    }
                }
                //拖动简历至文件夹           

                {
                    // This block runs for every drop but only acts when the data holds a
                    // ResumeCollection. jobName is still the target's name here, because it is
                    // only replaced when a node was dragged.
                    ResumeCollection coll = e.Data.GetData(typeof(ResumeCollection)) as ResumeCollection;
                    if (coll != null)
                    {
                        // Dropping on a job folder or the unarchived node tags each resume with
                        // the target node's job name.
                        if (oInfo.Node.ImageIndex == JIMAGE.职位文件夹 || oInfo.Node.ImageIndex == JIMAGE.未归档)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            foreach (ResumeEntity item in coll)
                            {
                                // Each dropped resume is looked up in the shared collection and
                                // retagged there. Items not found in it are skipped.
                                if (CommUtil.Data.ResumeCollection.Contains(item))
                                {
                                    int k = CommUtil.Data.ResumeCollection.IndexOf(item);
                                    CommUtil.Data.ResumeCollection[k].JobName = jobName;
                                }
                            }
                            // The parent refreshes once, after all resumes are retagged, not once
                            // per resume.
                            this.FrmParent.RefreshData();
                            this.Cursor = Cursors.Default;
                        }
                        else if (oInfo.Node.ImageIndex == JIMAGE.已删除简历)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // A drop on the bin retags the dragged items themselves with the
                            // deleted-résumés name.
                            foreach (ResumeEntity item in coll)
                            {
                                // Unlike the folder case, the dragged items are changed directly,
                                // without a lookup in the shared collection.
                                item.JobName = CON.已删除简历;
                            }
                            this.FrmParent.RefreshData();
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }


        private void treeList_Folder_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// 编辑验证
        /// </summary>   
        private void treeList_Folder_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A null value skips every check, and the parent is not told of a rename.
            if (e != null && e.Value != null)
            {
                // The name is trimmed and reduced to its job name before the checks, so names
                // differing only in surrounding spaces count as equal.
                string val = MelsatixMail.GetJobName(e.Value.ToString().Trim());
                // When the name check fails, the message shown is the empty-name message.
                if (!CommUtil.IsValidName(val))
                {
                    e.ErrorText = "名称不可为空!";
                    e.Valid = false;
                    return;
                }
                else
                {
                    // The focused node is the one being edited, and its icon chooses which
                    // duplicate rule applies.
                    TreeListNode user = treeList_Folder.FocusedNode;
                    if (user != null)
                    {
                        // Categories and job folders are checked for duplicates by different
                        // rules. The node's own Id is passed so that its current name does not
                        // count as a clash.
                        if (user.ImageIndex == JIMAGE.分类 && !CommUtil.IsValidFolderName(treeList_Folder, val, user.Id))
                        {
                            e.ErrorText = "分类名称不可重复!";
                            e.Valid = false;
                            return;
                        }
                        if (user.ImageIndex == JIMAGE.职位文件夹 && !CommUtil.IsValidNodeName(treeList_Folder, val, user.Id))
                        {
                            e.ErrorText = "职位文件夹名称不可重复!";
                            e.Valid = false;
                            return;
                        }
                    }
                }
                // TempCount is used once and then reset to -1. With val "Sales" and TempCount 2,
                // the stored value becomes "Sales(2)". JobFolderRename still receives the plain
                // name without the suffix.
                if (TempCount > 0)
                {
                    //重新给编辑输入赋值
                    e.Value = string.Format("{0}({1})", val, TempCount);
                    TempCount = -1;
                }
                else
                {
                    //重新给编辑输入赋值
                    e.Value = val;
                }
                // Reached only when every check above has passed, because each failure returns
                // first.
                FrmParent.JobFolderRename(val);
            }
        }

        private void treeList_Folder_Leave(object sender, EventArgs e)
        {
            // The editor is not closed when focus is lost (CloseEditorOnLostFocus is false). Text
            // still being edited is handed to the parent form here.
            if (treeList_Folder != null
                && treeList_Folder.ActiveEditor != null
                && treeList_Folder.ActiveEditor.EditValue != null)
            {
                // Unlike ValidatingEditor, the editor text is passed as typed, without trimming or
                // name checks.
                FrmParent.JobFolderRename(treeList_Folder.ActiveEditor.EditValue.ToString());
            }
        }

        private void toolStripButton_Up_Click(object sender, EventArgs e)
        {
            this.PerformOrder(treeList_Folder.FocusedNode, Keys.Up);
        }

        private void toolStripButton_Down_Click(object sender, EventArgs e)
        {
            this.PerformOrder(treeList_Folder.FocusedNode, Keys.Down);
        }

        /// <summary>
        /// The JobFile button creates a job-folder node, and the JobFolder button below creates a
        /// category node.
        /// </summary>
        private void toolStripButton_JobFile_Click(object sender, EventArgs e)
        {
            CreateJobFile(treeList_Folder, JIMAGE.职位文件夹, false);
        }

        private void toolStripButton_JobFolder_Click(object sender, EventArgs e)
        {
            CreateJobFile(treeList_Folder, JIMAGE.分类, false);
        }

        /// <summary>
        /// 设置拖动时,节点上展卡片图片不出现
        /// </summary>
        private void treeList_Folder_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // An index of -1 shows no image beside the node while it is dragged.
            e.ImageIndex = -1;
        }

        #region IControl 成员

        /// <summary>
        /// 父窗体接口
        /// </summary>
        public IFrm FrmParent { get; set; }

        #endregion

        private void treeList_Folder_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds designer components such as the image list, and is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip_职位管理;
        private System.Windows.Forms.ToolStripButton toolStripButton_JobFolder;
        private System.Windows.Forms.ToolStripButton toolStripButton_JobFile;
        private System.Windows.Forms.ToolStripButton toolStripButton_Down;
        private System.Windows.Forms.ToolStripButton toolStripButton_Up;
        private DevExpress.XtraTreeList.TreeList treeList_Folder;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_DisplayName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_OrderBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ImageList imageList_1616;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls in Controls are handled
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and tree and wires every handler in this class. Columns are added as
        /// DisplayName, Name and OrderBy, which match indexes 0, 1 and 2 in GetDisplayText and
        /// SetValue; only DisplayName is set visible. OrderBy sorts ascending, which is what makes
        /// PerformOrder's value swaps move nodes. CloseEditorOnLostFocus is false, which is why the
        /// Leave handler passes open edits to the parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlJobFolderList));
            this.toolStrip_职位管理 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_JobFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_JobFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Down = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Up = new System.Windows.Forms.ToolStripButton();
            this.treeList_Folder = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_DisplayName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_OrderBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageList_1616 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip_职位管理.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Folder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip_职位管理
            // 
            this.toolStrip_职位管理.AllowMerge = false;
            this.toolStrip_职位管理.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_职位管理.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_JobFolder,
            this.toolStripButton_JobFile,
            this.toolStripButton_Down,
            this.toolStripButton_Up});
            this.toolStrip_职位管理.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_职位管理.Name = "toolStrip_职位管理";
            this.toolStrip_职位管理.Size = new System.Drawing.Size(467, 25);
            this.toolStrip_职位管理.TabIndex = 1;
            this.toolStrip_职位管理.Text = "toolStrip1";
            // 
            // toolStripButton_JobFolder
            // 
            this.toolStripButton_JobFolder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_JobFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_JobFolder.Image = global::SolbeRix.Properties.Resources.分类;
            this.toolStripButton_JobFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_JobFolder.Name = "toolStripButton_JobFolder";
            this.toolStripButton_JobFolder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_JobFolder.Text = "新建分类";
            this.toolStripButton_JobFolder.ToolTipText = "新建职位分类(用于管理多个类似的职位)";
            this.toolStripButton_JobFolder.Click += new System.EventHandler(this.toolStripButton_JobFolder_Click);
            // 
            // toolStripButton_JobFile
            // 
            this.toolStripButton_JobFile.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_JobFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_JobFile.Image = global::SolbeRix.Properties.Resources.新建职位;
            this.toolStripButton_JobFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_JobFile.Name = "toolStripButton_JobFile";
            this.toolStripButton_JobFile.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_JobFile.Text = "新建职位";
            this.toolStripButton_JobFile.Click += new System.EventHandler(this.toolStripButton_JobFile_Click);
            // 
            // toolStripButton_Down
            // 
            this.toolStripButton_Down.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_Down.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Down.Image = global::SolbeRix.Properties.Resources.Down;
            this.toolStripButton_Down.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Down.Name = "toolStripButton_Down";
            this.toolStripButton_Down.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Down.Text = "向下";
            this.toolStripButton_Down.Click += new System.EventHandler(this.toolStripButton_Down_Click);
            // 
            // toolStripButton_Up
            // 
            this.toolStripButton_Up.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_Up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Up.Image = global::SolbeRix.Properties.Resources.Up;
            this.toolStripButton_Up.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Up.Name = "toolStripButton_Up";
            this.toolStripButton_Up.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Up.Text = "向上";
            this.toolStripButton_Up.Click += new System.EventHandler(this.toolStripButton_Up_Click);
            // 
            // treeList_Folder
            // 
            this.treeList_Folder.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.treeList_Folder.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_Folder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList_Folder.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_DisplayName,
            this.treeListColumn_Name,
            this.treeListColumn_OrderBy});
            this.treeList_Folder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Folder.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
            this.treeList_Folder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeList_Folder.Location = new System.Drawing.Point(0, 25);
            this.treeList_Folder.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.treeList_Folder.Name = "treeList_Folder";
            this.treeList_Folder.OptionsBehavior.AutoChangeParent = false;
            this.treeList_Folder.OptionsBehavior.AutoNodeHeight = false;
            this.treeList_Folder.OptionsBehavior.AutoPopulateColumns = false;
            this.treeList_Folder.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList_Folder.OptionsBehavior.DragNodes = true;
            this.treeList_Folder.OptionsBehavior.ImmediateEditor = false;
            this.treeList_Folder.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList_Folder.OptionsBehavior.MoveOnEdit = false;
            this.treeList_Folder.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList_Folder.OptionsBehavior.ResizeNodes = false;
            this.treeList_Folder.OptionsBehavior.ShowToolTips = false;
            this.treeList_Folder.OptionsBehavior.SmartMouseHover = false;
            this.treeList_Folder.OptionsMenu.EnableColumnMenu = false;
            this.treeList_Folder.OptionsMenu.EnableFooterMenu = false;
            this.treeList_Folder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Folder.OptionsView.AutoCalcPreviewLineCount = true;
            this.treeList_Folder.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList_Folder.OptionsView.EnableAppearanceOddRow = true;
            this.treeList_Folder.OptionsView.ExpandButtonCentered = false;
            this.treeList_Folder.OptionsView.ShowColumns = false;
            this.treeList_Folder.OptionsView.ShowFocusedFrame = false;
            this.treeList_Folder.OptionsView.ShowHorzLines = false;
            this.treeList_Folder.OptionsView.ShowIndicator = false;
            this.treeList_Folder.OptionsView.ShowVertLines = false;
            this.treeList_Folder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.treeList_Folder.SelectImageList = this.imageList_1616;
            this.treeList_Folder.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
            this.treeList_Folder.Size = new System.Drawing.Size(467, 438);
            this.treeList_Folder.TabIndex = 2;
            this.treeList_Folder.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeList_Folder_CalcNodeDragImageIndex);
            this.treeList_Folder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_Folder_MouseUp);
            this.treeList_Folder.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList_Folder_DragOver);
            this.treeList_Folder.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_Folder_FocusedNodeChanged);
            this.treeList_Folder.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList_Folder_BeforeDragNode);
            this.treeList_Folder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_Folder_MouseClick);
            this.treeList_Folder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeList_Folder_KeyUp);
            this.treeList_Folder.Leave += new System.EventHandler(this.treeList_Folder_Leave);
            this.treeList_Folder.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList_Folder_ShowingEditor);
            this.treeList_Folder.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList_Folder_DragDrop);
            this.treeList_Folder.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList_Folder_ValidatingEditor);
            // 
            // treeListColumn_DisplayName
            // 
            this.treeListColumn_DisplayName.Caption = "显示名称";
            this.treeListColumn_DisplayName.FieldName = "DisplayName";
            this.treeListColumn_DisplayName.MinWidth = 55;
            this.treeListColumn_DisplayName.Name = "treeListColumn_DisplayName";
            this.treeListColumn_DisplayName.Tag = 0;
            this.treeListColumn_DisplayName.Visible = true;
            this.treeListColumn_DisplayName.VisibleIndex = 0;
            this.treeListColumn_DisplayName.Width = 370;
            // 
            // treeListColumn_Name
            // 
            this.treeListColumn_Name.Caption = "名称";
            this.treeListColumn_Name.FieldName = "Name";
            this.treeListColumn_Name.MinWidth = 55;
            this.treeListColumn_Name.Name = "treeListColumn_Name";
            this.treeListColumn_Name.OptionsColumn.AllowEdit = false;
            this.treeListColumn_Name.OptionsColumn.AllowMove = false;
            this.treeListColumn_Name.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn_Name.OptionsColumn.AllowSort = false;
            this.treeListColumn_Name.Width = 389;
            // 
            // treeListColumn_OrderBy
            // 
            this.treeListColumn_OrderBy.Caption = "排序";
            this.treeListColumn_OrderBy.FieldName = "OrderBy";
            this.treeListColumn_OrderBy.Name = "treeListColumn_OrderBy";
            this.treeListColumn_OrderBy.OptionsColumn.AllowEdit = false;
            this.treeListColumn_OrderBy.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn_OrderBy.Width = 352;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // imageList_1616
            // 
            this.imageList_1616.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_1616.ImageStream")));
            this.imageList_1616.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_1616.Images.SetKeyName(0, "0.png");
            this.imageList_1616.Images.SetKeyName(1, "1.png");
            this.imageList_1616.Images.SetKeyName(2, "2.png");
            this.imageList_1616.Images.SetKeyName(3, "3.png");
            this.imageList_1616.Images.SetKeyName(4, "4.png");
            this.imageList_1616.Images.SetKeyName(5, "5.png");
            this.imageList_1616.Images.SetKeyName(6, "6.png");
            this.imageList_1616.Images.SetKeyName(7, "7.png");
            this.imageList_1616.Images.SetKeyName(8, "8.png");
            this.imageList_1616.Images.SetKeyName(9, "9.png");
            this.imageList_1616.Images.SetKeyName(10, "10.png");
            this.imageList_1616.Images.SetKeyName(11, "11.png");
            this.imageList_1616.Images.SetKeyName(12, "12.png");
            this.imageList_1616.Images.SetKeyName(13, "13.png");
            this.imageList_1616.Images.SetKeyName(14, "14.png");
            this.imageList_1616.Images.SetKeyName(15, "15.png");
            this.imageList_1616.Images.SetKeyName(16, "16.png");
            this.imageList_1616.Images.SetKeyName(17, "17.png");
            this.imageList_1616.Images.SetKeyName(18, "18.png");
            this.imageList_1616.Images.SetKeyName(19, "19.png");
            this.imageList_1616.Images.SetKeyName(20, "20.png");
            this.imageList_1616.Images.SetKeyName(21, "21.png");
            this.imageList_1616.Images.SetKeyName(22, "22.png");
            this.imageList_1616.Images.SetKeyName(23, "23.png");
            this.imageList_1616.Images.SetKeyName(24, "24.png");
            this.imageList_1616.Images.SetKeyName(25, "25.png");
            this.imageList_1616.Images.SetKeyName(26, "26.png");
            this.imageList_1616.Images.SetKeyName(27, "27.png");
            this.imageList_1616.Images.SetKeyName(28, "28.png");
            this.imageList_1616.Images.SetKeyName(29, "beizhu.png");
            this.imageList_1616.Images.SetKeyName(30, "jianli.png");
            this.imageList_1616.Images.SetKeyName(31, "mianshipingjia.png");
            this.imageList_1616.Images.SetKeyName(32, "tongxin.png");
            this.imageList_1616.Images.SetKeyName(33, "Class.png");
            this.imageList_1616.Images.SetKeyName(34, "Down.png");
            this.imageList_1616.Images.SetKeyName(35, "Folder.png");
            this.imageList_1616.Images.SetKeyName(36, "Up.png");
            this.imageList_1616.Images.SetKeyName(37, "db.png");
            this.imageList_1616.Images.SetKeyName(38, "huishouzhan.png");
            this.imageList_1616.Images.SetKeyName(39, "shaixuanku.png");
            this.imageList_1616.Images.SetKeyName(40, "weiguidang.png");
            this.imageList_1616.Images.SetKeyName(41, "wenjianjia.png");
            this.imageList_1616.Images.SetKeyName(42, "职位文件夹.png");
            // 
            // XtraUserControlJobFolderList
            // 
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList_Folder);
            this.Controls.Add(this.toolStrip_职位管理);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "XtraUserControlJobFolderList";
            this.Size = new System.Drawing.Size(467, 463);
            this.toolStrip_职位管理.ResumeLayout(false);
            this.toolStrip_职位管理.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Folder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
