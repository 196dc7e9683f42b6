/*
 * Runs MySQL queries for a Windows Forms program over one shared connection, most of them lookups
 * in cd_admin, cd_area, cd_basin and db_info that come back as DataSets for cascading selection
 * lists. Callers reach the object through instance, call Open so that conn holds a live
 * connection, run lookups or ExecuteSQL on it, and call Close when done. The selection methods
 * compare their arguments with the DefineWord.instance markers ALL, NONE and NOSELECT, and each
 * marker removes or adds a WHERE condition. The three code methods also pass back through CodeCut
 * a number that depends on the level they queried. Most text arguments are escaped with
 * MySqlHelper before they are spliced into SQL, and only @sido and @sigungu are bound as
 * parameters.
 */
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace JALNOFEN
{
    /// <summary>
    /// Every query method reads the single conn field, and nothing in this class opens the
    /// connection on demand. Open must therefore run before ExecuteSQL or ExecuteInsert, and before
    /// any adapter read that relies on conn being non-null.
    /// </summary>
    class DBcon
    {
        /// <summary>
        /// Holds the connection created by the latest Open call. It is null until the first Open,
        /// and each later Open replaces it.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Uses the "DBcon" entry of the application configuration when that entry exists, and the
        /// ?. and ?? fall back to the literal only when it is missing. Allow Zero Datetime lets
        /// zero MySQL dates be read rather than failing conversion, and CharSet=utf8 carries the
        /// Korean names stored in cd_admin.
        /// </summary>
        String connStr = System.Configuration.ConfigurationManager.ConnectionStrings["DBcon"]?.ConnectionString ??
            "SERVER=db.example;Port=3989;\r\n                           " +
            "DATABASE=gw;\r\n                           " +
           "UID=gw;\r\n                           " +
           "PASSWORD=<DB_PASSWORD>;\r\n                           " +
           "Allow Zero Datetime=True;\r\n                           " +
           "CharSet=utf8;";
        /// <summary>
        /// The shared object that instance hands out. It is created lazily on first access and is
        /// never reset in this class.
        /// </summary>
        private static DBcon _instance;
        /// <summary>
        /// Lock object that makes the null check and the creation in instance happen as one step,
        /// so concurrent first reads still get one object.
        /// </summary>
        private static object _synRoot = new Object();

        /// <summary>
        /// The constructor is public, so code can still create separate DBcon objects, each with
        /// its own conn, apart from the shared one.
        /// </summary>
        public DBcon()
        {
        }

        /// <summary>
        /// Returns the shared DBcon and creates it on first use. The lock is taken on every read,
        /// not only the first.
        /// </summary>
        public static DBcon instance
        {
            get
            {
                lock (_synRoot)
                {
                    // The check sits inside the lock, so a second thread that waited on the lock
                    // sees the object the first thread created and does not build another.
                    if (_instance == null)
                    {
                        _instance = new DBcon();
                    }
                }

                // _instance is only ever assigned once here, so the value set inside the lock is
                // what every later call returns.
                return _instance;
            }
        }

        public MySqlConnection GetConn()
        {
            // Gives callers the live connection so they can build their own commands on it. The
            // result is null before Open has run.
            return conn;
        }
        //연결
        public void Open()
        {
            // Each call builds a new MySqlConnection from connStr and stores it in conn for all
            // later queries, so pair each Open with one Close.
            conn = new MySqlConnection(connStr);
            // Throws a MySqlException when the server can't be reached or the login fails, and
            // conn then holds the unopened object.
            conn.Open();
        }
        //닫기
        public void Close()
        {
            // Throws NullReferenceException when Open was never called, because conn is still
            // null.
            conn.Dispose();
            conn.Close();
        }

        //MIN 값 가져오기
        public DataSet getMinYear(string table)
        {
            // The table name ends up inside a quoted literal, so it is escaped before it is
            // concatenated.
            table = EscapeValue(table);
            DataSet tb_temp = new DataSet();
            // The result is one table with a period_from column and one row per matching db_info
            // row. It has no rows when no tablename matches. Fill opens conn itself when it is
            // closed and closes it again afterwards, but conn must not be null.
            MySqlDataAdapter ad_temp = new MySqlDataAdapter("select period_from from db_info where tablename = '" + table + "' ;", this.conn);
            ad_temp.Fill(tb_temp);
            return tb_temp;
        }

        //MAX 값 가져오기
        public DataSet getMaxYear(string table)
        {
            table = EscapeValue(table);
            DataSet tb_temp = new DataSet();
            // Same lookup as getMinYear, but it returns period_to, so the two together give the
            // stored range for one table name.
            MySqlDataAdapter ad_temp = new MySqlDataAdapter("select period_to from db_info where tablename = '" + table + "' ;", this.conn);
            ad_temp.Fill(tb_temp);

            return tb_temp;
        }

        //query 실행
        public void ExecuteSQL(String sql)
        {
            // Unlike the adapter reads, ExecuteNonQuery needs conn already open. The text runs
            // exactly as passed and is not escaped, and the affected row count is discarded.
            MySqlCommand test = new MySqlCommand(sql, this.conn);
            test.ExecuteNonQuery();
        }

        //insert 실행
        public void ExecuteInsert(String sql)
        {
            MySqlCommand cmd = new MySqlCommand(sql, this.conn);
            // Behaves the same as ExecuteSQL: it runs the given text unchanged on the open conn
            // and ignores the row count.
            cmd.ExecuteNonQuery();
        }

        //AdminCode 가져오기
        public DataSet GetAdminCode(string from, string code)
        {
            // Only code is escaped. from is spliced in as given as the table name, so it must be a
            // valid table identifier.
            code = EscapeValue(code);
            DataSet ds = new DataSet();
            // Example: from "t1" and code "A1" produce select cd_admin from t1 where cd_site
            // ='A1'; and yield one row per matching site, or an empty table when there is none.
            MySqlDataAdapter adapter = new MySqlDataAdapter("select cd_admin from "+ from + " where cd_site ='" + code + "';", this.conn);
            adapter.Fill(ds);
            return ds;
        }

        //AdminFacilityCode 가져오기
        public DataSet GetAdminFacilityCode(string from, string code)
        {
            code = EscapeValue(code);
            DataSet ds = new DataSet();
            // Same pattern as GetAdminCode, except the match is on cd_facility instead of cd_site.
            MySqlDataAdapter adapter = new MySqlDataAdapter("select cd_admin from " + from + " where cd_facility ='" + code + "';", this.conn);
            adapter.Fill(ds);
            return ds;
        }

        //AdminCode 가져오기(시도, 시군구, 읍면, 리) by code
        public DataSet GetAdmin(string code)
        {
            code = EscapeValue(code);
            DataSet ds = new DataSet();
            // Returns the four name columns for one exact code. A code that is not in cd_admin
            // gives an empty table rather than an error.
            MySqlDataAdapter adapter = new MySqlDataAdapter("select sido, sigungu, emd, ri from cd_admin where code = '" + code + "';", this.conn);
            adapter.Fill(ds);
            return ds;
        }

        //지역/유역 구분멤버 가져오기
        public DataSet ReadSetPosition(string category)
        {
            DataSet ds = new DataSet();
            string sql = "";
            // area and basin list the distinct mname values of cd_area and cd_basin, and sido
            // lists the distinct sido values of cd_admin. Any other category leaves sql as the
            // empty string.
            if (category == "area")
            {
                sql += "SELECT DISTINCT mname FROM cd_area ORDER BY mname;";
            }
            else if (category == "basin")
            {
                sql += "SELECT DISTINCT mname FROM cd_basin ORDER BY mname;";
            }
            else if (category == "sido")
            {
                sql += "SELECT DISTINCT sido FROM cd_admin ORDER BY sido;";
            }
            // Adapter reads here rely on Fill opening and closing conn when it is closed. Results
            // come back in ds.Tables[0].
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            adapter.Fill(ds);
            return ds;
        }
        //지역 세부멤버 가져오기
        public DataSet ReadSArea(string mname)
        {
            // Escaping runs before the ALL comparison, so the marker is matched against the
            // escaped text.
            mname = EscapeValue(mname);
            DataSet ds = new DataSet();
            string sql = "";
            // ALL lists every sname across all mname groups. Any other value limits the list to
            // the sname rows under that mname, and an unknown mname gives an empty list.
            if(mname == DefineWord.instance.ALL)
            {
                sql += "SELECT DISTINCT sname FROM cd_area ORDER BY sname;";
            }
            else
            {
                sql += "SELECT DISTINCT sname FROM cd_area where mname ='" + mname + "' ORDER BY sname;";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            adapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Basin counterpart of ReadSArea. It reads sname from cd_basin, and ALL drops the mname
        /// filter in the same way.
        /// </summary>
        public DataSet ReadSbasin(string mname)
        {
            mname = EscapeValue(mname);
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            if (mname == DefineWord.instance.ALL)
            {
                sql += "SELECT DISTINCT sname FROM cd_basin ORDER BY sname;";
            }
            else
            {
                sql += "SELECT DISTINCT sname FROM cd_basin where mname ='" + mname + "' ORDER BY sname;";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            adapter.Fill(ds);
            return ds;
        }

        //AdminCode 가져오기(시도, 시군구, 읍면, 리)
        public DataSet ReadAdmin(string category, string sido, string sigungu, string emd)
        {
            // All three names are escaped before they are compared with the markers and spliced
            // into SQL. The escaped sido and sigungu are also the values bound to @sido and
            // @sigungu below.
            sido = EscapeValue(sido);
            sigungu = EscapeValue(sigungu);
            emd = EscapeValue(emd);
            DataSet ds = new DataSet();
            string sql = "";
            // category names the level to list: sigungu, emd or ri. The "세종" case lists emd
            // directly under one fixed sido. Any other category leaves sql empty.
            switch (category)
            {
                case "세종":
                    // This case lists the emd values under that single sido literal with no
                    // sigungu condition, and it ignores the sido, sigungu and emd arguments.
                    sql += "SELECT DISTINCT emd FROM cd_admin WHERE emd IS NOT NULL AND sido = '세종특별자치시'  ORDER BY emd;";
                    break;
                case "sigungu":
                    // ALL for sido lists every sigungu in the table. Otherwise the list is limited
                    // to that sido, for example sido "A" produces WHERE sigungu IS NOT NULL AND
                    // sido ='A'.
                    if (sido == DefineWord.instance.ALL)
                    {
                        sql += "SELECT DISTINCT sigungu FROM cd_admin WHERE sigungu IS NOT NULL ORDER BY sigungu;";
                    }
                    else {
                        sql += "SELECT DISTINCT sigungu FROM cd_admin WHERE sigungu IS NOT NULL AND sido ='" + sido + "' ORDER BY sigungu;";
                    }
                    break;
                case "emd":
                    // A sigungu of ALL or NONE lists emd by sido alone, or without a sido filter
                    // when sido is ALL.
                    if (sigungu == DefineWord.instance.ALL || sigungu == DefineWord.instance.NONE)
                    {
                        if (sido == DefineWord.instance.ALL) {
                            sql += "SELECT DISTINCT emd FROM cd_admin WHERE emd IS NOT NULL ORDER BY emd;";
                        }
                        else {
                            sql += "SELECT DISTINCT emd FROM cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' ORDER BY emd;";
                        }
                    }
                    else if (sigungu != DefineWord.instance.NONE)
                    {
                        // Example: sido "A" and sigungu "B" give WHERE emd IS NOT NULL AND sigungu
                        // ='B' AND sido=@sido, with @sido bound to "A" below. A sido of ALL drops
                        // the sido part.
                        sql += "SELECT DISTINCT emd FROM cd_admin WHERE emd IS NOT NULL AND sigungu ='" + sigungu + "'" + (sido == DefineWord.instance.ALL ? "" : " AND sido=@sido") + " ORDER BY emd;";
                    }
                    break;
                case "ri":
                    // For ri the emd choice is checked first. ALL for emd falls back to the
                    // sigungu or sido filter, and a specific emd is matched by name.
                    if (emd == DefineWord.instance.ALL)
                    {
                        // When sigungu is NONE or ALL, ri is filtered by sido only. The ALL value
                        // of sido lists every ri without a sido filter.
                        if (sigungu == DefineWord.instance.NONE || sigungu == DefineWord.instance.ALL)
                        {
                            if (sido == DefineWord.instance.ALL)
                            {
                                sql += "SELECT DISTINCT ri FROM cd_admin WHERE ri IS NOT NULL ORDER BY ri;";
                            }
                            else
                            {
                                sql += "SELECT DISTINCT ri FROM cd_admin WHERE ri IS NOT NULL AND sido ='" + sido + "' ORDER BY ri;";
                            }
                        }
                        else
                        {
                            // Same shape as the emd case: the chosen sigungu plus @sido unless
                            // sido is ALL. For example, sido ALL and sigungu "B" give only sigungu
                            // ='B'.
                            sql += "SELECT DISTINCT ri FROM cd_admin WHERE ri IS NOT NULL AND sigungu ='" + sigungu + "'" + (sido == DefineWord.instance.ALL ? "" : " AND sido=@sido") + " ORDER BY ri;";
                        }
                    } else
                    {
                        // A specific emd is matched together with sido unless sido is ALL, and with
                        // a specific sigungu, because the same emd name can exist under several.
                        if (sido == DefineWord.instance.ALL)
                        {
                            // Example: sido ALL, sigungu "B", emd "C" give emd ='C' AND
                            // sigungu=@sigungu. With sigungu ALL or NONE only emd ='C' remains.
                            sql += "SELECT DISTINCT ri FROM cd_admin WHERE ri IS NOT NULL AND emd ='" + emd + "'" + (sigungu == DefineWord.instance.ALL || sigungu == DefineWord.instance.NONE ? "" : " AND sigungu=@sigungu") + " ORDER BY ri;";
                        } else
                        {
                            // With a specific sido the sido is written in as a literal, and the
                            // sigungu condition, when present, still goes through @sigungu.
                            sql += "SELECT DISTINCT ri FROM cd_admin WHERE ri IS NOT NULL AND sido ='" + sido + "' AND emd ='" + emd + "'" + (sigungu == DefineWord.instance.ALL || sigungu == DefineWord.instance.NONE ? "" : " AND sigungu=@sigungu") + " ORDER BY ri;";
                        }
                    }
                    break;
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            // Both parameters are added for every category. The built text decides which of them,
            // if any, it refers to.
            adapter.SelectCommand.Parameters.AddWithValue("@sido", sido);
            adapter.SelectCommand.Parameters.AddWithValue("@sigungu", sigungu);
            adapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Returns mname with cd_mbasin when sbasin is NOSELECT, and sname with cd_sbasin
        /// otherwise. CodeCut comes back as 8 for the mname form and 10 for the sname form, so
        /// every path through the branches ends with one of those two values.
        /// </summary>
        public DataSet readBasinCode(string mbasin, string sbasin, out int CodeCut)
        {
            mbasin = EscapeValue(mbasin);
            sbasin = EscapeValue(sbasin);
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            int Code = 0;
            if (mbasin == DefineWord.instance.ALL)
            {


                // Set to 8 up front for the ALL case. The two sname branches below raise it to 10.
                Code = 8;

                if (sbasin == DefineWord.instance.NOSELECT)
                {
                    // GROUP BY mname keeps one row per mname, each paired with a cd_mbasin taken
                    // from that group.
                    sql += "SELECT DISTINCT mname,cd_mbasin from cd_basin group by mname ORDER BY mname;";
                }
                else if (sbasin == DefineWord.instance.ALL)
                {
                    Code = 10;
                    sql += "SELECT DISTINCT sname,cd_sbasin from cd_basin ORDER BY sname;";
                }
                else if (sbasin != DefineWord.instance.ALL)
                {
                    Code = 10;
                    // Any other sbasin is matched by sname across all mname groups.
                    sql += "SELECT DISTINCT sname,cd_sbasin from cd_basin WHERE sname = '" + sbasin + "' ORDER BY sname;";
                }
            }
            else
            {
                if (sbasin == DefineWord.instance.NOSELECT)
                {
                    Code = 8;
                    // A specific mbasin with no sbasin chosen returns just that mname's row, or no
                    // rows when the name is unknown.
                    sql += "SELECT DISTINCT mname,cd_mbasin from cd_basin WHERE mname = '" + mbasin + "' group by mname ORDER BY mname;";
                }
                else if (sbasin == DefineWord.instance.ALL)
                {
                        Code = 10;
                        // ALL under a specific mbasin lists every sname and cd_sbasin of that
                        // mname.
                        sql += "SELECT DISTINCT sname,cd_sbasin from cd_basin WHERE mname = '" + mbasin + "' ORDER BY sname;";
                }
                else if (sbasin != DefineWord.instance.ALL)
                {
                    Code = 10;
                    // A specific sbasin is matched by sname alone here, so mbasin does not narrow
                    // this result.
                    sql += "SELECT DISTINCT sname,cd_sbasin from cd_basin WHERE sname = '" + sbasin + "' ORDER BY sname;";
                }
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            adapter.Fill(ds);
            // CodeCut is assigned after Fill, so a failing query throws before the caller receives
            // it.
            CodeCut = Code;
            return ds;
        }

        /// <summary>
        /// Area counterpart of readBasinCode over cd_area. It returns mname with cd_marea when
        /// sarea is NOSELECT and sets CodeCut to 4, and otherwise returns sname with cd_sarea and
        /// sets CodeCut to 6.
        /// </summary>
        public DataSet readAreaCode(string marea, string sarea, out int CodeCut)
        {
            marea = EscapeValue(marea);
            sarea = EscapeValue(sarea);
            DataSet ds = new DataSet();
            ds.Clear();
            string sql = "";
            int Code = 0;
            if (marea == DefineWord.instance.ALL)
            {


                // Set to 4 for the ALL case. Both sname branches below change it to 6.
                Code = 4;

                if (sarea == DefineWord.instance.NOSELECT)
                {
                    sql += "SELECT DISTINCT mname,cd_marea from cd_area group by mname ORDER BY mname;";
                }
                else if (sarea == DefineWord.instance.ALL)
                {
                    Code = 6;
                    sql += "SELECT DISTINCT sname,cd_sarea from cd_area ORDER BY sname;";
                }
                else if (sarea != DefineWord.instance.ALL)
                {
                    Code = 6;
                    // Any other sarea is matched by sname across all mname groups.
                    sql += "SELECT DISTINCT sname,cd_sarea from cd_area WHERE sname = '" + sarea + "' ORDER BY sname;";
                }
            }
            else
            {
                if (sarea == DefineWord.instance.NOSELECT)
                {
                    Code = 4;
                    // A specific marea with NOSELECT returns one grouped row for that mname, or
                    // none when the name is unknown.
                    sql += "SELECT DISTINCT mname,cd_marea from cd_area WHERE mname = '" + marea + "' group by mname ORDER BY mname;";
                }
                else if (sarea == DefineWord.instance.ALL)
                {
                        Code = 6;
                        sql += "SELECT DISTINCT sname,cd_sarea from cd_area WHERE mname = '" + marea + "' ORDER BY sname;";
                }
                else if (sarea != DefineWord.instance.ALL)
                {
                    Code = 6;
                    // A specific sarea is matched by sname only, so marea does not narrow this
                    // result.
                    sql += "SELECT DISTINCT sname,cd_sarea from cd_area WHERE sname = '" + sarea + "' ORDER BY sname;";
                }
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            adapter.Fill(ds);
            // Written after Fill, like readBasinCode, so an exception leaves the caller without a
            // CodeCut.
            CodeCut = Code;
            return ds;
        }

        /// <summary>
        /// Picks the deepest chosen level and returns its names with the leading characters of
        /// code, and CodeCut equals that substring length: 2 for sido, 5 for sigungu, 8 for emd and
        /// 10 for ri or the dong/ri mix. The first NOSELECT among sigungu, emd and ri marks where
        /// the choice stops. ALL drops a level's condition, and NONE for sigungu falls back to
        /// sido.
        /// </summary>
        public DataSet readAdminCode(string sido, string sigungu, string emd, string ri, bool dongriCondition, out int CodeCut)
        {
            sido = EscapeValue(sido);
            sigungu = EscapeValue(sigungu);
            emd = EscapeValue(emd);
            ri = EscapeValue(ri);
            DataSet ds = new DataSet();
            ds.Clear();
            

            string sql = "";
            int Code = 0;
            // When true, emd and ri are ignored, and one UNION returns emd names ending in 동 next
            // to their sigungu, plus ri names next to their emd, each with a 10-character code.
            if (dongriCondition)
            {
                //emd,code,sigungu+ri,code,emd
                Code = 10;

                // A specific sigungu filters both halves of the union, within the sido unless sido
                // is ALL. NOSELECT, ALL and NONE all fall through to the sido-level filter below.
                if (sigungu != DefineWord.instance.NOSELECT && sigungu != DefineWord.instance.ALL && sigungu != DefineWord.instance.NONE) {
                    // In a UNION the column names come from the first SELECT, so emd in ORDER BY
                    // is the first column and holds both emd and ri names. The CASE sorts names
                    // ending in 읍, 면, 동, 가 and 리 in that order, puts all others last, and orders
                    // alphabetically within each group.
                    sql += " (select distinct emd, substring(code,1, 10),sigungu from cd_admin WHERE emd IS NOT NULL AND emd LIKE '%동' AND sigungu='" + sigungu + "'" + (sido == DefineWord.instance.ALL ? "" : " AND sido=@sido") + ")\r\n" +
                        "\t\t\t\t\t\t  union\r\n                          " +
                        "(select distinct ri, substring(code, 1, 10),emd from cd_admin where ri is not null AND sigungu='" + sigungu + "'" + (sido == DefineWord.instance.ALL ? "" : " AND sido=@sido") + ") ORDER BY " +
                        "CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '면' THEN 1   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                         "                            WHEN RIGHT(emd,1) = '가' THEN 3\r\n" +
                         "                            WHEN RIGHT(emd,1) = '리' THEN 4\r\n" +
                         "                            ELSE 5\r\n" +
                         "                            END ,"+
                        " emd ;";
                }
                else
                {
                    // With sido ALL the union has no location filter, so it covers every 동-named
                    // emd and every ri in the table.
                    if (sido == DefineWord.instance.ALL) {
                        sql += " (select distinct emd, substring(code,1, 10),sigungu from cd_admin WHERE emd IS NOT NULL AND emd LIKE '%동')\r\n" +
                        "\t\t\t\t\t\t  union\r\n                          " +
                        "(select distinct ri, substring(code, 1, 10),emd from cd_admin where ri is not null ) order by " +
                        "CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '면' THEN 1   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                         "                            WHEN RIGHT(emd,1) = '가' THEN 3\r\n" +
                         "                            WHEN RIGHT(emd,1) = '리' THEN 4\r\n" +
                         "                            ELSE 5\r\n" +
                         "                            END ,"+
                        " emd ;";
                    }else
                        sql += " (select distinct emd, substring(code,1, 10),sigungu from cd_admin WHERE emd IS NOT NULL AND emd LIKE '%동' AND sido='" + sido + "')\r\n" +
                        "\t\t\t\t\t\t  union\r\n                          " +
                        "(select distinct ri, substring(code, 1, 10),emd from cd_admin where ri is not null AND sido='" + sido + "') order by " +
                        " CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '면' THEN 1   \r\n                            " +
                         "WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                         "                            WHEN RIGHT(emd,1) = '가' THEN 3\r\n" +
                         "                            WHEN RIGHT(emd,1) = '리' THEN 4\r\n" +
                         "                            ELSE 5\r\n" +
                         "                            END ,"+
                        " emd ;";
                }

               
            }
            else if (!dongriCondition)
            {
                // NOSELECT for sigungu means only sido was chosen. Example: sido "A" returns the
                // row for A with the first 2 characters of its code, and CodeCut is 2.
                if (sigungu == DefineWord.instance.NOSELECT)
                {
                    Code = 2;
                    if (sido == DefineWord.instance.ALL)
                    {
                        sql += "select distinct sido ,substring(code,1,2) from cd_admin ORDER BY sido;";
                    }
                    else
                    {
                        sql += "select distinct sido ,substring(code,1,2) from cd_admin where sido ='" + sido + "' ORDER BY sido;";
                    }
                }
                else if (emd == DefineWord.instance.NOSELECT)
                {
                    // This is the sigungu level, with a 5-character code. A sigungu of NONE drops
                    // back to the sido row and sets CodeCut to 2 so that it matches that
                    // substring.
                    Code = 5;
                    if (sido == DefineWord.instance.ALL)
                    {
                        if (sigungu == DefineWord.instance.ALL)
                        {
                            // ALL for both sido and sigungu lists every non-null sigungu in the
                            // table.
                            sql += "select distinct sigungu,substring(code,1,5) from cd_admin WHERE sigungu IS NOT NULL ORDER BY sigungu;";

                        }else if (sigungu == DefineWord.instance.NONE)
                        {
                            Code = 2;
                            sql += "select distinct sido ,substring(code,1,2) from cd_admin where sido ='" + sido + "' ORDER BY sido;";
                        }
                        else
                        {
                            sql += "select distinct sigungu,substring(code,1,5) from cd_admin WHERE sigungu IS NOT NULL and sigungu ='" + sigungu + "' ORDER BY sigungu;";
                        }
                    }
                    else
                    {
                        if (sigungu == DefineWord.instance.ALL)
                        {
                            sql += "select distinct sigungu,substring(code,1,5) from cd_admin WHERE sigungu IS NOT NULL and sido ='" + sido + "' ORDER BY sigungu;";
                        }else if (sigungu == DefineWord.instance.NONE)
                        {
                            Code = 2;
                            sql += "select distinct sido ,substring(code,1,2) from cd_admin where sido ='" + sido + "' ORDER BY sido;";
                        }
                        else
                        {
                            // Example: sido "A", sigungu "B" returns the row for B within A with
                            // the first 5 characters of its code.
                            sql += "select distinct sigungu,substring(code,1,5) from cd_admin WHERE sigungu IS NOT NULL and sido ='" + sido + "' and sigungu ='" + sigungu + "' ORDER BY sigungu;";
                        }
                    }

                }
                else if (ri == DefineWord.instance.NOSELECT)
                {
                    // This is the emd level, with an 8-character code. ALL for emd lists every emd
                    // under the remaining filters, and a specific emd returns only the rows with
                    // that name.
                    Code = 8;
                    if (sido == DefineWord.instance.ALL)
                    {
                        if (sigungu == DefineWord.instance.ALL)
                        {
                            if (emd == DefineWord.instance.ALL)
                            {
                                // This ordering ranks only the suffixes 읍, 면, 동 and 가. All other
                                // names share rank 5 and are then sorted by name.
                                sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                            }
                            else
                            {
                                // 시도 전체 시군구 전체 읍면 어떠함으로 끝 리로 감
                                sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND emd ='" + emd + "' ORDER BY emd;";

                            }
                        }
                        else if (sigungu == DefineWord.instance.NONE)
                        {
                            if (emd == DefineWord.instance.ALL)
                            {
                                // With sigungu NONE the list is filtered by sido alone. The same
                                // text appears in the sido-specific NONE branch further down.
                                sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                            }
                            else
                            {
                                sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' AND emd ='" + emd + "'  ORDER BY emd;";
                            }


                        }
                        else if (emd == DefineWord.instance.ALL)
                        {
                            // 시도전체 시군구선택 읍면 전체 끝 읍면으로 감
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sigungu ='" + sigungu + "' ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                        }
                        else
                            // 시도 전체 시군구 선택 읍면 어떠함으로 끝 리로 감
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sigungu ='" + sigungu + "' AND emd ='" + emd + "'  ORDER BY emd;";
                    }
                    else if (sigungu == DefineWord.instance.ALL)
                    {
                        if (emd == DefineWord.instance.ALL)
                        {
                            // 시도 선택 시군구 전체 읍면 전체 끝 읍면으로 감
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                        }
                        else
                        {
                            // 시도 선택 시군구 전체 읍면 어떠함으로 끝 리로 감
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' AND emd ='" + emd + "'  ORDER BY emd;";

                        }
                    }
                    else if(sigungu == DefineWord.instance.NONE)
                    {
                        if (emd == DefineWord.instance.ALL)
                        {
                            //시도 선택 시군구 선택없음 읍면 전체 끝 읍면으로감
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                        }
                        else
                        {
                            //시도 선택 시군구 선택없음 읍면 어떠함으로 끝리로감 
                            sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='"+ sido +"' AND emd ='" + emd +"'  ORDER BY emd;";
                        }
                       
                    }
                    else if(emd == DefineWord.instance.ALL)
                    {
                        // 시도 선택 시군구 선택 읍면 전체 읍면으로 끝 
                        sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' AND sigungu ='" + sigungu + "' ORDER BY CASE WHEN RIGHT(emd,1) = '읍' THEN 0   \r\n                            " +
                                                        "WHEN RIGHT(emd,1) = '면' THEN 1\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '동' THEN 2\r\n" +
                                                        "                            WHEN RIGHT(emd,1) = '가' THEN 3  ELSE 5\r\n" +
                                                        "                            END, emd; ";
                    }
                    else
                    {
                        //시도 선택 시군구 선택 읍면 어떠함으로 끝
                        sql += "select distinct emd,substring(code,1,8) from cd_admin WHERE emd IS NOT NULL AND sido ='" + sido + "' AND sigungu ='" + sigungu + "' AND emd ='" + emd + "'  ORDER BY emd;";
                    }

                }
                else
                {
                    // This is the ri level: each row holds ri, the first 10 characters of code,
                    // and its emd. CodeCut is 10. Each ALL below drops one condition, and a
                    // specific value adds an equality on that column.
                    Code = 10;
                    if (sido == DefineWord.instance.ALL)
                    {
                        if (sigungu == DefineWord.instance.ALL)
                        {
                            if (emd == DefineWord.instance.ALL)
                            {
                                if(ri == DefineWord.instance.ALL)
                                {
                                    // With all four levels set to ALL, every non-null ri row is
                                    // returned.
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL ORDER BY ri;";
                                }
                                else
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND ri ='"+ ri +"'  ORDER BY ri;";
                                }

                            }
                            else
                            {
                                if (ri == DefineWord.instance.ALL)
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND emd ='" + emd + "'  ORDER BY ri;";
                                }
                                else
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND emd ='" + emd + "' AND ri ='" + ri + "'  ORDER BY ri;";
                                }
                                
                            }
                        }
                        else if (sigungu == DefineWord.instance.NONE)
                        {
                            if (emd == DefineWord.instance.ALL)
                            {
                                if (ri == DefineWord.instance.ALL)
                                {
                                    // sigungu NONE keeps only the sido condition, so with sido ALL
                                    // it matches the literal sido value.
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='"+ sido +"'  ORDER BY ri;";
                                }
                                else
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND ri ='" + ri + "'  ORDER BY ri;";
                                }
                                
                            }
                            else
                            {
                                if (ri == DefineWord.instance.ALL)
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "'  ORDER BY ri;";
                                }
                                else
                                {
                                    sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "'  AND ri ='" + ri + "' ORDER BY ri;";
                                }
                                

                            }

                        }
                        else if (emd == DefineWord.instance.ALL)
                        {
                            if (ri == DefineWord.instance.ALL)
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sigungu='"+ sigungu +"'  ORDER BY ri;";
                            }
                            else
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sigungu='" + sigungu + "' AND ri='" + ri + "'  ORDER BY ri;";
                            }
                           

                        }
                        else if (ri == DefineWord.instance.ALL)
                        {
                            // A specific emd under a specific sigungu, with sido ALL, matches
                            // sigungu and emd only.
                            sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sigungu='" + sigungu + "' AND emd='" + emd + "'  ORDER BY ri;";
                        }
                        else
                        {
                            sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sigungu='" + sigungu + "' AND emd='" + emd + "' AND ri='" + ri + "'  ORDER BY ri;";
                        }
                    }
                    else if (sigungu == DefineWord.instance.ALL)
                    {
                        if (emd == DefineWord.instance.ALL)
                        {
                            if (ri == DefineWord.instance.ALL)
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "'  ORDER BY ri;";
                            }
                            else
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND ri='" + ri + "' ORDER BY ri;";
                            }
                           
                        }
                        else
                        {
                            if (ri == DefineWord.instance.ALL)
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "'  ORDER BY ri;";
                            }
                            else
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "' AND ri='" + ri + "'  ORDER BY ri;";
                            }

                        }
                    }
                    else if (sigungu == DefineWord.instance.NONE)
                    {
                        if (emd == DefineWord.instance.ALL)
                        {
                            if (ri == DefineWord.instance.ALL)
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "'  ORDER BY ri;";
                            }
                            else
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND ri ='" + ri + "'  ORDER BY ri;";
                            }
                            
                        }
                        else
                        {
                            if (ri == DefineWord.instance.ALL)
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "'  ORDER BY ri;";
                            }
                            else
                            {
                                sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND emd='" + emd + "'  AND ri ='" + ri + "' ORDER BY ri;";
                            }
                            
                        }
                    }
                    else if (emd == DefineWord.instance.ALL)
                    {
                        if (ri == DefineWord.instance.ALL)
                        {
                            sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND sigungu='" + sigungu + "'  ORDER BY ri;";
                        }
                        else
                        {
                            sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND sigungu='" + sigungu + "' AND ri ='" + ri + "'  ORDER BY ri;";
                        }
                        
                    }
                    else if (ri == DefineWord.instance.ALL)
                    {
                        sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND sigungu='" + sigungu + "' AND emd='" + emd + "'  ORDER BY ri;";
                    }
                    else
                    {
                        // Example: sido "A", sigungu "B", emd "C", ri "D" match all four columns
                        // and return at most the distinct rows for D.
                        sql += "select distinct ri,substring(code,1,10),emd from cd_admin WHERE ri IS NOT NULL AND sido='" + sido + "' AND sigungu='" + sigungu + "' AND emd='" + emd + "'  AND ri ='" + ri + "' ORDER BY ri;";
                    }
                }
            }

            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, this.conn);
            // Only @sido is bound. Among these queries, only the dongri text with a specific
            // sigungu and a sido other than ALL refers to it.
            adapter.SelectCommand.Parameters.AddWithValue("@sido", sido);
            adapter.Fill(ds);
            CodeCut = Code;
            return ds;
        }

        /// <summary>
        /// Null passes through unchanged, so marker comparisons still work, and concatenating null
        /// into the SQL adds empty text. Any other value is backslash-escaped by MySqlHelper, so a
        /// name containing a quote can't end the literal.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// The conditions on cd_admin (as b) that keep a chosen sigungu or emd within the sido, and
        /// an emd within the sigungu, above it, since the same name stands under several of them.
        /// ALL and NONE add no condition; the query binds @sido and @sigungu.
        /// </summary>
        public static string ParentAdminFilter(string sido, string sigungu = null)
        {
            // Example: sido "A", sigungu "B" returns " AND b.sido=@sido AND b.sigungu=@sigungu",
            // while sido ALL with sigungu NONE returns the empty string.
            return (sido == DefineWord.instance.ALL ? "" : " AND b.sido=@sido") +
                (sigungu == null || sigungu == DefineWord.instance.ALL || sigungu == DefineWord.instance.NONE ? "" : " AND b.sigungu=@sigungu");
        }
    }
}
