// Stand-in for System.Windows.Forms.DataVisualization.Charting (MS Chart), whose Mono assembly throws
// NotImplementedException: a chart control that holds its chart areas, series, points, legends and titles, plainly.
// It draws nothing beyond what the WinForms Control does.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Column, StackedColumn, StackedColumn100, Bar, StackedBar }
    public enum ChartDashStyle { NotSet, Dot, Solid }
    public enum ChartImageFormat { Png, Jpeg, Bmp }
    public enum MarkerStyle { None, Circle }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendTableStyle { Auto, Tall }
    public enum TextStyle { Default }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum DateTimeIntervalType { Auto }
    public enum ChartElementType { Nothing, PlottingArea, DataPoint }

    [Serializable]
    public class ChartElement
    {
        public object Tag { get; set; }
    }

    [Serializable]
    public class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Elements looked up by index or by name; an unknown name throws, as the chart does.</summary>
    [Serializable]
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T element = this.FirstOrDefault(e => e.Name == name);
                if (element == null)
                    throw new ArgumentException("No chart element named '" + name + "'.");
                return element;
            }
        }
    }

    [Serializable] public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    [Serializable] public class SeriesCollection : ChartNamedElementCollection<Series> { }
    [Serializable] public class LegendCollection : ChartNamedElementCollection<Legend> { }

    [Serializable]
    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        public Title Add(string text)
        {
            Title title = new Title { Text = text, Name = "Title" + (Count + 1) };
            Add(title);
            return title;
        }
    }

    [Serializable]
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    [Serializable]
    public class LabelStyle
    {
        public Font Font { get; set; }
        public string Format { get; set; } = "";
    }

    /// <summary>The view of an axis; the stand-in draws nothing, so there is never a zoom to undo.</summary>
    [Serializable]
    public class AxisScaleView
    {
        public void ZoomReset() { }
    }

    [Serializable]
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsStartedFromZero { get; set; } = true;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public Font TitleFont { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    [Serializable]
    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
    }

    [Serializable]
    public class ChartArea : ChartNamedElement
    {
        public bool Visible { get; set; } = true;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
    }

    [Serializable]
    public class DataPointCustomProperties : ChartNamedElement
    {
        public string AxisLabel { get; set; } = "";
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string LegendText { get; set; } = "";
        public int MarkerBorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public string ToolTip { get; set; } = "";
    }

    [Serializable]
    public class DataPoint : DataPointCustomProperties
    {
        public bool IsEmpty { get; set; }
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];

        /// <summary>
        /// A text X becomes the point's axis label (the series is then indexed, XValue 0); a date becomes its OLE date.
        /// A DBNull Y makes an empty point; a null Y throws.
        /// </summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            if (yValue.Length == 0)
                throw new ArgumentOutOfRangeException(nameof(yValue));
            if (xValue is string)
            {
                AxisLabel = (string)xValue;
                XValue = 0;
            }
            else if (xValue is DateTime)
                XValue = ((DateTime)xValue).ToOADate();
            else
                XValue = xValue == null ? 0 : Convert.ToDouble(xValue);

            YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
            {
                if (yValue[i] == null)
                    throw new ArgumentNullException(nameof(yValue));
                if (yValue[i] is DBNull)
                    IsEmpty = true;
                else
                    YValues[i] = Convert.ToDouble(yValue[i]);
            }
        }
    }

    [Serializable]
    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            point.SetValueXY(xValue, yValue);
            Add(point);
            return Count - 1;
        }
    }

    [Serializable]
    public class Series : DataPointCustomProperties
    {
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public bool Enabled { get; set; } = true;
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
    }

    [Serializable]
    public class Legend : ChartNamedElement
    {
        /// <summary>
        /// Only this named constructor exists in this stub, while MS Chart's Legend also has a
        /// parameterless one.
        /// </summary>
        public Legend(string name) { Name = name; }

        public StringAlignment Alignment { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Docking Docking { get; set; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public LegendTableStyle TableStyle { get; set; }
    }

    [Serializable]
    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public TextStyle TextStyle { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class HitTestResult
    {
        public ChartArea ChartArea { get; set; }
        public ChartElementType ChartElementType { get; set; }
        public object Object { get; set; }
        public Series Series { get; set; }
    }

    /// <summary>Writes a chart's areas, series with their points, legends and titles to a stream and reads them back.</summary>
    public class ChartSerializer
    {
        private readonly Chart chart;

        internal ChartSerializer(Chart chart)
        {
            this.chart = chart;
        }

        public void Save(Stream stream)
        {
            // This writes a BinaryFormatter graph of the four collections. MS Chart's serializer
            // writes XML by default, so a stream saved by one cannot be loaded by the other.
            new BinaryFormatter().Serialize(stream, new object[] { chart.ChartAreas, chart.Series, chart.Legends, chart.Titles });
        }

        public void Load(Stream stream)
        {
            object[] parts = (object[])new BinaryFormatter().Deserialize(stream);
            Replace(chart.ChartAreas, (ChartAreaCollection)parts[0]);
            Replace(chart.Series, (SeriesCollection)parts[1]);
            Replace(chart.Legends, (LegendCollection)parts[2]);
            Replace(chart.Titles, (TitleCollection)parts[3]);
        }

        private static void Replace<T>(Collection<T> target, Collection<T> source)
        {
            target.Clear();
            foreach (T element in source)
                target.Add(element);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Serializer = new ChartSerializer(this);
        }

        public Color BorderlineColor { get; set; } = Color.White;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartSerializer Serializer { get; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The stand-in computes no automatic axis values, so there are none to reset.</summary>
        public void ResetAutoValues() { }

        /// <summary>The plotting area under a point of the control: the first visible chart area (nothing is drawn, so no data point is ever hit).</summary>
        public HitTestResult HitTest(int x, int y)
        {
            ChartArea area = ClientRectangle.Contains(x, y) ? ChartAreas.FirstOrDefault(a => a.Visible) : null;
            return new HitTestResult { ChartArea = area, ChartElementType = area == null ? ChartElementType.Nothing : ChartElementType.PlottingArea };
        }

        public HitTestResult[] HitTest(int x, int y, bool ignoreTransparent, params ChartElementType[] requestedElement)
        {
            HitTestResult result = HitTest(x, y);
            return requestedElement.Contains(result.ChartElementType) ? new[] { result } : new HitTestResult[0];
        }

        /// <summary>Saves what the control shows.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            // The bitmap gets only what DrawToBitmap paints for a plain control. MS Chart renders
            // its axes and series into the image, but the picture saved here holds no plotted
            // data.
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(imageStream, format == ChartImageFormat.Bmp ? ImageFormat.Bmp : format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (FileStream stream = File.Create(imageFileName))
                SaveImage(stream, format);
        }
    }
}
