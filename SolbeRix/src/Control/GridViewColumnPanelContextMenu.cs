/*
 * Builds the right-click menu for a DevExpress grid's column header area. Each captioned column
 * gets a checkable item that shows or hides that column. When a parent window is set, an extra
 * item asks it to open its view adjustment window. Init rebuilds the menu on every call, so it
 * must run before Show, which only displays what the last Init built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SolbeRix.Helper.Control
{
    /// <summary>
    /// 列头右键菜单: choose the shown columns of the résumé list, or open the tab view settings.
    /// </summary>
    public class GridViewColumnPanelContextMenu
    {
        private GridView gridView;
        private ContextMenuStrip menu = new ContextMenuStrip();

        public GridViewColumnPanelContextMenu(GridView view)
        {
            gridView = view;
        }

        public IFrm FrmParent { get; set; }

        public void Init(GridHitInfo hit)
        {
            // Clearing first lets Init run on every right click without stacking duplicate items,
            // and the check marks are read fresh from each column's current Visible.
            menu.Items.Clear();
            ToolStripMenuItem columns = new ToolStripMenuItem("选择显示的列");
            foreach (GridColumn column in gridView.Columns)
            {
                // Columns without a caption get no item, so they can't be shown or hidden from
                // this menu.
                if (string.IsNullOrEmpty(column.Caption))
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem(column.Caption);
                item.Checked = column.Visible;
                // The Tag carries the column so column_Click can find it from the clicked item
                // alone.
                item.Tag = column;
                item.Click += new EventHandler(column_Click);
                columns.DropDownItems.Add(item);
            }
            menu.Items.Add(columns);
            // FrmParent must be set before Init for the adjust item to appear.
            if (FrmParent != null)
            {
                ToolStripMenuItem adjust = new ToolStripMenuItem("调整页签视图");
                adjust.Click += delegate { FrmParent.LoadViewAdjustWindow(); };
                menu.Items.Add(adjust);
            }
        }

        /// <summary>
        /// The point is the grid's hit point; the menu opens where the right click was made.
        /// </summary>
        public void Show(Point pt)
        {
            // The menu opens at Control.MousePosition, the cursor's screen position at the time of
            // the call.
            menu.Show(System.Windows.Forms.Control.MousePosition);
        }

        private void column_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            GridColumn column = (GridColumn)item.Tag;
            // The column is toggled first, and the check mark is then synced from the column's
            // resulting Visible.
            column.Visible = !column.Visible;
            item.Checked = column.Visible;
        }
    }
}
