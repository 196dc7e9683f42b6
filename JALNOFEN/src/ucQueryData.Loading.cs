/*
 * Prepares a query screen and runs its searches. SetDefault sets fonts, hooks up the tooltip
 * handler, creates the background worker, fills every region filter combo box with an "ALL" entry
 * followed by rows from the database, and sets the default selections and date ranges. When the
 * worker runs, backgroundWorker_DoWork reads the selected tab and the checked list items and
 * builds a condition string of item codes joined by OR. It then calls the data method for that tab
 * and leaves its results in shared fields such as dataTable, aquaChartDatatable, chartCount,
 * seriesCount, isLoadChartYear and pollutionCategoryIndex. SetDefault must run before the worker
 * is started, because the worker and its handlers are created there.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
        /// <summary>
        /// Runs the whole setup in one pass with dbCon open. Calling it a second time would append
        /// another "ALL" entry and another copy of the region rows to each combo box, and would
        /// attach the tooltip handler twice.
        /// </summary>
        public void SetDefault()
        {
            //전역 폰트 설정
            AppearanceObject.DefaultFont = new Font(DEFAULT_FONT_NAME, 9);
            // The tab header buttons are addressed by index 0 to 5, so the panel needs at least
            // six buttons or an index exception is thrown.
            GWPtab.ButtonsPanel.Buttons[0].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);
            GWPtab.ButtonsPanel.Buttons[1].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);
            GWPtab.ButtonsPanel.Buttons[2].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);
            GWPtab.ButtonsPanel.Buttons[3].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);
            GWPtab.ButtonsPanel.Buttons[4].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);
            GWPtab.ButtonsPanel.Buttons[5].Properties.Appearance.Font = new Font(DEFAULT_FONT_NAME, 9, FontStyle.Regular);

            // The handler is attached in code, not in the designer, so it exists only after
            // SetDefault has run.
            toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController1_GetActiveObjectInfo);
            defineWord = DefineWord.instance;
            // The connection stays open through every ReadSetPosition, SetWaterYear and SetYear
            // call below and is closed on the last line of this method.
            dbCon.Open();
            // Stays false until backgroundWorker_DoWork sets it to true at the start of a search.
            isCodeChart = false;

            // Only empties the current table; the field is replaced three times below with the
            // lookup results.
            dataTable.Clear();

            // The progress bar gets a flat green style of its own instead of the default look and
            // feel, and stays hidden until a search shows it.
            mpgbJalnofen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            mpgbJalnofen.LookAndFeel.UseDefaultLookAndFeel = false;
            mpgbJalnofen.Properties.StartColor = Color.Lime;
            mpgbJalnofen.Properties.EndColor = Color.LimeGreen;
            mpgbJalnofen.Text = "LOADING";
            mpgbJalnofen.Properties.ShowTitle = true;
            mpgbJalnofen.Visible = false;
            panEnviron.Visible = false;

            // DoWork and RunWorkerCompleted are attached once here, so a search started before
            // SetDefault would find no worker.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            // "ALL" is added before any database rows so that it sits at index 0. The
            // SelectedIndex = 0 assignments below then pick it as the default filter.
            cboWaterMArea.Properties.Items.Add(DefineWord.instance.ALL);
            cbomWaterMbasin.Properties.Items.Add(DefineWord.instance.ALL);
            cboWaterSido.Properties.Items.Add(DefineWord.instance.ALL);
            cboLoadSido.Properties.Items.Add(DefineWord.instance.ALL);
            cboLoadMbasin.Properties.Items.Add(DefineWord.instance.ALL);
            cboLoadMArea.Properties.Items.Add(DefineWord.instance.ALL);
            cboFacilitySido.Properties.Items.Add(DefineWord.instance.ALL);
            cboFacilityMbasin.Properties.Items.Add(DefineWord.instance.ALL);
            cboFacilityMarea.Properties.Items.Add(DefineWord.instance.ALL);
            cboPollutionSido.Properties.Items.Add(DefineWord.instance.ALL);
            cboPollutionMbasin.Properties.Items.Add(DefineWord.instance.ALL);
            cboPollutionMarea.Properties.Items.Add(DefineWord.instance.ALL);
            cboAquaSido.Properties.Items.Add(DefineWord.instance.ALL);
            cboAquaMArea.Properties.Items.Add(DefineWord.instance.ALL);
            cboAquaMBasin.Properties.Items.Add(DefineWord.instance.ALL);
            cboSluiceSido.Properties.Items.Add(DefineWord.instance.ALL);
            cboSluiceMArea.Properties.Items.Add(DefineWord.instance.ALL);
            cboSluiceMBasin.Properties.Items.Add(DefineWord.instance.ALL);

            // The "area" lookup fills the six MArea combo boxes from the mname column in row
            // order. The same dataTable field is then reused for the basin and sido lookups.
            dataTable = dbCon.ReadSetPosition("area").Tables[0];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cboWaterMArea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboLoadMArea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboFacilityMarea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboPollutionMarea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboAquaMArea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboSluiceMArea.Properties.Items.Add(dataTable.Rows[i]["mname"]);
            }
            // The basin lookup also reads mname but fills the six basin combo boxes instead.
            dataTable = dbCon.ReadSetPosition("basin").Tables[0];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cbomWaterMbasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboLoadMbasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboFacilityMbasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboPollutionMbasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboAquaMBasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
                cboSluiceMBasin.Properties.Items.Add(dataTable.Rows[i]["mname"]);
            }
            // The sido lookup reads its own "sido" column rather than mname.
            dataTable = dbCon.ReadSetPosition("sido").Tables[0];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cboWaterSido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
                cboLoadSido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
                cboFacilitySido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
                cboPollutionSido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
                cboAquaSido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
                cboSluiceSido.Properties.Items.Add(dataTable.Rows[i]["sido"]);
            }

            // For region combo boxes, index 0 is the "ALL" entry added above. For the other combo
            // boxes and radio groups it is their first designer item.
            cboWaterMArea.SelectedIndex = 0;
            cbomWaterMbasin.SelectedIndex = 0;
            cboWaterSido.SelectedIndex = 0;
            cboWaterSearchCondition.SelectedIndex = 0;
            cboWaterChart.SelectedIndex = 0;

            cboLoadSido.SelectedIndex = 0;
            cboLoadMArea.SelectedIndex = 0;
            cboLoadMbasin.SelectedIndex = 0;
            rdgLoadCategory.SelectedIndex = 0;
            rdgLoadItem.SelectedIndex = 0;

            cboFacilitySido.SelectedIndex = 0;
            cboFacilityMbasin.SelectedIndex = 0;
            cboFacilityMarea.SelectedIndex = 0;
            cboFacilityCondition.SelectedIndex = 0;

            cboPollutionSido.SelectedIndex = 0;
            cboPollutionMbasin.SelectedIndex = 0;
            cboPollutionMarea.SelectedIndex = 0;

            cboAquaSido.SelectedIndex = 0;
            cboAquaMBasin.SelectedIndex = 0;
            cboAquaMArea.SelectedIndex = 0;

            cboSluiceSido.SelectedIndex = 0;
            cboSluiceMBasin.SelectedIndex = 0;
            cboSluiceMArea.SelectedIndex = 0;

            rdgAquaCategory.SelectedIndex = 0;

            // The facility defaults use the second option. Category index 1 maps to "discharge" in
            // backgroundWorker_DoWork.
            rdgFacilitySearchCondition.SelectedIndex = 1;
            rdgFacilityCategory.SelectedIndex = 1;

            // Each call pairs a table name with the start and end date editors of one tab. Water,
            // sluice, facility and landfill take their ranges from these four tables.
            SetWaterYear("wq_river", deWaterStart, deWaterEnd);
            SetWaterYear("s_dam", deSluiceStart, deSluiceEnd);
            SetWaterYear("facility_discharge", deFacilityStart, deFacilityEnd);
            SetWaterYear("pollution_landfill", deLandfillStart, deLandfillEnd);

            // SetYear fills a pair of combo boxes for a table. The load and pollution pairs get
            // extra default selections below.
            SetYear("wq_environment", cboEnvironStartDate, cboEnvironEndDate);
            SetYear("load_admin", cboLoadStartDate, cboLoadEndDate);

            // Defaults the end year to the last item. For example, 5 items give index 4. The count
            // check skips this on an empty list, where index -1 would be invalid.
            if (cboLoadEndDate.Properties.Items.Count > 0) cboLoadEndDate.SelectedIndex = cboLoadEndDate.Properties.Items.Count - 1;

            SetYear("pollution_admin", cboPollutionStartDate, cboPollutionEndDate);
            // Start on the first item and end on the last item, so the pollution range covers
            // every listed period by default.
            if (cboPollutionStartDate.Properties.Items.Count > 0) cboPollutionStartDate.SelectedIndex = 0;
            if (cboPollutionEndDate.Properties.Items.Count > 0) cboPollutionEndDate.SelectedIndex = cboPollutionEndDate.Properties.Items.Count - 1;
            dbCon.Close();
        }

        /// <summary>
        /// Runs on the worker's thread when the worker is started. It branches on the selected
        /// tab's Name and fills dataTable from that tab's data method. If no branch matches,
        /// dataTable keeps its earlier contents. Each branch except the load tab sets chartCount
        /// and seriesCount from the checked list items.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set before any query, so the flag is true even if a branch throws.
            isCodeChart = true;
            string tabName = GWPtab.SelectedPage.Name;

            if (tabName == "tabWater")
            {
                // Codes are joined as "'A' OR b.cd_site= 'B' OR b.cd_site= 'C'" for checked items
                // A, B and C. The first code has no column in front of it, so the receiving method
                // must supply the first comparison.
                string dataSearchCode = "";
                // seriesCount starts at the number of checked items and drops by one for each
                // "ALL" entry among all but the last. For example, ALL, A, B gives chartCount 3
                // and seriesCount 2.
                chartCount = clstWater.CheckedItems.Count;
                seriesCount = chartCount;
                for (int i = 0; i < clstWater.CheckedItems.Count - 1; i++)
                {
                    if (clstWater.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                    {
                        dataSearchCode += "'" + ((ListData)clstWater.CheckedItems[i]).Code.ToString() + "' OR b.cd_site= ";
                    }
                    else
                    {
                        seriesCount--;
                    }
                }
                // The last checked item is always appended, with no "ALL" check. At least one item
                // must be checked: with none, the index is -1 and an exception is thrown.
                dataSearchCode += "'" + ((ListData)clstWater.CheckedItems[clstWater.CheckedItems.Count - 1]).Code.ToString() + "'";

                // The three water sources take different arguments. The environment query uses the
                // year and count combo box texts. The admin and site queries use the condition
                // index, the date editors and the table name.
                if (GetWaterTableName() == "wq_environment")
                {
                    dataTable = dbWater.SearchWaterEnvironData(cboEnvironStartDate.Text, cboEnvironEndDate.Text, cboEnvironStartCount.Text, cboEnvironEndCount.Text, dataSearchCode).Tables[0];
                }
                else if (GetWaterTableName() == "wq_admin")
                {
                    dataTable = dbWater.SearchAdminSiteData(cboWaterSearchCondition.SelectedIndex, deWaterStart.Text, deWaterEnd.Text, dataSearchCode, GetWaterTableName()).Tables[0];
                }
                else
                {
                    dataTable = dbWater.SearchWaterSiteData(cboWaterSearchCondition.SelectedIndex, deWaterStart.Text, deWaterEnd.Text, dataSearchCode, GetWaterTableName()).Tables[0];
                }
            }
            else if (tabName == "tabSluice")
            {
                // Builds the same quoted b.cd_site list as the water tab, with the same
                // seriesCount rule for "ALL" entries.
                string dataSearchCode = "";
                chartCount = clstSluice.CheckedItems.Count;
                seriesCount = chartCount;
                for (int i = 0; i < clstSluice.CheckedItems.Count - 1; i++)
                {
                    if (clstSluice.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                    {
                        dataSearchCode += "'" + ((ListData)clstSluice.CheckedItems[i]).Code.ToString() + "' OR b.cd_site= ";
                    }
                    else
                    {
                        seriesCount--;
                    }
                }
                dataSearchCode += "'" + ((ListData)clstSluice.CheckedItems[clstSluice.CheckedItems.Count - 1]).Code.ToString() + "'";

                // Passes the Value of the selected rdgSluice item as a string, together with the
                // sluiceCategory field.
                dataTable = dbSluice.SearchSluiceData(dataSearchCode, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), sluiceCategory).Tables[0];
            }
            else if (tabName == "tabFacility")
            {
                // Category index 0 maps to "inflow" and index 1 to "discharge". Any other index
                // leaves an empty string.
                string selectedDataCategory = "";
                if (rdgFacilityCategory.SelectedIndex == 0)
                {
                    selectedDataCategory = "inflow";
                }
                else if (rdgFacilityCategory.SelectedIndex == 1)
                {
                    selectedDataCategory = "discharge";
                }

                string dataSearchCode = "";
                chartCount = clstFacility.CheckedItems.Count;
                seriesCount = chartCount;
                for (int i = 0; i < clstFacility.CheckedItems.Count - 1; i++)
                {
                    if (clstFacility.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                    {
                        // The facility list compares on b.cd_facility instead of b.cd_site.
                        // Otherwise it is built the same way as the water list.
                        dataSearchCode += "'" + ((ListData)clstFacility.CheckedItems[i]).Code.ToString() + "' OR b.cd_facility= ";
                    }
                    else
                    {
                        seriesCount--;
                    }
                }
                dataSearchCode += "'" + ((ListData)clstFacility.CheckedItems[clstFacility.CheckedItems.Count - 1]).Code.ToString() + "'";
                // Passes two selected indexes, the mapped category word, the date editor texts and
                // the joined code list.
                dataTable = dbFacility.SearchFacilityData(cboFacilityCondition.SelectedIndex, rdgFacilitySearchCondition.SelectedIndex, selectedDataCategory,
                    deFacilityStart.Text, deFacilityEnd.Text, dataSearchCode).Tables[0];
            }
            else if (tabName == "tabAqua")
            {
                // Builds the same quoted b.cd_site list as the water tab.
                string dataSearchCode = "";
                chartCount = clstAqua.CheckedItems.Count;
                seriesCount = chartCount;
                for (int i = 0; i < clstAqua.CheckedItems.Count - 1; i++)
                {
                    if (clstAqua.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                    {
                        dataSearchCode += "'" + ((ListData)clstAqua.CheckedItems[i]).Code.ToString() + "' OR b.cd_site= ";
                    }
                    else
                    {
                        seriesCount--;
                    }
                }
                dataSearchCode += "'" + ((ListData)clstAqua.CheckedItems[clstAqua.CheckedItems.Count - 1]).Code.ToString() + "'";
                // Two queries run with identical arguments. The grid result goes to dataTable and
                // the chart result goes to aquaChartDatatable, so both are ready when the worker
                // completes.
                dataTable = dbAqua.SearchAquaData(dataSearchCode, cboAquaStartDate.Text, cboAquaEndDate.Text, cboAquaStartCount.Text, cboAquaEndCount.Text, rdgAquaCategory.Properties.Items[rdgAquaCategory.SelectedIndex].Value.ToString()).Tables[0];
                aquaChartDatatable = dbAqua.SearchAquaChartData(dataSearchCode, cboAquaStartDate.Text, cboAquaEndDate.Text, cboAquaStartCount.Text, cboAquaEndCount.Text, rdgAquaCategory.Properties.Items[rdgAquaCategory.SelectedIndex].Value.ToString()).Tables[0];
            }
            else if (tabName == "tabLoad")
            {
                // isLoadChartYear is 1 only when the start and end year texts match, for example
                // "2015" and "2015". Otherwise it is reset to 0.
                isLoadChartYear = 0;
                if (cboLoadStartDate.Text == cboLoadEndDate.Text)
                {
                    isLoadChartYear = 1;
                }
                // cut holds the code-prefix expression that is also passed on to the data method.
                string dataSearchCode = "", condition = "", cut = "";

                chartCount = clstLoad.CheckedItems.Count;
                // "ALL" entries are skipped below but seriesCount is never lowered, so here it
                // stays equal to chartCount.
                seriesCount = chartCount;

                // selectedCondition picks the code column: 0 for cd_admin, 1 for cd_basin, 2 for
                // cd_area. Any other value runs no query and dataTable keeps its earlier contents.
                switch (selectedCondition)
                {
                    case 0:
                        // substring(col, 1, codeCut) keeps the first codeCut characters of the
                        // code. For example, with codeCut 2 and code "11" the test is "
                        // substring(cd_admin, 1, 2)='11'".
                        cut = " substring(cd_admin, 1, " + codeCut + ")";
                        for (int i = 0; i < clstLoad.CheckedItems.Count - 1; i++)
                        {
                            if (clstLoad.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                // Unlike the site lists, each comparison here carries its own
                                // column, and comparisons are joined by " OR ".
                                dataSearchCode += " substring(cd_admin, 1, " + codeCut + ")='" + ((ListData)clstLoad.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        // The last item closes the list without a trailing OR and is not checked
                        // against "ALL".
                        dataSearchCode +=
                                " substring(cd_admin, 1, " + codeCut + ")='" +
                                ((ListData)clstLoad.CheckedItems[clstLoad.CheckedItems.Count - 1]).Code + "'";
                        // SetLoadItem, SetLoadCategory and SetLoadCondition are evaluated here, on
                        // the worker thread, to supply the remaining filters.
                        dataTable = dbLoad.ReadAdminLoadData(codeCut,
                            dataSearchCode,
                            cboLoadStartDate.Text,
                            cboLoadEndDate.Text,
                            SetLoadItem(),
                            SetLoadCategory(),
                            SetLoadCondition(), cut).Tables[0];
                        break;
                    case 1:
                        // Same construction as case 0, using cd_basin prefixes.
                        cut = " substring(cd_basin, 1, " + codeCut + ")";
                        for (int i = 0; i < clstLoad.CheckedItems.Count - 1; i++)
                        {
                            if (clstLoad.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                dataSearchCode += " substring(cd_basin, 1, " + codeCut + ")='" + ((ListData)clstLoad.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        dataSearchCode +=
                                " substring(cd_basin, 1, " + codeCut + ")='" +
                                ((ListData)clstLoad.CheckedItems[clstLoad.CheckedItems.Count - 1]).Code + "'";
                        // Takes the same arguments as the admin read, with the basin list and
                        // basin cut.
                        dataTable = dbLoad.ReadBasinLoadData(codeCut,
                            dataSearchCode,
                            cboLoadStartDate.Text,
                            cboLoadEndDate.Text,
                            SetLoadItem(),
                            SetLoadCategory(),
                            SetLoadCondition(), cut).Tables[0];
                        break;
                    case 2:
                        // Same construction again, using cd_area prefixes.
                        cut = " substring(cd_area, 1, " + codeCut + ")";
                        for (int i = 0; i < clstLoad.CheckedItems.Count - 1; i++)
                        {
                            if (clstLoad.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                dataSearchCode += " substring(cd_area, 1, " + codeCut + ")='" + ((ListData)clstLoad.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        dataSearchCode +=
                                " substring(cd_area, 1, " + codeCut + ")='" +
                                ((ListData)clstLoad.CheckedItems[clstLoad.CheckedItems.Count - 1]).Code + "'";
                        // Takes the same arguments as the admin read, with the area list and area
                        // cut.
                        dataTable = dbLoad.ReadAreaLoadData(codeCut,
                            dataSearchCode,
                            cboLoadStartDate.Text,
                            cboLoadEndDate.Text,
                            SetLoadItem(),
                            SetLoadCategory(),
                            SetLoadCondition(), cut).Tables[0];
                        break;
                }
            }
            else if (tabName == "tabPollution")
            {
                chartCount = clstPollution.CheckedItems.Count;
                seriesCount = chartCount;
                string dataSearchCode = "";
                // The Tag of the selected category item is parsed as an integer. A Tag of 66 takes
                // the facility-code path with date editors, and every other Tag takes the
                // region-code path.
                if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 66)
                {
                    for (int i = 0; i < clstPollution.CheckedItems.Count - 1; i++)
                    {
                        if (clstPollution.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                        {
                            // Comparisons on a.cd_facility are joined by " OR ". An "ALL" entry is
                            // skipped and lowers seriesCount by one.
                            dataSearchCode += "a.cd_facility ='" + ((ListData)clstPollution.CheckedItems[i]).Code + "' OR ";
                        }
                        else
                        {
                            seriesCount--;
                        }
                    }
                    dataSearchCode += " a.cd_facility='" + ((ListData)clstPollution.CheckedItems[clstPollution.CheckedItems.Count - 1]).Code + "'";
                    // Uses the landfill date editors and the index of cboLandfillCondition.
                    dataTable = dbPollution.ReadLandfillPollutionData(dataSearchCode, deLandfillStart.Text, deLandfillEnd.Text, cboLandfillCondition.SelectedIndex).Tables[0];
                }
                else
                {
                    // The first item chooses a category number from two radio groups.
                    // rdgDomesticStreet index 0 gives 60, 61 or 62 for search index 0, 1 or 2, and
                    // any other street index gives 63, 64 or 65. For example, street 1 with search
                    // 2 gives 65.
                    if (rdgPollutionCategory.SelectedIndex == 0)
                    {
                        // Preset to 60, so a search index outside 0 to 2 leaves 60 in either
                        // street branch.
                        pollutionCategoryIndex = 60;
                        if (rdgDomesticStreet.SelectedIndex == 0)
                        {
                            if (rdgDomesticSearch.SelectedIndex == 0)
                            {
                                pollutionCategoryIndex = 60;
                            }
                            else if (rdgDomesticSearch.SelectedIndex == 1)
                            {
                                pollutionCategoryIndex = 61;
                            }
                            else if (rdgDomesticSearch.SelectedIndex == 2)
                            {
                                pollutionCategoryIndex = 62;
                            }
                        }
                        else
                        {
                            if (rdgDomesticSearch.SelectedIndex == 0)
                            {
                                pollutionCategoryIndex = 63;
                            }
                            else if (rdgDomesticSearch.SelectedIndex == 1)
                            {
                                pollutionCategoryIndex = 64;
                            }
                            else if (rdgDomesticSearch.SelectedIndex == 2)
                            {
                                pollutionCategoryIndex = 65;
                            }
                        }
                    }
                    else if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 67)
                    {
                        pollutionCategoryIndex = 67;
                    }
                    else if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 68)
                    {
                        pollutionCategoryIndex = 68;
                    }
                    else if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 69)
                    {
                        pollutionCategoryIndex = 69;
                    }
                    else if (int.Parse(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag.ToString()) == 70)
                    {
                        pollutionCategoryIndex = 70;
                    }

                    // Same column choice as the load tab: 0 for admin, 1 for basin, 2 for area.
                    // "ALL" entries are skipped without changing seriesCount.
                    if (selectedCondition == 0)
                    {
                        // The cut passed on here has no leading space, unlike the one inside each
                        // comparison.
                        string cut = "substring(cd_admin, 1, " + codeCut + ")";
                        for (int i = 0; i < clstPollution.CheckedItems.Count - 1; i++)
                        {
                            if (clstPollution.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                dataSearchCode += " substring(cd_admin, 1, " + codeCut + ")='" + ((ListData)clstPollution.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        dataSearchCode +=
                            " substring(cd_admin, 1, " + codeCut + ")='" +
                            ((ListData)clstPollution.CheckedItems[clstPollution.CheckedItems.Count - 1]).Code + "'";

                        // The chosen category number is passed as an int along with the year
                        // texts, the code list and the cut.
                        dataTable = dbPollution.ReadAdminPollutionData(codeCut,
                            dataSearchCode,
                            cboPollutionStartDate.Text,
                            cboPollutionEndDate.Text,
                            pollutionCategoryIndex, cut).Tables[0];
                    }
                    else if (selectedCondition == 1)
                    {
                        // Same construction using cd_basin prefixes.
                        string cut = "substring(cd_basin, 1, " + codeCut + ")";
                        for (int i = 0; i < clstPollution.CheckedItems.Count - 1; i++)
                        {
                            if (clstPollution.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                dataSearchCode += " substring(cd_basin, 1, " + codeCut + ")='" + ((ListData)clstPollution.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        dataSearchCode +=
                            " substring(cd_basin, 1, " + codeCut + ")='" +
                            ((ListData)clstPollution.CheckedItems[clstPollution.CheckedItems.Count - 1]).Code + "'";

                        dataTable = dbPollution.ReadBasinPollutionData(codeCut,
                            dataSearchCode,
                            cboPollutionStartDate.Text,
                            cboPollutionEndDate.Text,
                            pollutionCategoryIndex, cut).Tables[0];
                    }
                    else if (selectedCondition == 2)
                    {
                        // Same construction using cd_area prefixes. A selectedCondition outside 0
                        // to 2 runs no query on this path.
                        string cut = "substring(cd_area, 1, " + codeCut + ")";
                        for (int i = 0; i < clstPollution.CheckedItems.Count - 1; i++)
                        {
                            if (clstPollution.CheckedItems[i].ToString() != DefineWord.instance.ALL)
                            {
                                dataSearchCode += " substring(cd_area, 1, " + codeCut + ")='" + ((ListData)clstPollution.CheckedItems[i]).Code + "' OR ";
                            }
                        }
                        dataSearchCode +=
                            " substring(cd_area, 1, " + codeCut + ")='" +
                            ((ListData)clstPollution.CheckedItems[clstPollution.CheckedItems.Count - 1]).Code + "'";

                        dataTable = dbPollution.ReadAreaPollutionData(codeCut,
                            dataSearchCode,
                            cboPollutionStartDate.Text,
                            cboPollutionEndDate.Text,
                            pollutionCategoryIndex, cut).Tables[0];
                    }
                }
            }
        }
    }
}
