// Stand-in for DevExpress.XtraCharts: a plain GDI+ pie / stacked-bar chart control, written from the program's callers (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Pie3D,
        StackedBar
    }

    public enum PointView
    {
        Values,
        ArgumentAndValues
    }

    public enum NumericFormat
    {
        General,
        FixedPoint
    }

    public enum RotationType
    {
        UseMouseStandard,
        UseAngles
    }

    /// <summary>Base of the designer's init-only chart parts.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing here, so designer code that brackets its setup with
        /// them gets no deferred initialization from this stub, unlike the ChartElement of
        /// DevExpress.XtraCharts.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public abstract class SeriesViewBase : ChartElement
    {
    }

    public class StackedBarSeriesView : SeriesViewBase
    {
    }

    public class Pie3DSeriesView : SeriesViewBase
    {
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        public bool LineVisible { get; set; }
    }

    public class StackedBarSeriesLabel : SeriesLabelBase
    {
    }

    public class Pie3DSeriesLabel : SeriesLabelBase
    {
    }

    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; } = true;
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;

        internal string ToString(double value)
        {
            return Format == NumericFormat.FixedPoint
                ? value.ToString("F" + Precision, CultureInfo.CurrentCulture)
                : value.ToString(CultureInfo.CurrentCulture);
        }
    }

    /// <summary>How a point's label reads.</summary>
    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();

        internal virtual string GetText(SeriesPoint point, double total)
        {
            string value = ValueNumericOptions.ToString(point.Value);
            return PointView == PointView.ArgumentAndValues ? point.Argument + ": " + value : value;
        }
    }

    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();

        internal override string GetText(SeriesPoint point, double total)
        {
            if (!PercentOptions.ValueAsPercent)
            {
                return base.GetText(point, total);
            }
            string value = (total == 0 ? 0 : point.Value / total).ToString("P0", CultureInfo.CurrentCulture);
            return PointView == PointView.ArgumentAndValues ? point.Argument + ": " + value : value;
        }
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, double value)
        {
            Argument = argument;
            Values = new[] { value };
        }

        public SeriesPoint(string argument, object[] values, int id)
        {
            Argument = argument;
            Values = Array.ConvertAll(values, v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
        }

        public string Argument { get; private set; }
        public double[] Values { get; private set; }

        internal double Value
        {
            get { return Values.Length > 0 ? Values[0] : 0; }
        }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points)
        {
            foreach (SeriesPoint point in points)
            {
                Add(point);
            }
        }
    }

    public class SeriesBase : ChartElement
    {
        private SeriesViewBase view;
        private PointOptions pointOptions;

        public SeriesLabelBase Label { get; set; }

        public SeriesViewBase View
        {
            get { return view; }
            set { view = value; pointOptions = null; }
        }

        /// <summary>Pie views read their points as PiePointOptions.</summary>
        public PointOptions PointOptions
        {
            get
            {
                if (pointOptions == null)
                {
                    pointOptions = view is Pie3DSeriesView ? new PiePointOptions() : new PointOptions();
                }
                return pointOptions;
            }
        }
    }

    public class Series : SeriesBase
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Pie3D ? (SeriesViewBase)new Pie3DSeriesView() : new StackedBarSeriesView();
        }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();

        internal string DisplayName
        {
            get { return string.IsNullOrEmpty(LegendText) ? Name : LegendText; }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles)
        {
            foreach (ChartTitle title in titles)
            {
                Add(title);
            }
        }
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }

    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }

    /// <summary>
    /// This stub stores Rotated but never reads it, because DrawBars always lays bars out
    /// horizontally, whereas in XtraCharts this flag switches which way the bars run.
    /// </summary>
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();

        /// <summary>Bars run horizontally.</summary>
        public bool Rotated { get; set; }
    }

    public abstract class Diagram3D : Diagram
    {
        /// <summary>
        /// RuntimeRotation and RotationType are stored but never read, and the Pie3D view is drawn
        /// as a flat GDI+ pie. The XtraCharts 3D pie, by contrast, can be rotated with the mouse.
        /// </summary>
        public bool RuntimeRotation { get; set; }
        public RotationType RotationType { get; set; }
    }

    public class SimpleDiagram3D : Diagram3D
    {
        public string RotationMatrixSerializable { get; set; }
    }

    /// <summary>
    /// Draws its series plainly: a pie of the first series when it has a pie view, otherwise one
    /// stacked bar per argument with one segment per series; titles on top, legend on the right.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple,
            Color.Goldenrod, Color.CadetBlue, Color.Peru, Color.OliveDrab, Color.Orchid
        };

        private Diagram diagram;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        /// <summary>
        /// AppearanceName and PaletteName are kept but never read, so colors always come from the
        /// fixed Palette, whereas XtraCharts picks the chart's look and colors by these names.
        /// </summary>
        public string AppearanceName { get; set; }
        public string PaletteName { get; set; }

        public Diagram Diagram
        {
            get { return diagram; }
            set { diagram = value; Invalidate(); }
        }

        public Series[] SeriesSerializable
        {
            get { return new List<Series>(Series).ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value)
                {
                    Series.Add(series);
                }
            }
        }

        /// <summary>
        /// BeginInit is empty here, and EndInit only repaints. Property changes made between the
        /// two calls are therefore applied at once, not deferred as XtraCharts' ChartControl does.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            area.Inflate(-8, -8);
            foreach (ChartTitle title in Titles)
            {
                SizeF size = g.MeasureString(title.Text, Font);
                g.DrawString(title.Text, Font, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top);
                area.Y += (int)size.Height + 4;
                area.Height -= (int)size.Height + 4;
            }
            List<string> legend = new List<string>();
            if (Series.Count > 0 && Series[0].View is Pie3DSeriesView)
            {
                DrawPie(g, area, Series[0], legend);
            }
            else
            {
                DrawBars(g, area, legend);
            }
            if (Legend.Visible)
            {
                for (int i = 0; i < legend.Count; i++)
                {
                    int y = area.Top + i * (Font.Height + 4);
                    using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                    {
                        g.FillRectangle(brush, area.Right - 110, y, 10, 10);
                    }
                    g.DrawString(legend[i], Font, Brushes.Black, area.Right - 96, y - 2);
                }
            }
        }

        private void DrawPie(Graphics g, Rectangle area, Series series, List<string> legend)
        {
            double total = 0;
            foreach (SeriesPoint point in series.Points)
            {
                total += point.Value;
            }
            int side = Math.Max(10, Math.Min(area.Width - 240, area.Height) - 20);
            Rectangle pie = new Rectangle(area.Left + 110, area.Top + 10, side, side);
            float start = -90;
            for (int i = 0; i < series.Points.Count; i++)
            {
                SeriesPoint point = series.Points[i];
                float sweep = total == 0 ? 0 : (float)(point.Value / total * 360);
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                }
                double middle = (start + sweep / 2) * Math.PI / 180;
                string text = series.PointOptions.GetText(point, total);
                float x = pie.Left + side / 2f + (float)Math.Cos(middle) * (side / 2f + 12);
                float y = pie.Top + side / 2f + (float)Math.Sin(middle) * (side / 2f + 12);
                if (Math.Cos(middle) < 0)
                {
                    x -= g.MeasureString(text, Font).Width;
                }
                g.DrawString(text, Font, Brushes.Black, x, y - Font.Height / 2f);
                legend.Add(point.Argument);
                start += sweep;
            }
        }

        private void DrawBars(Graphics g, Rectangle area, List<string> legend)
        {
            List<string> arguments = new List<string>();
            Dictionary<string, double> totals = new Dictionary<string, double>();
            foreach (Series series in Series)
            {
                legend.Add(series.DisplayName);
                foreach (SeriesPoint point in series.Points)
                {
                    if (!totals.ContainsKey(point.Argument))
                    {
                        arguments.Add(point.Argument);
                        totals[point.Argument] = 0;
                    }
                    totals[point.Argument] += point.Value;
                }
            }
            double max = 0;
            foreach (double total in totals.Values)
            {
                max = Math.Max(max, total);
            }
            if (arguments.Count == 0 || max == 0)
            {
                return;
            }
            int labelWidth = 90;
            int barArea = Math.Max(10, area.Width - labelWidth - 130);
            int rowHeight = Math.Max(4, area.Height / arguments.Count);
            for (int a = 0; a < arguments.Count; a++)
            {
                int y = area.Top + a * rowHeight;
                g.DrawString(arguments[a], Font, Brushes.Black, area.Left, y + (rowHeight - Font.Height) / 2f);
                float x = area.Left + labelWidth;
                for (int s = 0; s < Series.Count; s++)
                {
                    foreach (SeriesPoint point in Series[s].Points)
                    {
                        if (point.Argument != arguments[a])
                        {
                            continue;
                        }
                        float width = (float)(point.Value / max * barArea);
                        using (Brush brush = new SolidBrush(Palette[s % Palette.Length]))
                        {
                            g.FillRectangle(brush, x, y + rowHeight / 4f, width, rowHeight / 2f);
                        }
                        x += width;
                    }
                }
            }
        }
    }
}
