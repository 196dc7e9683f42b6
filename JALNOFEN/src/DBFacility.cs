/*
 * Runs read-only MySQL queries over facility sites and their inflow and discharge measurements,
 * and returns each result as a DataSet filled by a MySqlDataAdapter. Four search methods return
 * name and cd_facility pairs. They narrow the sites by cd_admin columns, by cd_basin or cd_area
 * names, or by a name fragment, and each one splices a caller-supplied category condition into its
 * WHERE clause. SearchFacilityData takes a facility filter from the caller and reads measurements
 * by period, treating -999 as a missing value. Every method takes its connection from
 * dbCon.GetConn() and binds its other inputs as named parameters.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;


namespace JALNOFEN
{
    /// <summary>
    /// Keeps no per-call state, so each call builds its own adapter and DataSet and instances can
    /// be used interchangeably.
    /// </summary>
    internal class DBFacility
    {
        /// <summary>
        /// Set from DBcon.instance when the object is created, so every DBFacility shares it. Fill
        /// opens the connection from GetConn() if it is closed and returns it to its previous state
        /// afterward.
        /// </summary>
        private DBcon dbCon = DBcon.instance;

        /// <summary>
        /// Nothing to set up, because the dbCon field initialiser supplies the only state.
        /// </summary>
        public DBFacility()
        {

        }

        #region 시설물 - 사업소
        /// <summary>
        /// Returns name and cd_facility for sites that match category, narrowed by the most
        /// specific cd_admin level the caller set. Each location argument is either
        /// DefineWord.instance.ALL, meaning no filter at that level, or a value compared with the
        /// cd_admin column of the same name. category is inserted verbatim as the first WHERE
        /// condition, so it must be a complete boolean SQL expression. Example: sido X, sigungu Y,
        /// emd ALL and ri ALL reaches the third branch, which filters on b.sigungu = Y and then
        /// appends the text from DBcon.ParentAdminFilter(X).
        /// </summary>
        public DataSet SearchFacilityAdminSite(string sido, string sigungu, string emd, string ri, string category)
        {
            DataSet tempSet = new DataSet();

            string query = "";
            // The branches are tested top to bottom and together cover every combination. When ri
            // is set the last branch applies. Otherwise the deepest set level among emd, sigungu
            // and sido decides, and sido is tested only when the three lower levels are all ALL.
            if (sido == DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // There is no location filter here, so no join with cd_admin is made. DISTINCT
                // collapses rows that share both name and cd_facility.
                query = "SELECT DISTINCT name, cd_facility FROM facility_site WHERE " + category + " ORDER BY name ;";
            }
            else if (sido != DefineWord.instance.ALL && sigungu == DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // Only sido is set. Sites are joined to cd_admin on a.cd_admin = b.code and kept
                // where b.sido equals @sido.
                query = @"SELECT a.name, a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE " + category + @" AND b.sido=@sido  
                        ORDER BY a.name ;";
            }
            else if (sigungu != DefineWord.instance.ALL && emd == DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // A sigungu equal to DefineWord.instance.NONE does not filter on b.sigungu. The
                // query falls back to filtering on sido alone.
                if (sigungu == DefineWord.instance.NONE)
                {
                    // This is the same statement as the sido-only branch. @sido is still bound
                    // below, so it filters by the caller's sido.
                    query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE " + category + @" AND b.sido=@sido   
                        ORDER BY a.name ;";
                }
                else
                {
                    // Compares b.sigungu with @sigungu. Whatever text
                    // DBcon.ParentAdminFilter(sido) returns is placed directly after that
                    // condition and before ORDER BY.
                    query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE " + category + @" AND b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + @"   
                        ORDER BY a.name ;";
                }               
            }
            else if (emd != DefineWord.instance.ALL && ri == DefineWord.instance.ALL)
            {
                // emd is set and ri is not. This compares b.emd and appends the text from
                // DBcon.ParentAdminFilter(sido, sigungu) in the same place as the sigungu branch
                // does.
                query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE " + category + @" AND b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + @"   
                        ORDER BY a.name ;";
            }
            else if (ri != DefineWord.instance.ALL)
            {
                // ri is set. Only b.ri is compared and no ParentAdminFilter text is added, so
                // sido, sigungu and emd play no part in the match.
                query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE " + category + @" AND b.ri=@ri   
                        ORDER BY a.name ;";
            }

            // The query text is fixed at this point. The driver fills only the @ placeholders
            // bound below.
            MySqlDataAdapter da = new MySqlDataAdapter(query, dbCon.GetConn());
            // All four placeholders are bound on every call, whichever branch ran, so each
            // statement finds the names it uses. The raw strings are bound, including ALL for
            // levels that were left open.
            da.SelectCommand.Parameters.AddWithValue("@sido", sido);
            da.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu);
            da.SelectCommand.Parameters.AddWithValue("@emd", emd);
            da.SelectCommand.Parameters.AddWithValue("@ri", ri);
            // Fill adds one table to tempSet. If no site matches, the table has no rows.
            da.Fill(tempSet);

            return tempSet;
        }
        #endregion

        #region 시설물 - 유역
        /// <summary>
        /// Follows the same pattern as SearchFacilityAdminSite but uses cd_basin, joined on
        /// a.cd_sbasin = b.cd_sbasin. MArea is compared with b.mname and SArea with b.sname, and
        /// DefineWord.instance.ALL leaves that level open.
        /// </summary>
        public DataSet SearchFacilityBasinSite(string MArea, string SArea, string category)
        {
            DataSet tempSet = new DataSet();
            tempSet.Clear();

            string query = "";
            // With both arguments ALL, no join is made. With only MArea set, mname filters. In
            // every other case, including MArea ALL with SArea set, sname alone filters and MArea
            // is not used in the match.
            if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                query = "SELECT DISTINCT name , cd_facility FROM facility_site WHERE " + category + " ORDER BY name ;";
            }
            else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                // A site is kept only if its cd_sbasin has a cd_basin row whose mname equals
                // @MArea. Because of the inner join, sites without a matching basin row never
                // appear.
                query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE " + category + @" AND b.mname=@MArea    
                        ORDER BY a.name ;";
            }
            else
            {
                // Only b.sname is compared, so an SArea value that appears under several mname
                // values matches sites under all of them.
                query = @"SELECT a.name , a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE " + category + @" AND b.sname=@SArea   
                        ORDER BY a.name ;";
            }

            // Both placeholders are bound every time, even though each statement uses at most one
            // of them.
            MySqlDataAdapter da = new MySqlDataAdapter(query, dbCon.GetConn());
            da.SelectCommand.Parameters.AddWithValue("@MArea", MArea);
            da.SelectCommand.Parameters.AddWithValue("@SArea", SArea);
            da.Fill(tempSet);

            return tempSet;
        }
        #endregion

        #region 시설물 - 수질측정망
        /// <summary>
        /// Mirrors SearchFacilityBasinSite but joins cd_area on a.cd_sarea = b.cd_sarea. Here MArea
        /// and SArea are matched against the mname and sname columns of cd_area.
        /// </summary>
        public DataSet SearchFacilityAreaSite(string MArea, string SArea, string category)
        {
            DataSet tempSet = new DataSet();
            tempSet.Clear();
            
            string query = "";
            // The same three-way choice as the basin search applies. Both ALL means no join, only
            // MArea set filters on mname, and otherwise sname alone decides.
            if (MArea == DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                query = "SELECT DISTINCT name, cd_facility FROM facility_site WHERE " + category + " ORDER BY name ;";
            }
            else if (MArea != DefineWord.instance.ALL && SArea == DefineWord.instance.ALL)
            {
                query = @"SELECT a.name, a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE " + category + @" AND b.mname=@MArea   
                        ORDER BY a.name ;";
            }
            else
            {
                query = @"SELECT a.name, a.cd_facility 
                        FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE " + category + @" AND b.sname=@SArea   
                        ORDER BY a.name ;";
            }

            MySqlDataAdapter da = new MySqlDataAdapter(query, dbCon.GetConn());
            da.SelectCommand.Parameters.AddWithValue("@MArea", MArea);
            da.SelectCommand.Parameters.AddWithValue("@SArea", SArea);
            da.Fill(tempSet);
            return tempSet;
        }
        #endregion

        #region 시설물 - 명칭 조회
        /// <summary>
        /// Returns sites whose name contains word anywhere, further limited by the caller's
        /// category condition. The statement puts AND directly after category with no space, so
        /// category must end with something that keeps the two tokens apart, such as a closing
        /// parenthesis or a trailing space.
        /// </summary>
        public DataSet SearchFacilityNameSite(string word, string category)
        {
            DataSet tempSet = new DataSet();
            tempSet.Clear();

            MySqlDataAdapter da = new MySqlDataAdapter("SELECT DISTINCT name, cd_facility " +
                " FROM facility_site " +
                " WHERE " + category + "AND name like @word ORDER BY name ;", dbCon.GetConn());
            // The wildcards are added around the bound value, so word "abc" is sent as %abc% and
            // matches any name containing abc. An empty word becomes %% and matches every non-null
            // name. Any % or _ inside word still acts as a LIKE wildcard.
            da.SelectCommand.Parameters.AddWithValue("@word", "%" + word + "%");
            da.Fill(tempSet);
            return tempSet;
        }
        #endregion

        #region 시설물 - 데이터
        // 코드, 이름, 년월, 방류량, 유량, 생화학... 
        public DataSet SearchFacilityData(int categoryCondition, int searchCondition, string searchcategory, string startDate, string endDate, string Where)
        {
            // Picks one statement using three selectors and runs it over a.date from @startDate to
            // @endDate, inclusive at both ends. categoryCondition picks the period key: 0 is the
            // first four characters, 1 the first seven, 2 the whole date cast to text, and 3
            // characters six and seven. searchCondition 0 keeps each a.number as its own group,
            // and any other value merges numbers per facility. searchcategory picks the inflow or
            // discharge table.
            string query = "";

            // Where is pasted verbatim after b.cd_facility= inside parentheses, so it must supply
            // the compared value as SQL text. Each path appends exactly one statement to query. A
            // categoryCondition outside 0 to 3, or a searchcategory that no branch matches, leaves
            // query empty.
            DataSet tempSet = new DataSet();
            tempSet.Clear();

            // 년 
            if (categoryCondition == 0)
            {
                // 개별 년데이터
                if (searchCondition == 0)
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // A date rendered as 2021-07-15 falls under key 2021, giving one row per
                        // year, number and facility. The rate column is a plain AVG of waterrate
                        // with -999 turned into NULL and skipped. Each concentration is
                        // waterrate-weighted: the numerator sums waterrate times the value, and
                        // the denominator sums waterrate only where the value is present. Example:
                        // (100, bod 2), (300, bod 4) and (50, bod -999) give (200 + 1200) / 400 =
                        // 3.5. If waterrate itself is missing, the IF yields NULL and SUM skips
                        // that row.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date,1,4),a.number, 
                            AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,4), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date,1,4),b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // Averages the four rate_* columns separately, each one skipping -999.
                        // Every concentration is weighted by rate_total, using the same numerator
                        // and denominator scheme as the inflow query. If a group's rate_total
                        // values are all missing or all zero, the denominator is NULL or zero and
                        // MySQL returns NULL for the division.
                        query += @"SELECT b.cd_facility,b.name, SUBSTRING(a.date,1,4),a.number, AVG(NULLIF(a.rate_physical,-999)), AVG(NULLIF(a.rate_biological,-999)), AVG(NULLIF(a.rate_height,-999)), AVG(NULLIF(a.rate_total,-999)), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999)))                
                            FROM facility_discharge AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,4), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date,1,4),b.name;";
                    }
                }
                // 시설물별 년데이터
                else
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // Matches the per-number yearly inflow query except that a.number is left
                        // out of both the columns and the grouping. All numbers of a facility in a
                        // year are pooled into one row before averaging and weighting.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date,1,4), 
                            AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,4),b.cd_facility ORDER BY SUBSTRING(a.date,1,4),b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // Aggregates in two stages. The inner query makes one row per year, number
                        // and facility, with averaged rates rp, rb, rh and rt and
                        // rate_total-weighted concentrations. The outer query folds those rows
                        // into one per year and facility: it averages rp, rb and rh, sums rt
                        // across numbers, and reweights each concentration by the per-number rt.
                        // Example: numbers with rt 10 and 30 and bod 5 and 1 give rt 40 and bod
                        // (50 + 30) / 40 = 2.
                        query += @"select sa.cd_facility, sa.name, sa.dt,
                               avg(sa.rp), avg(sa.rb), avg(sa.rh), sum(sa.rt),
                               SUM(NULLIF(sa.rt, -999) * nullif(sa.rtbod, -999)) / sum(if (isnull(nullif(sa.rtbod, -999)),0,nullif(sa.rt,-999))),
                               SUM(NULLIF(sa.rt, -999) * nullif(sa.rtcod, -999)) / sum(if (isnull(nullif(sa.rtcod, -999)),0,nullif(sa.rt,-999))),
                               SUM(NULLIF(sa.rt, -999) * nullif(sa.rtss, -999)) / sum(if (isnull(nullif(sa.rtss, -999)),0,nullif(sa.rt,-999))),
                               SUM(NULLIF(sa.rt, -999) * nullif(sa.rttn, -999)) / sum(if (isnull(nullif(sa.rttn, -999)),0,nullif(sa.rt,-999))),
                               SUM(NULLIF(sa.rt, -999) * nullif(sa.rttp, -999)) / sum(if (isnull(nullif(sa.rttp, -999)),0,nullif(sa.rt,-999))) from
                               (
		                            SELECT b.cd_facility, b.name, SUBSTRING(a.date,1,4) dt,
		                                AVG(NULLIF(a.rate_physical,-999)) rp,
		                                AVG(NULLIF(a.rate_biological,-999)) rb,
			                            AVG(NULLIF(a.rate_height,-999)) rh,
			                            AVG(NULLIF(a.rate_total, -999)) rt,
		                                SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))) as rtbod,
		                                SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))) as rtcod,
		                                SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))) as rtss,
		                                SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))) as rttn,
		                                SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999))) as rttp
		                                FROM facility_discharge AS a
		                                INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
		                                WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                                        GROUP BY SUBSTRING(a.date,1,4), a.number, b.cd_facility
                               ) sa
                            group by sa.dt, sa.cd_facility
                            ORDER BY sa.dt, sa.name;";
                    }
                }
            }
            // 월
            else if (categoryCondition == 1)
            {
                // 개별 월데이터
                if (searchCondition == 0)
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // Uses the key SUBSTRING(a.date,1,7), so 2021-07-15 falls under 2021-07.
                        // It keeps one row per month, number and facility, with the same waterrate
                        // weighting as the yearly query.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date,1,7),a.number, AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,7), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date,1,7),b.name;";
                    }
                    else if (searchcategory == "discharge")
                    {
                        // This is the per-number discharge query with the seven-character month
                        // key. It has four averaged rate columns followed by five
                        // rate_total-weighted concentrations.
                        query += @"SELECT b.cd_facility,b.name, SUBSTRING(a.date,1,7),a.number, AVG(NULLIF(a.rate_physical,-999)), AVG(NULLIF(a.rate_biological,-999)), AVG(NULLIF(a.rate_height,-999)),AVG(NULLIF(a.rate_total,-999)), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999)))                 
                            FROM facility_discharge AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,7), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date,1,7),b.name;";
                    }
                }
                // 시설물별 월데이터
                else
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // Pools all numbers of a facility per month by grouping without a.number.
                        // Averaging and weighting run over every pooled row.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date,1,7), AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date,1,7), b.cd_facility ORDER BY SUBSTRING(a.date,1,7),b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // Uses the same two-stage scheme as the yearly pooled discharge query,
                        // with the month key. The per-number average rt values are summed into a
                        // monthly total, and concentrations are reweighted by those per-number rt
                        // values.
                        query += @"select sa.cd_facility, sa.name, sa.dt, 
                           avg(sa.rp), avg(sa.rb), avg(sa.rh), sum(sa.rt),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtbod, -999)) / sum(if (isnull(nullif(sa.rtbod, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtcod, -999)) / sum(if (isnull(nullif(sa.rtcod, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtss, -999)) / sum(if (isnull(nullif(sa.rtss, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rttn, -999)) / sum(if (isnull(nullif(sa.rttn, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rttp, -999)) / sum(if (isnull(nullif(sa.rttp, -999)),0,nullif(sa.rt,-999))) from
                           (
		                        SELECT b.cd_facility,b.name, SUBSTRING(a.date,1,7) dt, a.number,
			                        AVG(NULLIF(a.rate_physical,-999)) rp,
			                        AVG(NULLIF(a.rate_biological,-999)) rb,
			                        AVG(NULLIF(a.rate_height,-999)) rh,
			                        AVG(NULLIF(a.rate_total,-999)) rt,
			                        SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))) as rtbod,
			                        SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))) as rtcod,
			                        SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))) as rtss,
			                        SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))) as rttn,
			                        SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999))) as rttp
			                        FROM facility_discharge AS a 
			                        INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
			                        WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                                    GROUP BY SUBSTRING(a.date,1,7), a.number, b.cd_facility
	                        ) sa
                        group by sa.dt, sa.cd_facility
                        ORDER BY sa.dt, sa.name;";
                    }
                }
            }
            // 일
            else if (categoryCondition == 2)
            {

                // 개별 일데이터
                if (searchCondition == 0)
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // At day level the values are not aggregated. cast(a.date as CHAR) returns
                        // the date as text, and each measurement passes through NULLIF, so -999
                        // arrives as DBNull in the DataSet. Grouping by date, number and facility
                        // gives one row per stored combination.
                        query += @"SELECT b.cd_facility,b.name,cast(a.date as CHAR ),a.number, NULLIF(a.waterrate,-999)
                            , NULLIF(a.bod, -999), NULLIF(a.cod, -999), NULLIF(a.ss, -999), NULLIF(a.tn, -999), NULLIF(a.tp, -999)
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY a.date, a.number ,b.cd_facility ORDER BY a.date,b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // Like the daily inflow query, this returns per-row values. It has four
                        // rate columns and five concentrations, with -999 turned into NULL.
                        query += @"SELECT b.cd_facility,b.name,cast(a.date as CHAR ),a.number, NULLIF(a.rate_physical,-999), NULLIF(a.rate_biological,-999), NULLIF(a.rate_height,-999), NULLIF(a.rate_total,-999)
                            , NULLIF(a.bod,-999), NULLIF(a.cod,-999), NULLIF(a.ss,-999), NULLIF(a.tn,-999), NULLIF(a.tp,-999)
                            FROM facility_discharge AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY a.date, a.number ,b.cd_facility ORDER BY a.date,b.name;";
                    }
                }
                // 시설물별 일데이터
                else
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // a.number is dropped from both the columns and the grouping, and unlike
                        // the pooled discharge query below, the measurement columns are not
                        // wrapped in AVG or SUM.
                        query += @"SELECT b.cd_facility,b.name, cast(a.date as CHAR ), NULLIF(a.waterrate,-999)
                            , NULLIF(a.bod, -999), NULLIF(a.cod, -999), NULLIF(a.ss, -999), NULLIF(a.tn, -999), NULLIF(a.tp, -999)
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY a.date, b.cd_facility ORDER BY a.date,b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // The inner query passes per-row values with -999 already turned into
                        // NULL. The outer query groups by day and facility: it averages rp, rb and
                        // rh, sums rt across numbers, and weights concentrations by rt. Example:
                        // rt 20 and 60 with tp 0.5 and 0.1 give rt 80 and tp (10 + 6) / 80 = 0.2.
                        query += @"select sa.cd_facility, sa.name, sa.dt, 
                           avg(sa.rp), avg(sa.rb), avg(sa.rh), sum(sa.rt),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtbod, -999)) / sum(if (isnull(nullif(sa.rtbod, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtcod, -999)) / sum(if (isnull(nullif(sa.rtcod, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rtss, -999)) / sum(if (isnull(nullif(sa.rtss, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rttn, -999)) / sum(if (isnull(nullif(sa.rttn, -999)),0,nullif(sa.rt,-999))),
                           SUM(NULLIF(sa.rt, -999) * nullif(sa.rttp, -999)) / sum(if (isnull(nullif(sa.rttp, -999)),0,nullif(sa.rt,-999))) from
                           (
		                        SELECT b.cd_facility,b.name, cast(a.date as CHAR) dt, a.number,
			                        NULLIF(a.rate_physical,-999) rp, 
			                        NULLIF(a.rate_biological,-999) rb, 
			                        NULLIF(a.rate_height,-999) rh, 
			                        NULLIF(a.rate_total,-999) rt, 
			                        NULLIF(a.bod,-999) rtbod, 
			                        NULLIF(a.cod,-999) rtcod, 
			                        NULLIF(a.ss,-999) rtss, 
			                        NULLIF(a.tn,-999) rttn, 
			                        NULLIF(a.tp,-999) rttp
			                        FROM facility_discharge AS a 
			                        INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
			                        WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
			                        GROUP BY a.date, a.number, b.cd_facility
	                        ) sa
                        group by sa.dt, sa.cd_facility
                        ORDER BY sa.dt, sa.name;";
                    }
                }
            }
            // 시간
            else if (categoryCondition == 3)
            {
                // 개별 시간데이터
                if (searchCondition == 0)
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // Uses the key SUBSTRING(a.date,6,2). For a date rendered as 2021-07-15
                        // this is 07, so the same calendar month from every year in the range
                        // shares one group. The columns and weighting otherwise match the
                        // per-number yearly inflow query.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date, 6, 2),a.number, AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date, 6, 2), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date, 6, 2),b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // This is the per-number discharge query on the two-character key. As a
                        // result, one group can hold rows from several years.
                        query += @"SELECT b.cd_facility,b.name, SUBSTRING(a.date, 6, 2),a.number, AVG(NULLIF(a.rate_physical,-999)), AVG(NULLIF(a.rate_biological,-999)), AVG(NULLIF(a.rate_height,-999)),AVG(NULLIF(a.rate_total,-999)), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))), 
                            SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999)))                 
                            FROM facility_discharge AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date, 6, 2), a.number ,b.cd_facility ORDER BY SUBSTRING(a.date, 6, 2),b.name;";
                    }
                }
                // 시설물별 시간데이터
                else
                {
                    if (searchcategory == DefineWord.instance.INFLOW)
                    {
                        // Pools numbers per facility on the two-character key. Each row averages
                        // and weights every matching row, across years and across numbers.
                        query += @"SELECT b.cd_facility,b.name,SUBSTRING(a.date, 6, 2), AVG(NULLIF(a.waterrate,-999)), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))), 
                            SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999)))
                            FROM facility_inflow AS a 
                            INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                            WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                            GROUP BY SUBSTRING(a.date, 6, 2), b.cd_facility ORDER BY SUBSTRING(a.date, 6, 2),b.name;";
                    }
                    else if (searchcategory == DefineWord.instance.DISCHARGE)
                    {
                        // Uses the same two-stage scheme as the other pooled discharge queries, on
                        // the two-character key. The inner per-number rt is averaged over all
                        // years that share the key, and the outer step then sums those values
                        // across numbers.
                        query += @"select sa.cd_facility, sa.name, sa.dt, 
                            avg(sa.rp), avg(sa.rb), avg(sa.rh), sum(sa.rt),
                            SUM(NULLIF(sa.rt, -999) * nullif(sa.rtbod, -999)) / sum(if (isnull(nullif(sa.rtbod, -999)),0,nullif(sa.rt,-999))),
                            SUM(NULLIF(sa.rt, -999) * nullif(sa.rtcod, -999)) / sum(if (isnull(nullif(sa.rtcod, -999)),0,nullif(sa.rt,-999))),
                            SUM(NULLIF(sa.rt, -999) * nullif(sa.rtss, -999)) / sum(if (isnull(nullif(sa.rtss, -999)),0,nullif(sa.rt,-999))),
                            SUM(NULLIF(sa.rt, -999) * nullif(sa.rttn, -999)) / sum(if (isnull(nullif(sa.rttn, -999)),0,nullif(sa.rt,-999))),
                            SUM(NULLIF(sa.rt, -999) * nullif(sa.rttp, -999)) / sum(if (isnull(nullif(sa.rttp, -999)),0,nullif(sa.rt,-999))) from
                            (
                                SELECT b.cd_facility,b.name, SUBSTRING(a.date, 6, 2) dt, a.number,
                                AVG(NULLIF(a.rate_physical,-999)) rp,
                                AVG(NULLIF(a.rate_biological,-999)) rb,
                                AVG(NULLIF(a.rate_height,-999)) rh,
                                AVG(NULLIF(a.rate_total,-999)) rt,
                                SUM(NULLIF(a.rate_total, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.rate_total,-999))) as rtbod,
                                SUM(NULLIF(a.rate_total, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.rate_total,-999))) as rtcod,
                                SUM(NULLIF(a.rate_total, -999) * nullif(a.ss, -999)) / sum(if (isnull(nullif(a.ss, -999)),0,nullif(a.rate_total,-999))) as rtss,
                                SUM(NULLIF(a.rate_total, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.rate_total,-999))) as rttn,
                                SUM(NULLIF(a.rate_total, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.rate_total,-999))) as rttp
                                FROM facility_discharge AS a 
                                INNER JOIN facility_site AS b ON a.cd_facility = b.cd_facility
                                WHERE (a.date >= @startDate AND  a.date <= @endDate) AND (b.cd_facility=" + Where + @")
                                    GROUP BY SUBSTRING(a.date, 6, 2), a.number, b.cd_facility
                            ) sa
                        group by sa.dt, sa.cd_facility
                        ORDER BY sa.dt, sa.name;";
                    }
                }
            }

            // The statements here use only the two date placeholders. Both are bound as strings
            // and compared with a.date inclusive at both ends, so rows dated exactly endDate are
            // returned.
            MySqlDataAdapter da = new MySqlDataAdapter(query, dbCon.GetConn());
            da.SelectCommand.Parameters.AddWithValue("@startDate", startDate);
            da.SelectCommand.Parameters.AddWithValue("@endDate", endDate);
            // The table's columns depend on the branch. Discharge results have four rate columns
            // before the five concentrations, while inflow results have one. Per-number results
            // also include a.number after the period key.
            da.Fill(tempSet);

            return tempSet;
        }

        #endregion
    }
}
