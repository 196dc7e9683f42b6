/*
 * Builds MySQL SELECT statements for water-quality monitoring sites and their measurements, runs
 * each through a MySqlDataAdapter on the connection from the shared DBcon instance, and returns
 * the rows in a new DataSet. The four site-list searches, by admin region, basin, area or name,
 * return sitename and cd_site pairs and use the category string to choose among
 * wq_environment_site, wq_admin_site and wq_site. The three data searches take one site code and a
 * date range and return raw or averaged readings, with the value -999 turned into NULL so it drops
 * out of averages and comes back empty. No state is kept between calls beyond the dbCon field:
 * each method builds its SQL, binds its parameters and fills once, so calls may come in any order.
 */
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace JALNOFEN
{
    /// <summary>
    /// Every search method creates its own DataSet and adapter, so one call's result never depends
    /// on an earlier call.
    /// </summary>
    class DBWater
    {
        /// <summary>
        /// Shared DBcon instance; its GetConn result is the connection handed to every adapter
        /// built in this class.
        /// </summary>
        DBcon dbCon = DBcon.instance;

        /// <summary>
        /// The deepest admin level set to something other than ALL picks the branch. A sigungu or
        /// emd also keeps to the sido and sigungu chosen above it. The category "environment"
        /// or "admin" picks a dedicated site table. Any other value is matched against
        /// wq_site.cd_category.
        /// </summary>
        public DataSet SearchWaterAdminSite(string sido, string sigungu, string emd, string ri, string category)
        {
            DataSet dataSet = new DataSet();
            // Within each category, every combination of the four admin levels lands in one branch
            // below, so sql is always set. For example, sido=ALL, sigungu=ALL, emd set and ri=ALL
            // fail the first three tests and take the emd branch.
            string sql = "";

            // A null category fails both equality tests and reaches the wq_site branch, where
            // string concatenation turns it into in ('').
            if (category == "environment")
            {
                //모든주소
                if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // Only the unfiltered queries use DISTINCT; the joined branches below return
                    // one row per matching site row.
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_environment_site ORDER BY sitename;";
                }

                //시도만 존재할 경우
                else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // Joins each site to its cd_admin row through a.cd_admin = b.code and keeps
                    // the rows whose sido equals @sido.
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido " +
                        "ORDER BY a.sitename ;";
                }

                //시군구만 존재할 경우
                else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // A sigungu equal to DefineWord.instance.NONE falls back to the sido-only
                    // filter, giving the same SQL as the sido branch above.
                    if (sigungu == DefineWord.instance.NONE)
                    {
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido " +
                        "ORDER BY a.sitename ;";
                    }
                    else
                    {
                        // The text from DBcon.ParentAdminFilter(sido) is concatenated straight
                        // after @sigungu with no space between, and is followed by two spaces and
                        // ORDER BY.
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + "  " +
                        "ORDER BY a.sitename ;";

                    }
                }

                //읍면동만 존재할 경우
                else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // Taken whenever emd is set and ri is ALL, whatever sido and sigungu hold.
                    // Both are passed to ParentAdminFilter, whose text follows @emd.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + "  " +
                        "ORDER BY a.sitename ;";
                }

                //리만 존재할경우
                else if (ri != DefineWord.instance.ALL)
                {
                    // Any ri other than ALL takes this branch, whatever the levels above it hold.
                    // The WHERE clause tests b.ri alone.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.ri=@ri " +
                        "ORDER BY a.sitename ;";
                }
            }

            else if (category == "admin")
            {
                //모든주소
                if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // Same five-way choice as the environment block, run against wq_admin_site.
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_admin_site ORDER BY sitename;";
                }

                //시도만 존재할 경우
                else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido " +
                        "ORDER BY a.sitename ;";
                }

                //시군구만 존재할 경우
                else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // As in the environment block, NONE here reduces the query to the sido filter.
                    if (sigungu == DefineWord.instance.NONE)
                    {
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido " +
                        "ORDER BY a.sitename ;";
                    }
                    else
                    {
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + "  " +
                        "ORDER BY a.sitename ;";

                    }
                }

                //읍면동만 존재할 경우
                else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + "  " +
                        "ORDER BY a.sitename ;";
                }

                //리만 존재할경우
                else if (ri != DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.ri=@ri " +
                        "ORDER BY a.sitename ;";
                }
            }

            else
            {
                //모든주소
                if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // category is spliced into IN ('...'), so "A','T" lists the two codes A and T.
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_site where cd_category in ('" + category + "') ORDER BY sitename;";
                }

                //시도만 존재할 경우
                else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    // Each wq_site branch repeats its site-table counterpart and adds the
                    // cd_category list. With category "A" and only sido set, the WHERE clause
                    // becomes b.sido=@sido AND cd_category in ('A').
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }

                //시군구만 존재할 경우
                else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    if (sigungu == DefineWord.instance.NONE)
                    {
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido AND cd_category in ('" + category + "')   " +
                        "ORDER BY a.sitename ;";
                    }
                    else
                    {
                        // The cd_category test comes after whatever ParentAdminFilter(sido)
                        // appended, joined by two spaces and AND.
                        sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + "  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";

                    }
                }

                //읍면동만 존재할 경우
                else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + "  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }

                //리만 존재할경우
                else if (ri != DefineWord.instance.ALL)
                {
                    // As in the other blocks, ri is matched alone here, now combined with the
                    // category list.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.ri=@ri  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }
            }
            

            // Fill opens the connection if it is closed and closes it again afterwards; a
            // connection that is already open is left open.
            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // All four parameters are bound whichever branch built sql, so any branch can
            // reference any of them. The all-ALL queries reference none.
            db.SelectCommand.Parameters.AddWithValue("@sido", sido);
            db.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu);
            db.SelectCommand.Parameters.AddWithValue("@emd", emd);
            db.SelectCommand.Parameters.AddWithValue("@ri", ri);
            // Any MySQL error raised by Fill propagates to the caller, because nothing here
            // catches it.
            db.Fill(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Lists sites by basin. Each site joins cd_basin on a.cd_basin = b.cd_sbasin, Mbasin is
        /// matched against b.mname and Sbasin against b.sname, and category chooses the site table
        /// the same way as in SearchWaterAdminSite.
        /// </summary>
        public DataSet SearchWaterBasinSite(string Mbasin, string Sbasin, string category)
        {
            DataSet dataSet = new DataSet();
            dataSet.Clear();
            string sql = "";

            if (category == "environment")
            {
                // Branch order gives Sbasin priority. Once Sbasin is not ALL, the final else runs
                // and Mbasin is ignored, so Mbasin=X with Sbasin=Y filters by sname=Y only, and so
                // does Mbasin=ALL with Sbasin=Y.
                if (Mbasin == DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    sql = "SELECT DISTINCT sitename , cd_site FROM wq_environment_site ORDER BY sitename;";
                }

                else if (Mbasin != DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    // Several cd_basin rows can share one mname, so this keeps every site whose
                    // cd_sbasin row carries the given mname.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.mname=@mbasin   " +
                        "ORDER BY a.sitename ;";
                }

                else
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.sname=@sbasin " +
                        "ORDER BY a.sitename ;";
                }
            }

            else if (category == "admin")
            {
                // Same three-way choice as the environment block, run against wq_admin_site.
                if (Mbasin == DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    sql = "SELECT DISTINCT sitename , cd_site FROM wq_admin_site ORDER BY sitename;";
                }

                else if (Mbasin != DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.mname=@mbasin   " +
                        "ORDER BY a.sitename ;";
                }

                else
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.sname=@sbasin " +
                        "ORDER BY a.sitename ;";
                }
            }

            else
            {
                if (Mbasin == DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    // The category list is spliced into the text, while basin names are passed
                    // through @mbasin and @sbasin.
                    sql = "SELECT DISTINCT sitename , cd_site FROM wq_site WHERE cd_category in ('" + category + "')  ORDER BY sitename;";
                }

                //대권역만존재
                else if (Mbasin != DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.mname=@mbasin AND cd_category in ('" + category + "')    " +
                        "ORDER BY a.sitename ;";
                }

                //소권역만존재
                else
                {
                    // Reached for any Sbasin other than ALL, whatever Mbasin holds.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_basin = b.cd_sbasin " +
                        "WHERE b.sname=@sbasin  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }
            }
            
            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // Both parameters are bound on every branch, even though the all-ALL queries use
            // neither.
            db.SelectCommand.Parameters.AddWithValue("@mbasin", Mbasin);
            db.SelectCommand.Parameters.AddWithValue("@sbasin", Sbasin);
            db.Fill(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Lists sites by area, following the same pattern as SearchWaterBasinSite over cd_area.
        /// Sites join on a.cd_area = b.cd_sarea, MArea is matched against b.mname, SArea against
        /// b.sname, and an SArea other than ALL takes priority over MArea.
        /// </summary>
        public DataSet SearchWaterAreaSite(string MArea, string SArea, string category)
        {
            DataSet dataSet = new DataSet();
            dataSet.Clear();
            string sql = "";

            if (category == "environment")
            {
                if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_environment_site ORDER BY sitename;";
                }

                else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.mname=@marea " +
                        "ORDER BY a.sitename ;";
                }

                //소권역만존재
                else
                {
                    // Reached whenever SArea is not ALL, including when MArea is also set.
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_environment_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.sname=@sarea " +
                        "ORDER BY a.sitename ;";
                }
            }

            else if (category == "admin")
            {
                if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_admin_site ORDER BY sitename;";
                }

                else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.mname=@marea " +
                        "ORDER BY a.sitename ;";
                }

                //소권역만존재
                else
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_admin_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.sname=@sarea " +
                        "ORDER BY a.sitename ;";
                }
            }

            else
            {
            
                // The wq_site branches add the spliced cd_category list to each of the three area
                // filters.
                if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT DISTINCT sitename, cd_site FROM wq_site WHERE cd_category in ('" + category + "') ORDER BY sitename;";
                }

                //대권역만존재
                else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.mname=@marea  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }

                //소권역만존재
                else
                {
                    sql = "SELECT a.sitename, a.cd_site " +
                        "FROM wq_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_area = b.cd_sarea " +
                        "WHERE b.sname=@sarea  AND cd_category in ('" + category + "')  " +
                        "ORDER BY a.sitename ;";
                }
            }
            

            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // @marea and @sarea are both bound regardless of which query was built.
            db.SelectCommand.Parameters.AddWithValue("@marea", MArea);
            db.SelectCommand.Parameters.AddWithValue("@sarea", SArea);
            db.Fill(dataSet);

            return dataSet;
        }


        public DataSet SearchWaterNameSite(string word, string category)
        {
            DataSet dataSet = new DataSet();
            dataSet.Clear();
            string sql = "";

            if (category == "environment")
            {
                // DISTINCT collapses repeated sitename and cd_site pairs in the site table.
                sql = "SELECT DISTINCT sitename, cd_site " +
                    "FROM wq_environment_site " +
                    "WHERE sitename like CONCAT('%', @word, '%') " +
                    "ORDER BY sitename;";
            }

            else if (category == "admin")
            {
                sql = "SELECT DISTINCT sitename, cd_site " +
                    "FROM wq_admin_site " +
                    "WHERE sitename like CONCAT('%', @word, '%') " +
                    "ORDER BY sitename;";
            }
            else
            {
                // Only the name is passed as a parameter; the category still reaches the
                // cd_category list as spliced text.
                sql = "SELECT DISTINCT sitename, cd_site " +
                    "FROM wq_site " +
                    "WHERE cd_category in ('" + category + "')  AND sitename like CONCAT('%', @word, '%') " +
                    "ORDER BY sitename;";
            }

            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            db.SelectCommand.Parameters.AddWithValue("@word", word);
            db.Fill(dataSet);

            return dataSet;
        }

        
        /// <summary>
        /// Returns bod, cod, ss, tn and tp readings for the single site siteCode from the table
        /// named by from, between the start and EndDate. ConditionIndex chooses the grouping: 0
        /// averages by year, 1 by year-month, 2 returns each row unaveraged, and 3 averages by
        /// calendar month across every year in range.
        /// </summary>
        public DataSet SearchAdminSiteData(int ConditionIndex, string StartDate, string EndDate, string siteCode, string from)
        {
            // A table name cannot be bound as a parameter, so from is backtick-quoted by
            // QuoteIdentifier before being spliced into FROM; "db.tbl" becomes `db`.`tbl`.
            from = QuoteIdentifier(from);
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            // start becomes the value of @startDate. If ConditionIndex is outside 0 to 3, both
            // start and sql stay empty strings when they reach the adapter.
            string start = "";

            if (ConditionIndex == 0)
            {
                //연별일때
                start = StartDate.Substring(0, 7) + "-00";
                // The start is StartDate's first seven characters plus "-00", so "2020-03-15"
                // becomes "2020-03-00" and earlier days of that month also pass a.date >=
                // @startDate. A StartDate shorter than seven characters makes Substring throw.
                // NULLIF turns each -999 into NULL, which AVG skips: readings 2.0, -999 and 4.0
                // average to 3.0 rather than -331.0.
                sql = "SELECT b.cd_site,b.sitename, SUBSTRING(a.date, 1, 4)," +
                "ROUND(AVG(NULLIF(a.bod, -999)),1), ROUND(AVG(NULLIF(a.cod, -999)),1),\r\n" +
                "ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.tn, -999)),6), ROUND(AVG(NULLIF(a.tp, -999)),6)\r\n" +
                "FROM " + from + " AS a \r\n" +
                "INNER JOIN wq_admin_site AS b \r\n" +
                "ON a.cd_site =b.cd_site \r\n" +
                "WHERE a.date >= @startDate AND a.date<= @endDate AND (b.cd_site=" + siteCode + " ) "
                + "GROUP BY substring(a.date, 1, 4) , b.cd_site ORDER BY SUBSTRING(a.date, 1, 4),b.sitename;";

            }

            else if (ConditionIndex == 1)
            { 
                //월별일때
                start = StartDate.Substring(0, 7) + "-00";
                // Groups by the first seven characters of a.date, giving one row per year-month
                // such as "2020-03" for the site. bod, cod and ss are rounded to 1 decimal and tn
                // and tp to 6.
                sql = "SELECT b.cd_site,b.sitename, SUBSTRING(a.date, 1, 7),ROUND(AVG(NULLIF(a.bod, -999)),1), ROUND(AVG(NULLIF(a.cod, -999)),1),\r\n" +
            "ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.tn, -999)),6), ROUND(AVG(NULLIF(a.tp, -999)),6)\r\n" +
            "FROM " + from + " AS a \r\n" +
            "INNER JOIN wq_admin_site AS b \r\n" +
            "ON a.cd_site =b.cd_site \r\n" +
            "WHERE a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) GROUP BY substring(a.date, 1, 7) , b.cd_site ORDER BY SUBSTRING(a.date, 1, 7),b.sitename;";

            }

            else if (ConditionIndex == 2)
            { 
                //일별일때
                start = StartDate;
                // Daily mode keeps StartDate unchanged and does no averaging. NULLIF still turns
                // -999 into NULL, so the value comes back empty instead of as a number.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 1, 10),NULLIF(a.bod,-999),NULLIF(a.cod,-999),NULLIF(a.ss,-999),NULLIF(a.tn,-999),NULLIF(a.tp,-999)\r\n" +
                "FROM " + from + " AS a \r\n" +
                "INNER JOIN wq_admin_site AS b \r\n" +
                "ON a.cd_site =b.cd_site \r\n" +
                "WHERE a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) ORDER BY a.date ,b.sitename;";


            }

            else if (ConditionIndex == 3)
            { 
                //월만
                start = StartDate.Substring(0, 7) + "-00";
                // SUBSTRING(a.date, 6, 2) yields the month digits, so March 2019 and March 2020
                // inside the range fall into one "03" group and are averaged together.
                sql = "SELECT b.cd_site,b.sitename, SUBSTRING(a.date, 6, 2)," +
                "ROUND(AVG(NULLIF(a.bod, -999)),1), ROUND(AVG(NULLIF(a.cod, -999)),1),\r\n" +
                "ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.tn, -999)),6), ROUND(AVG(NULLIF(a.tp, -999)),6)\r\n" +
                "FROM " + from + " AS a \r\n" +
                "INNER JOIN wq_admin_site AS b \r\n" +
                "ON a.cd_site =b.cd_site \r\n" +
                "WHERE  a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) GROUP BY substring(a.date, 6, 2) , b.cd_site ORDER BY SUBSTRING(a.date, 6, 2),b.sitename;";

            }

            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // @startDate gets the adjusted start, while @endDate receives EndDate exactly as
            // passed.
            db.SelectCommand.Parameters.AddWithValue("@startDate", start);
            db.SelectCommand.Parameters.AddWithValue("@endDate", EndDate);
            db.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Averages wq_environment measurements for one site, filtering by year and count instead
        /// of full dates. Only the first four characters of StartDate and EndDate are used, so
        /// "2019-05-01" to "2021-02-01" covers all of 2019 through 2021. Rows are grouped by
        /// calendar date, site and count, so only rows sharing all three are averaged together.
        /// </summary>
        public DataSet SearchWaterEnvironData(string StartDate, string EndDate, string Startcount, string EndCount, string siteCode)
        {
            DataSet ds = new DataSet();
            ds.Clear();

            //일별일때
            string sql = "SELECT b.cd_site,b.sitename,NULLIF(CAST(a.date AS DATE),-999),a.count,"+
                "ROUND(AVG(NULLIF(a.temp, -999)),3), ROUND(AVG(NULLIF(a.ec, -999)),1), ROUND(AVG(NULLIF(a.do, -999)),1),ROUND(AVG(NULLIF(a.ph, -999)),1), ROUND(AVG(NULLIF(a.bod, -999)),1),\r\n" +
                "ROUND(AVG(NULLIF(a.cod, -999)),1), ROUND(AVG(NULLIF(a.toc, -999)),1), ROUND(AVG(NULLIF(a.ss, -999)),0), ROUND(AVG(NULLIF(a.tn, -999)),3), ROUND(AVG(NULLIF(a.tp, -999)),3), ROUND(AVG(NULLIF(a.waterrate, -999)),1)\r\n" +
                "FROM wq_environment AS a \r\n" +
                "INNER JOIN wq_environment_site AS b \r\n" +
                "ON a.cd_site =b.cd_site \r\n" +
                "WHERE a.year >=@startYear AND a.year <= @endYear AND (a.count >= @startCount and a.count<=@endCount) AND(b.cd_site=" + siteCode + " ) "
                + "GROUP BY CAST(a.date AS DATE), b.cd_site,a.count ORDER BY CAST(a.date AS DATE),b.sitename;";

            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // Substring(0, 4) throws for a date string shorter than four characters; the year text
            // is bound as a string for comparison with a.year.
            db.SelectCommand.Parameters.AddWithValue("@startYear", StartDate.Substring(0, 4));
            db.SelectCommand.Parameters.AddWithValue("@endYear", EndDate.Substring(0, 4));
            // Both count bounds are inclusive, and they are bound as the strings passed in.
            db.SelectCommand.Parameters.AddWithValue("@startCount", Startcount);
            db.SelectCommand.Parameters.AddWithValue("@endCount", EndCount);
            db.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Uses the same four ConditionIndex modes and start adjustment as SearchAdminSiteData, but
        /// joins wq_site and reports waterrate, temp, ph, do, bod, cod, ss, ec, tn, tp, chl and
        /// toc.
        /// </summary>
        public DataSet SearchWaterSiteData(int ConditionIndex, string StartDate, string EndDate, string siteCode, string from)
        {
            from = QuoteIdentifier(from);
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            string start = "";

            if (ConditionIndex == 0)
            {
                //연별일때
                start = StartDate.Substring(0, 7) + "-00";
                // Rounding differs per measure: waterrate, tn and tp to 3 decimals, ec to 0, and
                // the others to 1. Each -999 is nulled before averaging, as in the admin query.
                sql = "SELECT b.cd_site,b.sitename, SUBSTRING(a.date, 1, 4), ROUND(AVG(NULLIF(a.waterrate, -999)),3), ROUND(AVG(NULLIF(a.temp, -999)),1), ROUND(AVG(NULLIF(a.ph, -999)),1),ROUND(AVG(NULLIF(a.do, -999)),1), ROUND(AVG(NULLIF(a.bod, -999)),1),\r\n" +
                    "ROUND(AVG(NULLIF(a.cod, -999)),1), ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.ec, -999)),0), ROUND(AVG(NULLIF(a.tn, -999)),3), ROUND(AVG(NULLIF(a.tp, -999)),3), ROUND(AVG(NULLIF(a.chl, -999)),1), ROUND(AVG(NULLIF(a.toc, -999)),1)\r\n" +
                    "FROM " + from + " AS a \r\n" +
                    "INNER JOIN wq_site AS b \r\n" +
                    "ON a.cd_site =b.cd_site \r\n" +
                    "WHERE a.date >= @startDate AND a.date<= @endDate AND (b.cd_site=" + siteCode + " ) " +
                    "GROUP BY substring(a.date, 1, 4) , b.cd_site ORDER BY substring(a.date, 1, 4),b.sitename;";

            }

            else if (ConditionIndex == 1)
            {
                //월별일때
                start = StartDate.Substring(0, 7) + "-00";
                // One averaged row per year-month and site, keyed by the first seven characters of
                // a.date.
                sql = "SELECT b.cd_site,b.sitename, SUBSTRING(a.date, 1, 7), ROUND(AVG(NULLIF(a.waterrate, -999)),3), ROUND(AVG(NULLIF(a.temp, -999)),1), ROUND(AVG(NULLIF(a.ph, -999)),1),ROUND(AVG(NULLIF(a.do, -999)),1), ROUND(AVG(NULLIF(a.bod, -999)),1),\r\n" +
                    "ROUND(AVG(NULLIF(a.cod, -999)),1), ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.ec, -999)),0), ROUND(AVG(NULLIF(a.tn, -999)),3), ROUND(AVG(NULLIF(a.tp, -999)),3), ROUND(AVG(NULLIF(a.chl, -999)),1), ROUND(AVG(NULLIF(a.toc, -999)),1)\r\n" +
                    "FROM " + from + " AS a \r\n" +
                    "INNER JOIN wq_site AS b \r\n" +
                    "ON a.cd_site =b.cd_site \r\n" +
                    "WHERE a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) GROUP BY substring(a.date, 1, 7) , b.cd_site ORDER BY substring(a.date, 1, 7),b.sitename;";

            }

            else if (ConditionIndex == 2)
            {
                //일별일때
                start = StartDate;
                // Daily mode filters on a.date but reports and sorts by a.sampledate and then
                // count, so rows with the same sampledate come out in count order. Unlike the
                // admin daily query, it also returns the count column.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.sampledate, 1, 10) ,NULLIF(a.count,-999),NULLIF(a.waterrate,-999),NULLIF(a.temp,-999),NULLIF(a.ph,-999),NULLIF(a.do,-999),NULLIF(a.bod,-999),NULLIF(a.cod,-999),NULLIF(a.ss,-999),\r\n" +
                    "NULLIF(a.ec,-999),NULLIF(a.tn,-999),NULLIF(a.tp,-999),NULLIF(a.chl,-999),NULLIF(a.toc,-999) \r\n" +
                    "FROM " + from + " AS a \r\n" +
                    "INNER JOIN wq_site AS b \r\n" +
                    "ON a.cd_site =b.cd_site \r\n" +
                    "WHERE a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) ORDER BY a.sampledate ,a.count, b.sitename;";


            }

            else if (ConditionIndex == 3)
            {
                //월만
                start = StartDate.Substring(0, 7) + "-00";
                // Month-of-year grouping, as in the admin query: the same month from different
                // years in range is averaged into one row.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 6, 2), ROUND(AVG(NULLIF(a.waterrate, -999)),3), ROUND(AVG(NULLIF(a.temp, -999)),1), ROUND(AVG(NULLIF(a.ph, -999)),1),ROUND(AVG(NULLIF(a.do, -999)),1), ROUND(AVG(NULLIF(a.bod, -999)),1),\r\n" +
                    "ROUND(AVG(NULLIF(a.cod, -999)),1), ROUND(AVG(NULLIF(a.ss, -999)),1), ROUND(AVG(NULLIF(a.ec, -999)),0), ROUND(AVG(NULLIF(a.tn, -999)),3), ROUND(AVG(NULLIF(a.tp, -999)),3), ROUND(AVG(NULLIF(a.chl, -999)),1), ROUND(AVG(NULLIF(a.toc, -999)),1)\r\n" +
                    "FROM " + from + " AS a \r\n" +
                    "INNER JOIN wq_site AS b \r\n" +
                    "ON a.cd_site =b.cd_site \r\n" +
                    "WHERE  a.date >= @startDate AND a.date<= @endDate AND(b.cd_site=" + siteCode + " ) GROUP BY substring(a.date, 6, 2) , b.cd_site ORDER BY SUBSTRING(a.date, 6, 2),b.sitename;";

            }
            MySqlDataAdapter db = new MySqlDataAdapter(sql, dbCon.GetConn());
            // The bound values are the same as in SearchAdminSiteData: the adjusted start, and
            // EndDate as passed.
            db.SelectCommand.Parameters.AddWithValue("@startDate", start);
            db.SelectCommand.Parameters.AddWithValue("@endDate", EndDate);
            db.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Wraps each dot-separated part of name in backticks and doubles any backtick inside a
        /// part, so "db.wq_x" becomes `db`.`wq_x` and a`b becomes `a``b`. An empty part becomes ``
        /// and a null name throws NullReferenceException at Split.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return string.Join(".", name.Split('.').Select(part => "`" + part.Replace("`", "``") + "`"));
        }
    }
}
