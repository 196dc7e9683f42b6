/*
 * Shows monitoring data for a set of sites as a grid and, optionally, as charts drawn into
 * panChartParent by HpChartControl, with a site-or-item radio list (rdoSites) and an item-or-site
 * checklist (clbItems) driving the queries. The constructor stores the query properties and
 * initial data and hosts a UCWaterConditions control in panTop. Load fills both lists, selects the
 * entry matching SetTitle and fills the grid. After that, a site selection, a mode switch, a
 * chart-type change or the search button rebuilds `pro` in "Site" or "Item" mode, runs a DBLoader,
 * replaces dbData, refills the grid and redraws the chart. The isLoaded flag keeps handlers quiet
 * while Load is still setting up.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static PrineNo.Utilities;

namespace PrineNo
{
    public partial class PopupDetailsNew : XtraForm
    {
        DataTable dataTable = new DataTable();

        /// <summary>
        /// Chart builder tied to panChartParent. It is null until DrawChart first passes its
        /// checks, and it is deleted and recreated on every redraw. The resize, toggle, grid-line
        /// and legend handlers return early while it is null.
        /// </summary>
        HpChartControl hpChartControl;

        MySqlDao dbConn = MySqlDao.instance;

        public Series[] series;

        /// <summary>
        /// Series names for the chart: the header captions of dbData[0] from columnStarting onward,
        /// rebuilt on every DrawChart.
        /// </summary>
        List<string> seriesTitles = new List<string>();
        List<string> seriesTitlesFlow = new List<string>();
        List<string> seriesTitlesWeather = new List<string>();


        /// <summary>
        /// Query result as rows of strings. Row 0 holds the column captions and rows 1 onward hold
        /// data. The first columnStarting columns are labels and the rest are numeric text. Each
        /// successful DBLoader query replaces it.
        /// </summary>
        List<List<string>> dbData;
        /// <summary>
        /// Filled only by DrawChart in THREE_CHART mode.
        /// </summary>
        List<List<string>> dbDataFlow;
        List<List<string>> dbDataWeather;

        private ToolTip tooltip = new ToolTip();
        BindingList<WaterDetails> m_detailsWater = new BindingList<WaterDetails>();

        /// <summary>
        /// Index of the first numeric column. In site mode it equals columnStartingOri, the
        /// constructor value; in item mode it is forced to 2. For example, a value of 3 makes grid
        /// columns 0 to 2 strings and every later column a float.
        /// </summary>
        int columnStarting = 0;
        int columnStartingOri = 0;

        /// <summary>
        /// Layout choice passed to the constructor, where NONE hides all charts and lets the grid
        /// fill the panel. It is separate from the int ChartType field, which rdoChart sets to 0
        /// for radar or 1 for box plot.
        /// </summary>
        Utilities.ChartDisplayType chartType;

        PropertiesForDB pro;

        /// <summary>
        /// Stays false until Load has filled and selected the lists, so the SelectedIndexChanged
        /// raised while Load sets up rdoSites does not start a query.
        /// </summary>
        bool isLoaded = false;

        /// <summary>
        /// Header row of the constructor data, never refreshed afterwards. LoadInitItems builds the
        /// item entries from it in both modes.
        /// </summary>
        List<string> itemList;

        UCWaterConditions ucWaterConditions;

        public string SetYear { get; set; }
        public string SetSiteCode { get; set; }
        public bool IsWaterOnly { get; set; }
        public string SetTitle { get; set; }
        public string SetTableType { get; set; }
        ItemObject itemObj;

        /// <summary>
        /// Map bubbles whose "CODE" attributes restrict the site queries. When null or empty, an
        /// empty code list is passed instead.
        /// </summary>
        List<MapBubble> siteCodes;

        /// <summary>
        /// Index last toggled by a drag in clbItems_MouseMove, so each item flips once per pass
        /// rather than on every mouse move.
        /// </summary>
        int dragIndex = -1;
        int ChartType;

        /// <summary>
        /// One statistics window, reused while it is open and recreated once it has been disposed.
        /// </summary>
        PopupStatistics statisticsModule;

        /// <summary>
        /// Parses _pro.Date and _pro.ToDate with Convert.ToDateTime, which throws FormatException
        /// on text it cannot parse. A null _data leaves itemList null.
        /// </summary>
        public PopupDetailsNew(PropertiesForDB _pro, List<List<string>> _data, int _columnStarting, Utilities.ChartDisplayType _chartType = Utilities.ChartDisplayType.NONE, List<MapBubble> _sites = null)
        {
            InitializeComponent();

            pro = _pro;

            // All three charts share the same context menu.
            chartDetail.ContextMenuStrip = contextPopDetail;
            chartFlow.ContextMenuStrip = contextPopDetail;
            chartWeather.ContextMenuStrip = contextPopDetail;

            dbData = _data;
            siteCodes = _sites;

            if (dbData != null) itemList = dbData[0];
            columnStarting = _columnStarting;

            // Keeps the original label-column count so that switching back to site mode can
            // restore it after item mode sets 2.
            columnStartingOri = columnStarting;
            chartType = _chartType;

            split3.Visible = true;


            // The category is passed to LoadInitItems as the parameter for the site queries.
            SetTableType = _pro.Category;

            // The embedded condition control fills the part of panTop not taken by the
            // right-docked options. Its search button reruns the query with the dates it reports.
            ucWaterConditions = new UCWaterConditions();
            ucWaterConditions.SearchButtonClick += UcWaterConditions_SearchButtonClick;
            ucWaterConditions.Parent = panTop;
            ucWaterConditions.Dock = DockStyle.Fill;


            DateTime dateFrom = Convert.ToDateTime(_pro.Date);
            DateTime dateTo = Convert.ToDateTime(_pro.ToDate);


            ucWaterConditions.SetDateFrom = dateFrom;
            ucWaterConditions.SetDateTo = dateTo;

            // The layer name is given to the control both for its UI setup and for choosing its
            // date period.
            ucWaterConditions.InitUI = pro.LayerName;

            ucWaterConditions.SetDatePeriod(pro.LayerName);
        }
        

        /// <summary>
        /// Order matters here. The lists must exist before SetTitle can be matched, and isLoaded is
        /// set only after the selection, so the selection event returns without querying. The grid
        /// is filled from the constructor data, and no chart is drawn at this point.
        /// </summary>
        private void PopupDetails_Load(object sender, EventArgs e)
        {
  
            LoadInitItems(sender, SetTableType, 0);

            // For selecting selected site

            for (int i = 0; i < rdoSites.Properties.Items.Count; i++)
            {
                // Matched on display text. With no match, the current selection is kept.
                if (rdoSites.Properties.Items[i].ToString() == SetTitle)
                {

                    rdoSites.SelectedIndex = i;
                    break;
                }
            }

            isLoaded = true;

            UpdateDataToGridView();

            // NONE layout: the charts and splitters are hidden, and the grid is docked to Fill and
            // brought to the front so it takes the whole right panel.
            if (chartType == Utilities.ChartDisplayType.NONE)
            {
                chartDetail.Visible = false;
                chartFlow.Visible = false;
                chartWeather.Visible = false;

                split1.Visible = false;
                split2.Visible = false;
                split3.Visible = false;

                gcDetails.Dock = DockStyle.Fill;
                gcDetails.BringToFront();
            }
        }

        /// <summary>
        /// Index 0 is site mode: columnStarting is restored, sites go into rdoSites and items into
        /// clbItems. Index 1 is item mode (selectType 1), which swaps the two lists.
        /// </summary>
        private void rdoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoType.SelectedIndex == 0)
            {
                columnStarting = columnStartingOri;
                LoadInitItems(sender, SetTableType, 0);
            }
            else
                LoadInitItems(sender, SetTableType, 0, 1);

            // Forces a fresh query. Setting SelectedIndex to 0 raises
            // rdoSites_SelectedIndexChanged, but when the index is already 0 no event fires, so
            // the handler is called directly.
            if (rdoSites.SelectedIndex != 0)
                rdoSites.SelectedIndex = 0;
            else
                rdoSites_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Fetches the site table chosen by layer name, then fills the two lists. type 0 always
        /// clears and refills clbItems. type 1 leaves clbItems and its check states alone unless
        /// sender is the rdoType radio group. selectType 0 puts sites in rdoSites and items in
        /// clbItems; selectType 1 swaps them.
        /// </summary>
        private void LoadInitItems(object sender, string _param, int type, int selectType = 0)
        {
            string siteCode = "cd_site";
            string siteName = "sitename";

            string siteCodeZone = "";

            // Builds a quoted, comma-separated code list. For example, codes A1 and B2 give
            // 'A1','B2', with no comma after the last code.
            if (siteCodes != null && siteCodes.Count > 0)
            {
                for (int i = 0; i < siteCodes.Count; i++)
                {
                    MapBubble bubble = siteCodes[i];

                    string codeTxt = "'" + bubble.Attributes["CODE"].Value.ToString() + "'";
                    if (i == siteCodes.Count - 1)
                        siteCodeZone += codeTxt;
                    else
                        siteCodeZone += codeTxt + ",";
                }

            }



            DataTable dtZone = null;

            // The layer name picks the query. Facility and ecology layers return different column
            // names, so siteCode and siteName are switched to read their rows. Gate layers share
            // one query and pass a different numeric kind for each layer. Any layer not listed
            // falls through to SelectWaterMiddleRepSite.
            if (pro.LayerName == "하천수" || pro.LayerName == "호소수"
                || pro.LayerName == "농업용수" || pro.LayerName == "산단하천" || pro.LayerName == "도시관류"
                || pro.LayerName == "금강청 자체측정망" || pro.LayerName == "수질오염총량")
                dtZone = dbConn.SelectWaterSite(_param, siteCodeZone);
            else if (pro.LayerName == "시도측정망")
                dtZone = dbConn.SelectWaterSidoSite(siteCodeZone);
            else if (pro.LayerName == "환경기초조사사업")
                dtZone = dbConn.SelectWaterEnvSite("", siteCodeZone);
            else if (pro.LayerName == "수위")
                dtZone = dbConn.SelectGateSiteAll("", 0, siteCodeZone);
            else if (pro.LayerName == "유량")
                dtZone = dbConn.SelectGateSiteAll("", 1, siteCodeZone);
            else if (pro.LayerName == "댐")
                dtZone = dbConn.SelectGateSiteAll("", 2, siteCodeZone);
            else if (pro.LayerName == "보")
                dtZone = dbConn.SelectGateSiteAll("", 3, siteCodeZone);
            else if (pro.LayerName == "기상")
                dtZone = dbConn.SelectGateSiteAll("", 4, siteCodeZone);
            else if (pro.LayerName == "공공하수처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("W");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "소규모 공공하수처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("V");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "분뇨처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("F");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "가축분뇨 공공처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("S");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "산업단지 폐수종말처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("I");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "농공단지 폐수종말처리시설")
            {
                dtZone = dbConn.SelectFacilitySite("A");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "매립시설")
            {
                dtZone = dbConn.SelectFacilitySite("L");

                siteCode = "cd_facility";
                siteName = "name";
            }
            else if (pro.LayerName == "수생태 측정망")
            {
                dtZone = dbConn.SelectEcologySite();
                siteCode = "cd_site";
                siteName = "name";
            }
            else
                dtZone = dbConn.SelectWaterMiddleRepSite(_param);
            // Site mode.
            if (selectType == 0)
            {
                rdoSites.Properties.Items.Clear();

                rdoSites.Properties.BeginUpdate();
                foreach (DataRow row in dtZone.Rows)
                {
                    // Value holds the site code, which the handlers read into pro.Count; the text
                    // holds the site name.
                    rdoSites.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(row[siteCode].ToString(), row[siteName].ToString()));
                }
                rdoSites.Properties.EndUpdate();

                List<string> dt = itemList;

                // The rdoType sender test lets a mode switch rebuild the checklist even when this
                // call passes type 1.
                if (type == 0 ||
                    (sender != null && sender is DevExpress.XtraEditors.RadioGroup && ((DevExpress.XtraEditors.RadioGroup)sender).Name == "rdoType"))
                    clbItems.Items.Clear();

                // Doubles the list height for more than 20 items. For example, 30 captions with
                // columnStarting 3 give 27 items, which is over 20, so the height is 110.
                if (dt.Count - columnStarting > 20)
                    clbItems.Height = 110;
                else
                    clbItems.Height = 55;

                for (int i = 0; i < dt.Count; i++)
                {
                    if (i >= columnStarting)
                    {
                        if (type == 0 ||
                            (sender != null && sender is DevExpress.XtraEditors.RadioGroup && ((DevExpress.XtraEditors.RadioGroup)sender).Name == "rdoType"))
                        {
                            // The test is on the absolute column index, not a count. With
                            // columnStarting 3, columns 3 to 12 (ten items) start checked and the
                            // rest start unchecked.
                            if (i <= 12)
                                clbItems.Items.Add(dt[i], true);
                            else
                                clbItems.Items.Add(dt[i], false);
                        }
                    }
                }
            }
            else
            {
                List<string> dt = itemList;

                // Number of leading label columns in the site-mode header row: 3 for these two
                // layers, 2 for the others. The items start after them.
                int colStarting = 0;

                if (pro.LayerName == "시도측정망" || pro.LayerName == "환경기초조사사업")
                    colStarting = 3;
                else
                    colStarting = 2;

                rdoSites.Properties.Items.Clear();

                rdoSites.Properties.BeginUpdate();

                // Each item caption becomes a radio entry, with the caption used as both value and
                // text.
                for (int i = 0; i < dt.Count - colStarting; i++)
                {
                    rdoSites.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(dt[i + colStarting], dt[i + colStarting]));
                }
                rdoSites.Properties.EndUpdate();

                // In item mode the checklist holds sites, so its height follows the site row
                // count.
                if (dtZone.Rows.Count > 20)
                    clbItems.Height = 110;
                else
                    clbItems.Height = 55;

                if (type == 0 ||
                    (sender != null && sender is DevExpress.XtraEditors.RadioGroup && ((DevExpress.XtraEditors.RadioGroup)sender).Name == "rdoType"))
                    clbItems.Items.Clear();

                // Every site is added checked, with its code as value and its name as the
                // description.
                foreach (DataRow row in dtZone.Rows)
                {
                    if (type == 0 ||
                                (sender != null && sender is DevExpress.XtraEditors.RadioGroup && ((DevExpress.XtraEditors.RadioGroup)sender).Name == "rdoType"))
                        clbItems.Items.Add(row[siteCode].ToString(), row[siteName].ToString(), CheckState.Checked, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds the query from the condition control's event values. In item mode every site in
        /// clbItems is sent, checked or not. Unlike the site handler, it does not rebuild the
        /// lists.
        /// </summary>
        private void UcWaterConditions_SearchButtonClick(object sender, MessageEventArgs e)
        {
            if (!isLoaded) return;

            if (rdoType.SelectedIndex == 0)
            {
                pro.SingleMode = "Site";
                pro.DataType = e.DataType;
                pro.Count = rdoSites.Properties.Items[rdoSites.SelectedIndex].Value.ToString();


                columnStarting = columnStartingOri;
            }
            else
            {
                pro.SingleMode = "Item";
                pro.DataType = e.DataType;
                columnStarting = 2;

                ArrayList list = new ArrayList();
                ArrayList list2 = new ArrayList();

                for (int i=0; i< clbItems.Items.Count; i++)
                {
                    list.Add(clbItems.Items[i].Value.ToString());
                    list2.Add(clbItems.Items[i].ToString());
                }

                pro.SiteCodes = list;
                pro.SiteNames = list2;

                pro.Item = rdoSites.Properties.Items[rdoSites.SelectedIndex].Value.ToString();

            }


            // Zero-pads month and day, so month 3 and day 7 give "-03-07".
            pro.Date = e.DateYearFrom.ToString() + "-" + string.Format("{0:00}", e.DateMonthFrom) + "-" + string.Format("{0:00}", e.DateDayFrom);
            pro.ToDate = e.DateYearTo.ToString() + "-" + string.Format("{0:00}", e.DateMonthTo) + "-" + string.Format("{0:00}", e.DateDayTo);


            SetTitle = rdoSites.Properties.Items[rdoSites.SelectedIndex].ToString();
            DBLoader loader = new DBLoader(pro.CCat, pro);

            // A count of 1 means only the header row came back. The message is shown and the grid
            // and chart keep the previous data.
            if (loader.m_result.Count == 1)
            {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                return;
            }

            dbData = loader.m_result;

            UpdateDataToGridView();

            DrawChart(ChartType);
        }

        /// <summary>
        /// Same query path as the search button, but the dates come from the condition control's
        /// current values. In item mode it returns quietly when clbItems is empty.
        /// </summary>
        private void rdoSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            int type = 0;

            if (rdoType.SelectedIndex == 0)
            {
                pro.SingleMode = "Site";
                pro.Count = rdoSites.Properties.Items[rdoSites.SelectedIndex].Value.ToString();
                pro.DataType = ucWaterConditions.DataType;
                type = 0;
                columnStarting = columnStartingOri;
            }
            else if (rdoType.SelectedIndex == 1)
            {
                pro.SingleMode = "Item";
                pro.DataType = ucWaterConditions.DataType;
                columnStarting = 2;

                ArrayList list = new ArrayList();
                ArrayList list2 = new ArrayList();

                for (int i = 0; i < clbItems.Items.Count; i++)
                {
                    list.Add(clbItems.Items[i].Value.ToString());
                    list2.Add(clbItems.Items[i].ToString());
                }


                if (list.Count == 0) return;

                pro.SiteCodes = list;
                pro.SiteNames = list2;

                pro.Item = rdoSites.Properties.Items[rdoSites.SelectedIndex].Value.ToString();

                type = 1;
            }

            DateTime dateFrom = ucWaterConditions.SetDateFrom;
            DateTime dateTo = ucWaterConditions.SetDateTo;


            pro.Date = dateFrom.Year.ToString() + "-" + string.Format("{0:00}", dateFrom.Month) + "-" + string.Format("{0:00}", dateFrom.Day);
            pro.ToDate = dateTo.Year.ToString() + "-" + string.Format("{0:00}", dateTo.Month) + "-" + string.Format("{0:00}", dateTo.Day);

            SetTitle = rdoSites.Properties.Items[rdoSites.SelectedIndex].ToString();

            DBLoader loader = new DBLoader(pro.CCat, pro);

            if (loader.m_result.Count == 1)
            {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                return;
            }

            dbData = loader.m_result;

            // type 1 keeps the checklist and its check states; only rdoSites is rebuilt for the
            // current mode.
            LoadInitItems(sender, SetTableType, 1, type);

            UpdateDataToGridView();

            DrawChart(ChartType);

        }

        /// <summary>
        /// Uses the chartType field for layout and the ChartType field for the kind of chart to
        /// draw.
        /// </summary>
        public void DrawChart(int _chartType = 0)
        {
            if (chartType == Utilities.ChartDisplayType.TWO_CHART)
            {
                string sitecode = dbData[1][0];

                PropertiesForDB pro = new PropertiesForDB();
                pro.TableName = "";
                pro.Date = SetYear;
                pro.Category = "";
                pro.Count = sitecode;

                chartFlow.Visible = false;
                chartWeather.Visible = false;

                split1.Visible = false;
                split2.Visible = false;
            }
            else if (chartType == Utilities.ChartDisplayType.THREE_CHART)
            {
                // THREE_CHART runs two extra queries, for flow and for rain data. A header-only
                // result (count 1) leaves dbDataFlow or dbDataWeather at its previous value.
                string sitecode1 = dbData[1][2];

                PropertiesForDB pro = new PropertiesForDB();
                pro.TableName = "wq_basin";
                pro.Date = SetYear;
                pro.Category = "T";
                pro.Count = SetSiteCode;

                DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_FLOW_POPUP, pro);

                if (loader.m_result.Count != 1)
                {
                    dbDataFlow = loader.m_result;

                    if (dbDataFlow != null)
                        chartFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
                }

                pro = new PropertiesForDB();
                pro.TableName = "";
                pro.Date = SetYear;
                pro.Category = "";
                pro.Count = sitecode1;


                loader = new DBLoader(Utilities.CurrentCategory.GATE_RAIN_SITE_FLOW_POPUP, pro);

                if (loader.m_result.Count != 1)
                {
                    dbDataWeather = loader.m_result;

                    if (dbDataWeather != null)
                        chartWeather.Dock = System.Windows.Forms.DockStyle.Bottom;
                }
            }
            else
            {
                chartFlow.Visible = false;
                chartWeather.Visible = false;

                split1.Visible = false;
                split2.Visible = false;
            }

            if (chartType != Utilities.ChartDisplayType.NONE)
            {
                // Series are the header captions from columnStarting onward, the same range
                // LoadInitItems lists in clbItems in site mode.
                List<string> listTitle = dbData[0];

                seriesTitles.Clear();
                for (int i = 0; i < listTitle.Count - columnStarting; i++)
                {
                    seriesTitles.Add(listTitle[i + columnStarting]);
                }
                

                itemObj = Utilities.GetItemDataObject(MainFrame.htItems, SetTitle, "");

                // Both checks come before the old chart is deleted, so a refused redraw leaves the
                // current chart in place. For example, a header plus 11 data rows gives 11, which
                // is less than 12, and the method stops.
                if (seriesTitles.Count > 12)
                {
                    Utilities.UserMessageBox("12개까지의 차트만 생성할 수 있습니다.", MessageBoxType.INFORMATION);
                    return;
                }

                if (dbData.Count - 1 < 12)
                {
                    Utilities.UserMessageBox("년 단위로 검색가능합니다.\r\n\r\n검색년도를 변경해보세요.", MessageBoxType.INFORMATION);
                    return;
                }


                // The previous chart is removed from panChartParent before a new builder is
                // created on the same panel.
                if (hpChartControl != null)
                    hpChartControl.DeleteChart();

                // 0 draws a radar chart and 1 draws a box plot; each gets a different third
                // constructor argument.
                if (ChartType == 0)
                {
                    hpChartControl = new HpChartControl(seriesTitles.Count, panChartParent, 1);
                    hpChartControl.DrawRadarChart(dbData, seriesTitles, chkLegend.Checked);
                }
                else if (ChartType == 1)
                {
                    hpChartControl = new HpChartControl(seriesTitles.Count, panChartParent, 0);
                    hpChartControl.DrawBoxplotChart(dbData, seriesTitles, clbItems, chkGrid.Checked, chkLegend.Checked);
                }
            }
        }

        /// <summary>
        /// Builds a fresh DataTable whose columns are named by index. The first columnStarting
        /// columns are strings and the rest are floats. EndUpdate runs in finally, so the grid is
        /// unlocked even if parsing throws.
        /// </summary>
        private void UpdateDataToGridView()
        {
            gcDetails.BeginUpdate();

            try
            {
                List<string> listTitle = dbData[0];

                DataTable dataTable = new DataTable();

                // 컬럼 타입 만들기
                for (int i = 0; i < listTitle.Count; i++)
                {
                    if (i < columnStarting)
                        dataTable.Columns.Add(new DataColumn(i.ToString(), typeof(string)));
                    else
                        dataTable.Columns.Add(new DataColumn(i.ToString(), typeof(float)));
                }

                // 행 만들기
                for (int i = 0; i < dbData.Count - 1; i++)
                {
                    List<string> aa = dbData[i + 1];
                    List<object> list = new List<object>();
                    for (int j = 0; j < aa.Count; j++)
                    {
                        if (j >= columnStarting)
                        {
                            if (aa[j].Trim() != "")
                                list.Add(Convert.ToDouble(aa[j]));
                            else
                                list.Add(null);
                        }
                        else
                            list.Add(aa[j]);
                    }

                    dataTable.Rows.Add(list.ToArray());
                }

                // Clearing the columns and resetting DataSource makes the grid generate new
                // columns from the new table, so Columns[i] lines up with listTitle[i].
                gvDetails.Columns.Clear();

                gcDetails.DataSource = null;
                gcDetails.DataSource = dataTable;

                // 헤더 입력
                for (int i = 0; i < listTitle.Count; i++)
                {
                    gvDetails.Columns[i].Caption = listTitle[i].ToString();

                    // Site mode: label columns are centred, and each numeric column takes its
                    // format from the item named by its caption. Item mode: the first two columns
                    // are centred, and all the others share the format of the item selected in
                    // rdoSites.
                    if (rdoType.SelectedIndex == 0)
                    {
                        if (i < columnStarting)
                        {
                            gvDetails.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                        else
                        {
                            gvDetails.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;


                            ItemObject obj = Utilities.GetItemDataObject(MainFrame.htItems, listTitle[i].ToString(), "");
                            gvDetails.Columns[i].DisplayFormat.FormatString = obj.ItemFormatWithBracket;
                        }
                    }
                    else
                    {
                        if (i < 2)
                        {
                            gvDetails.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                        else
                        {
                            gvDetails.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;



                            gvDetails.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;


                            ItemObject obj = Utilities.GetItemDataObject(MainFrame.htItems, rdoSites.Text, "");
                            gvDetails.Columns[i].DisplayFormat.FormatString = obj.ItemFormatWithBracket;
                        }
                    }
                }

                // Applied only when checked; an unchecked box leaves the current width setting.
                if (chkColumnSize.Checked)
                    gvDetails.OptionsView.ColumnAutoWidth = true;

            }
            finally
            {
                gcDetails.EndUpdate();
            }
        }

        private void chartDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void chartDetail_MouseMove(object sender, MouseEventArgs e)
        {
        }

      
        /// <summary>
        /// Passes the checklist index straight through as the series index, so it depends on
        /// clbItems listing entries in the same order as seriesTitles.
        /// </summary>
        private void clbItems_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if(hpChartControl != null && dbData[0].Count > 0)
            {
                if(e.State == System.Windows.Forms.CheckState.Checked)
                    hpChartControl.ToggleSeries(e.Index, true);
                else
                    hpChartControl.ToggleSeries(e.Index, false);
            }
        }


        private void chkGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            if (hpChartControl == null) return;

            if (chkGrid.Checked)
                hpChartControl.RefreshChartGridLines(true);
            else
                hpChartControl.RefreshChartGridLines(false);
        }

        private void clbItems_MouseMove(object sender, MouseEventArgs e)
        {
            var list = (CheckedListBoxControl)sender;

            // While the left button is held, each newly selected item is toggled once, which lets
            // a drag check or uncheck a run of items.
            if (list.SelectedIndex != -1 && e.Button == MouseButtons.Left)
            {
                // < 1 ... just top list selected; 0 ... list is empty; -1 ... nothing selected
                if (list.SelectedIndex != dragIndex)
                {
                    if(list.Items.Count > 1 && list.SelectedIndex == 0)
                        return;

                    dragIndex = list.SelectedIndex;

                    if (list.GetItemChecked(list.SelectedIndex))
                    {
                        list.SetItemChecked(list.SelectedIndex, false);
                    }
                    else
                    {
                        list.SetItemChecked(list.SelectedIndex, true);
                    }
                }
            }
        }

        private void popDetailCopy_Click(object sender, EventArgs e)
        {
        }

        private void popDetailSave_Click(object sender, EventArgs e)
        {
        }

        private void popDetailSetup_Click(object sender, EventArgs e)
        {

        }

        private void popDetailAxisY_Click(object sender, EventArgs e)
        {
        }

        private void PopupDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        private void rdoChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chart kind, then reruns the search with the condition control's current
            // values so that the grid and chart are rebuilt.
            if (rdoChart.SelectedIndex == 0)
                ChartType = 0;
            else if (rdoChart.SelectedIndex == 1)
                ChartType = 1;
            else if (rdoChart.SelectedIndex == 2)
                ChartType = 2;



            UcWaterConditions_SearchButtonClick(sender, new MessageEventArgs(ucWaterConditions.DataType,
                ucWaterConditions.SetDateFrom.Year, ucWaterConditions.SetDateFrom.Month, ucWaterConditions.SetDateFrom.Day,
                ucWaterConditions.SetDateTo.Year, ucWaterConditions.SetDateTo.Month, ucWaterConditions.SetDateTo.Day));
        }

        private void chkColumnSize_CheckedChanged(object sender, EventArgs e)
        {
            if(chkColumnSize.Checked)
                gvDetails.OptionsView.ColumnAutoWidth = true;
            else
                gvDetails.OptionsView.ColumnAutoWidth = false;
        }

 

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnStatistics_Click(object sender, EventArgs e)
        {
            // Creates the statistics window on the detail grid view only when none exists or the
            // last one was disposed; otherwise the open window is reused.
            if (statisticsModule == null || statisticsModule.IsDisposed)
            {
                statisticsModule = new PopupStatistics(this.gvDetails);
                statisticsModule.Owner = this;
                statisticsModule.Show();
            }

            if (statisticsModule.WindowState == FormWindowState.Minimized)
            {
                statisticsModule.WindowState = FormWindowState.Normal;
            }

            // Looks the window up by the form name "PopupStatistics", so this depends on that form
            // keeping that Name.
            Application.OpenForms["PopupStatistics"].BringToFront();
        }

        /// <summary>
        /// Resizing the form, moving split3 and the first Shown event all re-lay the charts to the
        /// current size of panChartParent.
        /// </summary>
        private void PopupDetailsNew_Resize(object sender, EventArgs e)
        {
            if (hpChartControl == null) return;

            hpChartControl.ResizeChart(panChartParent);
        }

        private void split3_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (hpChartControl == null) return;

            hpChartControl.ResizeChart(panChartParent);
        }

        /// <summary>
        /// Ignored until Load has finished and a chart exists; otherwise it only redraws the legend
        /// of the current chart.
        /// </summary>
        private void chkLegend_CheckedChanged(object sender, EventArgs e)
        {
            if (hpChartControl == null) return;
            if (!isLoaded) return;

            if (chkLegend.Checked)
                hpChartControl.RefreshLegend(true);
            else
                hpChartControl.RefreshLegend(false);
        }

        private void PopupDetailsNew_Shown(object sender, EventArgs e)
        {
            if (hpChartControl == null) return;

            hpChartControl.ResizeChart(panChartParent);
        }
    }
}
