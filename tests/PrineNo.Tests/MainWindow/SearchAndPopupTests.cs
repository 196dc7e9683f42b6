/*
 * Inserts one site or facility of each kind, their measurements and the loads of two pairs of 소권역,
 * then drives the main window through MainFrameRun and checks the printed grid, form, list and
 * chart lines against values worked out from those rows. The constructor clears first and then
 * inserts everything every test needs, and Dispose clears again. Lines picks out the printed lines
 * of one kind in order. Several tests chain steps, so an expected line can depend on the steps
 * before it and on the order in which lines were printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The searches of the main window's category tabs, the site popups (상세검색, 통계분석, 상세검색 이동) and the
    /// contribution analysis, run in the program's own process (MainFrameRun) on rows with codes starting "TB" and the
    /// years 2001 (sites) and 2097 (the 중권역 loads and the representative site's water quality); the db_info rows
    /// "TB_*" put those years in the year lists. All are removed again.
    /// </summary>
    public class SearchAndPopupTests : IDisposable
    {
        /// <summary>
        /// The order matters: it fixes the position of each load column built below, and so the
        /// value each column gets.
        /// </summary>
        private static readonly string[] Sectors = { "d", "a", "i", "e", "f", "l", "total" };

        public SearchAndPopupTests()
        {
            // Clearing first removes rows that an interrupted earlier run left behind, so the
            // inserts do not collide with them.
            Clean();
            // Each category's period is what puts 2001, and 2097 for water and loads, into the
            // year lists the tests pick from.
            Db.Execute("INSERT INTO db_info (tablename, cat, period_from, period_to) VALUES ('TB_w', '수질 측정망', '2001.01', '2097.12'), " +
                "('TB_f', '환경기초시설', '2001.01', '2001.12'), ('TB_g', '수리/수문/기상', '2001.01', '2001.12'), ('TB_e', '수생태 측정망', '2001', '2001'), " +
                "('TB_l', '부하량', '2001', '2097')");
            // Both sites share the same admin, area and basin codes, so region pickers and
            // sub-basin lookups resolve the same for either one.
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, cd_admin, cd_area, cd_basin, lon, lat) VALUES " +
                "('TB01A10', 'TB하천', 'A', '3020051010', '300902', '3009000102', 127.30, 36.35), ('TB01K10', 'TB자체', 'K', '3020051010', '300902', '3009000102', 127.29, 36.34)");
            // Month m of 2001: 수온 m, BOD 2 in odd months and 4 in even ones, TP m/100.
            Db.Execute("INSERT INTO wq_river (cd_site, `date`, `count`, temp, bod, tp) VALUES " + string.Join(", ", Enumerable.Range(1, 12).Select(m =>
                string.Format("('TB01A10', '2001-{0:00}-04', 1, {0}, {1}, {2})", m, m % 2 == 1 ? 2 : 4, m / 100.0))));
            // A single March row for the own-network site, so its popup is expected to show one
            // formrow of 2001-03 with 수온 9.5 and BOD 1.5.
            Db.Execute("INSERT INTO wq_ggself (cd_site, `date`, `count`, temp, bod) VALUES ('TB01K10', '2001-03-04', 1, 9.5, 1.5)");
            // These 2097 rows of the site 3009A10 feed the contribution chart (BOD 2.5 and 3.5,
            // then TP 0.05 and 0.07) and the refused-popup test, whose water year is 2097.
            Db.Execute("INSERT INTO wq_river (cd_site, `date`, `count`, temp, ss, bod, tp) VALUES ('3009A10', '2097-02-04', 1, 5, 8, 2.5, 0.05), ('3009A10', '2097-06-04', 1, 21, 6, 3.5, 0.07)");
            Db.Execute("INSERT INTO facility_site (cd_facility, name, category, cd_admin, cd_sarea, cd_sbasin, lon, lat) VALUES " +
                "('TBW01', 'TB하수', 'W', '3020051010', '300902', '3009000102', 127.31, 36.36), ('TBL01', 'TB매립', 'L', '3020051010', '300902', '3009000102', 127.32, 36.37)");
            // Discharge 100 with BOD 4.5 and TP 0.2 is printed as 100.000, 4.5 and 0.200 in the
            // outflow grid; the inflow row below gives 120.000, 150.0 and 3.100.
            Db.Execute("INSERT INTO facility_discharge (cd_facility, `date`, number, rate_total, bod, tp) VALUES ('TBW01', '2001-03-04', '1', 100, 4.5, 0.2)");
            Db.Execute("INSERT INTO facility_inflow (cd_facility, `date`, number, waterrate, bod, tp) VALUES ('TBW01', '2001-03-04', '1', 120, 150, 3.1)");
            // The landfill row gives the 매립시설 grid 12.00 for 유량 and 55.0 for BOD.
            Db.Execute("INSERT INTO pollution_landfill (cd_facility, `date`, waterrate, bod) VALUES ('TBL01', '2001-03-04', 12, 55)");
            Db.Execute("INSERT INTO s_dam_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin, lon, lat) VALUES ('TBD01', 'TB댐', '3020051010', '300902', '3009000102', 127.36, 36.41)");
            Db.Execute("INSERT INTO s_dam (cd_site, `date`, waterlevel, inflow, discharge, storage, storagerate) VALUES ('TBD01', '2001-03-04', 70.5, 10, 9, 500, 55)");
            Db.Execute("INSERT INTO s_bo_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin, lon, lat) VALUES ('TBO01', 'TB보', '3020051010', '300902', '3009000102', 127.37, 36.42)");
            // Two months for the weir, so the May search must pick 13.5 for the upper level rather
            // than March's 11.5.
            Db.Execute("INSERT INTO s_bo (cd_site, `date`, up_waterlevel, down_waterlevel, inflow, discharge, storage, storagerate) VALUES " +
                "('TBO01', '2001-03-04', 11.5, 8, 10, 9, 50, 60), ('TBO01', '2001-05-04', 13.5, 8, 10, 9, 50, 60)");
            Db.Execute("INSERT INTO a_site (cd_site, name, cd_admin, cd_sarea, cd_sbasin, lon, lat) VALUES ('TBE01', 'TB생태', '3020051010', '300902', '3009000102', 127.38, 36.43)");
            // The date holds only the year, and the first survey's grade B is expected to show as
            // class 2.
            Db.Execute("INSERT INTO a_attach (cd_site, `date`, `count`, evaluation) VALUES ('TBE01', 2001, 1, 'B')");
            // Two 시군구 with populations 1000 and 2000 give two source rows, but only the first has
            // a load row, so the region test expects three rows in all.
            Db.Execute("INSERT INTO pollution_admin (cd_admin, `year`, pop) VALUES ('3020000000', 2001, 1000), ('3023000000', 2001, 2000)");
            Db.Execute("INSERT INTO load_admin (cd_admin, `year`, d_bod, total_bod) VALUES ('3020000000', 2001, 5, 9)");
            // The loads of the 소권역 of 3009 (and 3011): every column of the second twice the first's, the TP ones the other
            // way round, each sector a value of its own (column i of a block holds i % 7 + 1); land areas alike.
            List<string> columns = new List<string>();
            // Per item, each sector adds point, non-point and total columns: 3 items × 7 sectors ×
            // 3 = 63 columns, followed by the 21 land columns added next.
            foreach (string item in new[] { "bod", "tn", "tp" })
                columns.AddRange(Sectors.SelectMany(sector => new[] { sector + "_" + item + "_p", sector + "_" + item + "_np", sector + "_" + item }));
            foreach (string item in new[] { "bod", "tn", "tp" })
                columns.AddRange(Sectors.Select(sector => item + "_" + sector));
            // Column i gets (i % 7 + 1) times k, and TP columns get 3 − k instead. With k = 1 for
            // the first area of a pair and 2 for the second, other columns double from the first
            // area to the second while TP ones halve. For BOD, 생활계 gets 1, 2 and 3 (point,
            // non-point, total), and the sector totals come to 3, 6, 2, 5, 1 and 4, which sum to
            // 21.
            Func<string, int, string> loads = (area, k) => "('" + area + "', 2097, " +
                string.Join(", ", columns.Select((column, i) => (i % 7 + 1) * (column.Contains("tp") ? 3 - k : k))) + ")";
            Db.Execute("INSERT INTO load_area (cd_area, `year`, " + string.Join(", ", columns) + ") VALUES " +
                loads("300901", 1) + ", " + loads("300902", 2) + ", " + loads("301101", 1) + ", " + loads("301102", 2));
            // Every area has the same land total, so the contribution differences come from the
            // loads alone.
            Db.Execute("INSERT INTO pollution_area (cd_area, `year`, total_earth) VALUES ('300901', 2097, 20000000), ('300902', 2097, 20000000), " +
                "('301101', 2097, 20000000), ('301102', 2097, 20000000)");
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            // The backslash escapes LIKE's single-character wildcard, so only names starting with
            // 'TB_' are deleted. Other tables are cleared by code prefix or by the exact codes and
            // years inserted above.
            Db.Execute("DELETE FROM db_info WHERE tablename LIKE 'TB\\_%'; DELETE FROM wq_site WHERE cd_site LIKE 'TB%'; DELETE FROM wq_river WHERE cd_site LIKE 'TB%'; " +
                "DELETE FROM wq_ggself WHERE cd_site LIKE 'TB%'; DELETE FROM wq_river WHERE cd_site = '3009A10' AND `date` LIKE '2097%'; " +
                "DELETE FROM facility_site WHERE cd_facility LIKE 'TB%'; DELETE FROM facility_discharge WHERE cd_facility LIKE 'TB%'; " +
                "DELETE FROM facility_inflow WHERE cd_facility LIKE 'TB%'; DELETE FROM pollution_landfill WHERE cd_facility LIKE 'TB%'; " +
                "DELETE FROM s_dam_site WHERE cd_site LIKE 'TB%'; DELETE FROM s_dam WHERE cd_site LIKE 'TB%'; " +
                "DELETE FROM s_bo_site WHERE cd_site LIKE 'TB%'; DELETE FROM s_bo WHERE cd_site LIKE 'TB%'; " +
                "DELETE FROM a_site WHERE cd_site LIKE 'TB%'; DELETE FROM a_attach WHERE cd_site LIKE 'TB%'; " +
                "DELETE FROM pollution_admin WHERE `year` = 2001 AND cd_admin IN ('3020000000', '3023000000'); DELETE FROM load_admin WHERE `year` = 2001 AND cd_admin = '3020000000'; " +
                "DELETE FROM load_area WHERE `year` = 2097 AND cd_area IN ('300901', '300902', '301101', '301102'); " +
                "DELETE FROM pollution_area WHERE `year` = 2097 AND cd_area IN ('300901', '300902', '301101', '301102')");
        }

        /// <summary>The lines printed with that prefix, in order.</summary>
        private static List<string> Lines(List<string> lines, string prefix)
        {
            return lines.Where(line => line.StartsWith(prefix)).ToList();
        }

        [Fact]
        public void Water_search_gives_each_site_its_mean_of_the_year_or_of_the_month_and_themes_the_first_item()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "edit cboWaterYear|2001", "click btnWaterSearch", "grid",
                "show barStatusLayerName.Caption", "edit chkWaterYearOnly|false", "edit cboWaterMonth|03", "click btnWaterSearch", "grid");

            // The rows are filtered to the TB site because the sample data adds rows of its own to
            // the same grid.
            List<string> rows = Lines(lines, "row|").Where(row => row.Contains("|TB01A10|")).ToList();
            // The first row is the year's mean: 수온 (1+…+12)/12 = 6.5, BOD alternating 2 and 4 =
            // 3.0, TP (0.01+…+0.12)/12 = 0.065. The second is March alone: 3.0, 2.0 and 0.030.
            Assert.Equal(2, rows.Count);
            // 번호|CODE|명칭|경도|위도|분류|일자|수온|pH|DO|BOD|COD|SS|전기전도도|TN|TP
            Assert.StartsWith("row|1|TB01A10|TB하천|127.3|36.35|하천수|2001|6.5|||3.0|||||0.065|", rows[0]);
            Assert.StartsWith("row|1|TB01A10|TB하천|127.3|36.35|하천수|2001-03|3.0|||2.0|||||0.030|", rows[1]);
            // After the search, the status bar names the layer and its first item, 수온, as the one
            // theming the map.
            Assert.Equal("show|barStatusLayerName.Caption|레이어: 하천수 > 수온", Lines(lines, "show|barStatusLayerName.Caption|")[0]);
        }

        [Fact]
        public void Facility_search_gives_outflow_or_inflow_by_the_radio_and_landfill_leachate_for_the_landfill_layer()
        {
            List<string> lines = MainFrameRun.Run("toggle 환경기초시설", "select 공공하수처리시설", "edit cboFacilityYear|2001", "click btnFacilitySearch", "grid",
                "edit rdoFacility|1", "click btnFacilitySearch", "grid", "select 매립시설", "click btnFacilitySearch", "grid");

            List<string> grids = Lines(lines, "grid|");
            List<string> rows = Lines(lines, "row|").Where(row => row.Contains("|TBW01|") || row.Contains("|TBL01|")).ToList();
            // The first search uses the default radio and gives discharge columns; setting
            // rdoFacility to 1 switches to the inflow columns, and the landfill layer has its own
            // column set without SS.
            Assert.Equal("grid|1|번호|CODE|명칭|경도|위도|분류|일자|총방류량|BOD|COD|SS|TN|TP", grids[0]);
            Assert.Equal("row|1|TBW01|TB하수|127.31|36.36|공공하수처리시설|2001|100.000|4.5||||0.200", rows[0]);
            Assert.Equal("grid|1|번호|CODE|명칭|경도|위도|분류|일자|유량|BOD|COD|SS|TN|TP", grids[1]);
            Assert.Equal("row|1|TBW01|TB하수|127.31|36.36|공공하수처리시설|2001|120.000|150.0||||3.100", rows[1]);
            Assert.Equal("grid|1|번호|CODE|명칭|경도|위도|분류|일자|유량|BOD|COD|TN|TP", grids[2]);
            Assert.Equal("row|1|TBL01|TB매립|127.32|36.37|매립시설|2001|12.00|55.0|||", rows[2]);
        }

        [Fact]
        public void Hydrology_search_gives_the_dams_year_and_the_weirs_month()
        {
            List<string> lines = MainFrameRun.Run("toggle 수리/수문/기상", "select 댐", "edit cboGateYear|2001", "click btnGateSearch", "grid",
                "select 보", "edit chkGateYearOnly|false", "edit cboGateMonth|05", "click btnGateSearch", "grid");

            // Only rows whose code starts with TB are kept; the first is the dam's year, the
            // second the weir's May row.
            List<string> rows = Lines(lines, "row|").Where(row => row.Contains("|TB")).ToList();
            Assert.Equal("row|1|TBD01|TB댐|127.36|36.41|2001|70.50|10.000|9.000|500.000|55.0", rows[0]);
            Assert.Equal("row|1|TBO01|TB보|127.37|36.42|2001-05|13.50|8.00|10.000|9.000|50.000|60.0", rows[1]);
        }

        [Fact]
        public void Ecology_search_grades_the_sites_and_their_popup_and_detailed_search_show_the_grades_as_a_table()
        {
            List<string> lines = MainFrameRun.Run("toggle 수생태 측정망", "select 수생태 측정망", "edit cboEcoYear|2001", "click btnEcoSearch", "grid",
                "show barStatusLayerName.Caption", "clickmap 수생태 측정망|TBE01", "click popDetails", "wait", "formgrid PopupDetails|gvDetails",
                "formchart PopupDetails|chartDetail", "close PopupDetails", "click gotoSearch", "wait", "detailgrid");

            // 부착조류, first survey of the year: grade B is class 2.
            Assert.Equal("grid|1|번호|CODE|명칭|경도|위도|연도|회차|등급기호|등급", Lines(lines, "grid|")[0]);
            // The same grade then shows in the popup's grid, leaves its chart empty, and appears
            // again in the detailed search's rows.
            Assert.Contains("row|1|TBE01|TB생태|127.38|36.43|2001|1|B|2", lines);
            Assert.Equal("show|barStatusLayerName.Caption|레이어: 수생태 측정망 > 등급", Lines(lines, "show|barStatusLayerName.Caption|")[0]);
            Assert.Equal("formrow|TB생태|2001|1|B|2", Lines(lines, "formrow|")[0]);
            Assert.Equal("chart|chartDetail|False|", Lines(lines, "chart|")[0]);
            Assert.Equal("detailrow|TBE01|TB생태|2001|1|B", Lines(lines, "detailrow|")[0]);
        }

        [Fact]
        public void Region_search_gives_pollution_sources_or_loads_of_the_level_by_code_prefix()
        {
            List<string> lines = MainFrameRun.Run("toggle 행정구역", "select 시군구", "edit cboPollYear|2001", "click btnPollSearch", "grid",
                "edit rdoPollLoad|1", "click btnPollSearch", "grid");

            // 오염원 생활계: total population first; 부하량 BOD: 생활계 point, non-point and total discharge first.
            List<string> rows = Lines(lines, "row|");
            // Three rows: the two population rows and then the one load row, because only the
            // first 시군구 has load data.
            Assert.Equal(3, rows.Count);
            Assert.StartsWith("row|1|30200|대전광역시|유성구|2001|1,000|", rows[0]);
            Assert.StartsWith("row|2|30230|대전광역시|대덕구|2001|2,000|", rows[1]);
            // In the load grid, the empty fields come before 생활계's discharge of 5, which matches
            // the order the test's own comment gives.
            Assert.StartsWith("row|1|30200|대전광역시|유성구|2001|||5|", rows[2]);
        }

        [Fact]
        public void Site_popup_of_the_own_network_lists_its_sites_not_the_representative_ones()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 금강청 자체측정망", "edit cboWaterYear|2001", "clickmap 금강청 자체측정망|TB01K10",
                "click popDetails", "formlist PopupDetails|rdoSites", "formgrid PopupDetails|gvDetails", "close PopupDetails");

            // Only the own-network site is listed, which shows the popup takes its sites from the
            // clicked layer.
            Assert.Equal("list|rdoSites|TB01K10:TB자체*", Lines(lines, "list|")[0]);
            Assert.StartsWith("formrow|TB01K10|2001-03|9.5|||1.5|", Lines(lines, "formrow|")[0]);
        }

        [Fact]
        public void Statistics_popup_draws_a_radar_per_item_and_a_box_per_year_for_the_selected_sites_only()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "edit cboWaterYear|2001", "clickmap 하천수|TB01A10",
                "click barStatistics", "forms", "formhp", "formradio PopupDetailsNew|rdoChart|1", "wait", "formhp", "close PopupDetailsNew",
                "toggle 수리/수문/기상", "select 댐", "edit cboGateYear|2001", "clickmap 댐|TBD01", "click barStatistics", "wait", "formradio PopupDetailsNew|rdoType|1",
                "wait", "formlist PopupDetailsNew|clbItems", "close PopupDetailsNew");

            Assert.Contains("forms|MainFrame|PopupDetailsNew", lines);
            List<string> charts = Lines(lines, "hp|");
            // Radar: one chart per item of the site, a series per year with its 12 months; then one box-plot chart, a box per
            // item with values in the year.
            Assert.Equal(11, charts.Count);
            Assert.All(charts.Take(10), chart => Assert.Equal("hp|2001:True:12", chart));
            // Only 수온, BOD and TP have a box, the three columns inserted for TB01A10 in 2001.
            Assert.Equal("hp|수온:True:1|pH:True:0|DO:True:0|BOD:True:1|COD:True:0|SS:True:0|TN:True:0|TP:True:1|Chl-a:True:0|TOC:True:0", charts[10]);
            // A dam's one month is too short for the charts; by item its site list holds the selected dam alone.
            Assert.Contains("message|년 단위로 검색가능합니다.", lines);
            Assert.Equal("list|clbItems|TBD01*", Lines(lines, "list|")[0]);
        }

        [Fact]
        public void Jump_to_the_detailed_search_runs_the_query_tabs_search_for_the_site_and_year()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "edit cboWaterYear|2001", "clickmap 하천수|TB01A10", "click gotoSearch",
                "show ucSearchDetail.Visible", "show ucSearchDetail.deWaterStart.Text", "detailgrid", "tab tabMain 0", "toggle 환경기초시설", "select 공공하수처리시설",
                "edit cboFacilityYear|2001", "clickmap 공공하수처리시설|TBW01", "click gotoSearch", "detailgrid", "tab tabMain 0", "toggle 수리/수문/기상",
                "select 댐", "edit cboGateYear|2001", "clickmap 댐|TBD01", "click gotoSearch", "detailgrid");

            Assert.Equal("show|ucSearchDetail.Visible|True", Lines(lines, "show|ucSearchDetail.Visible|")[0]);
            Assert.Equal("show|ucSearchDetail.deWaterStart.Text|2001-01-01", Lines(lines, "show|ucSearchDetail.deWaterStart.Text|")[0]);
            List<string> rows = Lines(lines, "detailrow|");
            // detailgrid runs three times and its rows add up: 12 monthly river rows, then the one
            // facility row, then the one dam row.
            Assert.Equal(14, rows.Count);
            // Month 1 gives 수온 1 and BOD 2, month 12 gives 수온 12 and BOD 4, following the monthly
            // insert pattern.
            Assert.StartsWith("detailrow|TB01A10|TB하천|2001-01||1|||2|", rows[0]);
            Assert.StartsWith("detailrow|TB01A10|TB하천|2001-12||12|||4|", rows[11]);
            Assert.Equal("detailrow|TBW01|TB하수|2001-03||||100|4.5||||0.2", rows[12]);
            Assert.Equal("detailrow|TBD01|TB댐|2001-03|70.5|10|9|500|55", rows[13]);
        }

        [Fact]
        public void Contribution_analysis_ranks_the_sub_basins_colours_them_and_charts_their_loads_and_the_representative_site()
        {
            // The 'answer Yes' step comes before the click, so the confirmation box it raises is
            // answered.
            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "select 중권역", "mapselect 중권역|3009", "answer Yes", "click popAnalysisSelected", "wait",
                "contri", "grid", "formradio PopupContribution|rdoItem|1", "wait", "contri");

            Assert.Equal("message|선택영역에 대한 기여율을 분석하시겠습니까?", Lines(lines, "message|")[0]);
            // The two contrirow pairs are BOD and then TP; the ranking flips because the TP loads
            // of the first area are twice those of the second.
            Assert.Equal("contri|True", Lines(lines, "contri|")[0]);
            // BOD, 생활계: 갑천하류 has twice 갑천상류's loads on the same land.
            Assert.Equal(new[] { "contrirow|1|갑천하류|81.7", "contrirow|2|갑천상류|18.3", "contrirow|1|갑천상류|81.7", "contrirow|2|갑천하류|18.3" },
                Lines(lines, "contrirow|"));
            Assert.Equal("grid|2|번호|CODE|중권역|소권역|기여율(%)", Lines(lines, "grid|")[0]);
            // The grid lists the sub-basins in code order, each with its BOD contribution.
            Assert.Equal(new[] { "row|1|300901|갑천|갑천상류|18.3", "row|2|300902|갑천|갑천하류|81.7" }, Lines(lines, "row|"));
            List<string> charts = Lines(lines, "contrichart|");
            // The first water chart shows the representative site's BOD in 2097, and after
            // switching to TP the last one shows its TP.
            Assert.Equal("contrichart|chartWater|중권역 대표지점(갑천)|'97-02=2.5,'97-06=3.5", charts[0]);
            // Sector shares (생활/축산/산업/토지/양식/매립 discharges 3/6/2/5/1/4 of 21), the standard points, point and non-point.
            Assert.Equal("contrichart|chartPollRatio|오염원별 분율(%)|" + string.Join("|", new[] { 3, 6, 2, 5, 1, 4 }.Select(share =>
                "갑천상류=" + share * 100.0 / 21 + ",갑천하류=" + share * 100.0 / 21)), charts[1]);
            Assert.StartsWith("contrichart|chartStandardPoint|표준화 점수(%)|갑천상류=18.3", charts[2]);
            // 생활계 BOD has point 1 and non-point 2 in each sub-basin, so the shares are 100/3 and
            // 200/3 percent.
            Assert.Equal("contrichart|chartPNPRatio|점/비점 분율(%)|갑천상류=" + 100.0 / 3 + ",갑천하류=" + 100.0 / 3 + "|갑천상류=" + 200.0 / 3 + ",갑천하류=" + 200.0 / 3, charts[3]);
            Assert.Equal("contrichart|chartWater|중권역 대표지점(갑천)|'97-02=0.05,'97-06=0.07", charts[4]);
        }

        [Fact]
        public void Full_chart_of_a_water_chart_cleared_for_want_of_data_opens_empty()
        {
            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "select 중권역", "mapselect 중권역|3011", "answer Yes", "click popAnalysisSelected", "wait",
                "contri", "dblclick popupContribution.chartWater", "forms");

            // The water chart has been cleared, yet a double-click on it must still open the
            // full-chart form.
            Assert.Equal("contrichart|chartWater||", Lines(lines, "contrichart|")[0]);
            Assert.Equal("forms|MainFrame|PopupContribution|ShowFullChart", Lines(lines, "forms|")[0]);
        }

        [Fact]
        public void A_refused_site_popup_or_statistics_leaves_the_grid_theming_the_map()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 중권역 대표지점", "edit cboWaterYear|2097", "click btnWaterSearch",
                "clickmap 중권역 대표지점|3009A10", "click popDetails", "gridclick SS|1", "show barStatusLayerName.Caption",
                "click barStatistics", "gridclick 수온|1", "show barStatusLayerName.Caption");

            // The representative-site layer refuses both the popup and the statistics, so the
            // message is printed twice.
            Assert.Equal(2, Lines(lines, "message|선택한 레이어는 상세정보를 제공하지 않습니다.").Count);
            // Even after each refusal, a grid click still changes the item theming the map, first
            // to SS and then to 수온.
            Assert.Equal(new[] { "show|barStatusLayerName.Caption|레이어: 중권역 대표지점 > SS", "show|barStatusLayerName.Caption|레이어: 중권역 대표지점 > 수온" },
                Lines(lines, "show|barStatusLayerName.Caption|"));
        }
    }
}
