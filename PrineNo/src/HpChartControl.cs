/*
 * Creates DevExpress chart controls inside a parent panel and lays them out. In single mode one
 * chart fills the panel; otherwise the charts form a grid of four columns. It then draws radar
 * charts or box plots from a table of string rows. Row 0 is a header, column 1 holds a date string
 * whose first four characters are the year and characters 5–6 the month, and the last
 * _columns.Count columns hold the values. Each draw method calls InitChart first, then fills
 * series (box plots through HpDataPoint.GetDataPoints), then applies legend and grid settings. The
 * constructor must run before any other call, ResizeChart re-lays the grid after the panel changes
 * size, and DeleteChart disposes the charts.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrineNo
{
    /// <summary>
    /// ChartControl 부분을 모두 통합함
    /// </summary>
    class HpChartControl
    {
        /// <summary>
        /// Charts owned by this object, one per slot in the layout; entries become null after
        /// DeleteChart, and every other method then throws on them.
        /// </summary>
        public ChartControl[] hpChart;
        /// <summary>
        /// Number of charts actually created; forced to 1 in single mode whatever the caller
        /// passed.
        /// </summary>
        private int chartTotalNo;
        private PanelControl panParent;
        /// <summary>
        /// 0 selects the single docked chart and any other value the grid; ToggleSeries and
        /// RefreshLegend test for 1 specifically.
        /// </summary>
        private int chartType;
        /// <summary>
        /// Column count of the grid and divisor of the panel width; with two charts each still gets
        /// a quarter of the width.
        /// </summary>
        private int maxHorChartNo = 4; // 가로축 최대 개수

        /// <summary>
        /// 차트 생성
        /// </summary>
        /// <param name="_chartTotalNo">차트총개수</param>
        /// <param name="_parent">부모</param>
        /// <param name="_chartType">0 : Single, 1 : Multi</param>
        public HpChartControl(int _chartTotalNo, PanelControl _parent, int _chartType = 0)
        {
            // The mode is stored first because ResizeChart, ToggleSeries and RefreshLegend branch
            // on it later.
            chartType = _chartType;
            int i;
            if (chartType == 0)
            {
                // Single mode ignores _chartTotalNo and builds exactly one chart that docks to
                // fill the panel, so it needs no manual sizing and gets no double-click handler.
                chartTotalNo = 1;
                this.panParent = _parent;
                hpChart = new ChartControl[chartTotalNo];
                for (i = 0; i < chartTotalNo; i++)
                {
                    hpChart[i] = new ChartControl();
                    hpChart[i].BorderOptions.Visibility = DefaultBoolean.True;
                    hpChart[i].Parent = this.panParent;
                    hpChart[i].Dock = DockStyle.Fill;
                }
            }
            else
            {
                chartTotalNo = _chartTotalNo;
                this.panParent = _parent;
                // Integer division, so a 1000-pixel panel gives 250-pixel columns and any
                // remainder is left unused at the right.
                int hWidth = this.panParent.Width / maxHorChartNo;
                int vHeight = 0;
                // Sized from the argument, which equals chartTotalNo in this branch, so every loop
                // below stays within bounds.
                hpChart = new ChartControl[_chartTotalNo];
                
                //-------------------------------------------------------
                // 차트 4개 이하일 때만 세로를 한줄로 표현
                //-------------------------------------------------------
                if (chartTotalNo <= 4)
                {
                    // Up to four charts share one row at full panel height, each at Left = column
                    // width × index.
                    vHeight = this.panParent.Height;
                    for (i = 0; i < chartTotalNo; i++)
                    {
                        hpChart[i] = new ChartControl();
                        hpChart[i].BorderOptions.Visibility = DefaultBoolean.True;
                        hpChart[i].Parent = this.panParent;
                        // Only grid charts open the detail dialog on double-click.
                        hpChart[i].DoubleClick += HpChartControl_DoubleClick;
                        hpChart[i].Left = hWidth * i;
                        hpChart[i].Top = 0;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;
                    }
                }
                else if (chartTotalNo > 4 && chartTotalNo <= 8)
                {
                    // Five to eight charts use two rows of half height; indexes 0–3 fill the top
                    // row and 4–7 the second row at column i−4.
                    vHeight = this.panParent.Height / 2;
                    for (i = 0; i < chartTotalNo; i++)
                    {
                        hpChart[i] = new ChartControl();
                        hpChart[i].BorderOptions.Visibility = DefaultBoolean.True;
                        hpChart[i].Parent = this.panParent;
                        hpChart[i].DoubleClick += HpChartControl_DoubleClick;

                        if (i < 4)
                        {
                            hpChart[i].Left = hWidth * i;
                            hpChart[i].Top = 0;
                            hpChart[i].Width = hWidth;
                            hpChart[i].Height = vHeight;
                        }
                        else
                        {
                            hpChart[i].Left = hWidth * (i - 4);
                            hpChart[i].Top = vHeight;
                            hpChart[i].Width = hWidth;
                            hpChart[i].Height = vHeight;
                        }
                    }
                }
                else
                {
                    // More than eight charts use three rows of one third height; for a
                    // 600-pixel-high, 1000-pixel-wide panel, chart 9 lands at Left 250, Top 400.
                    vHeight = this.panParent.Height / 3;
                    for (i = 0; i < chartTotalNo; i++)
                    {
                        hpChart[i] = new ChartControl();
                        hpChart[i].BorderOptions.Visibility = DefaultBoolean.True;
                        hpChart[i].Parent = this.panParent;
                        hpChart[i].DoubleClick += HpChartControl_DoubleClick;

                        if (i < 4)
                        {
                            hpChart[i].Left = hWidth * i;
                            hpChart[i].Top = 0;
                            hpChart[i].Width = hWidth;
                            hpChart[i].Height = vHeight;

                        }
                        else if (i >= 4 && i <= 7)
                        {
                            hpChart[i].Left = hWidth * (i - 4);
                            hpChart[i].Top = vHeight;
                            hpChart[i].Width = hWidth;
                            hpChart[i].Height = vHeight;
                        }
                        else
                        {
                            hpChart[i].Left = hWidth * (i - 8);
                            hpChart[i].Top = vHeight * 2;
                            hpChart[i].Width = hWidth;
                            hpChart[i].Height = vHeight;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// 상세 차트 보기
        /// </summary>
        private void HpChartControl_DoubleClick(object sender, EventArgs e)
        {
            // The chart that raised the event is handed to the dialog; the using block disposes
            // the dialog once the modal ShowDialog returns.
            using (PrineNo.ChartDetails detail = new PrineNo.ChartDetails(sender as ChartControl))
            {
                detail.ShowDialog();
            }
            
        }

        /// <summary>
        /// Delete Charts
        /// </summary>
        public void DeleteChart()
        {
            // Disposes and clears each slot, but the array itself and chartTotalNo stay as they
            // are.
            for (int i = 0; i < this.chartTotalNo; i++)
            {
                this.hpChart[i].Dispose();
                this.hpChart[i] = null;
            }
        }

        /// <summary>
        /// Init Chart
        /// </summary>
        public void InitChart(List<string> _titles)
        {
            // Resets binding and series on each chart before drawing; _titles needs at least
            // chartTotalNo entries, or indexing throws.
            for (int i = 0; i < this.chartTotalNo; i++)
            {
                this.hpChart[i].DataSource = null;
                this.hpChart[i].Series.Clear();
                this.hpChart[i].SeriesDataMember = null;
                this.hpChart[i].SeriesTemplate.ValueDataMembers.Clear();
                this.hpChart[i].SeriesTemplate.ArgumentDataMember = null;

                // Clearing the name template prefix keeps series names exactly as they were set.
                this.hpChart[i].SeriesNameTemplate.BeginText = null;
                // Existing titles are not cleared, so every call adds one more title to each
                // chart.
                ChartTitle title = new ChartTitle();
                title.Text = _titles[i];
                title.Alignment = StringAlignment.Center;
                title.Dock = ChartTitleDockStyle.Top;
                title.EnableAntialiasing = DefaultBoolean.False;
                title.Font = new Font("맑은 고딕", 10, FontStyle.Bold);
                title.TextColor = Color.Black;
                // The title is created hidden, so it takes no space unless shown elsewhere.
                title.Visibility = DefaultBoolean.False;

                this.hpChart[i].Titles.Add(title);
            }
        }

        /// <summary>
        /// Resize Chart
        /// </summary>
        /// <param name="_panel"></param>
        public void ResizeChart(PanelControl _panel)
        {
            // The single chart is docked with Fill and follows the panel by itself, so only the
            // grid needs manual placement.
            if (chartType == 0)
            {
                return;
            }

            // Same row and column rules as the constructor, recomputed from the given panel's
            // current size.
            int hWidth = _panel.Width / maxHorChartNo;
            int vHeight = 0;

            //-------------------------------------------------------
            // 차트 4개 이하일 때만 세로를 한줄로 표현
            //-------------------------------------------------------
            if (chartTotalNo <= 4)
            {
                vHeight = _panel.Height;
                for (int i = 0; i < chartTotalNo; i++)
                {
                    hpChart[i].Left = hWidth * i;
                    hpChart[i].Top = 0;
                    hpChart[i].Width = hWidth;
                    hpChart[i].Height = vHeight;
                }
            }
            else if (chartTotalNo > 4 && chartTotalNo <= 8)
            {
                vHeight = _panel.Height / 2;
                for (int i = 0; i < chartTotalNo; i++)
                {
                    if (i < 4)
                    {
                        hpChart[i].Left = hWidth * i;
                        hpChart[i].Top = 0;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;
                    }
                    else
                    {
                        hpChart[i].Left = hWidth * (i - 4);
                        hpChart[i].Top = vHeight;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;
                    }
                }
            }
            else
            {
                vHeight = _panel.Height / 3;
                for (int i = 0; i < chartTotalNo; i++)
                {
                    if (i < 4)
                    {
                        hpChart[i].Left = hWidth * i;
                        hpChart[i].Top = 0;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;

                    }
                    else if (i >= 4 && i <= 7)
                    {
                        hpChart[i].Left = hWidth * (i - 4);
                        hpChart[i].Top = vHeight;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;
                    }
                    else
                    {
                        hpChart[i].Left = hWidth * (i - 8);
                        hpChart[i].Top = vHeight * 2;
                        hpChart[i].Width = hWidth;
                        hpChart[i].Height = vHeight;
                    }
                }
            }
        }

        /// <summary>
        /// Remove Series
        /// </summary>
        public void RemoveSeries(Series[] _series, int index, out Series[] sers)
        {
            // Only hides the series; it stays in the array and in any chart, and the out parameter
            // returns the same array reference.
            _series[index].Visible = false;
            sers = _series;
        }

        /// <summary>
        /// Add Series
        /// </summary>
        public void AddSeries(Series[] ser, int index, out Series[] sers)
        {
            // Counterpart of RemoveSeries: makes the series at index visible and hands back the
            // same array.
            ser[index].Visible = true;
            sers = ser;
        }

        /// <summary>
        /// Toggle series
        /// </summary>
        public void ToggleSeries(int _idx, bool _visible)
        {
            // In radar mode each item has its own chart, which is shown or hidden; otherwise the item is
            // a series of the first chart. An out-of-range index is ignored instead of throwing.
            if (chartType == 1 && _idx < chartTotalNo)
            {
                this.hpChart[_idx].Visible = _visible;
            }
            else if (chartType == 0 && this.hpChart[0].Series.Count > 0 && _idx < this.hpChart[0].Series.Count)
            {
                this.hpChart[0].Series[_idx].Visible = _visible;
            }
        }

        /// <summary>
        /// Refresh legend
        /// </summary>
        public void RefreshLegend(bool _position)
        {
            // Applies legend placement to every chart and, in mode 1, radar axis and line styling;
            // it runs after the draw methods so it reaches the series they added.
            for (int i = 0; i < chartTotalNo; i++)
            {
                // Marker size is set before branching so both placements use 10×10 markers.
                hpChart[i].Legend.MarkerSize = new Size(10, 10);
                if (_position)
                {
                    // True puts the legend below the plot, centred, with items stacked top to
                    // bottom; only this branch forces the legend visible.
                    this.hpChart[i].Legend.Visibility = DefaultBoolean.True;
                    this.hpChart[i].Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                    this.hpChart[i].Legend.Direction = LegendDirection.TopToBottom;
                    this.hpChart[i].Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                }
                else
                {
                    // False puts the legend outside on the right with items in a row, leaving its
                    // visibility as it was.
                    this.hpChart[i].Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                    this.hpChart[i].Legend.Direction = LegendDirection.LeftToRight;
                    this.hpChart[i].Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                }

                // The as casts yield null, and the member access then throws, unless the chart
                // already holds a radar diagram; DrawRadarChart adds RadarLine series before it
                // calls here.
                if (chartType == 1)
                {
                    (this.hpChart[i].Diagram as RadarDiagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
                    (this.hpChart[i].Diagram as RadarDiagram).AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                    (this.hpChart[i].Diagram as RadarDiagram).AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
                    (this.hpChart[i].Diagram as RadarDiagram).AxisX.DateTimeScaleOptions.AutoGrid = false;
                    (this.hpChart[i].Diagram as RadarDiagram).AxisX.Label.TextPattern = "{A:MMM}월";

                    // The fixed month scale places January at angle 0 and runs clockwise, and each
                    // axis label shows the month name followed by 월.
                    RadarDiagram diagram = (RadarDiagram)this.hpChart[i].Diagram;
                    diagram.BackColor = Color.Transparent;
                    diagram.StartAngleInDegrees = 0;
                    diagram.RotationDirection = RadarDiagramRotationDirection.Clockwise;

                    for (int j = 0; j < this.hpChart[i].Series.Count; j++)
                    {
                        // The direct cast requires every series on the chart to use a RadarLine
                        // view; any other view throws InvalidCastException.
                        RadarLineSeriesView lineSeriesView = (RadarLineSeriesView)this.hpChart[i].Series[j].View;
                        lineSeriesView.LineStyle.Thickness = 1;
                        lineSeriesView.LineMarkerOptions.Size = 6;
                    }
                }
            }
        }

        /// <summary>
        /// Refresh Chart Grid Lines
        /// </summary>
        /// <param name="_visible"></param>
        public void RefreshChartGridLines(bool _visible)
        {
            // Grid lines are set only in single mode and only when the diagram is an XYDiagram;
            // otherwise the call does nothing.
            if (chartType == 0)
            {
                XYDiagram diagram = this.hpChart[0].Diagram as XYDiagram;
                if (diagram != null)
                {
                    // X축 그리드라인 설정
                    diagram.AxisX.GridLines.Visible = _visible;
                    diagram.AxisX.GridLines.MinorVisible = _visible;
                    // Major lines are light grey and minor lines lighter still, and the colours
                    // are set even when the lines are hidden.
                    diagram.AxisX.GridLines.Color = Color.FromArgb(227, 227, 227);
                    diagram.AxisX.GridLines.MinorColor = Color.FromArgb(245, 245, 245);

                    // Y축 그리드라인 설정
                    diagram.AxisY.GridLines.Visible = _visible;
                    diagram.AxisY.GridLines.MinorVisible = _visible;
                    diagram.AxisY.GridLines.Color = Color.FromArgb(227, 227, 227);
                    diagram.AxisY.GridLines.MinorColor = Color.FromArgb(245, 245, 245);
                }
            }
        }

        /// <summary>
        /// Draw Radar Chart
        /// </summary>
        /// <param name="_data"></param>
        /// <param name="_columns"></param>
        public void DrawRadarChart(List<List<string>> _data, List<string> _columns, bool _position)
        {
            // Chart i is titled with _columns[i], so _columns needs at least chartTotalNo entries.
            InitChart(_columns);
            // The columns are the header's titles from the caller's value start column on.
            int start = _data[0].Count - _columns.Count;

            for (int i = 0; i < chartTotalNo; i++)
            {
                // The header row is skipped, so len counts data rows only and row j+1 is read.
                int len = _data.Count - 1;
                Series series = null;
                // A sentinel no real year equals, so the first data row always starts a series.
                string currentYear = "0000";
                for (int j = 0; j < len; j++)
                {
                    List<string> _row = _data[j + 1];
                    // From a date such as "2021-03-15" the month is "03".
                    string month = _row[1].Substring(5, 2);
                    // Every point gets the fixed year 2020, so all years share the same twelve
                    // month positions and overlay on one radar; "2020-03" becomes 1 March 2020.
                    DateTime dt = Convert.ToDateTime("2020-" + month); // 아무거나 넣음

                    // A new series starts whenever the year differs from the previous row, so rows
                    // must be grouped by year; a year that reappears later starts a second series
                    // with the same name.
                    if (_row[1].Substring(0, 4) != currentYear)
                    {
                        // The name given here is replaced by the year just below, so the legend
                        // lists years.
                        series = new Series(_columns[i], ViewType.RadarLine);
                        series.Name = _row[1].Substring(0, 4);
                        series.ArgumentDataMember = "date";
                        series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
                        series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        series.ValueDataMembers.AddRange(new string[] { _columns[i] });
                        // Crosshair shows the series name followed by 월 and the value with three
                        // decimals.
                        series.CrosshairLabelPattern = "{S}월:{V:N3}";
                        series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                        hpChart[i].Series.Add(series);
                        // Value column start+i belongs to chart i; a blank cell becomes NaN so that
                        // month shows as a gap.
                        if (_row[start + i] == "")
                        {
                            series.Points.Add(new SeriesPoint(dt, double.NaN));
                        }
                        else
                        {
                            series.Points.Add(new SeriesPoint(dt, Convert.ToDouble(_row[start + i])));
                        }
                    }
                    else
                    {
                        if (_row[start + i] == "")
                        {
                            series.Points.Add(new SeriesPoint(dt, double.NaN));
                        }
                        else
                        {
                            series.Points.Add(new SeriesPoint(dt, Convert.ToDouble(_row[start + i])));
                        }
                    }

                    // Remembered for comparison with the next row.
                    currentYear = _row[1].Substring(0, 4);
                }

            }
            // Styles legend and radar axes only after all series exist, because RefreshLegend
            // iterates the series it finds.
            RefreshLegend(_position);
        }

        /// <summary>
        /// Draw Boxplot Chart
        /// </summary>
        public void DrawBoxplotChart(List<List<string>> _data, List<string> _columns, CheckedListBoxControl _clb, bool _grid, bool _position)
        {
            // One title only, which covers InitChart's loop only in single mode, where
            // chartTotalNo is 1.
            List<string> title = new List<string>(); title.Add("Box Plot");
            InitChart(title);
            // The columns are the header's titles from the caller's value start column on.
            int start = _data[0].Count - _columns.Count;

            // Series are added only when their data converted.
            for (int i = 0; i < _clb.Items.Count; i++)
            {
                // One series per checklist item, so _columns and the data rows need at least as
                // many value columns as there are items.
                Series s = new Series(_columns[i], DevExpress.XtraCharts.ViewType.BoxPlot);
                // Item i takes its values from data column start+i, after the leading columns.
                s.DataSource = HpDataPoint.GetDataPoints(_data, i + start);
                // Binds the box members to the same-named HpDataPoint properties; Argument is the
                // year, so each year becomes one box.
                s.SetBoxPlotDataMembersWithOutliers("Argument", "Min", "Quartile1", "Median", "Quartile3", "Max", "Mean", "Outliers");

                BoxPlotSeriesView view = s.View as BoxPlotSeriesView;
                view.CapWidthPercentage = 50;
                view.MeanAndMedianColor = Color.Black;
                view.MeanMarkerKind = MarkerKind.Pentagon;
                view.MeanMarkerSize = 8;
                view.Border.Color = Color.Black;
                view.Border.Thickness = 1;
                // Border colour and thickness are set while the border stays hidden.
                view.Border.Visibility = DefaultBoolean.False;
                view.LineThickness = 1;
                
                // GetDataPoints returns null when any cell fails to parse, and such items are left
                // off the chart; an item with no values gives an empty, non-null list and is still
                // added.
                if (s.DataSource != null)
                {
                    hpChart[0].Series.Add(s);
                    // Unchecked items are added hidden instead of skipped, so their visibility can
                    // be switched on later.
                    if (_clb.Items[i].CheckState == CheckState.Unchecked)
                    {
                        s.Visible = false;
                    }
                }
            }
            // Grid lines are applied after the series are added, then the legend.
            RefreshChartGridLines(_grid);
            RefreshLegend(_position);
            // An empty chart after the loop means no item converted, and the user gets an error
            // message.
            if (this.hpChart[0].Series.Count == 0)
            {
                Utilities.UserMessageBox("박스플랏을 생성하기 위한 데이터가 부적합합니다.", Utilities.MessageBoxType.ERROR);
            }
        }
    }

    /// <summary>
    /// One box of a box plot: the year as argument, quartiles, median, mean, whisker ends and the
    /// values beyond the whiskers.
    /// </summary>
    public class HpDataPoint
    {
        public string Argument { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public double Quartile1 { get; set; }
        public double Quartile3 { get; set; }
        public double Median { get; set; }
        public double Mean { get; set; }
        /// <summary>
        /// Stays null when a year has no outliers.
        /// </summary>
        public double[] Outliers { get; set; }

        public HpDataPoint() { }
        public HpDataPoint(string argument, double min, double max, double q1, double q3, double median, double mean, double[] outliers)
        {
            this.Argument = argument;
            this.Min = min;
            this.Max = max;
            this.Quartile1 = q1;
            this.Quartile3 = q3;
            this.Median = median;
            this.Mean = mean;
            this.Outliers = outliers;
        }

        /// <summary>
        /// Walks the data rows in order and collects column _itemIndex per year; each time the year
        /// changes, it turns the finished year's values into one HpDataPoint, and after the loop it
        /// closes the last year the same way.
        /// </summary>
        public static List<HpDataPoint> GetDataPoints(List<List<string>> _data, int _itemIndex)
        {
            List<HpDataPoint> ret = new List<HpDataPoint>();

            try
            {
                int len = _data.Count - 1;
                string currentYear = "0000";
                HpDataPoint dp = null;
                List<double> vals = new List<double>();
                double upLimit, minVal, maxVal;
                List<double> outliers = new List<double>();
                List<double> origin = new List<double>();

                for (int i = 0; i < len; i++)
                {
                    List<string> _row = _data[i + 1];

                    if (_row[1].Substring(0, 4) != currentYear)
                    {
                        // On the first row there is no point yet, so one is created and nothing is
                        // closed.
                        if (dp == null)
                        {
                            dp = new HpDataPoint();
                        }
                        else if (vals.Count > 0)
                        {
                            // Empty cells are left out, so a year with no value gets no box.
                            vals.Sort();

                            dp.Argument = currentYear;
                            // Median, Q1 and Q3 of the sorted values of the year, as QUARTILE.EXC
                            // takes them; for twelve monthly values the median averages the 6th and
                            // 7th, Q1 and Q3 interpolate between the 3rd/4th and 9th/10th.
                            dp.Median = Quartile(vals, 0.5);
                            dp.Quartile1 = Quartile(vals, 0.25);
                            dp.Quartile3 = Quartile(vals, 0.75);
                            dp.Mean = Math.Round(vals.Average(), 3);

                            // The interquartile range; the fences lie 1.5 ranges beyond Q1 and Q3.
                            // With Q1 10 and Q3 20 the fences are −5 and 35, so a value of 40 is
                            // an outlier.
                            upLimit = dp.Quartile3 - dp.Quartile1;
                            minVal = dp.Quartile1 - 1.5 * upLimit;
                            maxVal = dp.Quartile3 + 1.5 * upLimit;
                            dp.Outliers = null;

                            outliers.Clear();
                            origin.Clear();
                            foreach (double v in vals)
                            {
                                if (v < minVal || v > maxVal)
                                {
                                    outliers.Add(v);
                                }
                                else
                                {
                                    origin.Add(v);
                                }
                            }

                            if (outliers.Count > 0)
                            {
                                double[] d = new double[outliers.Count];
                                for (int v = 0; v < outliers.Count; v++)
                                {
                                    d[v] = outliers[v];
                                }
                                dp.Outliers = d;
                            }

                            // Min and Max are the whisker ends, taken from the values inside the
                            // fences, not from the raw extremes.
                            if (origin.Count > 0)
                            {
                                dp.Min = origin.Min();
                                dp.Max = origin.Max();
                            }
                            
                            ret.Add(dp);
                            vals.Clear();

                            // A fresh point for the year just starting, so the finished one added
                            // to ret is not changed.
                            dp = new HpDataPoint();
                        }
                    }

                    // A blank cell adds nothing, while a non-numeric cell throws and ends in the
                    // catch below.
                    if (_row[_itemIndex] != "")
                    {
                        vals.Add(Convert.ToDouble(_row[_itemIndex]));
                    }
                    currentYear = _row[1].Substring(0, 4);
                }

                // The final year has no following year change to close it, so it is closed here.
                vals.Sort();
                // With no data rows vals is empty and dp is still null, so nothing is added and an
                // empty list comes back; a last year with no value gets no box.
                if (vals.Count > 0)
                {
                    // dp is not null here, because a non-empty vals means at least one row was
                    // read.
                    dp.Argument = currentYear;
                    dp.Median = Quartile(vals, 0.5);
                    dp.Quartile1 = Quartile(vals, 0.25);
                    dp.Quartile3 = Quartile(vals, 0.75);
                    dp.Mean = Math.Round(vals.Average(), 3);

                    upLimit = dp.Quartile3 - dp.Quartile1;
                    minVal = dp.Quartile1 - 1.5 * upLimit;
                    maxVal = dp.Quartile3 + 1.5 * upLimit;
                    dp.Outliers = null;

                    outliers.Clear();
                    origin.Clear();
                    foreach (double v in vals)
                    {
                        if (v < minVal || v > maxVal)
                        {
                            outliers.Add(v);
                        }
                        else
                        {
                            origin.Add(v);
                        }
                    }

                    if (outliers.Count > 0)
                    {
                        double[] d = new double[outliers.Count];
                        for (int v = 0; v < outliers.Count; v++)
                        {
                            d[v] = outliers[v];
                        }
                        dp.Outliers = d;
                    }

                    if (origin.Count > 0)
                    {
                        dp.Min = origin.Min();
                        dp.Max = origin.Max();
                    }

                    ret.Add(dp);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a bad number or a short date string, discards
                // every box for this item; the caller then leaves the series out of the chart.
                return null;
            }

            return ret;
        }

        /// <summary>
        /// Quartile _q (0.25, 0.5, 0.75) of sorted values as QUARTILE.EXC takes it: the value at position
        /// _q·(n+1), counted from 1 and interpolated between its neighbours, kept within the first and last value.
        /// </summary>
        private static double Quartile(List<double> _sorted, double _q)
        {
            // The position is clamped to [1, n], so small samples still work: with two values Q1's
            // position 0.75 becomes 1 and yields the first value, and Q3's position 2.25 becomes 2
            // and yields the second.
            double pos = Math.Min(Math.Max(_q * (_sorted.Count + 1), 1), _sorted.Count);
            // k is the 1-based lower neighbour of the position, and pos − k is the fraction toward
            // the next value.
            int k = (int)pos;
            // When k reaches the last position there is no upper neighbour, so the last value is
            // returned instead of reading past the end.
            return k == _sorted.Count ? _sorted[k - 1] : _sorted[k - 1] + (_sorted[k] - _sorted[k - 1]) * (pos - k);
        }
    }
}
