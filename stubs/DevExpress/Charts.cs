// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraCharts, plainly. A chart control holds
// its series (each with its view and points, or bound to a data source), its series template and data binding,
// and a diagram chosen by the kind of its series; it draws nothing beyond the base control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, FullStackedBar, Pie }

    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public enum ScaleMode { Automatic, Manual }

    public enum NumericFormat { General, Number }

    public enum MarkerKind { Circle, Cross, Diamond, Hexagon, InvertedTriangle, Pentagon, Plus, Square, Star, Triangle }

    public class ChartElement
    {
        public object Tag { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class MarkerBase : ChartElement
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;
        public Color Color { get; set; } = Color.Empty;
    }

    public class SimpleMarker : MarkerBase
    {
        public int Size { get; set; } = 8;
    }

    public class LineStyle : ChartElement
    {
        public int Thickness { get; set; } = 2;
    }

    public abstract class SeriesViewBase : ChartElement
    {
        internal abstract bool IsXY { get; }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
        public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
        public LineStyle LineStyle { get; } = new LineStyle();
        internal override bool IsXY => true;
    }

    public class FullStackedBarSeriesView : SeriesViewBase
    {
        internal override bool IsXY => true;
    }

    public class PieSeriesView : SeriesViewBase
    {
        internal override bool IsXY => false;
    }

    public class SeriesPoint : ChartElement
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();

        public int Count => points.Count;

        public SeriesPoint this[int index] => points[index];

        public void Add(SeriesPoint point)
        {
            points.Add(point);
        }

        internal void Clear()
        {
            points.Clear();
        }

        public IEnumerator<SeriesPoint> GetEnumerator() => points.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => points.GetEnumerator();
    }

    public class ValueDataMemberCollection : IEnumerable<string>
    {
        private readonly List<string> members = new List<string>();

        public int Count => members.Count;

        public string this[int index] => members[index];

        public void AddRange(string[] newMembers)
        {
            members.AddRange(newMembers);
        }

        public void Clear()
        {
            members.Clear();
        }

        public override string ToString()
        {
            return string.Join(", ", members);
        }

        public IEnumerator<string> GetEnumerator() => members.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => members.GetEnumerator();
    }

    /// <summary>What a series and the series template share: view and data members.</summary>
    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public string CrosshairLabelPattern { get; set; } = "";
    }

    public class SeriesNameTemplate : ChartElement
    {
        public string BeginText { get; set; }
    }

    /// <summary>
    /// A series with its own points, or, when it has a DataSource, one point per data row built from
    /// ArgumentDataMember and ValueDataMembers.
    /// </summary>
    public class Series : SeriesBase
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = CreateView(viewType);
        }

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object DataSource { get; set; }

        public SeriesPointCollection Points
        {
            get
            {
                if (DataSource != null) BindPoints();
                return points;
            }
        }

        private void BindPoints()
        {
            points.Clear();
            DataTable table = DataSource as DataTable;
            if (table == null || ArgumentDataMember == null || !table.Columns.Contains(ArgumentDataMember)) return;
            foreach (string member in ValueDataMembers)
            {
                if (!table.Columns.Contains(member)) return;
            }
            foreach (DataRow row in table.Rows)
            {
                double[] values = new double[ValueDataMembers.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    object value = row[ValueDataMembers[i]];
                    values[i] = value is DBNull ? double.NaN : Convert.ToDouble(value);
                }
                points.Add(new SeriesPoint(row[ArgumentDataMember], values));
            }
        }

        private static SeriesViewBase CreateView(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.Line: return new LineSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                default: return new PieSeriesView();
            }
        }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> series = new List<Series>();

        public int Count => series.Count;

        public Series this[int index] => series[index];

        public int Add(Series item)
        {
            series.Add(item);
            return series.Count - 1;
        }

        public void Clear()
        {
            series.Clear();
        }

        public IEnumerator<Series> GetEnumerator() => series.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => series.GetEnumerator();
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
    }

    public class AxisLabel : ChartElement
    {
        public NumericOptions NumericOptions { get; } = new NumericOptions();
        public string TextPattern { get; set; } = "";
    }

    public class AxisTitle : ChartElement
    {
        public DefaultBoolean Visibility { get; set; }
        public StringAlignment Alignment { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class RangeBase : ChartElement
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
    }

    public class WholeAxisRange : RangeBase
    {
    }

    public class VisualRange : RangeBase
    {
    }

    public class NumericScaleOptions : ChartElement
    {
        public bool AutoGrid { get; set; } = true;
    }

    public class DateTimeScaleOptions : ChartElement
    {
        public ScaleMode ScaleMode { get; set; }
    }

    public class Axis2D : ChartElement
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public WholeAxisRange WholeRange { get; } = new WholeAxisRange();
        public VisualRange VisualRange { get; } = new VisualRange();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    }

    public class Axis : Axis2D
    {
    }

    public class AxisX : Axis
    {
    }

    public class AxisY : Axis
    {
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
    }

    public class SimpleDiagram : Diagram
    {
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(SeriesBase series, string legendText)
        {
            Series = series;
            LegendText = legendText;
        }

        public SeriesBase Series { get; }
        public string LegendText { get; set; }
    }

    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class ChartControl : Control
    {
        private static readonly Color[] paletteColors =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165),
            Color.FromArgb(255, 192, 0), Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71),
            Color.FromArgb(37, 94, 145), Color.FromArgb(158, 72, 14), Color.FromArgb(99, 99, 99),
            Color.FromArgb(153, 115, 0), Color.FromArgb(38, 68, 120), Color.FromArgb(67, 104, 43)
        };

        private XYDiagram xyDiagram;
        private SimpleDiagram simpleDiagram;

        public object DataSource { get; set; }
        public string SeriesDataMember { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public SeriesNameTemplate SeriesNameTemplate { get; } = new SeriesNameTemplate();

        public event CustomDrawSeriesEventHandler CustomDrawSeries;

        /// <summary>
        /// The diagram for the chart's series: an XYDiagram for line and bar views, a SimpleDiagram for pies,
        /// null while there is no series. The same diagram object is kept while the kind stays.
        /// </summary>
        public Diagram Diagram
        {
            get
            {
                SeriesViewBase view = Series.Count > 0 ? Series[0].View : DataSource != null ? SeriesTemplate.View : null;
                if (view == null) return null;
                if (view.IsXY) return xyDiagram ?? (xyDiagram = new XYDiagram());
                return simpleDiagram ?? (simpleDiagram = new SimpleDiagram());
            }
        }

        /// <summary>The colours the chart gives its first count series.</summary>
        public PaletteEntry[] GetPaletteEntries(int count)
        {
            PaletteEntry[] entries = new PaletteEntry[count];
            for (int i = 0; i < count; i++)
            {
                entries[i] = new PaletteEntry(paletteColors[i % paletteColors.Length]);
            }
            return entries;
        }

        /// <summary>Writes an image of the control as it shows on screen.</summary>
        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(stream, format);
            }
        }
    }
}
