/*
 * Builds and runs MySQL SELECT queries for site lists and observation data, and returns each
 * result as a DataSet filled through a MySqlDataAdapter. The four site searches choose a query
 * shape from which filter values equal DefineWord.instance.ALL. They read from a table named by
 * the category argument plus "_site" and return site name and code ordered by name. The two data
 * searches pick their value columns from the table name and their grouping from the integer
 * category (0 by year, 1 by year-month, 2 raw rows, 3 by month of year), turning -999 readings
 * into NULL first. Every method uses the one DBcon instance held in dbCon and keeps no other
 * state, so calls need no particular order.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace JALNOFEN
{
    /// <summary>
    /// Query helper with no state of its own apart from the shared connection holder; each public
    /// method builds one SQL string, binds its parameters and fills a new DataSet.
    /// </summary>
    class DBSluice
    {
        /// <summary>
        /// Shared DBcon singleton; every query takes its connection from dbCon.GetConn() when its
        /// adapter is built.
        /// </summary>
        DBcon dbCon = DBcon.instance;
        /// <summary>
        /// Chooses the narrowest administrative level that is not ALL, testing from the top (all
        /// ALL) down to ri. The branches cover every combination, so sql is never left empty. For
        /// example, sido "A", sigungu "B", emd ALL and ri ALL matches the third branch and filters
        /// on b.sigungu.
        /// </summary>
        public DataSet SearchSluiceAdminSite(String sido, String sigungu, String emd, String ri, String category)
        {
            DataSet ds = new DataSet();

            string sql = "";

            if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {

                // With no filter, sites come straight from the category's site table without
                // joining cd_admin, and DISTINCT removes repeated name/code pairs.
                sql = "SELECT DISTINCT sitename, cd_site FROM " + category + "_site ORDER BY sitename ;";

            }
            else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {

                sql = "SELECT a.sitename, a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido   " +
                        "ORDER BY a.sitename ;";

            }
            else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // A sigungu equal to DefineWord.instance.NONE is not a real district, so the query
                // falls back to filtering on sido alone, the same as the branch above.
                if (sigungu == DefineWord.instance.NONE)
                {
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sido=@sido    " +
                        "ORDER BY a.sitename ;";
                }
                else
                {
                    // Whatever DBcon.ParentAdminFilter returns for sido is appended directly after
                    // the sigungu condition, inside the same WHERE clause.
                    sql = "SELECT a.sitename , a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + "    " +
                        "ORDER BY a.sitename ;";

                }


            }
            else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {

                // The parent filter is built here from both sido and sigungu, so the emd match is
                // narrowed by its upper levels.
                sql = "SELECT a.sitename , a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + "    " +
                        "ORDER BY a.sitename ;";
            }
            else if (ri != DefineWord.instance.ALL)
            {

                // At the ri level, the query filters on b.ri alone and adds no parent filter.
                sql = "SELECT a.sitename , a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_admin AS b ON a.cd_admin = b.code " +
                        "WHERE b.ri=@ri    " +
                        "ORDER BY a.sitename ;";
            }

            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            // All four parameters are bound on every call, even those the chosen SQL does not use.
            // A null value is sent as an empty string, so a null filter matches no row rather than
            // failing.
            da.SelectCommand.Parameters.AddWithValue("@sido", sido ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu ?? "");
            da.SelectCommand.Parameters.AddWithValue("@emd", emd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ri", ri ?? "");
            da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// The query shape has three cases. Both basins ALL lists every site. Only the large basin
        /// set filters by cd_basin.mname. Otherwise the small basin name decides by itself,
        /// whatever Mbasin holds.
        /// </summary>
        public DataSet SearchSluiceBasinSite(String Mbasin, String Sbasin, String category)
        {
            //경우의 수 3가지
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            if (Mbasin == DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
            {
                sql = "SELECT DISTINCT sitename , cd_site FROM " + category + "_site ORDER BY sitename ;";

            }
            else if (Mbasin != DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
            {

                // Sites link to cd_basin through cd_sbasin, so a large-basin filter returns every
                // site whose small basin belongs to that large basin name.
                sql = "SELECT a.sitename , a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin " +
                        "WHERE b.mname=@mbasin     " +
                        "ORDER BY a.sitename ;";
            }
            else
            {

                sql = "SELECT a.sitename , a.cd_site " +
                       "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin " +
                        "WHERE b.sname=@sbasin    " +
                        "ORDER BY a.sitename ;";

            }



            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            // Both basin parameters are always bound. Null becomes an empty string, and the SQL
            // ignores the parameter it does not name.
            da.SelectCommand.Parameters.AddWithValue("@mbasin", Mbasin ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sbasin", Sbasin ?? "");
            da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Same three-way choice as the basin search, joined to cd_area through cd_sarea. When
        /// SArea is not ALL, only b.sname is tested.
        /// </summary>
        public DataSet SearchSluiceAreaSite(String MArea, String SArea, String category)
        {
            //경우의 수 3가지
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                sql = "SELECT DISTINCT sitename, cd_site FROM " + category + "_site  ORDER BY sitename ;";

            }
            else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {

                sql = "SELECT a.sitename, a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea " +
                        "WHERE b.mname=@marea    " +
                        "ORDER BY a.sitename ;";
            }
            else
            {

                sql = "SELECT a.sitename, a.cd_site " +
                        "FROM " + category + "_site AS a " +
                        "INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea " +
                        "WHERE b.sname=@sarea    " +
                        "ORDER BY a.sitename ;";
            }



            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            // As in the other searches, both area values are always bound and a null becomes an
            // empty string.
            da.SelectCommand.Parameters.AddWithValue("@marea", MArea ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sarea", SArea ?? "");
            da.Fill(ds);
            return ds;
        }

        //자연지구 名 검색하기
        public DataSet SearchSluiceNameSite(string word, string category)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            // The search word is wrapped in % on both sides by MySQL CONCAT, so it matches
            // anywhere in sitename. An empty or null word gives '%%' and lists every site with a
            // non-null name.
            string sql = "SELECT DISTINCT sitename, cd_site FROM " + category + "_site WHERE sitename like CONCAT('%', @word, '%') ORDER BY sitename ;";

            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            da.SelectCommand.Parameters.AddWithValue("@word", word ?? "");
            da.Fill(ds);
            return ds;
        }
        //관측자료 검색하기(자연지구 테이블 따로)
        public DataSet SearchSluiceWaterData(string site, string whereSite, string startDate, string endDate, string table,int category)
        {
            // Returns a fresh DataSet for each call, so earlier results are never mixed into a new
            // one.
            DataSet ds = new DataSet();
            ds.Clear();
            string propertyOne = "";
            // Only s_waterrate and s_waterlevel have a value column here. For grouped categories,
            // the readings are averaged after NULLIF drops -999. For example, 2, -999 and 4
            // average to 3.00, not -331.
            switch (table)
            {
                case "s_waterrate":
                    if (category == 2)     //시간별은 가뭄 기준없음
                    {  
                        propertyOne = propertyOne + "NULLIF(a.waterrate,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "ROUND(AVG(NULLIF(a.waterrate,-999)),2)";
                    break;
                case "s_waterlevel":
                    if (category == 2)     //시간별은 가뭄 기준없음
                    {
                        propertyOne = propertyOne + "NULLIF(a.waterlevel,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "ROUND(AVG(NULLIF(a.waterlevel,-999)),2)";
                    break;
    
            }
            string sql = "";
            string startYear = "";
            string endYear = "";
            // The yearly view takes the first four characters of each date bound, so "2015-03-01"
            // gives "2015". A date shorter than four characters makes Substring throw, and a null
            // date throws before any query runs.
            if (category == 0)
            {
                startYear = startDate.Substring(0, 4);
                endYear = endDate.Substring(0, 4);
                // The yearly rows inner-join the table's _year table on year and site, adding its
                // drought, low, normal and abundant values with -999 turned into NULL. Rows are
                // limited only by the year range on that table, not by the full start and end
                // dates. whereSite is inserted as literal SQL text in the cd_site comparison.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 1, 4)," + propertyOne + ",NULLIF(c.drought,-999),NULLIF(c.low,-999),NULLIF(c.normal,-999),NULLIF(c.abundant,-999) FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site\r\n                " +
                    "inner JOIN (select * from " + table + "_year where year >= @startYear and year <= @endYear AND (cd_site=  " + whereSite + " )) as c on (SUBSTRING(date, 1, 4) = c.year and a.cd_site = c.cd_site)\r\n                " +
                    "GROUP BY substring(a.date, 1, 4) , b.cd_site ORDER BY SUBSTRING(a.date , 1, 4),b.sitename;";
            }
            else if (category == 1)
            {
                // Category 1 groups by the first seven characters of the date, e.g. "2015-03",
                // giving one averaged row per site and month. site is inserted into the SQL as
                // literal text.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 1, 7)," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
               "WHERE (a.date >= @startDate AND  a.date <= @endDate)  AND( b.cd_site=  " + site + " ) GROUP BY substring(a.date, 1, 7) , b.cd_site ORDER BY SUBSTRING(a.date , 1, 7),b.sitename;";
            }
            else if (category == 2)
            {
                // Category 2 returns each stored row unaggregated, with the date cast to CHAR so
                // it comes back as text.
                sql = "SELECT b.cd_site,b.sitename,cast(a.date as CHAR )," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
              "WHERE (a.date >= @startDate AND  a.date <= @endDate) AND( b.cd_site=  " + site + " ) ORDER BY a.date ,b.sitename;";
            }
            else if (category == 3)
            {
                // Category 3 groups by characters 6–7 of the date, e.g. "03" from "2015-03-01", so
                // the same month is pooled across every year in the range.
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date , 6, 2)," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
              "WHERE (a.date >= @startDate AND  a.date <= @endDate) AND( b.cd_site=  " + site + " ) GROUP BY SUBSTRING(a.date , 6, 2), b.cd_site ORDER BY SUBSTRING(a.date , 6, 2),b.sitename;";
            }
            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            // startYear and endYear stay empty unless category is 0; they are bound anyway and
            // used only by the yearly SQL.
            da.SelectCommand.Parameters.AddWithValue("@startYear", startYear);
            da.SelectCommand.Parameters.AddWithValue("@endYear", endYear);
            da.SelectCommand.Parameters.AddWithValue("@startDate", startDate ?? "");
            da.SelectCommand.Parameters.AddWithValue("@endDate", endDate ?? "");
            da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Works like SearchSluiceWaterData without the yearly threshold join. The value columns
        /// depend on the table, and the date range always filters a.date directly.
        /// </summary>
        public DataSet SearchSluiceData(string site, string startDate, string endDate, string table, int category)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            string propertyOne = "";
            switch (table)
            {
                case "s_rainfall":
                    if (category == 2) //시간자료는 평균계산이 아님
                    {
                        propertyOne = propertyOne + "NULLIF(a.rainfall,-999)";
                        break;
                    }
                    // For yearly rainfall, four values come back: daily average, annual total,
                    // maximum daily value, and a count of days. IF treats a NULL (a -999 reading)
                    // or a zero as false, so only days with nonzero rain are counted. For example,
                    // 0, 5 and -999 give a count of 1.
                    if (category == 0)
                    {
                        propertyOne = propertyOne + "ROUND(AVG(NULLIF(a.rainfall,-999)),2),ROUND(sum(NULLIF(a.rainfall,-999)), 1) as '년강수량', MAX(NULLIF(a.rainfall,-999)) as '최대 일강수량' , sum(if (NULLIF(a.rainfall,-999),1,0)) as '강수일수'";
                        break;
                    }
                    // Monthly and month-of-year rainfall is a total rounded to two places rather
                    // than an average.
                    propertyOne = propertyOne + "ROUND(sum(NULLIF(a.rainfall,-999)),2)";
                    break;
                case "s_waterrate":
                    if (category == 2)     //시간별은 가뭄 기준없음
                    {
                        propertyOne = propertyOne + "NULLIF(a.waterrate,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "ROUND(AVG(NULLIF(a.waterrate,-999)),2)";
                    break;
                case "s_waterlevel":
                    if (category == 2)     //시간별은 가뭄 기준없음
                    {
                        propertyOne = propertyOne + "NULLIF(a.waterlevel,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "ROUND(AVG(NULLIF(a.waterlevel,-999)),2)";
                    break;
                // Dam rows return five measurements. Outside category 2 they are averaged without
                // rounding.
                case "s_dam":
                    if (category == 2) //시간자료는 평균계산이 아님
                    {
                        propertyOne = propertyOne + "NULLIF(a.waterlevel,-999),NULLIF(a.inflow,-999),NULLIF(a.discharge,-999),NULLIF(a.storage,-999),NULLIF(a.storagerate,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "AVG(NULLIF(a.waterlevel,-999)),AVG(NULLIF(a.inflow,-999)),AVG(NULLIF(a.discharge,-999)),AVG(NULLIF(a.storage,-999)),AVG(NULLIF(a.storagerate,-999))";
                    break;
                // Weir-type rows ("s_bo") carry upstream and downstream water levels in addition
                // to the four flow and storage values, so they return six columns.
                case "s_bo":
                    if (category == 2) //시간자료는 평균계산이 아님
                    {
                        propertyOne = propertyOne + "NULLIF(a.up_waterlevel,-999),NULLIF(a.down_waterlevel,-999),NULLIF(a.inflow,-999),NULLIF(a.discharge,-999),NULLIF(a.storage,-999),NULLIF(a.storagerate,-999)";
                        break;
                    }
                    propertyOne = propertyOne + "AVG(NULLIF(a.up_waterlevel,-999)),AVG(NULLIF(a.down_waterlevel,-999)),AVG(NULLIF(a.inflow,-999)),AVG(NULLIF(a.discharge,-999)),AVG(NULLIF(a.storage,-999)),AVG(NULLIF(a.storagerate,-999))";
                    break;
            }
            string sql = "";
            // The category-to-grouping mapping is the same as in SearchSluiceWaterData, so callers
            // can read both DataSets by the same column positions for date and value.
            if (category == 0)
            {
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 1, 4)," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
                    "WHERE (a.date >= @startDate AND  a.date <= @endDate) AND( b.cd_site=  " + site + " ) GROUP BY substring(a.date, 1, 4) , b.cd_site ORDER BY SUBSTRING(a.date , 1, 4),b.sitename;";
            }
            else if (category == 1)
            {
                sql = "SELECT b.cd_site,b.sitename,SUBSTRING(a.date, 1, 7)," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
                 "WHERE (a.date >= @startDate AND  a.date <= @endDate) AND( b.cd_site=  " + site + " ) GROUP BY substring(a.date, 1, 7) , b.cd_site ORDER BY SUBSTRING(a.date , 1, 7),b.sitename;";
            }
            else if (category == 2)
            {
                sql = "SELECT b.cd_site,b.sitename,cast(a.date as CHAR )," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
               "WHERE (a.date >= @startDate AND  a.date <= @endDate) AND( b.cd_site=  " + site + " ) ORDER BY a.date ,b.sitename;";
            }
            else if (category == 3)
            {
                sql = "SELECT  b.cd_site,b.sitename,SUBSTRING(a.date , 6, 2)," + propertyOne + " FROM " + table + " AS a INNER JOIN " + table + "_site AS b ON a.cd_site = b.cd_site \r\n                " +
               "WHERE (a.date >= @startDate AND  a.date <= @endDate)  AND( b.cd_site=  " + site + " ) GROUP BY SUBSTRING(a.date , 6, 2) , b.cd_site ORDER BY SUBSTRING(a.date , 6, 2),b.sitename;";
            }
            MySqlDataAdapter da = new MySqlDataAdapter(sql, dbCon.GetConn());
            // Only the date bounds are parameters here. The site code is already part of the SQL
            // text.
            da.SelectCommand.Parameters.AddWithValue("@startDate", startDate ?? "");
            da.SelectCommand.Parameters.AddWithValue("@endDate", endDate ?? "");
            da.Fill(ds);
            return ds;
        }

     
    }
}
