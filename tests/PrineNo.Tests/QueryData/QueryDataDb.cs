/*
 * Class fixture for the query tests: its constructor clears every row whose key starts with TQ
 * from each listed table and then runs QueryData.sql. Dispose clears those rows again. Deleting
 * first means rows left behind by a run that stopped early cannot clash with the inserts.
 */
using System;
using System.IO;

namespace PrineNo.Tests.QueryData
{
    /// <summary>Inserts the rows of QueryData.sql (codes starting with TQ); deletes them again.</summary>
    public sealed class QueryDataDb : IDisposable
    {
        /// <summary>
        /// Each statement filters on the key column of its table with LIKE 'TQ%', so rows whose
        /// keys do not start with TQ are left alone.
        /// </summary>
        private static readonly string[] Deletes =
        {
            "DELETE FROM cd_admin WHERE code LIKE 'TQ%'", "DELETE FROM cd_area WHERE cd_sarea LIKE 'TQ%'",
            "DELETE FROM cd_basin WHERE cd_sbasin LIKE 'TQ%'", "DELETE FROM wq_site WHERE cd_site LIKE 'TQ%'",
            "DELETE FROM wq_lake WHERE cd_site LIKE 'TQ%'", "DELETE FROM a_site WHERE cd_site LIKE 'TQ%'",
            "DELETE FROM a_attach WHERE cd_site LIKE 'TQ%'", "DELETE FROM facility_site WHERE cd_facility LIKE 'TQ%'",
            "DELETE FROM facility_discharge WHERE cd_facility LIKE 'TQ%'", "DELETE FROM pollution_landfill WHERE cd_facility LIKE 'TQ%'",
            "DELETE FROM s_dam_site WHERE cd_site LIKE 'TQ%'", "DELETE FROM s_dam WHERE cd_site LIKE 'TQ%'",
            "DELETE FROM s_waterlevel_site WHERE cd_site LIKE 'TQ%'", "DELETE FROM s_waterlevel WHERE cd_site LIKE 'TQ%'",
            "DELETE FROM s_rainfall_site WHERE cd_site LIKE 'TQ%'", "DELETE FROM s_rainfall WHERE cd_site LIKE 'TQ%'",
            "DELETE FROM load_admin WHERE cd_admin LIKE 'TQ%'", "DELETE FROM pollution_admin WHERE cd_admin LIKE 'TQ%'"
        };

        public QueryDataDb()
        {
            // The deletes are sent as one batch joined by semicolons.
            Db.Execute(string.Join(";", Deletes));
            // The script is read from the QueryData folder under the test output directory.
            Db.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QueryData", "QueryData.sql")));
        }

        public void Dispose()
        {
            Db.Execute(string.Join(";", Deletes));
        }
    }
}
