/*
 * Sets up a WinForms Chart and fills it with one series per data column. The constructor stores
 * its settings, creates the Series objects and calls InitChartInfo. That method clears the chart's
 * titles, legends and series, styles one legend, the title and the area named ChartArea1, applies
 * the grid setting, and rebuilds every series through InitChartSeries. Draw then appends points
 * from a table of strings, while RefreshChartSeries and SetChartShowLines change visibility
 * afterwards. The chart must already contain an area named ChartArea1, because every axis setting
 * looks it up by that name.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace PrineNo
{
    public class ChartObject
    {
        private Chart chartControl;
        /// <summary>
        /// One Series per data column, created once in the constructor and reused. The position in
        /// this array is also the series name and the Y column index used by Draw.
        /// </summary>
        private Series[] chartSeries;
        private int seriesCount = 6;
        private int chartType = 0;
        private string title = string.Empty;
        private List<string> seriesTitles;
        private bool visibleLines;
        /// <summary>
        /// Offset of the first value column in each Draw row: column j plus this offset feeds
        /// series j.
        /// </summary>
        private int columnCheckIndex;

        /// <summary>
        /// _seriesTitles must hold at least _seriesCount entries, because InitChartSeries reads one
        /// legend text per series. _itemUnit is used as the .NET format string for the labels on
        /// both axes. _chartType values 0 to 4 select line, column, stacked column, bar or stacked
        /// bar.
        /// </summary>
        public ChartObject(Chart _chart, int _seriesCount, string _title, string _itemUnit, List<string> _seriesTitles, int _chartType = 0, bool _visibleLines = false, int columnStarting = 0)
        {
            this.chartControl = _chart;
            this.seriesCount = _seriesCount;
            this.chartType = _chartType;
            this.title = _title;
            this.seriesTitles = _seriesTitles;
            this.visibleLines = _visibleLines;
            this.columnCheckIndex = columnStarting;
            chartSeries = new Series[seriesCount];
            for(int i=0; i<seriesCount; i++)
            {
                chartSeries[i] = new Series();
            }
            InitChartInfo(_itemUnit);

        }

        /// <summary>
        /// Shows or hides one series without touching its points. An index at or beyond the series
        /// count is ignored, and an empty series array returns at once.
        /// </summary>
        public void RefreshChartSeries(int _idx, bool _enabled)
        {
            if (chartSeries.Length == 0)
            {
                return;
            }
            if (_idx >= chartSeries.Length)
            {
                return;
            }
            chartSeries[_idx].Enabled = _enabled;
        }

        private void InitChartInfo(string _itemUnit)
        {
            // Remove all titles before creating a new Title.
            this.chartControl.Titles.Clear();
            // Clearing first makes the legend and title added below land at index 0, which the
            // following lines address directly.
            this.chartControl.Legends.Clear();

            this.chartControl.Series.Clear();

            // Completely resets any auto values calculated.
            this.chartControl.ResetAutoValues();

            // Every series is bound to this legend by the name "Legend1" in InitChartSeries, so
            // the two names must match.
            this.chartControl.Legends.Add(new Legend("Legend1"));
            this.chartControl.Legends[0].BorderDashStyle = ChartDashStyle.Solid;
            this.chartControl.Legends[0].BorderColor = Color.Gray;
            this.chartControl.Legends[0].BorderWidth = 0;

            this.chartControl.Legends[0].Enabled = true;

            this.chartControl.Legends[0].Alignment = StringAlignment.Near;

            this.chartControl.Legends[0].IsDockedInsideChartArea = false;

            this.chartControl.Legends[0].Docking = Docking.Right;

            this.chartControl.Legends[0].TableStyle = LegendTableStyle.Tall;

            this.chartControl.Legends[0].Font = new Font("맑은 고딕", 8f, FontStyle.Regular);
            this.chartControl.Legends[0].ForeColor = Color.FromArgb(60, 60, 60);

            this.chartControl.Titles.Add(this.title);
            this.chartControl.Titles[0].Font = new Font("맑은 고딕", 9f, FontStyle.Bold);
            this.chartControl.Titles[0].ForeColor = Color.FromArgb(30, 30, 30);
            this.chartControl.Titles[0].TextStyle = TextStyle.Default;
            this.chartControl.Titles[0].Visible = true;

            //chart area 영역의 가로축 값을 드래그 할 수 있게 Enable 시킨다
            this.chartControl.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
            //chart area 영역의 세로축 값을 드래그 할 수 없게 Disable 시킨다
            this.chartControl.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = false;
            //chart의 축 설정을 초기화 시킨다
            this.chartControl.ChartAreas["ChartArea1"].AxisX.Maximum = double.NaN;
            this.chartControl.ChartAreas["ChartArea1"].AxisX.Minimum = double.NaN;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;

            this.chartControl.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("맑은 고딕", 8f);
            this.chartControl.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font = new Font("맑은 고딕", 8f);

            this.chartControl.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("맑은 고딕", 8f);
            this.chartControl.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("맑은 고딕", 8f);

            this.chartControl.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chartControl.ChartAreas["ChartArea1"].AxisX.IsStartedFromZero = true;
            // Both axes share one format string. For example, with "N0" a value of 1234.5 is shown
            // as "1,235".
            this.chartControl.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = _itemUnit;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = _itemUnit;

            SetChartShowLines(visibleLines);
            InitChartSeries();
        }

        /// <summary>
        /// Rebuilds each series: it removes the series from the chart, drops its points, styles it
        /// again and adds it back. Calling it a second time therefore leaves no duplicate series
        /// and no stale points.
        /// </summary>
        private void InitChartSeries()
        {
            for (int i = 0; i < seriesCount; i++)
            {
                this.chartControl.Series.Remove(chartSeries[i]);
                chartSeries[i].Points.Clear();

                chartSeries[i].Name = i.ToString();
                chartSeries[i].LegendText = seriesTitles[i];
                chartSeries[i].ChartArea = "ChartArea1";
                // A chart type outside 0 to 4 leaves the series' ChartType as it was.
                switch(this.chartType)
                {
                    case 0:
                        chartSeries[i].ChartType = SeriesChartType.Line;
                        break;
                    case 1:
                        chartSeries[i].ChartType = SeriesChartType.Column;
                        break;
                    case 2:
                        chartSeries[i].ChartType = SeriesChartType.StackedColumn;
                        break;
                    case 3:
                        chartSeries[i].ChartType = SeriesChartType.Bar;
                        break;
                    case 4:
                        chartSeries[i].ChartType = SeriesChartType.StackedBar;
                        break;
                }

                chartSeries[i].Legend = "Legend1";
                chartSeries[i].IsVisibleInLegend = true;
                chartSeries[i].IsValueShownAsLabel = false;
                chartSeries[i].BorderWidth = 1;
                // The modulo wraps the palette index, so series 26 gets the same colour as series
                // 0. Empty points use that same colour, so gaps keep the series' colour.
                chartSeries[i].Color = Utilities.ColorRamps[i % 26];
                if (chartSeries[i].ChartType == SeriesChartType.Line)
                {
                    chartSeries[i].MarkerStyle = MarkerStyle.Circle;
                    chartSeries[i].MarkerSize = 5;
                }
                chartSeries[i].EmptyPointStyle.Color = Utilities.ColorRamps[i % 26];
                chartSeries[i].EmptyPointStyle.BorderWidth = 1;

                this.chartControl.Series.Add(chartSeries[i]);
            }
        }

        public void SetChartShowLines(bool _flag)
        {
            this.chartControl.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = _flag;
            this.chartControl.ChartAreas["ChartArea1"].AxisX.MinorGrid.Enabled = _flag;

            this.chartControl.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = _flag;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.MinorGrid.Enabled = _flag;

            this.chartControl.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
            this.chartControl.ChartAreas["ChartArea1"].AxisX.MinorGrid.LineColor = Color.LightGray;

            this.chartControl.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.MinorGrid.LineColor = Color.LightGray;

            this.chartControl.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chartControl.ChartAreas["ChartArea1"].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

            this.chartControl.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chartControl.ChartAreas["ChartArea1"].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dot;

        }

        /// <summary>
        /// Row 0 of _data is skipped as a header. Each later row adds one point to each series,
        /// using column 1 as the shared X value and the columns from columnCheckIndex onward as Y
        /// values. Nothing is cleared first, so repeated calls append points, and a table with
        /// fewer than two rows draws nothing.
        /// </summary>
        public void Draw(List<List<string>> _data)
        {

            int itemCnt = _data.Count - 1;
            if (itemCnt < 1)
            {
                return;
            }

            for (int i=0; i< itemCnt; i++)
            {
                List<string> items = _data[i+1];
                // Example: with columnCheckIndex 2 and the row {"a","2001","5","-999"}, j runs
                // from 0 to 1. Series 0 gets (2001, 5), and series 1 gets an empty point at 2001.
                for (var j= 0; j< items.Count - columnCheckIndex; j++)
                {
                    DataPoint point = new DataPoint();
                    string val = items[1];

                    // "-999" and an empty string both mean a missing value. The point is still
                    // added, marked empty with a NaN Y, so its X position is kept and the series
                    // shows a gap drawn with EmptyPointStyle.
                    if (items[j+ columnCheckIndex].Equals("-999") || items[j + columnCheckIndex].Equals(""))
                    {
                        point.IsEmpty = true;
                        point.SetValueXY(val, Double.NaN);
                    }
                    else
                    {
                        point.SetValueXY(val, items[j + columnCheckIndex]);
                    }
                    chartSeries[j].Points.Add(point);
                }
            }
        }

        /// <summary>
        /// Drops the first two characters and adds a leading apostrophe, so "2021" becomes "'21". A
        /// string shorter than two characters makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private string ConvertYearToShort(string _year)
        {
            string yearStr;
            yearStr = _year.Remove(0, 2);
            yearStr = "'" + yearStr;

            return yearStr;
        }

        /// <summary>
        /// Fills the series from CSVLoader.LoadSampleCsv, but only when chartType is 0 (line). It
        /// reads the first 1000 rows, taking column 0 as X and columns 1 to seriesCount as the Y
        /// values of series 0 to seriesCount-1. Fewer rows or columns make the list indexer throw.
        /// </summary>
        private void DrawChart()
        {

            CSVLoader loader = new CSVLoader();

            List<List<float>> _csvData = loader.LoadSampleCsv();

            if (chartType == 0)
            {
                for (int i = 0; i < 1000; i++)
                {
                    List<float> items = _csvData[i];

                    for (int j = 0; j < seriesCount; j++)
                    {
                        DataPoint point = new DataPoint();
                        point.SetValueXY(items[0], items[j + 1]);
                        chartSeries[j].Points.Add(point);
                    }

                }
            }
        }
    }
}
