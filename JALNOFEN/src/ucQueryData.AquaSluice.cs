/*
 * Drives the water-quality (Aqua) and water-quantity (Sluice) tabs of the query control through
 * cascading search criteria, site lists and result grids and charts. Each criteria handler clears
 * the shared dataTable field, reloads it from dbCon, and then calls cboSetAddItem for the next
 * combo, so dataTable must be filled just before that call. The site buttons fill dataTable
 * through dbAqua or dbSluice and rebuild a checked site list. The data buttons check the input and
 * hand work to the background worker. The public Search methods run the same path in code: pick
 * the tab and data kind, set the administrative combos from the site's region, check that one
 * site, query a single year, then bind the grid and chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
        /// <summary>
        /// 시군구 선택 변경시 발생되는 이벤트(수질 탭)
        /// </summary>
        private void cboAquaSigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 시도의 항목이 '세종특별자치시' 아닌경우
            if (cboAquaSido.SelectedItem.ToString() != "세종특별자치시")
            {
                // The criteria are changing, so isCodeChart is reset to false before the reload.
                isCodeChart = false;

                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("emd", cboAquaSido.SelectedItem.ToString(), cboAquaSigungu.SelectedItem.ToString(), "").Tables[0];

                // 읍/면/동 검색조건을 초기화
                cboAquaEmd.Properties.Items.Clear();
                cboSetAddItem(cboAquaEmd);
            }
            else
            {
                isCodeChart = false;

                dataTable.Clear();
                // For 세종특별자치시 the level key passed is DefineWord.instance.SJ rather than "emd".
                // The sido and sigungu text are still passed unchanged.
                dataTable = dbCon.ReadAdmin(DefineWord.instance.SJ, cboAquaSido.SelectedItem.ToString(), cboAquaSigungu.SelectedItem.ToString(), "").Tables[0];

                // 읍/면/동 검색조건을 초기화
                cboAquaEmd.Properties.Items.Clear();
                cboSetAddItem(cboAquaEmd);
            }
        }

        /// <summary>
        /// 읍/명/동 선택 변경시 발생되는 이벤트(수질탭)
        /// </summary>
        private void cboAquaEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            dataTable.Clear();
            // The "ri" level needs all three upper levels, so the sido, sigungu and emd selections
            // must all be non-null here.
            dataTable = dbCon.ReadAdmin("ri", cboAquaSido.SelectedItem.ToString(), cboAquaSigungu.SelectedItem.ToString(), cboAquaEmd.SelectedItem.ToString()).Tables[0];

            // 리 검색조건을 초기화
            cboAquaRi.Properties.Items.Clear();
            cboSetAddItem(cboAquaRi);
        }

        /// <summary>
        /// 중권역 선택 변경시 발생되는 이벤트(수질탭)
        /// </summary>
        private void cboAquaMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            // 소권역 검색조건을 초기화
            dataTable.Clear();
            // Small areas depend only on the selected mid area, so a single value goes to
            // ReadSArea.
            dataTable = dbCon.ReadSArea(cboAquaMArea.SelectedItem.ToString()).Tables[0];

            cboAquaSArea.Properties.Items.Clear();
            cboSetAddItem(cboAquaSArea);
        }

        /// <summary>
        /// Refills the small-basin combo whenever the mid basin changes, following the same clear,
        /// load and fill order as the mid-area handler.
        /// </summary>
        private void cboAquaMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            // 소유역 검색조건을 초기화
            dataTable.Clear();
            dataTable = dbCon.ReadSbasin(cboAquaMBasin.SelectedItem.ToString()).Tables[0];

            cboAquaSBasin.Properties.Items.Clear();
            cboSetAddItem(cboAquaSBasin);
        }

        /// <summary>
        /// 검색조건에 맞춰 검색 지점리스트 만들기 (수질탐색)
        /// </summary>
        private void btnAquaSite_Click(object sender, EventArgs e)
        {
            isCodeChart = false;

            // The sender is cast to SimpleButton, and its Name chooses the criteria. SearchAqua
            // calls this method with btnAquaAdmin and a null e, which works because e is never
            // read.
            SimpleButton siteButton = (SimpleButton)sender;
            dataTable.Clear();

            // If the name matches no case, dataTable remains the table just cleared, which has no
            // rows.
            switch (siteButton.Name)
            {
                case "btnAquaBasin":
                    dataTable = dbAqua.SearchAquaBasinSite(cboAquaMBasin.SelectedItem.ToString(), cboAquaSBasin.SelectedItem.ToString()).Tables[0];

                    break;
                case "btnAquaArea":
                    dataTable = dbAqua.SearchAquaAreaSite(cboAquaMArea.SelectedItem.ToString(), cboAquaSArea.SelectedItem.ToString()).Tables[0];

                    break;
                case "btnAquaAdmin":
                    dataTable = dbAqua.SearchAquaAdminSite(cboAquaSido.SelectedItem.ToString(), cboAquaSigungu.SelectedItem.ToString(), cboAquaEmd.SelectedItem.ToString(), cboAquaRi.SelectedItem.ToString()).Tables[0];

                    break;
                case "btnAquaName":
                    dataTable = dbAqua.SearchAquaNameSite(txbAqua.Text).Tables[0];

                    break;
            }

            // Runs after the switch, so dataTable already holds this search's result when the list
            // is rebuilt.
            SetClstAddItem(clstAqua);
        }

        /// <summary>
        /// 검색조건에 맞춰 조회 (수질탭)
        /// </summary> 
        private void btnAquaData_Click(object sender, EventArgs e)
        {
            // 지점선택이 없는 경우 메시지 뜸
            if (clstAqua.CheckedItems.Count < 1)
            {
                // Stops before any year parsing or worker start when no site is checked.
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 시작연도가 종료연도보다 클 경우 설정이 잘못되었다는 알림창 뜸
            if (int.Parse(cboAquaStartDate.Text) > int.Parse(cboAquaEndDate.Text))
            {
                XtraMessageBox.Show("검색연도 설정이 잘못되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 검색조건을 이용한 수질데이터 조회
            SetButtonControl(false);

            // The buttons are disabled first, then the progress bar is shown and the worker
            // starts. The query runs on the worker, not in this handler.
            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// 입력된 정보로 수질 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchAqua(string code, string year)
        {
            GWPtab.SelectedPage = tabAqua;
            rdgAquaCategory.SelectedIndex = 0;

            DataTable admin = new DataTable();
            // Looks up the site's administrative code in the "a_site" table. Only the first cell
            // of the first row is used; if no row comes back, the method returns after the tab has
            // already been switched.
            admin = dbCon.GetAdminCode("a_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            // The region row for that code is read by SetAdminCondition as columns 0 to 3: sido,
            // sigungu, emd and ri.
            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboAquaSido, cboAquaSigungu, cboAquaEmd, cboAquaRi, admin);

            // Reuses the site-button handler with btnAquaAdmin so its switch takes the
            // administrative branch for the combos just set.
            btnAquaSite_Click(btnAquaAdmin, null);
            SetCheckSite(clstAqua, code);

            // The quoted literal is passed as the site argument in place of the checked-list
            // selection.
            string paramSite = QuoteSiteCode(code);

            // Start and end are both the given year, so exactly one year is queried. The end count
            // combo is set to index 1.
            cboAquaStartDate.Text = year;
            cboAquaEndDate.Text = year;
            cboAquaEndCount.SelectedIndex = 1;

            dataTable = dbAqua.SearchAquaData(paramSite, cboAquaStartDate.Text, cboAquaEndDate.Text, cboAquaStartCount.Text, cboAquaEndCount.Text, rdgAquaCategory.Properties.Items[rdgAquaCategory.SelectedIndex].Value.ToString()).Tables[0];

            if (dataTable.Rows.Count < 1)
            {
                // With no rows the grid keeps its current content; only a notice is shown.
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SetBandInit();

                // Aqua passes null for the chart combo, while the Sluice paths pass
                // cboSluiceChart. The column names come from the Aqua category.
                GcView.DataSource = dataColumnManager.SetColumnsName(null, dataTable, (int)DefineWord.CATEGORY.Aqua, 0);
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.AQUA);

                // Columns are auto-sized for both screen and print, then fitted to their content.
                GvSearch.OptionsPrint.AutoWidth = true;
                GvSearch.OptionsView.ColumnAutoWidth = true;
                GvSearch.BestFitColumns();
            }
        }

        /// <summary>
        /// 시도 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 시도의 항목이 '세종특별자치시' 인 경우
            if (cboSluiceSido.SelectedItem.ToString() == "세종특별자치시")
            {
                // 세종특별자치시 has no sigungu level here, so the combo gets only the
                // DefineWord.instance.NONE placeholder at index 0. SetAdminCondition relies on
                // that index for this sido.
                cboSluiceSigungu.Properties.Items.Clear();
                cboSluiceSigungu.Properties.Items.Add(DefineWord.instance.NONE);
                cboSluiceSigungu.SelectedIndex = 0;
            }
            else
            {
                isCodeChart = false;

                dataTable.Clear();
                cboSluiceSigungu.Properties.Items.Clear();
                // The "sigungu" level needs only the sido, so emd and ri are passed as empty
                // strings.
                dataTable = dbCon.ReadAdmin("sigungu", cboSluiceSido.SelectedItem.ToString(), "", "").Tables[0];

                cboSetAddItem(cboSluiceSigungu);
            }
        }

        /// <summary>
        /// 시군구 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceSigungu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 시도의 항목이 '세종특별자치시' 아닌경우
            if (cboSluiceSido.SelectedItem.ToString() != "세종특별자치시")
            {
                isCodeChart = false;

                dataTable.Clear();
                dataTable = dbCon.ReadAdmin("emd", cboSluiceSido.SelectedItem.ToString(), cboSluiceSigungu.SelectedItem.ToString(), "").Tables[0];

                // 읍/면/동 검색조건을 초기화
                cboSluiceEmd.Properties.Items.Clear();
                cboSetAddItem(cboSluiceEmd);
            }
            else
            {
                isCodeChart = false;

                dataTable.Clear();
                // For 세종특별자치시 the level key is DefineWord.instance.SJ, and the sigungu text is the
                // placeholder set by the sido handler.
                dataTable = dbCon.ReadAdmin(DefineWord.instance.SJ, cboSluiceSido.SelectedItem.ToString(), cboSluiceSigungu.SelectedItem.ToString(), "").Tables[0];

                // 읍/면/동 검색조건을 초기화
                cboSluiceEmd.Properties.Items.Clear();
                cboSetAddItem(cboSluiceEmd);
            }
        }

        /// <summary>
        /// 읍/명/동 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceEmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            dataTable.Clear();
            // The ri list depends on all three upper selections, so each of them must have a
            // selected item.
            dataTable = dbCon.ReadAdmin("ri", cboSluiceSido.SelectedItem.ToString(), cboSluiceSigungu.SelectedItem.ToString(), cboSluiceEmd.SelectedItem.ToString()).Tables[0];

            // 리 검색조건을 초기화
            cboSluiceRi.Properties.Items.Clear();
            cboSetAddItem(cboSluiceRi);
        }

        /// <summary>
        /// 중권역 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceMArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            // 소권역 검색조건을 초기화
            dataTable.Clear();
            // The small-area list is loaded from the selected mid area only.
            dataTable = dbCon.ReadSArea(cboSluiceMArea.SelectedItem.ToString()).Tables[0];

            cboSluiceSArea.Properties.Items.Clear();
            cboSetAddItem(cboSluiceSArea);
        }

        /// <summary>
        /// 중유역 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceMBasin_SelectedIndexChanged(object sender, EventArgs e)
        {
            isCodeChart = false;

            dataTable.Clear();
            // The small-basin list is loaded from the selected mid basin only.
            dataTable = dbCon.ReadSbasin(cboSluiceMBasin.SelectedItem.ToString()).Tables[0];

            // 소유역 검색조건을 초기화
            cboSluiceSBasin.Properties.Items.Clear();
            cboSetAddItem(cboSluiceSBasin);
        }

        /// <summary>
        /// 검색조건에 맞춰 검색 지점리스트 만들기 (수량탐색)
        /// </summary>
        private void btnSluiceSite_Click(object sender, EventArgs e)
        {
            isCodeChart = false;

            // As on the Aqua tab, the button name picks the criteria. The Search methods pass
            // btnSluiceAdmin with a null e.
            SimpleButton siteButton = (SimpleButton)sender;
            dataTable.Clear();

            switch (siteButton.Name)
            {
                case "btnSluiceBasin":
                    // Each Sluice search also passes the value of the selected rdgSluice item, so
                    // the site list depends on the chosen data kind as well as the area.
                    dataTable = dbSluice.SearchSluiceBasinSite(cboSluiceMBasin.SelectedItem.ToString(), cboSluiceSBasin.SelectedItem.ToString(), rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString()).Tables[0];

                    break;
                case "btnSluiceArea":
                    dataTable = dbSluice.SearchSluiceAreaSite(cboSluiceMArea.SelectedItem.ToString(), cboSluiceSArea.SelectedItem.ToString(), rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString()).Tables[0];

                    break;
                case "btnSluiceAdmin":
                    dataTable = dbSluice.SearchSluiceAdminSite(cboSluiceSido.SelectedItem.ToString(), cboSluiceSigungu.SelectedItem.ToString(), cboSluiceEmd.SelectedItem.ToString(), cboSluiceRi.SelectedItem.ToString(), rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString()).Tables[0];

                    break;
                case "btnSluiceName":
                    dataTable = dbSluice.SearchSluiceNameSite(txbSluice.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString()).Tables[0];

                    break;
            }

            // Called after the switch, so the list is built from this search's result.
            SetClstAddItem(clstSluice);
        }

        /// <summary>
        /// 검색조건에 맞춰 조회 (수량탭)
        /// </summary>
        private void btnSluiceData_Click(object sender, EventArgs e)
        {
            // 지점선택이 없는 경우 메시지 뜸
            if (clstSluice.CheckedItems.Count < 1)
            {
                // Unlike the Aqua tab, there is no year check here; the date editors are passed as
                // they are.
                XtraMessageBox.Show("검색지점을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 검색조건을 이용한 수위, 유량, 우량데이터 조회
            SetButtonControl(false);

            mpgbJalnofen.Visible = true;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// 수위, 유량, 우량 선택 변경될 때 발생되는 이벤트(수량탭)
        /// </summary>
        private void rdgSluice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the data kind clears the site list and disables the data button, so a new
            // site search is needed before querying.
            isCodeChart = false;

            // 리스트 항목, 버튼, 통계 카테고리 초기화
            clstSluice.Items.Clear();
            btnSluiceData.Enabled = false;
            cboSluiceCategory.Properties.Items.Clear();
            // Items are added in a fixed order, giving the indices 0 year, 1 month, 2 day and 3
            // monthly average. The Search methods select index 1, the monthly view.
            cboSluiceCategory.Properties.Items.Add("년");
            cboSluiceCategory.Properties.Items.Add("월");
            cboSluiceCategory.Properties.Items.Add("일");
            cboSluiceCategory.Properties.Items.Add("월 평균");
        }

        /// <summary>
        /// 통계 기간 선택 변경시 발생되는 이벤트(수량탭)
        /// </summary>
        private void cboSluiceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the chosen index, 0 to 3 in the order listed above, in sluiceCategory.
            sluiceCategory = cboSluiceCategory.SelectedIndex;
        }

        /// <summary>
        /// 입력된 정보로 수위 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchWaterlevel(string code, string year)
        {
            GWPtab.SelectedPage = tabSluice;
            rdgSluice.SelectedIndex = 2;

            DataTable admin = new DataTable();
            // If the code is not found in "s_waterlevel_site", the method returns after the tab
            // and radio have already changed.
            admin = dbCon.GetAdminCode("s_waterlevel_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboSluiceSido, cboSluiceSigungu, cboSluiceEmd, cboSluiceRi, admin);

            btnSluiceSite_Click(btnSluiceAdmin, null);
            // Checks only the matching site. If the code is not in the list, every item stays
            // checked.
            SetCheckSite(clstSluice, code);

            // The same quoted code is built twice because SearchSluiceWaterData takes two site
            // arguments.
            string paramSite1 = QuoteSiteCode(code);
            string paramSite2 = QuoteSiteCode(code);

            // Set Date
            deSluiceStart.Text = year + "-01-01";
            // The year string becomes a full calendar range; for example, "2019" gives 2019-01-01
            // to 2019-12-31. The year text is not validated.
            deSluiceEnd.Text = year + "-12-31";
            cboSluiceCategory.SelectedIndex = 1;

            // The category passed is the combo index, 1 for monthly, together with the value of
            // the water-level radio item.
            dataTable = dbSluice.SearchSluiceWaterData(paramSite1, paramSite2, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), cboSluiceCategory.SelectedIndex).Tables[0];

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SetBandInit();

                // Column names are set for the water-level category and also fill cboSluiceChart.
                GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)DefineWord.CATEGORY.Sluice_Waterlevel, 0);

                // 그리드/차트 형식 설정
                SetGridView(true);
                SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.SLUICE);

                // chartCount follows the checked sites; after SetCheckSite finds the code, that
                // count is 1.
                chartCount = clstSluice.CheckedItems.Count;

                // Draws the chart directly by calling the chart button handler with a null e.
                btnChart_Click(btnSluiceChart, null);
            }
        }

        /// <summary>
        /// 입력된 정보로 유량 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchWaterrate(string code, string year)
        {
            GWPtab.SelectedPage = tabSluice;
            // Index 3 selects water rate. The rest follows SearchWaterlevel, using the
            // "s_waterrate_site" table and the Sluice_Waterrate category.
            rdgSluice.SelectedIndex = 3;

            DataTable admin = new DataTable();
            admin = dbCon.GetAdminCode("s_waterrate_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboSluiceSido, cboSluiceSigungu, cboSluiceEmd, cboSluiceRi, admin);

            btnSluiceSite_Click(btnSluiceAdmin, null);
            SetCheckSite(clstSluice, code);

            // SearchSluiceWaterData needs two site arguments, so the same quoted code is passed to
            // both.
            string paramSite1 = QuoteSiteCode(code);
            string paramSite2 = QuoteSiteCode(code);

            // Set Date
            deSluiceStart.Text = year + "-01-01";
            deSluiceEnd.Text = year + "-12-31";
            cboSluiceCategory.SelectedIndex = 1;

            dataTable = dbSluice.SearchSluiceWaterData(paramSite1, paramSite2, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), cboSluiceCategory.SelectedIndex).Tables[0];

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SetBandInit();

                GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)DefineWord.CATEGORY.Sluice_Waterrate, 0);

                // 그리드/차트 형식 설정
                SetGridView(true);
                // Chart setup runs only when rows exist, after the grid has been bound.
                SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.SLUICE);

                chartCount = clstSluice.CheckedItems.Count;

                btnChart_Click(btnSluiceChart, null);
            }
        }

        /// <summary>
        /// 입력된 정보로 강수량 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchRainfall(string code, string year)
        {
            GWPtab.SelectedPage = tabSluice;
            // Index 4 selects rainfall, which is queried through SearchSluiceData with a single
            // site argument.
            rdgSluice.SelectedIndex = 4;

            DataTable admin = new DataTable();
            admin = dbCon.GetAdminCode("s_rainfall_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboSluiceSido, cboSluiceSigungu, cboSluiceEmd, cboSluiceRi, admin);

            btnSluiceSite_Click(btnSluiceAdmin, null);
            SetCheckSite(clstSluice, code);

            string paramSite = QuoteSiteCode(code);

            deSluiceStart.Text = year + "-01-01";
            deSluiceEnd.Text = year + "-12-31";
            cboSluiceCategory.SelectedIndex = 1;

            dataTable = dbSluice.SearchSluiceData(paramSite, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), cboSluiceCategory.SelectedIndex).Tables[0];
            // Here SetBandInit runs before the row check, so the bands are reset even when no data
            // is found. The water-level and water-rate paths reset them only when rows exist.
            SetBandInit();

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)DefineWord.CATEGORY.Sluice_Rainfall, 0);

                // 그리드/차트 형식 설정
                SetGridView(true);
                SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.SLUICE);

                chartCount = clstSluice.CheckedItems.Count;

                btnChart_Click(btnSluiceChart, null);
            }
        }

        /// <summary>
        /// 입력된 정보로 댐 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchDam(string code, string year)
        {
            GWPtab.SelectedPage = tabSluice;
            // Radio index 0 is the dam item (s_dam).
            rdgSluice.SelectedIndex = 0;

            DataTable admin = new DataTable();
            admin = dbCon.GetAdminCode("s_dam_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboSluiceSido, cboSluiceSigungu, cboSluiceEmd, cboSluiceRi, admin);

            btnSluiceSite_Click(btnSluiceAdmin, null);
            SetCheckSite(clstSluice, code);

            string paramSite = QuoteSiteCode(code);

            deSluiceStart.Text = year + "-01-01";
            deSluiceEnd.Text = year + "-12-31";
            cboSluiceCategory.SelectedIndex = 1;

            // Single-site query with monthly category 1, as in the rainfall path.
            dataTable = dbSluice.SearchSluiceData(paramSite, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), cboSluiceCategory.SelectedIndex).Tables[0];
            SetBandInit();

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)DefineWord.CATEGORY.Sluice_dam, 0);

                // 그리드/차트 형식 설정
                SetGridView(true);
                SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                // Dam results get their own format, distinct from the other Sluice kinds.
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.SLUICE_DAM);

                chartCount = clstSluice.CheckedItems.Count;

                btnChart_Click(btnSluiceChart, null);
            }
        }

        /// <summary>
        /// 입력된 정보로 보 조회
        /// </summary>
        /// <param name="code">지점코드</param>
        /// <param name="year">검색연도</param>
        public void SearchBo(string code, string year)
        {
            GWPtab.SelectedPage = tabSluice;
            // Radio index 1 is the weir item (s_bo).
            rdgSluice.SelectedIndex = 1;

            DataTable admin = new DataTable();
            admin = dbCon.GetAdminCode("s_bo_site", code).Tables[0];

            if (admin.Rows.Count <= 0) { return; }

            admin = dbCon.GetAdmin(admin.Rows[0][0].ToString()).Tables[0];
            SetAdminCondition(cboSluiceSido, cboSluiceSigungu, cboSluiceEmd, cboSluiceRi, admin);

            btnSluiceSite_Click(btnSluiceAdmin, null);
            SetCheckSite(clstSluice, code);

            string paramSite = QuoteSiteCode(code);

            deSluiceStart.Text = year + "-01-01";
            deSluiceEnd.Text = year + "-12-31";
            cboSluiceCategory.SelectedIndex = 1;

            dataTable = dbSluice.SearchSluiceData(paramSite, deSluiceStart.Text, deSluiceEnd.Text, rdgSluice.Properties.Items[rdgSluice.SelectedIndex].Value.ToString(), cboSluiceCategory.SelectedIndex).Tables[0];
            SetBandInit();

            if (dataTable.Rows.Count < 1)
            {
                XtraMessageBox.Show("조건에 맞는 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GcView.DataSource = dataColumnManager.SetColumnsName(cboSluiceChart, dataTable, (int)DefineWord.CATEGORY.Sluice_bo, 0);

                // 그리드/차트 형식 설정
                SetGridView(true);
                SetChartInit(dataTable, cboSluiceChart, clstSluice, clstSluiceChart, btnSluiceChart);
                // Weir results use the SLUICE_BO format.
                dataFormatManager.SetDataFormat(GvSearch, DefineWord.DATAFORMAT.SLUICE_BO);

                chartCount = clstSluice.CheckedItems.Count;

                btnChart_Click(btnSluiceChart, null);
            }
        }

        /// <summary>
        /// 지점의 행정구역에 맞춰 검색조건을 설정(시도, 시군구, 읍면동, 리)
        /// </summary>
        /// <param name="sido">검색조건 시도</param> 
        /// <param name="sigungu">검색조건 시군구</param>
        /// <param name="emd">검색조건 읍/면/동</param>
        /// <param name="ri">검색조건 리</param>
        /// <param name="dt">지점의 행정구역 리스트</param>
        public void SetAdminCondition(ComboBoxEdit sido, ComboBoxEdit sigungu, ComboBoxEdit emd, ComboBoxEdit ri, DataTable dt)
        {
            // The combos are set from the top level down, so each lower combo can hold the items
            // for its parent before IndexOf searches it. A name that is not in the list gives -1.
            sido.SelectedIndex = sido.Properties.Items.IndexOf(dt.Rows[0][0].ToString());

            if (dt.Rows[0][0].ToString() == "세종특별자치시")
            {
                // For 세종특별자치시, the sigungu combo holds only the placeholder, so index 0 is chosen
                // instead of searching for column 1.
                sigungu.SelectedIndex = 0;
            }
            else
            {
                sigungu.SelectedIndex = sigungu.Properties.Items.IndexOf(dt.Rows[0][1].ToString());
            }

            // The emd combo has no fallback, so a missing name leaves an index of -1.
            emd.SelectedIndex = emd.Properties.Items.IndexOf(dt.Rows[0][2].ToString());

            // The ri combo falls back to index 0 when the region's ri is not in the list, for
            // example when column 3 is empty.
            if (ri.Properties.Items.IndexOf(dt.Rows[0][3].ToString()) == -1)
            {
                ri.SelectedIndex = 0;
            }
            else
            {
                ri.SelectedIndex = ri.Properties.Items.IndexOf(dt.Rows[0][3].ToString());
            }
        }

        /// <summary>
        /// 지점코드를 따옴표로 감싼 문자열 리터럴로 변환
        /// </summary>
        private static string QuoteSiteCode(string code)
        {
            // A null code becomes an empty string, giving ''. MySqlHelper.EscapeString escapes
            // quotes inside the code instead of letting them end the literal.
            return "'" + MySqlHelper.EscapeString(code ?? string.Empty) + "'";
        }

        /// <summary>
        /// clst에 해당하는 지점에 체크
        /// </summary>
        public void SetCheckSite(CheckedListBoxControl clst, string code)
        {
            // Each item is checked as it is visited, so items 0 to i are all checked and
            // CheckedItems[i] is item i. This relies on CheckedItems keeping list order.
            for (int i = 0; i < clst.Items.Count; i++)
            {
                clst.Items[i].CheckState = CheckState.Checked;

                // Example with items A, B, C and code B: A is checked and does not match; B is
                // checked and matches, so everything is unchecked and only B is re-checked. If the
                // code is never found, every item ends checked.
                if (((ListData)clst.CheckedItems[i]).Code.ToString() == code)
                {
                    for (int j = 0; j < clst.Items.Count; j++)
                    {
                        clst.Items[j].CheckState = CheckState.Unchecked;
                    }

                    clst.Items[i].CheckState = CheckState.Checked;

                    break;
                }
            }
        }

        /// <summary>
        /// 수질데이터의 등급별 차트 생성
        /// </summary>
        void AquaChart()
        {
            // Without grid rows there is nothing to chart, so the method returns.
            if (GvSearch.DataRowCount < 1)
            {
                return;
            }

            if (clstAqua.CheckedItems.Count > 0 && aquaChartDatatable.Rows.Count >= 0)
            {
                // The chart helper is reset onto chartview, and the settings and point-size
                // controls are enabled.
                jalnofenChart.Chart = chartview;
                jalnofenChart.InitChart();
                BtnChartSet.Enabled = true;
                barPointsize.Enabled = true;

                // Existing series entries are set to null before AddChartSeries returns a new
                // array through out.
                if (series != null)
                {
                    for (int i = 0; i < series.Length; i++)
                    {
                        series[i] = null;
                    }
                }

                // One series per checked site, taken from the checked count.
                chartCount = clstAqua.CheckedItems.Count;

                // add series
                string[] valueMember = { "등급" };
                jalnofenChart.AddChartSeries(aquaChartDatatable, chartCount, clstAqua, valueMember, 0, chartPointSize, out series);

                // / set title, xyz label
                XYDiagram diagram = (XYDiagram)chartview.Diagram;
                diagram.AxisX.WholeRange.Auto = true;
                diagram.AxisX.VisualRange.Auto = true;
                diagram.AxisY.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
                diagram.AxisX.NumericScaleOptions.AutoGrid = false;
                diagram.EnableAxisXScrolling = true;
                diagram.EnableAxisXZooming = true;
                // The Y axis is fixed to grades 1 to 5 for both the visible and the whole range,
                // so zooming and scrolling apply only along X.
                diagram.AxisY.VisualRange.MinValue = 1;
                diagram.AxisY.WholeRange.MinValue = 1;
                diagram.AxisY.VisualRange.MaxValue = 5;
                diagram.AxisY.WholeRange.MaxValue = 5;
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisY.Title.Alignment = StringAlignment.Center;
                diagram.AxisY.Title.Text = "등급";
            }
        }
    }
}
