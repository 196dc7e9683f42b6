/*
 * Shows one table of text rows in a grid and, depending on the chart display type, in up to three
 * stacked charts. Row 0 of every table holds column titles and later rows hold values; columns
 * from columnStarting onward are numeric and become chart series. The constructor stores the data,
 * Load fills the grid and the series check list, and in NONE mode shows only the grid. DrawChart
 * is public and is not called by the form itself, so a caller sets SetYear and SetSiteCode first;
 * it loads extra flow and weather tables through DBLoader and builds one ChartObject per visible
 * chart. The three charts share one context menu, one tooltip and the same mouse handlers, and
 * each handler works out which chart it acts on from the sender or the menu's SourceControl.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Utilities = PrineNo.Utilities;

namespace PrineNo
{
    public partial class PopupDetailsOld : XtraForm
    {
        /// <summary>
        /// Main table: index 0 is the header row, and each later entry is one data row aligned with
        /// it.
        /// </summary>
        List<List<string>> dbData;

        /// <summary>
        /// Passed as the Date of every DBLoader query that DrawChart makes.
        /// </summary>
        public string SetYear { get; set; }
        /// <summary>
        /// Used only by the THREE_CHART branch of DrawChart, as the key for the flow query.
        /// </summary>
        public string SetSiteCode { get; set; }
        public bool IsWaterOnly { get; set; }

        /// <summary>
        /// These stay null unless DrawChart loads a usable result, and DrawChart draws the flow and
        /// weather charts only when they are non-null.
        /// </summary>
        private List<List<string>> dbDataFlow = null;
        private List<List<string>> dbDataWeather = null;
        /// <summary>
        /// Built by DrawChart; until then clbItems_ItemCheck does nothing.
        /// </summary>
        private ChartObject chartObject = null;
        private ChartObject chartObjectFlow = null;
        private ChartObject chartObjectWeather = null;
        /// <summary>
        /// Cleared and refilled on every DrawChart call, so calling it again does not add duplicate
        /// titles.
        /// </summary>
        private List<string> seriesTitles = new List<string>();
        private List<string> seriesTitlesFlow = new List<string>();
        private List<string> seriesTitlesWeather = new List<string>();

        /// <summary>
        /// Index of the first numeric column; the grid parses cells from here on and the check list
        /// and main chart take their series from here.
        /// </summary>
        int columnStarting = 0;
        /// <summary>
        /// Last mouse position seen by chartDetail_MouseMove, shared by all three charts so an
        /// unchanged position skips the tooltip work.
        /// </summary>
        Point? prevPosition = null;
        ToolTip tooltip = new ToolTip();

        Utilities.ChartDisplayType chartType;

        /// <summary>
        /// Index of the last check-list item toggled by a drag. Because it starts at 0, dragging
        /// back onto item 0 before any other item has been toggled does nothing.
        /// </summary>
        int dragIndex = 0;

        /// <summary>
        /// The default display type NONE makes the form a grid-only view when it loads.
        /// </summary>
        public PopupDetailsOld(List<List<string>> _data, int _columnStarting, Utilities.ChartDisplayType _chartType = Utilities.ChartDisplayType.NONE)
        {
            InitializeComponent();

            // MouseEvent 추가
            this.chartDetail.ContextMenuStrip = this.contextPopDetail;
            // One menu serves all three charts; its handlers read SourceControl to know which
            // chart was right-clicked.
            this.chartFlow.ContextMenuStrip = this.contextPopDetail;
            this.chartWeather.ContextMenuStrip = this.contextPopDetail;

            dbData = _data;
            columnStarting = _columnStarting;

            chartType = _chartType;

            // The grid stays hidden unless Load switches to grid-only mode, and split3 sits next
            // to the grid, so it is hidden with it.
            split3.Visible = false;
            dgView.Visible = false;
        }

        #region Private Event Handler
        private void PopupDetails_Load(object sender, EventArgs e)
        {
            // Runs in every mode, because the grid also fills the check list that drives the main
            // chart's series.
            UpdateDataToGridView();

            if (chartType == Utilities.ChartDisplayType.NONE)  // Grid만 화면에 표시하고 차트는 표시하지 않는다.
            {
                // With the grid filling the form and every chart and splitter hidden, only the
                // table is shown.
                dgView.Dock = DockStyle.Fill;
                dgView.Visible = true;

                chartDetail.Visible = false;
                chartFlow.Visible = false;
                chartWeather.Visible = false;

                this.split1.Visible = false;
                this.split2.Visible = false;
                this.split3.Visible = false;

                this.Height = 300; // 원래의 사이즈로 복귀한다.
            }
        }

        // 차트상세 보기
        private void chartDetail_MouseDoubleClick(object sender, MouseEventArgs e)            
        { 
            // All three charts name their single area "ChartArea1", so this one handler can reset
            // the zoom on whichever chart was double-clicked.
            Chart chart = sender as Chart;

            // Reset zoomed section.
            chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset();
            chart.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset();
        }

        // 차트 상세 보기
        private void chartDetail_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the series name and Y value of the data point under the cursor; a point with
            // value 12.345 in series A shows "A : 12.3".
            var chart = sender as Chart;

            try
            {
                var position = e.Location;

                // check if it has changed since the last call
                if (prevPosition.HasValue && position == prevPosition.Value)
                {
                    return;
                }

                // remove all tooltips
                tooltip.RemoveAll();

                prevPosition = position;

                // Only data points are hit-tested; each hit with a DataPoint replaces the tooltip,
                // so with several overlapping hits the last one stays shown.
                foreach (var type in new[] { ChartElementType.DataPoint })
                {
                    // check all 'hit test results' returned by the Chart control
                    foreach (var result in chart.HitTest(position.X, position.Y, false, type))
                    {
                        if (result.ChartElementType == type)
                        {
                            var dataPoint = result.Object as DataPoint;
                            if (dataPoint != null)
                            {
                                // display its value with the Tooltip control

                                var _value = dataPoint.XValue;
                                var value = dataPoint.YValues[0];

                                // The tooltip is drawn 15 pixels above the cursor so it does not
                                // sit under the pointer.
                                tooltip.Show(result.Series.Name + " : " + string.Format("{0:0.0}", value), chart, position.X, position.Y - 15);
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure during hit testing is written to the console and otherwise ignored,
                // so mouse movement never raises an error to the user.
                System.Console.WriteLine("### Exception: " + ee.Message);
            }
        }

        /// <summary>
        /// e.Index matches the series index because the check list holds the numeric columns in the
        /// same order as seriesTitles. Only chartDetail is affected; the flow and weather charts
        /// have no check list.
        /// </summary>
        private void clbItems_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (chartObject != null && dbData[0].Count > 0)
            {
                if (e.State == CheckState.Checked)
                {
                    chartObject.RefreshChartSeries(e.Index, true);
                }
                else
                {
                    chartObject.RefreshChartSeries(e.Index, false);
                }

                // Recomputes the automatic axis ranges after a series is shown or hidden.
                chartDetail.ResetAutoValues();
            }
        }

        /// <summary>
        /// Lets the user toggle several items by holding the left button and dragging over the
        /// list: each time the selection moves to a new item, that item's check state is flipped.
        /// </summary>
        private void clbItems_MouseMove(object sender, MouseEventArgs e)
        {
            var item = (CheckedListBoxControl)sender;

            if (item.SelectedIndex != -1 && e.Button == MouseButtons.Left && item.SelectedIndex != dragIndex)
            {
                // With more than two items, item 0 is never toggled by dragging.
                if (item.Items.Count > 2 && item.SelectedIndex == 0)
                {
                    return;
                }

                dragIndex = item.SelectedIndex;

                bool isChecked = item.GetItemChecked(item.SelectedIndex);

                if (isChecked)
                {
                    item.SetItemChecked(item.SelectedIndex, false);
                }
                else
                {
                    item.SetItemChecked(item.SelectedIndex, true);
                }
            }
        }

        /// <summary>
        /// 복사
        /// </summary>
        private void popDetailCopy_Click(object sender, EventArgs e)
        {
            // Renders the chosen chart as a BMP into memory and puts it on the clipboard as a
            // bitmap; a click from any other control does nothing.
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                ContextMenuStrip cms = tsi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control dchart = cms.SourceControl;
                    if (dchart == chartDetail)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            chartDetail.SaveImage(stream, ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }                       
                    }
                    else if (dchart == chartFlow)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            chartFlow.SaveImage(stream, ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }
                    }
                    else if (dchart == chartWeather)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            chartWeather.SaveImage(stream, ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void popDetailSave_Click(object sender, EventArgs e)
        {
            // Hands the chosen chart to Utilities.SaveChart, which does the actual saving.
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                ContextMenuStrip cms = tsi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control dchart = cms.SourceControl;
                    if (dchart == chartDetail)
                    {
                        Utilities.SaveChart(chartDetail);
                    }
                    else if (dchart == chartFlow)
                    {
                        Utilities.SaveChart(chartFlow);
                    }
                    else if (dchart == chartWeather)
                    {
                        Utilities.SaveChart(chartWeather);
                    }

                }
            }
        }

        /// <summary>
        /// 설정
        /// </summary>
        private void popDetailSetup_Click(object sender, EventArgs e)
        {
            // Opens a non-modal setup window bound to the chosen chart, so several can be open at
            // once.
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                ContextMenuStrip cms = tsi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control dchart = cms.SourceControl;
                    if (dchart == chartDetail)
                    {
                        PopupChartSetup psetup = new PopupChartSetup(chartDetail, 0);
                        psetup.Show();
                    }
                    else if (dchart == chartFlow)
                    {
                        PopupChartSetup psetup = new PopupChartSetup(chartFlow, 0);
                        psetup.Show();
                    }
                    else if (dchart == chartWeather)
                    {
                        PopupChartSetup psetup = new PopupChartSetup(chartWeather, 0);
                        psetup.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Y축 자동
        /// </summary>
        private void popDetailAxisY_Click(object sender, EventArgs e)
        {
            // Setting both Y limits to Double.NaN returns the chosen chart's Y axis to automatic
            // scaling, undoing any fixed range set elsewhere.
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                ContextMenuStrip cms = tsi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control dchart = cms.SourceControl;
                    if (dchart == chartDetail)
                    {
                        chartDetail.ChartAreas["ChartArea1"].AxisY.Maximum = Double.NaN;
                        chartDetail.ChartAreas["ChartArea1"].AxisY.Minimum = Double.NaN;
                    }
                    else if (dchart == chartFlow)
                    {
                        chartFlow.ChartAreas["ChartArea1"].AxisY.Maximum = Double.NaN;
                        chartFlow.ChartAreas["ChartArea1"].AxisY.Minimum = Double.NaN;
                    }
                    else if (dchart == chartWeather)
                    {
                        chartWeather.ChartAreas["ChartArea1"].AxisY.Maximum = Double.NaN;
                        chartWeather.ChartAreas["ChartArea1"].AxisY.Minimum = Double.NaN;
                    }
                }
            }
        }

        #endregion

        #region Public Function
        // DB로부터 데이터 로딩 처리
        public void DrawChart()
        {
            // In this mode the flow chart is hidden and only the main and weather charts are
            // shown, the weather data being queried by the site code in column 2 of the first data
            // row.
            if (chartType == Utilities.ChartDisplayType.TWO_CHART)       // Gate Rain Flow 만 표시하는 컨트롤
            {
                string site_code = dbData[1][2];

                PropertiesForDB prop = new PropertiesForDB();
                {
                    prop.TableName = "";
                    prop.Date = SetYear;
                    prop.Category = "";
                    prop.Count = site_code;
                }

                chartFlow.Visible = false;
                split2.Visible = false;

                // Gives the weather chart about half the form; at the designer height of 615 that
                // is (615 - 50) / 2 = 282 pixels.
                chartWeather.Height = (this.Height - 50) / 2;

                var loader = new DBLoader(Utilities.CurrentCategory.GATE_RAIN_SITE_FLOW_POPUP, prop);
                // A result of exactly one row is not used; any other count is stored and its chart
                // is drawn below.
                if (loader.m_result.Count != 1)     // Load fail
                {
                    dbDataWeather = loader.m_result;
                    if (dbDataWeather != null)
                    {
                        chartWeather.Dock = DockStyle.Bottom;
                    }
                }
            }
            else if (chartType == Utilities.ChartDisplayType.THREE_CHART) // Site Flow Gate Rain 표시하는 컨트롤
            {
                // Two queries are made: flow data keyed by SetSiteCode, and weather data keyed by
                // the site code in column 2 of the first data row.
                string site_code1 = dbData[1][2];

                PropertiesForDB prop = new PropertiesForDB();
                {
                    prop.TableName = "wq_basin";
                    prop.Date = SetYear;
                    prop.Category = "T";
                    prop.Count = SetSiteCode;
                }

                var loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_FLOW_POPUP, prop);
                if (loader.m_result.Count != 1)     // Load fail
                {
                    dbDataFlow = loader.m_result;
                    if (dbDataFlow != null)
                    {
                        chartFlow.Dock = DockStyle.Bottom;
                    }
                }

                // A new PropertiesForDB is created so no settings from the flow query carry into
                // the weather query.
                prop = new PropertiesForDB();
                {
                    prop.TableName = "";
                    prop.Date = SetYear;
                    prop.Category = "";
                    prop.Count = site_code1;
                }

                loader = new DBLoader(Utilities.CurrentCategory.GATE_RAIN_SITE_FLOW_POPUP, prop);
                if (loader.m_result.Count != 1)     // Load fail
                {
                    dbDataWeather = loader.m_result;
                    if (dbDataWeather != null)
                    {
                        chartWeather.Dock = DockStyle.Bottom;
                    }
                }
            }
            else                                        // 기본적인 상세정보보기
            {
                // Every other type, NONE included, hides the extra charts and splitters and
                // shrinks the form; for NONE nothing is drawn below.
                chartFlow.Visible = false;
                chartWeather.Visible = false;

                this.split1.Visible = false;
                this.split2.Visible = false;
                this.split3.Visible = false;

                this.Height = 300; // 원래의 사이즈로 복귀한다.
            }

            if (chartType != Utilities.ChartDisplayType.NONE)
            {
                // 전체 데이터 차트 그리기
                {
                    var columns = dbData[0];

                    seriesTitles.Clear();
                    // One series per numeric column; with 7 columns and columnStarting 2, titles
                    // come from columns 2 to 6, giving 5 series.
                    for (int i = 0; i < columns.Count - columnStarting; i++)
                    {
                        seriesTitles.Add(columns[i + columnStarting]);
                    }

                    // The series count is the number of numeric columns; values are formatted to
                    // three decimals, and the first cell of the first data row is passed to
                    // ChartObject along with them.
                    chartObject = new ChartObject(chartDetail, dbData[0].Count - columnStarting, dbData[1][0], "{0:0.000}", seriesTitles, 0, true, columnStarting);
                    chartObject.Draw(dbData);
                }

                // Flow 차트 그리기
                if (dbDataFlow != null)
                {
                    List<string> columnsFlow = dbDataFlow[0];

                    seriesTitlesFlow.Clear();
                    // Flow titles use the same columnStarting offset as the main table, so its
                    // columns are assumed to line up the same way.
                    for (int i = 0; i < columnsFlow.Count-columnStarting; i++)
                    {
                        seriesTitlesFlow.Add(columnsFlow[i + columnStarting]);
                    }

                    chartObjectFlow = new ChartObject(chartFlow, dbDataFlow[0].Count - columnStarting, dbDataFlow[1][0], "{0:0.0}", seriesTitlesFlow, 0, false, columnStarting);
                    chartObjectFlow.Draw(dbDataFlow);
                }

                // Gate rain 차트 그리기
                if (dbDataWeather != null)
                {
                    List<string> columns = dbDataWeather[0];

                    seriesTitlesWeather.Clear();
                    // Weather titles always start at column 2 whatever columnStarting is; a
                    // six-column header gives four series.
                    for (int i = 0; i < columns.Count - 2; i++)
                    {
                        seriesTitlesWeather.Add(columns[i + 2]);
                    }

                    // Unlike the other two charts, this one passes 0 as the last argument instead
                    // of columnStarting.
                    chartObjectWeather = new ChartObject(chartWeather, dbDataWeather[0].Count - 2, dbDataWeather[1][0], "{0:0.0}", seriesTitlesWeather, 0, false, 0);
                    chartObjectWeather.Draw(dbDataWeather);
                }
            }
        }
        #endregion

        #region Private Function
        /// <summary>
        /// Rebuilds the grid from dbData and refills the check list with the numeric column titles,
        /// all checked at the start.
        /// </summary>
        private void UpdateDataToGridView()
        {
            List<string> columns = dbData[0];

            // Setting ColumnCount adds or removes trailing columns so the grid has exactly one
            // column per header entry, with the designer columns restyled below.
            dgView.ColumnCount = columns.Count;
            dgView.AllowUserToResizeColumns = true;

            clbItems.Items.Clear();

            // Setting column head
            for (int device = 0; device < dgView.ColumnCount; device++)
            {
                dgView.Columns[device].HeaderText = columns[device];
                dgView.Columns[device].Width = 60;
                dgView.Columns[device].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgView.Columns[device].Resizable = DataGridViewTriState.True;
                dgView.Columns[device].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgView.Columns[device].ReadOnly = true;

                // Only numeric columns go into the check list, so check-list item i stands for
                // series i of the main chart.
                if (device >= columnStarting)
                {
                    clbItems.Items.Add(columns[device], true);
                }
            }

            // 전체 데이터 대입
            dgView.RowCount = dbData.Count - 1;

            for (int row = 0; row < dgView.RowCount; row++)
            {
                List<string> lstRowData = dbData[row + 1];

                // Cells are filled using the length of each data row.
                for (int item = 0; item < lstRowData.Count; item++)
                {
                    // columnStarting열 부터는 데이터 값이 숫자이므로 숫자로 변경해서 대입하여 표시할 수 있게 한다.
                    if (item >= columnStarting)
                    {
                        if (lstRowData[item].Trim() != "")
                        {
                            dgView.Rows[row].Cells[item].Value = Convert.ToDouble(lstRowData[item]);
                        }
                        else
                        {
                            dgView.Rows[row].Cells[item].Value = lstRowData[item];
                        }

                    }
                    else
                    {
                        dgView.Rows[row].Cells[item].Value = lstRowData[item];
                    }
                }
            }

        }
        #endregion
    }
}
