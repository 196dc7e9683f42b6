/*
 * Builds and runs MySQL SELECT statements for two jobs: listing landfill facilities (category 'L')
 * by region, basin or area, and summing pollution statistics. Each result comes back as a new
 * filled DataSet. The three SearchLandFill methods compare the caller's selections against the
 * DefineWord ALL and NOSELECT markers to pick one of several fixed query texts, and bind every
 * selection as a parameter. The Read*PollutionData methods build a column list from a code-length
 * cut and from PollutionCategory. They then place caller-built condition and grouping text
 * straight into the SQL, binding only the date range. Every method gets its connection from the
 * DBcon instance held in con, and nothing else carries over between calls.
 */
using MySql.Data.MySqlClient;
using System.Data;

namespace JALNOFEN
{
    /// <summary>
    /// Keeps no data between calls apart from the connection holder; each method creates its own
    /// DataSet and adapter, so calls do not affect one another.
    /// </summary>
    class DBPollution
    {
        public DBPollution() { }

        /// <summary>
        /// Taken from DBcon.instance when the object is created; every query passes con.GetConn()
        /// to its adapter, so all methods share whatever connection that call returns.
        /// </summary>
        DBcon con = DBcon.instance;

        /// <summary>
        /// Finds the deepest of the four nested selections (sido &gt; sigungu &gt; emd &gt; ri)
        /// that holds a concrete value and filters landfills on that level. NOSELECT at a level
        /// means the choice stops above it, so the arguments below it are ignored. ALL means no
        /// filter at that level, so the search falls back to the nearest concrete parent. Example:
        /// sido 'A', sigungu ALL, emd NOSELECT enters the second branch; because sigungu is ALL and
        /// sido is not, it filters on b.sido only.
        /// </summary>
        public DataSet SearchLandFillAdminSite(string sido, string sigungu, string emd, string ri)
        {
            DataSet ds = new DataSet();

            string query = "";
            // sigungu unset: only sido can narrow the list, whatever emd and ri hold.
            if (sigungu == DefineWord.instance.NOSELECT)
            {
                if (sido == DefineWord.instance.ALL)
                {
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site WHERE  category ='L' ORDER BY name;";
                }
                else
                {
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido AND a.category='L'  
                        ORDER BY name ;";
                }
            }
            else if (emd == DefineWord.instance.NOSELECT)
            {
                // emd unset: an ALL sigungu defers to sido exactly as in the first branch.
                if (sigungu == DefineWord.instance.ALL)
                {
                    if (sido == DefineWord.instance.ALL)
                    {
                        query = @"SELECT DISTINCT name, cd_facility FROM facility_site WHERE  category ='L' ORDER BY name;";
                    }
                    else
                    {
                        query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido AND a.category='L'  
                        ORDER BY name ;";
                    }
                }
                else
                {
                    // The text from DBcon.ParentAdminFilter(sido) is joined directly after the
                    // sigungu condition and before the category test, so it has to be empty or
                    // start with its own connector to keep the WHERE clause valid.
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + @" AND a.category='L'  
                        ORDER BY name ;";
                }
            }
            else if (ri == DefineWord.instance.NOSELECT)
            {
                // ri unset: an ALL emd repeats the sigungu-level choice above; a concrete emd is
                // filtered together with its parents.
                if (emd == DefineWord.instance.ALL)
                {
                    if (sigungu == DefineWord.instance.ALL)
                    {
                        if (sido == DefineWord.instance.ALL)
                        {
                            query += @"SELECT DISTINCT name, cd_facility FROM facility_site WHERE  category ='L' ORDER BY name;";
                        }
                        else
                        {
                            query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido AND a.category='L'  
                        ORDER BY name ;";
                        }
                    }
                    else
                    {
                        query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + @" AND a.category='L'  
                        ORDER BY name ;";
                    }
                }
                else if (sigungu == DefineWord.instance.ALL)
                {
                    // A concrete emd under an ALL sigungu passes both sido and sigungu to
                    // ParentAdminFilter, even though sigungu is ALL here.
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + @" AND a.category='L'  
                        ORDER BY name ;";
                }
                else
                {
                    // Concrete sigungu and emd: both become bound conditions, and only sido goes
                    // to the parent filter.
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sigungu =@sigungu AND b.emd=@emd" + DBcon.ParentAdminFilter(sido) + @" AND a.category='L'  
                        ORDER BY name ;";
                }
            }
            else if (ri == DefineWord.instance.ALL)
            {
                // ri set to ALL matches the ri-unset branch for the ALL cases. A concrete emd,
                // though, always uses the two-argument parent filter, even when sigungu is
                // concrete.
                if (emd == DefineWord.instance.ALL)
                {
                    if (sigungu == DefineWord.instance.ALL)
                    {
                        if (sido == DefineWord.instance.ALL)
                        {
                            query = @"SELECT DISTINCT name, cd_facility FROM facility_site WHERE  category ='L' ORDER BY name;";
                        }
                        else
                        {
                            query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sido=@sido AND a.category='L'  
                        ORDER BY name ;";
                        }
                    }
                    else
                    {
                        query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.sigungu=@sigungu" + DBcon.ParentAdminFilter(sido) + @" AND a.category='L'  
                        ORDER BY name ;";
                    }
                }
                else
                {
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.emd=@emd" + DBcon.ParentAdminFilter(sido, sigungu) + @" AND a.category='L'  
                        ORDER BY name ;";
                }
            }
            else
            {
                // Concrete ri: filters on b.ri alone with no parent condition, so a ri name that
                // appears under several parents matches in all of them.
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_admin AS b ON a.cd_admin = b.code 
                        WHERE b.ri=@ri AND a.category='L'  
                        ORDER BY name ;";
            }

            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            // All four names are bound on every call, even when the chosen text uses none of them;
            // a null argument is bound as an empty string.
            adapter.SelectCommand.Parameters.AddWithValue("@sido", sido ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@emd", emd ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@ri", ri ?? "");
            // Fill opens the connection itself if it is closed and leaves it in its earlier state;
            // the rows land in the first table of ds with columns name and cd_facility.
            adapter.Fill(ds);

            return ds;

        }


        /// <summary>
        /// Applies the same selection logic to the two-level basin choice, joining cd_basin on the
        /// sub-basin code. A concrete Sbasin wins over Mbasin and is matched on sname whatever
        /// Mbasin holds. Mbasin ALL with Sbasin NOSELECT or ALL returns every landfill. A concrete
        /// Mbasin with Sbasin NOSELECT or ALL is matched on mname.
        /// </summary>
        public DataSet SearchLandFillBasinSite(string Mbasin, string Sbasin)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            if (Mbasin == DefineWord.instance.ALL)
            {
                if (Sbasin == DefineWord.instance.NOSELECT)
                {
                    query = @"SELECT DISTINCT  name, cd_facility FROM facility_site WHERE category='L' ORDER BY name;";
                }
                else if (Sbasin == DefineWord.instance.ALL)
                {
                    query = @"SELECT DISTINCT  name, cd_facility FROM facility_site WHERE category='L' ORDER BY name;";
                }
                else if (Sbasin != DefineWord.instance.ALL)
                {
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.sname=@sbasin  AND category='L' 
                        ORDER BY name ;";
                }
            }
            else if (Sbasin == DefineWord.instance.NOSELECT)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.mname=@mbasin AND category='L'    
                        ORDER BY name ;";

            }
            else if (Sbasin == DefineWord.instance.ALL)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.mname=@mbasin AND category='L'    
                        ORDER BY name ;";
            }
            else if (Sbasin != DefineWord.instance.ALL)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_basin AS b ON a.cd_sbasin = b.cd_sbasin 
                        WHERE b.sname=@sbasin  AND category='L' 
                        ORDER BY name ;";
            }
                 
            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            // Both values are bound whichever text was chosen; with Mbasin ALL and Sbasin ALL,
            // neither placeholder appears in the SQL.
            adapter.SelectCommand.Parameters.AddWithValue("@mbasin", Mbasin ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@sbasin", Sbasin ?? "");
            adapter.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Mirrors SearchLandFillBasinSite for the two area levels through cd_area and cd_sarea. A
        /// concrete SArea is matched on sname; failing that, a concrete MArea on mname; otherwise
        /// every landfill is returned.
        /// </summary>
        public DataSet SearchLandFillAreaSite(string MArea, string SArea)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            if (MArea == DefineWord.instance.ALL)
            {
                if (SArea == DefineWord.instance.NOSELECT)
                {
                    query = @"SELECT DISTINCT  name, cd_facility FROM facility_site WHERE category='L' ORDER BY name;";
                }
                else if (SArea == DefineWord.instance.ALL)
                {
                    query = @"SELECT DISTINCT  name, cd_facility FROM facility_site WHERE category='L' ORDER BY name;";
                }
                else if (SArea != DefineWord.instance.ALL)
                {
                    query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.sname=@sarea  AND category='L' 
                        ORDER BY name ;";
                }
            }
            else if (SArea == DefineWord.instance.NOSELECT)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.mname=@marea AND category='L'    
                        ORDER BY name ;";

            }
            else if (SArea == DefineWord.instance.ALL)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.mname=@marea AND category='L'    
                        ORDER BY name ;";
            }
            else if (SArea != DefineWord.instance.ALL)
            {
                query = @"SELECT DISTINCT name, cd_facility FROM facility_site AS a 
                        INNER JOIN cd_area AS b ON a.cd_sarea = b.cd_sarea 
                        WHERE b.sname=@sarea  AND category='L' 
                        ORDER BY name ;";
            }


            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@marea", MArea ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@sarea", SArea ?? "");
            adapter.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Sums pollution_admin columns per year for the rows chosen by code, which is placed
        /// inside WHERE ( ) as SQL text rather than as a parameter. codecut sets how many leading
        /// characters of the admin code label each row and which name columns follow. With 2, 5 and
        /// 8, sido, sigungu and emd are added in turn; any other value keeps the full code and adds
        /// ri. order is appended to GROUP BY after a.year, so it sets the grouping level and must
        /// name columns of the joined tables.
        /// </summary>
        public DataSet ReadAdminPollutionData(int codecut, string code, string startdate, string enddate, int category, string order)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            string codequery = "";
            if (codecut == 2) // 시도
            {
                codequery = "substring(b.code,1,2) as '코드',b.sido as '시도'";
            }
            else if (codecut == 5) // 시군구
            {
                codequery = "substring(b.code,1,5) as '코드',b.sido as '시도',b.sigungu as '시군구'";
            }
            else if (codecut == 8) // 읍면동
            {
                codequery = "substring(b.code,1,8) as '코드',b.sido as '시도',b.sigungu as '시군구',b.emd as '읍면동'";
            }
            else // 리
            {
                // Used for every codecut other than 2, 5 or 8, including 0 or 10.
                codequery = "b.code as '코드',b.sido as '시도',b.sigungu as '시군구',b.emd as '읍면동',b.ri as '리'";
            }

            // The statement selects the code and name columns, year, then the PollutionCategory
            // sums; both year bounds are bound parameters and both are inclusive. Example: codecut
            // 5 with category 69 yields substring(b.code,1,5), sido, sigungu, year,
            // SUM(a.farmcount), SUM(a.area), SUM(a.feed).
            query += @"SELECT " + codequery + ",year," + PollutionCategory(category) + @"FROM
                    (SELECT * FROM pollution_admin   WHERE (" + code + @")) AS a INNER JOIN cd_admin AS b ON a.cd_admin =b.code  where a.year >=@startdate AND a.year <=@enddate group by a.year, " + order + ";";
            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@startdate", startdate ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@enddate", enddate ?? "");
            adapter.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Basin version of ReadAdminPollutionData. A CodeCut up to 8 labels rows with the first 8
        /// characters of cd_basin and the mname; anything above 8 uses the full code and sname.
        /// pollution_basin is joined to cd_basin on cd_sbasin, and code and order are placed into
        /// the text as in the admin method.
        /// </summary>
        public DataSet ReadBasinPollutionData(int CodeCut, string code, string startdate, string enddate, int category, string order)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            string codequery = "";
            if (CodeCut <= 8) // mname
                codequery = "substring(a.cd_basin,1,8) as '코드',b.mname as '단위유역'";
            else if (CodeCut > 8) // sname
                codequery = "a.cd_basin as '코드',b.sname as '소유역' ";

            query = @"SELECT " + codequery + ",year," + PollutionCategory(category) + @"FROM
                    (SELECT * FROM pollution_basin   WHERE (" + code + ")) AS a INNER JOIN cd_basin AS b ON a.cd_basin =b.cd_sbasin  where a.year >=@startdate AND a.year <=@enddate group by a.year, " + order + ";";

            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@startdate", startdate ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@enddate", enddate ?? "");
            adapter.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Area version with a threshold of 4. A CodeCut up to 4 gives the first 4 characters of
        /// cd_area and mname; above 4 gives the full cd_area and sname, with pollution_area joined
        /// to cd_area on cd_sarea.
        /// </summary>
        public DataSet ReadAreaPollutionData(int CodeCut, string code, string startdate, string enddate, int category, string order)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            string codequery = "";
            if (CodeCut <= 4) // mname
                codequery = "substring(a.cd_area,1,4) as '코드',b.mname as '중권역'";
            else if (CodeCut > 4) // sname
                codequery = "a.cd_area as '코드',b.sname as '소권역' ";

            query = @"SELECT " + codequery + ",year," + PollutionCategory(category) + @"FROM
                    (SELECT * FROM pollution_area   WHERE (" + code + ")) AS a INNER JOIN cd_area AS b ON a.cd_area =b.cd_sarea  where a.year >=@startdate AND a.year <=@enddate group by a.year, " + order + ";";

            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            adapter.SelectCommand.Parameters.AddWithValue("@startdate", startdate ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@enddate", enddate ?? "");
            adapter.Fill(ds);

            return ds;
        }




        /// <summary>
        /// Returns the aggregate column list for a category code; the three Read*PollutionData
        /// methods place it right after year. Each text ends in a closing parenthesis, so the
        /// callers can append FROM with no space. 63 holds the columns of 64 followed by those of
        /// 65. 60 starts with pop and seven sums of paired columns, then the columns of 61 after
        /// its pop, then all of 62. 66 and any other unlisted code give an empty string.
        /// </summary>
        public string PollutionCategory(int category)
        {
            switch (category)
            {
                case 60:
                    return @"SUM(a.pop),SUM(a.total_shpop+a.total_hpop),SUM(a.sp_separate+a.p_separate),SUM(a.p_join+a.sp_join),SUM(a.total_snpop+a.total_npop),SUM(a.p_swage+a.sp_swage),SUM(a.p_septic+a.sp_septic),SUM(a.p_outhouse+a.sp_outhouse),
                            SUM(a.total_spop),SUM(a.total_shpop),SUM(a.sp_separate),SUM(a.sp_join),SUM(a.total_snpop),SUM(a.sp_swage),SUM(a.sp_septic),SUM(a.sp_outhouse),
                             SUM(a.total_pop),SUM(a.total_hpop),SUM(a.p_separate),SUM(a.p_join),SUM(a.total_npop),SUM(a.p_swage),SUM(a.p_septic),SUM(a.p_outhouse),
                             SUM(a.domestic),SUM(a.total_sdomestic),SUM(a.total_shdomestic),SUM(a.sd_separate),SUM(a.sd_join),SUM(a.total_sndomestic),SUM(a.sd_swage),SUM(a.sd_septic),SUM(a.sd_outhouse),
                             SUM(a.total_domestic),SUM(a.total_hdomestic),SUM(a.d_separate),SUM(a.d_join),SUM(a.total_ndomestic),SUM(a.d_swage),SUM(a.d_septic),SUM(a.d_outhouse),
                             SUM(a.business),SUM(a.total_sbusiness),SUM(a.total_shbusiness),SUM(a.total_snbusiness),SUM(a.total_business),SUM(a.total_hbusiness),SUM(a.total_nbusiness)";
                case 61:
                    return @"SUM(a.pop),SUM(a.total_spop),SUM(a.total_shpop),SUM(a.sp_separate),SUM(a.sp_join),SUM(a.total_snpop),SUM(a.sp_swage),SUM(a.sp_septic),SUM(a.sp_outhouse),
                             SUM(a.total_pop),SUM(a.total_hpop),SUM(a.p_separate),SUM(a.p_join),SUM(a.total_npop),SUM(a.p_swage),SUM(a.p_septic),SUM(a.p_outhouse)";
                case 62:
                    return @"SUM(a.domestic),SUM(a.total_sdomestic),SUM(a.total_shdomestic),SUM(a.sd_separate),SUM(a.sd_join),SUM(a.total_sndomestic),SUM(a.sd_swage),SUM(a.sd_septic),SUM(a.sd_outhouse),
                             SUM(a.total_domestic),SUM(a.total_hdomestic),SUM(a.d_separate),SUM(a.d_join),SUM(a.total_ndomestic),SUM(a.d_swage),SUM(a.d_septic),SUM(a.d_outhouse),
                             SUM(a.business),SUM(a.total_sbusiness),SUM(a.total_shbusiness),SUM(a.total_snbusiness),SUM(a.total_business),SUM(a.total_hbusiness),SUM(a.total_nbusiness)";
                case 63:
                    return @" SUM(a.pop),SUM(a.sp_separate + a.p_separate),SUM(a.sp_join + a.p_join),SUM(a.sp_swage + a.p_swage),SUM(a.sp_septic + a.p_septic),SUM(a.sp_outhouse + a.p_outhouse),
                             SUM(a.domestic),SUM(a.sd_separate + a.d_separate),SUM(a.sd_join + a.d_join),SUM(a.sd_swage + a.d_swage),SUM(a.sd_septic + a.d_septic),SUM(a.sd_outhouse + a.d_outhouse),
                             SUM(a.business)";
                case 64:
                    return @" SUM(a.pop),SUM(a.sp_separate + a.p_separate),SUM(a.sp_join + a.p_join),SUM(a.sp_swage + a.p_swage),SUM(a.sp_septic + a.p_septic),SUM(a.sp_outhouse + a.p_outhouse)";
                case 65:
                    return @"SUM(a.domestic),SUM(a.sd_separate + a.d_separate),SUM(a.sd_join + a.d_join),SUM(a.sd_swage + a.d_swage),SUM(a.sd_septic + a.d_septic),SUM(a.sd_outhouse + a.d_outhouse),
                             SUM(a.business)";
                case 67:
                    return @"SUM(a.total_earth),SUM(a.field),SUM(a.paddy),SUM(a.mountain),SUM(a.ground),SUM(a.etc)";
                case 68:
                    return @"SUM(a.milk),SUM(a.cow),SUM(a.horse),SUM(a.pig),SUM(a.sheep),SUM(a.deer),SUM(a.dog),SUM(a.fowl)";
                case 69:
                    return @"SUM(a.farmcount),SUM(a.area),SUM(a.feed)";
                case 70:
                    return @"SUM(a.total_store),SUM(a.total_happen),SUM(a.total_emission),SUM(a.c_store),SUM(a.c_happen),SUM(a.c_emission),SUM(a.d_store),SUM(a.d_happen),SUM(a.d_emission),SUM(a.t_store),SUM(a.t_happen),SUM(a.t_emission)";
                default:
                    return "";

            }
        }

        /// <summary>
        /// Reads landfill measurements (waterrate, bod, cod, tn, tp) for the facilities matched by
        /// site, a SQL condition placed in the WHERE clause, with date between startDate and
        /// endDate inclusive. condition 0 groups per facility by the first 4 characters of date,
        /// and 1 by the first 7. 2 returns single rows with date cut to 10 characters. 3 groups by
        /// characters 6-7, pooling the same month text across every year in range. Any other value
        /// leaves query empty.
        /// </summary>
        public DataSet ReadLandfillPollutionData(string site, string startDate, string endDate, int condition)
        {
            DataSet ds = new DataSet();

            ds.Clear();
            string query = "";
            // Defaults to startDate; only condition 3 rewrites it.
            string startParam = startDate;

            // 년도별
            if (condition == 0)
            {
                // NULLIF turns -999 into NULL, so SUM and AVG skip those readings. Each pollutant
                // is a waterrate-weighted mean: the sum of waterrate times value, divided by the
                // sum of waterrate over rows where that value exists. Example: rows (10, 2), (30,
                // 4), (20, -999) for waterrate and bod give (20 + 120) / (10 + 30) = 3.5, while
                // AVG of waterrate is 20 over all three rows.
                query = @"SELECT b.cd_facility,b.name, SUBSTRING(a.date, 1, 4) as date, ROUND(AVG(NULLIF(a.waterrate, -999)),3),
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999))),3)
                FROM pollution_landfill as a 
                INNER JOIN facility_site as b 
                ON a.cd_facility = b.cd_facility 
                WHERE  (a.date >= @startDate AND  a.date <= @endDate) AND (" + site + " ) GROUP BY substring(a.date, 1, 4) , b.cd_facility ORDER BY substring(a.date, 1, 4) ,b.name ;";
            }
            else if (condition == 1)
            {
                // Same weighted means as condition 0, grouped and ordered by the first 7
                // characters of date instead of 4.
                query = @"SELECT b.cd_facility,b.name, SUBSTRING(a.date, 1, 7) as date, ROUND(AVG(NULLIF(a.waterrate, -999)),3),
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999))),3)
                FROM pollution_landfill as a 
                INNER JOIN facility_site as b 
                ON a.cd_facility = b.cd_facility 
                WHERE (a.date >= @startDate AND  a.date <= @endDate) AND(" + site + " ) GROUP BY substring(a.date, 1, 7) , b.cd_facility ORDER BY substring(a.date, 1, 7) ,b.name ;";
            }
            // 월별
            else if (condition == 2)
            {
                // No grouping: each matching row comes back with -999 shown as NULL, sorted by
                // date and then facility name.
                query = @"SELECT b.cd_facility,b.name,SUBSTRING(a.date, 1, 10) as date,NULLIF(a.waterrate,-999)
                    , NULLIF(a.bod, -999), NULLIF(a.cod, -999), NULLIF(a.tn, -999), NULLIF(a.tp, -999)
                FROM pollution_landfill as a 
                INNER JOIN facility_site as b 
                ON a.cd_facility = b.cd_facility 
                WHERE (a.date >= @startDate AND  a.date <= @endDate) AND(" + site + " ) ORDER BY a.date,b.name ;";
            }
            // 연평균
            else if (condition == 3)
            {
                // Replaces everything after the seventh character with -00, turning YYYY-MM-DD
                // into YYYY-MM-00, so in a text comparison the lower bound falls before every day
                // of the starting month. startDate must have at least 7 characters here, or
                // Substring throws.
                startParam = startDate.Substring(0, 7) + "-00";
                // Groups only by characters 6-7 of date and by facility, so rows from different
                // years with the same month text are averaged together. There is no ORDER BY, so
                // the server decides the row order.
                query = @"SELECT b.cd_facility,b.name,SUBSTRING(a.date, 6, 2), ROUND(AVG(NULLIF(a.waterrate, -999)),3),
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.bod, -999)) / sum(if (isnull(nullif(a.bod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.cod, -999)) / sum(if (isnull(nullif(a.cod, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tn, -999)) / sum(if (isnull(nullif(a.tn, -999)),0,nullif(a.waterrate,-999))),3), 
                    ROUND(SUM(NULLIF(a.waterrate, -999) * nullif(a.tp, -999)) / sum(if (isnull(nullif(a.tp, -999)),0,nullif(a.waterrate,-999))),3)
                FROM pollution_landfill as a 
                INNER JOIN facility_site as b 
                ON a.cd_facility = b.cd_facility 
                WHERE (a.date >= @startDate AND  a.date <= @endDate) AND(" + site + " ) GROUP BY  substring(a.date, 6, 2),b.cd_facility ;";
            }


            MySqlDataAdapter adapter = new MySqlDataAdapter(query, con.GetConn());
            // Binds startParam, the value condition 3 may have widened, rather than startDate; a
            // null endDate becomes an empty string.
            adapter.SelectCommand.Parameters.AddWithValue("@startDate", startParam ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@endDate", endDate ?? "");
            adapter.Fill(ds);

            return ds;
        }


    }
}
