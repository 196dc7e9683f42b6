/*
 * Drives the search-condition side of the query control for the load, facility, pollution/landfill
 * and aqua tabs. Cascading combo handlers refill the lower region levels (sido, sigungu, emd, ri)
 * and the sub-basin and sub-area lists from dbCon. Site buttons query the chosen region into the
 * shared dataTable field and pass the target list to SetClstAddItem, which takes no table
 * argument. The data buttons check that a site is selected, disable the buttons, show the progress
 * bar and start the background worker. SearchFacility and SearchLandfill fill the same controls in
 * code, then run the query and draw the grid and chart at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.Utils;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
// 공용 이벤트       
        #region 행정구역 검색 이벤트
        private void btnLoadAdmin_Click(object sender, EventArgs e)
        {
            // The tooltip table is cleared first, so tooltips from an earlier search are gone even
            // if this result has fewer than three columns and no new copy is made.
            toolTipData.toolLoadDatatable = null;

            // isLoadDongri is reset on every search and set only when the checkbox is on; in that
            // case the chart button and chart combo are switched off.
            isLoadDongri = false;
            if (cheLoad.Checked)
            {
                isLoadDongri = true;
                btnLoadChart.Enabled = false;
                cboLoadChart.Enabled = false;
            }

            // selectedCondition records which kind of region produced the site list: 0 for
            // administrative, 1 for basin, 2 for area, the same values the pollution handlers use.
            isCodeChart = false;
            selectedCondition = 0;

            dataTable.Clear();
            // codeCut is an out value that readAdminCode supplies together with the table; the
            // basin and area searches also overwrite it.
            dataTable = dbCon.readAdminCode(cboLoadSido.SelectedItem.ToString(), cboLoadSigungu.SelectedItem.ToString(),
                                                    cboLoadEmd.SelectedItem.ToString(), cboLoadRi.SelectedItem.ToString(), cheLoad.Checked, out codeCut).Tables[0];

            // Only a result with three or more columns is copied into the tooltip data, and that
            // copy sets isTooltip.
            if (dataTable.Columns.Count >= 3)
            {
                isTooltip = true;
                toolTipData.Copy(dataTable, ref toolTipData.toolLoadDatatable);
            }

            SetClstAddItem(clstLoad);
        }
        /// <summary>
        /// Basin variant of the site search: it uses the main and sub basin combos and sets
        /// selectedCondition to 1, with no dongri or tooltip handling.
        /// </summary>
        private void btnLoadBasin_Click(object sender, EventArgs e)
        {
            toolTipData.toolLoadDatatable = null;
            selectedCondition = 1;
            isCodeChart = false;

            dataTable.Clear();
            dataTable = dbCon.readBasinCode(cboLoadMbasin.SelectedItem.ToString(), cboLoadSbasin.SelectedItem.ToString(), out codeCut).Tables[0];

            SetClstAddItem(clstLoad);
        }
        /// <summary>
        /// Area variant of the site search, with selectedCondition set to 2.
        /// </summary>
        private void btnLoadArea_Click(object sender, EventArgs e)
        {
            toolTipData.toolLoadDatatable = null;
            selectedCondition = 2;
            isCodeChart = false;

            dataTable.Clear();
            dataTable = dbCon.readAreaCode(cboLoadMArea.SelectedItem.ToString(), cboLoadSArea.SelectedItem.ToString(), out codeCut).Tables[0];

            SetClstAddItem(clstLoad);
        }
        /// <summary>
        /// Rebuilds the sub-area list for the chosen main area. NOSELECT goes in first so that
        /// index 0 always means "no sub-area" before the rows from ReadSArea are added.
        /// </summary>
        private void cboLoadMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSArea(cboLoadMArea.SelectedItem.ToString()).Tables[0];
            cboLoadSArea.Properties.Items.Clear();
            cboLoadSArea.Properties.Items.Add(defineWord.NOSELECT);
            cboSetAddItem(cboLoadSArea);
        }
        /// <summary>
        /// Rebuilds the sub-basin list in the same way as the sub-area handler, with NOSELECT
        /// first.
        /// </summary>
        private void cboLoadMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSbasin(cboLoadMbasin.SelectedItem.ToString()).Tables[0];
            cboLoadSbasin.Properties.Items.Clear();
            cboLoadSbasin.Properties.Items.Add(defineWord.NOSELECT);
            cboSetAddItem(cboLoadSbasin);
        }
        /// <summary>
        /// The Sejong city name is handled without a database call. The sigungu list gets only
        /// NOSELECT and NONE, because the lower levels for that city are looked up through
        /// defineWord.SJ in the sigungu handler.
        /// </summary>
        private void cboLoadSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLoadSido.SelectedItem.ToString() == "세종특별자치시")
            {
                cboLoadSigungu.Properties.Items.Clear();
                cboLoadSigungu.Properties.Items.Add(defineWord.NOSELECT);
                cboLoadSigungu.Properties.Items.Add(defineWord.NONE);
                // Setting SelectedIndex in code can raise the sigungu handler, so the emd list is
                // rebuilt right after this.
                cboLoadSigungu.SelectedIndex = 0;
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                // Other cities use the "sigungu" level query with empty emd and ri arguments.
                dataTable = dbCon.ReadAdmin("sigungu", cboLoadSido.SelectedItem.ToString(), "", "").Tables[0];
                cboLoadSigungu.Properties.Items.Clear();
                cboLoadSigungu.Properties.Items.Add(defineWord.NOSELECT);
                cboSetAddItem(cboLoadSigungu);
            }
        }
        /// <summary>
        /// Rebuilds the emd list after a sigungu change. ALL is offered only when a real sigungu is
        /// chosen, so the order is NOSELECT, then ALL if allowed, then one entry per "emd" row.
        /// </summary>
        private void cboLoadSigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLoadSido.SelectedItem.ToString() != "세종특별자치시")
            {
                cboLoadEmd.Properties.Items.Clear();

                dataTable = dbCon.ReadAdmin("emd", cboLoadSido.SelectedItem.ToString(), cboLoadSigungu.SelectedItem.ToString(), "").Tables[0];

                cboLoadEmd.Properties.Items.Add(defineWord.NOSELECT);
                // With sigungu at NOSELECT the list is NOSELECT followed by whatever rows the
                // query returned, with no ALL entry.
                if (cboLoadSigungu.SelectedItem.ToString() != defineWord.NOSELECT)
                {
                    cboLoadEmd.Properties.Items.Add(defineWord.ALL);
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    cboLoadEmd.Properties.Items.Add(dataTable.Rows[i]["emd"]);
                }
                cboLoadEmd.SelectedIndex = 0;
            }
            else//세종시
            {
                // For Sejong, emd names are queried only when NONE is chosen in the sigungu combo.
                // If it is left at NOSELECT, the emd list holds only NOSELECT.
                if (cboLoadSigungu.SelectedItem.ToString() == defineWord.NONE)
                {
                    cboLoadEmd.Properties.Items.Clear();
                    dataTable = dbCon.ReadAdmin(defineWord.SJ, cboLoadSido.SelectedItem.ToString(), cboLoadSigungu.SelectedItem.ToString(), "").Tables[0];
                    cboLoadEmd.Properties.Items.Add(defineWord.NOSELECT);
                    if (cboLoadSigungu.SelectedItem.ToString() == defineWord.NONE)
                    {
                        cboLoadEmd.Properties.Items.Add(defineWord.ALL);
                    }
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        cboLoadEmd.Properties.Items.Add(dataTable.Rows[i]["emd"]);
                    }
                    cboLoadEmd.SelectedIndex = 0;
                }
                else
                {
                    cboLoadEmd.Properties.Items.Clear();
                    cboLoadEmd.Properties.Items.Add(defineWord.NOSELECT);
                    cboLoadEmd.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Rebuilds the ri list for the chosen emd. The query runs even when emd is NOSELECT, but
        /// ALL is added only for a real emd.
        /// </summary>
        private void cboLoadEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboLoadRi.Properties.Items.Clear();

            dataTable = dbCon.ReadAdmin("ri", cboLoadSido.SelectedItem.ToString(), cboLoadSigungu.SelectedItem.ToString(), cboLoadEmd.SelectedItem.ToString()).Tables[0];

            cboLoadRi.Properties.Items.Add(defineWord.NOSELECT);
            if (cboLoadEmd.SelectedItem.ToString() != defineWord.NOSELECT)
            {
                cboLoadRi.Properties.Items.Add(defineWord.ALL);
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cboLoadRi.Properties.Items.Add(dataTable.Rows[i]["ri"]);
            }

            // Selecting index 0 leaves ri at NOSELECT after every emd change.
            cboLoadRi.SelectedIndex = 0;
        }
        #endregion

        #region 라디오 그룹 설정 함수
        /// <summary>
        /// Returns the Value of the checked radio item as a string. It needs a valid SelectedIndex,
        /// because index -1 would fail when indexing Items.
        /// </summary>
        public string SetLoadItem()
        {
            return rdgLoadItem.Properties.Items[rdgLoadItem.SelectedIndex].Value.ToString();
        }
        public string SetLoadCategory()
        {
            return rdgLoadCategory.Properties.Items[rdgLoadCategory.SelectedIndex].Value.ToString();
        }
        /// <summary>
        /// When the condition radio group is disabled, the fixed string "all" is returned instead
        /// of a selection.
        /// </summary>
        public string SetLoadCondition()
        {
            if (rdgLoadCondition.Enabled)
            {
                return rdgLoadCondition.Properties.Items[rdgLoadCondition.SelectedIndex].Value.ToString();
            }
            return "all";
        }
        #endregion

        #region 시험분석검색_계곡검색이벤트
        /// <summary>
        /// The search is refused with a message when no site is checked. Otherwise buttons are
        /// disabled and the grid is unbound before the worker starts. RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            if (clstLoad.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("검색지점을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetButtonControl(false);
            GcView.DataSource = null;

            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }

        private void rdgLoadItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 시설현황_주변하천검색 이벤트
        /// <summary>
        /// The facility tab's sub-area refill differs from the load tab's: no NOSELECT entry is
        /// added first, so the list holds only the values cboSetAddItem adds.
        /// </summary>
        private void cboFacilityMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSArea(cboFacilityMarea.SelectedItem.ToString()).Tables[0];
            cboFacilitySarea.Properties.Items.Clear();
            cboSetAddItem(cboFacilitySarea);
        }
        private void cboFacilityMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSbasin(cboFacilityMbasin.SelectedItem.ToString()).Tables[0];
            cboFacilitySbasin.Properties.Items.Clear();
            cboSetAddItem(cboFacilitySbasin);
        }
        /// <summary>
        /// For Sejong the facility sigungu list holds only NONE, which is index 0.
        /// </summary>
        private void cboFacilitySido_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboFacilitySigungu.Properties.Items.Clear();
            if (cboFacilitySido.SelectedItem.ToString() == "세종특별자치시")
            {
                cboFacilitySigungu.Properties.Items.Clear();
                cboFacilitySigungu.Properties.Items.Add(defineWord.NONE);
                cboFacilitySigungu.SelectedIndex = 0;
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("sigungu", cboFacilitySido.SelectedItem.ToString(), "", "").Tables[0];
                cboFacilitySigungu.Properties.Items.Clear();
                cboSetAddItem(cboFacilitySigungu);
            }
        }
        /// <summary>
        /// Both branches refill the emd list through cboSetAddItem. They differ only in the level
        /// passed: "emd" for ordinary cities, defineWord.SJ for Sejong.
        /// </summary>
        private void cboFacilitySigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFacilitySido.SelectedItem.ToString() != "세종특별자치시")
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("emd", cboFacilitySido.SelectedItem.ToString(), cboFacilitySigungu.SelectedItem.ToString(), "").Tables[0];
                cboFacilityEmd.Properties.Items.Clear();
                cboSetAddItem(cboFacilityEmd);
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin(defineWord.SJ, cboFacilitySido.SelectedItem.ToString(), cboFacilitySigungu.SelectedItem.ToString(), "").Tables[0];
                cboFacilityEmd.Properties.Items.Clear();
                cboSetAddItem(cboFacilityEmd);
            }
        }
        /// <summary>
        /// Refills the ri list from the current sido, sigungu and emd with no NOSELECT or ALL
        /// entry.
        /// </summary>
        private void cboFacilityEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadAdmin("ri", cboFacilitySido.SelectedItem.ToString(), cboFacilitySigungu.SelectedItem.ToString(), cboFacilityEmd.SelectedItem.ToString()).Tables[0];
            cboFacilityRi.Properties.Items.Clear();
            cboSetAddItem(cboFacilityRi);
        }
        #endregion

        #region 검색공통버튼 함수
        /// <summary>
        /// Shared by the four facility site buttons. The sender's Name picks the query, so any
        /// other sender name leaves dataTable cleared but not reassigned before the list is filled.
        /// SearchFacility calls this with btnFacilityAdmin to force the administrative branch.
        /// </summary>
        private void btnFacilitySite_Click(object sender, EventArgs e)
        {
            // At least one category must be checked, because every branch passes the category
            // filter built by SetFacilityCategory.
            if (clstFacilityCategory.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("항목을 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            isCodeChart = false;
            dataTable.Clear();
            SimpleButton button = (SimpleButton)sender;
            switch (button.Name)
            {
                case "btnFacilityBasin":
                    dataTable = dbFacility.SearchFacilityBasinSite(cboFacilityMbasin.SelectedItem.ToString(), cboFacilitySbasin.SelectedItem.ToString(), SetFacilityCategory()).Tables[0];
                    break;
                case "btnFacilityArea":
                    dataTable = dbFacility.SearchFacilityAreaSite(cboFacilityMarea.SelectedItem.ToString(), cboFacilitySarea.SelectedItem.ToString(), SetFacilityCategory()).Tables[0];
                    break;
                case "btnFacilityAdmin":
                    dataTable = dbFacility.SearchFacilityAdminSite(cboFacilitySido.SelectedItem.ToString(), cboFacilitySigungu.SelectedItem.ToString(),
                                                                            cboFacilityEmd.SelectedItem.ToString(), cboFacilityRi.SelectedItem.ToString(), SetFacilityCategory()).Tables[0];
                    break;
                case "btnFacilityName":
                    dataTable = dbFacility.SearchFacilityNameSite(txbFacility.Text, SetFacilityCategory()).Tables[0];
                    break;
            }
            SetClstAddItem(clstFacility);
        }

       

        /// <summary>
        /// Builds a parenthesised OR filter from the checked category items, using each item's Tag
        /// and skipping index 0. For example, checked tags A and B give "( category = 'A' OR
        /// category = 'B' OR"; removing the last three characters drops the trailing " OR", and the
        /// result is "( category = 'A' OR category = 'B')".
        /// </summary>
        private string SetFacilityCategory()
        {
            string category = "(";
            for (int i =1; i < clstFacilityCategory.Items.Count; i++)
            {
                if(clstFacilityCategory.Items[i].CheckState == CheckState.Checked)
                {
                    category += " category = '" + clstFacilityCategory.Items[i].Tag + "' OR";
                }
            }
            // This trim needs at least one checked item at index 1 or above. With none, category
            // is just "(", and Substring is called with a negative length.
            category = category.Substring(0, category.Length - 3);
            category += ")";
            return category;
        }
        #endregion

        #region 검색버튼 클릭 이벤트
        /// <summary>
        /// Same guard and worker start as the load tab. The worker decides which query runs.
        /// </summary>
        private void btnFacilityData_Click(object sender, EventArgs e)
        {
            if (clstFacility.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SetButtonControl(false);

            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Opens the facility tab and repeats a full search for one facility code and year without
        /// user input: the admin lookup, filling the region combos, the site list, the date range,
        /// the conditions, then the grid and chart.
        /// </summary>
        public void SearchFacility(string code, string year)
        {
            GWPtab.SelectedPage = tabFacility;
            // Every category is checked so that the administrative site search below passes its
            // category guard and returns sites of any category.
            clstFacilityCategory.CheckAll();

            DataTable dt = new DataTable();
            dt = dbCon.GetAdminFacilityCode("facility_site", code).Tables[0];
            // An unknown facility code ends the call silently, before the tab controls are changed
            // any further.
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            dt = dbCon.GetAdmin(dt.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboFacilitySido, cboFacilitySigungu, cboFacilityEmd, cboFacilityRi, dt);
            btnFacilitySite_Click(btnFacilityAdmin, null);
            // The site list is filled by the button handler call just above, so the facility can
            // be checked only after it.
            SetCheckSite(clstFacility, code);
            // The code is wrapped in single quotes for use as a value inside the query built by
            // SearchFacilityData.
            string cd_facility = "'" + code + "'";
            // The date range covers the whole given year: a year string Y gives Y-01-01 to
            // Y-12-31.
            deFacilityStart.Text = year + "-01-01";
            deFacilityEnd.Text = year + "-12-31";

            cboFacilityCondition.SelectedIndex = 1;
            rdgFacilityCategory.SelectedIndex = 1;
            rdgFacilitySearchCondition.SelectedIndex = 1;

            // rdgFacilityCategory was set to index 1 just above, so this chain always yields
            // "discharge" here.
            string category = "";
            if (rdgFacilityCategory.SelectedIndex == 0)
            {
                category = "inflow";
            }
            else if (rdgFacilityCategory.SelectedIndex == 1)
            {
                category = "discharge";
            }
            dataTable = dbFacility.SearchFacilityData(cboFacilityCondition.SelectedIndex, rdgFacilitySearchCondition.SelectedIndex,
            category, deFacilityStart.Text, deFacilityEnd.Text, cd_facility).Tables[0];

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The grid is built in a fixed order: bands are reset, the renamed table is bound,
            // then the view setup, the number format and finally the multi-row header for the
            // facility discharge category.
            SetBandInit();
            GcView.DataSource = dataColumnManager.SetColumnsName(cboFacilityChart, dataTable, (int)DefineWord.CATEGORY.Facility_SiteDischarge, 0);
            SetGridView(true);
            dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.FACILITY_SITE);
            multiHeaderManager.SetMultiHeader(GvSearch, DefineWord.CATEGORY.Facility_SiteDischarge);

            SetChartInit(dataTable, cboFacilityChart, clstFacility, clstFaciltyChart, btnFacilityChart);
            // chartCount is taken from the checked sites before btnChart_Click runs with the
            // facility chart button as sender.
            chartCount = clstFacility.CheckedItems.Count;
            btnChart_Click(btnFacilityChart, null);
        }
        #endregion

        #region 비점오염원-비점오염원 검색이벤트
        /// <summary>
        /// When the selected category's Tag is 66, the sites come from the landfill area query.
        /// Otherwise the area code query runs, which also sets codeCut. Both paths set
        /// selectedCondition to 2.
        /// </summary>
        private void btnPollutionArea_Click(object sender, EventArgs e)
        {
            toolTipData.toolPollutionDatatable = null;

            // Convert.ToInt16 on the Tag throws if an item has no numeric Tag, so every category
            // item needs one.
            if (Convert.ToInt16(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag) != 66)
            {
                isCodeChart = false;
                selectedCondition = 2;
                dataTable.Clear();
                dataTable = dbCon.readAreaCode(cboPollutionMarea.SelectedItem.ToString(), cboPollutionSarea.SelectedItem.ToString(), out codeCut).Tables[0];
                SetClstAddItem(clstPollution);
            }
            else
            {
                isCodeChart = false;
                selectedCondition = 2;
                dataTable.Clear();
                dataTable = dbPollution.SearchLandFillAreaSite(cboPollutionMarea.SelectedItem.ToString(), cboPollutionSarea.SelectedItem.ToString()).Tables[0];
                SetClstAddItem(clstPollution);
            }
        }
        
        /// <summary>
        /// Basin version of the pollution site search, with selectedCondition 1 on both the
        /// landfill and the ordinary path.
        /// </summary>
        private void btnPollutionBasin_Click(object sender, EventArgs e)
        {
            toolTipData.toolPollutionDatatable = null;

            if (Convert.ToInt16(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag) != 66)
            {
                isCodeChart = false;
                selectedCondition = 1;
                dataTable.Clear();
                dataTable = dbCon.readBasinCode(cboPollutionMbasin.SelectedItem.ToString(), cboPollutionSbasin.SelectedItem.ToString(), out codeCut).Tables[0];
                SetClstAddItem(clstPollution);
            }
            else
            {
                isCodeChart = false;
                selectedCondition = 1;
                dataTable.Clear();
                dataTable = dbPollution.SearchLandFillBasinSite(cboPollutionMbasin.SelectedItem.ToString(), cboPollutionSbasin.SelectedItem.ToString()).Tables[0];
                SetClstAddItem(clstPollution);
            }
        }
        /// <summary>
        /// Administrative version. The dongri flag and the disabled chart combo apply only on the
        /// non-landfill path with the checkbox on. The tooltip copy after the branch applies to
        /// both paths whenever three or more columns come back.
        /// </summary>
        private void btnPollutionAdmin_Click(object sender, EventArgs e)
        {
            isPollutionDongri = false;
            toolTipData.toolPollutionDatatable = null;

            if (Convert.ToInt16(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag) != 66)
            {
                isCodeChart = false;
                selectedCondition = 0;
                dataTable.Clear();
                dataTable = dbCon.readAdminCode(cboPollutionSido.SelectedItem.ToString(), cboPollutionSigungu.SelectedItem.ToString(),
                                                        cboPollutionEmd.SelectedItem.ToString(), cboPollutionRi.SelectedItem.ToString(), chePollution.Checked, out codeCut).Tables[0];
                SetClstAddItem(clstPollution);

                if (chePollution.Checked)
                {
                    isPollutionDongri = true;
                    cboPollutionChart.Enabled = false;
                }
            }
            else
            {
                isCodeChart = false;
                selectedCondition = 0;
                dataTable.Clear();
                dataTable = dbPollution.SearchLandFillAdminSite(cboPollutionSido.SelectedItem.ToString(), cboPollutionSigungu.SelectedItem.ToString(),
                                                        cboPollutionEmd.SelectedItem.ToString(), cboPollutionRi.SelectedItem.ToString()).Tables[0];
                SetClstAddItem(clstPollution);
            }

            if (dataTable.Columns.Count >= 3)
            {
                isTooltip = true;
                toolTipData.Copy(dataTable, ref toolTipData.toolPollutionDatatable);
            }
        }
        private void cboPollutionMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSArea(cboPollutionMarea.SelectedItem.ToString()).Tables[0];
            cboPollutionSarea.Properties.Items.Clear();
            cboPollutionSarea.Properties.Items.Add(defineWord.NOSELECT);
            cboSetAddItem(cboPollutionSarea);
        }
        private void cboPollutionMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            dataTable.Clear();
            dataTable = dbCon.ReadSbasin(cboPollutionMbasin.SelectedItem.ToString()).Tables[0];
            cboPollutionSbasin.Properties.Items.Clear();
            cboPollutionSbasin.Properties.Items.Add(defineWord.NOSELECT);
            cboSetAddItem(cboPollutionSbasin);
        }
        /// <summary>
        /// dataTable is replaced with a new empty table first, so on the Sejong path it stays empty
        /// and no query result is kept in it.
        /// </summary>
        private void cboPollutionSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataTable = new DataTable();

            if (cboPollutionSido.SelectedItem.ToString() == "세종특별자치시")
            {
                cboPollutionSigungu.Properties.Items.Clear();
                cboPollutionSigungu.Properties.Items.Add(defineWord.NOSELECT);
                cboPollutionSigungu.Properties.Items.Add(defineWord.NONE);
                cboPollutionSigungu.SelectedIndex = 0;
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("sigungu", cboPollutionSido.SelectedItem.ToString(), "", "").Tables[0];
                cboPollutionSigungu.Properties.Items.Clear();
                cboPollutionSigungu.Properties.Items.Add(defineWord.NOSELECT);
                cboSetAddItem(cboPollutionSigungu);
            }
        }
        /// <summary>
        /// Follows the load tab's sigungu logic: NOSELECT, ALL only for a real choice, then the emd
        /// rows. For Sejong the emd names are fetched only when sigungu is NONE.
        /// </summary>
        private void cboPollutionSigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPollutionSido.SelectedItem.ToString() != "세종특별자치시")
            {
                cboPollutionEmd.Properties.Items.Clear();
                dataTable = dbCon.ReadAdmin("emd", cboPollutionSido.SelectedItem.ToString(), cboPollutionSigungu.SelectedItem.ToString(), "").Tables[0];
                cboPollutionEmd.Properties.Items.Add(defineWord.NOSELECT);
                if (cboPollutionSigungu.SelectedItem.ToString() != defineWord.NOSELECT)
                {
                    cboPollutionEmd.Properties.Items.Add(defineWord.ALL);
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    cboPollutionEmd.Properties.Items.Add(dataTable.Rows[i]["emd"]);
                }
                cboPollutionEmd.SelectedIndex = 0;
            }
            else
            {
                if (cboPollutionSigungu.SelectedItem.ToString() == defineWord.NONE)
                {
                    cboPollutionEmd.Properties.Items.Clear();
                    dataTable = dbCon.ReadAdmin(defineWord.SJ, cboPollutionSido.SelectedItem.ToString(), cboPollutionSigungu.SelectedItem.ToString(), "").Tables[0];
                    cboPollutionEmd.Properties.Items.Add(defineWord.NOSELECT);
                    if (cboPollutionSigungu.SelectedItem.ToString() != defineWord.NOSELECT)
                    {
                        cboPollutionEmd.Properties.Items.Add(defineWord.ALL);
                    }
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        cboPollutionEmd.Properties.Items.Add(dataTable.Rows[i]["emd"]);
                    }
                    cboPollutionEmd.SelectedIndex = 0;
                }
                else
                {
                    cboPollutionEmd.Properties.Items.Clear();
                    cboPollutionEmd.Properties.Items.Add(defineWord.NOSELECT);
                    cboPollutionEmd.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Rebuilds the pollution ri list. ALL is added only when an emd is chosen, and NOSELECT
        /// stays at index 0.
        /// </summary>
        private void cboPollutionEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboPollutionRi.Properties.Items.Clear();

            dataTable = dbCon.ReadAdmin("ri", cboPollutionSido.SelectedItem.ToString(), cboPollutionSigungu.SelectedItem.ToString(), cboPollutionEmd.SelectedItem.ToString()).Tables[0];

            cboPollutionRi.Properties.Items.Add(defineWord.NOSELECT);
            if (cboPollutionEmd.SelectedItem.ToString() != defineWord.NOSELECT)
            {
                cboPollutionRi.Properties.Items.Add(defineWord.ALL);
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cboPollutionRi.Properties.Items.Add(dataTable.Rows[i]["ri"]);
            }

            cboPollutionRi.SelectedIndex = 0;
        }
        /// <summary>
        /// A category change empties the site list and disables both search buttons. Tag 66 shows
        /// the landfill panel and turns off the dongri checkbox; other tags show the ordinary
        /// panel.
        /// </summary>
        private void rdgPollutionCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;
            clstPollution.Items.Clear();

            btnPollutionSearCh.Enabled = false;
            btnLandFill.Enabled = false;
            if (Convert.ToInt16(rdgPollutionCategory.Properties.Items[rdgPollutionCategory.SelectedIndex].Tag) == 66)
            {
                panLandfill.Visible = true;
                panPollution.Visible = false;
                chePollution.Enabled = false;
            }
            else
            {
                chePollution.Enabled = true;
                panLandfill.Visible = false;
                panPollution.Visible = true;
            }

            // The two domestic radio groups are enabled only for the category at index 0.
            if (rdgPollutionCategory.SelectedIndex == 0)
            {
                rdgDomesticSearch.Enabled = true;
                rdgDomesticStreet.Enabled = true;
            }
            else
            {
                rdgDomesticSearch.Enabled = false;
                rdgDomesticStreet.Enabled = false;
            }
        }
        #endregion

        #region 비점오염원 검색 버튼 클릭
        /// <summary>
        /// Both pollution data buttons share the same guard and worker start. btnLandFill_Click
        /// below differs only in which button raises it.
        /// </summary>
        private void btnPollutionData_Click(object sender, EventArgs e)
        {
            if (clstPollution.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetButtonControl(false);
            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }
        private void btnLandFill_Click(object sender, EventArgs e)
        {
            if (clstPollution.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetButtonControl(false);
            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Opens the pollution tab, selects category index 5 and runs a landfill search for one
        /// facility code over a whole year. The steps match SearchFacility.
        /// </summary>
        public void SearchLandfill(string code, string year)
        {
            GWPtab.SelectedPage = tabPollution;
            // Setting the category index can raise the category handler, which clears the site
            // list and switches the panels before the administrative search below refills the
            // list.
            rdgPollutionCategory.SelectedIndex = 5;

            DataTable dt = new DataTable();
            dt = dbCon.GetAdminFacilityCode("facility_site", code).Tables[0];
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            dt = dbCon.GetAdmin(dt.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboPollutionSido, cboPollutionSigungu, cboPollutionEmd, cboPollutionRi, dt);
            // Calling the admin button handler directly picks the landfill or ordinary site query
            // from the Tag of category index 5.
            btnPollutionAdmin_Click(btnPollutionAdmin, null);
            SetCheckSite(clstPollution, code);
            // Unlike SearchFacility, the code is passed as a complete condition on a.cd_facility,
            // not as a bare quoted value.
            string cd_facility = "a.cd_facility = '" + code + "'";
            deLandfillStart.Text = year + "-01-01";
            deLandfillEnd.Text = year + "-12-31";

            cboLandfillCondition.SelectedIndex = 1;

            dataTable = dbPollution.ReadLandfillPollutionData(cd_facility, deLandfillStart.Text, deLandfillEnd.Text, cboLandfillCondition.SelectedIndex).Tables[0];

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetBandInit();
            GcView.DataSource = dataColumnManager.SetColumnsName(cboPollutionChart, dataTable, (int)DefineWord.CATEGORY.Landfill, 0);
            dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.POLLUTION_LANDFILL);
            SetGridView(true);
            // The chart option is recomputed from the current domestic and category radio indexes
            // before the chart is initialised from the new table.
            pollutionChartOption = defineWord.SetPollutionDomesticCategory(rdgDomesticSearch.SelectedIndex, rdgPollutionCategory.SelectedIndex, rdgDomesticStreet.SelectedIndex);
            SetChartInit(dataTable, cboPollutionChart, clstPollution, clstPollutionChart, btnPollutionChart);
            chartCount = clstPollution.CheckedItems.Count;
            btnChart_Click(btnPollutionChart, null);
        }
        #endregion

        #region 수질광역검색지점 이벤트
        /// <summary>
        /// Aqua tab sido handler. Sejong gets a sigungu list holding only NONE; other cities get
        /// the queried sigungu names with no NOSELECT entry.
        /// </summary>
        private void cboAquaSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAquaSido.SelectedItem.ToString() == "세종특별자치시")
            {
                cboAquaSigungu.Properties.Items.Clear();
                cboAquaSigungu.Properties.Items.Add(defineWord.NONE);
                cboAquaSigungu.SelectedIndex = 0;
            }
            else
            {
                isCodeChart = false;
                dataTable.Clear();
                cboAquaSigungu.Properties.Items.Clear();
                dataTable = dbCon.ReadAdmin("sigungu", cboAquaSido.SelectedItem.ToString(), "", "").Tables[0];
                cboSetAddItem(cboAquaSigungu);
            }
        }
        #endregion
    }
}
