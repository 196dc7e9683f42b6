-- Rows for the query control tests (codes start with TQ); QueryDataDb deletes them again.
INSERT INTO cd_admin (code, sido, sigungu, emd, ri) VALUES
 ('TQ00000000','TQ도',NULL,NULL,NULL), ('TQ01000000','TQ도','TQ군',NULL,NULL), ('TQ01010000','TQ도','TQ군','TQ읍',NULL),
 ('TQ01010001','TQ도','TQ군','TQ읍','TQ리'), ('TQ01020000','TQ도','TQ군','TQ동',NULL), ('TQ02000000','TQ도','TQ시',NULL,NULL),
 ('TQS0000000','세종특별자치시',NULL,NULL,NULL), ('TQS0010000','세종특별자치시',NULL,'TQ세종동',NULL);
INSERT INTO cd_area (cd_sarea, sname, cd_marea, mname) VALUES ('TQA101','TQ소권역1','TQA1','TQ중권역'), ('TQA102','TQ소권역2','TQA1','TQ중권역');
INSERT INTO cd_basin (cd_sbasin, sname, cd_mbasin, mname) VALUES ('TQB1010101','TQ소유역','TQB10101','TQ중유역');
INSERT INTO wq_site (cd_site, sitename, cd_category, cd_admin, cd_area, cd_basin) VALUES ('TQQQB1','TQ호소1','B','TQ01010001','TQA101','TQB1010101');
INSERT INTO wq_lake (cd_site, `date`, `count`, bod, cod, tn, tp) VALUES ('TQQQB1','2020-03-05',1,2.5,4.1,1.2,0.05), ('TQQQB1','2020-04-07',1,3.0,4.4,1.3,0.06);
INSERT INTO a_site (cd_site, name, cd_admin, cd_sarea, cd_sbasin) VALUES ('TQE1','TQ생태1','TQ01010001','TQA101','TQB1010101');
INSERT INTO a_attach (cd_site, `date`, `count`, evaluation) VALUES ('TQE1',2015,1,'B'), ('TQE1',2015,2,'C');
INSERT INTO facility_site (cd_facility, name, category, cd_admin, cd_sarea, cd_sbasin) VALUES
 ('TQF1','TQ하수1','W','TQ01010001','TQA101','TQB1010101'), ('TQF2','TQ하수2','W','TQ01010001','TQA101','TQB1010101'),
 ('TQF3','TQ하수3','W','TQ01010001','TQA101','TQB1010101'), ('TQL1','TQ매립1','L','TQ01010001','TQA101','TQB1010101');
INSERT INTO facility_discharge (cd_facility, `date`, number, rate_total, bod, cod, ss, tn, tp) VALUES
 ('TQF1','2020-03-01','1',100,5,8,3,10,0.5), ('TQF1','2020-03-02','1',120,6,9,4,11,0.6), ('TQF1','2020-04-01','1',110,5,8,3,10,0.5),
 ('TQF2','2020-03-01','1',200,4,7,2,9,0.4), ('TQF2','2020-04-01','1',210,4,7,2,9,0.4),
 ('TQF3','2020-03-01','1',300,3,6,2,8,0.3);
INSERT INTO pollution_landfill (cd_facility, `date`, waterrate, bod, cod, tn, tp) VALUES ('TQL1','2020-03-01',50,10,20,5,1), ('TQL1','2020-04-01',55,11,21,6,1.1);
INSERT INTO s_dam_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin) VALUES ('TQD1','TQ댐1','TQ01010001','TQA101','TQB1010101');
INSERT INTO s_dam (cd_site, `date`, waterlevel, inflow, discharge, storage, storagerate) VALUES
 ('TQD1','2020-01-15',100,20,15,300,60), ('TQD1','2020-02-15',101,22,16,310,62);
INSERT INTO s_waterlevel_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin) VALUES ('TQW1','TQ수위1','TQ01010001','TQA101','TQB1010101');
INSERT INTO s_waterlevel (cd_site, `date`, waterlevel) VALUES ('TQW1','2020-01-10',2.5), ('TQW1','2020-02-10',2.8);
INSERT INTO s_rainfall_site (cd_site, sitename, cd_admin, cd_sarea, cd_sbasin) VALUES ('TQR1','TQ우량1','TQ01010001','TQA101','TQB1010101');
INSERT INTO s_rainfall (cd_site, `date`, rainfall) VALUES ('TQR1','2020-01-10',12), ('TQR1','2020-02-10',3.5);
INSERT INTO load_admin (cd_admin, `year`, bod_d, tn_d, tp_d, bod_a, tn_a, tp_a, d_bod, d_tn, d_tp, a_bod, a_tn, a_tp,
  bod_total, tn_total, tp_total, total_bod, total_tn, total_tp) VALUES
 ('TQ01000000',2020,10,2,0.3,30,6,0.9,5,1,0.1,15,3,0.4,40,8,1.2,20,4,0.5),
 ('TQ02000000',2020,20,4,0.6,10,2,0.3,8,2,0.2,4,1,0.1,30,6,0.9,12,3,0.3);
INSERT INTO pollution_admin (cd_admin, `year`, milk, cow, pig) VALUES ('TQ01000000',2020,10,20,30), ('TQ02000000',2020,1,2,3);
