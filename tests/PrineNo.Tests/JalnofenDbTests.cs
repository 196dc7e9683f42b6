/*
 * Runs the JALNOFEN database classes against the rows seeded by JalnofenDbRows, which xUnit builds
 * once for this class and disposes after its last test. Each test calls one query method and turns
 * the first table of the returned DataSet into one string per row with Rows. It then compares
 * those strings with values traced by hand from the seeded data. Assert.Equal also checks row
 * order, while Same sorts both sides first and is used where only the set of rows is checked.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using JALNOFEN;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// The JALNOFEN DB classes against MariaDB, called with the argument forms ucQueryData uses
    /// (site codes as SQL fragments, region names, table names), on the rows of JalnofenDbRows.
    /// </summary>
    public class JalnofenDbTests : IClassFixture<JalnofenDbRows>
    {
        static readonly DefineWord W = DefineWord.instance;
        static readonly DBcon Con = DBcon.instance;

        // One string per row: the given columns joined by blanks (DBNull gives "").
        static string[] Rows(DataSet ds, params int[] cols)
        {
            // Only the first table is read. Convert.ToString with the invariant culture turns
            // DBNull into an empty string and prints decimals with a dot, so 17.5 or 0.5 match on
            // any machine. A null in the last chosen column leaves a trailing blank, as in
            // "2019-03-20 1 ".
            return ds.Tables[0].Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", cols.Select(c => Convert.ToString(r[c], CultureInfo.InvariantCulture)))).ToArray();
        }

        static void Same(string[] expected, string[] actual)
        {
            // Both sides are sorted ordinally, so any returned order passes, but a missing, extra
            // or repeated row still fails.
            Assert.Equal(expected.OrderBy(s => s, StringComparer.Ordinal), actual.OrderBy(s => s, StringComparer.Ordinal));
        }

        // ---------------------------------------------------------------- DBcon

        [Fact]
        public void RegionCodeListsCarryTheCodePrefixOfTheirLevel()
        {
            int cut;
            // The cities of D9도 are expected with their codes cut to five characters, D9010 from
            // D901000000 and D9020 from D902000000, and cut reports that length. The area and
            // basin lookups report cuts of 4 and 10 in the same way.
            Assert.Equal(new[] { "D9군 D9020", "D9시 D9010" }, Rows(Con.readAdminCode("D9도", W.ALL, W.NOSELECT, W.NOSELECT, false, out cut), 0, 1));
            Assert.Equal(5, cut);
            Assert.Equal(new[] { "D9중권역 D901" }, Rows(Con.readAreaCode("D9중권역", W.NOSELECT, out cut), 0, 1));
            Assert.Equal(4, cut);
            Assert.Equal(new[] { "D9소유역 D901010101", "D9소유역2 D901010102" }, Rows(Con.readBasinCode("D9단위유역", W.ALL, out cut), 0, 1));
            Assert.Equal(10, cut);
        }

        [Fact]
        public void DongRiListMixesDongAndRiWithFullCodes()
        {
            int cut;
            // With the last flag true, the list under D9시 mixes levels: D9동 and D9리 both appear
            // with full ten-character codes and a cut of 10, while D9면, the parent of D9리, does
            // not.
            Assert.Equal(new[] { "D9동 D901001000", "D9리 D901002001" }, Rows(Con.readAdminCode("D9도", "D9시", W.NOSELECT, W.NOSELECT, true, out cut), 0, 1));
            Assert.Equal(10, cut);
        }

        // ---------------------------------------------------------------- DBWater

        [Fact]
        public void WaterSiteListsByRegionNameAndNetwork()
        {
            var db = new DBWater();
            // Column 1 holds the site code. Only D9W3 has cd_category B, so it alone is expected
            // whether it is found by admin region, area, basin or the name D9호. The admin and
            // environment categories are expected to return D9S1 and D9E1, which are seeded only
            // in wq_admin_site and wq_environment_site.
            Assert.Equal(new[] { "D9W3" }, Rows(db.SearchWaterAdminSite("D9도", W.ALL, W.ALL, W.ALL, "B"), 1));
            Assert.Equal(new[] { "D9W3" }, Rows(db.SearchWaterAreaSite("D9중권역", W.ALL, "B"), 1));
            Assert.Equal(new[] { "D9W3" }, Rows(db.SearchWaterBasinSite(W.ALL, "D9소유역", "B"), 1));
            Assert.Equal(new[] { "D9W3" }, Rows(db.SearchWaterNameSite("D9호", "B"), 1));
            Assert.Equal(new[] { "D9S1" }, Rows(db.SearchWaterAdminSite("D9도", W.ALL, W.ALL, W.ALL, "admin"), 1));
            Assert.Equal(new[] { "D9E1" }, Rows(db.SearchWaterAdminSite("D9도", W.ALL, W.ALL, W.ALL, "environment"), 1));
        }

        [Fact]
        public void RiverCategoryListsTheSitesOfBothNetworksAandT()
        {
            var db = new DBWater();
            string river = W.SQL_WQCATEGORY[0];
            // The category at index 0 is expected to take in D9W1 (category A) and D9W2 (category
            // T) but not D9W3 (category B).
            Assert.Equal(new[] { "D9W1", "D9W2" }, Rows(db.SearchWaterAdminSite("D9도", W.ALL, W.ALL, W.ALL, river), 1));
            Assert.Equal(new[] { "D9W1", "D9W2" }, Rows(db.SearchWaterNameSite("D9", river), 1));
        }

        [Fact]
        public void WaterDataReturnsEverySiteAskedFor()
        {
            // The site list is a fragment that starts with a quoted code and adds each further
            // code as OR b.cd_site= 'code'. Mode 1 groups by month, and columns 0, 2 and 7 are
            // read as site, month and BOD. The rows are expected in month order, so D9W2's March
            // row comes between D9W1's March and April rows.
            var rows = Rows(new DBWater().SearchWaterSiteData(1, "2019-01-01", "2019-12-31", "'D9W1' OR b.cd_site= 'D9W2'", "wq_river"), 0, 2, 7);
            // -999 is missing: March of D9W1 averages 2 alone.
            Assert.Equal(new[] { "D9W1 2019-03 2", "D9W2 2019-03 5", "D9W1 2019-04 6" }, rows);
        }

        [Fact]
        public void WaterDataConditionsCutTheDate()
        {
            var db = new DBWater();
            // In mode 0, the 2019 values 2 and 6 average to 4, with the -999 value and the 2018
            // row left out.
            Assert.Equal(new[] { "2019 4" }, Rows(db.SearchWaterSiteData(0, "2019-01-01", "2019-12-31", "'D9W1'", "wq_river"), 2, 7));
            // The start day is cut to the start of its month.
            Assert.Equal(new[] { "2019-03 2", "2019-04 6" }, Rows(db.SearchWaterSiteData(1, "2019-03-15", "2019-12-31", "'D9W1'", "wq_river"), 2, 7));
            // Mode 2 gives one row per sample, with the count in column 3 and BOD in column 8. The
            // -999 sample comes back empty, and the April sample lies past the end date.
            Assert.Equal(new[] { "2019-03-05 1 2", "2019-03-20 1 " }, Rows(db.SearchWaterSiteData(2, "2019-01-01", "2019-03-31", "'D9W1'", "wq_river"), 2, 3, 8));
            // Daily rows start on the start day itself.
            Assert.Equal(new[] { "2019-03-20 1 " }, Rows(db.SearchWaterSiteData(2, "2019-03-10", "2019-03-31", "'D9W1'", "wq_river"), 2, 3, 8));
            // Mode 3 groups by month across years: March averages 2018's 10 and 2019's 2 to 6, and
            // April has only 6.
            Assert.Equal(new[] { "03 6", "04 6" }, Rows(db.SearchWaterSiteData(3, "2018-01-01", "2019-12-31", "'D9W1'", "wq_river"), 2, 7));
        }

        [Fact]
        public void AdminAndEnvironmentDataForOneSite()
        {
            var db = new DBWater();
            // The two March values of wq_admin, 2 and 4, average to 3.
            Assert.Equal(new[] { "D9S1 2019-03 3" }, Rows(db.SearchAdminSiteData(1, "2019-01-01", "2019-12-31", "'D9S1'", "wq_admin"), 0, 2, 3));
            // One row is expected for each of the count values 1 and 2 in column 3. The -999 BOD
            // of the second row shows as an empty column 8.
            Assert.Equal(new[] { "D9E1 1 2", "D9E1 2 " }, Rows(db.SearchWaterEnvironData("2019-01-01", "2019-12-31", "1", "2", "'D9E1'"), 0, 3, 8));
        }

        // ---------------------------------------------------------------- DBAqua

        [Fact]
        public void AquaSiteListsByRegionAndName()
        {
            var db = new DBAqua();
            // D9A1 lies under D9동 and D9A2 under D9리 of D9시, so both are expected. With ALL as the
            // first region, D9A4 under D9도2's D9시 joins them, and Same is used for that
            // comparison.
            Assert.Equal(new[] { "D9A1", "D9A2" }, Rows(db.SearchAquaAdminSite("D9도", "D9시", W.ALL, W.ALL), 1));
            // D9동 also names a town of D9군 and of D9시 in D9도2; only a sido of ALL takes in the other sido.
            Assert.Equal(new[] { "D9A1" }, Rows(db.SearchAquaAdminSite("D9도", "D9시", "D9동", W.ALL), 1));
            Same(new[] { "D9A1", "D9A2", "D9A4" }, Rows(db.SearchAquaAdminSite(W.ALL, "D9시", W.ALL, W.ALL), 1));
            Assert.Equal(new[] { "D9A1", "D9A2" }, Rows(db.SearchAquaAreaSite("D9중권역", W.ALL), 1));
            Assert.Equal(new[] { "D9A2" }, Rows(db.SearchAquaBasinSite("D9단위유역", "D9소유역2"), 1));
            // Neither D9군의생태 nor D9도2의생태 contains D9생태, so only D9A1 and D9A2 are expected.
            Assert.Equal(new[] { "D9A1", "D9A2" }, Rows(db.SearchAquaNameSite("D9생태"), 1));
        }

        [Fact]
        public void AquaGradesAndChartOfSeveralSites()
        {
            var db = new DBAqua();
            string sites = "'D9A1' OR b.cd_site= 'D9A2'";
            // The 2018 row falls outside the year range, and the -999 grade comes back empty. The
            // chart query is expected to turn the grades A, C and E into 1, 3 and 5 and to label
            // each point as year-round, such as 2019-1.
            Same(new[] { "D9A1 2019 1 A", "D9A1 2019 2 ", "D9A1 2020 1 C", "D9A2 2019 1 E" }, Rows(db.SearchAquaData(sites, "2019", "2020", "1", "1", "a_fish"), 0, 2, 3, 4));
            Same(new[] { "D9A1 2019-1 1", "D9A1 2019-2 ", "D9A1 2020-1 3", "D9A2 2019-1 5" }, Rows(db.SearchAquaChartData(sites, "2019", "2020", "1", "1", "a_fish"), 0, 2, 3));
        }

        [Fact]
        public void AquaPeriodFromRoundTwoLeavesOutRoundOneOfTheStartYear()
        {
            // From 2018 round 2 to 2019 round 1, the rows 2018 2 and 2019 1 are kept, while 2019
            // round 2 and 2020 round 1 are dropped.
            Same(new[] { "2018 2 B", "2019 1 A" }, Rows(new DBAqua().SearchAquaData("'D9A1'", "2018", "2019", "2", "1", "a_fish"), 2, 3, 4));
        }

        // ---------------------------------------------------------------- DBSluice

        [Fact]
        public void SluiceSiteListsByRegionAndName()
        {
            var db = new DBSluice();
            // Both dams lie under D9도 and D9중권역, but only D9D1 lies in the basin D9소유역.
            Assert.Equal(new[] { "D9D1", "D9D2" }, Rows(db.SearchSluiceAdminSite("D9도", W.ALL, W.ALL, W.ALL, "s_dam"), 1));
            Assert.Equal(new[] { "D9D1", "D9D2" }, Rows(db.SearchSluiceAreaSite("D9중권역", W.ALL, "s_dam"), 1));
            Assert.Equal(new[] { "D9D1" }, Rows(db.SearchSluiceBasinSite(W.ALL, "D9소유역", "s_dam"), 1));
            Assert.Equal(new[] { "D9D1", "D9D2" }, Rows(db.SearchSluiceNameSite("D9댐", "s_dam"), 1));
        }

        [Fact]
        public void DamDataOfSeveralSitesByYearMonthDayAndMonthOfYear()
        {
            var db = new DBSluice();
            string sites = "'D9D1' OR b.cd_site= 'D9D2'";
            // Modes 0 to 3 give year, month, day and month of year. In the yearly case, D9D1 has
            // 80 in 2018 and 100 in 2019 once -999 is dropped. By day, the -999 of 2019-03-06
            // remains as an empty row. By month of year, March averages 80 and 100 to 90.
            Assert.Equal(new[] { "D9D1 2018 80", "D9D1 2019 100", "D9D2 2019 50" }, Rows(db.SearchSluiceData(sites, "2018-01-01", "2019-12-31", "s_dam", 0), 0, 2, 3));
            Assert.Equal(new[] { "D9D1 2019-03 100", "D9D2 2019-04 50" }, Rows(db.SearchSluiceData(sites, "2019-01-01", "2019-12-31", "s_dam", 1), 0, 2, 3));
            Assert.Equal(new[] { "D9D1 2019-03-05 100", "D9D1 2019-03-06 ", "D9D2 2019-04-01 50" }, Rows(db.SearchSluiceData(sites, "2019-01-01", "2019-12-31", "s_dam", 2), 0, 2, 3));
            Assert.Equal(new[] { "D9D1 03 90", "D9D2 04 50" }, Rows(db.SearchSluiceData(sites, "2018-01-01", "2019-12-31", "s_dam", 3), 0, 2, 3));
        }

        [Fact]
        public void WaterLevelByMonthAndByYearWithReferenceLevels()
        {
            var db = new DBSluice();
            // The same site is passed as both fragments. By month, March keeps 1 once -999 is
            // dropped, and April has 3.
            Assert.Equal(new[] { "2019-03 1", "2019-04 3" }, Rows(db.SearchSluiceWaterData("'D9H1'", "'D9H1'", "2019-01-01", "2019-12-31", "s_waterlevel", 1), 2, 3));
            // For 2019 the mean of 1 and 3 is 2. It is followed by that year's s_waterlevel_year
            // values 0.5, 1, 2 and 3 in columns 4 to 7.
            Assert.Equal(new[] { "2019 2 0.5 1 2 3" }, Rows(db.SearchSluiceWaterData("'D9H1'", "'D9H1'", "2019-01-01", "2019-12-31", "s_waterlevel", 0), 2, 3, 4, 5, 6, 7));
        }

        [Fact]
        public void RainfallYearGivesTotalMaximumAndRainDays()
        {
            // Of the values 10, 0 and -999, the total and the maximum are both expected to be 10.
            // Only one rain day is counted, because the 0 day does not count and -999 is dropped.
            Assert.Equal(new[] { "2019 10 10 1" }, Rows(new DBSluice().SearchSluiceData("'D9R1'", "2019-01-01", "2019-12-31", "s_rainfall", 0), 2, 4, 5, 6));
        }

        // ---------------------------------------------------------------- DBFacility

        [Fact]
        public void FacilitySiteListsKeepTheCheckedCategories()
        {
            var db = new DBFacility();
            // The filter is a parenthesised fragment of ORed category tests. W and V keep D9F1 and
            // D9F2 and leave out D9L1, whose category is L, even though D9L1 shares D9F1's region
            // codes.
            string wv = "( category = 'W' OR category = 'V')";
            Same(new[] { "D9F1", "D9F2" }, Rows(db.SearchFacilityAdminSite("D9도", W.ALL, W.ALL, W.ALL, wv), 1));
            Same(new[] { "D9F1", "D9F2" }, Rows(db.SearchFacilityAreaSite("D9중권역", W.ALL, wv), 1));
            Assert.Equal(new[] { "D9F1" }, Rows(db.SearchFacilityBasinSite(W.ALL, "D9소유역", wv), 1));
            Assert.Equal(new[] { "D9L1" }, Rows(db.SearchFacilityNameSite("D9", "( category = 'L')"), 1));
        }

        /// <summary>
        /// D9F2 has no inflow rows, so only D9F1 comes back, with outlet number 1 in column 3.
        /// </summary>
        [Fact]
        public void FacilityInflowPerOutletIsFlowWeighted()
        {
            // flow (100, 300) -> mean 200; BOD (10, 20) weighted by flow -> 17.5
            Assert.Equal(new[] { "D9F1 2019-03 1 200 17.5" }, Rows(new DBFacility().SearchFacilityData(1, 0, "inflow", "2019-01-01", "2019-12-31", "'D9F1' OR b.cd_facility= 'D9F2'"), 0, 2, 3, 4, 5));
        }

        [Fact]
        public void FacilityDischargePerFacilityAddsItsOutlets()
        {
            // This test passes 1 where the inflow test passes 0, and the expected row is per
            // facility rather than per outlet. The 2018 discharge rows match those of 2019, so the
            // month-of-year result stays at 100 and 7.
            var db = new DBFacility();
            // outlets 60 (BOD 5) and 40 (BOD 10): flow 100, BOD 7
            Assert.Equal(new[] { "D9F1 2019-03 100 7" }, Rows(db.SearchFacilityData(1, 1, "discharge", "2019-01-01", "2019-12-31", "'D9F1'"), 0, 2, 6, 7));
            // month of year over two years: each outlet is averaged over the years before the outlets are added
            Assert.Equal(new[] { "D9F1 03 100 7" }, Rows(db.SearchFacilityData(3, 1, "discharge", "2018-01-01", "2019-12-31", "'D9F1'"), 0, 2, 6, 7));
        }

        // ---------------------------------------------------------------- DBLoad

        [Fact]
        public void AdminLoadsAreSummedPerCodePrefix()
        {
            // Cut to five characters, D901001000 and D901002001 both fall under D9010, and their
            // bod_d values of 1 each add to 2. D902001000 alone gives 1 under D9020. Each prefix
            // takes the name of its level, D9시 or D9군.
            string where = " substring(cd_admin, 1, 5)='D9010' OR  substring(cd_admin, 1, 5)='D9020'";
            Same(new[] { "D9010 D9시 2019 2", "D9020 D9군 2019 1" },
                Rows(new DBLoad().ReadAdminLoadData(5, where, "2019", "2019", "all", "발생", "all", " substring(cd_admin, 1, 5)"), 0, 2, 3, 4));
        }

        [Fact]
        public void BasinAndAreaLoadsAreSummedPerCodePrefix()
        {
            var db = new DBLoad();
            // Cut to eight characters, both basins fall under D9010101, and their bod_d values 1
            // and 2 add to 3. Cut to six characters, the two areas stay apart with 1 and 2.
            Assert.Equal(new[] { "D9010101 D9단위유역 3" }, Rows(db.ReadBasinLoadData(8, " substring(cd_basin, 1, 8)='D9010101'", "2019", "2019", "all", "발생", "all", " substring(cd_basin, 1, 8)"), 0, 1, 3));
            Same(new[] { "D90101 D9소권역 1", "D90102 D9소권역2 2" },
                Rows(db.ReadAreaLoadData(6, " substring(cd_area, 1, 6)='D90101' OR  substring(cd_area, 1, 6)='D90102'", "2019", "2019", "all", "발생", "all", " substring(cd_area, 1, 6)"), 0, 1, 3));
        }

        [Fact]
        public void SingleItemLoadsListBodTnTpInCaptionOrder()
        {
            var db = new DBLoad();
            string where = " substring(cd_admin, 1, 10)='D901001000'";
            // For the single code D901001000, the point case is expected to return the six seeded
            // values 1 to 6 in columns 6 to 11, and the nonepoint case 1, 2 and 3 in columns 6 to
            // 8.
            Assert.Equal(new[] { "1 2 3 4 5 6" }, Rows(db.ReadAdminLoadData(10, where, "2019", "2019", "domestic", W.ALL, "point", " substring(cd_admin, 1, 10)"), 6, 7, 8, 9, 10, 11));
            Assert.Equal(new[] { "1 2 3" }, Rows(db.ReadAdminLoadData(10, where, "2019", "2019", "domestic", W.ALL, "nonepoint", " substring(cd_admin, 1, 10)"), 6, 7, 8));
        }

        // ---------------------------------------------------------------- DBPollution

        [Fact]
        public void LandfillSiteListsHoldOnlyLandfills()
        {
            var db = new DBPollution();
            // D9F1 has the same region, area and basin codes as D9L1 but category W, so only D9L1
            // is expected.
            Assert.Equal(new[] { "D9L1" }, Rows(db.SearchLandFillAdminSite("D9도", W.NOSELECT, W.NOSELECT, W.NOSELECT), 1));
            Assert.Equal(new[] { "D9L1" }, Rows(db.SearchLandFillAreaSite("D9중권역", W.ALL), 1));
            Assert.Equal(new[] { "D9L1" }, Rows(db.SearchLandFillBasinSite(W.ALL, "D9소유역"), 1));
        }

        [Fact]
        public void PollutionSourcesAreSummedPerCodePrefix()
        {
            var db = new DBPollution();
            // Cut to two characters, the populations 100, 50 and 20 add to 170 under D9, named
            // D9도. For areas, the farm counts 1 and 2 add to 3 under D901. The ten-character basin
            // cut keeps each basin apart.
            Assert.Equal(new[] { "D9 D9도 2019 170" }, Rows(db.ReadAdminPollutionData(2, " substring(cd_admin, 1, 2)='D9'", "2019", "2019", 61, "substring(cd_admin, 1, 2)"), 0, 1, 2, 3));
            Assert.Equal(new[] { "D901 D9중권역 3" }, Rows(db.ReadAreaPollutionData(4, " substring(cd_area, 1, 4)='D901'", "2019", "2019", 69, "substring(cd_area, 1, 4)"), 0, 1, 3));
            Same(new[] { "D901010101 D9소유역 1", "D901010102 D9소유역2 2" },
                Rows(db.ReadBasinPollutionData(10, " substring(cd_basin, 1, 10)='D901010101' OR  substring(cd_basin, 1, 10)='D901010102'", "2019", "2019", 69, "substring(cd_basin, 1, 10)"), 0, 1, 3));
        }

        /// <summary>
        /// Here the fragment compares a.cd_facility. D9F1 has no pollution_landfill rows, so only
        /// D9L1 returns.
        /// </summary>
        [Fact]
        public void LandfillDataIsFlowWeighted()
        {
            // flow (10, 30) -> mean 20; BOD (5, 10) weighted by flow -> 8.75
            Assert.Equal(new[] { "D9L1 2019-03 20 8.75" }, Rows(new DBPollution().ReadLandfillPollutionData("a.cd_facility ='D9L1' OR  a.cd_facility='D9F1'", "2019-01-01", "2019-12-31", 1), 0, 2, 3, 4));
        }
    }
}
