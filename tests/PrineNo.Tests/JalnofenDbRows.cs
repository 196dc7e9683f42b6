/*
 * Seeds the shared database with a fixed set of rows, all keyed by codes that begin with D9, for
 * the JALNOFEN DB-class tests, and removes them again. The constructor first deletes any D9 rows
 * still present, runs the whole Insert script through one Db.Execute call, and then opens the
 * JALNOFEN connection. Dispose closes that connection and deletes the rows. Deletion is driven by
 * Keys: each entry pairs a key column with the tables filtered on it, so one prefix test cleans
 * every seeded table.
 */
using System;

namespace PrineNo.Tests
{
    /// <summary>
    /// Rows for the JALNOFEN DB-class tests, inserted into the shared database gw and deleted
    /// again. Every code starts with D9 and every name with D9, so no other rows are touched.
    /// </summary>
    public class JalnofenDbRows : IDisposable
    {
        /// <summary>
        /// Index 0 of each inner array is a column name, never a table; the tables start at index
        /// 1. So cd_admin is cleared through the column code, and load_admin and pollution_admin
        /// through their column cd_admin. The table cd_area is cleared on its column cd_sarea.
        /// </summary>
        static readonly string[][] Keys =
        {
            new[] { "code", "cd_admin" }, new[] { "cd_sarea", "cd_area" }, new[] { "cd_sbasin", "cd_basin" },
            new[] { "cd_site", "wq_site", "wq_river", "wq_admin_site", "wq_admin", "wq_environment_site", "wq_environment",
                    "a_site", "a_fish", "s_dam_site", "s_dam", "s_waterlevel_site", "s_waterlevel", "s_waterlevel_year",
                    "s_rainfall_site", "s_rainfall" },
            new[] { "cd_facility", "facility_site", "facility_inflow", "facility_discharge", "pollution_landfill" },
            new[] { "cd_admin", "load_admin", "pollution_admin" }, new[] { "cd_area", "load_area", "pollution_area" },
            new[] { "cd_basin", "load_basin", "pollution_basin" },
        };

        /// <summary>
        /// Admin codes nest by prefix: D901001000 lies under D901000000, which lies under
        /// D900000000, so cutting a code to 2, 5 or 10 characters groups the rows at each level.
        /// The -999 values, the 2018 rows, and the same town name placed under three parents each
        /// let a test trace a skipped value, a date cut or a region match.
        /// </summary>
        const string Insert = @"
INSERT INTO cd_admin VALUES ('D900000000','D9도',NULL,NULL,NULL,NULL), ('D901000000','D9도','D9시',NULL,NULL,NULL),
 ('D901001000','D9도','D9시','D9동',NULL,NULL), ('D901002000','D9도','D9시','D9면',NULL,NULL),
 ('D901002001','D9도','D9시','D9면','D9리',NULL), ('D902000000','D9도','D9군',NULL,NULL,NULL), ('D902001000','D9도','D9군','D9읍',NULL,NULL),
 ('D902002000','D9도','D9군','D9동',NULL,NULL), ('D951001000','D9도2','D9시','D9동',NULL,NULL);
INSERT INTO cd_area VALUES ('D90101','D9소권역','D901','D9중권역'), ('D90102','D9소권역2','D901','D9중권역');
INSERT INTO cd_basin VALUES ('D901010101','D9소유역','D9010101','D9단위유역'), ('D901010102','D9소유역2','D9010101','D9단위유역');
INSERT INTO wq_site (cd_site, sitename, cd_category, cd_admin, cd_area, cd_basin) VALUES
 ('D9W1','D9강1','A','D901001000','D90101','D901010101'), ('D9W2','D9강2','T','D901002001','D90102','D901010102'),
 ('D9W3','D9호수','B','D901001000','D90101','D901010101');
INSERT INTO wq_river (cd_site, date, sampledate, count, bod) VALUES ('D9W1','2019-03-05','2019-03-05 10:00:00',1,2),
 ('D9W1','2019-03-20','2019-03-20 10:00:00',1,-999), ('D9W1','2019-04-10','2019-04-10 10:00:00',1,6),
 ('D9W1','2018-03-10','2018-03-10 10:00:00',1,10), ('D9W2','2019-03-06','2019-03-06 11:00:00',1,5);
INSERT INTO wq_admin_site (cd_site, sitename, cd_admin) VALUES ('D9S1','D9시도1','D901001000');
INSERT INTO wq_admin (cd_site, date, bod) VALUES ('D9S1','2019-03-05',2), ('D9S1','2019-03-25',4);
INSERT INTO wq_environment_site (cd_site, sitename, cd_admin) VALUES ('D9E1','D9환경1','D901001000');
INSERT INTO wq_environment (cd_site, year, count, date, bod) VALUES ('D9E1',2019,1,'2019-05-02',2), ('D9E1',2019,2,'2019-09-02',-999);
INSERT INTO a_site (cd_site, name, cd_admin, cd_sarea, cd_sbasin) VALUES ('D9A1','D9생태1','D901001000','D90101','D901010101'),
 ('D9A2','D9생태2','D901002001','D90102','D901010102'), ('D9A3','D9군의생태','D902002000',NULL,NULL), ('D9A4','D9도2의생태','D951001000',NULL,NULL);
INSERT INTO a_fish VALUES ('D9A1',2018,2,'B'), ('D9A1',2019,1,'A'), ('D9A1',2019,2,'-999'), ('D9A1',2020,1,'C'), ('D9A2',2019,1,'E');
INSERT INTO s_dam_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin) VALUES ('D9D1','D9댐1','D901001000','D90101','D901010101'),
 ('D9D2','D9댐2','D902001000','D90102','D901010102');
INSERT INTO s_dam (cd_site, date, waterlevel) VALUES ('D9D1','2019-03-05',100), ('D9D1','2019-03-06',-999), ('D9D1','2018-03-01',80),
 ('D9D2','2019-04-01',50);
INSERT INTO s_waterlevel_site (cd_site, sitename, cd_admin) VALUES ('D9H1','D9수위','D901001000');
INSERT INTO s_waterlevel VALUES ('D9H1','2019-03-05',1), ('D9H1','2019-03-06',-999), ('D9H1','2019-04-01',3);
INSERT INTO s_waterlevel_year VALUES ('D9H1',2019,0.5,1,2,3);
INSERT INTO s_rainfall_site (cd_site, sitename, cd_admin) VALUES ('D9R1','D9강우','D901001000');
INSERT INTO s_rainfall VALUES ('D9R1','2019-03-05',10), ('D9R1','2019-03-06',0), ('D9R1','2019-04-01',-999);
INSERT INTO facility_site (cd_facility, name, category, cd_admin, cd_sarea, cd_sbasin) VALUES
 ('D9F1','D9처리장','W','D901001000','D90101','D901010101'), ('D9F2','D9소규모','V','D901002001','D90102','D901010102'),
 ('D9L1','D9매립','L','D901001000','D90101','D901010101');
INSERT INTO facility_inflow (cd_facility, date, number, waterrate, bod) VALUES ('D9F1','2019-03-05','1',100,10), ('D9F1','2019-03-20','1',300,20);
INSERT INTO facility_discharge (cd_facility, date, number, rate_total, bod) VALUES ('D9F1','2019-03-05','1',60,5),
 ('D9F1','2019-03-05','2',40,10), ('D9F1','2018-03-05','1',60,5), ('D9F1','2018-03-05','2',40,10);
INSERT INTO pollution_landfill (cd_facility, date, waterrate, bod) VALUES ('D9L1','2019-03-05',10,5), ('D9L1','2019-03-20',30,10);
INSERT INTO load_admin (cd_admin, year, bod_d, tn_d, tp_d, d_bod_p, d_tn_p, d_tp_p) VALUES ('D901001000',2019,1,2,3,4,5,6),
 ('D901002001',2019,1,2,3,4,5,6), ('D902001000',2019,1,2,3,4,5,6);
INSERT INTO load_area (cd_area, year, bod_d) VALUES ('D90101',2019,1), ('D90102',2019,2);
INSERT INTO load_basin (cd_basin, year, bod_d) VALUES ('D901010101',2019,1), ('D901010102',2019,2);
INSERT INTO pollution_admin (cd_admin, year, pop) VALUES ('D901001000',2019,100), ('D901002001',2019,50), ('D902001000',2019,20);
INSERT INTO pollution_area (cd_area, year, farmcount) VALUES ('D90101',2019,1), ('D90102',2019,2);
INSERT INTO pollution_basin (cd_basin, year, farmcount) VALUES ('D901010101',2019,1), ('D901010102',2019,2);";

        public JalnofenDbRows()
        {
            // Rows left behind by a run that never reached Dispose are removed first, so the
            // inserts do not sit beside stale copies.
            Delete();
            Db.Execute(Insert);
            // The tests call DBcon.instance directly, and it is opened only once the rows exist.
            JALNOFEN.DBcon.instance.Open();
        }

        public void Dispose()
        {
            // The connection is closed before the rows go, reversing the constructor's order.
            JALNOFEN.DBcon.instance.Close();
            Delete();
        }

        /// <summary>
        /// Sends one DELETE for each table of each Keys entry, filtered with LIKE 'D9%' on that
        /// entry's index-0 column. For example, the entry cd_sarea, cd_area gives DELETE FROM
        /// cd_area WHERE cd_sarea LIKE 'D9%'. A table holding no D9 rows is left unchanged.
        /// </summary>
        static void Delete()
        {
            foreach (string[] key in Keys)
                for (int i = 1; i < key.Length; i++)
                    Db.Execute("DELETE FROM " + key[i] + " WHERE " + key[0] + " LIKE 'D9%';");
        }
    }
}
