// Stand-in for DevExpress.XtraExport and DevExpress.XtraGrid.Export: grid export to .xls through NuGet NPOI, with progress (not the vendor's library).
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
    }

    /// <summary>An .xls target: the file an export link writes.</summary>
    public class ExportXlsProvider : IExportProvider
    {
        public ExportXlsProvider(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>Writes a grid view's visible columns and rows (as displayed) to an .xls workbook.</summary>
    internal static class XlsWriter
    {
        public static void Write(string fileName, GridView view, Action<int> progress = null)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            string[][] table = view.GetTextTable(true).ToArray();
            for (int r = 0; r < table.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < table[r].Length; c++)
                {
                    ICell cell = row.CreateCell(c);
                    cell.SetCellValue(table[r][c]);
                    if (r == 0)
                    {
                        cell.CellStyle = bold;
                    }
                }
                progress?.Invoke(table.Length > 1 ? r * 100 / (table.Length - 1) : 100);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { Link, Export, End }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position)
        {
            Phase = phase;
            Position = position;
        }

        public ExportPhase Phase { get; }
        public int Position { get; }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public abstract class BaseExportLink
    {
        public event ProgressEventHandler Progress;

        public abstract bool ExportTo(bool createDocument);

        protected void OnProgress(ExportPhase phase, int position)
        {
            Progress?.Invoke(this, new ProgressEventArgs(phase, position));
        }
    }

    /// <summary>Exports a grid view to its provider's file, reporting 0..100 in the Link phase.</summary>
    public class GridViewExportLink : BaseExportLink
    {
        private readonly GridView view;
        private readonly IExportProvider provider;

        internal GridViewExportLink(GridView view, IExportProvider provider)
        {
            this.view = view;
            this.provider = provider;
        }

        public bool ExpandAll { get; set; } = true;

        public override bool ExportTo(bool createDocument)
        {
            // Only an .xls provider is written. Any other provider makes ExportTo return false
            // without a Progress event, whereas the DevExpress link also exports to its other
            // providers. The createDocument argument and ExpandAll are not read here.
            ExportXlsProvider xls = provider as ExportXlsProvider;
            if (xls == null)
            {
                return false;
            }
            OnProgress(ExportPhase.Link, 0);
            XlsWriter.Write(xls.FileName, view, p => OnProgress(ExportPhase.Link, p));
            OnProgress(ExportPhase.End, 100);
            return true;
        }
    }
}
