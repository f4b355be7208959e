// Stand-in for DevExpress.XtraGrid: GridControl on a WinForms DataGridView, its columns, levels, format conditions and exports (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A grid: a DataGridView that its MainView (a GridView) fills with the rows of DataSource.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Grid = new GridBox
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
            };
            Controls.Add(Grid);
            // the inner grid covers the control, so its mouse events are the control's (same coordinates)
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            // a click on the current cell opens its editor at once; a right-click there is the row's, not the text box's:
            // taken on the release, once the button is up and while the editor still holds the mouse, with no text-box menu of its own
            Grid.EditingControlShowing += (s, e) =>
            {
                e.Control.ContextMenu = e.Control.ContextMenu ?? new ContextMenu();
                e.Control.MouseUp -= Editor_MouseUp;
                e.Control.MouseUp += Editor_MouseUp;
            };
        }

        private void Editor_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = Grid.PointToClient(((Control)sender).PointToScreen(e.Location));
                Grid.EndEdit();
                OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta));
            }
        }

        internal DataGridView Grid { get; }

        /// <summary>Mono's grid begins an edit on a right-click of the current cell too; here only the left button edits.</summary>
        private class GridBox : DataGridView
        {
            private bool rightButton;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                rightButton = e.Button == MouseButtons.Right;
                try
                {
                    base.OnMouseDown(e);
                }
                finally
                {
                    rightButton = false;
                }
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                e.Cancel |= rightButton;
                base.OnCellBeginEdit(e);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
            }
        }

        public BaseView DefaultView
        {
            get { return mainView; }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            mainView?.OnDataSourceChanged();
        }

        private GridView View
        {
            get
            {
                GridView view = mainView as GridView;
                if (view == null)
                {
                    throw new InvalidOperationException("The grid has no GridView to export.");
                }
                return view;
            }
        }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            // The options argument is not read. The workbook always gets one sheet named Sheet1
            // holding the view's text table, and no progress is reported, whereas DevExpress
            // applies XlsExportOptions.
            DevExpress.XtraExport.XlsWriter.Write(filePath, View);
        }

        public void ExportToText(string filePath, string separator, bool quoteStringsWithSeparators)
        {
            GridView view = View;
            StringBuilder sb = new StringBuilder();
            foreach (string[] line in view.GetTextTable(true))
            {
                for (int i = 0; i < line.Length; i++)
                {
                    string cell = line[i];
                    if (quoteStringsWithSeparators && cell.Contains(separator))
                    {
                        cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                    }
                    sb.Append(i > 0 ? separator : "").Append(cell);
                }
                sb.AppendLine();
            }
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToHtml(string filePath, string htmlCharSet, string title, bool removeSecondarySymbols)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset={0}\"><title>{1}</title></head><body><table border=\"1\" cellspacing=\"0\">",
                htmlCharSet, System.Net.WebUtility.HtmlEncode(title)).AppendLine();
            bool header = true;
            foreach (string[] line in View.GetTextTable(true))
            {
                sb.Append("<tr>");
                foreach (string cell in line)
                {
                    sb.AppendFormat(header ? "<th>{0}</th>" : "<td>{0}</td>", System.Net.WebUtility.HtmlEncode(cell));
                }
                sb.AppendLine("</tr>");
                header = false;
            }
            sb.AppendLine("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), Encoding.GetEncoding(htmlCharSet));
        }

        /// <summary>Writes the grid as a PDF whose pages are images of the printed grid (A4).</summary>
        public void ExportToPdf(string filePath)
        {
            // Each page is an image of the printed grid, so the PDF holds no selectable text,
            // unlike a DevExpress PDF export, which writes cell text as text.
            PrintableComponentLink link = new PrintableComponentLink { Component = this };
            DevExpress.XtraPrinting.PrintDocumentBuilder.WritePdf(filePath, new LinkBase[] { link }, null, System.Drawing.Printing.PaperKind.A4);
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    /// <summary>Detail levels: held only; the grids in this program show their master rows.</summary>
    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// showInGroupColumnFooter is dropped and this stub has no ShowInGroupColumnFooter
        /// property, while the DevExpress item keeps the column to show the summary under.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
    }

    /// <summary>Row style by value: where Column's value matches Value1, Appearance is applied to the cell (or the row).</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }

        internal bool Fit(object value)
        {
            int? c = FilterCriteria.CompareValues(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal:
                    return c == 0;
                case FormatConditionEnum.NotEqual:
                    return c != 0;
                case FormatConditionEnum.Less:
                    return c < 0;
                case FormatConditionEnum.Greater:
                    return c > 0;
                case FormatConditionEnum.LessOrEqual:
                    return c <= 0;
                case FormatConditionEnum.GreaterOrEqual:
                    return c >= 0;
                // Between, NotBetween and Expression always give false here, and there is no
                // Value2. DevExpress evaluates these conditions, using Value1 and Value2 as bounds
                // or an expression.
                default:
                    return false;
            }
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A grid column: which field it shows, how, where and how wide.</summary>
    public class GridColumn : Component
    {
        private string caption = "", fieldName = "";
        private bool visible;
        private int visibleIndex = -1, width = 75;

        internal GridView View { get; set; }

        public string Name { get; set; } = "";
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                if (value && visibleIndex < 0 && View != null)
                {
                    visibleIndex = View.Columns.NextVisibleIndex();
                }
                else if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        /// <summary>Display position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                // Other columns keep their indices, so two visible columns can share a number.
                // DevExpress moves the other columns to make room.
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        internal string GetDisplayText(object value)
        {
            if (ColumnEdit != null)
            {
                return ColumnEdit.GetDisplayText(value);
            }
            return DisplayFormat.Format(value);
        }

        private void Changed()
        {
            View?.ColumnsChanged();
        }

        public override string ToString()
        {
            return caption != "" ? caption : fieldName;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn column in this)
            {
                max = Math.Max(max, column.VisibleIndex);
            }
            return max + 1;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos)
            {
                Items.Add(info);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

// namespaces the code imports without using anything from them
namespace DevExpress.XtraGrid.Blending
{
    internal static class BlendingNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class MenuNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal static class RegistratorNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class BandedGridNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    internal static class PrintingNamespace
    {
    }
}
