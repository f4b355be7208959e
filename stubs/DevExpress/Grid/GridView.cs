// Stand-in for DevExpress.XtraGrid.Views: GridView drives a GridControl's DataGridView — rows by handle, filter string, sort, selection, focus, layout XML (not the vendor's library).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates a grid view that shows a GridControl's data source in that control's DataGridView
    /// in virtual mode, with grouping, summaries and most options carried as settings only.
    /// RefreshData builds the row list from the data source, filtered by ActiveFilterString and
    /// ordered by SortInfo. PushRows and PushSelection then copy rows, sort glyphs, the current
    /// cell and the selection into the grid. The grid's events flow back into focus, selection,
    /// edits, sort and widths, and the syncing flag keeps the pushes from being read back as user
    /// input. initCount defers this work during BeginInit/EndInit, layout restores and sort
    /// changes.
    /// </summary>
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public abstract GridControl GridControl { get; set; }

        /// <summary>The row object shown at a row handle (a visible row index), or null.</summary>
        public abstract object GetRow(int rowHandle);

        /// <summary>Replaces the columns with one per field of the data source.</summary>
        public abstract void PopulateColumns();

        internal abstract void OnDataSourceChanged();

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowVertLines { get; set; } = true;
    }

    public class FilterItem
    {
        public FilterItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; }
    }

    public class FilterPopupComboBox
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; }
        public FilterPopupComboBox ComboBox { get; } = new FilterPopupComboBox();
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// A table view over GridControl's DataSource (an IList, or an IListSource such as a DataTable). Row handles
    /// are the indexes of the rows that pass ActiveFilterString, in SortInfo order.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl grid;
        private IList source;
        private PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        private List<object> rows = new List<object>();
        private readonly HashSet<object> selected = new HashSet<object>();
        private FilterCriteria filter;
        private string filterString = "";
        private int focused = GridControl.InvalidRowHandle;
        private int initCount;
        private bool syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo.Changed += delegate { if (initCount == 0) { RefreshData(); } };
        }

        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public Rectangle CustomizationFormBounds { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; }
        public int HorzScrollStep { get; set; }
        public object Images { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowClickEventHandler RowClick;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler RowCountChanged;
        public event KeyEventHandler KeyDown;
        public event EventHandler Layout;
#pragma warning disable 67 // the grid draws no column filter drop-down, so this is never raised
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
#pragma warning restore 67

        public override GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value)
                {
                    return;
                }
                if (grid != null)
                {
                    Detach(grid.Grid);
                }
                grid = value;
                if (grid != null)
                {
                    Attach(grid.Grid);
                    if (grid.MainView != this)
                    {
                        grid.MainView = this;
                    }
                    ColumnsChanged();
                    OnDataSourceChanged();
                }
            }
        }

        /// <summary>A filter in the grid's criteria language, e.g. "[JobName] = 'x' AND [Name] Like '%y%'".</summary>
        public string ActiveFilterString
        {
            get { return filterString; }
            set
            {
                FilterCriteria parsed = FilterCriteria.Parse(value);
                filterString = value ?? "";
                filter = parsed;
                RefreshData();
            }
        }

        public int RowCount
        {
            get { return rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocus(value, true); }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public override object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetValue(GetRow(rowHandle), column.FieldName);
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return IsValid(focused) ? new[] { focused } : new int[0];
            }
            List<int> handles = new List<int>();
            for (int i = 0; i < rows.Count; i++)
            {
                if (selected.Contains(rows[i]))
                {
                    handles.Add(i);
                }
            }
            return handles.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValid(rowHandle) && selected.Add(rows[rowHandle]))
            {
                PushSelection();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
            }
        }

        public void SelectAll()
        {
            if (OptionsSelection.MultiSelect)
            {
                selected.UnionWith(rows);
                PushSelection();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            }
        }

        /// <summary>Starts editing the focused cell.</summary>
        public void ShowEditor()
        {
            if (grid != null && grid.Grid.CurrentCell != null)
            {
                grid.Grid.BeginEdit(true);
            }
        }

        /// <summary>The column chooser: a dialog with a check box per column that may be shown or hidden.</summary>
        public void ShowCustomization()
        {
            using (Form form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent, Size = new Size(220, 400) })
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (GridColumn column in Columns.Where(c => c.OptionsColumn.AllowShowHide && c.Caption != ""))
                {
                    list.Items.Add(column, column.Visible);
                }
                list.ItemCheck += (s, e) => ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
                form.Controls.Add(list);
                form.ShowDialog(grid != null ? grid.FindForm() : null);
            }
        }

        public void ClearSelection()
        {
            bool changed = selected.Count > 0;
            selected.Clear();
            PushSelection();
            if (changed)
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        /// <summary>Drops the selection and leaves only the focused row selected.</summary>
        public void CancelSelection()
        {
            HashSet<object> before = new HashSet<object>(selected);
            selected.Clear();
            if (IsValid(focused))
            {
                selected.Add(rows[focused]);
            }
            PushSelection();
            // like the grid it stands for, a selection that stays the same raises nothing
            if (!before.SetEquals(selected))
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        /// <summary>Removes the selected rows from the data source.</summary>
        public void DeleteSelectedRows()
        {
            if (source == null || source.IsReadOnly || source.IsFixedSize)
            {
                return;
            }
            foreach (int handle in GetSelectedRows().Reverse())
            {
                object row = rows[handle];
                DataRowViewDelete(row);
                if (source.Contains(row))
                {
                    source.Remove(row);
                }
            }
            selected.Clear();
            RefreshData();
        }

        private static void DataRowViewDelete(object row)
        {
            System.Data.DataRowView view = row as System.Data.DataRowView;
            if (view != null)
            {
                view.Delete();
            }
        }

        public void MoveFirst()
        {
            SetFocus(rows.Count > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        public void MoveLast()
        {
            SetFocus(rows.Count - 1, true);
        }

        public void MoveBy(int delta)
        {
            if (rows.Count > 0)
            {
                int from = IsValid(focused) ? focused : 0;
                SetFocus(Math.Max(0, Math.Min(rows.Count - 1, from + delta)), true);
            }
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            return CalcHitInfo(point.X, point.Y);
        }

        /// <summary>What lies at a point of the grid control: a row (by handle), a column header or the empty header panel.</summary>
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = new Point(x, y), RowHandle = GridControl.InvalidRowHandle };
            if (grid == null)
            {
                return info;
            }
            DataGridView.HitTestInfo hit = grid.Grid.HitTest(x, y);
            if (hit.ColumnIndex >= 0)
            {
                info.Column = grid.Grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            }
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
            }
            else if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
            {
                info.HitTest = GridHitTest.ColumnButton;
            }
            else if (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.HitTest = GridHitTest.RowCell;
                info.RowHandle = hit.RowIndex;
            }
            else if (y >= 0 && y < grid.Grid.ColumnHeadersHeight)
            {
                info.HitTest = GridHitTest.ColumnPanel;
            }
            return info;
        }

        /// <summary>Reads the data source again, applies the filter and sort, and keeps focus and selection on the same row objects.</summary>
        public void RefreshData()
        {
            // an open edit ends on the row it began on, before another row object may take that row's place
            grid?.Grid.EndEdit();
            object focusedRow = GetRow(focused);
            int oldCount = rows.Count;
            List<object> all = new List<object>();
            if (source != null)
            {
                foreach (object row in source)
                {
                    all.Add(row);
                }
            }
            IEnumerable<object> visible = filter == null ? all : all.Where(r => filter.Fit(name => GetValue(r, name)));
            IOrderedEnumerable<object> ordered = null;
            foreach (GridColumnSortInfo info in SortInfo)
            {
                string field = info.Column.FieldName;
                Func<object, object> key = r => GetValue(r, field);
                IComparer<object> comparer = Comparer<object>.Create((a, b) => FilterCriteria.CompareValues(a, b) ?? (a == null || a == DBNull.Value ? -1 : 1));
                bool desc = info.SortOrder == ColumnSortOrder.Descending;
                ordered = ordered == null
                    ? (desc ? visible.OrderByDescending(key, comparer) : visible.OrderBy(key, comparer))
                    : (desc ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            rows = (ordered ?? visible).ToList();
            selected.IntersectWith(rows);
            int newFocus = focusedRow != null ? rows.IndexOf(focusedRow) : -1;
            if (newFocus < 0)
            {
                newFocus = rows.Count > 0 ? Math.Max(0, Math.Min(focused, rows.Count - 1)) : GridControl.InvalidRowHandle;
            }
            PushRows();
            if (oldCount != rows.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            if (newFocus != focused || !ReferenceEquals(GetRow(newFocus), focusedRow))
            {
                SetFocus(newFocus, OptionsSelection.MultiSelect && selected.Count == 0, focusedRow);
            }
            else
            {
                PushSelection();
            }
        }

        public override void PopulateColumns()
        {
            OnDataSourceChanged();
            initCount++;
            Columns.Clear();
            int index = 0;
            foreach (PropertyDescriptor property in props)
            {
                Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Name = "col" + property.Name, VisibleIndex = index++ });
            }
            initCount--;
            ColumnsChanged();
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            foreach (GridColumn column in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", column.Name);
                e.SetAttribute("FieldName", column.FieldName);
                e.SetAttribute("VisibleIndex", column.VisibleIndex.ToString());
                e.SetAttribute("Width", column.Width.ToString());
                root.AppendChild(e);
            }
            foreach (GridColumnSortInfo info in SortInfo)
            {
                XmlElement e = doc.CreateElement("Sort");
                e.SetAttribute("Name", info.Column.Name);
                e.SetAttribute("Order", info.SortOrder.ToString());
                root.AppendChild(e);
            }
            doc.Save(xmlFile);
        }

        /// <summary>Restores column order, visibility, widths and sort saved by SaveLayoutToXml; a file of another format changes nothing.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "GridLayout")
            {
                return;
            }
            initCount++;
            List<GridColumnSortInfo> sort = new List<GridColumnSortInfo>();
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Name == e.GetAttribute("Name"));
                if (column == null)
                {
                    continue;
                }
                if (e.Name == "Column")
                {
                    column.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"));
                    column.Width = int.Parse(e.GetAttribute("Width"));
                }
                else if (e.Name == "Sort")
                {
                    sort.Add(new GridColumnSortInfo(column, (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("Order"))));
                }
            }
            SortInfo.Clear();
            SortInfo.AddRange(sort.ToArray());
            initCount--;
            ColumnsChanged();
            RefreshData();
            Layout?.Invoke(this, EventArgs.Empty);
        }

        public BaseExportLink CreateExportLink(IExportProvider provider)
        {
            return new GridViewExportLink(this, provider);
        }

        public override void BeginInit()
        {
            initCount++;
        }

        public override void EndInit()
        {
            initCount--;
            ColumnsChanged();
            RefreshData();
        }

        internal override void OnDataSourceChanged()
        {
            object data = grid != null ? grid.DataSource : null;
            IListSource listSource = data as IListSource;
            source = listSource != null ? listSource.GetList() : data as IList;
            props = source != null ? ListBindingHelper.GetListItemProperties(source) : new PropertyDescriptorCollection(null);
            if (source != null && props.Count == 0 && source.Count > 0 && source[0] != null)
            {
                props = TypeDescriptor.GetProperties(source[0]);
            }
            if (initCount == 0)
            {
                RefreshData();
            }
        }

        private object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            PropertyDescriptor property = props.Find(field, true);
            if (property == null || !property.ComponentType.IsInstanceOfType(row))
            {
                property = TypeDescriptor.GetProperties(row).Find(field, true);
            }
            return property != null ? property.GetValue(row) : null;
        }

        internal IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        /// <summary>The visible columns' captions and the rows' display texts, as an export writes them.</summary>
        internal IEnumerable<string[]> GetTextTable(bool withHeader)
        {
            List<GridColumn> columns = VisibleColumns.ToList();
            if (withHeader)
            {
                yield return columns.Select(c => c.Caption).ToArray();
            }
            for (int i = 0; i < rows.Count; i++)
            {
                int handle = i;
                yield return columns.Select(c => c.GetDisplayText(GetRowCellValue(handle, c))).ToArray();
            }
        }

        internal Font RowFont(int rowHandle, Font normal)
        {
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                if (condition.Column != null && condition.Appearance.Font != null && condition.Fit(GetRowCellValue(rowHandle, condition.Column)))
                {
                    return condition.Appearance.Font;
                }
            }
            return normal;
        }

        private bool IsValid(int handle)
        {
            return handle >= 0 && handle < rows.Count;
        }

        private void SetFocus(int handle, bool selectOnly)
        {
            SetFocus(handle, selectOnly, GetRow(focused));
        }

        /// <summary>Focuses a row; the change is raised when the row number or the row object shown there changes.</summary>
        private void SetFocus(int handle, bool selectOnly, object previousRow)
        {
            if (handle != GridControl.InvalidRowHandle && !IsValid(handle))
            {
                return;
            }
            int previous = focused;
            focused = handle;
            bool selectionChanged = false;
            if (selectOnly && OptionsSelection.MultiSelect)
            {
                selected.Clear();
                if (IsValid(handle))
                {
                    selected.Add(rows[handle]);
                }
                selectionChanged = true;
            }
            PushSelection();
            if (previous != handle || !ReferenceEquals(previousRow, GetRow(handle)))
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
            if (selectionChanged)
            {
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, handle));
            }
        }

        // ---- the DataGridView that shows the view ----

        internal void ColumnsChanged()
        {
            if (grid == null || initCount > 0)
            {
                return;
            }
            DataGridView g = grid.Grid;
            syncing = true;
            // Mono's grid moves a current cell off the rows the clear removes, and fails on them: the edit ends and no cell is current first
            g.EndEdit();
            g.CurrentCell = null;
            g.Columns.Clear();
            foreach (GridColumn column in VisibleColumns)
            {
                // Every visible column becomes a plain text box column, whatever its ColumnEdit
                // is, and only image-combo images are drawn later. DevExpress edits and draws each
                // cell with the column's repository editor, such as a check box or a combo.
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn
                {
                    HeaderText = column.Caption,
                    Name = column.Name,
                    Width = Math.Max(column.Width, 5),
                    Tag = column,
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                    ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit,
                };
                if (!column.AppearanceCell.ForeColor.IsEmpty)
                {
                    c.DefaultCellStyle.ForeColor = column.AppearanceCell.ForeColor;
                }
                if (column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                g.Columns.Add(c);
            }
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            syncing = false;
            PushRows();
        }

        private void PushRows()
        {
            if (grid == null || initCount > 0)
            {
                return;
            }
            syncing = true;
            DataGridView g = grid.Grid;
            if (g.ColumnCount > 0)
            {
                g.RowCount = 0;
                g.RowCount = rows.Count;
                foreach (DataGridViewColumn c in g.Columns)
                {
                    GridColumnSortInfo info = SortInfo.FirstOrDefault(s => s.Column == c.Tag);
                    c.HeaderCell.SortGlyphDirection = info == null ? SortOrder.None : info.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
                }
            }
            g.Invalidate();
            syncing = false;
            PushSelection();
        }

        private void PushSelection()
        {
            if (grid == null || initCount > 0 || grid.Grid.ColumnCount == 0 || grid.Grid.RowCount != rows.Count)
            {
                return;
            }
            DataGridView g = grid.Grid;
            syncing = true;
            try
            {
                if (IsValid(focused) && (g.CurrentCell == null || g.CurrentCell.RowIndex != focused))
                {
                    try
                    {
                        g.CurrentCell = g[g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0, focused];
                    }
                    catch (InvalidOperationException)
                    {
                        // set from inside the grid's own cell-change events: the view's focus stands, the grid's cursor follows later
                    }
                }
                g.ClearSelection();
                foreach (int handle in GetSelectedRows())
                {
                    g.Rows[handle].Selected = true;
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void Attach(DataGridView g)
        {
            g.CellValueNeeded += Grid_CellValueNeeded;
            g.CellValuePushed += Grid_CellValuePushed;
            g.CellFormatting += Grid_CellFormatting;
            g.CellPainting += Grid_CellPainting;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.SelectionChanged += Grid_SelectionChanged;
            g.CellMouseClick += Grid_CellMouseClick;
            g.CellMouseDoubleClick += Grid_CellMouseClick;
            g.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            g.ColumnWidthChanged += Grid_ColumnWidthChanged;
            g.KeyDown += Grid_KeyDown;
        }

        private void Detach(DataGridView g)
        {
            g.CellValueNeeded -= Grid_CellValueNeeded;
            g.CellValuePushed -= Grid_CellValuePushed;
            g.CellFormatting -= Grid_CellFormatting;
            g.CellPainting -= Grid_CellPainting;
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.SelectionChanged -= Grid_SelectionChanged;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.CellMouseDoubleClick -= Grid_CellMouseClick;
            g.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            g.ColumnWidthChanged -= Grid_ColumnWidthChanged;
            g.KeyDown -= Grid_KeyDown;
        }

        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < grid.Grid.ColumnCount ? grid.Grid.Columns[index].Tag as GridColumn : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column != null && IsValid(e.RowIndex))
            {
                e.Value = column.GetDisplayText(GetRowCellValue(e.RowIndex, column));
            }
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            object row = GetRow(e.RowIndex);
            PropertyDescriptor property = column != null && row != null ? TypeDescriptor.GetProperties(row).Find(column.FieldName, true) : null;
            if (property == null || property.IsReadOnly)
            {
                return;
            }
            object value = e.Value;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                value = property.Converter.ConvertFrom(value);
            }
            // the grid pushes the editor's value whenever an edit ends, also when nothing was changed
            if (Equals(property.GetValue(row), value))
            {
                return;
            }
            property.SetValue(row, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
            RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, row));
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!IsValid(e.RowIndex))
            {
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            // Only a fitting condition's font and fore colour are applied here. DevExpress also
            // applies back colour and the other appearance settings of a format condition.
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                if (condition.Column != null && (condition.ApplyToRow || condition.Column == column) && condition.Fit(GetRowCellValue(e.RowIndex, condition.Column)))
                {
                    if (condition.Appearance.Font != null)
                    {
                        e.CellStyle.Font = condition.Appearance.Font;
                    }
                    if (!condition.Appearance.ForeColor.IsEmpty)
                    {
                        e.CellStyle.ForeColor = condition.Appearance.ForeColor;
                    }
                }
            }
        }

        /// <summary>An image-combo column shows its item's image before the text.</summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            RepositoryItemImageComboBox edit = column != null ? column.ColumnEdit as RepositoryItemImageComboBox : null;
            ImageList images = edit != null ? edit.SmallImages as ImageList : null;
            int index = images != null && IsValid(e.RowIndex) ? edit.GetImageIndex(GetRowCellValue(e.RowIndex, column)) : -1;
            if (index < 0 || index >= images.Images.Count)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Image image = images.Images[index];
            int y = e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2;
            e.Graphics.DrawImage(image, e.CellBounds.X + 2, y, image.Width, image.Height);
            Rectangle text = new Rectangle(e.CellBounds.X + image.Width + 4, e.CellBounds.Y, Math.Max(0, e.CellBounds.Width - image.Width - 4), e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, text, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView g = grid.Grid;
            if (!syncing && g.CurrentCell != null && g.CurrentCell.RowIndex != focused)
            {
                int previous = focused;
                focused = g.CurrentCell.RowIndex;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }
            selected.Clear();
            foreach (DataGridViewRow row in grid.Grid.SelectedRows)
            {
                if (IsValid(row.Index))
                {
                    selected.Add(rows[row.Index]);
                }
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, focused));
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Rectangle cell = grid.Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta), e.RowIndex));
            }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || !OptionsCustomization.AllowSort)
            {
                return;
            }
            GridColumnSortInfo current = SortInfo.FirstOrDefault(s => s.Column == column);
            ColumnSortOrder order = current != null && current.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            initCount++;
            SortInfo.Clear();
            initCount--;
            SortInfo.AddRange(new[] { new GridColumnSortInfo(column, order) });
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (!syncing && column != null && column.View == this)
            {
                initCount++;
                column.Width = e.Column.Width;
                initCount--;
                Layout?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnButton, ColumnPanel, RowCell }

    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }

        public bool InColumnPanel
        {
            get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnButton; }
        }

        public bool InRow
        {
            get { return HitTest == GridHitTest.RowCell; }
        }
    }
}
