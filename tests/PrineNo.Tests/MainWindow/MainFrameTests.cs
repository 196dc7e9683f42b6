/*
 * Drives the main window in its own process through MainFrameRun with scripted steps, and checks
 * the pipe-separated lines it prints against rows the constructor inserts. xUnit makes a new
 * instance for each test, so before every test the constructor clears the T9 rows and inserts them
 * again, and Dispose clears them afterwards. Line picks out the first printed line with a given
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The main window on MariaDB (db/schema.sql and db/sample.sql), run in its own process (MainFrameRun). The rows
    /// it adds carry codes starting "T9" and the year 2099, and are removed again.
    /// </summary>
    public class MainFrameTests : IDisposable
    {
        public MainFrameTests()
        {
            // Clearing first removes rows that a run stopped before Dispose left behind, so the
            // inserts below do not collide with earlier copies of themselves.
            Clean();
            // The two periods end in 2099, so those years head the year lists; the first test
            // expects both lists to begin with 2099 and then 2098.
            Db.Execute("INSERT INTO db_info (tablename, cat, period_from, period_to) VALUES ('T9_river', '수질 측정망', '1999.01', '2099.12'), ('T9_load', '부하량', '2098', '2099')");
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, lon, lat) VALUES ('T9A10', 'T9하천', 'A', 126.50, 35.50)");
            Db.Execute("INSERT INTO facility_site (cd_facility, name, category, lon, lat) VALUES ('T9W01', 'T9하수', 'W', 127.40, 36.40)");
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            // Only rows whose codes start with T9 are deleted, which leaves the sample data in
            // place; wq_river is included for the rows the popup test inserts.
            Db.Execute("DELETE FROM db_info WHERE tablename LIKE 'T9%'; DELETE FROM wq_site WHERE cd_site LIKE 'T9%'; DELETE FROM facility_site WHERE cd_facility LIKE 'T9%'; " +
                "DELETE FROM wq_river WHERE cd_site LIKE 'T9%'");
        }

        private static string Line(List<string> lines, string prefix)
        {
            // First throws when no line has the prefix, so a line that was never printed fails the
            // test at this call.
            return lines.First(line => line.StartsWith(prefix));
        }

        [Fact]
        public void The_main_window_starts_with_its_layers_year_lists_attribute_grid_and_query_tab()
        {
            List<string> lines = MainFrameRun.Run("nodes", "layers", "combo cboWaterYear", "combo cboPollYear",
                "toggle 행정구역", "select 시도", "grid", "tab tabMain 1", "show ucSearchDetail.Visible", "show ucSearchDetail.deWaterStart.Text");

            Assert.Contains("수질 측정망", Line(lines, "nodes|").Split('|'));
            Assert.Equal("layer|시도|False|30,36,43,44", Line(lines, "layer|시도|"));
            Assert.Contains("T9A10", Line(lines, "layer|하천수|").Split('|')[3].Split(','));
            Assert.Contains("T9W01", Line(lines, "layer|공공하수처리시설|").Split('|')[3].Split(','));
            Assert.StartsWith("combo|cboWaterYear|2099|2098", Line(lines, "combo|cboWaterYear|"));
            Assert.StartsWith("combo|cboPollYear|2099|2098", Line(lines, "combo|cboPollYear|"));
            Assert.Equal("grid|4|번호|CODE|시도", Line(lines, "grid|"));
            Assert.Equal("row|1|30|대전광역시", Line(lines, "row|"));
            Assert.Equal("show|ucSearchDetail.Visible|True", Line(lines, "show|ucSearchDetail.Visible|"));
            // period_to is a 'year.month' string, and the part before the dot is the year the
            // detailed search's start date should show; '2099.12', for example, gives 2099 and an
            // expected '2099-01-01'.
            string riverYear = Convert.ToString(Db.Query("SELECT period_to FROM db_info WHERE tablename = 'wq_river'").Rows[0][0]).Split('.')[0];
            Assert.Equal("show|ucSearchDetail.deWaterStart.Text|" + riverYear + "-01-01", Line(lines, "show|ucSearchDetail.deWaterStart.Text|"));
        }

        [Fact]
        public void Jump_to_the_detailed_search_from_a_sample_site_sets_the_region_pickers_to_the_sites_eup_myeon_dong()
        {
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "edit cboWaterYear|2020", "mapselect 하천수|3011A10", "click gotoSearch",
                "show ucSearchDetail.cboSigungu.Text", "show ucSearchDetail.cboEmd.Text", "tab tabMain 0", "toggle 수리/수문/기상", "select 보",
                "edit cboGateYear|2020", "mapselect 보|3012O01", "click gotoSearch", "show ucSearchDetail.cboSluiceEmd.Text");

            // Only the show lines are compared, in the order they were printed, so each picker is
            // checked right after its own jump.
            Assert.Equal(new[] { "show|ucSearchDetail.cboSigungu.Text|청주시", "show|ucSearchDetail.cboEmd.Text|오송읍", "show|ucSearchDetail.cboSluiceEmd.Text|금남면" },
                lines.Where(line => line.StartsWith("show|")));
        }

        [Fact]
        public void A_site_popup_shows_the_sites_months_from_the_chosen_year()
        {
            // Both dates fall in 1999, the first year of T9_river's period, so the popup for that
            // year has exactly these two months to list.
            Db.Execute("INSERT INTO wq_river (cd_site, `date`, `count`, temp, bod) VALUES ('T9A10', '1999-03-04', 1, 11.5, 2.5), ('T9A10', '1999-05-06', 1, 18.5, 3.5)");

            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "edit cboWaterYear|1999", "clickmap 하천수|T9A10",
                "click popDetails", "forms", "formgrid PopupDetails|gvDetails", "close PopupDetails");

            Assert.Equal("forms|MainFrame|PopupDetails", Line(lines, "forms|"));
            List<string> rows = lines.Where(line => line.StartsWith("formrow|")).ToList();
            // Two rows are expected, one per inserted month, in date order, each starting with the
            // site code, the year-month and the temperature.
            Assert.Equal(2, rows.Count);
            Assert.StartsWith("formrow|T9A10|1999-03|11.5|", rows[0]);
            Assert.StartsWith("formrow|T9A10|1999-05|18.5|", rows[1]);
        }
    }
}
