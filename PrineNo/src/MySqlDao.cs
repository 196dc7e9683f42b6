/*
 * Serves as the program's MySQL access layer: one lazily created shared instance holds a
 * MySqlConnection, and each query method builds a SQL string from its arguments, runs it through a
 * MySqlDataAdapter on that connection and returns a new DataTable. Open must run first because it
 * is what assigns the connection. Fill opens a closed connection and closes it again by itself,
 * while the user-layer insert, update and delete commands use ExecuteNonQuery and need the
 * connection already open. The methods cover period summaries, site pickers, single-site popups,
 * pivoted single-item tables from MakeSubQuery or MakeSubQuery2, code-prefix totals and user
 * layers. Most aggregates wrap their column in NULLIF(..., -999) first.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json;
using RestSharp;
using System.Net.Http;
using System.Net.NetworkInformation;

namespace PrineNo
{
    /// <summary>
    /// Every query method has the same shape. It concatenates SQL text, passes it with the shared
    /// dbConn to a new MySqlDataAdapter, sets CommandType.Text, fills a fresh DataTable and returns
    /// it. Nothing is cached, so each call goes to the server and sees current data. Apart from the
    /// singleton fields, dbConn is the only state the methods share, which is why Open has to come
    /// before the first query or command.
    /// </summary>
    public class MySqlDao
    {
        //local DB Conn
        private readonly string DB_CONN = System.Configuration.ConfigurationManager.ConnectionStrings["MySqlDao"]?.ConnectionString ??
                                     "Data Source=db.example;Database=gw;User ID=gw;" +
                                     "Port=3989;Password=<DB_PASSWORD>;charset=utf8;Pooling=false;CheckParameters=false;";
        /// <summary>
        /// Stays null until Open runs. A query before that hands a null connection to the adapter,
        /// and Fill then throws InvalidOperationException. Close called before any Open throws
        /// NullReferenceException on this field.
        /// </summary>
        private MySqlConnection dbConn = null;

        /// <summary>
        /// Backing field for instance; created on the first get and then reused for the rest of the
        /// process.
        /// </summary>
        private static MySqlDao _instance;
        /// <summary>
        /// Lock object that makes the null check and the creation in instance one atomic step, so
        /// concurrent first calls cannot build two MySqlDao objects.
        /// </summary>
        private static object _synRoot = new object();

        /// <summary>
        /// Shared access point, so every caller that uses it sees the same dbConn and the same
        /// Open/Close state. One caller's Close therefore affects all the others.
        /// </summary>
        public static MySqlDao instance
        {
            get
            {
                // The lock is taken on every read, not only the first. Once _instance is set, the
                // body just skips creation.
                lock (_synRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new MySqlDao();
                    }
                }
                // Returned after the lock is released. By then the field has been set, and nothing
                // here reassigns it afterwards.
                return _instance;
            }
        }

        // Open the connection
        public void Open()
        {
            // Each call builds a fresh MySqlConnection from DB_CONN and overwrites the field. An
            // earlier connection still held here is not closed by this line, so pair each Open
            // with a Close before opening again.
            dbConn = new MySqlConnection(DB_CONN);
            // Can throw MySqlException when the server cannot be reached. dbConn has already been
            // replaced by then, so it holds an unopened connection that Fill will try to open
            // again on the next query.
            dbConn.Open();
        }

        // Close the connection
        public void Close()
        {
            // Releases the shared connection. Open must run again before further queries or
            // commands, because every method reads dbConn at call time.
            dbConn.Dispose();
            dbConn.Close();
        }

        /// <summary>
        /// 수질자료 조회
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_cat"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterData(string _tableName, string _cat, string _date, string _lists)
        {
            // This is the only DataTable-returning method here with try/catch. Any failure, from a
            // bad fragment in _lists to a lost connection, is swallowed and null is returned
            // instead of a table. Callers must test the result for null rather than catch
            // exceptions.
            try
            {
                string dt_ = string.Empty;
                // Chooses how many leading characters of a.date form the period. A four-character
                // _date such as "2020" gives "4", so rows are summarised per year. Any other
                // length, for example "2020-03", gives "7" and a per-month summary. The value
                // feeds both SELECT and GROUP BY so the two expressions stay identical.
                if (_date.Length == 4)
                    dt_ = "4";
                else dt_ = "7";

                //수질 테이블
                string sqlQuery = "SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, " + dt_ + ") DATE, format(AVG(NULLIF(a.waterrate, -999)),3) WQ, format(AVG(NULLIF(a.temp, -999)),1) TEMP, ";
                // Each measurement goes through NULLIF, so -999 becomes NULL and AVG ignores it; a
                // group whose values are all -999 averages to NULL. MySQL FORMAT then returns text
                // with the given decimals and thousands separators, so these columns reach the
                // DataTable as strings, not numbers.
                sqlQuery += " format(AVG(NULLIF(a.ph, -999)),1) PH, format(AVG(NULLIF(a.do, -999)),1) DO, format(AVG(NULLIF(a.bod, -999)),1) BOD, ";
                sqlQuery += " format(AVG(NULLIF(a.cod, -999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, format(AVG(NULLIF(a.ec,-999)),0) EC, format(AVG(NULLIF(a.tn,-999)),3) TN, ";
                sqlQuery += " format(AVG(NULLIF(a.tp, -999)),3) TP, format(AVG(NULLIF(a.chl,-999)),1) CHL, format(AVG(NULLIF(a.toc, -999)),1) TOC ";
                // _tableName is spliced in as the table name, so it must name a table that has
                // every column listed above plus cd_site and date.
                sqlQuery += " FROM " + _tableName + " AS a";
                sqlQuery += " INNER JOIN wq_site AS b ON a.cd_site = b.cd_site";
                // Filters sites by exact wq_site.cd_category and rows by date prefix. With _date
                // "2020-03", LIKE '2020-03%' matches every date text that starts with those seven
                // characters.
                sqlQuery += " WHERE b.cd_category = '" + _cat + "' and a.date LIKE '" + _date + "%'";
                // _lists is a ready-made SQL condition from the caller. It is wrapped in
                // parentheses and ANDed in, so any ORs inside it stay grouped. An empty string
                // adds nothing and keeps every site of the category.
                if (_lists != "")
                    sqlQuery += " and (" + _lists + ")";
                // Groups by the same SUBSTRING as the SELECT plus cd_site, giving one row per site
                // per year or per month.
                sqlQuery += " GROUP BY SUBSTRING(a.date, 1, " + dt_ + "), b.cd_site";

                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
                mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
                DataTable dtSource = new DataTable();
                // Fill opens dbConn if it is closed and closes it again afterwards, so read
                // methods work without the connection being left open between calls.
                mySqlDataAdapter.Fill(dtSource);

                return dtSource;
            }
            catch (Exception ex)
            {
                // The exception object is not used; the caller only sees null.
                return null;
            }
        }

        /// <summary>
        /// 중권역 대표지점을 위한 수질자료 조회
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_cat"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterMiddleRepData(string _tableName, string _cat, string _date)
        {
            // Builds a UNION of two aggregate queries with the same shape, one over wq_river and
            // one over wq_lake, each limited to wq_site rows whose rep_marea is 'O'. UNION also
            // removes rows that come out identical in both halves. The _date value sets both the
            // period length and the LIKE prefix of each half.
            string dt_ = string.Empty;
            // Same period rule as SelectWaterData: "2020" groups by year, "2020-03" or any other
            // non-four-character value groups by month.
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            //하천
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, " + dt_ + ") DATE, format(AVG(NULLIF(a.waterrate, -999)),3) WQ, format(AVG(NULLIF(a.temp, -999)),1) TEMP, " +
                " format(AVG(NULLIF(a.ph, -999)),1) PH, format(AVG(NULLIF(a.do, -999)),1) DO, format(AVG(NULLIF(a.bod, -999)),1) BOD, " +
                " format(AVG(NULLIF(a.cod, -999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, format(AVG(NULLIF(a.ec,-999)),0) EC, format(AVG(NULLIF(a.tn,-999)),3) TN, " +
                " format(AVG(NULLIF(a.tp, -999)),3) TP, format(AVG(NULLIF(a.chl,-999)),1) CHL, format(AVG(NULLIF(a.toc, -999)),1) TOC " +
                " FROM wq_river AS a" +
                " INNER JOIN wq_site AS b ON a.cd_site = b.cd_site" +
                " WHERE b.rep_marea = 'O' and a.date LIKE '" + _date + "%'" +
                " GROUP BY SUBSTRING(a.date, 1, " + dt_ + "), b.cd_site" +
                " UNION " +
                "SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, " + dt_ + ") DATE, format(AVG(NULLIF(a.waterrate, -999)),3) WQ, format(AVG(NULLIF(a.temp, -999)),1) TEMP, " +
                " format(AVG(NULLIF(a.ph, -999)),1) PH, format(AVG(NULLIF(a.do, -999)),1) DO, format(AVG(NULLIF(a.bod, -999)),1) BOD, " +
                " format(AVG(NULLIF(a.cod, -999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, format(AVG(NULLIF(a.ec,-999)),0) EC, format(AVG(NULLIF(a.tn,-999)),3) TN, " +
                " format(AVG(NULLIF(a.tp, -999)),3) TP, format(AVG(NULLIF(a.chl,-999)),1) CHL, format(AVG(NULLIF(a.toc, -999)),1) TOC " +
                " FROM wq_lake AS a" +
                " INNER JOIN wq_site AS b ON a.cd_site = b.cd_site" +
                " WHERE b.rep_marea = 'O' and a.date LIKE '" + _date + "%'" +
                " GROUP BY SUBSTRING(a.date, 1, " + dt_ + "), b.cd_site", dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            // Unlike SelectWaterData there is no try/catch here, so SQL or connection errors reach
            // the caller as exceptions.
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 중권역 대표지점에서 선택한 지점 조회
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_sitecode"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterMiddleBasinRep(string _tablename, string _sitecode, string _date)
        {
            // Start year of a five-year window. _date "2020" gives 2016, so the WHERE below spans
            // '2016-01-01' to '2020-12-31'. Convert.ToInt16 needs _date to be a bare integer
            // string: text such as "2020-03" throws FormatException, and values beyond 32767 throw
            // OverflowException.
            int flag = Convert.ToInt16(_date) - 4;

            // Always groups by the first seven characters of a.date, giving one row per month
            // across the whole window, unlike the year/month switch in the summary methods.
            string sqlQuery = "SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, 7) DATE, ";
            sqlQuery += " format(AVG(NULLIF(a.bod, -999)), 1) BOD, format(AVG(NULLIF(a.tp, -999)), 3) TP ";
            sqlQuery += " FROM " + _tablename + " a, wq_site b";
            // Both bounds are built as text and compared with a.date. The lower bound uses flag
            // and the upper bound the caller's own year.
            sqlQuery += " WHERE a.date >= '" + flag.ToString() + "-01-01' AND a.date <= '" + _date + "-12-31' ";
            sqlQuery += " AND a.cd_site = b.cd_site";
            // Restricts the series to the single site code _sitecode, so the result holds that
            // site's monthly BOD and TP only.
            sqlQuery += " AND a.cd_site = '" + _sitecode + "'";

            sqlQuery += " GROUP BY SUBSTRING(a.date, 1, 7), b.cd_site ";
            sqlQuery += " ORDER BY DATE";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 광역시도 수소측정망 조회
        /// </summary>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectWaterSidoData(string _date, string _lists)
        {
            // Period rule as elsewhere: a four-character _date means yearly rows; anything else
            // means monthly rows.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            // Reads wq_admin joined to wq_admin_site and averages five columns only. TN and TP
            // keep three decimals and the others one.
            string sqlQuery = "SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, " + dt_ + ") DATE, " +
                " format(AVG(NULLIF(a.bod, -999)),1) BOD, " +
                " format(AVG(NULLIF(a.cod, -999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, format(AVG(NULLIF(a.tn,-999)),3) TN, " +
                " format(AVG(NULLIF(a.tp, -999)),3) TP";
            sqlQuery += " FROM wq_admin AS a";
            sqlQuery += " INNER JOIN wq_admin_site AS b ON a.cd_site = b.cd_site";
            sqlQuery += " WHERE a.date LIKE '" + _date + "%'";
            // _lists is appended to the outer WHERE, so its conditions can refer to the aliases a
            // (wq_admin) and b (wq_admin_site).
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " GROUP BY SUBSTRING(a.date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 강환경 기초조사
        /// </summary>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectWaterEnvData(string _date, string _lists)
        {
            // Same four-versus-seven character period rule. _date also supplies the year for the
            // run filter in the derived table below.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            // 환경기초조사사업
            string sqlQuery = "SELECT a.cd_site, sub.sitename, SUBSTRING(date, 1, " + dt_ + ") DATE, ";
            // Grouping is by period and a.cd_site, so each site yields one row per period, with
            // sub.sitename carried along from the derived table.
            sqlQuery += " format(AVG(nullif(a.waterrate,-999)), 3) WQ, format(AVG(nullif(a.temp,-999)), 1) TEMP, format(AVG(nullif(a.ph,-999)), 1) PH, format(AVG(nullif(a.do,-999)),1) DO, ";
            sqlQuery += " format(AVG(nullif(a.bod,-999)), 1) BOD, format(AVG(nullif(a.cod,-999)), 1) COD, format(AVG(nullif(a.ss,-999)), 1) SS, format(AVG(nullif(a.ec,-999)), 0) EC, ";
            sqlQuery += " format(AVG(nullif(a.tn,-999)), 3) TN, format(AVG(nullif(a.tp,-999)), 3) TP, format(AVG(nullif(a.toc,-999)), 1) TOC ";
            sqlQuery += " FROM wq_environment a, ";
            // Derived table sub lists only sites that have a wq_environment_run row for the
            // requested year with run = 'O'. Joining the measurements to it drops every site not
            // flagged for that year.
            sqlQuery += " (select a.cd_site cd_site, a.sitename from wq_environment_site a, wq_environment_run b ";
            // _date.Substring(0, 4) takes the year and writes it unquoted as a number; "2020-03"
            // gives 2020. A _date shorter than four characters throws ArgumentOutOfRangeException
            // before any SQL is sent.
            sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _date.Substring(0, 4) + " and b.run = 'O' ";
            // Here _lists lands inside the derived table. Its conditions must therefore use that
            // inner query's aliases, a for wq_environment_site and b for wq_environment_run, not
            // the outer measurement table.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " ) sub ";
            sqlQuery += " where a.cd_site = sub.cd_site ";            
            // Period filter on the measurement rows, matching every date text that begins with
            // _date.
            sqlQuery += " AND date LIKE '" + _date + "%'";//-- 월
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), a.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }
        /// <summary>
        /// 매립지 조회
        /// </summary>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectLandfillData(string _date, string _lists)
        {
            // Period rule as above: four characters of _date give yearly rows, any other length
            // monthly rows.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";
            //매립지
            string sqlQuery = "SELECT a.cd_facility sitecode, a.name, SUBSTRING(b.date, 1, " + dt_ + ") date, " ;
            sqlQuery += " format(AVG(NULLIF(b.bod, -999)), 1) bod, format(AVG(NULLIF(b.cod, -999)), 1) cod, ";
            sqlQuery += " format(AVG(NULLIF(b.tn, -999)), 3) tn, format(AVG(NULLIF(b.tp, -999)), 3) tp, format(AVG(NULLIF(b.waterrate, -999)), 2) waterrate ";
            sqlQuery += " FROM facility_site a, pollution_landfill b ";
            // Only facility_site rows with category 'L' are joined to pollution_landfill rows.
            sqlQuery += " WHERE a.cd_facility = b.cd_facility and a.category = 'L'";
            sqlQuery += " and b.date LIKE '" + _date + "%'";
            // _lists applies to the outer query, where a is facility_site and b is
            // pollution_landfill.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " GROUP BY SUBSTRING(b.date, 1, " + dt_ + "), a.cd_facility ";
            // Sorted by facility name, then by period text, so each facility's rows are contiguous
            // and in date order.
            sqlQuery += " ORDER BY a.name, date";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// Returns individual survey rows rather than aggregates. Each a_site row is joined to
        /// table _table for one exact date value and one count value; both are integers written
        /// unquoted into the SQL. The evaluation grade is returned as stored and also ranked in
        /// eval.
        /// </summary>
        public DataTable SelectEcologyData(string _table, int _date, int _count, string _lists)
        {
            string sqlQuery = "select a.cd_site, a.name, b.date, b.count, b.evaluation, ";
            // Turns grade letters A to E into 1 to 5. The CASE has no ELSE, so any other letter or
            // a NULL grade gives NULL in eval.
            sqlQuery += " (CASE b.evaluation WHEN 'A' THEN 1 WHEN 'B' THEN 2 WHEN 'C' THEN 3 WHEN 'D' THEN 4 WHEN 'E' THEN 5 END) eval";
            sqlQuery += " from a_site a, " + _table + " b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " and b.date = " + _date;
            sqlQuery += " and b.count = " + _count;
            // _lists goes in the outer WHERE, where a is a_site and b is the table named by
            // _table.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            // Ordering by site, then date, then count returns each site's surveys in sequence.
            sqlQuery += " order by a.cd_site, b.date, b.count";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수위 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectWlevelData(string _category, string _date, string _lists)
        {
            // Period rule: four characters of _date mean yearly grouping; anything else means
            // monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            //수위
            string sqlQuery = "SELECT b.cd_site, b.sitename, SUBSTRING(date, 1, " + dt_ + ") dt_, format(AVG(NULLIF(waterlevel, -999)),1) waterlevel";
            sqlQuery += " FROM s_waterlevel a,";
            // Derived table b holds the sites in s_waterlevel_site that have an s_waterlevel_run
            // row for the year with run = 'O'. Only its cd_site and sitename are visible outside.
            sqlQuery += " (select a.cd_site cd_site, a.sitename from s_waterlevel_site a, s_waterlevel_run b";
            // The year is the first four characters of _date, written unquoted. Shorter input
            // throws ArgumentOutOfRangeException.
            sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _date.Substring(0, 4);
            sqlQuery += " and b.run = 'O'";
            // _lists filters inside the derived table. There, a means s_waterlevel_site and b
            // means s_waterlevel_run, not the outer aliases of the same letters.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " ) b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " AND date LIKE '" + _date + "%'";
            // Grouping by b.cd_site, which equals a.cd_site through the join, yields one average
            // per site per period.
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 유량 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectWrateData(string _category, string _date, string _lists)
        {
            // Period rule as in SelectWlevelData: a four-character _date gives yearly rows,
            // anything else monthly rows.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            //유량
            string sqlQuery = "SELECT b.cd_site, b.sitename, SUBSTRING(date, 1, " + dt_ + ") dt_, format(AVG(NULLIF(waterrate, -999)),2) waterrate";
            // Same structure as SelectWlevelData over the s_waterrate tables. Only the measured
            // column and its two decimals differ.
            sqlQuery += " FROM s_waterrate a,";
            sqlQuery += " (select a.cd_site cd_site, a.sitename from s_waterrate_site a, s_waterrate_run b";
            // Run-flag year from the first four characters of _date, inserted unquoted.
            sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _date.Substring(0, 4);
            sqlQuery += " and b.run = 'O'";
            // As in SelectWlevelData, _lists is evaluated inside the derived table, against
            // s_waterrate_site as a and s_waterrate_run as b.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " ) b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " AND date LIKE '" + _date + "%'";
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 댐 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectDamData(string _category, string _date, string _lists)
        {
            // Period rule: four characters give yearly grouping, anything else monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            //댐
            string sqlQuery = "SELECT b.cd_site, a.sitename, SUBSTRING(date, 1, " + dt_ + ") dt_, format(AVG(NULLIF(waterlevel, -999)),2) waterlevel, ";
            sqlQuery += " format(AVG(NULLIF(inflow, -999)),3) inflow, format(AVG(NULLIF(discharge, -999)),3) discharge, ";
            sqlQuery += " format(AVG(NULLIF(storage, -999)),3) storage, format(AVG(NULLIF(storagerate, -999)),1) storagerate";
            sqlQuery += " FROM s_dam_site a, s_dam b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " AND date LIKE '" + _date + "%'";
            // _lists applies to the outer query, where a is s_dam_site and b is s_dam.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 보 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectBoData(string _category, string _date, string _lists)
        {
            // Period rule: four characters give yearly grouping, anything else monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            // Reports up_waterlevel and down_waterlevel separately. Otherwise the join, the
            // absence of a run filter and the decimals mirror SelectDamData.
            string sqlQuery = "SELECT b.cd_site, a.sitename, SUBSTRING(date, 1, " + dt_ + ") dt_, format(AVG(NULLIF(up_waterlevel, -999)),2) up_waterlevel, ";
            sqlQuery += " format(AVG(NULLIF(down_waterlevel, -999)),2) down_waterlevel, format(AVG(NULLIF(inflow, -999)),3) inflow, format(AVG(NULLIF(discharge, -999)),3) discharge, ";
            sqlQuery += " format(AVG(NULLIF(storage, -999)),3) storage, format(AVG(NULLIF(storagerate, -999)),1) storagerate ";
            sqlQuery += " FROM s_bo_site a, s_bo b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " AND date LIKE '" + _date + "%'";
            // _lists filters the outer query, where a is s_bo_site and b is s_bo.
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }
        /// <summary>
        /// 강우량 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectRainfallData(string _category, string _date, string _lists)
        {
            // Period rule: four characters give yearly grouping, anything else monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";

            //강우량
            string sqlQuery = "SELECT b.cd_site, b.sitename, SUBSTRING(date, 1, " + dt_ + ") dt_, format(SUM(NULLIF(rainfall, -999)),1) rainfall";
            sqlQuery += " FROM s_rainfall a,";
            sqlQuery += " (select a.cd_site cd_site, a.sitename from s_rainfall_site a, s_rainfall_run b";
            // Run-flag year from the first four characters of _date, unquoted; shorter input
            // throws ArgumentOutOfRangeException.
            sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _date.Substring(0, 4);
            sqlQuery += " and b.run = 'O'";
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " ) b";
            sqlQuery += " where a.cd_site = b.cd_site";
            sqlQuery += " AND date LIKE '" + _date + "%'";
            sqlQuery += " GROUP BY SUBSTRING(date, 1, " + dt_ + "), b.cd_site";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 폐수 방류 시설 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectFacilityOutData(string _category, string _date, string _lists)
        {
            // Period rule: four characters give yearly grouping, anything else monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";
            // The averaged rate_total column is aliased with a Korean label rather than an ASCII
            // name, so code that reads the result must use that exact text as the column name.
            string sqlQuery = "select a.cd_facility sitecode, a.name, a.category, substring(b.date, 1, " + dt_ + ") date, format(avg(nullif(b.rate_total, -999)),3) 총방류량, ";
            sqlQuery += " format(avg(nullif(b.bod, -999)),1) bod, format(avg(nullif(b.cod, -999)),1) cod, format(avg(nullif(b.ss, -999)),1) ss, format(avg(nullif(b.tn, -999)),3) tn, ";
            sqlQuery += " format(avg(nullif(b.tp, -999)),3) tp from facility_site a, facility_discharge b";
            sqlQuery += " where a.cd_facility = b.cd_facility";
            // _category is compared with facility_site.category, so only facilities of that one
            // category are returned.
            sqlQuery += " and a.category = '" + _category + "'";
            sqlQuery += " and b.date like '" + _date + "%'";
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            // One row per facility per year or per month, keyed by cd_facility.
            sqlQuery += " group by substring(b.date, 1, " + dt_ + "), a.cd_facility";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 폐수 유입 시설 조회
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="_date"></param>
        /// <param name="_lists"></param>
        /// <returns></returns>
        public DataTable SelectFacilityInData(string _category, string _date, string _lists)
        {
            // Period rule: four characters give yearly grouping, anything else monthly grouping.
            string dt_ = string.Empty;
            if (_date.Length == 4)
                dt_ = "4";
            else dt_ = "7";
            // Same shape as SelectFacilityOutData, but over facility_inflow and reporting
            // waterrate in place of rate_total.
            string sqlQuery = "select a.cd_facility sitecode, a.name, a.category, substring(b.date, 1, " + dt_ + ") date, ";
            sqlQuery += " format(avg(nullif(b.waterrate, -999)),3) waterrate, format(avg(nullif(b.bod, -999)),1) bod, ";
            sqlQuery += " format(avg(nullif(b.cod, -999)),1) cod, format(avg(nullif(b.ss, -999)),1) ss, format(avg(nullif(b.tn, -999)),3) tn, ";
            sqlQuery += " format(avg(nullif(b.tp, -999)),3) tp from facility_site a, facility_inflow b";
            sqlQuery += " where a.cd_facility = b.cd_facility";
            sqlQuery += " and a.category = '" + _category + "'";
            sqlQuery += " and b.date like '" + _date + "%'";
            if (_lists != "")
                sqlQuery += " and (" + _lists + ")";
            sqlQuery += " group by substring(b.date, 1, " + dt_ + "), a.cd_facility";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }


        /// <summary>
        /// 수질자료 표출 리스트 조회
        /// </summary>
        /// <param name="_sitecodes"></param>
        /// <param name="_types"></param>
        /// <returns></returns>
        public DataTable SelectWaterEnvSelection(string _tableName, string _site, string _type)
        {
            // _tableName is not a table here but a column of wq_environment_site that is matched
            // by prefix. LIKE concat(@site, '%') matches values that start with _site. An empty
            // _site becomes '%', which matches every row whose column is not NULL.
            string sqlQuery = "select sitename, cd_site from wq_environment_site";
            sqlQuery += " WHERE " + _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            // AddWithValue binds _site as a string parameter. Quotes in it arrive as data, but a %
            // inside it still acts as a LIKE wildcard.
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 광역시도 리스트 조회
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectWaterSidoSelection(string _tableName, string _site)
        {
            // Same prefix lookup as SelectWaterEnvSelection, run against wq_admin_site; returns
            // sitename and cd_site for every match.
            string sqlQuery = "select sitename, cd_site from wq_admin_site";
            sqlQuery += " WHERE " + _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질자료 표출 리스트 조회
        /// </summary>
        /// <param name="_sitecodes"></param>
        /// <param name="_types"></param>
        /// <returns></returns>
        public DataTable SelectWaterSelection(string _tableName, string _cat, string _site)
        {
            // Picker rows for one category: @cat must equal cd_category exactly, and the column
            // named by _tableName must begin with _site.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM wq_site";
            sqlQuery += " WHERE cd_category = @cat";
            // The prefix value travels as a parameter, while the column name is spliced in as
            // text, since a bound parameter can supply a value but not an identifier.
            sqlQuery += " and " + _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@cat", _cat);
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질 중권역 대표지점 조회
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_cat"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectWaterMiddleRepSelection(string _tableName, string _cat, string _site)
        {
            // Like SelectWaterSelection, but it selects sites by rep_marea = 'O' instead of by
            // category.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM wq_site";
            sqlQuery += " WHERE rep_marea = 'O'";
            sqlQuery += " and " + _tableName + " like concat(@site, '%')";


            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 생물 지능 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectEcologySelection(string _tableName, string _site)
        {
            // Picker over a_site. The column named by _tableName must start with _site, which is
            // written into the SQL text inside quotes with % appended.
            string sqlQuery = "SELECT name, cd_site ";
            sqlQuery += " FROM a_site";
            sqlQuery += " WHERE ";
            // An empty _site produces LIKE '%', which matches every non-NULL value of that column.
            sqlQuery += _tableName + " like '" + _site + "%'";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수위 조회 지점 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectWlevelSelection(string _tableName, string _site)
        {
            // Water-level picker over s_waterlevel_site. The prefix is written into the SQL text
            // the same way as in SelectEcologySelection.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM s_waterlevel_site";
            sqlQuery += " WHERE ";
            sqlQuery += _tableName + " like '" + _site + "%'";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 유량 조회 지점 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectFlowSelection(string _tableName, string _site)
        {
            // Flow picker over s_waterrate_site, with the same text-embedded prefix match.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM s_waterrate_site";
            sqlQuery += " WHERE ";
            sqlQuery += _tableName + " like '" + _site + "%'";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 댐 조회 지점 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectDamSelection(string _tableName, string _site)
        {
            // Picker over s_dam_site with the prefix bound as @site, so an empty _site lists every
            // site whose chosen column is not NULL.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM s_dam_site";
            sqlQuery += " WHERE ";
            sqlQuery += _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 보 조회 지점 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectBoSelection(string _tableName, string _site)
        {
            // Picker over s_bo_site with the prefix bound as @site, as in SelectDamSelection.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM s_bo_site";
            sqlQuery += " WHERE ";
            sqlQuery += _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 강우량 조회 지점 선택 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectRainfallSelection(string _tableName, string _site)
        {
            // Rainfall picker over s_rainfall_site, with the prefix written into the SQL text.
            string sqlQuery = "SELECT sitename, cd_site ";
            sqlQuery += " FROM s_rainfall_site";
            sqlQuery += " WHERE ";
            sqlQuery += _tableName + " like '" + _site + "%'";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 시설 조회 지점 선탁 리스트
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_cat"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectFacilitySelection(string _tableName, string _cat, string _site)
        {
            // Facility picker. It returns name and cd_facility instead of sitename and cd_site, so
            // callers read those column names. @cat must match category exactly, and the column
            // named _tableName is prefix-matched by @site.
            string sqlQuery = "SELECT name, cd_facility ";
            sqlQuery += " FROM facility_site";
            sqlQuery += " WHERE category = @cat";
            sqlQuery += " and " + _tableName + " like concat(@site, '%')";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@cat", _cat);
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@site", _site);
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질자료 표출 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterSitePopupKW(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Maps _prop.DataType to the grouping expression. "Year" keeps 4 characters of a.date,
            // "Month" 7 and "Day" 10, so a date text '2020-03-15' groups as '2020', '2020-03' or
            // '2020-03-15'. The same text is used in SELECT and GROUP BY.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            // When the start value ends in "01", its last two characters become "00": "2020-01"
            // turns into "2020-00" and "2020-03-01" into "2020-03-00". In the range branch this
            // text sorts before any date beginning "2020-01" or "2020-03-01", so >= keeps the
            // first month or day. A _fromDate shorter than two characters throws
            // ArgumentOutOfRangeException.
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // The columns follow SelectWaterData without WQ and EC and add b.cd_admin. The values
            // are FORMAT text, as in that method.
            sqlQuery = "SELECT b.sitename, b.cd_site, " + dateType + " DATE, format(AVG(NULLIF(a.temp, -999)),1) TEMP, ";
            sqlQuery += " format(AVG(NULLIF(a.ph, -999)),1) PH, format(AVG(NULLIF(a.do, -999)),1) DO, format(AVG(NULLIF(a.bod,-999)),1) BOD, ";
            sqlQuery += " format(AVG(NULLIF(a.cod,-999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, ";
            sqlQuery += " format(AVG(NULLIF(a.tn, -999)),3) TN, format(AVG(NULLIF(a.tp, -999)),3) TP, ";
            // The chlorophyll alias is quoted as 'Chl-a' because a bare alias cannot contain a
            // hyphen.
            sqlQuery += " format(AVG(NULLIF(a.chl, -999)),1) 'Chl-a', format(AVG(NULLIF(a.toc,-999)),1) TOC, ";
            sqlQuery += " b.cd_admin";
            sqlQuery += " FROM " + _tableName + " AS a";
            sqlQuery += " INNER JOIN wq_site AS b ON a.cd_site = b.cd_site";
            // A non-empty _prop.ToDate selects an inclusive text range from the adjusted _fromDate
            // to ToDate. An empty ToDate falls back to a prefix match on _fromDate alone. In both
            // cases only the one site _site is read.
            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.date LIKE '" + _fromDate + "%' AND a.cd_site = '" + _site + "'";
            }
            // Groups by the chosen period and b.sitename. With a single site selected, that gives
            // one row per period.
            sqlQuery += " GROUP BY " + dateType + ", b.sitename;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질자료 표출 팝업(단일 항목)
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterSitePopupKWSingleItem(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // The period expression is chosen exactly as in SelectWaterSitePopupKW.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            // Same "01" to "00" adjustment of the start value, so the >= bound below includes the
            // first month or day.
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }

            // 열 이름 재정의
            string item = "";
            // Converts the display label in _prop.Item to the table's column name: "Chl-a" becomes
            // CHL, "Chl-a(Sonde)" becomes Chlas and "AS_" becomes AS. Any label not listed is used
            // unchanged as the column name, so it must already match a column.
            if (_prop.Item.Equals("수온"))
                item = "TEMP";
            else if (_prop.Item.Equals("전기전도도"))
                item = "EC";
            else if (_prop.Item.Equals("Chl-a"))
                item = "CHL";
            else if (_prop.Item.Equals("AS_")) // 총유기탄소
                item = "AS";
            else if (_prop.Item.Equals("유량"))
                item = "WATERRATE";
            else if (_prop.Item.Equals("수심"))
                item = "depthtype";
            else if (_prop.Item.Equals("염분도"))
                item = "sal";
            else if (_prop.Item.Equals("용존산소"))
                item = "do";
            else if (_prop.Item.Equals("Chl-a(Sonde)"))
                item = "Chlas";
            else if (_prop.Item.Equals("탁도"))
                item = "turb";
            else
                item = _prop.Item;

            // The first column is the item label itself as a quoted constant, repeated on every
            // row, followed by the period as DATE. MakeSubQuery then adds one averaged column per
            // selected site.
            sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
            // _prop.SiteCodes and _prop.SiteNames must line up index by index: code i feeds the
            // CASE test, and name i becomes that column's header.
            sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
            sqlQuery += " FROM " + _tableName + " AS a INNER JOIN wq_site AS b ON a.cd_site = b.cd_site \n";
            // Only the range form is built, so _prop.ToDate is always used. There is no site
            // filter in the WHERE, because each site is separated inside its own CASE column.
            sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
            // Grouping by period alone folds all selected sites into one row per period, with each
            // site's value kept apart by its CASE column.
            sqlQuery += " GROUP BY " + dateType + ";";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// Access의 IIF(KW === TRUE, Item) 쿼리를 구현하기 위한 함수
        /// </summary>
        /// <param name="item">항목</param>
        /// <param name="_alCodes">선택한 지점들에 대한 코드</param>
        /// <param name="_alNames">선택한 지점들에 대한 이름(즉, 칼럼 명)</param>
        /// <returns></returns>
        private string MakeSubQuery2(string item, ArrayList _alCodes, ArrayList _alNames)
        {
            // Builds the same pivot columns as MakeSubQuery but tests a.cd_facility, for the
            // facility tables whose rows are keyed by that column.
            string subQuery = "";
            string item2 = "";
            // Only the column reference drops hyphens: an item "T-N" would read column TN, while
            // the unmodified item is still used for the lookup below.
            if (item.Contains("-"))
            {
                item2 = item.Replace("-", "");
            }
            else
            {
                item2 = item;
            }
            // Looks up the item's metadata under its original name. ItemLimit is written as the
            // second argument of FORMAT, the number of decimals shown for every site column.
            ItemObject itemObj = Utilities.GetItemDataObject(MainFrame.htItems, item, "");

            // One output column per facility code. An empty list appends nothing and returns an
            // empty string. _alNames needs at least as many entries as _alCodes, or indexing
            // throws ArgumentOutOfRangeException.
            for (int i = 0; i < _alCodes.Count; i++)
            {
                // Every column except the last ends with a comma, so the list joins into valid
                // SELECT text before the FROM the caller appends. For codes F1, F2 and names A, B:
                // the average where cd_facility = 'F1' as 'A', then the same for 'F2' as 'B'.
                // Other facilities' rows give NULL and AVG skips them.
                if (i != _alCodes.Count - 1)
                    subQuery += " format(AVG(CASE WHEN a.cd_facility = '" + _alCodes[i] + "' THEN NULLIF(a." + item2 + ", -999) END), " + itemObj.ItemLimit + ") '" + _alNames[i] + "', \n";
                else subQuery += " format(AVG(CASE WHEN a.cd_facility = '" + _alCodes[i] + "' THEN NULLIF(a." + item2 + ", -999) END), " + itemObj.ItemLimit + ") '" + _alNames[i] + "' \n";
            }

            return subQuery;
        }

        /// <summary>
        /// Access의 IIF(KW === TRUE, Item) 쿼리를 구현하기 위한 함수
        /// </summary>
        /// <param name="item">항목</param>
        /// <param name="_alCodes">선택한 지점들에 대한 코드</param>
        /// <param name="_alNames">선택한 지점들에 대한 이름(즉, 칼럼 명)</param>
        /// <returns></returns>
        private string MakeSubQuery(string item, ArrayList _alCodes, ArrayList _alNames)
        {
            // Builds a conditional per-site column for each code: AVG(CASE WHEN a.cd_site = code
            // THEN value END) averages only that site's rows within the current group. The CASE
            // yields NULL for every other site, and AVG skips NULLs. The result is a
            // comma-separated list of such columns, each aliased with a site name.
            string subQuery = "";
            string item2 = "";
            // Hyphens are removed from the column reference only; the original item name is still
            // used for the metadata lookup.
            if (item.Contains("-"))
            {
                item2 = item.Replace("-", "");
            } else
            {
                item2 = item;
            }
            // ItemLimit from this lookup becomes the decimals argument of FORMAT for every
            // generated column.
            ItemObject itemObj = Utilities.GetItemDataObject(MainFrame.htItems, item, "");

            // Produces a column for each index of _alCodes. _alNames must be at least as long, and
            // an empty code list yields an empty string.
            for (int i = 0; i < _alCodes.Count; i++)
            {
                // Example with codes S1, S2, names P and Q and item TN: format(AVG(CASE WHEN
                // a.cd_site = 'S1' THEN NULLIF(a.TN, -999) END), limit) 'P', then the same for S2
                // as 'Q' with no trailing comma.
                if (i != _alCodes.Count - 1)
                    subQuery += " format(AVG(CASE WHEN a.cd_site = '" + _alCodes[i] + "' THEN NULLIF(a." + item2 + ", -999) END), " + itemObj.ItemLimit + ") '" + _alNames[i] + "', \n";
                else subQuery += " format(AVG(CASE WHEN a.cd_site = '" + _alCodes[i] + "' THEN NULLIF(a." + item2 + ", -999) END), " + itemObj.ItemLimit + ") '" + _alNames[i] + "' \n";
            }

            return subQuery;
        }

        /// <summary>
        /// 수질자료 표출 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterSitePopup(string _tableName, string _site, string _date)
        {
            // Fixed monthly summary for one site. It returns the twelve averaged columns of
            // SelectWaterData plus b.cd_admin, with no DataType or date-range handling.
            string sqlQuery = "SELECT b.sitename, b.cd_site, SUBSTRING(a.date, 1, 7) DATE, format(AVG(NULLIF(a.waterrate, -999)),3) WQ, format(AVG(NULLIF(a.temp, -999)),1) TEMP, ";
            sqlQuery += " format(AVG(NULLIF(a.ph, -999)),1) PH, format(AVG(NULLIF(a.do, -999)),1) DO, format(AVG(NULLIF(a.bod, -999)),1) BOD, ";
            sqlQuery += " format(AVG(NULLIF(a.cod, -999)),1) COD, format(AVG(NULLIF(a.ss,-999)),1) SS, format(AVG(NULLIF(a.ec,-999)),0) EC, format(AVG(NULLIF(a.tn,-999)),3) TN, ";
            sqlQuery += " format(AVG(NULLIF(a.tp, -999)),3) TP, format(AVG(NULLIF(a.chl,-999)),1) CHL, format(AVG(NULLIF(a.toc, -999)),1) TOC, b.cd_admin";
            sqlQuery += " FROM " + _tableName + " AS a";
            sqlQuery += " INNER JOIN wq_site AS b ON a.cd_site = b.cd_site";
            // _date is a prefix. "2020" returns a row for each month of 2020 that has data for the
            // site; "2020-03" returns only that month.
            sqlQuery += " WHERE a.date LIKE '" + _date + "%' AND a.cd_site = '" + _site + "'";
            sqlQuery += " GROUP BY SUBSTRING(a.date, 1, 7), b.sitename;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 강 환경기초조사사업 팝업
        /// </summary>
        /// <param name="wq_environment"></param>
        /// <param name="_site"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterEnvSitePopup(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType as in the other popups: 4, 7 or 10
            // leading characters of a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // The columns follow SelectWaterEnvData plus sub.cd_admin, which the derived table
            // below now also selects.
            sqlQuery = "SELECT a.cd_site, sub.sitename, " + dateType + " DATE, ";
            sqlQuery += " format(AVG(nullif(a.waterrate,-999)), 3) WQ, format(AVG(nullif(a.temp,-999)), 1) TEMP, format(AVG(nullif(a.ph,-999)), 1) PH, format(AVG(nullif(a.do,-999)),1) DO, ";
            sqlQuery += " format(AVG(nullif(a.bod,-999)), 1) BOD, format(AVG(nullif(a.cod,-999)), 1) COD, format(AVG(nullif(a.ss,-999)), 1) SS, format(AVG(nullif(a.ec,-999)), 0) EC, ";
            sqlQuery += " format(AVG(nullif(a.tn,-999)), 3) TN, format(AVG(nullif(a.tp,-999)), 3) TP, format(AVG(nullif(a.toc,-999)), 1) TOC, sub.cd_admin ";
            sqlQuery += " FROM wq_environment a, ";
            sqlQuery += " (select a.cd_site cd_site, a.sitename, a.cd_admin from wq_environment_site a, wq_environment_run b ";
            // The run filter takes its year from the adjusted _fromDate; "2019-01" becomes
            // "2019-00", giving 2019. A range that reaches into later years still uses the run
            // flags of the start year.
            sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _fromDate.Substring(0, 4) + " and b.run = 'O') sub ";

            // A set ToDate gives an inclusive text range; an empty one gives a prefix match on
            // _fromDate. Either way the read is limited to the one site _site.
            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_site = sub.cd_site and a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_site = sub.cd_site and a.date LIKE '" + _fromDate + "%' AND a.cd_site = '" + _site + "'";
            }

            sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 시도 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectWaterSidoSitePopup(string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType: 4, 7 or 10 leading characters of
            // a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            sqlQuery = "SELECT a.cd_site, b.sitename, " + dateType + " DATE, ";
            // Uses ROUND instead of FORMAT, so these columns come back as numbers rather than
            // formatted text.
            sqlQuery += " ROUND(AVG(nullif(a.bod,-999)), 1) BOD, ROUND(AVG(nullif(a.cod,-999)), 1) COD, ROUND(AVG(nullif(a.ss,-999)), 1) SS, ";
            sqlQuery += " ROUND(AVG(nullif(a.tn,-999)), 3) TN, ROUND(AVG(nullif(a.tp,-999)), 3) TP, b.cd_admin ";
            // The comma join together with the cd_site equality in the WHERE below behaves as an
            // inner join.
            sqlQuery += " FROM wq_admin a, wq_admin_site b ";

            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _fromDate + "%' AND a.cd_site = '" + _site + "'";
            }

            // One row per period for the single site, keyed by period and a.cd_site.
            sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 환경기초조사사업 / 시도측정망 팝업(단일 항목 출력)
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_prop"></param>
        /// <returns></returns>
        public DataTable SelectSidoSingleItem(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType: 4, 7 or 10 leading characters of
            // a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // 열 이름 재정의
            string item = "";
            if (_prop.Item.Equals("수온"))
                item = "TEMP";
            else if (_prop.Item.Equals("전기전도도"))
                item = "EC";
            else if (_prop.Item.Equals("Chl-a"))
                item = "CHL";
            else if (_prop.Item.Equals("AS_")) // 총유기탄소
                item = "AS";
            else if (_prop.Item.Equals("유량"))
                item = "WATERRATE";
            else if (_prop.Item.Equals("수심"))
                item = "depthtype";
            else if (_prop.Item.Equals("염분도"))
                item = "sal";
            else if (_prop.Item.Equals("용존산소"))
                item = "do";
            else if (_prop.Item.Equals("Chl-a(Sonde)"))
                item = "Chlas";
            else if (_prop.Item.Equals("탁도"))
                item = "turb";
            else
                item = _prop.Item;

            // _tableName chooses the source by a Korean label. The first branch reads wq_admin
            // with wq_admin_site, and the second reads wq_environment through the run-filtered
            // derived table.
            if (_tableName.Equals("시도"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                // MakeSubQuery supplies one averaged column per site code in _prop.SiteCodes,
                // headed by the matching entry of _prop.SiteNames.
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM wq_admin AS a INNER JOIN wq_admin_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("환기조"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM wq_environment a, ";
                sqlQuery += " (select a.cd_site cd_site, a.sitename, a.cd_admin from wq_environment_site a, wq_environment_run b ";
                // The run-flag year is the first four characters of the adjusted _fromDate, as in
                // SelectWaterEnvSitePopup.
                sqlQuery += " where a.cd_site = b.cd_site and b.year = " + _fromDate.Substring(0, 4) + " and b.run = 'O') sub ";
                sqlQuery += " WHERE a.cd_site = sub.cd_site and a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 시설자료 - 방류 & 유입 단일 항목
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_prop"></param>
        /// <returns></returns>
        public DataTable SelectFacilitySingleItem(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType: 4, 7 or 10 leading characters of
            // a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // 열 이름 재정의
            string item = "";
            if (_prop.Item.Equals("수온"))
                item = "TEMP";
            else if (_prop.Item.Equals("전기전도도"))
                item = "EC";
            else if (_prop.Item.Equals("Chl-a"))
                item = "CHL";
            else if (_prop.Item.Equals("AS_")) // 총유기탄소
                item = "AS";
            else if (_prop.Item.Equals("유량"))
                item = "WATERRATE";
            else if (_prop.Item.Equals("수심"))
                item = "depthtype";
            else if (_prop.Item.Equals("염분도"))
                item = "sal";
            else if (_prop.Item.Equals("용존산소"))
                item = "do";
            else if (_prop.Item.Equals("Chl-a(Sonde)"))
                item = "Chlas";
            else if (_prop.Item.Equals("탁도"))
                item = "turb";
            else
                item = _prop.Item;

            // Three labels pick facility_discharge, facility_inflow or pollution_landfill. All
            // three join facility_site on cd_facility, which is why MakeSubQuery2 is used here
            // rather than MakeSubQuery.
            if (_tableName.Equals("방류"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery2(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM facility_discharge AS a INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            }
            else if (_tableName.Equals("유입"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery2(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM facility_inflow AS a INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("매립"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery2(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM pollution_landfill AS a INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility \n";
                // The third branch additionally limits facility_site to category 'L', as
                // SelectLandfillData does.
                sqlQuery += " WHERE b.category = 'L' and a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 폐수방류시설 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_date"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectFacilityOutSitePopup(string _fromDate, string _site, PropertiesForDB _prop)
        {
            // The period expression reads b.date because b is the facility_discharge alias in this
            // query.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(b.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(b.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(b.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // Returns the facility code as sitecode, the period as date and the facility name,
            // then rounded averages of rate_height, rate_total and five quality columns.
            sqlQuery = "SELECT a.cd_facility sitecode, " + dateType + " date, a.name, ";
            sqlQuery += " round(AVG(NULLIF(b.rate_height, -999)),3) rt_height, round(AVG(NULLIF(b.rate_total, -999)),3) rt_total, ";
            sqlQuery += " round(AVG(NULLIF(b.bod, -999)),1) bod, round(AVG(NULLIF(b.cod, -999)),1) cod, round(AVG(NULLIF(b.ss, -999)),1) ss,";
            sqlQuery += " round(AVG(NULLIF(b.tn, -999)),3) tn, round(AVG(NULLIF(b.tp, -999)),3) tp";
            sqlQuery += " FROM facility_site a, facility_discharge b";

            // A set ToDate gives an inclusive text range from the adjusted _fromDate; an empty one
            // gives a prefix match. Both forms are limited to the single facility _site.
            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and b.date >= '" + _fromDate + "' AND b.date <= '" + _prop.ToDate + "' AND a.cd_facility = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and b.date LIKE '" + _fromDate + "%' AND a.cd_facility = '" + _site + "'";
            }
            // Grouped by period and a.name; with one facility selected, that is one row per
            // period.
            sqlQuery += " GROUP BY " + dateType + ", a.name;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 폐수유입시설 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_date"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectFacilityInSitePopup(string _fromDate, string _site, PropertiesForDB _prop)
        {
            // The period expression reads b.date, the facility_inflow alias here.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(b.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(b.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(b.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            // Same output shape as SelectFacilityOutSitePopup, with a single rounded waterrate
            // column in place of rate_height and rate_total.
            sqlQuery = "SELECT a.cd_facility sitecode, " + dateType + " date, a.name, ";
            sqlQuery += " round(AVG(NULLIF(b.waterrate, -999)),3) waterrate, ";
            sqlQuery += " round(AVG(NULLIF(b.bod, -999)),1) bod, round(AVG(NULLIF(b.cod, -999)),1) cod, round(AVG(NULLIF(b.ss, -999)),1) ss,";
            sqlQuery += " round(AVG(NULLIF(b.tn, -999)),3) tn, round(AVG(NULLIF(b.tp, -999)),3) tp";
            sqlQuery += " FROM facility_site a, facility_inflow b";

            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and b.date >= '" + _fromDate + "' AND b.date <= '" + _prop.ToDate + "' AND a.cd_facility = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and b.date LIKE '" + _fromDate + "%' AND a.cd_facility = '" + _site + "'";
            }
            sqlQuery += " GROUP BY " + dateType + ", a.name;";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 매립시설 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_date"></param>
        /// <param name="_site"></param>
        /// <returns></returns>
        public DataTable SelectLandfillSitePopup(string _fromDate, string _site, PropertiesForDB _prop)
        {
            // The period expression reads b.date, the pollution_landfill alias here.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(b.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(b.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(b.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }
            sqlQuery = "SELECT a.cd_facility, a.name, " + dateType + " date, ";
            sqlQuery += " round(AVG(NULLIF(b.bod, -999)), 1) bod, round(AVG(NULLIF(b.cod, -999)), 1) cod, ";
            sqlQuery += " round(AVG(NULLIF(b.tn, -999)), 3) tn, round(AVG(NULLIF(b.tp, -999)), 3) tp, round(AVG(NULLIF(b.waterrate, -999)), 2) waterrate ";
            // The WHERE clauses below also keep only category 'L' facilities, as
            // SelectLandfillData does.
            sqlQuery += " FROM facility_site a, pollution_landfill b ";

            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and a.category = 'L' and b.date >= '" + _fromDate + "' AND b.date <= '" + _prop.ToDate + "' AND a.cd_facility = '" + _site + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_facility = b.cd_facility and a.category = 'L' and b.date LIKE '" + _fromDate + "%' AND a.cd_facility = '" + _site + "'";
            }
            // Grouped by period and facility, then ordered by name and period text, so the rows
            // come out in date order.
            sqlQuery += " GROUP BY " + dateType + ", a.cd_facility";
            sqlQuery += " ORDER BY a.name, date";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수생태계 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_year"></param>
        /// <param name="_sitecode"></param>
        /// <returns></returns>
        public DataTable SelectEcologySitePopup(string _table, string _sitecode, string _year, PropertiesForDB _prop)
        {
            // Returns survey rows as stored, without DataType grouping, for one site.
            string sqlQuery = "";
            // Same "01" to "00" adjustment, applied to _year: "2018-01" becomes "2018-00". A _year
            // shorter than two characters throws ArgumentOutOfRangeException.
            if (_year.Substring(_year.Length - 2, 2) == "01")
            {
                _year = _year.Substring(0, _year.Length - 2) + "00";
            }
            sqlQuery = "select a.cd_site, a.name, b.date, b.count, b.evaluation, ";
            sqlQuery += " (CASE b.evaluation WHEN 'A' THEN 1 WHEN 'B' THEN 2 WHEN 'C' THEN 3 WHEN 'D' THEN 4 WHEN 'E' THEN 5 END) eval";
            sqlQuery += " from a_site a, " + _table + " b";

            // With ToDate set, b.date is compared as text between the adjusted _year and ToDate.
            // Otherwise every b.date starting with _year is returned, always for the single site
            // _sitecode.
            if (_prop.ToDate != "")
            {
                sqlQuery += " WHERE a.cd_site = b.cd_site and b.date >= '" + _year + "' AND b.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
            }
            else
            {
                sqlQuery += " WHERE a.cd_site = b.cd_site and b.date LIKE '" + _year + "%' AND a.cd_site = '" + _sitecode + "'";
            }
            sqlQuery += " order by a.cd_site, b.date, b.count";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수문자료 수위/유량/댐/보/강우량 팝업
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_date"></param>
        /// <param name="_sitecode"></param>
        /// <returns></returns>
        public DataTable SelectWlevelFlowTotalSitePopup(string _tableName, string _date, string _sitecode, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType: 4, 7 or 10 leading characters of
            // a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            // Same "01" to "00" adjustment of the start value, so the range branch keeps the first
            // month or day.
            if (_date.Substring(_date.Length - 2, 2) == "01")
            {
                _date = _date.Substring(0, _date.Length - 2) + "00";
            }
            // 수위
            if (_tableName.Equals("수위"))
            {
                // Water-level branch: one site from s_waterlevel joined to s_waterlevel_site,
                // averaged and rounded to one decimal. There is no run filter here, unlike
                // SelectWlevelData.
                sqlQuery = "SELECT a.cd_site, b.sitename, " + dateType + " dt_,  round(AVG(NULLIF(waterlevel, -999)),1) waterlevel";
                sqlQuery += " FROM s_waterlevel a, s_waterlevel_site b";

                if (_prop.ToDate != "")
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _date + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
                }
                else
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _date + "%' AND a.cd_site = '" + _sitecode + "'";
                }
                sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";
            }
            // 유량
            else if (_tableName.Equals("유량"))
            {
                sqlQuery = "SELECT a.cd_site, b.sitename, " + dateType + " dt_,  round(AVG(NULLIF(waterrate, -999)),2) waterrate";
                sqlQuery += " FROM s_waterrate a, s_waterrate_site b";

                if (_prop.ToDate != "")
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _date + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
                }
                else
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _date + "%' AND a.cd_site = '" + _sitecode + "'";
                }
                sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";
            }
            // 댐
            else if (_tableName.Equals("댐"))
            {
                // The s_dam branch returns five rounded averages for one site. Water level keeps
                // one decimal here, against two in SelectDamData.
                sqlQuery = "SELECT a.cd_site, b.sitename, " + dateType + " dt_, round(AVG(NULLIF(waterlevel, -999)),1) waterlevel, ";
                sqlQuery += " round(AVG(NULLIF(inflow, -999)),3) inflow, round(AVG(NULLIF(discharge, -999)),3) discharge, ";
                sqlQuery += " round(AVG(NULLIF(storage, -999)),3) storage, round(AVG(NULLIF(storagerate, -999)),1) storagerate ";
                sqlQuery += " FROM s_dam a, s_dam_site b";

                if (_prop.ToDate != "")
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _date + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
                }
                else
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _date + "%' AND a.cd_site = '" + _sitecode + "'";
                }
                sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";
            }
            // 보
            else if (_tableName.Equals("보"))
            {
                // The s_bo branch reports both levels plus flow and storage for one site, rounded.
                sqlQuery = "SELECT a.cd_site, b.sitename, " + dateType + " dt_, round(AVG(NULLIF(up_waterlevel, -999)),1) up_waterlevel, ";
                sqlQuery += " round(AVG(NULLIF(down_waterlevel, -999)),1) down_waterlevel, round(AVG(NULLIF(inflow, -999)),3) inflow , ";
                sqlQuery += " round(AVG(NULLIF(discharge, -999)),3) discharge, ";
                sqlQuery += " round(AVG(NULLIF(storage, -999)),3) storage, round(AVG(NULLIF(storagerate, -999)) ,1) storagerate ";
                sqlQuery += " FROM s_bo a, s_bo_site b";

                if (_prop.ToDate != "")
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _date + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
                }
                else
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _date + "%' AND a.cd_site = '" + _sitecode + "'";
                }
                sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";
            }
            // 강우량
            else if (_tableName.Equals("강우량"))
            {
                // Rainfall is summed rather than averaged, matching SelectRainfallData, so a
                // yearly row is the year's total.
                sqlQuery = "SELECT b.cd_site, b.sitename, " + dateType + " dt_, round(SUM(NULLIF(rainfall, -999)),1) rainfall ";
                sqlQuery += " FROM s_rainfall a, s_rainfall_site b ";

                if (_prop.ToDate != "")
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date >= '" + _date + "' AND a.date <= '" + _prop.ToDate + "' AND a.cd_site = '" + _sitecode + "'";
                }
                else
                {
                    sqlQuery += " WHERE a.cd_site = b.cd_site and a.date LIKE '" + _date + "%' AND a.cd_site = '" + _sitecode + "'";
                }
                sqlQuery += " GROUP BY " + dateType + ", a.cd_site;";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수문 자료 팝업 단일 항목
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_site"></param>
        /// <param name="_fromDate"></param>
        /// <param name="_prop"></param>
        /// <returns></returns>
        public DataTable SelectWlevelFlowTotalSingleItem(string _tableName, string _site, string _fromDate, PropertiesForDB _prop)
        {
            // Period expression chosen from _prop.DataType: 4, 7 or 10 leading characters of
            // a.date.
            string dateType = "";
            if (_prop.DataType.Equals("Year"))
                dateType = "SUBSTRING(a.date, 1, 4)";
            else if (_prop.DataType.Equals("Month"))
                dateType = "SUBSTRING(a.date, 1, 7)";
            else if (_prop.DataType.Equals("Day"))
                dateType = "SUBSTRING(a.date, 1, 10)";

            string sqlQuery = "";
            if (_fromDate.Substring(_fromDate.Length - 2, 2) == "01")
            {
                _fromDate = _fromDate.Substring(0, _fromDate.Length - 2) + "00";
            }

            // 열 이름 재정의
            string item = "";
            // Maps the hydrology label in _prop.Item to its column name: waterrate, waterlevel,
            // up_waterlevel, down_waterlevel, inflow, discharge, storage, storagerate or rainfall.
            // Labels not listed pass through unchanged as the column name.
            if (_prop.Item.Equals("유량"))
                item = "waterrate";
            else if (_prop.Item.Equals("수위"))
                item = "waterlevel";
            else if (_prop.Item.Equals("상류수위"))
                item = "up_waterlevel";
            else if (_prop.Item.Equals("하류수위"))
                item = "down_waterlevel";
            else if (_prop.Item.Equals("유입량"))
                item = "inflow";
            else if (_prop.Item.Equals("방류량"))
                item = "discharge";
            else if (_prop.Item.Equals("저수량"))
                item = "storage";
            else if (_prop.Item.Equals("저수율"))
                item = "storagerate";
            else if (_prop.Item.Equals("강우량"))
                item = "rainfall";
            else
                item = _prop.Item;

            // Five labels choose the measurement table and its site table, all keyed by cd_site,
            // so MakeSubQuery supplies the per-site columns. Rainfall is averaged in this pivot
            // because MakeSubQuery uses AVG, unlike the summed rainfall popup.
            if (_tableName.Equals("수위"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM s_waterlevel AS a INNER JOIN s_waterlevel_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("유량"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM s_waterrate AS a INNER JOIN s_waterrate_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("댐"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM s_dam AS a INNER JOIN s_dam_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("보"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM s_bo AS a INNER JOIN s_bo_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            } else if (_tableName.Equals("강우량"))
            {
                sqlQuery = "SELECT '" + _prop.Item + "', " + dateType + " DATE, \n";
                sqlQuery += MakeSubQuery(item, _prop.SiteCodes, _prop.SiteNames);
                sqlQuery += " FROM s_rainfall AS a INNER JOIN s_rainfall_site AS b ON a.cd_site = b.cd_site \n";
                sqlQuery += " WHERE a.date >= '" + _fromDate + "' AND a.date <= '" + _prop.ToDate + "'\n";
                sqlQuery += " GROUP BY " + dateType + ";";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 강우량 지점 팝업 내 유량 조회(유량 조회 팝업과 다르게 합으로 계산됨)
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_date"></param>
        /// <param name="_sitecode"></param>
        /// <returns></returns>
        public DataTable SelectRainSiteFlowPopup(string _date, string _sitecode)
        {
            //강우량
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("SELECT b.cd_site, b.sitename, SUBSTRING(date, 1, 7) dt_, round(SUM(NULLIF(rainfall, -999)),1) rainfall_ " +
                " FROM s_rainfall a," +
                " (select a.cd_site cd_site, a.sitename from s_rainfall_site a, s_rainfall_run b" +
                " where a.cd_site = b.cd_site and b.year = " + _date +
                " and b.run = 'O') b" +
                " where a.cd_site = b.cd_site" +
                " and a.cd_site = (select wcode from cd_admin where code = '" + _sitecode + "')" +
                " AND date LIKE '" + _date + "%'" +
                " GROUP BY SUBSTRING(date, 1, 7), b.cd_site;", dbConn);

            // The query above treats _date as a bare year: it is compared with b.year unquoted and
            // also used as the LIKE prefix. _sitecode is resolved to cd_admin.wcode by a scalar
            // subquery. No match makes the equality NULL and returns nothing; several matches make
            // MySQL raise an error. Rainfall is summed per month.
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질 지점 전체 조회
        /// </summary>
        /// <param name="_cat"></param>
        /// <param name="_param"></param>
        /// <param name="_sitecode"></param>
        /// <returns></returns>
        public DataTable SelectWaterSite(string _param, string _sitecodes = "")
        {
            // _param is compared with ucase(cd_category), so it must be upper case to match. When
            // given, _sitecodes is placed inside IN (...) as written, so the caller supplies a
            // comma-separated list with any quoting already applied.
            string sqlQuery = string.Empty;
            if (_sitecodes != "")
            {
                // Coordinates are rounded to five decimals, and the category name from
                // cd_wcategory is returned as cat.
                sqlQuery = "select cd_site, a.sitename, round(lon, 5) as lon, round(lat, 5) as lat, b.name as cat, rep_marea \n";
                sqlQuery += " from wq_site a, cd_wcategory b \n";
                sqlQuery += " where a.cd_category = b.cd_categ and ucase(cd_category) = '" + _param + "'";
                sqlQuery += " and a.cd_site in (" + _sitecodes + ")";
                sqlQuery += " order by a.sitename";
            }
            else
            {
                sqlQuery = "select cd_site, a.sitename, round(lon, 5) as lon, round(lat, 5) as lat, b.name as cat, rep_marea \n";
                sqlQuery += " from wq_site a, cd_wcategory b \n";
                // Without _sitecodes, every site of the category is returned, ordered by name.
                sqlQuery += " where a.cd_category = b.cd_categ and ucase(cd_category) = '" + _param + "' order by a.sitename";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질 지점 전체 조회(광역시도)
        /// </summary>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectWaterSidoSite(string _sitecodes = "")
        {
            // Returns every wq_admin_site site, or only those listed in _sitecodes. cat is the
            // same constant Korean label on every row.
            string sqlQuery = string.Empty;
            if (_sitecodes != "")
            {
                sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat, '시도측정망' as cat ";
                sqlQuery += " from wq_admin_site";
                sqlQuery += " where cd_site in (" + _sitecodes + ")";
                sqlQuery += " order by sitename";
            }
            else
            {
                sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat, '시도측정망' as cat ";
                sqlQuery += " from wq_admin_site";
                sqlQuery += " order by sitename";
            }
            

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질 지점 전체 조회(강 환경)
        /// </summary>
        /// <param name="_cat"></param>
        /// <param name="_param"></param>
        /// <param name="_sitecode"></param>
        /// <returns></returns>
        public DataTable SelectWaterEnvSite(string _param, string _sitecodes = "")
        {
            // Same pattern as SelectWaterSidoSite over wq_environment_site, with its own constant
            // cat label.
            string sqlQuery = string.Empty;
            if (_sitecodes != "")
            {
                sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat, '환경기초조사사업' as cat ";
                sqlQuery += " from wq_environment_site";
                sqlQuery += " where cd_site in (" + _sitecodes + ")";
                sqlQuery += " order by sitename";
            }
            else
            {
                sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat, '환경기초조사사업' as cat ";
                sqlQuery += " from wq_environment_site";
                sqlQuery += " order by sitename";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수질 중권역 대표지점
        /// </summary>
        /// <param name="_cat"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectWaterMiddleRepSite(string _param)
        {
            // Returns every wq_site row with rep_marea 'O', with a constant cat label and the
            // rep_marea flag itself.
            string sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat, '중권역 대표지점' as cat, rep_marea from wq_site";
            sqlQuery += " where rep_marea = 'O' order by sitename";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 수문 리스트 조회
        /// </summary>
        /// <param name="_param"></param>
        /// <param name="_type"></param>
        /// <returns></returns>
        public DataTable SelectGateSiteAll(string _param = "", int _type = 0, string _sitecodes = "")
        {
            // _type selects the site table: 0 picks s_waterlevel_site, 1 s_waterrate_site, 2
            // s_dam_site, 3 s_bo_site and 4 s_rainfall_site. With _sitecodes, WHERE and ORDER BY
            // are appended after the choice; without it, ORDER BY is part of each literal.
            string sqlQuery = string.Empty;
            if (_sitecodes != "")
            {
                if (_type == 0)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_waterlevel_site ";
                else if (_type == 1)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_waterrate_site ";
                else if (_type == 2)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_dam_site ";
                else if (_type == 3)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_bo_site ";
                else if (_type == 4)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_rainfall_site ";
                // _sitecodes is inserted into IN (...) verbatim, so it must already be a
                // comma-separated, quoted list.
                sqlQuery += " where cd_site in (" + _sitecodes + ")";
                sqlQuery += " order by sitename";
            }
            else
            {
                if (_type == 0)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_waterlevel_site order by sitename";
                else if (_type == 1)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_waterrate_site order by sitename";
                else if (_type == 2)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_dam_site order by sitename";
                else if (_type == 3)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_bo_site order by sitename";
                else if (_type == 4)
                    sqlQuery = "select cd_site, sitename, round(lon, 5) as lon, round(lat, 5) as lat from s_rainfall_site order by sitename";
            }

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 시설 지점 조회
        /// </summary>
        /// <param name="_cat"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectFacilitySite(string _param)
        {
            // Facilities of one category joined to cd_fcategory by code. Because category is
            // compared through ucase, _param must be upper case.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select cd_facility, a.name, round(lon,5) as lon, round(lat,5) as lat, b.name as cat" +
                " from facility_site a, cd_fcategory b" +
                " where a.category = b.code and ucase(category) = '" + _param + "'" +
                " order by a.name;", dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 생물지능 지점 조회
        /// </summary>
        /// <param name="_cat"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectEcologySite()
        {
            // Lists every a_site site with rounded coordinates, ordered by name.
            string sqlQuery = "select cd_site, name, round(lon, 5) as lon, round(lat, 5) as lat from a_site order by name";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 오염물질 부하량(지표부하원) (단위유역)행정지역 단위
        /// </summary>
        /// <param name="_catErth"></param>
        /// <param name="_catCar"></param>
        /// <param name="_catLand"></param>
        /// <param name="_catLiv"></param>
        /// <param name="_categ"></param>
        /// <param name="_date"></param>
        /// <param name="_lablerAD"></param>
        /// <param name="_lablerWA"></param>
        /// <param name="_lablerAll"></param>
        /// <returns></returns>
        public DataTable SelectPollAdminData(string _date, string _param, string _pollLoadType = "0")
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우
            // Access Table : Combine_Admin_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_admin, 1, " + _param + ") AS sitecode, b.sido, a.year AS DATE, ";

            // _param is the number of leading code characters that define a group. With _param
            // "2", every cd_admin starting with the same two characters sums into one row whose
            // sitecode is those characters. _pollLoadType, "0" to "4", picks which column block
            // follows.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(pop, -999)) pop, ";
                // The pop_tot columns add a pair of columns per row before NULLIF, so -999 is
                // tested on the pair's sum rather than on each column. If either column is NULL,
                // the sum is NULL and that row adds nothing.
                sqlQuery += " SUM(NULLIF(total_shpop + total_hpop, -999)) pop_tot1, ";
                sqlQuery += " SUM(NULLIF(sp_separate + p_separate, -999)) pop_tot2, ";
                sqlQuery += " SUM(NULLIF(sp_join + p_join, -999)) pop_tot3, ";
                sqlQuery += " SUM(NULLIF(total_snpop + total_npop, -999)) pop_tot4, ";
                sqlQuery += " SUM(NULLIF(sp_swage + p_swage, -999)) pop_tot5, ";
                sqlQuery += " SUM(NULLIF(sp_septic + p_septic, -999)) pop_tot6, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse + p_outhouse, -999)) pop_tot7, ";
                sqlQuery += " SUM(NULLIF(total_spop, -999)) total_spop, SUM(NULLIF(total_shpop, -999)) total_shpop, SUM(NULLIF(sp_separate, -999)) sp_separate, ";
                sqlQuery += " SUM(NULLIF(sp_join, -999)) sp_join, SUM(NULLIF(total_snpop, -999)) total_snpop, SUM(NULLIF(sp_swage, -999)) sp_swage, SUM(NULLIF(sp_septic, -999)) sp_septic, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse, -999)) sp_outhouse, SUM(NULLIF(total_pop, -999)) total_pop, SUM(NULLIF(total_hpop, -999)) total_hpop, SUM(NULLIF(p_separate, -999)) p_separate, ";
                sqlQuery += " SUM(NULLIF(p_join, -999)) p_join, SUM(NULLIF(total_npop, -999)) total_npop, SUM(NULLIF(p_swage, -999)) p_swage, SUM(NULLIF(p_septic, -999)) p_septic, ";
                sqlQuery += " SUM(NULLIF(p_outhouse, -999)) p_outhouse, SUM(NULLIF(domestic, -999)) domestic, SUM(NULLIF(total_sdomestic, -999)) total_sdomestic, ";
                sqlQuery += " SUM(NULLIF(total_shdomestic, -999)) total_shdomestic, SUM(NULLIF(sd_separate, -999)) sd_separate, SUM(NULLIF(sd_join, -999)) sd_join, ";
                sqlQuery += " SUM(NULLIF(total_sndomestic, -999)) total_sndomestic, SUM(NULLIF(sd_swage, -999)) sd_swage, SUM(NULLIF(sd_septic, -999)) sd_septic, ";
                sqlQuery += " SUM(NULLIF(sd_outhouse, -999)) sd_outhouse, SUM(NULLIF(total_domestic, -999)) total_domestic, SUM(NULLIF(total_hdomestic, -999)) total_hdomestic, ";
                sqlQuery += " SUM(NULLIF(d_separate, -999)) d_separate, SUM(NULLIF(d_join, -999)) d_join, SUM(NULLIF(total_ndomestic, -999)) total_ndomestic, ";
                sqlQuery += " SUM(NULLIF(d_swage, -999)) d_swage, SUM(NULLIF(d_septic, -999)) d_septic, SUM(NULLIF(d_outhouse, -999)) d_outhouse, SUM(NULLIF(business, -999)) business, ";
                sqlQuery += " SUM(NULLIF(total_sbusiness, -999)) total_sbusiness, SUM(NULLIF(total_shbusiness, -999)) total_shbusiness, SUM(NULLIF(total_snbusiness, -999)) total_snbusiness, ";
                sqlQuery += " SUM(NULLIF(total_business, -999)) total_business, SUM(NULLIF(total_hbusiness, -999)) total_hbusiness, SUM(NULLIF(total_nbusiness, -999)) total_nbusiness ";
            }

            // Access Table : Combine_Admin2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                // Counts in this block are summed and then rounded to whole numbers with
                // ROUND(..., 0).
                sqlQuery += " ROUND(SUM(NULLIF(milk, -999)),0) milk, ROUND(SUM(NULLIF(cow, -999)),0) cow, ROUND(SUM(NULLIF(horse, -999)),0) horse, ROUND(SUM(NULLIF(pig, -999)),0) pig, ROUND(SUM(NULLIF(sheep, -999)),0) sheep, ";
                sqlQuery += " ROUND(SUM(NULLIF(deer, -999)),0) deer, ROUND(SUM(NULLIF(dog, -999)),0) dog, ROUND(SUM(NULLIF(fowl, -999)), 0) fowl ";
            }

            // Access Table : Combine_Admin3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(total_store, -999)) total_store, SUM(NULLIF(total_happen, -999)) total_happen, SUM(NULLIF(total_emission, -999)) total_emission, SUM(NULLIF(c_store, -999)) c_store, ";
                sqlQuery += " SUM(NULLIF(c_happen, -999)) c_happen, SUM(NULLIF(c_emission, -999)) c_emission, SUM(NULLIF(d_store, -999)) d_store, SUM(NULLIF(d_happen, -999)) d_happen, ";
                sqlQuery += " SUM(NULLIF(d_emission, -999)) d_emission, SUM(NULLIF(t_store, -999)) t_store, SUM(NULLIF(t_happen, -999)) t_happen, SUM(NULLIF(t_emission, -999)) t_emission ";
            }

            // Access Table : Combine_Admin4 쿼리 참고
            else if (_pollLoadType.Equals("3"))
            {
                sqlQuery += " SUM(NULLIF(total_earth, -999)) total_earth, SUM(NULLIF(FIELD, -999)) FIELD, SUM(NULLIF(paddy, -999)) paddy, SUM(NULLIF(mountain, -999)) mountain, ";
                sqlQuery += " SUM(NULLIF(ground, -999)) ground, SUM(NULLIF(etc, -999)) etc ";
            }

            // Access Table : Combine_Admin5 쿼리 참고
            else if (_pollLoadType.Equals("4"))
            {
                sqlQuery += " SUM(NULLIF(farmcount, -999)) farmcount, SUM(NULLIF(AREA, -999)) AREA, SUM(NULLIF(feed, -999)) feed ";
            }

            // Derived table b gives, for each code prefix, one sido value from cd_admin. It is
            // grouped by the same prefix, so the join below meets one b row per group.
            sqlQuery += " from pollution_admin a, (select distinct substr(code, 1, " + _param + ") as code, ";
            sqlQuery += " sido from cd_admin group by substr(code, 1, " + _param + ")) b ";

            sqlQuery += " where substr(a.cd_admin, 1, " + _param + ") = b.code ";
            // _date is the year, written unquoted and compared with a.year.
            sqlQuery += " and a.year = " + _date;
            // Grouping by the prefix yields one row per region at the chosen code length.
            sqlQuery += " group by substr(a.cd_admin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 오염물질 부하량(지표부하원) (단위유역)중권역 단위
        /// </summary>
        /// <param name="_catErth"></param>
        /// <param name="_catCar"></param>
        /// <param name="_catLand"></param>
        /// <param name="_catLiv"></param>
        /// <param name="_categ"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectPollWatplanData(string _date, string _param, string _pollLoadType = "0")
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우
            // Access Table : Combine_Area_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_area, 1, " + _param + ") AS sitecode, b.mname, a.year AS DATE, ";

            // Same five column blocks as SelectPollAdminData, summed over pollution_area by a
            // prefix of cd_area and named with mname.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(pop, -999)) pop, ";
                sqlQuery += " SUM(NULLIF(total_shpop + total_hpop, -999)) pop_tot1, ";
                sqlQuery += " SUM(NULLIF(sp_separate + p_separate, -999)) pop_tot2, ";
                sqlQuery += " SUM(NULLIF(sp_join + p_join, -999)) pop_tot3, ";
                sqlQuery += " SUM(NULLIF(total_snpop + total_npop, -999)) pop_tot4, ";
                sqlQuery += " SUM(NULLIF(sp_swage + p_swage, -999)) pop_tot5, ";
                sqlQuery += " SUM(NULLIF(sp_septic + p_septic, -999)) pop_tot6, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse + p_outhouse, -999)) pop_tot7, ";
                sqlQuery += " SUM(NULLIF(total_spop, -999)) total_spop, SUM(NULLIF(total_shpop, -999)) total_shpop, SUM(NULLIF(sp_separate, -999)) sp_separate, ";
                sqlQuery += " SUM(NULLIF(sp_join, -999)) sp_join, SUM(NULLIF(total_snpop, -999)) total_snpop, SUM(NULLIF(sp_swage, -999)) sp_swage, SUM(NULLIF(sp_septic, -999)) sp_septic, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse, -999)) sp_outhouse, SUM(NULLIF(total_pop, -999)) total_pop, SUM(NULLIF(total_hpop, -999)) total_hpop, SUM(NULLIF(p_separate, -999)) p_separate, ";
                sqlQuery += " SUM(NULLIF(p_join, -999)) p_join, SUM(NULLIF(total_npop, -999)) total_npop, SUM(NULLIF(p_swage, -999)) p_swage, SUM(NULLIF(p_septic, -999)) p_septic, ";
                sqlQuery += " SUM(NULLIF(p_outhouse, -999)) p_outhouse, SUM(NULLIF(domestic, -999)) domestic, SUM(NULLIF(total_sdomestic, -999)) total_sdomestic, ";
                sqlQuery += " SUM(NULLIF(total_shdomestic, -999)) total_shdomestic, SUM(NULLIF(sd_separate, -999)) sd_separate, SUM(NULLIF(sd_join, -999)) sd_join, ";
                sqlQuery += " SUM(NULLIF(total_sndomestic, -999)) total_sndomestic, SUM(NULLIF(sd_swage, -999)) sd_swage, SUM(NULLIF(sd_septic, -999)) sd_septic, ";
                sqlQuery += " SUM(NULLIF(sd_outhouse, -999)) sd_outhouse, SUM(NULLIF(total_domestic, -999)) total_domestic, SUM(NULLIF(total_hdomestic, -999)) total_hdomestic, ";
                sqlQuery += " SUM(NULLIF(d_separate, -999)) d_separate, SUM(NULLIF(d_join, -999)) d_join, SUM(NULLIF(total_ndomestic, -999)) total_ndomestic, ";
                sqlQuery += " SUM(NULLIF(d_swage, -999)) d_swage, SUM(NULLIF(d_septic, -999)) d_septic, SUM(NULLIF(d_outhouse, -999)) d_outhouse, SUM(NULLIF(business, -999)) business, ";
                sqlQuery += " SUM(NULLIF(total_sbusiness, -999)) total_sbusiness, SUM(NULLIF(total_shbusiness, -999)) total_shbusiness, SUM(NULLIF(total_snbusiness, -999)) total_snbusiness, ";
                sqlQuery += " SUM(NULLIF(total_business, -999)) total_business, SUM(NULLIF(total_hbusiness, -999)) total_hbusiness, SUM(NULLIF(total_nbusiness, -999)) total_nbusiness ";
            }

            // Access Table : Combine_Area2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " ROUND(SUM(NULLIF(milk, -999)),0) milk, ROUND(SUM(NULLIF(cow, -999)),0) cow, ROUND(SUM(NULLIF(horse, -999)),0) horse, ROUND(SUM(NULLIF(pig, -999)),0) pig, ROUND(SUM(NULLIF(sheep, -999)),0) sheep, ";
                sqlQuery += " ROUND(SUM(NULLIF(deer, -999)),0) deer, ROUND(SUM(NULLIF(dog, -999)),0) dog, ROUND(SUM(NULLIF(fowl, -999)), 0) fowl ";
            }

            // Access Table : Combine_Area3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(total_store, -999)) total_store, SUM(NULLIF(total_happen, -999)) total_happen, SUM(NULLIF(total_emission, -999)) total_emission, SUM(NULLIF(c_store, -999)) c_store, ";
                sqlQuery += " SUM(NULLIF(c_happen, -999)) c_happen, SUM(NULLIF(c_emission, -999)) c_emission, SUM(NULLIF(d_store, -999)) d_store, SUM(NULLIF(d_happen, -999)) d_happen, ";
                sqlQuery += " SUM(NULLIF(d_emission, -999)) d_emission, SUM(NULLIF(t_store, -999)) t_store, SUM(NULLIF(t_happen, -999)) t_happen, SUM(NULLIF(t_emission, -999)) t_emission ";
            }

            // Access Table : Combine_Area4 쿼리 참고
            else if (_pollLoadType.Equals("3"))
            {
                sqlQuery += " SUM(NULLIF(total_earth, -999)) total_earth, SUM(NULLIF(FIELD, -999)) FIELD, SUM(NULLIF(paddy, -999)) paddy, SUM(NULLIF(mountain, -999)) mountain, ";
                sqlQuery += " SUM(NULLIF(ground, -999)) ground, SUM(NULLIF(etc, -999)) etc ";
            }

            // Access Table : Combine_Area5 쿼리 참고
            else if (_pollLoadType.Equals("4"))
            {
                sqlQuery += " SUM(NULLIF(farmcount, -999)) farmcount, SUM(NULLIF(AREA, -999)) AREA, SUM(NULLIF(feed, -999)) feed ";
            }

            // Derived table b maps a prefix of cd_marea to mname and is grouped by mname, so each
            // name contributes one code row.
            sqlQuery += " from pollution_area a, (select distinct substr(cd_marea, 1, " + _param + ") as code, mname";
            sqlQuery += " from cd_area group by mname) b ";

            sqlQuery += " where substr(a.cd_area, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_area, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 오염물질 부하량(지표부하원) (단위유역)소권역 단위
        /// </summary>
        /// <param name="_catErth"></param>
        /// <param name="_catCar"></param>
        /// <param name="_catLand"></param>
        /// <param name="_catLiv"></param>
        /// <param name="_categ"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectPollWatplanSmallData(string _date, string _param, string _pollLoadType = "0")
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우
            // Access Table : Combine_Area_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_area, 1, " + _param + ") AS sitecode, b.sname, a.year AS DATE, ";

            // Same as SelectPollWatplanData, except that groups are named by sname from cd_sarea
            // prefixes.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(pop, -999)) pop, ";
                sqlQuery += " SUM(NULLIF(total_shpop + total_hpop, -999)) pop_tot1, ";
                sqlQuery += " SUM(NULLIF(sp_separate + p_separate, -999)) pop_tot2, ";
                sqlQuery += " SUM(NULLIF(sp_join + p_join, -999)) pop_tot3, ";
                sqlQuery += " SUM(NULLIF(total_snpop + total_npop, -999)) pop_tot4, ";
                sqlQuery += " SUM(NULLIF(sp_swage + p_swage, -999)) pop_tot5, ";
                sqlQuery += " SUM(NULLIF(sp_septic + p_septic, -999)) pop_tot6, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse + p_outhouse, -999)) pop_tot7, ";
                sqlQuery += " SUM(NULLIF(total_spop, -999)) total_spop, SUM(NULLIF(total_shpop, -999)) total_shpop, SUM(NULLIF(sp_separate, -999)) sp_separate, ";
                sqlQuery += " SUM(NULLIF(sp_join, -999)) sp_join, SUM(NULLIF(total_snpop, -999)) total_snpop, SUM(NULLIF(sp_swage, -999)) sp_swage, SUM(NULLIF(sp_septic, -999)) sp_septic, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse, -999)) sp_outhouse, SUM(NULLIF(total_pop, -999)) total_pop, SUM(NULLIF(total_hpop, -999)) total_hpop, SUM(NULLIF(p_separate, -999)) p_separate, ";
                sqlQuery += " SUM(NULLIF(p_join, -999)) p_join, SUM(NULLIF(total_npop, -999)) total_npop, SUM(NULLIF(p_swage, -999)) p_swage, SUM(NULLIF(p_septic, -999)) p_septic, ";
                sqlQuery += " SUM(NULLIF(p_outhouse, -999)) p_outhouse, SUM(NULLIF(domestic, -999)) domestic, SUM(NULLIF(total_sdomestic, -999)) total_sdomestic, ";
                sqlQuery += " SUM(NULLIF(total_shdomestic, -999)) total_shdomestic, SUM(NULLIF(sd_separate, -999)) sd_separate, SUM(NULLIF(sd_join, -999)) sd_join, ";
                sqlQuery += " SUM(NULLIF(total_sndomestic, -999)) total_sndomestic, SUM(NULLIF(sd_swage, -999)) sd_swage, SUM(NULLIF(sd_septic, -999)) sd_septic, ";
                sqlQuery += " SUM(NULLIF(sd_outhouse, -999)) sd_outhouse, SUM(NULLIF(total_domestic, -999)) total_domestic, SUM(NULLIF(total_hdomestic, -999)) total_hdomestic, ";
                sqlQuery += " SUM(NULLIF(d_separate, -999)) d_separate, SUM(NULLIF(d_join, -999)) d_join, SUM(NULLIF(total_ndomestic, -999)) total_ndomestic, ";
                sqlQuery += " SUM(NULLIF(d_swage, -999)) d_swage, SUM(NULLIF(d_septic, -999)) d_septic, SUM(NULLIF(d_outhouse, -999)) d_outhouse, SUM(NULLIF(business, -999)) business, ";
                sqlQuery += " SUM(NULLIF(total_sbusiness, -999)) total_sbusiness, SUM(NULLIF(total_shbusiness, -999)) total_shbusiness, SUM(NULLIF(total_snbusiness, -999)) total_snbusiness, ";
                sqlQuery += " SUM(NULLIF(total_business, -999)) total_business, SUM(NULLIF(total_hbusiness, -999)) total_hbusiness, SUM(NULLIF(total_nbusiness, -999)) total_nbusiness ";
            }

            // Access Table : Combine_Area2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " ROUND(SUM(NULLIF(milk, -999)),0) milk, ROUND(SUM(NULLIF(cow, -999)),0) cow, ROUND(SUM(NULLIF(horse, -999)),0) horse, ROUND(SUM(NULLIF(pig, -999)),0) pig, ROUND(SUM(NULLIF(sheep, -999)),0) sheep, ";
                sqlQuery += " ROUND(SUM(NULLIF(deer, -999)),0) deer, ROUND(SUM(NULLIF(dog, -999)),0) dog, ROUND(SUM(NULLIF(fowl, -999)), 0) fowl ";
            }

            // Access Table : Combine_Area3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(total_store, -999)) total_store, SUM(NULLIF(total_happen, -999)) total_happen, SUM(NULLIF(total_emission, -999)) total_emission, SUM(NULLIF(c_store, -999)) c_store, ";
                sqlQuery += " SUM(NULLIF(c_happen, -999)) c_happen, SUM(NULLIF(c_emission, -999)) c_emission, SUM(NULLIF(d_store, -999)) d_store, SUM(NULLIF(d_happen, -999)) d_happen, ";
                sqlQuery += " SUM(NULLIF(d_emission, -999)) d_emission, SUM(NULLIF(t_store, -999)) t_store, SUM(NULLIF(t_happen, -999)) t_happen, SUM(NULLIF(t_emission, -999)) t_emission ";
            }

            // Access Table : Combine_Area4 쿼리 참고
            else if (_pollLoadType.Equals("3"))
            {
                sqlQuery += " SUM(NULLIF(total_earth, -999)) total_earth, SUM(NULLIF(FIELD, -999)) FIELD, SUM(NULLIF(paddy, -999)) paddy, SUM(NULLIF(mountain, -999)) mountain, ";
                sqlQuery += " SUM(NULLIF(ground, -999)) ground, SUM(NULLIF(etc, -999)) etc ";
            }

            // Access Table : Combine_Area5 쿼리 참고
            else if (_pollLoadType.Equals("4"))
            {
                sqlQuery += " SUM(NULLIF(farmcount, -999)) farmcount, SUM(NULLIF(AREA, -999)) AREA, SUM(NULLIF(feed, -999)) feed ";
            }

            // A row joins only when the prefix taken from cd_sarea equals the same-length prefix
            // of a.cd_area.
            sqlQuery += " from pollution_area a, (select distinct substr(cd_sarea, 1, " + _param + ") as code, sname";
            sqlQuery += " from cd_area group by sname) b ";

            sqlQuery += " where substr(a.cd_area, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_area, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 오염물질 부하량(지표부하원) (단위유역)대권역 단위
        /// </summary>
        /// <param name="_catErth"></param>
        /// <param name="_catCar"></param>
        /// <param name="_catLand"></param>
        /// <param name="_catLiv"></param>
        /// <param name="_categ"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectPollWattotalUnitData(string _date, string _param, string _pollLoadType = "0")
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우
            // Access Table : Combine_Basin_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_basin, 1, " + _param + ") AS sitecode, b.mname, a.year AS DATE, ";

            // Same column blocks summed over pollution_basin by a prefix of cd_basin, named with
            // mname.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(pop, -999)) pop, ";
                sqlQuery += " SUM(NULLIF(total_shpop + total_hpop, -999)) pop_tot1, ";
                sqlQuery += " SUM(NULLIF(sp_separate + p_separate, -999)) pop_tot2, ";
                sqlQuery += " SUM(NULLIF(sp_join + p_join, -999)) pop_tot3, ";
                sqlQuery += " SUM(NULLIF(total_snpop + total_npop, -999)) pop_tot4, ";
                sqlQuery += " SUM(NULLIF(sp_swage + p_swage, -999)) pop_tot5, ";
                sqlQuery += " SUM(NULLIF(sp_septic + p_septic, -999)) pop_tot6, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse + p_outhouse, -999)) pop_tot7, ";
                sqlQuery += " SUM(NULLIF(total_spop, -999)) total_spop, SUM(NULLIF(total_shpop, -999)) total_shpop, SUM(NULLIF(sp_separate, -999)) sp_separate, ";
                sqlQuery += " SUM(NULLIF(sp_join, -999)) sp_join, SUM(NULLIF(total_snpop, -999)) total_snpop, SUM(NULLIF(sp_swage, -999)) sp_swage, SUM(NULLIF(sp_septic, -999)) sp_septic, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse, -999)) sp_outhouse, SUM(NULLIF(total_pop, -999)) total_pop, SUM(NULLIF(total_hpop, -999)) total_hpop, SUM(NULLIF(p_separate, -999)) p_separate, ";
                sqlQuery += " SUM(NULLIF(p_join, -999)) p_join, SUM(NULLIF(total_npop, -999)) total_npop, SUM(NULLIF(p_swage, -999)) p_swage, SUM(NULLIF(p_septic, -999)) p_septic, ";
                sqlQuery += " SUM(NULLIF(p_outhouse, -999)) p_outhouse, SUM(NULLIF(domestic, -999)) domestic, SUM(NULLIF(total_sdomestic, -999)) total_sdomestic, ";
                sqlQuery += " SUM(NULLIF(total_shdomestic, -999)) total_shdomestic, SUM(NULLIF(sd_separate, -999)) sd_separate, SUM(NULLIF(sd_join, -999)) sd_join, ";
                sqlQuery += " SUM(NULLIF(total_sndomestic, -999)) total_sndomestic, SUM(NULLIF(sd_swage, -999)) sd_swage, SUM(NULLIF(sd_septic, -999)) sd_septic, ";
                sqlQuery += " SUM(NULLIF(sd_outhouse, -999)) sd_outhouse, SUM(NULLIF(total_domestic, -999)) total_domestic, SUM(NULLIF(total_hdomestic, -999)) total_hdomestic, ";
                sqlQuery += " SUM(NULLIF(d_separate, -999)) d_separate, SUM(NULLIF(d_join, -999)) d_join, SUM(NULLIF(total_ndomestic, -999)) total_ndomestic, ";
                sqlQuery += " SUM(NULLIF(d_swage, -999)) d_swage, SUM(NULLIF(d_septic, -999)) d_septic, SUM(NULLIF(d_outhouse, -999)) d_outhouse, SUM(NULLIF(business, -999)) business, ";
                sqlQuery += " SUM(NULLIF(total_sbusiness, -999)) total_sbusiness, SUM(NULLIF(total_shbusiness, -999)) total_shbusiness, SUM(NULLIF(total_snbusiness, -999)) total_snbusiness, ";
                sqlQuery += " SUM(NULLIF(total_business, -999)) total_business, SUM(NULLIF(total_hbusiness, -999)) total_hbusiness, SUM(NULLIF(total_nbusiness, -999)) total_nbusiness ";
            }

            // Access Table : Combine_Basin2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " ROUND(SUM(NULLIF(milk, -999)),0) milk, ROUND(SUM(NULLIF(cow, -999)),0) cow, ROUND(SUM(NULLIF(horse, -999)),0) horse, ROUND(SUM(NULLIF(pig, -999)),0) pig, ROUND(SUM(NULLIF(sheep, -999)),0) sheep, ";
                sqlQuery += " ROUND(SUM(NULLIF(deer, -999)),0) deer, ROUND(SUM(NULLIF(dog, -999)),0) dog, ROUND(SUM(NULLIF(fowl, -999)), 0) fowl ";
            }

            // Access Table : Combine_Basin3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(total_store, -999)) total_store, SUM(NULLIF(total_happen, -999)) total_happen, SUM(NULLIF(total_emission, -999)) total_emission, SUM(NULLIF(c_store, -999)) c_store, ";
                sqlQuery += " SUM(NULLIF(c_happen, -999)) c_happen, SUM(NULLIF(c_emission, -999)) c_emission, SUM(NULLIF(d_store, -999)) d_store, SUM(NULLIF(d_happen, -999)) d_happen, ";
                sqlQuery += " SUM(NULLIF(d_emission, -999)) d_emission, SUM(NULLIF(t_store, -999)) t_store, SUM(NULLIF(t_happen, -999)) t_happen, SUM(NULLIF(t_emission, -999)) t_emission ";
            }

            // Access Table : Combine_Basin4 쿼리 참고
            else if (_pollLoadType.Equals("3"))
            {
                sqlQuery += " SUM(NULLIF(total_earth, -999)) total_earth, SUM(NULLIF(FIELD, -999)) FIELD, SUM(NULLIF(paddy, -999)) paddy, SUM(NULLIF(mountain, -999)) mountain, ";
                sqlQuery += " SUM(NULLIF(ground, -999)) ground, SUM(NULLIF(etc, -999)) etc ";
            }

            // Access Table : Combine_Basin5 쿼리 참고
            else if (_pollLoadType.Equals("4"))
            {
                sqlQuery += " SUM(NULLIF(farmcount, -999)) farmcount, SUM(NULLIF(AREA, -999)) AREA, SUM(NULLIF(feed, -999)) feed ";
            }
            
            // Derived table takes prefixes of cd_mbasin with their mname from cd_basin, grouped by
            // the prefix alias code.
            sqlQuery += " from pollution_basin a, (select distinct substr(cd_mbasin, 1, " + _param + ") as code, mname";
            sqlQuery += " from cd_basin group by code) b ";

            sqlQuery += " where substr(a.cd_basin, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_basin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 오염물질 부하량(지표부하원) (단위유역)소권역 단위
        /// </summary>
        /// <param name="_catErth"></param>
        /// <param name="_catCar"></param>
        /// <param name="_catLand"></param>
        /// <param name="_catLiv"></param>
        /// <param name="_categ"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public DataTable SelectPollWattotalSmallData(string _date, string _param, string _pollLoadType = "0")
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우
            // Access Table : Combine_Area_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_basin, 1, " + _param + ") AS sitecode, b.sname, a.year AS DATE, ";

            // As SelectPollWattotalUnitData, but groups are named by sname taken from cd_sbasin
            // prefixes.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(pop, -999)) pop, ";
                sqlQuery += " SUM(NULLIF(total_shpop + total_hpop, -999)) pop_tot1, ";
                sqlQuery += " SUM(NULLIF(sp_separate + p_separate, -999)) pop_tot2, ";
                sqlQuery += " SUM(NULLIF(sp_join + p_join, -999)) pop_tot3, ";
                sqlQuery += " SUM(NULLIF(total_snpop + total_npop, -999)) pop_tot4, ";
                sqlQuery += " SUM(NULLIF(sp_swage + p_swage, -999)) pop_tot5, ";
                sqlQuery += " SUM(NULLIF(sp_septic + p_septic, -999)) pop_tot6, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse + p_outhouse, -999)) pop_tot7, ";
                sqlQuery += " SUM(NULLIF(total_spop, -999)) total_spop, SUM(NULLIF(total_shpop, -999)) total_shpop, SUM(NULLIF(sp_separate, -999)) sp_separate, ";
                sqlQuery += " SUM(NULLIF(sp_join, -999)) sp_join, SUM(NULLIF(total_snpop, -999)) total_snpop, SUM(NULLIF(sp_swage, -999)) sp_swage, SUM(NULLIF(sp_septic, -999)) sp_septic, ";
                sqlQuery += " SUM(NULLIF(sp_outhouse, -999)) sp_outhouse, SUM(NULLIF(total_pop, -999)) total_pop, SUM(NULLIF(total_hpop, -999)) total_hpop, SUM(NULLIF(p_separate, -999)) p_separate, ";
                sqlQuery += " SUM(NULLIF(p_join, -999)) p_join, SUM(NULLIF(total_npop, -999)) total_npop, SUM(NULLIF(p_swage, -999)) p_swage, SUM(NULLIF(p_septic, -999)) p_septic, ";
                sqlQuery += " SUM(NULLIF(p_outhouse, -999)) p_outhouse, SUM(NULLIF(domestic, -999)) domestic, SUM(NULLIF(total_sdomestic, -999)) total_sdomestic, ";
                sqlQuery += " SUM(NULLIF(total_shdomestic, -999)) total_shdomestic, SUM(NULLIF(sd_separate, -999)) sd_separate, SUM(NULLIF(sd_join, -999)) sd_join, ";
                sqlQuery += " SUM(NULLIF(total_sndomestic, -999)) total_sndomestic, SUM(NULLIF(sd_swage, -999)) sd_swage, SUM(NULLIF(sd_septic, -999)) sd_septic, ";
                sqlQuery += " SUM(NULLIF(sd_outhouse, -999)) sd_outhouse, SUM(NULLIF(total_domestic, -999)) total_domestic, SUM(NULLIF(total_hdomestic, -999)) total_hdomestic, ";
                sqlQuery += " SUM(NULLIF(d_separate, -999)) d_separate, SUM(NULLIF(d_join, -999)) d_join, SUM(NULLIF(total_ndomestic, -999)) total_ndomestic, ";
                sqlQuery += " SUM(NULLIF(d_swage, -999)) d_swage, SUM(NULLIF(d_septic, -999)) d_septic, SUM(NULLIF(d_outhouse, -999)) d_outhouse, SUM(NULLIF(business, -999)) business, ";
                sqlQuery += " SUM(NULLIF(total_sbusiness, -999)) total_sbusiness, SUM(NULLIF(total_shbusiness, -999)) total_shbusiness, SUM(NULLIF(total_snbusiness, -999)) total_snbusiness, ";
                sqlQuery += " SUM(NULLIF(total_business, -999)) total_business, SUM(NULLIF(total_hbusiness, -999)) total_hbusiness, SUM(NULLIF(total_nbusiness, -999)) total_nbusiness ";
            }

            // Access Table : Combine_Area2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " ROUND(SUM(NULLIF(milk, -999)),0) milk, ROUND(SUM(NULLIF(cow, -999)),0) cow, ROUND(SUM(NULLIF(horse, -999)),0) horse, ROUND(SUM(NULLIF(pig, -999)),0) pig, ROUND(SUM(NULLIF(sheep, -999)),0) sheep, ";
                sqlQuery += " ROUND(SUM(NULLIF(deer, -999)),0) deer, ROUND(SUM(NULLIF(dog, -999)),0) dog, ROUND(SUM(NULLIF(fowl, -999)), 0) fowl ";
            }

            // Access Table : Combine_Area3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(total_store, -999)) total_store, SUM(NULLIF(total_happen, -999)) total_happen, SUM(NULLIF(total_emission, -999)) total_emission, SUM(NULLIF(c_store, -999)) c_store, ";
                sqlQuery += " SUM(NULLIF(c_happen, -999)) c_happen, SUM(NULLIF(c_emission, -999)) c_emission, SUM(NULLIF(d_store, -999)) d_store, SUM(NULLIF(d_happen, -999)) d_happen, ";
                sqlQuery += " SUM(NULLIF(d_emission, -999)) d_emission, SUM(NULLIF(t_store, -999)) t_store, SUM(NULLIF(t_happen, -999)) t_happen, SUM(NULLIF(t_emission, -999)) t_emission ";
            }

            // Access Table : Combine_Area4 쿼리 참고
            else if (_pollLoadType.Equals("3"))
            {
                sqlQuery += " SUM(NULLIF(total_earth, -999)) total_earth, SUM(NULLIF(FIELD, -999)) FIELD, SUM(NULLIF(paddy, -999)) paddy, SUM(NULLIF(mountain, -999)) mountain, ";
                sqlQuery += " SUM(NULLIF(ground, -999)) ground, SUM(NULLIF(etc, -999)) etc ";
            }

            // Access Table : Combine_Area5 쿼리 참고
            else if (_pollLoadType.Equals("4"))
            {
                sqlQuery += " SUM(NULLIF(farmcount, -999)) farmcount, SUM(NULLIF(AREA, -999)) AREA, SUM(NULLIF(feed, -999)) feed ";
            }

            // Derived table pairs cd_sbasin prefixes with sname, grouped by the prefix alias.
            sqlQuery += " from pollution_basin a, (select distinct substr(cd_sbasin, 1, " + _param + ") as code, sname";
            sqlQuery += " from cd_basin group by code) b ";

            sqlQuery += " where substr(a.cd_basin, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_basin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 배출부하량(행정구역) 행정구역 단위
        /// </summary>
        /// <param name="_catSotv"></param>
        /// <param name="_catConst"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadAdminData(string _date, string _param, string _pollLoadType = "0")
        {
            // 배출부하량
            // Access Table : Load_Admin_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_admin, 1, " + _param + ") AS sitecode, a.year as date,";

            // Load totals from load_admin for one pollutant: _pollLoadType "0" selects BOD, "1" TN
            // and "2" TP. This first block lists per-source columns with their _p and _np splits
            // and ends with a comma. The second block, chosen by the same value, appends the
            // per-source totals, so both choices must agree. No name column is selected.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(d_bod_p, -999)) d_bod_p, SUM(NULLIF(d_bod_np, -999)) d_bod_np, SUM(NULLIF(d_bod, -999)) d_bod, ";
                sqlQuery += " SUM(NULLIF(a_bod_p, -999)) a_bod_p, SUM(NULLIF(a_bod_np, -999)) a_bod_np, SUM(NULLIF(a_bod, -999)) a_bod,";
                sqlQuery += " SUM(NULLIF(i_bod_p, -999)) i_bod_p, SUM(NULLIF(i_bod_np, -999)) i_bod_np, SUM(NULLIF(i_bod, -999)) i_bod, ";
                sqlQuery += " SUM(NULLIF(e_bod_p, -999)) e_bod_p, SUM(NULLIF(e_bod_np, -999)) e_bod_np, SUM(NULLIF(e_bod, -999)) e_bod, ";
                sqlQuery += " SUM(NULLIF(f_bod_p, -999)) f_bod_p, SUM(NULLIF(f_bod_np, -999)) f_bod_np, SUM(NULLIF(f_bod, -999)) f_bod, ";
                sqlQuery += " SUM(NULLIF(l_bod_p, -999)) l_bod_p, SUM(NULLIF(l_bod_np, -999)) l_bod_np, SUM(NULLIF(l_bod, -999)) l_bod,";
                sqlQuery += " SUM(NULLIF(total_bod_p, -999)) total_bod_p, SUM(NULLIF(total_bod_np, -999)) total_bod_np, SUM(NULLIF(total_bod, -999)) total_bod, ";
            }
            // Access Table : Load_Admin_Lot2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(d_tn_p, -999)) d_tn_p, SUM(NULLIF(d_tn_np, -999)) d_tn_np, SUM(NULLIF(d_tn, -999)) d_tn, ";
                sqlQuery += " SUM(NULLIF(a_tn_p, -999)) a_tn_p, SUM(NULLIF(a_tn_np, -999)) a_tn_np, SUM(NULLIF(a_tn, -999)) a_tn, ";
                sqlQuery += " SUM(NULLIF(i_tn_p, -999)) i_tn_p, SUM(NULLIF(i_tn_np, -999)) i_tn_np, SUM(NULLIF(i_tn, -999)) i_tn,";
                sqlQuery += " SUM(NULLIF(e_tn_p, -999)) e_tn_p, SUM(NULLIF(e_tn_np, -999)) e_tn_np, SUM(NULLIF(e_tn, -999)) e_tn, ";
                sqlQuery += " SUM(NULLIF(f_tn_p, -999)) f_tn_p, SUM(NULLIF(f_tn_np, -999)) f_tn_np, SUM(NULLIF(f_tn, -999)) f_tn, ";
                sqlQuery += " SUM(NULLIF(l_tn_p, -999)) l_tn_p, SUM(NULLIF(l_tn_np, -999)) l_tn_np, SUM(NULLIF(l_tn, -999)) l_tn, ";
                sqlQuery += " SUM(NULLIF(total_tn_p, -999)) total_tn_p, SUM(NULLIF(total_tn_np, -999)) total_tn_np, SUM(NULLIF(total_tn, -999)) total_tn, ";
            }
            // Access Table : Load_Admin_Lot3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(d_tp_p, -999)) d_tp_p, SUM(NULLIF(d_tp_np, -999)) d_tp_np, SUM(NULLIF(d_tp, -999)) d_tp, ";
                sqlQuery += " SUM(NULLIF(a_tp_p, -999)) a_tp_p, SUM(NULLIF(a_tp_np, -999)) a_tp_np, SUM(NULLIF(a_tp, -999)) a_tp, ";
                sqlQuery += " SUM(NULLIF(i_tp_p, -999)) i_tp_p, SUM(NULLIF(i_tp_np, -999)) i_tp_np, SUM(NULLIF(i_tp, -999)) i_tp, ";
                sqlQuery += " SUM(NULLIF(e_tp_p, -999)) e_tp_p, SUM(NULLIF(e_tp_np, -999)) e_tp_np, SUM(NULLIF(e_tp, -999)) e_tp,";
                sqlQuery += " SUM(NULLIF(f_tp_p, -999)) f_tp_p, SUM(NULLIF(f_tp_np, -999)) f_tp_np, SUM(NULLIF(f_tp, -999)) f_tp, ";
                sqlQuery += " SUM(NULLIF(l_tp_p, -999)) l_tp_p, SUM(NULLIF(l_tp_np, -999)) l_tp_np, SUM(NULLIF(l_tp, -999)) l_tp, ";
                sqlQuery += " SUM(NULLIF(total_tp_p, -999)) total_tp_p, SUM(NULLIF(total_tp_np, -999)) total_tp_np, SUM(NULLIF(total_tp, -999)) total_tp, ";
            }

            // Second half of the column list. Each branch ends without a comma because FROM
            // follows directly.
            if (_pollLoadType.Equals("0")) {
                sqlQuery += " SUM(NULLIF(bod_d, -999)) bod_d, SUM(NULLIF(bod_a, -999)) bod_a, SUM(NULLIF(bod_i, -999)) bod_i, SUM(NULLIF(bod_e, -999)) bod_e, SUM(NULLIF(bod_f, -999)) bod_f, SUM(NULLIF(bod_l, -999)) bod_l, SUM(NULLIF(bod_total, -999)) bod_total";
            }
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(tn_d, -999)) tn_d, SUM(NULLIF(tn_a, -999)) tn_a, SUM(NULLIF(tn_i, -999)) tn_i, SUM(NULLIF(tn_e, -999)) tn_e, SUM(NULLIF(tn_f, -999)) tn_f, SUM(NULLIF(tn_l, -999)) tn_l, SUM(NULLIF(tn_total, -999)) tn_total";
            }
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(tp_d, -999)) tp_d, SUM(NULLIF(tp_a, -999)) tp_a, SUM(NULLIF(tp_i, -999)) tp_i, SUM(NULLIF(tp_e, -999)) tp_e, SUM(NULLIF(tp_f, -999)) tp_f, SUM(NULLIF(tp_l, -999)) tp_l, SUM(NULLIF(tp_total, -999)) tp_total";
            }

            // The derived table of cd_admin prefixes limits groups to prefixes that exist there;
            // its sido column is not selected here.
            sqlQuery += " FROM load_admin a, (";
            sqlQuery += " SELECT DISTINCT SUBSTR(code, 1, " + _param + ") AS code, sido ";
            sqlQuery += " FROM cd_admin";
            sqlQuery += " GROUP BY SUBSTR(code, 1, " + _param + ")) b";
            // Prefix join plus year filter. _param is written straight into SUBSTR, so it must be
            // an integer string.
            sqlQuery += "   WHERE SUBSTR(a.cd_admin, 1, " + _param + ") = b.code AND a.year = " + _date;
            sqlQuery += " GROUP BY SUBSTR(a.cd_admin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 배출부하량(행정구역) 중권역 단위
        /// </summary>
        /// <param name="_catSotv"></param>
        /// <param name="_catConst"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadWatplanMiddleData(string _date, string _param, string _pollLoadType = "0")
        {
            // 배출부하량
            // Access Table : Load_Area_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_area, 1, " + _param + ") AS sitecode, b.mname, a.year AS DATE, ";

            // Same pollutant blocks as SelectLoadAdminData, summed over load_area by a prefix of
            // cd_area and named with mname.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(d_bod_p, -999)) d_bod_p, SUM(NULLIF(d_bod_np, -999)) d_bod_np, SUM(NULLIF(d_bod, -999)) d_bod, ";
                sqlQuery += " SUM(NULLIF(a_bod_p, -999)) a_bod_p, SUM(NULLIF(a_bod_np, -999)) a_bod_np, SUM(NULLIF(a_bod, -999)) a_bod,";
                sqlQuery += " SUM(NULLIF(i_bod_p, -999)) i_bod_p, SUM(NULLIF(i_bod_np, -999)) i_bod_np, SUM(NULLIF(i_bod, -999)) i_bod, ";
                sqlQuery += " SUM(NULLIF(e_bod_p, -999)) e_bod_p, SUM(NULLIF(e_bod_np, -999)) e_bod_np, SUM(NULLIF(e_bod, -999)) e_bod, ";
                sqlQuery += " SUM(NULLIF(f_bod_p, -999)) f_bod_p, SUM(NULLIF(f_bod_np, -999)) f_bod_np, SUM(NULLIF(f_bod, -999)) f_bod, ";
                sqlQuery += " SUM(NULLIF(l_bod_p, -999)) l_bod_p, SUM(NULLIF(l_bod_np, -999)) l_bod_np, SUM(NULLIF(l_bod, -999)) l_bod,";
                sqlQuery += " SUM(NULLIF(total_bod_p, -999)) total_bod_p, SUM(NULLIF(total_bod_np, -999)) total_bod_np, SUM(NULLIF(total_bod, -999)) total_bod, ";
            }
            // Access Table : Load_Area_Lot2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(d_tn_p, -999)) d_tn_p, SUM(NULLIF(d_tn_np, -999)) d_tn_np, SUM(NULLIF(d_tn, -999)) d_tn, ";
                sqlQuery += " SUM(NULLIF(a_tn_p, -999)) a_tn_p, SUM(NULLIF(a_tn_np, -999)) a_tn_np, SUM(NULLIF(a_tn, -999)) a_tn, ";
                sqlQuery += " SUM(NULLIF(i_tn_p, -999)) i_tn_p, SUM(NULLIF(i_tn_np, -999)) i_tn_np, SUM(NULLIF(i_tn, -999)) i_tn,";
                sqlQuery += " SUM(NULLIF(e_tn_p, -999)) e_tn_p, SUM(NULLIF(e_tn_np, -999)) e_tn_np, SUM(NULLIF(e_tn, -999)) e_tn, ";
                sqlQuery += " SUM(NULLIF(f_tn_p, -999)) f_tn_p, SUM(NULLIF(f_tn_np, -999)) f_tn_np, SUM(NULLIF(f_tn, -999)) f_tn, ";
                sqlQuery += " SUM(NULLIF(l_tn_p, -999)) l_tn_p, SUM(NULLIF(l_tn_np, -999)) l_tn_np, SUM(NULLIF(l_tn, -999)) l_tn, ";
                sqlQuery += " SUM(NULLIF(total_tn_p, -999)) total_tn_p, SUM(NULLIF(total_tn_np, -999)) total_tn_np, SUM(NULLIF(total_tn, -999)) total_tn, ";
            }
            // Access Table : Load_Area_Lot3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(d_tp_p, -999)) d_tp_p, SUM(NULLIF(d_tp_np, -999)) d_tp_np, SUM(NULLIF(d_tp, -999)) d_tp, ";
                sqlQuery += " SUM(NULLIF(a_tp_p, -999)) a_tp_p, SUM(NULLIF(a_tp_np, -999)) a_tp_np, SUM(NULLIF(a_tp, -999)) a_tp, ";
                sqlQuery += " SUM(NULLIF(i_tp_p, -999)) i_tp_p, SUM(NULLIF(i_tp_np, -999)) i_tp_np, SUM(NULLIF(i_tp, -999)) i_tp, ";
                sqlQuery += " SUM(NULLIF(e_tp_p, -999)) e_tp_p, SUM(NULLIF(e_tp_np, -999)) e_tp_np, SUM(NULLIF(e_tp, -999)) e_tp,";
                sqlQuery += " SUM(NULLIF(f_tp_p, -999)) f_tp_p, SUM(NULLIF(f_tp_np, -999)) f_tp_np, SUM(NULLIF(f_tp, -999)) f_tp, ";
                sqlQuery += " SUM(NULLIF(l_tp_p, -999)) l_tp_p, SUM(NULLIF(l_tp_np, -999)) l_tp_np, SUM(NULLIF(l_tp, -999)) l_tp, ";
                sqlQuery += " SUM(NULLIF(total_tp_p, -999)) total_tp_p, SUM(NULLIF(total_tp_np, -999)) total_tp_np, SUM(NULLIF(total_tp, -999)) total_tp, ";
            }

            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(bod_d, -999)) bod_d, SUM(NULLIF(bod_a, -999)) bod_a, SUM(NULLIF(bod_i, -999)) bod_i, SUM(NULLIF(bod_e, -999)) bod_e, SUM(NULLIF(bod_f, -999)) bod_f, SUM(NULLIF(bod_l, -999)) bod_l, SUM(NULLIF(bod_total, -999)) bod_total";
            }
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(tn_d, -999)) tn_d, SUM(NULLIF(tn_a, -999)) tn_a, SUM(NULLIF(tn_i, -999)) tn_i, SUM(NULLIF(tn_e, -999)) tn_e, SUM(NULLIF(tn_f, -999)) tn_f, SUM(NULLIF(tn_l, -999)) tn_l, SUM(NULLIF(tn_total, -999)) tn_total";
            }
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(tp_d, -999)) tp_d, SUM(NULLIF(tp_a, -999)) tp_a, SUM(NULLIF(tp_i, -999)) tp_i, SUM(NULLIF(tp_e, -999)) tp_e, SUM(NULLIF(tp_f, -999)) tp_f, SUM(NULLIF(tp_l, -999)) tp_l, SUM(NULLIF(tp_total, -999)) tp_total";
            }

            // Derived table pairs cd_marea prefixes with mname from cd_area.
            sqlQuery += " from load_area a, (select distinct substr(cd_marea,1, " + _param + ") as code, mname";
            sqlQuery += " from cd_area group by substr(code, 1, " + _param + ")) b ";

            sqlQuery += " where substr(a.cd_area, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_area, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 배출부하량(행정구역) 소권역 단위
        /// </summary>
        /// <param name="_catSotv"></param>
        /// <param name="_catConst"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadWatplanSmallData(string _date, string _param, string _pollLoadType = "0")
        {
            // 배출부하량
            // Access Table : Load_Area_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_area, 1, " + _param + ") AS sitecode, b.sname, a.year AS DATE, ";

            // As SelectLoadWatplanMiddleData, but groups are named by sname from cd_sarea
            // prefixes.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(d_bod_p, -999)) d_bod_p, SUM(NULLIF(d_bod_np, -999)) d_bod_np, SUM(NULLIF(d_bod, -999)) d_bod, ";
                sqlQuery += " SUM(NULLIF(a_bod_p, -999)) a_bod_p, SUM(NULLIF(a_bod_np, -999)) a_bod_np, SUM(NULLIF(a_bod, -999)) a_bod,";
                sqlQuery += " SUM(NULLIF(i_bod_p, -999)) i_bod_p, SUM(NULLIF(i_bod_np, -999)) i_bod_np, SUM(NULLIF(i_bod, -999)) i_bod, ";
                sqlQuery += " SUM(NULLIF(e_bod_p, -999)) e_bod_p, SUM(NULLIF(e_bod_np, -999)) e_bod_np, SUM(NULLIF(e_bod, -999)) e_bod, ";
                sqlQuery += " SUM(NULLIF(f_bod_p, -999)) f_bod_p, SUM(NULLIF(f_bod_np, -999)) f_bod_np, SUM(NULLIF(f_bod, -999)) f_bod, ";
                sqlQuery += " SUM(NULLIF(l_bod_p, -999)) l_bod_p, SUM(NULLIF(l_bod_np, -999)) l_bod_np, SUM(NULLIF(l_bod, -999)) l_bod,";
                sqlQuery += " SUM(NULLIF(total_bod_p, -999)) total_bod_p, SUM(NULLIF(total_bod_np, -999)) total_bod_np, SUM(NULLIF(total_bod, -999)) total_bod, ";
            }
            // Access Table : Load_Area_Lot2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(d_tn_p, -999)) d_tn_p, SUM(NULLIF(d_tn_np, -999)) d_tn_np, SUM(NULLIF(d_tn, -999)) d_tn, ";
                sqlQuery += " SUM(NULLIF(a_tn_p, -999)) a_tn_p, SUM(NULLIF(a_tn_np, -999)) a_tn_np, SUM(NULLIF(a_tn, -999)) a_tn, ";
                sqlQuery += " SUM(NULLIF(i_tn_p, -999)) i_tn_p, SUM(NULLIF(i_tn_np, -999)) i_tn_np, SUM(NULLIF(i_tn, -999)) i_tn,";
                sqlQuery += " SUM(NULLIF(e_tn_p, -999)) e_tn_p, SUM(NULLIF(e_tn_np, -999)) e_tn_np, SUM(NULLIF(e_tn, -999)) e_tn, ";
                sqlQuery += " SUM(NULLIF(f_tn_p, -999)) f_tn_p, SUM(NULLIF(f_tn_np, -999)) f_tn_np, SUM(NULLIF(f_tn, -999)) f_tn, ";
                sqlQuery += " SUM(NULLIF(l_tn_p, -999)) l_tn_p, SUM(NULLIF(l_tn_np, -999)) l_tn_np, SUM(NULLIF(l_tn, -999)) l_tn, ";
                sqlQuery += " SUM(NULLIF(total_tn_p, -999)) total_tn_p, SUM(NULLIF(total_tn_np, -999)) total_tn_np, SUM(NULLIF(total_tn, -999)) total_tn, ";
            }
            // Access Table : Load_Area_Lot3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(d_tp_p, -999)) d_tp_p, SUM(NULLIF(d_tp_np, -999)) d_tp_np, SUM(NULLIF(d_tp, -999)) d_tp, ";
                sqlQuery += " SUM(NULLIF(a_tp_p, -999)) a_tp_p, SUM(NULLIF(a_tp_np, -999)) a_tp_np, SUM(NULLIF(a_tp, -999)) a_tp, ";
                sqlQuery += " SUM(NULLIF(i_tp_p, -999)) i_tp_p, SUM(NULLIF(i_tp_np, -999)) i_tp_np, SUM(NULLIF(i_tp, -999)) i_tp, ";
                sqlQuery += " SUM(NULLIF(e_tp_p, -999)) e_tp_p, SUM(NULLIF(e_tp_np, -999)) e_tp_np, SUM(NULLIF(e_tp, -999)) e_tp,";
                sqlQuery += " SUM(NULLIF(f_tp_p, -999)) f_tp_p, SUM(NULLIF(f_tp_np, -999)) f_tp_np, SUM(NULLIF(f_tp, -999)) f_tp, ";
                sqlQuery += " SUM(NULLIF(l_tp_p, -999)) l_tp_p, SUM(NULLIF(l_tp_np, -999)) l_tp_np, SUM(NULLIF(l_tp, -999)) l_tp, ";
                sqlQuery += " SUM(NULLIF(total_tp_p, -999)) total_tp_p, SUM(NULLIF(total_tp_np, -999)) total_tp_np, SUM(NULLIF(total_tp, -999)) total_tp, ";
            }

            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(bod_d, -999)) bod_d, SUM(NULLIF(bod_a, -999)) bod_a, SUM(NULLIF(bod_i, -999)) bod_i, SUM(NULLIF(bod_e, -999)) bod_e, SUM(NULLIF(bod_f, -999)) bod_f, SUM(NULLIF(bod_l, -999)) bod_l, SUM(NULLIF(bod_total, -999)) bod_total";
            }
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(tn_d, -999)) tn_d, SUM(NULLIF(tn_a, -999)) tn_a, SUM(NULLIF(tn_i, -999)) tn_i, SUM(NULLIF(tn_e, -999)) tn_e, SUM(NULLIF(tn_f, -999)) tn_f, SUM(NULLIF(tn_l, -999)) tn_l, SUM(NULLIF(tn_total, -999)) tn_total";
            }
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(tp_d, -999)) tp_d, SUM(NULLIF(tp_a, -999)) tp_a, SUM(NULLIF(tp_i, -999)) tp_i, SUM(NULLIF(tp_e, -999)) tp_e, SUM(NULLIF(tp_f, -999)) tp_f, SUM(NULLIF(tp_l, -999)) tp_l, SUM(NULLIF(tp_total, -999)) tp_total";
            }

            // Derived table pairs cd_sarea prefixes with sname from cd_area.
            sqlQuery += " from load_area a, (select distinct substr(cd_sarea,1, " + _param + ") as code, sname";
            sqlQuery += " from cd_area group by substr(code, 1, " + _param + ")) b ";

            sqlQuery += " where substr(a.cd_area, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_area, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 배출부하량(행정구역) 소권역 단위 서브 팝업
        /// </summary>
        /// <param name="_code"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadWatplanSmallContribution(string _code, string _date, string _param)
        {
            // 오염원 - 지표부하원이면서 (행정구역)법정구역단위인 경우 - 행정구역
            // Access Table : Contribution_Area 쿼리 참고
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("SELECT b.cd_area AS sitecode, a.sname, b.year AS DATE, " +
                " d_bod_p, d_bod_np, d_bod, " +
                " a_bod_p, a_bod_np, a_bod, " +
                " i_bod_p, i_bod_np, i_bod, " +
                " e_bod_p, e_bod_np, e_bod, " +
                " f_bod_p, f_bod_np, f_bod, " +
                " l_bod_p, l_bod_np, l_bod, " +
                " total_bod_p, total_bod_np, total_bod, " +
                " d_tp_p, d_tp_np, d_tp, " +
                " a_tp_p, a_tp_np, a_tp, " +
                " i_tp_p, i_tp_np, i_tp, " +
                " e_tp_p, e_tp_np, e_tp, " +
                " f_tp_p, f_tp_np, f_tp, " +
                " l_tp_p, l_tp_np, l_tp, " +
                " total_tp_p, total_tp_np, total_tp, " +
                " bod_d, bod_a, bod_i, bod_e, bod_f, bod_l, bod_total, " +
                " tp_d, tp_a,tp_i, tp_e, tp_f, tp_l, tp_total, total_earth " +
                " from cd_area a " +
                " left join load_area b on a.cd_sarea = b.cd_area " +
                " left join pollution_area c on a.cd_sarea = c.cd_area " +
                " where b.year = c.year " +
                " and c.year = " + _date +
                " and a.cd_marea in (" + _code + ")", dbConn);

            // Returns raw rows, not sums: for each sub-area in cd_area whose cd_marea is in _code,
            // the load_area and pollution_area values of year _date. The WHERE on b.year = c.year
            // drops sub-areas missing either row, so the left joins act as inner joins. _code is
            // placed in IN (...) as written.
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }


        /// <summary>
        /// 배출부하량(행정구역) 대권역 단위
        /// </summary>
        /// <param name="_catSotv"></param>
        /// <param name="_catConst"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadWattotalUnitData(string _date, string _param, string _pollLoadType = "0")
        {
            // 배출부하량
            // Access Table : Load_Basin_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_basin, 1, " + _param + ") AS sitecode, b.mname, a.year AS DATE, ";

            // Same pollutant blocks summed over load_basin by a prefix of cd_basin, named with
            // mname.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(d_bod_p, -999)) d_bod_p, SUM(NULLIF(d_bod_np, -999)) d_bod_np, SUM(NULLIF(d_bod, -999)) d_bod, ";
                sqlQuery += " SUM(NULLIF(a_bod_p, -999)) a_bod_p, SUM(NULLIF(a_bod_np, -999)) a_bod_np, SUM(NULLIF(a_bod, -999)) a_bod,";
                sqlQuery += " SUM(NULLIF(i_bod_p, -999)) i_bod_p, SUM(NULLIF(i_bod_np, -999)) i_bod_np, SUM(NULLIF(i_bod, -999)) i_bod, ";
                sqlQuery += " SUM(NULLIF(e_bod_p, -999)) e_bod_p, SUM(NULLIF(e_bod_np, -999)) e_bod_np, SUM(NULLIF(e_bod, -999)) e_bod, ";
                sqlQuery += " SUM(NULLIF(f_bod_p, -999)) f_bod_p, SUM(NULLIF(f_bod_np, -999)) f_bod_np, SUM(NULLIF(f_bod, -999)) f_bod, ";
                sqlQuery += " SUM(NULLIF(l_bod_p, -999)) l_bod_p, SUM(NULLIF(l_bod_np, -999)) l_bod_np, SUM(NULLIF(l_bod, -999)) l_bod,";
                sqlQuery += " SUM(NULLIF(total_bod_p, -999)) total_bod_p, SUM(NULLIF(total_bod_np, -999)) total_bod_np, SUM(NULLIF(total_bod, -999)) total_bod, ";
            }
            // Access Table : Load_Basin_Lot2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(d_tn_p, -999)) d_tn_p, SUM(NULLIF(d_tn_np, -999)) d_tn_np, SUM(NULLIF(d_tn, -999)) d_tn, ";
                sqlQuery += " SUM(NULLIF(a_tn_p, -999)) a_tn_p, SUM(NULLIF(a_tn_np, -999)) a_tn_np, SUM(NULLIF(a_tn, -999)) a_tn, ";
                sqlQuery += " SUM(NULLIF(i_tn_p, -999)) i_tn_p, SUM(NULLIF(i_tn_np, -999)) i_tn_np, SUM(NULLIF(i_tn, -999)) i_tn,";
                sqlQuery += " SUM(NULLIF(e_tn_p, -999)) e_tn_p, SUM(NULLIF(e_tn_np, -999)) e_tn_np, SUM(NULLIF(e_tn, -999)) e_tn, ";
                sqlQuery += " SUM(NULLIF(f_tn_p, -999)) f_tn_p, SUM(NULLIF(f_tn_np, -999)) f_tn_np, SUM(NULLIF(f_tn, -999)) f_tn, ";
                sqlQuery += " SUM(NULLIF(l_tn_p, -999)) l_tn_p, SUM(NULLIF(l_tn_np, -999)) l_tn_np, SUM(NULLIF(l_tn, -999)) l_tn, ";
                sqlQuery += " SUM(NULLIF(total_tn_p, -999)) total_tn_p, SUM(NULLIF(total_tn_np, -999)) total_tn_np, SUM(NULLIF(total_tn, -999)) total_tn, ";
            }
            // Access Table : Load_Basin_Lot3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(d_tp_p, -999)) d_tp_p, SUM(NULLIF(d_tp_np, -999)) d_tp_np, SUM(NULLIF(d_tp, -999)) d_tp, ";
                sqlQuery += " SUM(NULLIF(a_tp_p, -999)) a_tp_p, SUM(NULLIF(a_tp_np, -999)) a_tp_np, SUM(NULLIF(a_tp, -999)) a_tp, ";
                sqlQuery += " SUM(NULLIF(i_tp_p, -999)) i_tp_p, SUM(NULLIF(i_tp_np, -999)) i_tp_np, SUM(NULLIF(i_tp, -999)) i_tp, ";
                sqlQuery += " SUM(NULLIF(e_tp_p, -999)) e_tp_p, SUM(NULLIF(e_tp_np, -999)) e_tp_np, SUM(NULLIF(e_tp, -999)) e_tp,";
                sqlQuery += " SUM(NULLIF(f_tp_p, -999)) f_tp_p, SUM(NULLIF(f_tp_np, -999)) f_tp_np, SUM(NULLIF(f_tp, -999)) f_tp, ";
                sqlQuery += " SUM(NULLIF(l_tp_p, -999)) l_tp_p, SUM(NULLIF(l_tp_np, -999)) l_tp_np, SUM(NULLIF(l_tp, -999)) l_tp, ";
                sqlQuery += " SUM(NULLIF(total_tp_p, -999)) total_tp_p, SUM(NULLIF(total_tp_np, -999)) total_tp_np, SUM(NULLIF(total_tp, -999)) total_tp, ";
            }

            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(bod_d, -999)) bod_d, SUM(NULLIF(bod_a, -999)) bod_a, SUM(NULLIF(bod_i, -999)) bod_i, SUM(NULLIF(bod_e, -999)) bod_e, SUM(NULLIF(bod_f, -999)) bod_f, SUM(NULLIF(bod_l, -999)) bod_l, SUM(NULLIF(bod_total, -999)) bod_total";
            }
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(tn_d, -999)) tn_d, SUM(NULLIF(tn_a, -999)) tn_a, SUM(NULLIF(tn_i, -999)) tn_i, SUM(NULLIF(tn_e, -999)) tn_e, SUM(NULLIF(tn_f, -999)) tn_f, SUM(NULLIF(tn_l, -999)) tn_l, SUM(NULLIF(tn_total, -999)) tn_total";
            }
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(tp_d, -999)) tp_d, SUM(NULLIF(tp_a, -999)) tp_a, SUM(NULLIF(tp_i, -999)) tp_i, SUM(NULLIF(tp_e, -999)) tp_e, SUM(NULLIF(tp_f, -999)) tp_f, SUM(NULLIF(tp_l, -999)) tp_l, SUM(NULLIF(tp_total, -999)) tp_total";
            }

            // Derived table takes cd_mbasin prefixes with mname from cd_basin, grouped by the
            // prefix alias code.
            sqlQuery += " from load_basin a, (select distinct substr(cd_mbasin,1, " + _param + ") as code, mname";
            sqlQuery += " from cd_basin group by code) b ";

            sqlQuery += " where substr(a.cd_basin, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_basin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 배출부하량(행정구역) 소권역 단위
        /// </summary>
        /// <param name="_catSotv"></param>
        /// <param name="_catConst"></param>
        /// <param name="_date"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectLoadWattotalSmallData(string _date, string _param, string _pollLoadType = "0")
        {
            // 배출부하량
            // Access Table : Load_Basin_Lot1 쿼리 참고
            string sqlQuery = "SELECT SUBSTR(a.cd_basin, 1, " + _param + ") AS sitecode, b.sname, a.year AS DATE, ";

            // As SelectLoadWattotalUnitData, but groups are named by sname from cd_sbasin
            // prefixes.
            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(d_bod_p, -999)) d_bod_p, SUM(NULLIF(d_bod_np, -999)) d_bod_np, SUM(NULLIF(d_bod, -999)) d_bod, ";
                sqlQuery += " SUM(NULLIF(a_bod_p, -999)) a_bod_p, SUM(NULLIF(a_bod_np, -999)) a_bod_np, SUM(NULLIF(a_bod, -999)) a_bod,";
                sqlQuery += " SUM(NULLIF(i_bod_p, -999)) i_bod_p, SUM(NULLIF(i_bod_np, -999)) i_bod_np, SUM(NULLIF(i_bod, -999)) i_bod, ";
                sqlQuery += " SUM(NULLIF(e_bod_p, -999)) e_bod_p, SUM(NULLIF(e_bod_np, -999)) e_bod_np, SUM(NULLIF(e_bod, -999)) e_bod, ";
                sqlQuery += " SUM(NULLIF(f_bod_p, -999)) f_bod_p, SUM(NULLIF(f_bod_np, -999)) f_bod_np, SUM(NULLIF(f_bod, -999)) f_bod, ";
                sqlQuery += " SUM(NULLIF(l_bod_p, -999)) l_bod_p, SUM(NULLIF(l_bod_np, -999)) l_bod_np, SUM(NULLIF(l_bod, -999)) l_bod,";
                sqlQuery += " SUM(NULLIF(total_bod_p, -999)) total_bod_p, SUM(NULLIF(total_bod_np, -999)) total_bod_np, SUM(NULLIF(total_bod, -999)) total_bod, ";
            }
            // Access Table : Load_Basin_Lot2 쿼리 참고
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(d_tn_p, -999)) d_tn_p, SUM(NULLIF(d_tn_np, -999)) d_tn_np, SUM(NULLIF(d_tn, -999)) d_tn, ";
                sqlQuery += " SUM(NULLIF(a_tn_p, -999)) a_tn_p, SUM(NULLIF(a_tn_np, -999)) a_tn_np, SUM(NULLIF(a_tn, -999)) a_tn, ";
                sqlQuery += " SUM(NULLIF(i_tn_p, -999)) i_tn_p, SUM(NULLIF(i_tn_np, -999)) i_tn_np, SUM(NULLIF(i_tn, -999)) i_tn,";
                sqlQuery += " SUM(NULLIF(e_tn_p, -999)) e_tn_p, SUM(NULLIF(e_tn_np, -999)) e_tn_np, SUM(NULLIF(e_tn, -999)) e_tn, ";
                sqlQuery += " SUM(NULLIF(f_tn_p, -999)) f_tn_p, SUM(NULLIF(f_tn_np, -999)) f_tn_np, SUM(NULLIF(f_tn, -999)) f_tn, ";
                sqlQuery += " SUM(NULLIF(l_tn_p, -999)) l_tn_p, SUM(NULLIF(l_tn_np, -999)) l_tn_np, SUM(NULLIF(l_tn, -999)) l_tn, ";
                sqlQuery += " SUM(NULLIF(total_tn_p, -999)) total_tn_p, SUM(NULLIF(total_tn_np, -999)) total_tn_np, SUM(NULLIF(total_tn, -999)) total_tn, ";
            }
            // Access Table : Load_Basin_Lot3 쿼리 참고
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(d_tp_p, -999)) d_tp_p, SUM(NULLIF(d_tp_np, -999)) d_tp_np, SUM(NULLIF(d_tp, -999)) d_tp, ";
                sqlQuery += " SUM(NULLIF(a_tp_p, -999)) a_tp_p, SUM(NULLIF(a_tp_np, -999)) a_tp_np, SUM(NULLIF(a_tp, -999)) a_tp, ";
                sqlQuery += " SUM(NULLIF(i_tp_p, -999)) i_tp_p, SUM(NULLIF(i_tp_np, -999)) i_tp_np, SUM(NULLIF(i_tp, -999)) i_tp, ";
                sqlQuery += " SUM(NULLIF(e_tp_p, -999)) e_tp_p, SUM(NULLIF(e_tp_np, -999)) e_tp_np, SUM(NULLIF(e_tp, -999)) e_tp,";
                sqlQuery += " SUM(NULLIF(f_tp_p, -999)) f_tp_p, SUM(NULLIF(f_tp_np, -999)) f_tp_np, SUM(NULLIF(f_tp, -999)) f_tp, ";
                sqlQuery += " SUM(NULLIF(l_tp_p, -999)) l_tp_p, SUM(NULLIF(l_tp_np, -999)) l_tp_np, SUM(NULLIF(l_tp, -999)) l_tp, ";
                sqlQuery += " SUM(NULLIF(total_tp_p, -999)) total_tp_p, SUM(NULLIF(total_tp_np, -999)) total_tp_np, SUM(NULLIF(total_tp, -999)) total_tp, ";
            }

            if (_pollLoadType.Equals("0"))
            {
                sqlQuery += " SUM(NULLIF(bod_d, -999)) bod_d, SUM(NULLIF(bod_a, -999)) bod_a, SUM(NULLIF(bod_i, -999)) bod_i, SUM(NULLIF(bod_e, -999)) bod_e, SUM(NULLIF(bod_f, -999)) bod_f, SUM(NULLIF(bod_l, -999)) bod_l, SUM(NULLIF(bod_total, -999)) bod_total";
            }
            else if (_pollLoadType.Equals("1"))
            {
                sqlQuery += " SUM(NULLIF(tn_d, -999)) tn_d, SUM(NULLIF(tn_a, -999)) tn_a, SUM(NULLIF(tn_i, -999)) tn_i, SUM(NULLIF(tn_e, -999)) tn_e, SUM(NULLIF(tn_f, -999)) tn_f, SUM(NULLIF(tn_l, -999)) tn_l, SUM(NULLIF(tn_total, -999)) tn_total";
            }
            else if (_pollLoadType.Equals("2"))
            {
                sqlQuery += " SUM(NULLIF(tp_d, -999)) tp_d, SUM(NULLIF(tp_a, -999)) tp_a, SUM(NULLIF(tp_i, -999)) tp_i, SUM(NULLIF(tp_e, -999)) tp_e, SUM(NULLIF(tp_f, -999)) tp_f, SUM(NULLIF(tp_l, -999)) tp_l, SUM(NULLIF(tp_total, -999)) tp_total";
            }

            // Derived table takes cd_sbasin prefixes with sname, grouped by the prefix alias.
            sqlQuery += " from load_basin a, (select distinct substr(cd_sbasin,1, " + _param + ") as code, sname";
            sqlQuery += " from cd_basin group by code) b ";

            sqlQuery += " where substr(a.cd_basin, 1, " + _param + ") = b.code ";
            sqlQuery += " and a.year = " + _date;
            sqlQuery += " group by substr(a.cd_basin, 1, " + _param + ")";

            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn);
            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 데이터베이스 접속 상태 조회
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        public DataTable SelectDBStatus()
        {
            // Lists db_info rows, leaving out those whose tablename is one of the seven named
            // tables.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select cat, cat_sub, period_from, period_to, organ, source, period_collect, etc from db_info" +
                " WHERE tablename NOT IN ('a_attach', 'a_benthic', 'a_fish', 'a_habitat', 's_waterlevel', 's_waterrate', 's_rainfall')", dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 데이터베이스 최초 날짜를 조회
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        public DataTable SelectInitialDate(string _param)
        {
            // Returns one row: the first four characters of the earliest period_from and of the
            // latest period_to among db_info rows whose cat is in _param. _param goes inside IN
            // (...) verbatim, so it must be a comma-separated, quoted list. If nothing matches,
            // both columns are NULL.
            string sqlQuery = "select substr(min(period_from),1,4) datefrom, substr(max(period_to),1,4) dateto from db_info where cat in (" + _param + ")";
            DataTable dtSource;

            // The using block disposes the adapter after Fill. The filled DataTable stays usable
            // because it holds its own copy of the rows.
            using (MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(sqlQuery, dbConn))
            {
                mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
                dtSource = new DataTable();
                mySqlDataAdapter.Fill(dtSource);
            }

            return dtSource;
        }

        /// <summary>
        /// Variant of SelectInitialDate that filters on cat_sub. _param is wrapped in single quotes
        /// here, so it is one value rather than a list.
        /// </summary>
        public DataTable SelectInitialDate2(string _param)
        {
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select substr(min(period_from),1,4) datefrom, substr(max(period_to),1,4) dateto from db_info where cat_sub in ('" + _param + "')", dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 사용자 Layer 정보를 불러옴
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        public DataTable SelectUserLayerInfo()
        {
            // Reads every user layer with its ten property slots. There is no ORDER BY, so the row
            // order is whatever the server returns.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select idx, name, " +
                " property1, property2, property3, property4, property5, " +
                " property6, property7, property8, property9, property10 " +
                " from user_layer_lists", dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// Searches wq_site for names containing _words and labels each hit with a category label
        /// and a region text.
        /// </summary>
        public DataTable SelectFind(string _words)
        {
            // The CASE turns cd_category letters into Korean labels; letters not listed, such as
            // C, give NULL. The nested SUBSTRING_INDEX keeps admin up to its second space, so 'X Y
            // Z' becomes 'X Y'.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select sitename, (CASE cd_category WHEN 'A' THEN '하천' WHEN 'B' THEN '호소' " +
                " WHEN 'D' THEN '농업' WHEN 'E' THEN '산단' WHEN 'F' THEN '도시' WHEN 'T' THEN '총량' WHEN 'K' THEN '자체' END) cat,	" +
                " SUBSTRING_INDEX(SUBSTRING_INDEX( `admin`, ' ', 2), ' ', 2) region, lat, lon " +
                " from wq_site " +
                " where sitename like @words", dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            // The search text is wrapped in % on both sides before binding, so a match anywhere in
            // the name counts. An empty _words becomes '%%', which returns every site with a
            // non-NULL name.
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@words", "%" + _words + "%");
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 사용자 Layer 표출 내용 불러옴
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable SelectUserLayerItems(string _param)
        {
            // Items of one layer. _param follows layeridx = unquoted, so it must be the numeric
            // layer index as text.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select idx, layeridx, sitename, address, lon, lat, " +
            " property1,property2,property3,property4,property5, " +
            " property6,property7,property8,property9,property10 " +
            " from user_layer_items" +
            " where layeridx = " + _param, dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }


        /// <summary>
        /// 사용자 Layer 이름 체크
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_param"></param>
        /// <returns></returns>
        public DataTable CheckUserLayer(string _param)
        {
            // Fetches the layer with the given idx, which must be numeric text; an empty table
            // means no such layer exists.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select idx, name from user_layer_lists " +
                " where idx = " + _param, dbConn);

            mySqlDataAdapter.SelectCommand.CommandType = CommandType.Text;
            DataTable dtSource = new DataTable();
            mySqlDataAdapter.Fill(dtSource);

            return dtSource;
        }

        /// <summary>
        /// 사용자 Layer 전체 삭제
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        public int DeleteUserLayerAll()
        {
            // Deletes every row of user_layer_lists and returns the row count that ExecuteNonQuery
            // reports.
            MySqlCommand cmd = new MySqlCommand
            {
                Connection = dbConn,
                CommandText = "DELETE FROM user_layer_lists"
            };

            // ExecuteNonQuery does not open the connection itself, unlike Fill, so dbConn must
            // already be open here or InvalidOperationException is thrown.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 사용자 Layer 삭제
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_idx"></param>
        /// <returns></returns>
        public int DeleteUserLayer(int _idx)
        {
            // Deletes one layer row by idx and returns the affected count, which is 0 when no row
            // has that idx.
            MySqlCommand cmd = new MySqlCommand
            {
                Connection = dbConn,
                CommandText = "DELETE FROM user_layer_lists where idx = " + _idx
            };

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 사용자 Layer 수정
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_layerName"></param>
        /// <param name="_idx"></param>
        /// <returns></returns>
        public int UpdateUserLayer(string _layerName, int _idx)
        {
            // Renames the layer and clears all ten property columns to empty strings in one
            // statement. The name is bound as @name, while idx is written into the text as an int.
            // Needs dbConn open, like the other commands.
            MySqlCommand cmd = new MySqlCommand();

            string sqlQuery = "UPDATE user_layer_lists SET name = @name,";
            sqlQuery += " property1 = '',";
            sqlQuery += " property2 = '',";
            sqlQuery += " property3 = '',";
            sqlQuery += " property4 = '',";
            sqlQuery += " property5 = '',";
            sqlQuery += " property6 = '',";
            sqlQuery += " property7 = '',";
            sqlQuery += " property8 = '',";
            sqlQuery += " property9 = '',";
            sqlQuery += " property10 = ''";
            sqlQuery += " where idx = " + _idx;

            cmd.Connection = dbConn;
            cmd.CommandText = sqlQuery;
            // Only the name travels as a parameter, so any text is accepted as a layer name.
            cmd.Parameters.AddWithValue("@name", _layerName);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 사용자 Layer 생성
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_params"></param>
        /// <returns></returns>
        public int InsertUserLayer(string[] _params)
        {
            // _params needs at least twelve entries: [0] the idx text, [1] the name, and [2] to
            // [11] the ten properties in order. A shorter array throws IndexOutOfRangeException,
            // which the catch below does not handle.
            string sqlQuery = "INSERT INTO user_layer_lists(idx, name, property1,property2,property3,property4,property5,property6,property7,property8,property9,property10)";
            sqlQuery += " VALUES (@idx, @name, @property1,@property2,@property3,@property4,@property5,@property6,@property7,@property8,@property9,@property10)";

            int cnt = 0;
            try
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = dbConn;
                    cmd.CommandText = sqlQuery;
                    // Convert.ToInt16 throws FormatException for non-numeric text and
                    // OverflowException above 32767. Neither is a MySqlException, so both escape
                    // the catch.
                    cmd.Parameters.AddWithValue("@idx", Convert.ToInt16(_params[0]));
                    cmd.Parameters.AddWithValue("@name", _params[1]);
                    cmd.Parameters.AddWithValue("@property1", _params[2]);
                    cmd.Parameters.AddWithValue("@property2", _params[3]);
                    cmd.Parameters.AddWithValue("@property3", _params[4]);
                    cmd.Parameters.AddWithValue("@property4", _params[5]);
                    cmd.Parameters.AddWithValue("@property5", _params[6]);
                    cmd.Parameters.AddWithValue("@property6", _params[7]);
                    cmd.Parameters.AddWithValue("@property7", _params[8]);
                    cmd.Parameters.AddWithValue("@property8", _params[9]);
                    cmd.Parameters.AddWithValue("@property9", _params[10]);
                    cmd.Parameters.AddWithValue("@property10", _params[11]);

                    // cnt stays 0 unless the insert runs; when it does, cnt holds the affected-row
                    // count.
                    cnt = cmd.ExecuteNonQuery();
                }

            }
            catch (MySqlException ex)
            {
                // Any MySqlException is shown to the user in a message box and then swallowed, so
                // the method returns 0 instead of throwing.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return cnt;
        }

        /// <summary>
        /// 사용자 Layer 표출 삭제
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_idx"></param>
        /// <returns></returns>
        public int DeleteUserLayerItems(string _idx)
        {
            // Deletes every item of one layer. _idx is written unquoted, so it must be the numeric
            // index as text. Returns the deleted-row count.
            MySqlCommand cmd = new MySqlCommand
            {
                Connection = dbConn,
                CommandText = "DELETE FROM user_layer_items where layeridx = " + _idx
            };

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 사용자 Layer 표출 생성
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="database"></param>
        /// <param name="_params"></param>
        /// <returns></returns>
        public int InsertUserLayerItems(string[] _params)
        {
            // _params needs fifteen entries: [0] layer index, [1] site name, [2] address, [3]
            // longitude, [4] latitude, and [5] to [14] the ten properties.
            string sqlQuery = "INSERT INTO user_layer_items(layeridx, sitename, address, lon, lat, property1,property2,property3,property4,property5,property6,property7,property8,property9,property10)";
            sqlQuery += " VALUES (@layeridx, @sitename, @address, @lon, @lat, @property1,@property2,@property3,@property4,@property5,@property6,@property7,@property8,@property9,@property10)";

            int cnt = 0;
            try
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = dbConn;
                    cmd.CommandText = sqlQuery;
                    cmd.Parameters.AddWithValue("@layeridx", Convert.ToInt16(_params[0]));
                    cmd.Parameters.AddWithValue("@sitename", _params[1]);
                    cmd.Parameters.AddWithValue("@address", _params[2]);
                    cmd.Parameters.AddWithValue("@lon", Convert.ToDouble(_params[3]));
                    cmd.Parameters.AddWithValue("@lat", Convert.ToDouble(_params[4]));
                    cmd.Parameters.AddWithValue("@property1", _params[5]);
                    cmd.Parameters.AddWithValue("@property2", _params[6]);
                    cmd.Parameters.AddWithValue("@property3", _params[7]);
                    cmd.Parameters.AddWithValue("@property4", _params[8]);
                    cmd.Parameters.AddWithValue("@property5", _params[9]);
                    cmd.Parameters.AddWithValue("@property6", _params[10]);
                    cmd.Parameters.AddWithValue("@property7", _params[11]);
                    cmd.Parameters.AddWithValue("@property8", _params[12]);
                    cmd.Parameters.AddWithValue("@property9", _params[13]);
                    cmd.Parameters.AddWithValue("@property10", _params[14]);

                    cnt = cmd.ExecuteNonQuery();
                }

            }
            catch (MySqlException ex)
            {
                // Same handling as InsertUserLayer: a message box takes the place of the exception
                // and 0 is returned.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return cnt;
        }
    }
}
