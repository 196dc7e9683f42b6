using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace PrineNo.Tests
{
    /// <summary>The program's database (gw on MariaDB), where the tests add the rows they need and remove them again.</summary>
    internal static class Db
    {
        private static string Connection => ConfigurationManager.ConnectionStrings["MySqlDao"].ConnectionString;

        /// <summary>Runs the statements (parted by ';') and returns the number of rows they changed.</summary>
        public static int Execute(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(Connection))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(Connection))
            {
                new MySqlDataAdapter(sql, connection).Fill(table);
            }
            return table;
        }
    }
}
