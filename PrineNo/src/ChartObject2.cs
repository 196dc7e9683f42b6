/*
 * Drives a WinForms Chart that must already hold a chart area named ChartArea1. It plots either a
 * list of string rows with a header row (type 0, a line chart) or a list of ContributionObject
 * entries (column charts). The constructor only creates the Series objects and draws nothing. Each
 * SetData overload stores its data and runs InitChartInfo, which rebuilds the legend, title, axes
 * and grid. InitChartInfo then runs InitChartSeries, which restyles the series, adds them back and
 * ends by calling DrawChart. The same Series instances are reused on every SetData call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrineNo
{
    public class ChartObject2
    {
        /// <summary>
        /// Target chart. Each SetData clears its titles, legends and series, so anything else added
        /// to them is lost on refresh.
        /// </summary>
        private Chart chartControl;
        /// <summary>
        /// Filled once in the constructor and reused; InitChartSeries empties each series and adds
        /// it back on every rebuild.
        /// </summary>
        private Series[] chartSeries;
        /// <summary>
        /// Picks series type, tooltip, legend use and data source: 0 line from dbData, 1 stacked
        /// column, 2 and 3 stacked 100 percent with named series, 4 plain column.
        /// </summary>
        private int chartType = 0;

        /// <summary>
        /// Number of series. For type 2 it indexes POLL_HEADERS and for type 3 POINT_HEADERS, so it
        /// must not exceed the length of that array.
        /// </summary>
        private int seriesCount = 6;
        private string title = string.Empty;
        private List<string> seriesTitles;

        /// <summary>
        /// Passed to SetChartShowLines on every rebuild to switch all four grids on or off.
        /// </summary>
        private bool visibleLines;

        /// <summary>
        /// Legend names for the six type 2 series, in the same order as PollData[0] to PollData[5]
        /// drawn into them.
        /// </summary>
        private string[] POLL_HEADERS = new string[] { "생활", "축산", "산업", "토지", "양식", "매립" };
        /// <summary>
        /// Legend names for the two type 3 series, matched to PollData[0] and PollData[1].
        /// </summary>
        private string[] POINT_HEADERS = new string[] { "점", "비점" };

        /// <summary>
        /// Source for types 1 to 3, one entry per site on the X axis.
        /// </summary>
        private List<ContributionObject> realData;
        /// <summary>
        /// Source for type 0. Row 0 is a header and is skipped, and field 2 of each row holds the
        /// year used as the X label.
        /// </summary>
        private List<List<string>> dbData;

        /// <summary>
        /// Field of each dbData row plotted as Y in type 0.
        /// </summary>
        private int columnIndex;

        public ChartObject2(Chart _chart, int _seriesCount, string _title = "",
            string _itemUnit = "", List<string> _seriesTitles = null, int _chartType = 0, bool _visibleLines = false)
        {
            this.chartControl = _chart;
            this.seriesCount = _seriesCount;
            this.chartType = _chartType;
            this.title = _title;
            this.seriesTitles = _seriesTitles;
            this.visibleLines = _visibleLines;
            // The array length fixes the number of series for the life of this object.
            this.chartSeries = new Series[seriesCount];
            for (int i = 0; i < seriesCount; i++)
            {
                chartSeries[i] = new Series();
            }
        }

        private void InitChartInfo(string _itemUnit)
        {
            // The chart is cleared before the legend and title are added again, so repeated
            // SetData calls do not stack duplicate titles or legends.
            this.chartControl.Titles.Clear();
            this.chartControl.Legends.Clear();
            this.chartControl.Series.Clear();
            this.chartControl.ResetAutoValues();

            //범례 초기화
            chartControl.Legends.Add(new Legend("Legend1"));
            // Docked outside the plot on the right, so the legend narrows the plot instead of
            // covering points.
            chartControl.Legends[0].BorderDashStyle = ChartDashStyle.Solid;
            chartControl.Legends[0].BorderColor = Color.Gray;
            chartControl.Legends[0].BorderWidth = 0;
            chartControl.Legends[0].Enabled = true;
            chartControl.Legends[0].Alignment = StringAlignment.Near;
            chartControl.Legends[0].IsDockedInsideChartArea = false;
            chartControl.Legends[0].Docking = Docking.Right;
            chartControl.Legends[0].TableStyle = LegendTableStyle.Tall;
            chartControl.Legends[0].Font = new Font("맑은 고딕", 8, FontStyle.Regular);
            chartControl.Legends[0].ForeColor = Color.FromArgb(60, 60, 60);

            //Title 초기화
            chartControl.Titles.Add(title);
            chartControl.Titles[0].Font = new Font("맑은 고딕", 9, FontStyle.Regular);
            chartControl.Titles[0].ForeColor = Color.FromArgb(30, 30, 30);
            chartControl.Titles[0].TextStyle = TextStyle.Default;
            chartControl.Titles[0].Visible = true;

            //CursorX Setting
            this.chartControl.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
            // Drag selection works along X only; the Y cursor stays off.
            this.chartControl.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = false;

            //축정보 재설정
            chartControl.ChartAreas["ChartArea1"].AxisX.Maximum = double.NaN;
            // NaN limits put both axes back to automatic scaling, so ranges from earlier data do
            // not clip new data.
            chartControl.ChartAreas["ChartArea1"].AxisX.Minimum = double.NaN;
            chartControl.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
            chartControl.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
            chartControl.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("맑은 고딕", 7);

            //축 폰트 초기화
            chartControl.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font = new Font("맑은 고딕", 8);
            chartControl.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("맑은 고딕", 8);
            chartControl.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("맑은 고딕", 8);

            //////-축 값 자동 조정(가로축)

            chartControl.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartControl.ChartAreas["ChartArea1"].AxisX.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartControl.ChartAreas["ChartArea1"].AxisX.IsStartedFromZero = true;
            chartControl.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "{0:0.0}";

            chartControl.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0:0.0}";


            // Grid setup comes before the series are rebuilt, and InitChartSeries ends in
            // DrawChart, so plotting finishes inside this call.
            SetChartShowLines(this.visibleLines);
            InitChartSeries();
        }

        /// <summary>
        /// Only realData is replaced and dbData keeps its old value. The chartType given to the
        /// constructor decides which of the two DrawChart reads.
        /// </summary>
        public void SetData(List<ContributionObject> _data)
        {
            this.realData = _data;
            InitChartInfo("");
        }

        /// <summary>
        /// columnIndex picks the Y field of each row, for example 3 plots the fourth field.
        /// </summary>
        public void SetData(List<List<string>> _data, int _columnIndex)
        {
            this.dbData = _data;
            this.columnIndex = _columnIndex;
            InitChartInfo("");
        }

        /// <summary>
        /// Each series is removed, its points cleared, restyled from chartType and added back, so
        /// the chart ends with exactly seriesCount series in array order.
        /// </summary>
        private void InitChartSeries()
        {
            for (int i = 0; i < seriesCount; i++)
            {
                chartControl.Series.Remove(chartSeries[i]);
                //chartSeries[i]를 초기화 해주지않으면 값을 갱신할수가없다. 
                //chartSeries에 값이 그대로 남아 있다.
                chartSeries[i].Points.Clear();

                // The default name is the 1-based index; types 2 and 3 replace it below with a
                // header name shown in the legend.
                chartSeries[i].Name = (i+1).ToString();
                chartSeries[i].ChartArea = "ChartArea1";
                // Types 1 to 3 show the tooltip Y value with one decimal; other types show it as
                // stored.
                if (chartType.Equals(1))
                {
                    chartSeries[i].ToolTip = "X: #VALX\r\nY: #VALY{0.0}";
                }
                else if (chartType.Equals(2))
                {
                    chartSeries[i].ToolTip = "X: #VALX\r\nY: #VALY{0.0}";
                }
                else if (chartType.Equals(3))
                {
                    chartSeries[i].ToolTip = "X: #VALX\r\nY: #VALY{0.0}";
                }
                else
                {
                    chartSeries[i].ToolTip = "X: #VALX\r\nY: #VALY";
                }

                // A chartType with no case here leaves the series' chart type unchanged.
                switch (this.chartType)
                {
                    case 0:
                        chartSeries[i].ChartType = SeriesChartType.Line;
                        break;
                    case 1:
                        chartSeries[i].ChartType = SeriesChartType.StackedColumn;
                        break;
                    case 2:
                        chartSeries[i].ChartType = SeriesChartType.StackedColumn100;
                        break;
                    case 3:
                        chartSeries[i].ChartType = SeriesChartType.StackedColumn100;
                        break;
                    case 4:
                        chartSeries[i].ChartType = SeriesChartType.Column;
                        break;
                }

                chartSeries[i].Legend = "Legend1";
                // Only types 2 and 3 list their series in the legend; lines also get small circle
                // markers.
                if (chartType == 0)
                {
                    chartSeries[i].MarkerStyle = MarkerStyle.Circle;
                    chartSeries[i].MarkerSize = 5;
                    chartSeries[i].MarkerBorderWidth = 1;
                    chartSeries[i].IsVisibleInLegend = false;
                }
                else if (chartType == 2)
                {
                    chartSeries[i].Name = POLL_HEADERS[i];
                    chartSeries[i].IsVisibleInLegend = true;
                }
                else if (chartType == 3)
                {
                    chartSeries[i].Name = POINT_HEADERS[i];
                    chartSeries[i].IsVisibleInLegend = true;
                }
                else
                {
                    chartSeries[i].IsVisibleInLegend = false;
                }

                chartSeries[i].IsValueShownAsLabel = false;
                chartSeries[i].BorderWidth = 1;
                // i % 26 keeps the index within 0 to 25, so the 27th series (i = 26) reuses the
                // first color.
                chartSeries[i].Color = Utilities.ColorRamps[i % 26];
                
                chartControl.Series.Add(chartSeries[i]);
            }

            // Runs after every series is back in the chart, because DrawChart only appends points
            // to them.
            DrawChart();
        }

        /// <summary>
        /// true : 줄있음 
        /// false : 줄없음
        /// </summary>
        private void SetChartShowLines(bool _flag)
        {
            // Only visibility follows the flag; color and dot style are set either way.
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
        /// Drops the first two characters and adds an apostrophe, so "2015" becomes "'15". A string
        /// shorter than two characters makes Remove throw.
        /// </summary>
        private string ConvertYearToShort(string _year)
        {
            string SRT = _year.Remove(0, 2);
            SRT = "'" + SRT;
            return SRT;
        }
        /// <summary>
        /// chartType 에 따라서 차트를 그려준다.
        /// 0 : 단일 차트
        /// 1 : 합계, 전체
        /// 2 : 합계, 항목별
        /// 3 : 점, 비점
        /// </summary>
        public void DrawChart()
        {
            // Points are only appended here; clearing happens in InitChartSeries, so calling this
            // public method again without SetData adds duplicate points.
            if (chartType == 0)
            {
                // Row 0 is the header, so rowCount counts data rows. For example, 5 rows give
                // rowCount 4 and rows 1 to 4 are plotted.
                int rowCount = dbData.Count - 1;
                // With one data row or none, nothing is drawn.
                if (rowCount <= 1) return;

                for (int i = 0; i < rowCount; i++)
                {
                    List<string> tempArr = this.dbData[i + 1];
                    string SRT = ConvertYearToShort(tempArr[2]);
                    // "-999", or a blank (the query's NULL for a period without a valid value), marks a
                    // missing value. It is added as an empty point so the line shows a gap instead of a dip.
                    if (tempArr[this.columnIndex].Equals("-999") || tempArr[this.columnIndex] == "")
                    {
                        chartSeries[0].Points.AddXY(SRT, DBNull.Value);
                    }
                    else
                    {
                        chartSeries[0].Points.AddXY(SRT, tempArr[this.columnIndex]);
                    }
                }
            }
            else if (chartType == 1)
            {
                // Type 1 adds one point per site to the first series only: the site name as X and
                // ConvertedValue as Y.
                for (int i = 0; i < this.realData.Count; i++)
                {
                    ContributionObject obj = this.realData[i];
                    chartSeries[0].Points.AddXY(obj.SiteName, obj.ConvertedValue);
                }
            }
            else if (chartType == 2)
            {
                // Type 2 adds one point per site to each of the six series; as StackedColumn100
                // they form one 100 percent bar per site.
                for (int i = 0; i < this.realData.Count; i++)
                {
                    ContributionObject obj = this.realData[i];

                    for (int j = 0; j < 6; j++)
                    {
                        chartSeries[j].Points.AddXY(obj.SiteName, obj.PollData[j]);
                    }
                }
            }
            else if (chartType == 3)
            {
                for (int i = 0; i < this.realData.Count; i++)
                {
                    ContributionObject obj = this.realData[i];

                    // Type 3 does the same with two series from PollData[0] and PollData[1].
                    for (int j = 0; j < 2; j++)
                    {
                        chartSeries[j].Points.AddXY(obj.SiteName, obj.PollData[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides one series without touching its points; an index at or past the array
        /// length is ignored.
        /// </summary>
        public void RefreshChartSeries(int _idx, bool _enabled)
        {
            if (this.chartSeries.Length.Equals(0)) return;
            if (_idx < this.chartSeries.Length)
            {
                this.chartSeries[_idx].Enabled = _enabled;
            }
        }
    }
}
