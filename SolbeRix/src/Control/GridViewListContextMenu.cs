/*
 * Builds and shows the résumé list's right-click menu from scratch on each Show. It reads the
 * parent window's current selection and phase tabs and sends each command back to IFrm methods or
 * to the scheduler. Commands that act on résumés are disabled while nothing is selected. The
 * transfer submenu lists each tab phase except 全部, then 其他职位.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SolbeRix.Library.Entity;

namespace SolbeRix.Helper.Control
{
    /// <summary>
    /// 简历列表右键菜单: the commands of the main window for the selected résumé rows.
    /// </summary>
    public class GridViewListContextMenu
    {
        private IFrm frmParent;
        private GridView gridView;
        private ContextMenuStrip menu = new ContextMenuStrip();

        public GridViewListContextMenu(IFrm frm, GridView view)
        {
            frmParent = frm;
            gridView = view;
        }

        public IScheduler ISchedulerControl { get; set; }

        public void Show(Point pt)
        {
            // The selection is read once, and the delegates capture it, so 打开简历 opens the first
            // résumé selected when the menu was built.
            ResumeCollection selected = frmParent.SelectedResumeList;
            bool hasSelection = selected != null && selected.Count > 0;
            menu.Items.Clear();
            Add(menu.Items, "打开简历", hasSelection, delegate { frmParent.OpenResume(selected[0]); });
            ToolStripMenuItem transfer = new ToolStripMenuItem("转移至");
            // Only the parent item is gated by the selection, and its sub-items are added enabled,
            // so they can't be reached while it is disabled.
            transfer.Enabled = hasSelection;
            foreach (PhaseEntity phase in frmParent.TablePage.Values)
            {
                // name is declared inside the loop body, so each submenu delegate captures its own
                // phase name rather than the last one.
                string name = phase.Name;
                if (name != "全部")
                    Add(transfer.DropDownItems, name, true, delegate { frmParent.PushTo(name); });
            }
            transfer.DropDownItems.Add(new ToolStripSeparator());
            Add(transfer.DropDownItems, "其他职位", true, delegate { frmParent.PushTo(); });
            menu.Items.Add(transfer);
            Add(menu.Items, "删除简历", hasSelection, delegate { frmParent.DeleteResume(); });
            menu.Items.Add(new ToolStripSeparator());
            Add(menu.Items, "邮件通知", hasSelection, delegate { frmParent.SendEmail(FireSource.简历打包箱); });
            Add(menu.Items, "短信通知", hasSelection, delegate { frmParent.SendSMS(); });
            // 安排面试 stays enabled without a selection. It opens a new arrangement at the current
            // time with no résumés passed, and it does nothing while ISchedulerControl is null.
            Add(menu.Items, "安排面试", true, delegate
            {
                if (ISchedulerControl != null)
                    ISchedulerControl.OpenArrangeInterviewWindow(DateTime.Now, null, OperationType.New);
            });
            Add(menu.Items, "转发简历", hasSelection, delegate { frmParent.ResumeForward(); });
            menu.Items.Add(new ToolStripSeparator());
            // RefreshData runs after the read state changes so the list redraws with the new
            // state.
            Add(menu.Items, "标记为已读", hasSelection, delegate { frmParent.SetResumeRead(true); frmParent.RefreshData(); });
            Add(menu.Items, "标记为未读", hasSelection, delegate { frmParent.SetResumeRead(false); frmParent.RefreshData(); });
            menu.Show(pt);
        }

        /// <summary>
        /// Shared helper that creates one menu item with its text, enabled state and click handler
        /// and appends it to the given collection.
        /// </summary>
        private static void Add(ToolStripItemCollection items, string text, bool enabled, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Enabled = enabled;
            item.Click += click;
            items.Add(item);
        }
    }
}
