/*
 * Lists every interview of CommUtil.Data.InterviewCollection with a check box, keeping the entity
 * in each row's Tag. Checking is held in three places at once: the row's Checked, the entity's
 * IsSelected and SharedCollection; Mark keeps the last two in step. While this code sets check
 * boxes itself, the isLoading flag makes the ItemChecked and select-all handlers return at once,
 * so they do not react to those changes. RefreshData rebuilds everything from IsSelected, so the
 * selection survives a refresh.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace SolbeRix.uc
{
    /// <summary>
    /// 面试安排列表: every interview of CommUtil.Data.InterviewCollection with a check box; the
    /// checked ones are SharedCollection, which the main window's 删除/发送/导出 commands use.
    /// A double click opens the arrangement for editing.
    /// </summary>
    public partial class XtraUserControlInterview : XtraUserControl, IControl
    {
        /// <summary>
        /// It must be set back to false after each quiet update, or later clicks by the user would
        /// be ignored.
        /// </summary>
        private bool isLoading;

        public XtraUserControlInterview()
        {
            InitializeComponent();
            // The collection is created once and never replaced, so a caller that holds it sees
            // every later Clear, Add and Remove.
            SharedCollection = new InterviewCollection();
        }

        public IFrm FrmParent { get; set; }

        public IScheduler ISchedulerControl { get; set; }

        public InterviewCollection SharedCollection { get; private set; }

        public bool IsSelectAll
        {
            // Write-only. Changing the value raises chkSelectAll_CheckedChanged, which checks or
            // unchecks every row; setting the value it already has raises nothing.
            set { chkSelectAll.Checked = value; }
        }

        public void RefreshData()
        {
            // This guards ItemChecked events raised while rows are cleared and added with Checked
            // preset, which would otherwise call Mark during the rebuild.
            isLoading = true;
            listInterview.Items.Clear();
            SharedCollection.Clear();
            foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
            {
                ListViewItem item = new ListViewItem(interview.StartTime);
                item.SubItems.Add(interview.Interviewee);
                item.SubItems.Add(interview.RelatedResume != null ? interview.RelatedResume.JobName : string.Empty);
                item.SubItems.Add(interview.Interviewer);
                item.SubItems.Add(interview.Location);
                item.SubItems.Add(interview.RemindTime);
                item.SubItems.Add(interview.Result);
                item.Tag = interview;
                // The check state is restored from IsSelected, and SharedCollection is refilled in
                // list order with the same entities.
                item.Checked = interview.IsSelected;
                if (interview.IsSelected)
                    SharedCollection.Add(interview);
                listInterview.Items.Add(item);
            }
            isLoading = false;
            lbInfo.Text = string.Format("共 {0} 条面试安排", listInterview.Items.Count);
        }

        public void ClearSelected()
        {
            foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
            {
                interview.IsSelected = false;
            }
            // SharedCollection is emptied first. The check boxes are then cleared under isLoading,
            // so neither handler calls Mark again for every row.
            SharedCollection.Clear();
            isLoading = true;
            chkSelectAll.Checked = false;
            foreach (ListViewItem item in listInterview.Items)
            {
                item.Checked = false;
            }
            isLoading = false;
        }

        public void ResetToolAfterDelete(int stillSelected, int deleted)
        {
            // Only the text changes; for example 3 deleted and 0 still checked shows "已删除 3 条面试安排,
            // 选中 0 条". The rows are not removed here.
            lbInfo.Text = string.Format("已删除 {0} 条面试安排, 选中 {1} 条", deleted, stillSelected);
        }

        private void listInterview_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (isLoading)
                return;
            Mark((InterviewEntity)e.Item.Tag, e.Item.Checked);
        }

        private void Mark(InterviewEntity interview, bool selected)
        {
            interview.IsSelected = selected;
            // The Contains tests keep the entity in SharedCollection at most once; unchecking an
            // entity that is not in it does nothing.
            if (selected && !SharedCollection.Contains(interview))
                SharedCollection.Add(interview);
            else if (!selected && SharedCollection.Contains(interview))
                SharedCollection.Remove(interview);
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;
            // isLoading stops each item.Checked change below from running Mark again through
            // listInterview_ItemChecked; Mark is called directly instead.
            isLoading = true;
            foreach (ListViewItem item in listInterview.Items)
            {
                item.Checked = chkSelectAll.Checked;
                Mark((InterviewEntity)item.Tag, chkSelectAll.Checked);
            }
            isLoading = false;
        }

        private void listInterview_DoubleClick(object sender, EventArgs e)
        {
            if (listInterview.SelectedItems.Count == 0 || ISchedulerControl == null)
                return;
            InterviewEntity interview = (InterviewEntity)listInterview.SelectedItems[0].Tag;
            foreach (Appointment apt in ISchedulerControl.SchedulerStorageControl.Appointments.Items)
            {
                // The indexer returns object, so == compares references: only the appointment that
                // holds this same entity matches. If none matches, or ISchedulerControl is null,
                // the double click does nothing.
                if (apt.CustomFields["InterviewEntity"] == interview)
                {
                    ISchedulerControl.OpenArrangeInterviewWindow(interview.Start, apt, OperationType.Edit);
                    return;
                }
            }
        }
    }
}
