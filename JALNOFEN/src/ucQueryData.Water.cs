/*
 * Turns query results into grid and chart views for the query control, fills year and date ranges
 * from the database, drives the cascading region and site pickers of the water tab, and opens the
 * water tab on a given site code and year from outside. btnWaterData_Click checks that a site is
 * ticked, disables the buttons, shows the progress bar and starts the worker.
 * backgroundWorker_RunWorkerCompleted then reads the shared dataTable field and, by the open tab
 * page, picks the column set, number format, multi-row header and chart before re-enabling the
 * buttons. The same dataTable field also holds the lookup rows that the combo handlers load before
 * filling the next combo, and seriesDataTable is pointed at each rendered result. SearchWQ,
 * SearchEnvironment and SearchAdmin do the same steps on the UI thread without the worker.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static JALNOFEN.DefineWord;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
        /// <summary>
        /// Reads the shared dataTable and shows it in the grid and chart using the rules of the
        /// open tab page. Each case calls SetBandInit first, then sets column names with
        /// dataColumnManager, a number format with dataFormatManager, sometimes a multi-row header,
        /// then the grid layout, and the chart through SetChartInit and btnChart_Click. At the end
        /// seriesDataTable is set to the new table.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both flags are cleared first so every run starts from false; only the water,
            // facility and landfill branches set isDay again, and only the load branch sets
            // isLoadChart.
            isLoadChart = false;
            isDay = false;

            // On a failed query or an empty result the grid keeps whatever it was bound to before.
            // Only the buttons, progress bar and chart are reset.
            if (e.Error != null || dataTable.Rows.Count < 1)
            {
                // An error and an empty result show the same "no data" message; the error itself
                // is not shown.
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SetButtonControl(true);
                mpgbJalnofen.Visible = false;
                setChartDisable();
                return;
            }

            // Rows of the previous series table are dropped before the chart is rebuilt; each tab
            // branch points seriesDataTable at the new dataTable again near its end.
            seriesDataTable.Clear();

            // The chart view is attached and initialised before any branch calls SetChartInit or
            // btnChart_Click, which draw on it.
            jalnofenChart.Chart = chartview;
            jalnofenChart.InitChart();

            

            // A page whose Name matches no case skips all rendering and only hides the progress
            // bar at the end.
            switch (GWPtab.SelectedPage.Name)
            {
                case "tabWater":                    
                    SetBandInit();
                    // Search condition indexes 1 and 2 mark the result as day-based; any other
                    // index leaves isDay false.
                    if (cboWaterSearchCondition.SelectedIndex == 2 || cboWaterSearchCondition.SelectedIndex == 1)
                    {
                        isDay = true;
                    }
                    else
                    {
                        isDay = false;
                    }

                    // GetWaterTableName indexes SQL_WQTABLENAME by the category radio, so entry 7
                    // is the table of category index 7 and entry 6 that of index 6, the same
                    // indexes SearchEnvironment and SearchAdmin select.
                    if(GetWaterTableName() == defineWord.SQL_WQTABLENAME[7]) {
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.WaterEnvironment, 0);
                        // The grid is rebound to dataTable itself. The work SetColumnsName did on
                        // the chart combo and the table is kept; only its return value is
                        // replaced.
                        GcView.DataSource = dataTable;
                        seriesDataTable = dataTable;
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER_ENVIRONMENT);
                    } else if (GetWaterTableName() == defineWord.SQL_WQTABLENAME[6])
                    {
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.WaterAdmin, 0);
                        GcView.DataSource = dataTable;
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER_ADMIN);
                    }
                    else
                    {
                        // Condition index 2 uses the WaterCount column set; indexes 0 and 1 use
                        // the plain Water set. All three use the WATER number format.
                        if (cboWaterSearchCondition.SelectedIndex == 2)
                        {
                            GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.WaterCount, 0);
                        }
                        else
                        {
                            GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.Water, 0);
                        }

                        GcView.DataSource = dataTable;
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER);
                    }
                    SetGridView(true);
                   
                    SetButtonControl(true);

                    // SetChartInit runs on the new table and the chart combo before btnChart_Click
                    // draws the water chart.
                    SetChartInit(dataTable, cboWaterChart, clstWater, clstWaterChart, btnWaterChart);
                    btnChart_Click(btnWaterChart, null);
                    seriesDataTable = dataTable;
                    break;

                case "tabSluice":
                    SetBandInit();
                    // Each kind of site (dam, weir, water level, flow, rainfall) has its own column set;
                    // yearly rainfall adds the year totals.
                    if (rdgSluice.SelectedIndex == 0)
                    {
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)CATEGORY.Sluice_dam, 0);
                    }
                    else if(rdgSluice.SelectedIndex == 1)
                    {
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)CATEGORY.Sluice_bo, 0);
                    }
                    else if (rdgSluice.SelectedIndex >= 2)
                    {
                        // Index 2 maps to water level and index 3 to flow rate. Index 4 or higher
                        // means rainfall, and sluiceCategory then chooses the set: with index 4
                        // and sluiceCategory 0 the result is Sluice_RainfallYear, and any other
                        // sluiceCategory gives Sluice_Rainfall.
                        CATEGORY columnSet = rdgSluice.SelectedIndex == 2 ? CATEGORY.Sluice_Waterlevel
                            : rdgSluice.SelectedIndex == 3 ? CATEGORY.Sluice_Waterrate
                            : sluiceCategory == 0 ? CATEGORY.Sluice_RainfallYear : CATEGORY.Sluice_Rainfall;
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)columnSet, 0);
                    }

                    SetGridView(true);
                    SetButtonControl(true);

                    // Here the chart is set up before the number format is applied. In the water
                    // case the format comes first.
                    SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                    if(rdgSluice.SelectedIndex == 0)
                    {
                        // Only dam and weir results have their own formats; every other site kind
                        // shares the SLUICE format.
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.SLUICE_DAM);
                    }
                    else if (rdgSluice.SelectedIndex == 1)
                    {
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.SLUICE_BO);
                    }
                    else
                    {
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.SLUICE);
                    }


                    btnChart_Click(btnSluiceChart, null);
                    seriesDataTable = dataTable;
                    break;

                case "tabFacility":

                    SetBandInit();
                    // For facilities only condition index 2 is day-based, unlike the water tab
                    // where index 1 is day-based too.
                    if(cboFacilityCondition.SelectedIndex == 2)
                    {
                        isDay = true;
                    }
                    else
                    {
                        isDay = false;
                    }


                    // Category 0 uses the inflow column sets. Any other category uses the
                    // discharge sets and adds a multi-row header. Within each, search condition 0
                    // selects the FACILITY_HOLE format and any other index selects the per-site
                    // set and FACILITY_SITE format.
                    if (rdgFacilityCategory.SelectedIndex == 0)
                    {
                        for (int i = 0; i < dataTable.Columns.Count; i++)
                        {
                            if (rdgFacilitySearchCondition.SelectedIndex == 0)
                            {
                                GcView.DataSource = dataColumnManager.SetColumnsName(cboFacilityChart, dataTable, (int)CATEGORY.Facility_Inflow, 0);
                                dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.FACILITY_HOLE);
                            }                                
                            else
                            {
                                GcView.DataSource = dataColumnManager.SetColumnsName(cboFacilityChart, dataTable, (int)CATEGORY.Facility_SiteInflow, 0);
                                dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.FACILITY_SITE);
                            }                                
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dataTable.Columns.Count; i++)
                        {
                            if (rdgFacilitySearchCondition.SelectedIndex == 0)
                            {
                                GcView.DataSource = dataColumnManager.SetColumnsName(cboFacilityChart, dataTable, (int)CATEGORY.Facility_Discharge, 0);
                                dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.FACILITY_HOLE);
                                multiHeaderManager.SetMultiHeader(GvSearch, CATEGORY.Facility_Discharge);
                            }
                            else
                            {
                                GcView.DataSource = dataColumnManager.SetColumnsName(cboFacilityChart, dataTable, (int)CATEGORY.Facility_SiteDischarge, 0);
                                dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.FACILITY_SITE);
                                multiHeaderManager.SetMultiHeader(GvSearch, CATEGORY.Facility_SiteDischarge);
                            }                               
                        }
                    }

                    SetGridView(true);
                    SetButtonControl(true);

                    SetChartInit(dataTable, cboFacilityChart, clstFacility, clstFaciltyChart, btnFacilityChart);
                    btnChart_Click(btnFacilityChart, null);
                    seriesDataTable = dataTable;
                    break;

                case "tabAqua":
                    SetBandInit();
                    // No chart combo is passed here, and the chart is drawn by AquaChart instead
                    // of SetChartInit and btnChart_Click. Columns are sized to fit the grid width,
                    // both on screen and in print.
                    GcView.DataSource = dataColumnManager.SetColumnsName(null, dataTable, (int)CATEGORY.Aqua, 0);

                    dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.AQUA);
                    GvSearch.OptionsPrint.AutoWidth = true;
                    GvSearch.OptionsView.ColumnAutoWidth = true;
                    GvSearch.BestFitColumns();
                    SetButtonControl(true);

                    AquaChart();                    
                    seriesDataTable = dataTable;
                    break;
                case "tabLoad":
                    SetBandInit();

                    // The row kind, the category and the condition are combined into one number in
                    // loadSelectedCondition. Example: kind "total", category "배출" and condition
                    // "point" give 44; kind "all" with category ALL gives 46. If no branch
                    // matches, the value from the last search stays.
                    switch (SetLoadItem())
                    {
                        case "all":
                            // For the "all" kind the chart button and combo are enabled only
                            // outside the dongri view.
                            if (!isLoadDongri)
                            {
                                btnLoadChart.Enabled = true;
                                cboLoadChart.Enabled = true;
                            }
                            else
                            {
                                btnLoadChart.Enabled = false;
                                cboLoadChart.Enabled = false;
                            }

                            if (SetLoadCategory() == DefineWord.instance.ALL)
                            {
                                loadSelectedCondition = 46;
                            }
                            else if (SetLoadCategory() == "발생")
                            {
                                loadSelectedCondition = 48;
                            }
                            else if (SetLoadCategory() == "배출")
                            {
                                if (SetLoadCondition() == "all")
                                {
                                    loadSelectedCondition = 43;
                                }
                                else if (SetLoadCondition() == "point")
                                {
                                    loadSelectedCondition = 49;
                                }
                                else if (SetLoadCondition() == "nonepoint")
                                {
                                    loadSelectedCondition = 50;
                                }
                            }
                            break;
                        case "total":
                        default:
                            if (SetLoadCategory() == DefineWord.instance.ALL)
                            {
                                if (SetLoadCondition() == "all")
                                {
                                    loadSelectedCondition = 40;
                                }
                                else if (SetLoadCondition() == "point")
                                {
                                    loadSelectedCondition = 41;
                                }
                                else if (SetLoadCondition() == "nonepoint")
                                {
                                    loadSelectedCondition = 42;
                                }
                            }
                            else if (SetLoadCategory() == "발생")
                            {
                                loadSelectedCondition = 51;
                            }
                            else if (SetLoadCategory() == "배출")
                            {
                                if (SetLoadCondition() == "all")
                                {
                                    loadSelectedCondition = 43;
                                }
                                else if (SetLoadCondition() == "point")
                                {
                                    loadSelectedCondition = 44;
                                }
                                else if (SetLoadCondition() == "nonepoint")
                                {
                                    loadSelectedCondition = 45;
                                }
                            }
                            break;
                    }

                    // The same number picks the column set for SetColumnsName, and isLoadChartYear
                    // is passed as its last argument.
                    GcView.DataSource = dataColumnManager.SetColumnsName(cboLoadChart, dataTable, loadSelectedCondition, isLoadChartYear);
                    // The same number is reused as a CATEGORY value. The cast does not check
                    // that the member exists, so every number above needs a matching CATEGORY
                    // entry for the header to apply.
                    multiHeaderManager.SetMultiHeader(GvSearch, (CATEGORY)loadSelectedCondition);

                    // Codes 46 to 50 come from the "all" kind and use SetGridView(false). Code 43
                    // can come from either kind; outside the dongri view it also draws the load
                    // chart. Every other code uses SetGridView(true).
                    if (loadSelectedCondition >= 46 && 
                        loadSelectedCondition <= 50)
                    {
                        SetGridView(false);
                    }
                    else if (loadSelectedCondition == 43 && !isLoadDongri)
                    {
                        isLoadChart = true;
                        // The chart combo and list are set up only when isLoadChartYear is 0. For
                        // other values btnChart_Click runs on the current setup.
                        if (isLoadChartYear == 0)
                        {
                            SetChartInit(dataTable, cboLoadChart, clstLoad, clstloadchart, btnLoadChart);
                        }
                        btnChart_Click(btnLoadChart, null);
                        SetGridView(false);
                    }
                    else
                    {
                        SetGridView(true);
                    }

                    dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.LOAD);

                    SetButtonControl(true);

                    // The chart checklist is emptied after the chart calls above.
                    clstloadchart.Items.Clear();
                    // The condition radio stays enabled only for category index 2.
                    // rdgLoadCategory_SelectedIndexChanged applies the same rule when the user
                    // changes the category.
                    if (rdgLoadCategory.SelectedIndex != 2)
                    {
                        rdgLoadCondition.Enabled = false;
                    }
                    // The dongri view and any row kind other than index 0 both turn off the chart
                    // controls. The Enabled check below then skips the redraw.
                    if (isLoadDongri)
                    {
                        btnLoadChart.Enabled = false;
                        cboLoadChart.Enabled = false;                        
                        clstloadchart.Enabled = false;
                    }
                    if (rdgLoadItem.SelectedIndex != 0)
                    {
                        btnLoadChart.Enabled = false;
                        cboLoadChart.Enabled = false;                       
                        clstloadchart.Enabled = false;
                    }

                    // The Enabled state of the chart combo, set by the checks above, decides
                    // whether the chart is drawn again.
                    if (cboLoadChart.Enabled)
                    {
                        isLoadChart = true;
                        btnChart_Click(btnLoadChart, null);
                    }

                    // With isLoadChartYear 0 outside the dongri view the chart is set up and drawn
                    // again. This runs even if the checks above disabled the chart controls.
                    if (isLoadChartYear == 0 && !isLoadDongri)
                    {
                        isLoadChart = true;
                        SetChartInit(dataTable, cboLoadChart, clstLoad, clstloadchart, btnLoadChart);
                        btnChart_Click(btnLoadChart, null);
                    }

                    // Leaves the chart combo enabled for code 43 outside the dongri view, even
                    // when the row-kind check above disabled it.
                    if (loadSelectedCondition == 43 && !isLoadDongri)
                    {
                        cboLoadChart.Enabled = false;
                        cboLoadChart.Enabled = true;
                    }

                    seriesDataTable = dataTable;
                    break;
                case "tabPollution":
                    SetBandInit();
                    // The Tag of the selected category item is read as an integer; int.Parse
                    // throws if the Tag is missing or not a number string. Tag 66 takes the
                    // landfill path, and any other value takes the general pollution path.
                    if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 66)
                    {
                        // For landfill results only condition index 2 is day-based.
                        if (cboLandfillCondition.SelectedIndex == 2)
                        {
                            isDay = true;
                        }
                        else
                        {
                            isDay = false;
                        }

                        // pollutionChartOption is built from the domestic search, category and
                        // street radios on both paths.
                        pollutionChartOption = defineWord.SetPollutionDomesticCategory(rdgDomesticSearch.SelectedIndex, rdgPollutionCategory.SelectedIndex, rdgDomesticStreet.SelectedIndex);

                        GcView.DataSource = dataColumnManager.SetColumnsName(cboPollutionChart, dataTable, (int)CATEGORY.Landfill, 0);
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.POLLUTION_LANDFILL);
                        SetGridView(true);
                        SetButtonControl(true);

                        SetChartInit(dataTable, cboPollutionChart, clstPollution, clstPollutionChart, btnPollutionChart);
                        btnChart_Click(btnPollutionChart, null);

                        if(rdgPollutionCategory.SelectedIndex != 0)
                        {
                            rdgDomesticSearch.Enabled = false;
                            rdgDomesticStreet.Enabled = false;
                        }
                    }
                    else
                    {
                        pollutionChartOption = defineWord.SetPollutionDomesticCategory(rdgDomesticSearch.SelectedIndex, rdgPollutionCategory.SelectedIndex, rdgDomesticStreet.SelectedIndex);

                        // pollutionCategoryIndex serves both as the column-set number and, cast to
                        // CATEGORY, as the header key.
                        GcView.DataSource = dataColumnManager.SetColumnsName(cboPollutionChart, dataTable, pollutionCategoryIndex, 0);
                        multiHeaderManager.SetMultiHeader(GvSearch, (CATEGORY)pollutionCategoryIndex);
                        dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.POLLUTION);

                        // The grid starts with SetGridView(false). For a category other than 0,
                        // print columns fit the page width. Category index 2 leaves on-screen auto
                        // width off, and all non-zero categories then best-fit the columns.
                        SetGridView(false);
                        if (rdgPollutionCategory.SelectedIndex != 0)
                        {
                            GvSearch.OptionsPrint.AutoWidth = true;

                            if (rdgPollutionCategory.SelectedIndex != 2)
                            {
                                GvSearch.OptionsView.ColumnAutoWidth = true;
                            }

                            GvSearch.BestFitColumns();
                        }
                        else
                        {
                            // In category 0 only the Domestic_SumPOP and Domestic_SumWATER sets
                            // switch back to SetGridView(true).
                            if ((CATEGORY)pollutionCategoryIndex == CATEGORY.Domestic_SumPOP ||
                            (CATEGORY)pollutionCategoryIndex == CATEGORY.Domestic_SumWATER)
                            {
                                SetGridView(true);
                            }
                        }

                        SetButtonControl(true);

                        SetChartInit(dataTable, cboPollutionChart, clstPollution, clstPollutionChart, btnPollutionChart);

                        if (rdgPollutionCategory.SelectedIndex != 0)
                        {
                            rdgDomesticSearch.Enabled = false;
                            rdgDomesticStreet.Enabled = false;
                        }

                        // The dongri view keeps the chart controls disabled and draws no chart;
                        // otherwise the pollution chart is drawn.
                        if (isPollutionDongri)
                        {
                            btnPollutionChart.Enabled = false;
                            cboPollutionChart.Enabled = false;
                            clstPollutionChart.Enabled = false;
                        }
                        else
                        {
                            btnChart_Click(btnPollutionChart, null);
                        }
                    }
                    seriesDataTable = dataTable;
                    break;
            }
            // Hidden after any tab branch. The empty-result path returns earlier and hides it
            // itself.
            mpgbJalnofen.Visible = false;
        }

        /// <summary>
        /// Takes the text before the first '.' of the table's maximum year. For example, "2020.0"
        /// gives "2020", so the date edits become 2020-01-01 to 2020-12-31. An empty value leaves
        /// both edits unchanged. A result with no rows makes Rows[0] throw.
        /// </summary>
        private void SetWaterYear(string table, DateEdit cbostart, DateEdit cboend)
        {

            var conn = dbCon.getMaxYear(table);
            string[] str = conn.Tables[0].Rows[0][0].ToString().Split('.');
            if (!string.IsNullOrEmpty(str[0]))
            {
                cbostart.Text = str[0] + "-01-01";
                cboend.Text = str[0] + "-12-31";                
            }
        }

        /// <summary>
        /// Fills both year combos with every year from the table's minimum to its maximum. For
        /// example, a minimum of 2015 and a maximum of 2018 add 2015, 2016, 2017 and 2018 to each
        /// combo. If the minimum is greater than the maximum, the combos are left empty.
        /// </summary>
        private void SetYear(string table, ComboBoxEdit cbostart, ComboBoxEdit cboend)
        {
            int startYear = 0;
            int endYear = 0;

            // For wq_environment only the text before the first '.' is parsed. Other tables parse
            // the whole value, so a value with a fraction would make int.Parse throw.
            if ("wq_environment" == table)
            {
                var conn = dbCon.getMinYear(table);
                string[] str = conn.Tables[0].Rows[0][0].ToString().Split('.');
                if (!string.IsNullOrEmpty(str[0]))
                {
                    startYear = int.Parse(str[0]);
                }
                else
                {
                    // An empty minimum or maximum clears both combos and returns, so the year
                    // lists never hold values from another table.
                    cbostart.Properties.Items.Clear();
                    cboend.Properties.Items.Clear();
                    return;
                }

                conn = dbCon.getMaxYear(table);
                str = conn.Tables[0].Rows[0][0].ToString().Split('.');
                if (!string.IsNullOrEmpty(str[0]))
                {
                    endYear = int.Parse(str[0]);
                }
                else
                {
                    cbostart.Properties.Items.Clear();
                    cboend.Properties.Items.Clear();
                    return;
                }
            }
            else
            {
                var conn = dbCon.getMinYear(table);
                string str = conn.Tables[0].Rows[0][0].ToString();
                if (!string.IsNullOrEmpty(str))
                {
                    startYear = int.Parse(str);
                }
                else
                {
                    cbostart.Properties.Items.Clear();
                    cboend.Properties.Items.Clear();
                    return;
                }

                conn = dbCon.getMaxYear(table);
                str = conn.Tables[0].Rows[0][0].ToString();
                if (!string.IsNullOrEmpty(str))
                {
                    endYear = int.Parse(str);
                }
                else
                {
                    cbostart.Properties.Items.Clear();
                    cboend.Properties.Items.Clear();
                    return;
                }
            }
            // The combos are cleared only after both years parsed, so a failed lookup has already
            // returned above.
            cbostart.Properties.Items.Clear();
            cboend.Properties.Items.Clear();

            for (int i = startYear; i <= endYear; i++)
            {
                cbostart.Properties.Items.Add(i);
                cboend.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// Changing the water category clears the ticked site list and disables the search button,
        /// so sites of one category are never searched against another category's table. Index 7
        /// shows the environment panel in place of the water panel.
        /// </summary>
        private void rdgWaterCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            clstWater.Items.Clear();
            btnSearchData.Enabled = false;

            panEnviron.Visible = false;
            panWater.Visible = true;
            if (((RadioGroup)sender).SelectedIndex == 7)
            {
                panEnviron.Visible = true;
                panWater.Visible = false;
            }
        }

        /// <summary>
        /// Both SQL_WQCATEGORY and SQL_WQTABLENAME are indexed by the same radio index, so each
        /// array needs an entry for every radio item, or the lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string GetWaterCategory()
        {
            return defineWord.SQL_WQCATEGORY[rdgWaterCategory.SelectedIndex];
        }

        private string GetWaterTableName()
        {
            return defineWord.SQL_WQTABLENAME[rdgWaterCategory.SelectedIndex];
        }

        /// <summary>
        /// Picks the site query from the sender's Name: by region, basin, area or a typed site
        /// name. The results replace dataTable and fill clstWater. A name that matches no case
        /// leaves the cleared table, so the list is filled from no rows. SearchWQ,
        /// SearchEnvironment and SearchAdmin call this with btnWaterAdminSite as the sender.
        /// </summary>
        private void btnWaterSite_Click(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();

            switch (((SimpleButton)sender).Name)
            {
                case "btnWaterAdminSite":
                    // SelectedItem.ToString() is called on all four region combos, so each needs a
                    // selected item or this line throws NullReferenceException.
                    dataTable = dbWater.SearchWaterAdminSite(cboWaterSido.SelectedItem.ToString(), cboSigungu.SelectedItem.ToString(), cboEmd.SelectedItem.ToString(), cboRi.SelectedItem.ToString(), GetWaterCategory()).Tables[0];
                    break;
                case "btnWaterBasinSite":
                    dataTable = dbWater.SearchWaterBasinSite(cbomWaterMbasin.SelectedItem.ToString(), cbosbasin.SelectedItem.ToString(), GetWaterCategory()).Tables[0];
                    break;
                case "btnWaterAreaSite":
                    dataTable = dbWater.SearchWaterAreaSite(cboWaterMArea.SelectedItem.ToString(), cboSArea.SelectedItem.ToString(), GetWaterCategory()).Tables[0];
                    break;
                case "btnWaterNameSite":
                    dataTable = dbWater.SearchWaterNameSite(txbWaterSite.Text, GetWaterCategory()).Tables[0];
                    break;
                default:
                    break;
            }

            SetClstAddItem(clstWater);
        }

        /// <summary>
        /// dataTable is reused as a short-lived lookup list. cboSetAddItem fills the sub-area combo
        /// from it after the old items are removed.
        /// </summary>
        private void cboWaterMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSArea(cboWaterMArea.SelectedItem.ToString()).Tables[0];
            cboSArea.Properties.Items.Clear();
            cboSetAddItem(cboSArea);
        }

        private void cbomWaterMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSbasin(cbomWaterMbasin.SelectedItem.ToString()).Tables[0];
            cbosbasin.Properties.Items.Clear();
            cboSetAddItem(cbosbasin);
        }

        /// <summary>
        /// Sejong has no sigungu level, so the sigungu combo gets the single NONE item, selected at
        /// index 0, and the method returns before any database query.
        /// </summary>
        private void cboWaterSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboWaterSido.SelectedItem.ToString() == "세종특별자치시")
            {
                cboSigungu.Properties.Items.Clear();                
                cboSigungu.Properties.Items.Add(DefineWord.instance.NONE);
                cboSigungu.SelectedIndex = 0;
                return;
            }

            isCodeChart = false;
            dataTable.Clear();
            // 하위행정구역 선택 시 이전 값 초기화
            cboSigungu.Properties.Items.Clear();
            dataTable = dbCon.ReadAdmin("sigungu", cboWaterSido.SelectedItem.ToString(), "", "").Tables[0];
            cboSetAddItem(cboSigungu);
        }

        /// <summary>
        /// For Sejong the emd list is loaded with the level DefineWord.instance.SJ instead of
        /// "emd"; both paths pass the selected sido and sigungu and refill cboEmd.
        /// </summary>
        private void cboWaterSigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboWaterSido.SelectedItem.ToString() != "세종특별자치시")
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("emd", cboWaterSido.SelectedItem.ToString(), cboSigungu.SelectedItem.ToString(), "").Tables[0];
                cboEmd.Properties.Items.Clear();
                cboSetAddItem(cboEmd);
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin(DefineWord.instance.SJ, cboWaterSido.SelectedItem.ToString(), cboSigungu.SelectedItem.ToString(), "").Tables[0];
                cboEmd.Properties.Items.Clear();
                cboSetAddItem(cboEmd);
            }
        }

        /// <summary>
        /// Loads the ri list for the selected sido, sigungu and emd.
        /// </summary>
        private void cboWaterEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadAdmin("ri", cboWaterSido.SelectedItem.ToString(), cboSigungu.SelectedItem.ToString(), cboEmd.SelectedItem.ToString()).Tables[0];
            cboRi.Properties.Items.Clear();
            cboSetAddItem(cboRi);
        }

        /// <summary>
        /// At least one ticked site is needed before searching. The buttons are disabled and the
        /// progress bar shown before the worker starts; RunWorkerCompleted re-enables them.
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy.
        /// </summary>
        private void btnWaterData_Click(object sender, EventArgs e)
        {                       

            if (clstWater.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetButtonControl(false);
            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();            
        }

        /// <summary>
        /// Opens the water tab on one site code and a year and runs the search at once on the
        /// calling thread instead of through the worker. The fifth character of the code picks the
        /// category; for example, 'D' selects index 2. A letter with no case keeps the current
        /// category. A code shorter than five characters makes Substring throw.
        /// </summary>
        public void SearchWQ(string code, string year)
        {
            GWPtab.SelectedPage = tabWater;

            switch (code.Substring(4, 1))
            {
                case "A":
                    rdgWaterCategory.SelectedIndex = 0;
                    break;

                case "B":
                    rdgWaterCategory.SelectedIndex = 1;
                    break;

                case "D":
                    rdgWaterCategory.SelectedIndex = 2;
                    break;

                case "E":
                    rdgWaterCategory.SelectedIndex = 3;
                    break;

                case "F":
                    rdgWaterCategory.SelectedIndex = 4;
                    break;

                case "K":
                    rdgWaterCategory.SelectedIndex = 8;
                    break;

                default:
                    break;
            }

            DataTable temp = new DataTable();
            // If the code has no row in wq_site, the method stops with the tab switched and the
            // category set, and no data is loaded.
            temp = dbCon.GetAdminCode("wq_site", code).Tables[0];

            if (temp.Rows.Count <= 0)
            {
                return;
            }

            temp = dbCon.GetAdmin(temp.Rows[0][0].ToString()).Tables[0];
            // The region combos are set from the admin lookup so that the admin-site search below
            // lists the sites of the code's own region.
            SetAdminCondition(cboWaterSido, cboSigungu, cboEmd, cboRi, temp);

            btnWaterSite_Click(btnWaterAdminSite, null);

            // The site for the code is ticked in the list that the search just filled; chartCount
            // below counts the ticked items.
            SetCheckSite(clstWater, code);

            // The code is escaped for a MySQL string literal and wrapped in single quotes, forming
            // a one-site list for the SQL query.
            string check = "'" + MySqlHelper.EscapeString(code ?? "") + "'";
            deWaterStart.Text = year + "-01-01";
            deWaterEnd.Text = year + "-12-31";
            // Condition index 1 is set before the query reads SelectedIndex. isDay is not changed
            // on this path.
            cboWaterSearchCondition.SelectedIndex = 1;
            dataTable = dbWater.SearchWaterSiteData(cboWaterSearchCondition.SelectedIndex, deWaterStart.Text, deWaterEnd.Text, check, GetWaterTableName()).Tables[0];
            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetBandInit();
            // As in the completed handler, the grid is rebound to dataTable right after
            // SetColumnsName, with the plain Water column set and WATER format.
            GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.Water, 0);
            GcView.DataSource = dataTable;
            SetGridView(true);
            dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER);
            SetChartInit(dataTable, cboWaterChart, clstWater, clstWaterChart, btnWaterChart);
            chartCount = clstWater.CheckedItems.Count;
            btnChart_Click(btnWaterChart, null);
        }

        /// <summary>
        /// Works like SearchWQ for environment sites: it fixes category index 7 and looks the code
        /// up in wq_environment_site. It searches by date range and count range instead of the
        /// search condition.
        /// </summary>
        public void SearchEnvironment(string code, string year)
        {
            GWPtab.SelectedPage = tabWater;
            rdgWaterCategory.SelectedIndex = 7;

            DataTable temp = new DataTable();
            temp = dbCon.GetAdminCode("wq_environment_site", code).Tables[0];

            if (temp.Rows.Count <= 0)
            {
                return;
            }

            temp = dbCon.GetAdmin(temp.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboWaterSido, cboSigungu, cboEmd, cboRi, temp);

            btnWaterSite_Click(btnWaterAdminSite, null);

            SetCheckSite(clstWater, code);

            string check = "'" + MySqlHelper.EscapeString(code ?? "") + "'";
            cboEnvironStartDate.Text = year + "-01-01";
            cboEnvironEndDate.Text = year + "-12-31";
            // The end count is set to the last item. With no items this index is -1, which leaves
            // the combo with no selection. The start count keeps its current text.
            cboEnvironEndCount.SelectedIndex = cboEnvironEndCount.Properties.Items.Count - 1;

            dataTable = dbWater.SearchWaterEnvironData(cboEnvironStartDate.Text, cboEnvironEndDate.Text, cboEnvironStartCount.Text,
                cboEnvironEndCount.Text, check).Tables[0];
            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetBandInit();
            GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.WaterEnvironment, 0);
            GcView.DataSource = dataTable;
            SetGridView(true);
            dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER_ENVIRONMENT);
            SetChartInit(dataTable, cboWaterChart, clstWater, clstWaterChart, btnWaterChart);
            chartCount = clstWater.CheckedItems.Count;
            btnChart_Click(btnWaterChart, null);
        }

        /// <summary>
        /// Works like SearchWQ for admin sites: it fixes category index 6, looks the code up in
        /// wq_admin_site, and queries with SearchAdminSiteData and the WATER_ADMIN column set and
        /// format.
        /// </summary>
        public void SearchAdmin(string code, string year)
        {
            GWPtab.SelectedPage = tabWater;
            rdgWaterCategory.SelectedIndex = 6;

            DataTable temp = new DataTable();
            temp = dbCon.GetAdminCode("wq_admin_site", code).Tables[0];

            if (temp.Rows.Count <= 0)
            {
                return;
            }

            temp = dbCon.GetAdmin(temp.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboWaterSido, cboSigungu, cboEmd, cboRi, temp);

            btnWaterSite_Click(btnWaterAdminSite, null);

            SetCheckSite(clstWater, code);

            string check = "'" + MySqlHelper.EscapeString(code ?? "") + "'";
            deWaterStart.Text = year + "-01-01";
            deWaterEnd.Text = year + "-12-31";
            cboWaterSearchCondition.SelectedIndex = 1;

            dataTable = dbWater.SearchAdminSiteData(cboWaterSearchCondition.SelectedIndex, deWaterStart.Text, deWaterEnd.Text, check, GetWaterTableName()).Tables[0];
            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetBandInit();
            GcView.DataSource = dataColumnManager.SetColumnsName(cboWaterChart, dataTable, (int)CATEGORY.WaterAdmin, 0);
            GcView.DataSource = dataTable;
            SetGridView(true);
            dataFormatManager.SetDataFormat(GvSearch, DATAFORMAT.WATER_ADMIN);
            SetChartInit(dataTable, cboWaterChart, clstWater, clstWaterChart, btnWaterChart);
            chartCount = clstWater.CheckedItems.Count;
            btnChart_Click(btnWaterChart, null);
        }

        /// <summary>
        /// Category index 2 enables the condition radio and resets it to its first item. Any other
        /// index disables it, the same rule the load branch of the completed handler applies after
        /// a search.
        /// </summary>
        private void rdgLoadCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 라디오 버튼 제어
            if (rdgLoadCategory.SelectedIndex == 2)
            {
                rdgLoadCondition.Enabled = true;
                rdgLoadCondition.SelectedIndex = 0;
            }
            else
            {
                rdgLoadCondition.Enabled = false;
            }
        }
    }
}
