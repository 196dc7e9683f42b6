/*
 * Builds MySQL SELECT statements over the a_site station table and returns each result as a fresh
 * DataSet. The site lookups filter stations by administrative level, basin, area or name. Each one
 * picks a single query text by checking which filters equal DefineWord.instance.ALL, and returns
 * name and cd_site ordered by name. The data lookups read evaluations from a grade table named by
 * the caller, over a survey period given as a date plus a count of "1" or "2", either as raw
 * values or as numeric grades for a chart. Every call runs through the shared DBcon held in one
 * field, so the methods need no call order.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

#endregion

namespace JALNOFEN
{
    /// <summary>
    /// Holds no per-call state beyond the shared connection holder, so one instance can serve any
    /// number of independent searches.
    /// </summary>
    class DBAqua
    {
        /// <summary>
        /// Every adapter in this class is built on the connection that GetConn returns from this
        /// single shared DBcon.instance.
        /// </summary>
        private DBcon dbCon = DBcon.instance;

        /// <summary>
        /// Turns a table name into one backtick-quoted MySQL identifier by doubling any backtick
        /// inside it, so a`b becomes `a``b`. A null name becomes an empty quoted identifier.
        /// </summary>
        private static string QuoteTable(string table)
        {
            return "`" + (table ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Lists stations under an administrative selection. Each of the four levels is either ALL
        /// or a chosen name.
        /// </summary>
        public DataSet SearchAquaAdminSite(string sido, string sigungu, string emd, string ri)
        {
            DataSet ds = new DataSet();
            // The branches cover every combination of the four inputs, so a query text is always
            // assigned before the adapter is built.
            string query = "";
            // The most specific non-ALL level picks the branch. A sigungu or emd also keeps to the
            // sido and sigungu chosen above it; a ri is matched by its name alone.
            if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL &&
                emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // With nothing chosen, every station is listed with no join to cd_admin.
                query = "SELECT DISTINCT name, cd_site FROM a_site ORDER BY name;";
            }
                //시도만 선택시
            else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL &&
                     emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                query = @"SELECT a.name, a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido   
                        ORDER BY a.name ;";
            }
                //시군구까지 검색시
            else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL &&
                     ri == DefineWord.instance.ALL)
            {
                // NONE at the sigungu level falls back to the sido-only filter, giving the same
                // rows as the branch above.
                if (sigungu == DefineWord.instance.NONE)
                {
                    query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido    
                        ORDER BY a.name ;";
                }
                else
                {
                    query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + @"    
                        ORDER BY a.name ;";
                }
            }
                //읍면까지 검색시
            else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + @"    
                        ORDER BY a.name ;";
            }
                //리까지 검색시
            else if (ri != DefineWord.instance.ALL)
            {
                query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.ri=@ri    
                        ORDER BY a.name ;";
            }
            // All four parameters are bound whichever branch ran, so the chosen text finds
            // whichever of them it refers to.
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@sido", sido);
            adapter.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu);
            adapter.SelectCommand.Parameters.AddWithValue("@emd", emd);
            adapter.SelectCommand.Parameters.AddWithValue("@ri", ri);
            adapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Lists stations by basin. The detailed name wins: the last branch runs whenever Sbasin is
        /// not ALL, even when Mbasin is ALL, and then matches on cd_basin.sname alone.
        /// </summary>
        public DataSet SearchAquaBasinSite(string Mbasin, string Sbasin)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "";
            //전체 검색시
            if (Mbasin == DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
            {
                query = "SELECT DISTINCT name , cd_site FROM a_site  ORDER BY name;";
            }
                //대표유역까지 검색시
            else if (Mbasin != DefineWord.instance.ALL && Sbasin == DefineWord.instance.ALL)
            {
                query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.mname=@mbasin     
                        ORDER BY a.name ;";
            }
                //세부유역까지 검색시
            else
            {
                query = @"SELECT a.name , a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.sname=@sbasin    
                        ORDER BY a.name ;";
            }
            // Both basin parameters are bound even though each query uses at most one of them.
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@mbasin", Mbasin);
            adapter.SelectCommand.Parameters.AddWithValue("@sbasin", Sbasin);
            adapter.Fill(ds);
            return ds;
        }

        //광역권역별 조건검색 
        public DataSet SearchAquaAreaSite(string MArea, string SArea)
        {
            // Mirrors the basin search against cd_area. A set SArea always selects the sname
            // branch, whatever MArea holds.
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "";
            //전체 검색시
            if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                query = "SELECT DISTINCT name, cd_site FROM a_site ORDER BY name;";
            }
                //대표권역까지 검색시
            else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                query = @"SELECT a.name, a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.mname=@marea    
                        ORDER BY a.name ;";
            }
                //세부권역까지 검색시
            else
            {
                query = @"SELECT a.name, a.cd_site 
                        FROM a_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.sname=@sarea    
                        ORDER BY a.name ;";
            }
            // Both area parameters are bound even though each query uses at most one of them.
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@marea", MArea);
            adapter.SelectCommand.Parameters.AddWithValue("@sarea", SArea);
            adapter.Fill(ds);
            return ds;
        }

        //측정소 검색(이름으로)
        public DataSet SearchAquaNameSite(string word)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "SELECT DISTINCT name, cd_site FROM a_site WHERE name like @word ORDER BY name;";
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            // The word is wrapped in % so LIKE does a substring match. An empty or null word gives
            // "%%", which matches every non-null name. Any % or _ inside the word still acts as a
            // LIKE wildcard.
            adapter.SelectCommand.Parameters.AddWithValue("@word", "%" + word + "%");
            adapter.Fill(ds);
            return ds;
        }


        /// <summary>
        /// Returns raw rows (site code, name, date, count, evaluation) for the sites in site, a SQL
        /// fragment such as 'C1' OR b.cd_site= 'C2', over a survey period in the given grade table.
        /// A period is bounded by a date plus a count within that date, and the count is "1" or "2".
        /// </summary>
        public DataSet SearchAquaData(string site, string startDate, string endDate, string startCount,
            string endCount, string table)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "";
            // Only "1" and "2" are handled for startCount; any other value leaves query empty.
            // Each branch is a UNION of three selects: the start date at startCount, the dates in
            // between, and the end date up to endCount.
            if (startCount == "1")
            {
                // With startCount "1", the middle select uses date >= startDate, so both counts of
                // the start date come in. The first select's row also reappears there, and UNION
                // drops the duplicate. Example: start 2020-05-01 count 1 and end 2020-06-01 count
                // 1 give every count on 05-01, everything before 06-01, and only count 1 on 06-01.
                if (endCount == "1")
                {
                    // site is placed inside parentheses, so a fragment such as 'C1' OR b.cd_site=
                    // 'C2' stays inside the AND with the date condition. NULLIF returns NULL for
                    // any evaluation equal to -999.
                    query = @"(SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date >= @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count = @endCount  ) AND( b.cd_site=  " + site + @" ) ) ; 
                ";
                }
                else
                {
                    // endCount "2" uses count <= endCount on the end date, which takes both count
                    // 1 and count 2 of that date.
                    query = @"(SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date >= @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,-999) FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count <= @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
            }
            else if (startCount == "2")
            {
                // With startCount "2", the middle select uses date > startDate, so only count 2 of
                // the start date is returned, through the first select. Example: start 2020-05-01
                // count 2 and end 2020-06-01 count 1 give 05-01 count 2, dates strictly between,
                // and 06-01 count 1.
                if (endCount == "1")
                {
                    // In these two branches the sentinel is written as the string '-999' in
                    // NULLIF, while the startCount "1" branches use the number -999.
                    query = @"(SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date > @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count = @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
                else
                {
                    // Start at count 2 and end at count 2: 05-01 count 2, dates strictly between,
                    // and both counts on the end date.
                    query = @"(SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date > @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,a.date,a.count,NULLIF(evaluation,'-999') FROM " + QuoteTable(table) +
                            @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count <= @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
            }


            // The four period parameters are bound in every branch, because each query text
            // references all of them; the site condition is spliced into the text.
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            // All four period values are bound as strings; MySQL compares them with the date and
            // count columns.
            adapter.SelectCommand.Parameters.AddWithValue("@startDate", startDate);
            adapter.SelectCommand.Parameters.AddWithValue("@endDate", endDate);
            adapter.SelectCommand.Parameters.AddWithValue("@startCount", startCount);
            adapter.SelectCommand.Parameters.AddWithValue("@endCount", endCount);
            adapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Gives the same rows as SearchAquaData under the same period rules, reshaped for a chart.
        /// 일자 joins the date and count with '-', so a count-2 row on a given date ends in "-2". 등급
        /// maps evaluation A to E onto 1 to 5.
        /// </summary>
        public DataSet SearchAquaChartData(string site, string startDate, string endDate,
            string startCount, string endCount, string table)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "";
            // As in SearchAquaData, a startCount other than "1" or "2" leaves query empty.
            if (startCount == "1")
            {
                if (endCount == "1")
                {
                    // The CASE gives NULL for -999 (through NULLIF) and for any letter other than
                    // A to E, so 'C' becomes 3 and an unexpected value becomes NULL rather than a
                    // number.
                    query =
                        @"(SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 "
                        + @" when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
               (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date >= @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
               (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count = @endCount  ) AND( b.cd_site=  " + site + @" ) ) ; 
                ";
                }
                else
                {
                    // endCount "2": count <= endCount on the end date keeps both of its counts in
                    // the chart.
                    query =
                        @"(SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM  " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
               (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM  " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date >= @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
               (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM  " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count <= @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
            }
            else if (startCount == "2")
            {
                if (endCount == "1")
                {
                    // startCount "2": the strict date > startDate in the middle select keeps count
                    // 1 of the start date out of the chart.
                    query =
                        @"(SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
                (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date > @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count = @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
                else
                {
                    // Start and end both at count 2: the start date contributes only count 2, and
                    // the end date contributes both counts.
                    query =
                        @"(SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @startDate AND a.count = @startCount  ) AND( b.cd_site=  " + site + @" )) 
                UNION
               (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date > @startDate AND a.date < @endDate ) AND( b.cd_site=  " + site + @" ) ) 
                UNION
                (SELECT b.cd_site,b.name,concat(a.date,'-',a.count)as '일자',case NULLIF(evaluation,'-999') WHEN 'A' THEN 1 " +
                        " when 'B' THEN 2 when 'C' THEN 3 when 'D' THEN 4 when 'E' THEN 5 ELSE NULL END AS '등급' FROM " +
                        QuoteTable(table) + @" AS a INNER JOIN a_site AS b ON a.cd_site = b.cd_site 
                WHERE (a.date = @endDate AND a.count <= @endCount  ) AND( b.cd_site=  " + site + @" ) ); 
                ";
                }
            }

            // The adapter and its four bound period values match SearchAquaData, so both methods
            // read the same rows for the same inputs.
            var adapter = new MySqlDataAdapter(query, dbCon.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@startDate", startDate);
            adapter.SelectCommand.Parameters.AddWithValue("@endDate", endDate);
            adapter.SelectCommand.Parameters.AddWithValue("@startCount", startCount);
            adapter.SelectCommand.Parameters.AddWithValue("@endCount", endCount);
            adapter.Fill(ds);
            return ds;
        }
    }
}
