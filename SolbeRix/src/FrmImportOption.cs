/*
 * Shows the job-folder tree in a dialog so the user can choose where résumés go for a transfer or
 * an import, and lets them add new category or job-folder nodes in place. The constructor sets the
 * captions for the operation, has the parent prepare its tree data, and fills this tree through
 * CommUtil. The Submit, Cancel, focus and editor handlers all read the focused node, and Submit
 * keeps its choice in oNode. Once DialogResult is OK, FormClosing checks that node again, then
 * hands the tree to CommUtil and asks the parent to reload its tree, unread counts and grid
 * filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolbeRix.Helper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace SolbeRix
{
    /// <summary>
    /// Callers can read the chosen node through oNode and the tree control through Tree. OpType and
    /// FrmParent decide which checks and parent updates take place.
    /// </summary>
    public class FrmImportOption : XtraForm, IControl
    {
        private IContainer components;
        private LabelControl labelControl1;
        private SimpleButton btnSubmit;
        private SimpleButton btnCancel;
        private TreeList treeList_Folder;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_DisplayName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_OrderBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private SimpleButton btnCreateJobFile;
        private SimpleButton btnCreateFolder;
        private System.Windows.Forms.ImageList imageList_1616;
        /// <summary>
        /// Holds the order values written into the hidden OrderBy column of new nodes. That column
        /// sorts ascending, so these values set where a new node appears among its siblings.
        /// </summary>
        private JORDER JORDER = CommUtil.Data.JORDER;
        private List<TreeListNode> NodeList = new List<TreeListNode>();

        /// <summary>
        /// Operation types other than Transfer and Import keep the import captions set in
        /// InitializeComponent. frm may be null, in which case every parent call in this class is
        /// skipped.
        /// </summary>
        public FrmImportOption(OperatorType type, IFrm frm)
        {
            InitializeComponent();
            OpType = type;
            // Overrides the designer's DragNodes = true, so nodes cannot be rearranged while
            // choosing a target.
            this.treeList_Folder.OptionsBehavior.DragNodes = false;
            switch (type)
            {
                case OperatorType.Transfer:
                    this.labelControl1.Text = "选择转入至的位置(&S):";
                    this.Text = "转移至";
                    break;
                case OperatorType.Import:
                    this.labelControl1.Text = "选择导入文件夹的位置(&S):";
                    this.Text = "导入文件到";
                    break;
            }
            this.FrmParent = frm;
            // Wraps setup in BeginInit/EndInit so loading and the handlers attached here do not
            // trigger updates partway through.
            this.treeList_Folder.BeginInit();
            if (this.FrmParent != null)
            {
                // The parent is called before CommUtil fills this tree, so the parent's step runs
                // first.
                this.FrmParent.DeserialXtraTreeList();
            }
            CommUtil.InitializeXtraTreeList(this.treeList_Folder);
            this.treeList_Folder.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_Folder_FocusedNodeChanged);
            this.treeList_Folder.NodeChanged += new NodeChangedEventHandler(this.treeList_Folder_NodeChanged);
            this.treeList_Folder.EndInit();
            // Sets the Submit state for whichever node is focused when the tree has finished
            // loading, since no focus change may follow.
            if (this.treeList_Folder.FocusedNode != null)
            {
                this.LoadButtonStatus(this.treeList_Folder.FocusedNode);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// On a modal form, setting DialogResult closes it; FormClosing then sees Cancel and skips
        /// the save and refresh.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnCreateFolder_Click(object sender, EventArgs e)
        {
            this.CreateJobFile(this.treeList_Folder, JIMAGE.分类);
            this.treeList_Folder.ShowEditor();
            // Submit stays disabled after adding a category because a category is not a valid
            // target; focusing another node re-enables it through LoadButtonStatus.
            this.btnSubmit.Enabled = false;
        }

        private void btnCreateJobFile_Click(object sender, EventArgs e)
        {
            this.CreateJobFile(this.treeList_Folder, JIMAGE.职位文件夹);
            this.treeList_Folder.ShowEditor();
        }

        /// <summary>
        /// Setting DialogResult to OK closes a modal form and fires FormClosing, which repeats the
        /// image-kind check. A node whose image matches none of the tested kinds leaves
        /// DialogResult unchanged, so the dialog stays open.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            this.oNode = this.treeList_Folder.FocusedNode;
            if (this.oNode != null)
            {
                // Column 0's display text is passed through MelsatixMail.GetJobName before it is
                // compared with the unsorted-résumés name.
                string jobName = MelsatixMail.GetJobName(this.oNode.GetDisplayText(0));
                // The unsorted-résumés entry is accepted by its display name before the image
                // checks, whatever its image index.
                if (jobName == JOBTREE.未分类简历)
                {
                    base.DialogResult = DialogResult.OK;
                }
                else if ((this.oNode.ImageIndex == JIMAGE.分类) || (this.oNode.ImageIndex == JIMAGE.筛选库) || (this.oNode.ImageIndex == JIMAGE.已删除简历))
                {
                    switch (this.OpType)
                    {
                        case OperatorType.Transfer:
                            MessageBox.Show("只能转移至职位文件夹!");
                            return;

                        case OperatorType.Import:
                            MessageBox.Show("只能导入到职位文件夹!");
                            return;

                        // Any other operation type accepts a category, screening-library or
                        // deleted-résumés node as the target.
                        default:
                            base.DialogResult = DialogResult.OK;
                            return;
                    }
                }
                else if (this.oNode.ImageIndex == JIMAGE.职位文件夹)
                {
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// imageIndex chooses the default name and the order value. Any index other than job folder
        /// or category leaves the name empty and uses JORDER.File. Names are looked up and appended
        /// in tree, but the focused node is always read from treeList_Folder.
        /// </summary>
        private void CreateJobFile(TreeList tree, int imageIndex)
        {
            string strValue = string.Empty;
            int num = this.JORDER.File;
            if (imageIndex == JIMAGE.职位文件夹)
            {
                strValue = "新职位";
                num = this.JORDER.File;
            }
            if (imageIndex == JIMAGE.分类)
            {
                strValue = "新分类";
                num = this.JORDER.Folder;
            }
            TreeListNode focusedNode = this.treeList_Folder.FocusedNode;
            if ((focusedNode == null) || (focusedNode.GetDisplayText(0) == JOBTREE.未分类简历))
            {
                // With no focused node, or with the unsorted-résumés entry focused, new nodes go
                // under the second root node; this assumes the tree always has at least two root
                // nodes.
                focusedNode = this.treeList_Folder.Nodes[1];
            }
            // A new node is nested only under a focused category; any other focused node sends it
            // to the node with Id 1.
            int parentNodeID = (focusedNode.ImageIndex == JIMAGE.分类) ? focusedNode.Id : 1;
            // The first default name is checked by the Name field and later ones by the keys from
            // GetAllNodes, so both lookups must agree on which names count as taken.
            if (tree.FindNodeByFieldValue(JOBTREE.Name, strValue) == null)
            {
                // The three values fill the DisplayName, Name and OrderBy columns in that order,
                // so the shown name and the stored name start out equal.
                tree.AppendNode(new object[] { strValue, strValue, num }, parentNodeID, imageIndex, imageIndex, imageIndex);
            }
            else
            {
                Dictionary<string, int> allNodes = CommUtil.GetAllNodes(tree);
                // Finds the lowest free numeric suffix, so a second default name becomes "新职位1",
                // then "新职位2", and so on. Names are checked against every node in the tree, not
                // only siblings.
                for (int i = 1; i < 0x7ffffffe; i++)
                {
                    if (!allNodes.ContainsKey(strValue + i))
                    {
                        tree.AppendNode(new object[] { strValue + i, strValue + i, num }, parentNodeID, imageIndex, imageIndex, imageIndex);
                        break;
                    }
                }
            }
            // AutoFocusNewNode focuses the appended node, and the focus handler then sets
            // AllowEdit from NodeList. Editing is therefore turned back on here, after the append,
            // so the user can rename the new node at once.
            this.treeList_Folder.Columns[0].OptionsColumn.AllowEdit = true;
            this.treeList_Folder.ShowEditor();
        }

        /// <summary>
        /// Runs for every close, including the window's close box. In that case DialogResult is not
        /// OK, so nothing is saved or refreshed.
        /// </summary>
        private void FrmImportOption_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.oNode != null) && (base.DialogResult == DialogResult.OK))
            {
                // After OK, the form will not close while the chosen node is a category,
                // screening library or deleted-résumés node for a transfer or import. For any
                // other operation type the close goes ahead but the tree is not saved or refreshed
                // in the parent.
                if ((this.oNode.ImageIndex == JIMAGE.分类) || (this.oNode.ImageIndex == JIMAGE.筛选库) || (this.oNode.ImageIndex == JIMAGE.已删除简历))
                {
                    switch (this.OpType)
                    {
                        case OperatorType.Transfer:
                            MessageBox.Show("只能转移至职位文件夹!");
                            e.Cancel = true;
                            return;

                        case OperatorType.Import:
                            MessageBox.Show("只能导入到职位文件夹!");
                            e.Cancel = true;
                            return;
                    }
                    return;
                }
            }
            // The edited tree is saved and the parent refreshed only on OK, so folders added
            // before Cancel are not passed on to the parent here.
            if (base.DialogResult == DialogResult.OK)
            {
                CommUtil.DeserialXtraTreeList(this.treeList_Folder);
                if (this.FrmParent != null)
                {
                    this.FrmParent.InitializeXtraTreeList();
                    this.FrmParent.CalculateUnreadResumeNumber();
                    this.FrmParent.PerformGridFilter();
                }
            }
        }

        /// <summary>
        /// Builds the layout inside SuspendLayout and BeginInit/EndInit, and wires the click,
        /// ValidatingEditor and FormClosing handlers. Only the DisplayName column is visible. Name
        /// and OrderBy stay hidden, but OrderBy still sets the ascending sibling order. DisplayName
        /// starts read-only, and editing is switched on for each node elsewhere. Node image indexes
        /// point into imageList_1616, and the JIMAGE constants are compared with those indexes to
        /// tell node kinds apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmImportOption));
            this.labelControl1 = new LabelControl();
            this.btnSubmit = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.treeList_Folder = new TreeList();
            this.treeListColumn_DisplayName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_OrderBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageList_1616 = new System.Windows.Forms.ImageList(this.components);
            this.btnCreateJobFile = new SimpleButton();
            this.btnCreateFolder = new SimpleButton();
            this.treeList_Folder.BeginInit();
            this.repositoryItemButtonEdit1.BeginInit();
            base.SuspendLayout();
            this.labelControl1.Location = new Point(12, 0x18);
            this.labelControl1.MinimumSize = new Size(0x8d, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x8d, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择导入文件夹的位置(&S):";
            this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.Location = new Point(0xd3, 0x142);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(0x5d, 0x17);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(0x136, 0x142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x5d, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.treeList_Folder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeList_Folder.Appearance.SelectedRow.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.treeList_Folder.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_Folder.BorderStyle = BorderStyles.Simple;
            this.treeList_Folder.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn_DisplayName, this.treeListColumn_Name, this.treeListColumn_OrderBy });
            this.treeList_Folder.DragNodesMode = TreeListDragNodesMode.Advanced;
            this.treeList_Folder.Location = new Point(12, 0x2c);
            this.treeList_Folder.Name = "treeList_Folder";
            this.treeList_Folder.OptionsBehavior.AutoChangeParent = false;
            this.treeList_Folder.OptionsBehavior.AutoFocusNewNode = true;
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
            this.treeList_Folder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit1 });
            this.treeList_Folder.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.treeList_Folder.Size = new Size(0x187, 0x110);
            this.treeList_Folder.StateImageList = this.imageList_1616;
            this.treeList_Folder.TabIndex = 1;
            this.treeList_Folder.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList_Folder_ValidatingEditor);
            this.treeListColumn_DisplayName.Caption = "显示名称";
            this.treeListColumn_DisplayName.FieldName = "DisplayName";
            this.treeListColumn_DisplayName.MinWidth = 0x23;
            this.treeListColumn_DisplayName.Name = "treeListColumn_DisplayName";
            this.treeListColumn_DisplayName.OptionsColumn.AllowEdit = false;
            this.treeListColumn_DisplayName.Visible = true;
            this.treeListColumn_DisplayName.VisibleIndex = 0;
            this.treeListColumn_DisplayName.Width = 370;
            this.treeListColumn_Name.Caption = "名称";
            this.treeListColumn_Name.FieldName = "Name";
            this.treeListColumn_Name.MinWidth = 0x37;
            this.treeListColumn_Name.Name = "treeListColumn_Name";
            this.treeListColumn_Name.OptionsColumn.AllowMove = false;
            this.treeListColumn_Name.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn_Name.OptionsColumn.AllowSort = false;
            this.treeListColumn_Name.Width = 0x185;
            this.treeListColumn_OrderBy.Caption = "排序";
            this.treeListColumn_OrderBy.FieldName = "OrderBy";
            this.treeListColumn_OrderBy.Name = "treeListColumn_OrderBy";
            this.treeListColumn_OrderBy.SortOrder = SortOrder.Ascending;
            this.treeListColumn_OrderBy.Width = 0x160;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.imageList_1616.ImageStream = (ImageListStreamer)resources.GetObject("imageList_1616.ImageStream");
            this.imageList_1616.TransparentColor = Color.Transparent;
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
            this.imageList_1616.Images.SetKeyName(0x10, "16.png");
            this.imageList_1616.Images.SetKeyName(0x11, "17.png");
            this.imageList_1616.Images.SetKeyName(0x12, "18.png");
            this.imageList_1616.Images.SetKeyName(0x13, "19.png");
            this.imageList_1616.Images.SetKeyName(20, "20.png");
            this.imageList_1616.Images.SetKeyName(0x15, "21.png");
            this.imageList_1616.Images.SetKeyName(0x16, "22.png");
            this.imageList_1616.Images.SetKeyName(0x17, "23.png");
            this.imageList_1616.Images.SetKeyName(0x18, "24.png");
            this.imageList_1616.Images.SetKeyName(0x19, "25.png");
            this.imageList_1616.Images.SetKeyName(0x1a, "26.png");
            this.imageList_1616.Images.SetKeyName(0x1b, "27.png");
            this.imageList_1616.Images.SetKeyName(0x1c, "28.png");
            this.imageList_1616.Images.SetKeyName(0x1d, "beizhu.png");
            this.imageList_1616.Images.SetKeyName(30, "jianli.png");
            this.imageList_1616.Images.SetKeyName(0x1f, "mianshipingjia.png");
            this.imageList_1616.Images.SetKeyName(0x20, "tongxin.png");
            this.imageList_1616.Images.SetKeyName(0x21, "Class.png");
            this.imageList_1616.Images.SetKeyName(0x22, "Down.png");
            this.imageList_1616.Images.SetKeyName(0x23, "Folder.png");
            this.imageList_1616.Images.SetKeyName(0x24, "Up.png");
            this.imageList_1616.Images.SetKeyName(0x25, "db.png");
            this.imageList_1616.Images.SetKeyName(0x26, "huishouzhan.png");
            this.imageList_1616.Images.SetKeyName(0x27, "shaixuanku.png");
            this.imageList_1616.Images.SetKeyName(40, "weiguidang.png");
            this.imageList_1616.Images.SetKeyName(0x29, "wenjianjia.png");
            this.imageList_1616.Images.SetKeyName(0x2a, "职位文件夹.png");
            this.imageList_1616.Images.SetKeyName(0x2b, "职位文件夹.png");
            this.btnCreateJobFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCreateJobFile.Image = Properties.Resources.新建职位;
            this.btnCreateJobFile.ImageLocation = ImageLocation.MiddleLeft;
            this.btnCreateJobFile.Location = new Point(0x14d, 15);
            this.btnCreateJobFile.Name = "btnCreateJobFile";
            this.btnCreateJobFile.Size = new Size(0x20, 0x17);
            this.btnCreateJobFile.TabIndex = 0;
            this.btnCreateJobFile.Click += new EventHandler(this.btnCreateJobFile_Click);
            this.btnCreateFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCreateFolder.Image = Properties.Resources.分类;
            this.btnCreateFolder.ImageLocation = ImageLocation.MiddleLeft;
            this.btnCreateFolder.Location = new Point(0x16b, 15);
            this.btnCreateFolder.Name = "btnCreateFolder";
            this.btnCreateFolder.Size = new Size(0x20, 0x17);
            this.btnCreateFolder.TabIndex = 0;
            this.btnCreateFolder.Click += new EventHandler(this.btnCreateFolder_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x19f, 0x169);
            base.Controls.Add(this.btnCreateFolder);
            base.Controls.Add(this.btnCreateJobFile);
            base.Controls.Add(this.treeList_Folder);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSubmit);
            base.Controls.Add(this.labelControl1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FrmImportOption";
            this.Text = "导入文件到";
            base.FormClosing += new FormClosingEventHandler(this.FrmImportOption_FormClosing);
            this.treeList_Folder.EndInit();
            this.repositoryItemButtonEdit1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Called from the constructor and from the focus handler. btnCreateFolder_Click disables
        /// Submit directly instead of going through this method.
        /// </summary>
        private void LoadButtonStatus(TreeListNode oNode)
        {
            // Submit is enabled for every image index except category, screening library and
            // deleted résumés, so nodes of other kinds remain selectable.
            this.btnSubmit.Enabled = ((oNode.ImageIndex != JIMAGE.分类) && (oNode.ImageIndex != JIMAGE.筛选库)) && (oNode.ImageIndex != JIMAGE.已删除简历);
        }

        /// <summary>
        /// Runs on every focus move, including the automatic focus on a newly appended node.
        /// </summary>
        private void treeList_Folder_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode focusedNode = this.treeList_Folder.FocusedNode;
            if (focusedNode != null)
            {
                // The parent's expansion state and focus follow this tree only during import, not
                // during transfer.
                if ((this.FrmParent != null) && (this.OpType == OperatorType.Import))
                {
                    // Passes the parent the expanded state read by CommUtil.GetExpanded and the Id
                    // of the focused node.
                    this.FrmParent.SynchronousState(CommUtil.GetExpanded(this.treeList_Folder), this.treeList_Folder.FocusedNode.Id);
                }
                this.LoadButtonStatus(focusedNode);
                bool flag = false;
                foreach (TreeListNode node in this.NodeList)
                {
                    if (focusedNode == node)
                    {
                        flag = true;
                        break;
                    }
                }
                // The name column is editable only for nodes held in NodeList. CreateJobFile turns
                // editing on for the new node, and the next focus change resets it from this list.
                this.treeList_Folder.Columns[0].OptionsColumn.AllowEdit = flag;
            }
        }

        private void treeList_Folder_NodeChanged(object sender, NodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs when an in-place edit is committed. Setting e.Valid to false keeps the editor open
        /// so the user can correct the name. For example, "  新分类2 " is trimmed to "新分类2" and kept
        /// if it passes the checks.
        /// </summary>
        private void treeList_Folder_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if ((e != null) && (e.Value != null))
            {
                // Surrounding whitespace is removed before validating, and the trimmed value is
                // what gets stored.
                string str = e.Value.ToString().Trim();
                if (!CommUtil.IsValidName(str))
                {
                    MessageBox.Show(JOBTREE.名称不可为空);
                    // The error text is emptied after the message box so the editor does not show
                    // the same error a second time.
                    e.ErrorText = string.Empty;
                    e.Valid = false;
                }
                else
                {
                    TreeListNode focusedNode = this.treeList_Folder.FocusedNode;
                    if (focusedNode != null)
                    {
                        // Only category and job-folder nodes are checked for duplicate names;
                        // other node kinds keep any valid name.
                        if ((focusedNode.ImageIndex == JIMAGE.分类) && !CommUtil.IsValidFolderName(this.treeList_Folder, str, focusedNode.Id))
                        {
                            e.ErrorText = JOBTREE.同名分类已存在;
                            e.Valid = false;
                            return;
                        }
                        if ((focusedNode.ImageIndex == JIMAGE.职位文件夹) && !CommUtil.IsValidNodeName(this.treeList_Folder, str, focusedNode.Id))
                        {
                            e.ErrorText = JOBTREE.同名职位已存在;
                            e.Valid = false;
                            return;
                        }
                    }
                }
                // This line is also reached after an IsValidName failure, because that branch does
                // not return. The duplicate-name failures return first, so their values are not
                // replaced with the trimmed text.
                e.Value = str;
            }
        }

        /// <summary>
        /// The node chosen at Submit; FormClosing checks it again before closing.
        /// </summary>
        public TreeListNode oNode { get; set; }

        /// <summary>
        /// Gives callers the same TreeList instance that this dialog edits.
        /// </summary>
        public TreeList Tree
        {
            get
            {
                return this.treeList_Folder;
            }
        }

        public int JobIndex { get; set; }

        /// <summary>
        /// Set once in the constructor. Submit, FormClosing and the focus handler read it to choose
        /// their messages and whether the parent is kept in step.
        /// </summary>
        public OperatorType OpType { get; set; }

        /// <summary>
        /// May be null. Every use in this class checks for null before calling into the parent.
        /// </summary>
        public IFrm FrmParent { get; set; }
    }
}
