using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using MySql.Data.MySqlClient;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// DBLoader on MariaDB (database gw): the rows each job family gets (layer data J9-J13, selections J18, site
    /// popups J14/J15, contribution J17) and the rules the callers rest on. Every test inserts its own rows with
    /// codes starting "T9" in the year 2099 and removes them again.
    /// </summary>
    public class DBLoaderTests : IDisposable
    {
        private static readonly string[] Tables = { "wq_site:cd_site", "wq_river:cd_site", "facility_site:cd_facility",
            "facility_discharge:cd_facility", "cd_area:cd_sarea", "load_area:cd_area", "pollution_area:cd_area" };

        private readonly MySqlConnection conn =
            new MySqlConnection(ConfigurationManager.ConnectionStrings["MySqlDao"].ConnectionString);

        public DBLoaderTests()
        {
            conn.Open();
            Clean();
            MySqlDao.instance.Open();
            Exec("INSERT INTO wq_site (cd_site, sitename, cd_category, cd_admin, cd_area) VALUES " +
                "('T9A01', 'T9하천1', 'A', '9900000001', 'T90101'), ('T9A02', 'T9하천2', 'A', '9900000002', 'T90201')");
            Exec("INSERT INTO wq_river (cd_site, `date`, `count`, waterrate, temp, ph, `do`, bod, cod, ss, ec, tn, tp, chl, toc) VALUES " +
                "('T9A01', '2099-05-03', 1, 1.5, 20, 7, 8, 2, 4, 5, 100, 1.2, 0.05, 3, NULL), " +
                "('T9A01', '2099-05-20', 1, NULL, NULL, NULL, NULL, 4, NULL, NULL, NULL, NULL, NULL, NULL, NULL)");
        }

        public void Dispose()
        {
            MySqlDao.instance.Close();
            Clean();
            conn.Dispose();
        }

        private void Clean()
        {
            foreach (string table in Tables)
                Exec("DELETE FROM " + table.Split(':')[0] + " WHERE " + table.Split(':')[1] + " LIKE 'T9%'");
        }

        private void Exec(string sql)
        {
            new MySqlCommand(sql, conn).ExecuteNonQuery();
        }

        [Fact]
        public void WaterSearchGivesCodeDateThenTheItemsOfWqColumns()
        {
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY, new PropertiesForDB
            { TableName = "wq_river", Category = "A", Date = "2099-05", Additional = "cd_admin like '9900%'" });

            Assert.Equal(UserConstants.WQ_HEADERS, loader.m_result[0]);
            Assert.Equal(new[] { "T9A01", "2099-05", "20.0", "7.0", "8.0", "3.0", "4.0", "5.0", "100", "1.200", "0.050",
                "3.0", "", "1.500" }, loader.m_result[1]);
            Assert.Equal(2, loader.m_result.Count);
            Assert.Equal(5, loader.OriColumnNo);
        }

        [Fact]
        public void FacilitySearchKeepsSameNamedFacilitiesApart()
        {
            Exec("INSERT INTO facility_site (cd_facility, name, category, cd_admin) VALUES " +
                "('T9W01', 'T9시설', 'W', '9900000001'), ('T9W02', 'T9시설', 'W', '9900000002')");
            Exec("INSERT INTO facility_discharge (cd_facility, `date`, rate_total, bod, cod, ss, tn, tp) VALUES " +
                "('T9W01', '2099-05-01', 100, 1, 2, 3, 4, 0.5), ('T9W02', '2099-05-01', 200, 2, 2, 3, 4, 0.5)");

            DBLoader loader = new DBLoader(Utilities.CurrentCategory.FACILITY_OUT_DATA_PROPERTY, new PropertiesForDB
            { Category = "W", Date = "2099-05", Additional = "cd_admin like '9900%'" });

            Assert.Equal(UserConstants.FAC_OUT_HEADERS, loader.m_result[0]);
            Assert.Equal(new[] { "T9W01", "2099-05", "100.000", "1.0", "2.0", "3.0", "4.000", "0.500" }, loader.m_result.Find(r => r[0] == "T9W01"));
            Assert.Equal(new[] { "T9W02", "2099-05", "200.000", "2.0" }, loader.m_result.Find(r => r[0] == "T9W02").GetRange(0, 4));
        }

        [Fact]
        public void RegionSearchPicksTheColumnsOfThePollutionType()
        {
            Exec("INSERT INTO cd_area (cd_sarea, sname, cd_marea, mname) VALUES ('T90101', 'T9소1', 'T901', 'T9중')");
            Exec("INSERT INTO pollution_area (cd_area, `year`, total_earth, `field`, paddy, mountain, ground, etc) VALUES " +
                "('T90101', 2099, 1000, 100, 200, 300, 400, NULL)");

            DBLoader loader = new DBLoader(Utilities.CurrentCategory.POLL_WATPLAN_SMALL_DATA_PROPERTY, new PropertiesForDB
            { Date = "2099", Additional = "3" });

            Assert.Equal(UserConstants.POLL_HEADERS4, loader.m_result[0]);
            Assert.Equal(new[] { "T90101", "2099", "1000", "100", "200", "300", "400", "" }, loader.m_result.Find(r => r[0] == "T90101"));
            Assert.Equal(3, loader.OriColumnNo);
        }

        [Fact]
        public void SelectionGivesTheSiteCodeInColumnOne()
        {
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, new PropertiesForDB
            { TableName = "cd_area", Category = "A", Count = "T901" });

            Assert.Equal(2, loader.m_result.Count);
            Assert.Equal(new[] { "T9하천1", "T9A01" }, loader.m_result[1]);
        }

        [Fact]
        public void SitePopupGivesCodeMonthThenItemsFromColumnTwo()
        {
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP, new PropertiesForDB
            { TableName = "wq_river", Count = "T9A01", Date = "2099-01-01", ToDate = "2099-12-31", DataType = "Month", SingleMode = "Site" });

            Assert.Equal(UserConstants.WQ_POP_HEADERS, loader.m_result[0]);
            Assert.Equal(new[] { "T9A01", "2099-05", "20.0", "7.0", "8.0", "3.0", "4.0", "5.0", "1.200", "0.050", "3.0", "" },
                loader.m_result[1]);
        }

        [Fact]
        public void ItemPopupGivesOneColumnPerSiteForTheChosenPeriod()
        {
            MainFrame.htItems = new Hashtable { { "BOD", new ItemObject { ItemID = "BOD", ItemName = "BOD", ItemLimit = "1" } } };
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP, new PropertiesForDB
            { TableName = "wq_river", Date = "2099-01-01", ToDate = "2099-12-31", DataType = "Year", SingleMode = "Item", Item = "BOD",
                SiteCodes = new ArrayList { "T9A01", "T9A02" }, SiteNames = new ArrayList { "T9하천1", "T9하천2" } });

            Assert.Equal(new[] { "BOD", "DATE", "T9하천1", "T9하천2" }, loader.m_result[0]);
            Assert.Equal(new[] { "BOD", "2099", "3.0", "" }, loader.m_result[1]);
        }

        [Fact]
        public void ContributionRowsFollowLoadColumnsAll()
        {
            Exec("INSERT INTO cd_area (cd_sarea, sname, cd_marea, mname) VALUES ('T90101', 'T9소1', 'T901', 'T9중')");
            Exec("INSERT INTO load_area (cd_area, `year`, d_bod_p, d_bod_np, d_bod, bod_d, d_tp_p, d_tp_np, d_tp, tp_d) VALUES " +
                "('T90101', 2099, 1, 2, 3, 10, 4, 5, 6, 20)");
            Exec("INSERT INTO pollution_area (cd_area, `year`, total_earth) VALUES ('T90101', 2099, 1000000)");

            DBLoader loader = new DBLoader(Utilities.CurrentCategory.LOAD_WATPLAN_SMALL_CONTRIBUTION, new PropertiesForDB
            { SiteCode = "'T901'", Date = "2099", Category = "", Count = "", Additional = "" });

            List<string> row = loader.m_result[1];
            Assert.Equal(UserConstants.LOAD_HEADERS_ALL, loader.m_result[0]);
            Assert.Equal("T9소1", row[1]);
            Assert.Equal(new[] { "1", "2", "3", "1000000", "10" }, Array.ConvertAll(UserConstants.CONTRI_BOD_INDEX_SAENG, i => row[i]));
            Assert.Equal(new[] { "4", "5", "6", "1000000", "20" }, Array.ConvertAll(UserConstants.CONTRI_TP_INDEX_SAENG, i => row[i]));
        }

        [Fact]
        public void ContributionWaterChartRowsNameTheSiteInColumnOne()
        {
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.LOAD_WATQ_BASIN, new PropertiesForDB
            { SiteCode = "T9A01", Date = "2099", TableName = "wq_river" });

            Assert.Equal(new[] { "T9A01", "T9하천1", "2099-05", "3.0", "0.050" }, loader.m_result[1]);
        }

        [Fact]
        public void NoRowsOrAFailedWaterQueryGiveTheHeaderOnly()
        {
            PropertiesForDB empty = new PropertiesForDB { TableName = "wq_river", Category = "A", Date = "2098", Additional = "cd_admin like '9900%'" };
            PropertiesForDB failing = new PropertiesForDB { TableName = "T9_no_such_table", Category = "A", Date = "2099", Additional = "" };

            foreach (PropertiesForDB pro in new[] { empty, failing })
            {
                DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY, pro);
                Assert.Single(loader.m_result);
                Assert.Equal(UserConstants.WQ_HEADERS, loader.m_result[0]);
            }
        }
    }
}
