// Stand-in for DevExpress.XtraTreeList: a multi-column node tree on a WinForms TreeView — node ids, values per column, sort, lookup, in-place editing, node drag (not the vendor's library).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, ColumnPanel, Empty, Button, StateImage, SelectImage }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }

    public enum TreeListDragNodesMode { Single, Advanced }

    public enum TreeListState { Regular, Editing, NodeDragging }

    public class BeforeDragNodeEventArgs : EventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public bool CanDrag { get; set; } = true;
    }

    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : EventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, int imageIndex)
        {
            Node = node;
            ImageIndex = imageIndex;
        }

        public TreeListNode Node { get; }
        public int ImageIndex { get; set; }
    }

    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, ParentNode, ImageIndex, Values }

    public class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType)
        {
            Node = node;
            ChangeType = changeType;
        }

        public TreeListNode Node { get; }
        public NodeChangeTypeEnum ChangeType { get; }
    }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }

    /// <summary>
    /// In this stub only Editable, CloseEditorOnLostFocus and DragNodes are read; the other flags
    /// here, and those in the menu, selection and view option classes, are stored but change
    /// nothing, unlike the DevExpress TreeList, where they drive behavior and drawing.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoFocusNewNode { get; set; }
        public bool AutoNodeHeight { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool MoveOnEdit { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ResizeNodes { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandButtonCentered { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeListMultiSelection : List<TreeListNode>
    {
    }

    /// <summary>
    /// A tree of nodes, each holding one value per column. Node ids are handed out 0, 1, 2 … in append order
    /// (the count starts again when the root nodes are cleared); a column with a SortOrder keeps siblings sorted.
    /// The tree shows the first visible column's text of each node.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private int nextId;
        private int updateCount;
        private TreeListNode focusedNode;
        private TextEdit editor;
        private TreeListState state;
        private BorderStyles borderStyle = BorderStyles.Default;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null, base.Nodes);
            NodesIterator = new TreeListNodesIterator(this);
            HideSelection = false;
            AllowDrop = true;
        }

        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// In this stub DragNodesMode is stored but never read, and OnDragDrop always makes the
        /// dragged node a child of the target; the DevExpress TreeList's Advanced mode can also
        /// drop a node before or after the target.
        /// </summary>
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeChangedEventHandler NodeChanged;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>
        /// In this stub every style other than NoBorder becomes a single-line border.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public ImageList SelectImageList
        {
            get { return ImageList; }
            set { ImageList = value; }
        }

        public TreeListState State
        {
            get { return state; }
        }

        /// <summary>The in-place editor while a node is edited, otherwise null.</summary>
        public BaseEdit ActiveEditor
        {
            get { return editor; }
        }

        /// <summary>
        /// Unlike the DevExpress TreeList, whose Selection holds the selected nodes, this stub
        /// builds a new list on each read holding at most the focused node.
        /// </summary>
        public TreeListMultiSelection Selection
        {
            get
            {
                TreeListMultiSelection selection = new TreeListMultiSelection();
                if (focusedNode != null)
                {
                    selection.Add(focusedNode);
                }
                return selection;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                SetFocusedNode(value);
                if (value != null && base.SelectedNode != value.TreeNode)
                {
                    base.SelectedNode = value.TreeNode;
                }
            }
        }

        /// <summary>Adds a node under the node with the given id (-1 or an unknown id: a root node).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode parent = FindNodeByID(parentNodeId);
            object[] values = nodeData as object[] ?? new[] { nodeData };
            TreeListNode node = new TreeListNode(this, nextId++, values, imageIndex, selectImageIndex, stateImageIndex);
            (parent != null ? parent.Nodes : Nodes).Insert(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Add));
            return node;
        }

        public TreeListNode FindNodeByID(int nodeID)
        {
            return AllNodes().FirstOrDefault(n => n.Id == nodeID);
        }

        /// <summary>The first node (depth first) whose value in the column with that field name equals the value.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            TreeListColumn column = Columns.ColumnByFieldName(fieldName);
            if (column == null)
            {
                return null;
            }
            return AllNodes().FirstOrDefault(n => Equals(n.GetValue(column.AbsoluteIndex), cellValue)
                || (cellValue != null && n.GetValue(column.AbsoluteIndex) != null && n.GetValue(column.AbsoluteIndex).ToString() == cellValue.ToString()));
        }

        public void MoveFirst()
        {
            FocusedNode = Nodes.FirstNode;
        }

        /// <summary>Focuses the next node as the tree shows it (children of collapsed nodes are skipped).</summary>
        public void MoveNext()
        {
            List<TreeListNode> visible = new List<TreeListNode>();
            CollectVisible(Nodes, visible);
            int index = visible.IndexOf(focusedNode);
            if (index + 1 < visible.Count)
            {
                FocusedNode = visible[index + 1];
            }
        }

        /// <summary>
        /// This stub hit-tests only the WinForms tree, so it never reports ColumnPanel or None; it
        /// gives Empty where no node is hit, and clicks beside a node's text still count as Cell.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeListHitInfo info = new TreeListHitInfo { HitInfoType = HitInfoType.Empty };
            TreeViewHitTestInfo hit = HitTest(point);
            if (hit.Node != null)
            {
                info.Node = hit.Node.Tag as TreeListNode;
                info.HitInfoType = hit.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
                    : hit.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage
                    : hit.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage : HitInfoType.Cell;
            }
            return info;
        }

        public new void BeginUpdate()
        {
            updateCount++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            base.EndUpdate();
            if (--updateCount == 0)
            {
                Nodes.SortAll();
            }
        }

        public void BeginInit()
        {
            updateCount++;
        }

        public void EndInit()
        {
            if (--updateCount == 0)
            {
                Nodes.SortAll();
            }
        }

        /// <summary>Opens a text editor over the focused node's first column, if that column may be edited.</summary>
        public void ShowEditor()
        {
            // This stub always edits the first column with a plain TextEdit and ignores the
            // focused column, RepositoryItems and any column editor; the DevExpress TreeList edits
            // the focused cell with that column's editor.
            TreeListColumn column = Columns.Count > 0 ? Columns[0] : null;
            if (focusedNode == null || editor != null || column == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit)
            {
                return;
            }
            CancelEventArgs cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
            {
                return;
            }
            focusedNode.TreeNode.EnsureVisible();
            Rectangle bounds = focusedNode.TreeNode.Bounds;
            editor = new TextEdit { EditValue = focusedNode.GetDisplayText(0) };
            editor.Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(80, ClientSize.Width - bounds.X), Math.Max(bounds.Height, editor.Height));
            editor.KeyDown += Editor_KeyDown;
            editor.LostFocus += delegate
            {
                if (OptionsBehavior.CloseEditorOnLostFocus)
                {
                    CloseEditor();
                }
            };
            Controls.Add(editor);
            state = TreeListState.Editing;
            editor.Focus();
            editor.SelectAll();
        }

        /// <summary>Validates the editor's value (ValidatingEditor), stores it in the node and closes the editor; an invalid value keeps it open.</summary>
        public bool CloseEditor()
        {
            if (editor == null)
            {
                return true;
            }
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(editor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                if (!string.IsNullOrEmpty(e.ErrorText))
                {
                    new ToolTip().Show(e.ErrorText, editor, 0, editor.Height, 2000);
                }
                return false;
            }
            TreeListNode node = focusedNode;
            HideEditor();
            node?.SetValue(0, e.Value);
            return true;
        }

        public void HideEditor()
        {
            if (editor != null)
            {
                TextEdit old = editor;
                editor = null;
                state = TreeListState.Regular;
                Controls.Remove(old);
                old.Dispose();
                Focus();
            }
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CloseEditor();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                HideEditor();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            List<TreeListNode> all = new List<TreeListNode>();
            Collect(Nodes, all);
            return all;
        }

        private static void Collect(TreeListNodes nodes, List<TreeListNode> all)
        {
            foreach (TreeListNode node in nodes)
            {
                all.Add(node);
                Collect(node.Nodes, all);
            }
        }

        private static void CollectVisible(TreeListNodes nodes, List<TreeListNode> all)
        {
            foreach (TreeListNode node in nodes)
            {
                all.Add(node);
                if (node.Expanded)
                {
                    CollectVisible(node.Nodes, all);
                }
            }
        }

        internal bool Updating
        {
            get { return updateCount > 0; }
        }

        internal void ResetIds()
        {
            nextId = 0;
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            if (focusedNode != null && (focusedNode == node || focusedNode.IsDescendantOf(node)))
            {
                SetFocusedNode(base.SelectedNode != null ? base.SelectedNode.Tag as TreeListNode : null);
            }
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Remove));
        }

        internal void RefreshNodeTexts()
        {
            foreach (TreeListNode node in AllNodes())
            {
                node.UpdateText();
            }
        }

        private void SetFocusedNode(TreeListNode node)
        {
            if (focusedNode != node)
            {
                if (editor != null)
                {
                    CloseEditor();
                }
                TreeListNode old = focusedNode;
                focusedNode = node;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SetFocusedNode(e.Node != null ? e.Node.Tag as TreeListNode : null);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            TreeListNode node = (e.Item as TreeNode)?.Tag as TreeListNode;
            if (node == null || !OptionsBehavior.DragNodes || editor != null)
            {
                return;
            }
            BeforeDragNodeEventArgs before = new BeforeDragNodeEventArgs(node);
            BeforeDragNode?.Invoke(this, before);
            if (!before.CanDrag)
            {
                return;
            }
            // This stub raises the event but drops the ImageIndex a handler sets and shows no drag
            // image, unlike the DevExpress TreeList, which uses it for the drag image.
            CalcNodeDragImageIndex?.Invoke(this, new CalcNodeDragImageIndexEventArgs(node, node.ImageIndex));
            state = TreeListState.NodeDragging;
            try
            {
                DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Copy);
            }
            finally
            {
                state = TreeListState.Regular;
            }
        }

        /// <summary>After the DragDrop handlers, a dragged node that is still accepted moves under the node it was dropped on.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            TreeListNode node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode target = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null || target == null || e.Effect == DragDropEffects.None || node.TreeList != this
                || target == node || target.IsDescendantOf(node) || node.ParentNode == target)
            {
                return;
            }
            node.Owner.Remove(node);
            target.Nodes.Insert(node);
            target.Expanded = true;
            FocusedNode = node;
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.ParentNode));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn
    {
        private SortOrder sortOrder;
        private int visibleIndex = -1;

        internal TreeList TreeList { get; set; }

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public int AbsoluteIndex
        {
            get { return TreeList != null ? TreeList.Columns.IndexOf(this) : -1; }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    // Making a column visible in this stub gives it VisibleIndex 0, so it is
                    // placed first; the DevExpress TreeList places a newly shown column after the
                    // visible ones.
                    VisibleIndex = value ? 0 : -1;
                }
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                TreeList?.RefreshNodeTexts();
            }
        }

        /// <summary>Siblings are kept in this column's order (WinForms SortOrder, as the code sets it).</summary>
        public SortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                TreeList?.Nodes.SortAll();
            }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only AddRange gives a column its owner. A column added with the inherited List Add keeps
        /// a null TreeList, so its AbsoluteIndex is -1 and its SortOrder and VisibleIndex setters
        /// do not reach the tree.
        /// </summary>
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.TreeList = owner;
                Add(column);
            }
        }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => c.FieldName == fieldName);
        }

        /// <summary>The column whose text the tree shows: the first visible one, else the first.</summary>
        internal int TextColumn
        {
            get
            {
                TreeListColumn shown = this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
                return shown != null ? IndexOf(shown) : 0;
            }
        }

        /// <summary>
        /// This stub sorts by one column only, the first in the collection with a SortOrder, while
        /// the DevExpress TreeList can sort by several columns at once.
        /// </summary>
        internal TreeListColumn SortColumn
        {
            get { return Find(c => c.SortOrder != SortOrder.None); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: an id, one value per column, images, and its child nodes.</summary>
    public class TreeListNode
    {
        private object[] values;
        private int imageIndex, selectImageIndex, stateImageIndex;

        internal TreeListNode(TreeList treeList, int id, object[] values, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeList = treeList;
            Id = id;
            this.values = (object[])values.Clone();
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes);
            ImageIndex = imageIndex;
            SelectImageIndex = selectImageIndex;
            StateImageIndex = stateImageIndex;
            UpdateText();
        }

        internal TreeNode TreeNode { get; }
        internal TreeListNodes Owner { get; set; }

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }

        public TreeListNode ParentNode
        {
            get { return Owner != null ? Owner.ParentNode : null; }
        }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; TreeNode.ImageIndex = value; }
        }

        public int SelectImageIndex
        {
            get { return selectImageIndex; }
            set { selectImageIndex = value; TreeNode.SelectedImageIndex = value; }
        }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            // The state image index is passed to the TreeNode only if a StateImageList is set at
            // the moment of assignment, so adding the list later does not show indices assigned
            // before it.
            set { stateImageIndex = value; TreeNode.StateImageIndex = TreeList.StateImageList != null ? value : -1; }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                {
                    TreeNode.Expand();
                }
                else
                {
                    TreeNode.Collapse();
                }
            }
        }

        /// <summary>The previous sibling in the (sorted) order of its parent's nodes.</summary>
        public TreeListNode PrevNode
        {
            get { int i = Owner != null ? Owner.IndexOf(this) : -1; return i > 0 ? Owner[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = Owner != null ? Owner.IndexOf(this) : -1; return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; }
        }

        public void ExpandAll()
        {
            TreeNode.ExpandAll();
        }

        /// <summary>The value of a column given by index, TreeListColumn or field name.</summary>
        public object GetValue(object column)
        {
            int index = ColumnIndex(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }

        public string GetDisplayText(int columnIndex)
        {
            object value = GetValue(columnIndex);
            return value == null ? "" : value.ToString();
        }

        public void SetValue(object column, object value)
        {
            int index = ColumnIndex(column);
            if (index < 0)
            {
                return;
            }
            if (index >= values.Length)
            {
                Array.Resize(ref values, index + 1);
            }
            values[index] = value;
            UpdateText();
            TreeListColumn sort = TreeList.Columns.SortColumn;
            if (Owner != null && sort != null && sort.AbsoluteIndex == index)
            {
                Owner.Sort();
            }
        }

        internal bool IsDescendantOf(TreeListNode node)
        {
            for (TreeListNode p = ParentNode; p != null; p = p.ParentNode)
            {
                if (p == node)
                {
                    return true;
                }
            }
            return false;
        }

        internal void UpdateText()
        {
            // This stub shows a single text per node, taken from the first visible column, while
            // the DevExpress TreeList draws a cell for every visible column.
            TreeNode.Text = GetDisplayText(TreeList.Columns.TextColumn);
        }

        private int ColumnIndex(object column)
        {
            if (column is int)
            {
                return (int)column;
            }
            TreeListColumn c = column as TreeListColumn ?? TreeList.Columns.ColumnByFieldName(column as string);
            return c != null ? c.AbsoluteIndex : -1;
        }

        public override string ToString()
        {
            return TreeNode.Text;
        }
    }

    /// <summary>The child nodes of a node (or the root nodes), mirrored in the TreeView's nodes.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeNodeCollection view;

        internal TreeListNodes(TreeList treeList, TreeListNode parent, TreeNodeCollection view)
        {
            this.treeList = treeList;
            ParentNode = parent;
            this.view = view;
        }

        public TreeListNode ParentNode { get; }

        public int Count
        {
            get { return list.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return list[index]; }
        }

        public TreeListNode FirstNode
        {
            get { return list.Count > 0 ? list[0] : null; }
        }

        public TreeListNode LastNode
        {
            get { return list.Count > 0 ? list[list.Count - 1] : null; }
        }

        public int IndexOf(TreeListNode node)
        {
            return list.IndexOf(node);
        }

        /// <summary>Removes every node; clearing the root nodes starts the node ids from 0 again.</summary>
        public void Clear()
        {
            foreach (TreeListNode node in list.ToArray())
            {
                Remove(node);
            }
            if (ParentNode == null)
            {
                treeList.ResetIds();
            }
        }

        /// <summary>Deletes the node from the tree (the callers pass nodes of any level to the root collection).</summary>
        public bool Remove(TreeListNode node)
        {
            if (node != null && node.Owner != this && node.Owner != null && node.TreeList == treeList)
            {
                return node.Owner.Remove(node);
            }
            if (!list.Remove(node))
            {
                return false;
            }
            node.Owner = null;
            view.Remove(node.TreeNode);
            treeList.OnNodeRemoved(node);
            return true;
        }

        /// <summary>Adds a node at its sorted place (after equal values), or at the end when no column sorts.</summary>
        internal void Insert(TreeListNode node)
        {
            int index = list.Count;
            TreeListColumn sort = treeList.Columns.SortColumn;
            if (sort != null && !treeList.Updating)
            {
                index = list.FindIndex(n => Compare(sort, n, node) > 0);
                index = index < 0 ? list.Count : index;
            }
            node.Owner = this;
            list.Insert(index, node);
            view.Insert(index, node.TreeNode);
        }

        internal void Sort()
        {
            TreeListColumn sort = treeList.Columns.SortColumn;
            if (sort == null)
            {
                return;
            }
            List<TreeListNode> sorted = list.OrderBy(n => n, Comparer<TreeListNode>.Create((a, b) => Compare(sort, a, b))).ToList();
            if (sorted.SequenceEqual(list))
            {
                return;
            }
            TreeNode selected = treeList.SelectedNode;
            Dictionary<TreeListNode, bool> expanded = sorted.ToDictionary(n => n, n => n.Expanded);
            list.Clear();
            list.AddRange(sorted);
            foreach (TreeListNode node in sorted)
            {
                view.Remove(node.TreeNode);
            }
            foreach (TreeListNode node in sorted)
            {
                view.Add(node.TreeNode);
                node.Expanded = expanded[node];
            }
            if (selected != null && treeList.SelectedNode != selected)
            {
                treeList.SelectedNode = selected;
            }
        }

        internal void SortAll()
        {
            Sort();
            foreach (TreeListNode node in list)
            {
                node.Nodes.SortAll();
            }
        }

        private static int Compare(TreeListColumn sort, TreeListNode a, TreeListNode b)
        {
            int c = DevExpress.XtraGrid.FilterCriteria.CompareValues(a.GetValue(sort.AbsoluteIndex), b.GetValue(sort.AbsoluteIndex)) ?? (a.GetValue(sort.AbsoluteIndex) == null ? -1 : 1);
            return sort.SortOrder == SortOrder.Descending ? -c : c;
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class TreeListNodesIterator
    {
        private readonly TreeList treeList;

        internal TreeListNodesIterator(TreeList treeList)
        {
            this.treeList = treeList;
        }

        /// <summary>Runs the operation on every node, parents before their children.</summary>
        public void DoOperation(TreeListOperation operation)
        {
            foreach (TreeListNode node in treeList.AllNodes())
            {
                operation.Execute(node);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    using DevExpress.XtraTreeList.Nodes;

    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
