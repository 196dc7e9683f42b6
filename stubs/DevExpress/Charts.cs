// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraCharts, plainly. A chart control holds
// its series (each with its view and points, or bound to a data source), its series template and data binding,
// its titles and legend, and a diagram chosen by the kind of its series; it saves and loads that layout (series with
// their own points, titles, legend, diagrams) and draws nothing beyond the base control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, FullStackedBar, Pie, RadarLine, BoxPlot }

    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public enum ScaleMode { Automatic, Manual }

    public enum NumericFormat { General, Number }

    public enum MarkerKind { Circle, Cross, Diamond, Hexagon, InvertedTriangle, Pentagon, Plus, Square, Star, Triangle }

    public enum DateTimeMeasureUnit { Day, Month }

    public enum DateTimeGridAlignment { Day, Month }

    public enum RadarDiagramRotationDirection { Counterclockwise, Clockwise }

    public enum ChartTitleDockStyle { Top }

    public enum LegendAlignmentVertical { Top, Center, BottomOutside }

    public enum LegendAlignmentHorizontal { RightOutside, Center }

    public enum LegendDirection { TopToBottom, LeftToRight }

    [Serializable]
    public class ChartElement
    {
        [field: NonSerialized]
        public object Tag { get; set; }
    }

    /// <summary>Elements kept in the order they were added.</summary>
    [Serializable]
    public class ChartCollection<T> : IEnumerable<T>
    {
        protected readonly List<T> items = new List<T>();

        public int Count => items.Count;

        public T this[int index] => items[index];

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    [Serializable]
    public class MarkerBase : ChartElement
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;
        public Color Color { get; set; } = Color.Empty;
    }

    [Serializable]
    public class SimpleMarker : MarkerBase
    {
        public int Size { get; set; } = 8;
    }

    [Serializable]
    public class LineStyle : ChartElement
    {
        public int Thickness { get; set; } = 2;
    }

    [Serializable]
    public class RectangularBorder : ChartElement
    {
        public DefaultBoolean Visibility { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public int Thickness { get; set; } = 1;
    }

    [Serializable]
    public abstract class SeriesViewBase : ChartElement
    {
        /// <summary>The kind of diagram that shows series of this view.</summary>
        internal abstract Type DiagramType { get; }
    }

    [Serializable]
    public class LineSeriesView : SeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
        public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
        public LineStyle LineStyle { get; } = new LineStyle();
        internal override Type DiagramType => typeof(XYDiagram);
    }

    [Serializable]
    public class FullStackedBarSeriesView : SeriesViewBase
    {
        internal override Type DiagramType => typeof(XYDiagram);
    }

    [Serializable]
    public class PieSeriesView : SeriesViewBase
    {
        internal override Type DiagramType => typeof(SimpleDiagram);
    }

    [Serializable]
    public class RadarLineSeriesView : SeriesViewBase
    {
        public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
        public LineStyle LineStyle { get; } = new LineStyle();
        internal override Type DiagramType => typeof(RadarDiagram);
    }

    [Serializable]
    public class BoxPlotSeriesView : SeriesViewBase
    {
        public int CapWidthPercentage { get; set; }
        public Color MeanAndMedianColor { get; set; } = Color.Empty;
        public MarkerKind MeanMarkerKind { get; set; } = MarkerKind.Cross;
        public int MeanMarkerSize { get; set; }
        public RectangularBorder Border { get; } = new RectangularBorder();
        public int LineThickness { get; set; } = 1;
        internal override Type DiagramType => typeof(XYDiagram);
    }

    [Serializable]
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

    [Serializable]
    public class SeriesPointCollection : ChartCollection<SeriesPoint>
    {
        public void Add(SeriesPoint point)
        {
            items.Add(point);
        }

        public void AddRange(SeriesPoint[] points)
        {
            items.AddRange(points);
        }
    }

    [Serializable]
    public class ValueDataMemberCollection : ChartCollection<string>
    {
        public void AddRange(string[] newMembers)
        {
            items.AddRange(newMembers);
        }

        public void Clear()
        {
            items.Clear();
        }

        public override string ToString()
        {
            return string.Join(", ", items);
        }
    }

    /// <summary>What a series and the series template share: view and data members.</summary>
    [Serializable]
    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public string CrosshairLabelPattern { get; set; } = "";
        public DefaultBoolean LabelsVisibility { get; set; }
    }

    [Serializable]
    public class SeriesNameTemplate : ChartElement
    {
        public string BeginText { get; set; }
    }

    /// <summary>
    /// A series with its own points, or, when it has a DataSource, one point per data row built from
    /// ArgumentDataMember and ValueDataMembers. The data source is not part of a saved layout.
    /// </summary>
    [Serializable]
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

        [field: NonSerialized]
        public object DataSource { get; set; }

        public SeriesPointCollection Points => DataSource != null ? BindPoints() : points;

        /// <summary>Binds a box plot: the argument, the five box values and the mean, and the member holding the outliers.</summary>
        public void SetBoxPlotDataMembersWithOutliers(string argument, string min, string quartile1, string median, string quartile3,
            string max, string mean, string outliers)
        {
            ArgumentDataMember = argument;
            ValueDataMembers.Clear();
            ValueDataMembers.AddRange(new[] { min, quartile1, median, quartile3, max, mean, outliers });
        }

        private SeriesPointCollection BindPoints()
        {
            SeriesPointCollection bound = new SeriesPointCollection();
            // Any data source other than a DataTable gives no points in this stub. DevExpress also
            // binds series to lists, collections and other IList or IListSource sources.
            DataTable table = DataSource as DataTable;
            if (table == null || ArgumentDataMember == null || !table.Columns.Contains(ArgumentDataMember)) return bound;
            foreach (string member in ValueDataMembers)
            {
                if (!table.Columns.Contains(member)) return bound;
            }
            foreach (DataRow row in table.Rows)
            {
                double[] values = new double[ValueDataMembers.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    object value = row[ValueDataMembers[i]];
                    values[i] = value is DBNull ? double.NaN : Convert.ToDouble(value);
                }
                bound.Add(new SeriesPoint(row[ArgumentDataMember], values));
            }
            return bound;
        }

        private static SeriesViewBase CreateView(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.Line: return new LineSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                case ViewType.RadarLine: return new RadarLineSeriesView();
                case ViewType.BoxPlot: return new BoxPlotSeriesView();
                default: return new PieSeriesView();
            }
        }
    }

    [Serializable]
    public class SeriesCollection : ChartCollection<Series>
    {
        public int Add(Series item)
        {
            items.Add(item);
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    [Serializable]
    public class ChartTitle : ChartElement
    {
        public string Text { get; set; } = "";
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public ChartTitleDockStyle Dock { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public DefaultBoolean Visibility { get; set; }
    }

    [Serializable]
    public class ChartTitleCollection : ChartCollection<ChartTitle>
    {
        public void Add(ChartTitle title)
        {
            items.Add(title);
        }
    }

    [Serializable]
    public class Legend : ChartElement
    {
        public string Name { get; set; } = "";
        public Font Font { get; set; }
        public Size MarkerSize { get; set; } = new Size(20, 16);
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendDirection Direction { get; set; }
    }

    public class ChartPadding
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    [Serializable]
    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
    }

    [Serializable]
    public class AxisLabel : ChartElement
    {
        public NumericOptions NumericOptions { get; } = new NumericOptions();
        public string TextPattern { get; set; } = "";
    }

    [Serializable]
    public class AxisTitle : ChartElement
    {
        public DefaultBoolean Visibility { get; set; }
        public StringAlignment Alignment { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    [Serializable]
    public class RangeBase : ChartElement
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
    }

    [Serializable]
    public class WholeAxisRange : RangeBase
    {
    }

    [Serializable]
    public class VisualRange : RangeBase
    {
    }

    [Serializable]
    public class NumericScaleOptions : ChartElement
    {
        public bool AutoGrid { get; set; } = true;
    }

    [Serializable]
    public class DateTimeScaleOptions : ChartElement
    {
        public ScaleMode ScaleMode { get; set; }
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
        public bool AutoGrid { get; set; } = true;
    }

    [Serializable]
    public class GridLines : ChartElement
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public Color MinorColor { get; set; } = Color.Empty;
    }

    /// <summary>What the axes of every diagram have: label, date-time scale and grid lines.</summary>
    [Serializable]
    public class AxisBase : ChartElement
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public GridLines GridLines { get; } = new GridLines();
    }

    [Serializable]
    public class Axis2D : AxisBase
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public WholeAxisRange WholeRange { get; } = new WholeAxisRange();
        public VisualRange VisualRange { get; } = new VisualRange();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
    }

    [Serializable]
    public class Axis : Axis2D
    {
    }

    [Serializable]
    public class AxisX : Axis
    {
    }

    [Serializable]
    public class AxisY : Axis
    {
    }

    [Serializable]
    public class RadarAxisX : AxisBase
    {
    }

    [Serializable]
    public abstract class Diagram : ChartElement
    {
    }

    [Serializable]
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
    }

    [Serializable]
    public class SimpleDiagram : Diagram
    {
    }

    [Serializable]
    public class RadarDiagram : Diagram
    {
        public RadarAxisX AxisX { get; } = new RadarAxisX();
        public Color BackColor { get; set; } = Color.Empty;
        public int StartAngleInDegrees { get; set; }
        public RadarDiagramRotationDirection RotationDirection { get; set; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public string LegendText { get; set; }
    }

    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] paletteColors =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165),
            Color.FromArgb(255, 192, 0), Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71),
            Color.FromArgb(37, 94, 145), Color.FromArgb(158, 72, 14), Color.FromArgb(99, 99, 99),
            Color.FromArgb(153, 115, 0), Color.FromArgb(38, 68, 120), Color.FromArgb(67, 104, 43)
        };

        // One diagram of each kind, kept while the chart lives.
        private readonly Dictionary<Type, Diagram> diagrams = new Dictionary<Type, Diagram>();

        public object DataSource { get; set; }
        /// <summary>
        /// SeriesDataMember and SeriesTemplate create no series in this stub, so Series stays as
        /// the caller filled it. DevExpress builds one series from the template for each distinct
        /// value of this member in DataSource.
        /// </summary>
        public string SeriesDataMember { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public SeriesNameTemplate SeriesNameTemplate { get; } = new SeriesNameTemplate();
        public ChartTitleCollection Titles { get; private set; } = new ChartTitleCollection();
        public Legend Legend { get; private set; } = new Legend();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public new ChartPadding Padding { get; } = new ChartPadding();

        /// <summary>
        /// Never raised in this stub, since nothing is drawn. DevExpress raises it for each series
        /// while drawing, and the handler can change that series' LegendText there.
        /// </summary>
        public event CustomDrawSeriesEventHandler CustomDrawSeries;

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value) Series.Add(series);
            }
        }

        /// <summary>
        /// The diagram for the chart's series: an XYDiagram for line, bar and box plot views, a RadarDiagram for radar
        /// views, a SimpleDiagram for pies, null while there is no series. The same diagram object is kept while the
        /// kind stays.
        /// </summary>
        public Diagram Diagram
        {
            get
            {
                SeriesViewBase view = Series.Count > 0 ? Series[0].View : DataSource != null ? SeriesTemplate.View : null;
                if (view == null) return null;
                Diagram diagram;
                if (!diagrams.TryGetValue(view.DiagramType, out diagram))
                {
                    diagram = (Diagram)Activator.CreateInstance(view.DiagramType);
                    diagrams.Add(view.DiagramType, diagram);
                }
                return diagram;
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, whereas DevExpress holds back chart updates
        /// between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The colours the chart gives its first count series.</summary>
        public PaletteEntry[] GetPaletteEntries(int count)
        {
            PaletteEntry[] entries = new PaletteEntry[count];
            for (int i = 0; i < count; i++)
            {
                // Colours come from a fixed list of twelve that wraps around. With count 14,
                // entries 12 and 13 repeat the first two colours. DevExpress takes them from the
                // chart's current palette instead.
                entries[i] = new PaletteEntry(paletteColors[i % paletteColors.Length]);
            }
            return entries;
        }

        /// <summary>Writes the layout: the series with their own points (not those of a data source), titles, legend and diagrams.</summary>
        public void SaveToStream(Stream stream)
        {
            // The layout is written as BinaryFormatter objects, not as the XML layout DevExpress
            // writes, so layouts saved by one cannot be loaded by the other.
            new BinaryFormatter().Serialize(stream, new object[] { SeriesSerializable, Titles, Legend, diagrams.Values.ToArray() });
        }

        /// <summary>Replaces series, titles, legend and diagrams by those of a saved layout.</summary>
        public void LoadFromStream(Stream stream)
        {
            object[] layout = (object[])new BinaryFormatter().Deserialize(stream);
            SeriesSerializable = (Series[])layout[0];
            Titles = (ChartTitleCollection)layout[1];
            Legend = (Legend)layout[2];
            diagrams.Clear();
            foreach (Diagram diagram in (Diagram[])layout[3]) diagrams.Add(diagram.GetType(), diagram);
        }

        /// <summary>Writes an image of the control as it shows on screen.</summary>
        public void ExportToImage(Stream stream, ImageFormat format)
        {
            // The image holds only what the base Control paints: no series, axes, titles or
            // legend. DevExpress renders the whole chart into it.
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(stream, format);
            }
        }
    }
}
