/*
 * Shows a preview window for one resume: a tool menu across the top and a communication list
 * filling the rest, both anchored on all sides so they resize with the form. The constructor hands
 * the parent window to both controls, seeds the list with the parent's selected resumes and loads
 * both menus. Load puts a resume into the menu. RefreshResume puts a resume into the list and the
 * menu's entity. A print request raised by the menu is passed on to the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Melsatix.UserControl;
using SolbeRix.Library.Entity;
using SolbeRix;

using SolbeRix.Helper;
using Melsatix.UserControl.CommunicationList;
namespace SolbeRix
{
    /// <summary>
    /// 简历预览窗口
    /// </summary>
    public class FrmResumePreview : XtraForm, IControl
    {
        private System.ComponentModel.IContainer components = null;
        private Melsatix.UserControl.ToolMenu toolMenu1;
        private Melsatix.UserControl.CommunicationList.CommunicationList communicationList1;

        /// <summary>
        /// The component container is released only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResumePreview));
            this.communicationList1 = new Melsatix.UserControl.CommunicationList.CommunicationList();
            this.toolMenu1 = new Melsatix.UserControl.ToolMenu();
            this.SuspendLayout();
            // 
            // communicationList1
            // 
            this.communicationList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.communicationList1.FrmParent = null;
            this.communicationList1.ISchedulerControl = null;
            this.communicationList1.IsRemarkExtend = false;
            this.communicationList1.Location = new System.Drawing.Point(-1, 34);
            this.communicationList1.LookAndFeel.SkinName = "Blue";
            this.communicationList1.Name = "communicationList1";
            this.communicationList1.SelectedResumeCollection = null;
            this.communicationList1.SharedResumeEntity = null;
            this.communicationList1.Size = new System.Drawing.Size(902, 525);
            this.communicationList1.TabIndex = 1;
            // 
            // toolMenu1
            // 
            this.toolMenu1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolMenu1.AutoSize = true;
            this.toolMenu1.FrmParent = null;
            this.toolMenu1.Location = new System.Drawing.Point(-1, 0);
            this.toolMenu1.Name = "toolMenu1";
            this.toolMenu1.ResumeEntity = null;
            this.toolMenu1.Size = new System.Drawing.Size(902, 34);
            this.toolMenu1.TabIndex = 0;
            // 
            // FrmResumePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 563);
            this.Controls.Add(this.communicationList1);
            this.Controls.Add(this.toolMenu1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Blue";
            this.Name = "FrmResumePreview";
            this.Text = "简历预览";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 简历实体
        /// </summary>
        public ResumeEntity Resume { get; set; }

        /// <summary>
        /// 排期控件
        /// </summary>
        public IScheduler ISchedulerControl { get; set; }
        /// <summary>
        /// 简历集合
        /// </summary>
        public ResumeCollection ResumeList { get; set; }
        /// <summary>
        /// 载入头部信息
        /// </summary>
        /// <param name="resume"></param>
        public void Load(ResumeEntity resume)
        {
            // Keeps the form's Resume and the menu's entity pointing at the same object before the
            // menu builds its items from it.
            this.toolMenu1.ResumeEntity = this.Resume = resume;
            this.toolMenu1.LoadMenu(resume);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="frm"></param>
        public FrmResumePreview(IFrm frm)
        {
            // Must run first, because every later line uses the controls it creates.
            InitializeComponent();
            this.communicationList1.FrmParent = this.FrmParent = frm;
            // frm must not be null: the setter ignores null, so FrmParent would still be null when
            // read here.
            this.communicationList1.SelectedResumeCollection = this.FrmParent.SelectedResumeList;
            communicationList1.LoadMenu();
            toolMenu1.OnPrinting += new EventHandler(toolMenu1_OnPrinting);
            this.toolMenu1.FrmParent = this.FrmParent = frm;
            
            toolMenu1.LoadMenu();
            
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolMenu1_OnPrinting(object sender, EventArgs e)
        {
            communicationList1.PerformPrint();
        }

        /// <summary>
        /// 刷新简历
        /// </summary>
        /// <param name="item"></param>
        public void RefreshResume(ResumeEntity item)
        {
            
            // Falls back to ResumeList only when the constructor found no selected collection on
            // the parent.
            if (this.communicationList1.SelectedResumeCollection == null)
            {
                this.communicationList1.SelectedResumeCollection = this.ResumeList;
            }            

            // The scheduler is handed over before the load, so the list has it while loading the
            // resume.
            this.communicationList1.ISchedulerControl = ISchedulerControl;
            this.communicationList1.LoadResumeEntity(this.Resume = item);
            // Only the entity is swapped here; the menu items are not rebuilt as they are in Load.
            this.toolMenu1.ResumeEntity = item;
        }
        /// <summary>
        /// 当前窗口
        /// </summary>
        public IFrm FrmParent
        {
            get
            {
                return _frmParent;
            }
            set
            {
                // Null is ignored, so a parent, once set, is never cleared.
                if (value == null) return;
                _frmParent = value;
            }
        }
        private IFrm _frmParent = null;
    }
}
