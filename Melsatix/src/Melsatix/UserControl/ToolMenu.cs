/*
 * A DevExpress toolbar control that acts on one current ResumeEntity by passing it to the IFrm
 * held in FrmParent. Most button handlers forward that resume to a FrmParent method, and some then
 * refresh the parent. The print button raises OnPrinting instead. The "转移" submenu gets one entry
 * per phase in FrmParent.TablePage, built by LoadMenu and tracked in barList. FrmParent must be
 * set, normally through the IFrm constructor, before LoadMenu or any click handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Melsatix.UserControl.CommunicationList;
using SolbeRix.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using SolbeRix.Library.Entity;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Alerter;

namespace Melsatix.UserControl
{
    [Serializable()]
    public partial class ToolMenu : XtraUserControl, IControl
    {
        public CommunicationList.CommunicationList com = new CommunicationList.CommunicationList();
        /// <summary>
        /// Raised by the print button with a null sender and null args, so subscribers must not
        /// rely on either.
        /// </summary>
        public event EventHandler OnPrinting;
        /// <summary>
        /// Maps each phase name to the button LoadMenu created for it. Dictionary.Add throws on a
        /// repeated name, so the map has to be cleared before the menu is built again.
        /// </summary>
        private Dictionary<string, BarButtonItem> barList = new Dictionary<string, BarButtonItem>();

        #region 属性
        public Bar ToolBar
        {
            get { return menuBar; }
        }
        public SolbeRix.Library.Entity.ResumeEntity ResumeEntity
        {
            get { return _ResumeEntity; }
            // A null assignment is ignored, so the last non-null resume stays current. Handlers
            // still see null until the first assignment.
            set
            {
                if (value == null)
                {
                    return;
                }
                _ResumeEntity = value;
            }
        }
        private ResumeEntity _ResumeEntity = null;
        #endregion

        #region 构造         
        public ToolMenu()
        {
            InitializeComponent();
        }
        public ToolMenu(IFrm frm)
            : this()
        {

            FrmParent = frm;
        }
        /// <summary>
        /// Adds one transfer entry for each phase in FrmParent.TablePage except "全部". Calling it
        /// twice without clearing barList throws on the first repeated name.
        /// </summary>
        [Obsolete("必须和构造函数一起调用")]
        public void LoadMenu()
        {
            BarButtonItem bb = null;
            foreach (PhaseEntity item in FrmParent.TablePage.Values)
            {
                if (item.Name != "全部")
                {
                    bb = new BarButtonItem();
                    // Caption and name are both the phase name, because the click handler reads
                    // the caption back as the phase.
                    bb.Caption = bb.Name = item.Name;
                    bb.ItemClick +=
                        new ItemClickEventHandler(barButtonItem_phase_ItemClick);
                    barList.Add(item.Name, bb);
                    barButtonItem转移至1.ItemLinks.Add(bb);

                }
            }
        }
        /// <summary>
        /// For a resume whose JobName equals CON.已删除简历, hides every phase entry. It never makes
        /// hidden entries visible again.
        /// </summary>
        public void LoadMenu(ResumeEntity resume)
        {

            if (resume.JobName == CON.已删除简历)
            {
                foreach (PhaseEntity item in FrmParent.TablePage.Values)
                {
                    if (barList.ContainsKey(item.Name))
                    {

                        barList[item.Name].Visibility = BarItemVisibility.Never;
                    }
                }
            }
        }
        #region
        /// <summary>
        /// Stores the clicked caption as the resume's PhaseName, then has the parent move and
        /// refresh. The parent is called even when ResumeEntity is null.
        /// </summary>
        private void barButtonItem_phase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ResumeEntity != null)
            {

                ResumeEntity.PhaseName = e.Item.Caption;
            }

            FrmParent.MoveByRowIndex();
            FrmParent.RefreshData();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

        }

        private void barButton_Email_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendEmail(ResumeEntity);
        }

        private void barButton_Del_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.DeleteResume(ResumeEntity);
            FrmParent.RefreshData();
            // Disables delete after one use; nothing shown here enables it again.
            barButton_Del.Enabled = false;
        }



        private void barButton_SMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendSMS(ResumeEntity);
        }

        private void barButton_Zhuanfa_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.ResumeForward(ResumeEntity);
        }

        private void barButton_SendInterview_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendInterview(ResumeEntity);
        }

        private void barButton_SendMan_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmParent.SendInterviewPlan(ResumeEntity);
        }

        public void barButton_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OnPrinting != null)
            {
                OnPrinting(null, null);
            }
        }


        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.ExportResume(ResumeEntity);
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.ExportResumeExcel(ResumeEntity);
        }
        public IFrm FrmParent { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// For a deleted resume, clears the submenu and barList, then calls PushTo. If JobName is
        /// then no longer "已删除", the phase entries are rebuilt.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (ResumeEntity.JobName == CON.已删除简历)
            {
                barButtonItem转移至1.ItemLinks.Clear();
                barList.Clear();
                FrmParent.PushTo(ResumeEntity);
                if (ResumeEntity.JobName != "已删除")
                {
                    barButtonItem转移至1.ItemLinks.Clear();
                    barList.Clear();
                    LoadMenu();
                }
                // Re-adds "其他职位" at the end, because the clear removed the designer's link. The
                // new item routes back to this same handler.
                BarButtonItem bit = new BarButtonItem();
                bit.Caption = "其他职位";
                bit.ItemClick += new ItemClickEventHandler(barButtonItem3_ItemClick);
                barButtonItem转移至1.ItemLinks.Add(bit);
            }
            else
            {
                FrmParent.PushTo(ResumeEntity);
            }
        }

        /// <summary>
        /// Both toolbar 导出 buttons share this handler.
        /// </summary>
        private void barButton_导出_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.ExportResume(ResumeEntity);
        }

        /// <summary>
        /// Both 邮件通知 buttons route here, which sends the same as the submenu email entry.
        /// </summary>
        private void barButton_SendMail_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmParent.SendEmail(ResumeEntity);
        }

        private void barButton_SendSMS_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmParent.SendSMS(ResumeEntity);
        }
    }
}
