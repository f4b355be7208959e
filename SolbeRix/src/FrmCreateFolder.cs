/*
 * Dialog that collects a name and a target tree node for a new category or job folder. The
 * constructor calls the parent's DeserialXtraTreeList, prepares the tree through CommUtil, expands
 * the first root and sets the confirm button for the focused node. Each later focus change
 * re-checks whether the node may hold a new folder and, when it can, passes the expanded state and
 * focused node Id back to the parent through SynchronousState. Confirm trims and validates the
 * name, running the duplicate check that matches ImageIndex. Only then does it set
 * DialogResult.OK, after which the caller reads FolderName, FolderIndex and TargetNode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using SolbeRix.Helper;

namespace SolbeRix
{
	/// <summary>
	/// 创建文件夹
	/// </summary>
	public class FrmCreateFolder : DevExpress.XtraEditors.XtraForm
        , IControl
	{
		#region Components


		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnConfirm;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tbFolderName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraTreeList.TreeList treeList_Folder;
		private TreeListColumn treeListColumn_DisplayName;
		private TreeListColumn treeListColumn_Name;
		private TreeListColumn treeListColumn_OrderBy;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private System.Windows.Forms.ImageList imageList_1616;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the designer components are
			// released only then; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateFolder));
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbFolderName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.treeList_Folder = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_DisplayName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_OrderBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageList_1616 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbFolderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Folder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(112, 298);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(214, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "分类名称(&F):";
            // 
            // tbFolderName
            // 
            this.tbFolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFolderName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbFolderName.Location = new System.Drawing.Point(12, 32);
            this.tbFolderName.Name = "tbFolderName";
            this.tbFolderName.Properties.MaxLength = 400;
            this.tbFolderName.Size = new System.Drawing.Size(277, 21);
            this.tbFolderName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "选择新建分类的位置:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(12, 253);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(272, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "提示:不能在职位文件夹下新建职位文件夹.";
            // 
            // treeList_Folder
            // 
            this.treeList_Folder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList_Folder.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.treeList_Folder.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_Folder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList_Folder.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_DisplayName,
            this.treeListColumn_Name,
            this.treeListColumn_OrderBy});
            this.treeList_Folder.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Single;
            this.treeList_Folder.Location = new System.Drawing.Point(12, 84);
            this.treeList_Folder.Name = "treeList_Folder";
            this.treeList_Folder.OptionsBehavior.AutoChangeParent = false;
            this.treeList_Folder.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList_Folder.OptionsBehavior.AutoNodeHeight = false;
            this.treeList_Folder.OptionsBehavior.AutoPopulateColumns = false;
            this.treeList_Folder.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList_Folder.OptionsBehavior.DragNodes = true;
            this.treeList_Folder.OptionsBehavior.Editable = false;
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
            this.treeList_Folder.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeList_Folder.Size = new System.Drawing.Size(272, 163);
            this.treeList_Folder.StateImageList = this.imageList_1616;
            this.treeList_Folder.TabIndex = 1;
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
            // FrmCreateFolder
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(302, 330);
            this.Controls.Add(this.treeList_Folder);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tbFolderName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(318, 366);
            this.Name = "FrmCreateFolder";
            this.Text = "FrmCreateFolder";
            ((System.ComponentModel.ISupportInitialize)(this.tbFolderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Folder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		/// <summary>
		/// 创建或重命名的文件夹名
		/// </summary>
		public string FolderName
		{
			get
			{
				// After a successful confirm this returns the trimmed name, because
				// btnConfirm_Click writes the trimmed text back into the box.
				return this.tbFolderName.Text;
			}
			set
			{
                this.tbFolderName.Text = value;
			}
		}

		/// <summary>
		/// 创建的文件夹索引
		/// </summary>
		public int FolderIndex
		{
			get
			{
				// Returns -1 when no node has focus, for example when the tree is empty.
				if (treeList_Folder.FocusedNode != null)
				{
					return treeList_Folder.FocusedNode.Id;
				}

				return -1;
			}
		}

		/// <summary>
		/// 创建位置
		/// </summary>
		public TreeListNode TargetNode
		{
			get
			{
				return treeList_Folder.FocusedNode;
			}
		}

        /// <summary>
        /// 图片索引
        /// </summary>
        public int ImageIndex
        {
            // Chooses which duplicate-name check btnConfirm_Click runs; only the two-argument
            // constructor sets it, otherwise it stays at 0.
            set;
            get;
        }

		/// <summary>
		/// 初始化FrmCreateFolder窗口类的新实例
		/// </summary>
        /// <param name="frm">类型SolbeRix.Helper.IFrm</param>
        public FrmCreateFolder(IFrm frm)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            this.FrmParent = frm;
            if (this.FrmParent != null)
            {
                this.FrmParent.DeserialXtraTreeList();
            }

			// BeginInit and EndInit bracket the setup so the tree applies these changes together;
			// DragNodes is switched off here, overriding the designer value, so nodes cannot be
			// moved in this picker.
			this.treeList_Folder.BeginInit();
            CommUtil.InitializeXtraTreeList(this.treeList_Folder);
            this.treeList_Folder.OptionsBehavior.DragNodes = false;
            this.treeList_Folder.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList_Folder_FocusedNodeChanged);
           
            // Only the first root node's subtree is expanded; other roots stay as they were.
            if (this.treeList_Folder.Nodes.FirstNode != null)
            {
                this.treeList_Folder.Nodes.FirstNode.ExpandAll();
            }

			// Focus that already exists raises no FocusedNodeChanged event, so the button state
			// for it is set directly here.
			if (this.treeList_Folder.FocusedNode !=  null)
			{
				this.LoadButtonStatus(this.treeList_Folder.FocusedNode);
			}

			this.treeList_Folder.EndInit();
            // Focusing the first node can raise FocusedNodeChanged, which re-runs LoadButtonStatus
            // and may call SynchronousState.
            this.treeList_Folder.MoveFirst();
		}

		/// <summary>
		/// 初始化FrmCreateFolder窗口类的新实例
		/// </summary>
		/// <param name="imageIndex">图片索引</param>
        /// <param name="frm">类型SolbeRix.Helper.IFrm</param>
        public FrmCreateFolder(int imageIndex, IFrm frm)
            : this(frm)
		{
            // The assignment stores ImageIndex before comparing; for any value other than the two
            // handled here, the designer texts and labelControl3 visibility stay unchanged.
            if ((this.ImageIndex = imageIndex) == JIMAGE.职位文件夹)
			{
				this.Text = "新建职位文件夹";
				this.labelControl1.Text = "职位名称";
				this.labelControl2.Text = "选择新建职位文件夹的位置:";
				this.labelControl3.Visible = true;

			}
			else if (imageIndex == JIMAGE.分类)
			{
				this.Text = "新建分类";
				this.labelControl1.Text = "分类名称";
				this.labelControl2.Text = "选择新建分类的位置:";
				this.labelControl3.Visible = false;
			}
		}

		/// <summary>
		/// 加载按钮状态
		/// </summary>
		/// <param name="oNode"></param>
        private void LoadButtonStatus(TreeListNode oNode)
		{
            // Confirm is disabled when the node's image marks it as a job folder, the unfiled node
            // or the deleted-resumes node, so none of these can be chosen as the parent.
            this.btnConfirm.Enabled = (
                                        oNode.ImageIndex != JIMAGE.职位文件夹
                                     && oNode.ImageIndex != JIMAGE.未归档
                                     && oNode.ImageIndex != JIMAGE.已删除简历
                                      );
		}

		#region 事件

		/// <summary>
		/// 确定按钮事件处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
            this.tbFolderName.Text = this.tbFolderName.Text.Trim();

            // IsValidName rejects the name, for example an empty one, and the dialog stays open.
            if (!CommUtil.IsValidName(this.tbFolderName.Text.Trim()))
            {
                MessageBox.Show(JOBTREE.名称不可为空);
                return;
            }

            // Only one duplicate check runs, picked by ImageIndex; any other ImageIndex skips both
            // checks.
            if (this.ImageIndex == JIMAGE.分类 && !CommUtil.IsValidFolderName(this.treeList_Folder, this.tbFolderName.Text))
            {
                MessageBox.Show(JOBTREE.同名分类已存在);
                return;
            }

            if (this.ImageIndex == JIMAGE.职位文件夹 && !CommUtil.IsValidNodeName(this.treeList_Folder, this.tbFolderName.Text))
            {
                MessageBox.Show(JOBTREE.同名职位已存在);
                return;
            }

            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 取消按钮事件处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion

        public IFrm FrmParent
        {
            set;
            get;
        }

        private void treeList_Folder_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e != null && e.Node != null)
            {
                this.LoadButtonStatus(e.Node);

                // State is pushed to the parent only when the newly focused node is a valid
                // target.
                if (this.btnConfirm.Enabled && this.FrmParent != null)
                {
                    this.FrmParent.SynchronousState(CommUtil.GetExpanded(this.treeList_Folder), this.treeList_Folder.FocusedNode.Id);
                }
            }
        }

	}

}
