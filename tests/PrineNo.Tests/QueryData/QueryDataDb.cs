using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using MySql.Data.MySqlClient;

namespace PrineNo.Tests.QueryData
{
    /// <summary>
    /// Inserts the rows of QueryData.sql (codes starting with TQ) and the db_info rows that SetDefault needs when
    /// they are missing; deletes them again.
    /// </summary>
    public sealed class QueryDataDb : IDisposable
    {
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

        private static readonly string[] InfoTables =
        {
            "wq_river", "s_dam", "facility_discharge", "pollution_landfill", "wq_environment", "load_admin", "pollution_admin"
        };

        private readonly List<string> addedInfo = new List<string>();

        public QueryDataDb()
        {
            Execute(string.Join(";", Deletes));
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QueryData", "QueryData.sql")));
            foreach (string table in InfoTables)
            {
                if (Execute("INSERT IGNORE INTO db_info (tablename, period_from, period_to) VALUES ('" + table + "', '2019', '2020')") == 1)
                {
                    addedInfo.Add(table);
                }
            }
        }

        public static DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["DBcon"].ConnectionString))
            {
                new MySqlDataAdapter(sql, connection).Fill(table);
            }
            return table;
        }

        private static int Execute(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["DBcon"].ConnectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Execute(string.Join(";", Deletes));
            foreach (string table in addedInfo)
            {
                Execute("DELETE FROM db_info WHERE tablename = '" + table + "'");
            }
        }
    }
}
