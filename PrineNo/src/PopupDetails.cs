/*
 * Shows a detail window for one monitoring layer. A left list holds sites or items, and the right
 * side shows the data for the selection as a main chart, optional flow and weather charts, and a
 * read-only grid. Data is a list of string rows. Row 0 is the header, and in each row the first
 * columnStarting columns are labels while the rest are numbers. Changing the mode, the site or
 * item, or the chart style, or pressing search, rewrites the shared PropertiesForDB. The rows are
 * then reloaded through DBLoader, and the grid and charts are rebuilt from dbData. Query handlers
 * do nothing until Load has set isLoaded.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;
using JALNOFEN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrineNo
{
    public partial class PopupDetails : XtraForm
    {
        /// <summary>
        /// Shared database access object. Every site list in LoadInitItems is read through it.
        /// </summary>
        private MySqlDao dbConn = MySqlDao.instance;
        /// <summary>
        /// Current result rows. Row 0 is the header and rows 1 onward are data, so a result of only
        /// one row means no data was found.
        /// </summary>
        List<List<string>> dbData;
        /// <summary>
        /// Flow and weather rows are filled only in the THREE_CHART branch of DrawChart, and only
        /// when the loader returned more than the header row.
        /// </summary>
        List<List<string>> dbDataFlow;
        List<List<string>> dbDataWeather;
        List<string> seriesTitles = new List<string>();
        List<string> seriesTitlesFlow = new List<string>();
        List<string> seriesTitlesWeather = new List<string>();
        /// <summary>
        /// Chart wrappers are rebuilt on every DrawChart call. The check-list handlers use
        /// chartObject only when it is not null.
        /// </summary>
        ChartObject chartObject;
        ChartObject chartObjectFlow;
        ChartObject chartObjectWeather;
        ToolTip tooltip = new ToolTip();
        /// <summary>
        /// columnStarting is the number of leading label columns in dbData. columnStartingOri keeps
        /// the constructor value so site mode can restore it after item mode has set it to 2.
        /// </summary>
        int columnStarting, columnStartingOri;
        /// <summary>
        /// Last mouse position for which a tooltip was built, so repeated move events at the same
        /// point are ignored.
        /// </summary>
        Point? prevPosition;
        /// <summary>
        /// Display layout chosen by the caller: GRID, TWO_CHART, THREE_CHART or NONE. It is not the
        /// LINE/BAR style, which is held in the int ChartType.
        /// </summary>
        Utilities.ChartDisplayType chartType;

        /// <summary>
        /// Query parameters shared by every load. The handlers overwrite its mode, codes and dates
        /// before each DBLoader call.
        /// </summary>
        PropertiesForDB pro;
        /// <summary>
        /// Set at the end of Load. Until then the site, search and grid-line handlers return at
        /// once, so filling the lists during setup starts no queries.
        /// </summary>
        bool isLoaded;
        /// <summary>
        /// Header row captured once in the constructor. The item names in both modes always come
        /// from this first header, even after dbData is reloaded.
        /// </summary>
        private List<string> itemList;
        private UCWaterConditions ucWaterConditions;
        private ItemObject itemObj;
        /// <summary>
        /// Map bubbles whose CODE attributes limit the site queries. When it is null or empty, no
        /// code filter is built.
        /// </summary>
        List<MapBubble> siteCodes;
        /// <summary>
        /// Shared by all instances. It goes down by one when a window closes.
        /// </summary>
        static int instanceCount;
        /// <summary>
        /// Index last toggled by a left-button drag over the check list, so one item is not flipped
        /// again while the pointer stays on it.
        /// </summary>
        int dragIndex;
        /// <summary>
        /// Grid-line flag passed to each new ChartObject, so the Grid checkbox state survives a
        /// redraw.
        /// </summary>
        bool m_bShowChartGrid = true;
        public string SetYear
        {
            get;
            set;
        }
        public string SetSiteCode
        {
            get;
            set;
        }
        public bool IsWaterOnly
        {
            get;
            set;
        }
        public string SetTitle
        {
            get;
            set;
        }
        public string SetTableType
        {
            get;
            set;
        }
        /// <summary>
        /// The setter adds the assigned value instead of replacing the count, so assigning -1
        /// decreases it by one.
        /// </summary>
        public static int InstanceCount
        {
            get { return instanceCount; }
            set { instanceCount += value; }
        }
        /// <summary>
        /// LINE/BAR style index (0, 1 or 2) taken from rdoChart and passed to ChartObject. It is
        /// separate from the chartType layout field.
        /// </summary>
        int ChartType;
        PopupStatistics statisticsModule;

        /// <summary>
        /// _data must hold at least a header row for Load to work. Its row 0 becomes itemList, and
        /// _columnStarting says how many leading columns are labels.
        /// </summary>
        public PopupDetails(PropertiesForDB _pro, List<List<string>> _data, int _columnStarting,
            Utilities.ChartDisplayType _chartType = Utilities.ChartDisplayType.NONE, List<MapBubble> _sites = null)
        {
            // Controls must exist before they are wired up below.
            InitializeComponent();
            pro = _pro;
            // One context menu is shared by all three charts. The menu handlers tell them apart
            // through SourceControl.
            chartDetail.ContextMenuStrip = contextPopDetail;
            chartFlow.ContextMenuStrip = contextPopDetail;
            chartWeather.ContextMenuStrip = contextPopDetail;
            dbData = _data;
            siteCodes = _sites;
            if (dbData != null)
            {
                itemList = dbData[0];
            }
            columnStarting = _columnStarting;
            // Kept so that switching back to site mode can restore the caller's label-column
            // count.
            columnStartingOri = columnStarting;
            chartType = _chartType;

            split3.Visible = true;

            if (_pro.Category != null)
                SetTableType = _pro.Category;

            // The conditions control fills the free part of panTop beside the right-docked chart
            // controls. Its search event reruns the query with the dates it supplies.
            ucWaterConditions = new UCWaterConditions();
            ucWaterConditions.SearchButtonClick += UcWaterConditions_SearchButtonClick;
            ucWaterConditions.Parent = panTop;
            ucWaterConditions.Dock = DockStyle.Fill;
            // pro.Date and pro.ToDate must parse as dates here, or Convert.ToDateTime throws and
            // the window is not built.
            DateTime DateFrom = Convert.ToDateTime(pro.Date);
            DateTime DateTo = Convert.ToDateTime(pro.ToDate);
            ucWaterConditions.SetDateFrom = DateFrom;
            ucWaterConditions.SetDateTo = DateTo;
            ucWaterConditions.InitUI = pro.LayerName;
            ucWaterConditions.SetDatePeriod(pro.LayerName);
        }

        /// <summary>
        /// Fills the lists, then selects the site whose caption equals SetTitle. That selection
        /// does not query, because isLoaded is still false. The grid is then filled from the
        /// constructor data. Within this class, the charts are drawn only by the search, site and
        /// chart-style handlers.
        /// </summary>
        private void PopupDetails_Load(object sender, EventArgs e)
        {
            LoadInitItems(sender, SetTableType, 0);
            for (int i = 0; i < rdoSites.Properties.Items.Count; i++)
            {
                if (rdoSites.Properties.Items[i].ToString() == SetTitle)
                {
                    rdoSites.SelectedIndex = i;
                    break;
                }
            }
            isLoaded = true;
            // isLoaded must be set before this call, because later handlers rely on it, and the
            // grid needs the data passed in.
            UpdateDataToGridView();

            // In GRID layout every chart and splitter is hidden, and the grid is docked to fill
            // the whole right panel.
            if (chartType == Utilities.ChartDisplayType.GRID)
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
        /// Index 0 is site mode: sites on the left and items in the check list. Index 1 is item
        /// mode, where the two lists swap. After reloading, the first left entry is selected to
        /// fetch data for the new mode.
        /// </summary>
        private void rdoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoType.SelectedIndex == 0)
            {
                LoadInitItems(sender, SetTableType, 0);
            }
            else
            {
                LoadInitItems(sender, SetTableType, 0, 1);
            }

            // Assigning the same index raises no change event, so when the index is already 0 the
            // handler is called directly so that data is still reloaded.
            if (rdoSites.SelectedIndex != 0)
            {                
                rdoSites.SelectedIndex = 0;
            }
            else
            {
                rdoSites_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// With selectType 0, sites go into the left list and header columns go into the check
        /// list. With any other selectType, header items go on the left and sites go into the check
        /// list. The check list is cleared and refilled only when type is 0 or the sender is the
        /// rdoType group. A site reload passes type 1 to keep the user's checks.
        /// </summary>
        private void LoadInitItems(object sender, string _param, int type, int selectType = 0)
        {
            string codeCol = "cd_site";
            string itemTitleCol = "sitename";
            string idList = "";
            // Builds a quoted, comma-separated code list for the queries. Bubbles with codes A1
            // and B2 give 'A1','B2'. With no bubbles it stays empty.
            if (siteCodes != null && siteCodes.Count > 0)
            {
                for (int i = 0; i < siteCodes.Count; i++)
                {
                    MapBubble mapBubble = siteCodes[i];
                    string code = "'" + mapBubble.Attributes["CODE"].Value.ToString() + "'";
                    if (i == siteCodes.Count - 1)
                    {
                        idList += code;
                    }
                    else
                    {
                        idList += code + ",";
                    }
                }
            }
            DataTable dataTable = null;

            // Picks the site query from the layer name. Facility layers pass a one-letter kind and
            // read their code and caption from cd_facility and name instead of cd_site and
            // sitename. Any name not listed falls through to SelectWaterMiddleRepSite.
            if (pro.LayerName == "하천수" || pro.LayerName == "호소수" || pro.LayerName == "농업용수" || pro.LayerName == "산단하천"
                || pro.LayerName == "도시관류" || pro.LayerName == "금강청 자체측정망" || pro.LayerName == "수질오염총량")
            {
                dataTable = dbConn.SelectWaterSite(_param, idList);
            }
            else if (pro.LayerName == "시도측정망")
            {
                dataTable = dbConn.SelectWaterSidoSite(idList);
            }
            else if (pro.LayerName == "환경기초조사사업")
            {
                dataTable = dbConn.SelectWaterEnvSite("", idList);
            }
            else if (pro.LayerName == "수위")
            {
                dataTable = dbConn.SelectGateSiteAll("", 0, idList);
            }
            else if (pro.LayerName == "유량")
            {
                dataTable = dbConn.SelectGateSiteAll("", 1, idList);
            }
            else if (pro.LayerName == "댐")
            {
                dataTable = dbConn.SelectGateSiteAll("", 2, idList);
            }
            else if (pro.LayerName == "보")
            {
                dataTable = dbConn.SelectGateSiteAll("", 3, idList);
            }
            else if (pro.LayerName == "기상")
            {
                dataTable = dbConn.SelectGateSiteAll("", 4, idList);
            }
            else if (pro.LayerName == "공공하수처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("W");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "소규모 공공하수처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("V");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "분뇨처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("F");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "가축분뇨 공공처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("S");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "산업단지 폐수종말처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("I");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "농공단지 폐수종말처리시설")
            {
                dataTable = dbConn.SelectFacilitySite("A");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "매립시설")
            {
                dataTable = dbConn.SelectFacilitySite("L");
                codeCol = "cd_facility";
                itemTitleCol = "name";
            }
            else if (pro.LayerName == "수생태 측정망")
            {
                dataTable = dbConn.SelectEcologySite();
                codeCol = "cd_site";
                itemTitleCol = "name";
            }
            else
            {
                dataTable = dbConn.SelectWaterMiddleRepSite(_param);
            }

            if (selectType == 0)
            {
                // Each left entry stores the site code as its value and the site name as its
                // caption. The search and site handlers later read the code back through Value.
                rdoSites.Properties.Items.Clear();
                rdoSites.Properties.BeginUpdate();
                foreach (DataRow dr in dataTable.Rows)
                {
                    rdoSites.Properties.Items.Add(new RadioGroupItem(dr[codeCol].ToString(), dr[itemTitleCol].ToString()));
                }
                rdoSites.Properties.EndUpdate();
                var list = itemList;
                if (type == 0 || (sender is RadioGroup && ((RadioGroup)sender).Name == "rdoType"))
                {
                    clbItems.Items.Clear();
                }
                // The check list is made taller when more than 20 item columns follow the label
                // columns. For example, with 25 header columns and columnStarting 3 there are 22
                // items, so the height is 110.
                if (list.Count - columnStarting > 20)
                {
                    clbItems.Height = 110;
                }
                else
                    clbItems.Height = 55;
                for (int i = 0; i < list.Count; i++)
                {
                    if (i >= columnStarting)
                    {
                        if (type == 0 || (sender is RadioGroup && ((RadioGroup)sender).Name == "rdoType"))
                        {
                            // Only header indexes up to 12 start checked. With columnStarting 3,
                            // columns 3 to 12 are checked, which is ten series, and later columns
                            // start unchecked.
                            if (i <= 12)
                            {
                                clbItems.Items.Add(list[i], true);
                            }
                            else
                            {
                                clbItems.Items.Add(list[i], false);
                            }

                        }
                    }
                }
            }
            else
            {
                var list = itemList;
                int columnAdd = 0;
                // In item mode the left list skips the leading header columns: three for these two
                // layers and two for all others. For example, with a header of 8 columns and
                // columnAdd 2, the items are header[2] to header[7].
                if(pro.LayerName == "시도측정망" || pro.LayerName == "환경기초조사사업")
                {
                    columnAdd = 3;
                }
                else
                {
                    columnAdd = 2;
                }
                rdoSites.Properties.Items.Clear();
                rdoSites.Properties.BeginUpdate();
                // The loop adds list.Count - columnAdd entries by shifting the index. Each entry
                // uses the column name as both value and caption.
                for (int i = 0; i < list.Count - columnAdd; i++)
                {
                    rdoSites.Properties.Items.Add(new RadioGroupItem(list[i + columnAdd], list[i + columnAdd]));
                }
                rdoSites.Properties.EndUpdate();

                if (dataTable.Rows.Count > 20)
                {
                    clbItems.Height = 110;
                }
                else
                    clbItems.Height = 55;
                if (type == 0 || (sender is RadioGroup && ((RadioGroup)sender).Name == "rdoType"))
                {
                    clbItems.Items.Clear();
                }
                // In item mode every site is added to the check list already checked, with the
                // site code as its value and the name as its caption.
                foreach (DataRow row in dataTable.Rows)
                {
                    if (type == 0 || (sender is RadioGroup && ((RadioGroup)sender).Name == "rdoType"))
                    {
                        clbItems.Items.Add(row[codeCol].ToString(), row[itemTitleCol].ToString(), CheckState.Checked, true);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the query again with the conditions in the event. In site mode it uses the selected
        /// site's code in pro.Count. In item mode it sends every site in the check list, checked or
        /// not, along with the selected item. It returns before touching dbData when only the
        /// header row comes back.
        /// </summary>
        private void UcWaterConditions_SearchButtonClick(object sender, MessageEventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            if (rdoType.SelectedIndex == 0)
            {
                pro.SingleMode = "Site";
                pro.DataType = e.DataType;
                pro.Count = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex].Value;
                // Site mode restores the caller's label-column count, and item mode below uses two
                // label columns.
                columnStarting = columnStartingOri;
            }
            else
            {
                pro.SingleMode = "Item";
                pro.DataType = e.DataType;
                columnStarting = 2;
                ArrayList arrayCodes = new ArrayList();
                ArrayList arrayNames = new ArrayList();
                for (int i = 0; i < clbItems.Items.Count; i++)
                {
                    arrayCodes.Add("" + clbItems.Items[i].Value);
                    arrayNames.Add("" + clbItems.Items[i]);
                }
                pro.SiteCodes = arrayCodes;
                pro.SiteNames = arrayNames;
                pro.Item = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex].Value;
            }
            // Dates are joined as year-month-day with two-digit month and day, so month 5 becomes
            // "05".
            pro.Date = e.DateYearFrom.ToString() + "-" + string.Format("{0:00}", e.DateMonthFrom) + "-" + string.Format("{0:00}", e.DateDayFrom);
            pro.ToDate = e.DateYearTo.ToString() + "-" + string.Format("{0:00}", e.DateMonthTo) + "-" + string.Format("{0:00}", e.DateDayTo);
            SetTitle = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex];
            DBLoader dbLoader = new DBLoader(pro.CCat, pro);
            // A result holding only the header row means no data. The old dbData, grid and chart
            // stay as they were.
            if (dbLoader.m_result.Count == 1)
            {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", Utilities.MessageBoxType.ERROR);
                return;
            }
            dbData = dbLoader.m_result;
            UpdateDataToGridView();

            // Draws with the LINE/BAR index last chosen in rdoChart.
            DrawChart(ChartType);
        }

        /// <summary>
        /// Builds the query from the selected left entry and the current date range in the
        /// conditions control. Unlike search, it also refreshes the lists with type 1, so the check
        /// list keeps its entries and checks.
        /// </summary>
        private void rdoSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }
            int type = 0;
            if (rdoType.SelectedIndex == 0)
            {
                pro.SingleMode = "Site";
                pro.Count = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex].Value;
                pro.DataType = ucWaterConditions.DataType;
                type = 0;
                columnStarting = columnStartingOri;
            }
            else if (rdoType.SelectedIndex == 1)
            {
                pro.SingleMode = "Item";
                pro.DataType = ucWaterConditions.DataType;
                columnStarting = 2;
                ArrayList arrayCodes = new ArrayList();
                ArrayList arrayNames = new ArrayList();
                for (int i = 0; i < clbItems.Items.Count; i++)
                {
                    arrayCodes.Add("" + clbItems.Items[i].Value);
                    arrayNames.Add("" + clbItems.Items[i]);
                }
                // With an empty check list there are no sites to query, so nothing is reloaded.
                if (arrayCodes.Count == 0)
                {
                    return;
                }
                pro.SiteCodes = arrayCodes;
                pro.SiteNames = arrayNames;
                pro.Item = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex].Value;
                type = 1;
            }
            DateTime date = ucWaterConditions.SetDateFrom;
            DateTime to = ucWaterConditions.SetDateTo;
            // Same year-month-day format as in the search handler, built from the stored DateTime
            // values.
            pro.Date = date.Year.ToString() + "-" + string.Format("{0:00}", date.Month) + "-" + string.Format("{0:00}", date.Day);
            pro.ToDate = to.Year.ToString() + "-" + string.Format("{0:00}", to.Month) + "-" + string.Format("{0:00}", to.Day);
            SetTitle = "" + rdoSites.Properties.Items[rdoSites.SelectedIndex];
            DBLoader dbLoader = new DBLoader(pro.CCat, pro);
            if (dbLoader.m_result.Count == 1)
            {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", Utilities.MessageBoxType.ERROR);
                return;
            }
            dbData = dbLoader.m_result;

            // Called with type 1 and the rdoSites sender (or null), so LoadInitItems leaves the
            // check list as it is.
            LoadInitItems(sender, SetTableType, 1, type);
            UpdateDataToGridView();

            DrawChart(ChartType);
        }

        /// <summary>
        /// The body first sets up the extra charts for the layout, then rebuilds the main chart
        /// from dbData and copies the check-list state onto its series. The flow and weather charts
        /// are redrawn whenever their data is present.
        /// </summary>
        public void DrawChart(int _chartType = 0)
        {
            if (chartType == Utilities.ChartDisplayType.TWO_CHART)
            {
                // In TWO_CHART layout only the main chart is used. The flow and weather charts and
                // their splitters are hidden.
                string siteCode = dbData[1][0];
                PropertiesForDB proFlow = new PropertiesForDB();
                proFlow.TableName = "";
                proFlow.Date = SetYear;
                proFlow.Category = "";
                proFlow.Count = siteCode;
                chartFlow.Visible = false;
                chartWeather.Visible = false;
                split1.Visible = false;
                split2.Visible = false;
            }
            else if (chartType == Utilities.ChartDisplayType.THREE_CHART)
            {
                string weatherCode = dbData[1][2];
                PropertiesForDB proFlow = new PropertiesForDB();
                proFlow.TableName = "wq_basin";
                proFlow.Date = SetYear;
                proFlow.Category = "T";
                proFlow.Count = SetSiteCode;
                DBLoader dbLoaderFlow = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_FLOW_POPUP, proFlow);
                if (dbLoaderFlow.m_result.Count != 1)
                {
                    dbDataFlow = dbLoaderFlow.m_result;
                    if (dbDataFlow != null)
                    {
                        chartFlow.Dock = DockStyle.Bottom;
                    }
                }

                PropertiesForDB proWeather = new PropertiesForDB();
                proWeather.TableName = "";
                proWeather.Date = SetYear;
                proWeather.Category = "";
                proWeather.Count = weatherCode;
                DBLoader dbLoaderWeather = new DBLoader(Utilities.CurrentCategory.GATE_RAIN_SITE_FLOW_POPUP, proWeather);
                if (dbLoaderWeather.m_result.Count != 1)
                {
                    dbDataWeather = dbLoaderWeather.m_result;
                    if (dbDataWeather != null)
                    {
                        chartWeather.Dock = DockStyle.Bottom;
                    }
                }
            }
            else
            {
                chartFlow.Visible = false;
                chartWeather.Visible = false;

                split1.Visible = false;
                split2.Visible = false;
            }

            // Series titles are the header columns after the label columns. For example, a
            // 10-column header with columnStarting 3 gives 7 series.
            if (chartType != Utilities.ChartDisplayType.GRID)
            {
                List<string> columnHeader = dbData[0];
                seriesTitles.Clear();
                for (int i = 0; i < columnHeader.Count - columnStarting; i++)
                {
                    seriesTitles.Add(columnHeader[i + columnStarting]);
                }
                // The number format for the main chart comes from the item entry that matches the
                // current title.
                itemObj = Utilities.GetItemDataObject(MainFrame.htItems, SetTitle, "");
                chartObject = new ChartObject(chartDetail, dbData[0].Count - columnStarting, SetTitle, itemObj.ItemFormatWithBracket,
                    seriesTitles, _chartType, m_bShowChartGrid, columnStarting);
                chartObject.Draw(dbData);
                
                // Series index i matches check-list index i, because the check list was filled
                // from the same header starting at columnStarting. Unchecked items are hidden
                // after every redraw.
                if (chartObject != null && dbData[0].Count > 0)
                {
                    for (int i = 0; i < clbItems.Items.Count; i++)
                    {
                        if (clbItems.GetItemChecked(i))
                        {
                            chartObject.RefreshChartSeries(i, true);
                        }
                        else
                        {
                            chartObject.RefreshChartSeries(i, false);
                        }
                    }
                    // Lets the axes rescale to the series that are now visible.
                    chartDetail.ResetAutoValues();
                }

                if (dbDataFlow != null)
                {
                    List<string> columnHeader1 = dbDataFlow[0];
                    seriesTitlesFlow.Clear();
                    for (int i = 0; i < columnHeader1.Count - columnStarting; i++)
                    {
                        seriesTitlesFlow.Add(columnHeader1[i + columnStarting]);
                    }
                    chartObjectFlow = new ChartObject(chartFlow, dbDataFlow[0].Count - columnStarting, dbDataFlow[1][0], "{0:0.0}", seriesTitlesFlow, _chartType, false, columnStarting);
                    chartObjectFlow.Draw(dbDataFlow);
                }
                // Weather data always has two label columns, so titles start at header index 2 no
                // matter what columnStarting is.
                if (dbDataWeather != null)
                {
                    List<string> columnHeader2 = dbDataWeather[0];
                    seriesTitlesWeather.Clear();
                    for (int i = 0; i < columnHeader2.Count - 2; i++)
                    {
                        seriesTitlesWeather.Add(columnHeader2[i + 2]);
                    }
                    chartObjectWeather = new ChartObject(chartWeather, dbDataWeather[0].Count - 2, dbDataWeather[1][0], "{0:0.0}", seriesTitlesWeather, _chartType, false, 0);
                    chartObjectWeather.Draw(dbDataWeather);
                }
            }
        }
        /// <summary>
        /// Turns dbData into a DataTable whose columns are named by index. Label columns are
        /// strings and the rest are floats, and numeric cells are parsed from their strings. The
        /// view's columns are then captioned from the header row and formatted per item.
        /// </summary>
        private void UpdateDataToGridView()
        {
            gcDetails.BeginUpdate();
            try
            {
                List<string> columns = dbData[0];
                var dataSource = new DataTable();
                for (int i = 0; i < columns.Count; i++)
                {
                    if (i < columnStarting)
                    {
                        dataSource.Columns.Add(new DataColumn(i.ToString(), typeof(string)));
                    }
                    else
                    {
                        dataSource.Columns.Add(new DataColumn(i.ToString(), typeof(float)));
                    }
                }
                // Rows are read from index 1, because row 0 is the header.
                for (int i = 0; i < dbData.Count - 1; i++)
                {
                    List<string> row = dbData[i + 1];//dbData[0] can get the column following from first row at dbData is added
                    List<object> rowObjs = new List<object>();
                    for (int j = 0; j < row.Count; j++)
                    {
                        if (j >= columnStarting)
                        {
                            // Blank or whitespace cells become empty values instead of zero. For
                            // example, with columnStarting 2, the row ["S1","A","1.5"," "] gives
                            // "S1", "A", 1.5 and an empty cell.
                            if (row[j].Trim() != "")
                            {
                                rowObjs.Add(Convert.ToDouble(row[j]));
                            }
                            else
                            {
                                rowObjs.Add(null);
                            }
                        }
                        else
                        {
                            rowObjs.Add(row[j]);
                        }                            
                    }
                    dataSource.Rows.Add(rowObjs.ToArray());
                }

                // Old columns are removed before rebinding, so the generated columns follow the
                // new DataTable order and index i matches header index i.
                gvDetails.Columns.Clear();

                gcDetails.DataSource = null;
                gcDetails.DataSource = dataSource;
                for (int i = 0; i < columns.Count; i++)
                {
                    gvDetails.Columns[i].Caption = columns[i];
                    // In site mode each value column is formatted by its own header name. In item
                    // mode all value columns share the selected item's format and are
                    // right-aligned.
                    if (rdoType.SelectedIndex == 0)
                    {
                        if (i < columnStarting)
                        {
                            gvDetails.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                        else
                        {
                            gvDetails.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            ItemObject io = Utilities.GetItemDataObject(MainFrame.htItems, columns[i], "");
                            gvDetails.Columns[i].DisplayFormat.FormatString = io.ItemFormatWithBracket;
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
                            gvDetails.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            ItemObject io = Utilities.GetItemDataObject(MainFrame.htItems, rdoSites.Text, "");
                            gvDetails.Columns[i].DisplayFormat.FormatString = io.ItemFormatWithBracket;
                        }
                    }
                }
                // Only turns auto width on. Turning it off is left to the checkbox handler.
                if (chkColumnSize.Checked)
                {
                    gvDetails.OptionsView.ColumnAutoWidth = true;
                }
            }
            finally
            {
                gcDetails.EndUpdate();
            }
        }
        /// <summary>
        /// Shared by all three charts. A double-click resets any zoom on both axes of the chart
        /// that was clicked.
        /// </summary>
        private void chartDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var chart = sender as Chart;
            chart.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset();
            chart.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset();
        }

        private void chartDetail_MouseMove(object sender, MouseEventArgs e)
        {
            var chart = sender as Chart;
            try
            {
                var pos = e.Location;
                // Nothing is done when the pointer has not moved, so the tooltip is not removed
                // and shown again for the same spot.
                if (prevPosition.HasValue && pos == prevPosition.Value)
                    return;
                tooltip.RemoveAll();
                prevPosition = pos;
                // Only data points are hit-tested. Each hit shows legend_label_value with one
                // decimal, so a point labelled Jan with value 2.34 in series BOD shows
                // BOD_Jan_2.3.
                var results = chart.HitTest(pos.X, pos.Y, false,
                                                ChartElementType.DataPoint);
                foreach (var result in results)
                {
                    if (result.ChartElementType == ChartElementType.DataPoint)
                    {
                        var prop = result.Object as System.Windows.Forms.DataVisualization.Charting.DataPoint;
                        if (prop != null)
                        {
                            string pointXPosition = prop.AxisLabel;
                            double pointYPosition = prop.YValues[0];
                            tooltip.Show(result.Series.LegendText + "_" + pointXPosition.ToString() + "_" + string.Format("{0:0.0}", pointYPosition), chart, pos.X, pos.Y - 15);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Hit-test or tooltip errors are written to the console and do not stop the
                // window.
                Console.WriteLine("### Exception: " + ex.Message);
            }
        }
        #region Chart setting
        /// <summary>
        /// Shows or hides the main-chart series at the same index as the item that was toggled,
        /// then rescales the axes. Nothing happens before a chart exists.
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

                chartDetail.ResetAutoValues();
            }
        }
        #endregion

        /// <summary>
        /// Dragging with the left button over the list toggles each item once as the selection
        /// reaches it. When the list has more than one item, index 0 is not toggled by dragging.
        /// </summary>
        private void clbItems_MouseMove(object sender, MouseEventArgs e)
        {
            CheckedListBoxControl list = (CheckedListBoxControl)sender;
            if (list.SelectedIndex != -1 && e.Button == MouseButtons.Left && list.SelectedIndex != dragIndex)
            {
                if (list.Items.Count > 1 && list.SelectedIndex == 0)
                {
                    return;
                }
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

        #region Menu Strip

        /// <summary>
        /// The shared menu reports which chart opened it through SourceControl. The image of that
        /// chart is saved as a BMP in memory and placed on the clipboard.
        /// </summary>
        private void popDetailCopy_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip strip = item.Owner as ContextMenuStrip;
                if (strip != null)
                {
                    Control sender1 = strip.SourceControl;
                    if (sender1 == chartDetail)
                    {
                        using (var stream = new MemoryStream())
                        {
                            chartDetail.SaveImage(stream, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }
                    }
                    if (sender1 == chartFlow)
                    {
                        using (var stream = new MemoryStream())
                        {
                            chartFlow.SaveImage(stream, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }
                    }
                    if (sender1 == chartWeather)
                    {
                        using (var stream = new MemoryStream())
                        {
                            chartWeather.SaveImage(stream, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp);
                            Clipboard.SetImage(new Bitmap(stream));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the chart that opened the menu through the shared Utilities helper.
        /// </summary>
        private void popDetailSave_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip strip = item.Owner as ContextMenuStrip;
                if (strip != null)
                {
                    Control sender1 = strip.SourceControl;
                    if (sender1 == chartDetail)
                    {
                        Utilities.SaveChart(chartDetail);
                    }
                    else if (sender1 == chartFlow)
                    {
                        Utilities.SaveChart(chartFlow);
                    }
                    else if (sender1 == chartWeather)
                    {
                        Utilities.SaveChart(chartWeather);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a separate, modeless setup window for the chart that opened the menu.
        /// </summary>
        private void popDetailSetup_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip strip = item.Owner as ContextMenuStrip;
                if (strip != null)
                {
                    Control sender1 = strip.SourceControl;
                    if (sender1 == chartDetail)
                    {
                        PopupChartSetup popChartSetups = new PopupChartSetup(chartDetail, 0);
                        popChartSetups.Show();
                    }
                    else if (sender1 == chartFlow)
                    {
                        PopupChartSetup popFlow = new PopupChartSetup(chartFlow, 0);
                        popFlow.Show();
                    }
                    else if (sender1 == chartWeather)
                    {
                        PopupChartSetup popWeather = new PopupChartSetup(chartWeather, 0);
                        popWeather.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Setting the Y-axis maximum and minimum to NaN gives the chart that opened the menu back
        /// its automatic Y range.
        /// </summary>
        private void popDetailAxisY_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip strip = item.Owner as ContextMenuStrip;
                if (strip != null)
                {
                    Control sender1 = strip.SourceControl;
                    if (sender1 == chartDetail)
                    {
                        chartDetail.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
                        chartDetail.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
                    }
                    else if (sender1 == chartFlow)
                    {
                        chartFlow.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
                        chartFlow.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
                    }
                    else if (sender1 == chartWeather)
                    {
                        chartWeather.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
                        chartWeather.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Because of the additive setter, this lowers the shared count by one.
        /// </summary>
        private void PopupDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            PopupDetails.InstanceCount = -1;
        }

        /// <summary>
        /// Maps the radio index to the LINE/BAR style, then reruns the search with the conditions
        /// control's current data type and dates, so the data is reloaded and drawn in the new
        /// style.
        /// </summary>
        private void rdoChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(rdoChart.SelectedIndex == 0)
            {
                ChartType = 0;
            }
            else if (rdoChart.SelectedIndex == 1)
            {
                ChartType = 1;
            }
            else if (rdoChart.SelectedIndex == 2)
            {
                ChartType = 2;
            }
            UcWaterConditions_SearchButtonClick(sender, new MessageEventArgs(
                ucWaterConditions.DataType, ucWaterConditions.SetDateFrom.Year, ucWaterConditions.SetDateFrom.Month, ucWaterConditions.SetDateFrom.Day, ucWaterConditions.SetDateTo.Year, ucWaterConditions.SetDateTo.Month, ucWaterConditions.SetDateTo.Day));
        }

        /// <summary>
        /// Turns automatic fitting of column widths to the grid width on or off.
        /// </summary>
        private void chkColumnSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chkColumnSize.Checked)
            {
                gvDetails.OptionsView.ColumnAutoWidth = true;
            }
            else
            {
                gvDetails.OptionsView.ColumnAutoWidth = false;
            }
        }

        /// <summary>
        /// The flag is stored only while a chart exists, and the next DrawChart passes it to the
        /// new ChartObject. Changes made before Load are ignored.
        /// </summary>
        private void chkGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }

            if (chkGrid.Checked)
            {
                // Grid : SHOW
                if (chartObject != null)
                {
                    m_bShowChartGrid = true;
                    chartObject.SetChartShowLines(m_bShowChartGrid);
                }
            }
            else
            {
                // Grid : HIDE
                if (chartObject != null)
                {
                    m_bShowChartGrid = false;
                    chartObject.SetChartShowLines(m_bShowChartGrid);
                }
            }
        }

        /// <summary>
        /// Checks or unchecks every item and matches each series to it, with layout suspended for
        /// the batch. The axes are then rescaled once.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chartObject != null && dbData[0].Count > 0)
            {
                chartDetail.SuspendLayout();
                if (chkSelectAll.Checked)
                {
                    for (int i = 0; i < clbItems.Items.Count; i++)
                    {
                        clbItems.Items[i].CheckState = CheckState.Checked;
                        chartObject.RefreshChartSeries(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < clbItems.Items.Count; i++)
                    {
                        clbItems.Items[i].CheckState = CheckState.Unchecked;
                        chartObject.RefreshChartSeries(i, false);
                    }
                }
                chartDetail.ResetAutoValues();
                chartDetail.ResumeLayout();
            }
        }

        /// <summary>
        /// Keeps a single statistics window bound to the grid view. A new one is created only when
        /// none exists or the old one was disposed, and a minimized one is restored before the open
        /// form named PopupStatistics is brought to the front.
        /// </summary>
        private void btnStatistics_Click(object sender, EventArgs e)
        {
            if (statisticsModule == null || statisticsModule.IsDisposed)
            {
                statisticsModule = new PopupStatistics(gvDetails);
                statisticsModule.Owner = this;
                statisticsModule.Show();
            }
            if (statisticsModule.WindowState == FormWindowState.Minimized)
            {
                statisticsModule.WindowState = FormWindowState.Normal;
            }
            Application.OpenForms["PopupStatistics"].BringToFront();
        }
    }
}
