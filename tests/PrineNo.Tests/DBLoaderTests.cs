/*
 * Runs DBLoader against the real database on rows inserted with T9 codes, then checks the header
 * and data rows of its m_result. xUnit builds a new instance for each test. The constructor
 * therefore clears leftover T9 rows, opens the program's shared MySqlDao connection and inserts
 * two river sites with two May 2099 readings. Dispose closes the connection and clears the rows
 * again. Tests insert any further rows inline, and Clean removes those as well, because its list
 * covers every table the tests write.
 */
using System;
using System.Collections;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// DBLoader on MariaDB (database gw): the rules the callers rest on that the main window's tests do not reach
    /// (facilities of one name, the columns of a pollution type, the item popup, a query without rows or failing).
    /// Every test inserts its own rows with codes starting "T9" in the year 2099 and removes them again.
    /// </summary>
    public class DBLoaderTests : IDisposable
    {
        /// <summary>
        /// Each entry is "table:code column", and Clean deletes the rows of that table whose code
        /// column starts with T9.
        /// </summary>
        private static readonly string[] Tables = { "wq_site:cd_site", "wq_river:cd_site", "facility_site:cd_facility",
            "facility_discharge:cd_facility", "cd_area:cd_sarea", "pollution_area:cd_area" };

        public DBLoaderTests()
        {
            // Clearing first removes rows left behind by a run that stopped before Dispose, so
            // each test starts from the same rows.
            Clean();
            MySqlDao.instance.Open();
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category) VALUES ('T9A01', 'T9하천1', 'A'), ('T9A02', 'T9하천2', 'A')");
            // T9A01 gets BOD 2 and 4 in May 2099 and T9A02 gets none, which the item popup test
            // later reads back as "3.0" and a blank.
            Db.Execute("INSERT INTO wq_river (cd_site, `date`, `count`, bod) VALUES ('T9A01', '2099-05-03', 1, 2), ('T9A01', '2099-05-20', 1, 4)");
        }

        public void Dispose()
        {
            MySqlDao.instance.Close();
            Clean();
        }

        private static void Clean()
        {
            foreach (string table in Tables)
                Db.Execute("DELETE FROM " + table.Split(':')[0] + " WHERE " + table.Split(':')[1] + " LIKE 'T9%'");
        }

        [Fact]
        public void FacilitySearchKeepsSameNamedFacilitiesApart()
        {
            Db.Execute("INSERT INTO facility_site (cd_facility, name, category, cd_admin) VALUES " +
                "('T9W01', 'T9시설', 'W', '9900000001'), ('T9W02', 'T9시설', 'W', '9900000002')");
            Db.Execute("INSERT INTO facility_discharge (cd_facility, `date`, rate_total, bod, cod, ss, tn, tp) VALUES " +
                "('T9W01', '2099-05-01', 100, 1, 2, 3, 4, 0.5), ('T9W02', '2099-05-01', 200, 2, 2, 3, 4, 0.5)");

            // The Additional filter keeps only the two test facilities by their cd_admin. Both are
            // named T9시설, so finding each row by its code shows that they stay apart.
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.FACILITY_OUT_DATA_PROPERTY, new PropertiesForDB
            { Category = "W", Date = "2099-05", Additional = "cd_admin like '9900%'" });

            Assert.Equal(UserConstants.FAC_OUT_HEADERS, loader.m_result[0]);
            // Values come back as text with fixed decimals: rate_total 100 as "100.000", BOD 1 as
            // "1.0", TN 4 as "4.000" and TP 0.5 as "0.500".
            Assert.Equal(new[] { "T9W01", "2099-05", "100.000", "1.0", "2.0", "3.0", "4.000", "0.500" }, loader.m_result.Find(r => r[0] == "T9W01"));
            Assert.Equal(new[] { "T9W02", "2099-05", "200.000", "2.0" }, loader.m_result.Find(r => r[0] == "T9W02").GetRange(0, 4));
        }

        [Fact]
        public void RegionSearchPicksTheColumnsOfThePollutionType()
        {
            Db.Execute("INSERT INTO cd_area (cd_sarea, sname, cd_marea, mname) VALUES ('T90101', 'T9소1', 'T901', 'T9중')");
            Db.Execute("INSERT INTO pollution_area (cd_area, `year`, total_earth, `field`, paddy, mountain, ground, etc) VALUES " +
                "('T90101', 2099, 1000, 100, 200, 300, 400, NULL)");

            // Here Additional carries the pollution type: "3" leads to POLL_HEADERS4 and also sets
            // OriColumnNo to 3.
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.POLL_WATPLAN_SMALL_DATA_PROPERTY, new PropertiesForDB
            { Date = "2099", Additional = "3" });

            Assert.Equal(UserConstants.POLL_HEADERS4, loader.m_result[0]);
            // The NULL stored in etc comes back as an empty string.
            Assert.Equal(new[] { "T90101", "2099", "1000", "100", "200", "300", "400", "" }, loader.m_result.Find(r => r[0] == "T90101"));
            Assert.Equal(3, loader.OriColumnNo);
        }

        [Fact]
        public void ItemPopupGivesOneColumnPerSiteForTheChosenPeriod()
        {
            // Fills the static MainFrame.htItems with a BOD entry before the loader runs; because
            // it is static, it stays set after this test.
            MainFrame.htItems = new Hashtable { { "BOD", new ItemObject { ItemID = "BOD", ItemName = "BOD", ItemLimit = "1" } } };
            DBLoader loader = new DBLoader(Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP, new PropertiesForDB
            { TableName = "wq_river", Date = "2099-01-01", ToDate = "2099-12-31", DataType = "Year", SingleMode = "Item", Item = "BOD",
                SiteCodes = new ArrayList { "T9A01", "T9A02" }, SiteNames = new ArrayList { "T9하천1", "T9하천2" } });

            Assert.Equal(new[] { "BOD", "DATE", "T9하천1", "T9하천2" }, loader.m_result[0]);
            // For 2099, T9A01's BOD readings of 2 and 4 give "3.0", and T9A02, which has no
            // readings, gets an empty cell.
            Assert.Equal(new[] { "BOD", "2099", "3.0", "" }, loader.m_result[1]);
        }

        [Fact]
        public void NoRowsOrAFailedWaterQueryGiveTheHeaderOnly()
        {
            // empty finds no rows in 2098 and failing names a table that does not exist, yet both
            // must leave just the header row.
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
