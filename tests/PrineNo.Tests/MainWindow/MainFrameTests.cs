using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The main window on MariaDB, run in its own process (MainFrameRun). The rows it needs carry codes starting
    /// "T9" and the year 2099; the db_info rows the query control reads at start are added when missing. All are
    /// removed again.
    /// </summary>
    public class MainFrameTests : IDisposable
    {
        private static readonly string[] StartTables = { "wq_river", "s_dam", "facility_discharge", "pollution_landfill", "wq_environment", "load_admin", "pollution_admin" };
        private readonly List<string> addedInfo = new List<string>();

        public MainFrameTests()
        {
            Clean();
            Execute("INSERT INTO db_info (tablename, cat, period_from, period_to) VALUES ('T9_river', '수질 측정망', '1999.01', '2099.12'), ('T9_load', '부하량', '2098', '2099')");
            foreach (string table in StartTables)
            {
                if (Execute("INSERT IGNORE INTO db_info (tablename, cat, period_from, period_to) VALUES ('" + table + "', 'T9', '2098', '2099')") == 1)
                    addedInfo.Add(table);
            }
            Execute("INSERT INTO cd_wcategory (cd_categ, name) VALUES ('A', '하천수') ON DUPLICATE KEY UPDATE cd_categ = cd_categ");
            Execute("INSERT INTO cd_fcategory (code, name) VALUES ('W', '공공하수처리시설') ON DUPLICATE KEY UPDATE code = code");
            Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, lon, lat) VALUES ('T9A10', 'T9하천', 'A', 126.50, 35.50)");
            Execute("INSERT INTO facility_site (cd_facility, name, category, lon, lat) VALUES ('T9W01', 'T9하수', 'W', 127.40, 36.40)");
        }

        public void Dispose()
        {
            Clean();
            foreach (string table in addedInfo)
                Execute("DELETE FROM db_info WHERE tablename = '" + table + "'");
        }

        private static void Clean()
        {
            Execute("DELETE FROM db_info WHERE tablename LIKE 'T9%'; DELETE FROM wq_site WHERE cd_site LIKE 'T9%'; DELETE FROM facility_site WHERE cd_facility LIKE 'T9%'; " +
                "DELETE FROM wq_river WHERE cd_site LIKE 'T9%'");
        }

        private static int Execute(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["MySqlDao"].ConnectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static object Query(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["MySqlDao"].ConnectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }

        private static string Line(List<string> lines, string prefix)
        {
            return lines.First(line => line.StartsWith(prefix));
        }

        [Fact]
        public void The_main_window_starts_with_its_layers_year_lists_attribute_grid_and_query_tab()
        {
            List<string> lines = MainFrameRun.Run("nodes", "layers", "combo cboWaterYear", "combo cboPollYear",
                "toggle 행정구역", "select 시도", "grid", "tab tabMain 1", "visible ucSearchDetail", "detail deWaterStart");

            Assert.Contains("수질 측정망", Line(lines, "nodes|").Split('|'));
            Assert.Equal("layer|시도|False|30,36,43,44", Line(lines, "layer|시도|"));
            Assert.Contains("T9A10", Line(lines, "layer|하천수|").Split('|')[3].Split(','));
            Assert.Contains("T9W01", Line(lines, "layer|공공하수처리시설|").Split('|')[3].Split(','));
            Assert.StartsWith("combo|cboWaterYear|2099|2098", Line(lines, "combo|cboWaterYear|"));
            Assert.StartsWith("combo|cboPollYear|2099|2098", Line(lines, "combo|cboPollYear|"));
            Assert.Equal("grid|4|번호|CODE|시도", Line(lines, "grid|"));
            Assert.Equal("row|1|30|대전광역시", Line(lines, "row|"));
            Assert.Equal("visible|ucSearchDetail|True", Line(lines, "visible|"));
            string riverYear = Convert.ToString(Query("SELECT period_to FROM db_info WHERE tablename = 'wq_river'")).Split('.')[0];
            Assert.Equal("detail|deWaterStart|" + riverYear + "-01-01", Line(lines, "detail|"));
        }

        [Fact]
        public void A_site_popup_shows_the_sites_months_from_the_chosen_year()
        {
            Execute("INSERT INTO wq_river (cd_site, `date`, `count`, temp, bod) VALUES ('T9A10', '1999-03-04', 1, 11.5, 2.5), ('T9A10', '1999-05-06', 1, 18.5, 3.5)");

            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "select 하천수", "pick cboWaterYear|1999", "clickmap 하천수|T9A10",
                "click popDetails", "forms", "formgrid PopupDetails|gvDetails", "close PopupDetails");

            Assert.Equal("forms|MainFrame|PopupDetails", Line(lines, "forms|"));
            List<string> rows = lines.Where(line => line.StartsWith("formrow|")).ToList();
            Assert.Equal(2, rows.Count);
            Assert.StartsWith("formrow|T9A10|1999-03|11.5|", rows[0]);
            Assert.StartsWith("formrow|T9A10|1999-05|18.5|", rows[1]);
        }
    }
}
