/*
 * Builds and runs yearly pollutant load summary queries against a MySQL database for three kinds
 * of spatial unit: administrative districts, basins and areas. Each Read method picks key and name
 * columns from a code-length switch and gets its list of SUM aggregate columns from Loadcategory.
 * It then filters the joined load and code tables by an inclusive year range and fills a new
 * DataSet through a MySqlDataAdapter. All three readers share the connection source held in dbCon,
 * and each relies on Loadcategory returning a column list that fits the given item, category and
 * condition.
 */
using System.Data;

using MySql.Data.MySqlClient;

namespace JALNOFEN {
    class DBLoad {
        /// <summary>
        /// Connection holder taken from DBcon.instance when the object is built; every reader
        /// passes its GetConn() result to the adapter, so all queries in this class go through that
        /// one source.
        /// </summary>
        DBcon dbCon = DBcon.instance;

        public DBLoad() { }

        #region 기간별
        /// <summary>
        /// load_admin 테이블의 연도별 부하량 받아오기
        /// </summary>
        /// <param name="codecut">행정구역 코드 자릿수 (2: 시도, 5: 시군구, 8: 읍면동, 그 외: 리)</param>
        /// <param name="code">load_admin 조회 조건</param>
        /// <param name="startdate">시작 연도</param>
        /// <param name="enddate">종료 연도</param>
        /// <param name="item">대상</param>
        /// <param name="category">발생, 배출 또는 전체</param>
        /// <param name="condition">all, point, nonepoint</param>
        /// <param name="groupBy">group by 항목</param>
        /// <returns></returns>
        public DataSet ReadAdminLoadData(int codecut, string code, string startdate, string enddate, string item, string category, string condition, string groupBy) {
            // The result holds one table whose columns are, in order, the key and name columns
            // chosen below, year, and the aggregates from Loadcategory, with one row per
            // combination of year and the groupBy columns.
            DataSet ds = new DataSet();
            ds.Clear();

            string query = "";
            // codecut sets how deep into the administrative hierarchy the key goes. Values 2, 5
            // and 8 keep that many leading characters of b.code and add one name column per level.
            // Any other value, such as 0 or 10, keeps the full code and adds the ri column. For
            // example, codecut 5 gives 코드 as the first five characters, plus 시도 and 시군구.
            string cut = ""; ;
            //시도코드

            if (codecut == 2) {

                cut = "substring(b.code,1,2) as '코드',b.sido as '시도'";
            } else if (codecut == 5) {

                cut = "substring(b.code,1,5) as '코드',b.sido as '시도',b.sigungu as '시군구'";
            } else if (codecut == 8) {

                cut = "substring(b.code,1,8) as '코드',b.sido as '시도',b.sigungu as '시군구',b.emd as '읍면동'";
            } else {

                cut = "b.code as '코드',b.sido as '시도',b.sigungu as '시군구',b.emd as '읍면동',b.ri as '리'";
            }

            // code is placed verbatim as the WHERE condition of the load_admin subquery, so it
            // must be a complete SQL boolean expression, and groupBy is appended after a.year as
            // raw GROUP BY text; only startdate and enddate are bound as parameters. The year
            // range is inclusive at both ends, so startdate 2015 and enddate 2017 keep rows for
            // 2015, 2016 and 2017.
            query +=
                 "SELECT " + cut + ",year," + Loadcategory(item, category, condition) + @"
                    FROM (SELECT * FROM load_admin  
                    WHERE (" + code + ")) AS a INNER JOIN cd_admin AS b ON a.cd_admin =b.code " +
                    "WHERE a.year >=@startdate AND a.year <=@enddate group by a.year," + groupBy + ";";

            // Fill runs the SELECT and adds its result to ds as a table; nothing in this method
            // catches exceptions, so a failing query reaches the caller from Fill.
            MySqlDataAdapter msda = new MySqlDataAdapter(query, dbCon.GetConn());
            msda.SelectCommand.Parameters.AddWithValue("@startdate", startdate);
            msda.SelectCommand.Parameters.AddWithValue("@enddate", enddate);
            msda.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Same steps as ReadAdminLoadData, over load_basin joined to cd_basin on cd_sbasin. A
        /// CodeCut of 8 or less keys rows by the first eight characters of cd_basin with the mname
        /// column, and anything larger keeps the full cd_basin with sname. For example, CodeCut 5
        /// still uses the eight-character key.
        /// </summary>
        public DataSet ReadBasinLoadData(int CodeCut, string code, string startdate, string enddate, string item, string category, string condition, string groupBy) {
            DataSet ds = new DataSet();
            ds.Clear();

            string query = "";
            string cut = "";
            if (CodeCut <= 8) {

                cut = "substring(a.cd_basin,1,8) as '코드',b.mname as '단위유역'";
            } else {

                cut = "a.cd_basin as '코드',b.sname as '소유역'";
            }

            query +=
                     "SELECT " + cut + ",year," + Loadcategory(item, category, condition) + @"FROM
                    (SELECT * FROM load_basin   WHERE (" + code + ")) AS a INNER JOIN cd_basin AS b ON a.cd_basin =b.cd_sbasin where a.year >=@startdate AND a.year <=@enddate group by a.year," + groupBy + ";";


            MySqlDataAdapter msda = new MySqlDataAdapter(query, dbCon.GetConn());
            msda.SelectCommand.Parameters.AddWithValue("@startdate", startdate);
            msda.SelectCommand.Parameters.AddWithValue("@enddate", enddate);
            msda.Fill(ds);

            return ds;
        }
        /// <summary>
        /// Same steps over load_area joined to cd_area on cd_sarea. A CodeCut of 4 or less keys
        /// rows by the first four characters of cd_area with mname, and anything larger keeps the
        /// full cd_area with sname.
        /// </summary>
        public DataSet ReadAreaLoadData(int CodeCut, string code, string startdate, string enddate, string item, string category, string condition, string groupBy) {
            DataSet ds = new DataSet();
            ds.Clear();
            string query = "";
            string cut;
            if (CodeCut <= 4) {

                cut = "substring(a.cd_area,1,4) as '코드',b.mname as '중권역'";
            } else {

                cut = "a.cd_area as '코드',b.sname as '소권역'";
            }


            query +=
                     "SELECT " + cut + ",year," + Loadcategory(item, category, condition) + @"FROM
                    (SELECT * FROM load_area   WHERE (" + code + ")) AS a INNER JOIN cd_area AS b ON a.cd_area =b.cd_sarea  where a.year >=@startdate AND a.year <=@enddate group by a.year," + groupBy + ";";


            MySqlDataAdapter msda = new MySqlDataAdapter(query, dbCon.GetConn());
            msda.SelectCommand.Parameters.AddWithValue("@startdate", startdate);
            msda.SelectCommand.Parameters.AddWithValue("@enddate", enddate);
            msda.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Maps item, category and condition to the comma-separated SUM list that the Read methods
        /// insert after year. Columns come in two shapes per target: bod_x, tn_x and tp_x are what
        /// 발생 selects, while x_bod, x_tn and x_tp, optionally ending in _p or _np, are what 배출
        /// selects. Here x is the short code set in the switch below.
        /// </summary>
        public string Loadcategory(string item, string category, string condition) {
            string itemname = "";
            //대상
            switch (item) {
                case "total":
                    itemname = "total";
                    break;
                case "domestic":
                    itemname = "d";
                    break;
                case "animal":
                    itemname = "a";
                    break;
                case "industry":
                    itemname = "i";
                    break;
                case "earth":
                    itemname = "e";
                    break;
                case "farm":
                    itemname = "f";
                    break;
                case "landfill":
                    itemname = "l";
                    break;
            }

            // With condition all and item all, the DefineWord.instance.ALL category returns 42
            // sums, six for each of the six targets plus the total group. 발생 returns 18, three per
            // target with no total group.
            if (condition == "all") {
                if (item == "all") {
                    if (category == DefineWord.instance.ALL) {
                        return @"
                        SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),SUM(a.d_bod),SUM(a.d_tn),SUM(a.d_tp),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),SUM(a.a_bod),SUM(a.a_tn),SUM(a.a_tp),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),SUM(a.i_bod),SUM(a.i_tn),SUM(a.i_tp),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),SUM(a.e_bod),SUM(a.e_tn),SUM(a.e_tp),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),SUM(a.f_bod),SUM(a.f_tn),SUM(a.f_tp),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l),SUM(a.l_bod),SUM(a.l_tn),SUM(a.l_tp),
                        SUM(a.bod_total),SUM(a.tn_total),SUM(a.tp_total),SUM(a.total_bod),SUM(a.total_tn), SUM(a.total_tp)";
                    } else if (category == "배출") {
                        // 배출 over all targets reads only total_ columns. For each of bod, tn and
                        // tp it sums the total, the point part (_p) and the nonpoint part (_np).
                        // It then adds two weighted sums, point plus nonpoint scaled by 0.15 and
                        // by 0.5. With total_bod_p 10 and total_bod_np 20 in one row, those give
                        // 13 and 20.
                        return @"SUM(a.total_bod),SUM(a.total_bod_p),SUM(a.total_bod_np)
                                ,SUM(a.total_tn),SUM(a.total_tn_p),SUM(a.total_tn_np)
                                ,SUM(a.total_tp),SUM(a.total_tp_p),SUM(a.total_tp_np),SUM(a.total_bod_p+(a.total_bod_np*0.15)),SUM(a.total_tn_p+(a.total_tn_np*0.15)),SUM(a.total_tp_p+(a.total_tp_np*0.15))
,                                SUM(a.total_bod_p+(a.total_bod_np*0.5)),SUM(a.total_tn_p+(a.total_tn_np*0.5)),SUM(a.total_tp_p+(a.total_tp_np*0.5))";
                    } else if (category == "발생") {
                        return @"
                        SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l)";
                    }
                } else {
                    // A single target builds the same shapes from itemname; its 배출 list has 15
                    // columns in the same order as the all-target 배출 list.
                    if (category == DefineWord.instance.ALL) {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + "),SUM(a." + itemname + "_bod),SUM(a." + itemname + "_tn), SUM(a." + itemname + "_tp)";
                    } else if (category == "배출") {
                        return @"SUM(a." + itemname + "_bod),SUM(a." + itemname + "_bod_p),SUM(a." + itemname + "_bod_np)" +
                           @",SUM(a." + itemname + "_tn),SUM(a." + itemname + "_tn_p),SUM(a." + itemname + "_tn_np)" +
                           @",SUM(a." + itemname + "_tp),SUM(a." + itemname + "_tp_p),SUM(a." + itemname + "_tp_np),SUM(a." + itemname + "_bod_p+(a." + itemname + "_bod_np*0.15)),SUM(a." + itemname + "_tn_p+(a." + itemname + "_tn_np*0.15)),SUM(a." + itemname + "_tp_p+(a." + itemname + "_tp_np*0.15))" + @",
                                SUM(a." + itemname + "_bod_p + (a." + itemname + "_bod_np * 0.5)),SUM(a." + itemname + "_tn_p + (a." + itemname + "_tn_np * 0.5)),SUM(a." + itemname + "_tp_p + (a." + itemname + "_tp_np * 0.5))";
                    } else if (category == "발생") {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + ")";
                    }
                }
            } else if (condition == "point") {
                // With condition point and item all, the ALL category returns the same 36
                // per-target columns as condition all but without the total group. 배출 switches to
                // each target's _p columns. The 발생 lists are the same under all three conditions.
                if (item == "all") {
                    if (category == DefineWord.instance.ALL) {
                        return @"SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),SUM(a.d_bod),SUM(a.d_tn),SUM(a.d_tp),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),SUM(a.a_bod),SUM(a.a_tn),SUM(a.a_tp),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),SUM(a.i_bod),SUM(a.i_tn),SUM(a.i_tp),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),SUM(a.e_bod),SUM(a.e_tn),SUM(a.e_tp),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),SUM(a.f_bod),SUM(a.f_tn),SUM(a.f_tp),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l),SUM(a.l_bod),SUM(a.l_tn),SUM(a.l_tp)";
                    } else if (category == "배출") {
                        return @"SUM(a.d_bod_p),SUM(a.d_tn_p),SUM(a.d_tp_p),
                        SUM(a.a_bod_p),SUM(a.a_tn_p),SUM(a.a_tp_p),
                        SUM(a.i_bod_p),SUM(a.i_tn_p),SUM(a.i_tp_p),
                        SUM(a.e_bod_p),SUM(a.e_tn_p),SUM(a.e_tp_p),
                        SUM(a.f_bod_p),SUM(a.f_tn_p),SUM(a.f_tp_p),
                        SUM(a.l_bod_p),SUM(a.l_tn_p),SUM(a.l_tp_p)";
                    } else if (category == "발생") {
                        return @"SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l)";
                    }
                } else {
                    // A single target here pairs its three 발생 columns with its three point (_p) 배출
                    // columns.
                    if (category == DefineWord.instance.ALL) {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + "),SUM(a." + itemname + "_bod_p),SUM(a." + itemname + "_tn_p),SUM(a." + itemname + "_tp_p)";
                    } else if (category == "배출") {
                        return "SUM(a." + itemname + "_bod_p),SUM(a." + itemname + "_tn_p),SUM(a." + itemname + "_tp_p)";
                    } else if (category == "발생") {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + ")";
                    }
                }
            } else if (condition == "nonepoint") {
                // Mirrors the point branch, with _np columns in place of _p for 배출 and for the
                // single-target ALL list.
                if (item == "all") {
                    if (category == DefineWord.instance.ALL) {
                        return @"SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),SUM(a.d_bod),SUM(a.d_tn),SUM(a.d_tp),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),SUM(a.a_bod),SUM(a.a_tn),SUM(a.a_tp),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),SUM(a.i_bod),SUM(a.i_tn),SUM(a.i_tp),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),SUM(a.e_bod),SUM(a.e_tn),SUM(a.e_tp),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),SUM(a.f_bod),SUM(a.f_tn),SUM(a.f_tp),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l),SUM(a.l_bod),SUM(a.l_tn),SUM(a.l_tp)";
                    } else if (category == "배출") {
                        return @"
                        SUM(a.d_bod_np),SUM(a.d_tn_np),SUM(a.d_tp_np),
                        SUM(a.a_bod_np),SUM(a.a_tn_np),SUM(a.a_tp_np),
                        SUM(a.i_bod_np),SUM(a.i_tn_np),SUM(a.i_tp_np),
                        SUM(a.e_bod_np),SUM(a.e_tn_np),SUM(a.e_tp_np),
                        SUM(a.f_bod_np),SUM(a.f_tn_np),SUM(a.f_tp_np),
                        SUM(a.l_bod_np),SUM(a.l_tn_np),SUM(a.l_tp_np)";
                    } else if (category == "발생") {
                        return @"SUM(a.bod_d),SUM(a.tn_d),SUM(a.tp_d),
                        SUM(a.bod_a),SUM(a.tn_a),SUM(a.tp_a),
                        SUM(a.bod_i),SUM(a.tn_i),SUM(a.tp_i),
                        SUM(a.bod_e),SUM(a.tn_e),SUM(a.tp_e),
                        SUM(a.bod_f),SUM(a.tn_f),SUM(a.tp_f),
                        SUM(a.bod_l),SUM(a.tn_l),SUM(a.tp_l)";
                    }
                } else {
                    if (category == DefineWord.instance.ALL) {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + "),SUM(a." + itemname + "_bod_np), SUM(a." + itemname + "_tn_np), SUM(a." + itemname + "_tp_np)";
                    } else if (category == "배출") {
                        return "SUM(a." + itemname + "_bod_np), SUM(a." + itemname + "_tn_np), SUM(a." + itemname + "_tp_np)";
                    } else if (category == "발생") {
                        return "SUM(a.bod_" + itemname + "),SUM(a.tn_" + itemname + "),SUM(a.tp_" + itemname + ")";
                    }
                }
            }
            // Reached when no branch returns a list: for a condition other than all, point or
            // nonepoint, or a category other than DefineWord.instance.ALL, 배출 or 발생. The literal
            // ERROR is then placed into the SELECT text unchanged by the calling Read method.
            return "ERROR";
        }
        #endregion
    }
}
