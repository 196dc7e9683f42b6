/*
 * Declares plain data holders that have public auto-properties and no behavior. They cover
 * field-survey records with their image lists, project list rows, a bag of query settings, and a
 * family of result wrappers. Each wrapper pairs count, next and previous strings with a list of
 * its own nested RealData row type. Nothing here validates or converts values: most measurements,
 * coordinates and dates are strings, so callers parse them and must expect empty or malformed
 * text. Survey types that hold image lists create those lists in their constructors, while every
 * wrapper leaves results null until something assigns it.
 */
using System;
using System.Collections.Generic;

namespace JALNOFEN
{
    //--> 생활하수 OverMouth
    public class OvermouthDetailsExport
    {
        /// <summary>
        /// Idx and Project_idx are ints here and default to 0 when never set, so 0 cannot be told
        /// apart from an unassigned record.
        /// </summary>
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lat and Lon are doubles here, unlike the string coordinates in WaterDetailsExport,
        /// WaterSiteList and GeneralDetails. Code that moves a point between these types has to
        /// parse or format it, for example "37.5" to 37.5.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string River_name { get; set; }
        /// <summary>
        /// The yes/no style fields are free strings. The class accepts any text, so callers decide
        /// which values count as yes or no.
        /// </summary>
        public string Erosion_yn { get; set; }
        public string Erosion_volume { get; set; }
        public string Facil_01_yn { get; set; }
        public string Facil_02_yn { get; set; }
        public string Facil_03_yn { get; set; }
        public string Pollution_yn { get; set; }
        public string River_distance { get; set; }
        public string Comments { get; set; }
        public string Flag { get; set; }
        public int Project_idx { get; set; }

        /// <summary>
        /// Holds images as plain strings, unlike the ExportImage objects in WaterDetailsExport. The
        /// setter can still replace the list, including with null.
        /// </summary>
        public List<string> images { get; set; }
        public OvermouthDetailsExport()
        {
            // Creating the list here lets callers Add images right after construction without a
            // null check.
            images = new List<string>();
        }
    }
    /// <summary>
    /// Wraps only a list of path strings, and its constructor creates that list empty.
    /// </summary>
    public class ImagesExport
    {
        public List<string> path { get; set; }
        public ImagesExport()
        {
            path = new List<string>();
        }
    }
    //--> 거주유형 레이어
    public class WasteProjectList
    {
        /// <summary>
        /// Every property is a string, including Idx, while detail records carry Project_idx as an
        /// int. Matching a row to its details needs a conversion, for example "12" to 12.
        /// </summary>
        public string Idx { get; set; }
        public string Title { get; set; }
        public string User_Id { get; set; }
        public string User_Name { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// Dt_From and Dt_To are independent strings, and nothing here checks that the first
        /// precedes the second.
        /// </summary>
        public string Dt_From { get; set; }
        public string Dt_To { get; set; }
        /// <summary>
        /// Cost is kept as text, so sums or comparisons require parsing and a rule for blank
        /// values.
        /// </summary>
        public string Cost { get; set; }
        public string User_No { get; set; }
        public string Flag { get; set; }
    }
    //--> 수질 현장측정 Export
    public class WaterDetailsExport
    {
        /// <summary>
        /// Both identifiers are ints, so they can be compared directly with OvermouthDetailsExport
        /// keys but not with the string Idx of the project list rows.
        /// </summary>
        public int Idx { get; set; }
        public int Project_idx { get; set; }
        public string Writer { get; set; }
        public string User_Id { get; set; }
        public string User_Dept { get; set; }
        public string User_Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Coordinates are strings here, so a blank value stays an empty string rather than
        /// becoming 0.0.
        /// </summary>
        public string Lat { get; set; }
        public string Lon { get; set; }
        public string Contents { get; set; }
        public string Weather { get; set; }
        public string Water_System { get; set; }
        public string Flag { get; set; }
        public string SiteName { get; set; }
        public string SiteNo { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// Each Item property holds one measured reading as text. An empty reading ("") therefore
        /// stays distinct from a measured zero ("0"), which a numeric type would merge.
        /// </summary>
        public string ItemFlow { get; set; }
        public string ItemTemp { get; set; }
        public string ItemDo { get; set; }
        public string ItemPh { get; set; }
        public string ItemEc { get; set; }
        public string ItemBod { get; set; }
        public string ItemToc { get; set; }
        public string ItemCod { get; set; }
        public string ItemSs { get; set; }
        public string ItemTn { get; set; }
        public string ItemNh3n { get; set; }
        public string ItemNo3n { get; set; }
        public string ItemNo2n { get; set; }
        public string ItemTp { get; set; }
        public string ItemPo4p { get; set; }
        public string ItemChla { get; set; }
        /// <summary>
        /// Unlike OvermouthDetailsExport, this list holds ExportImage objects rather than strings.
        /// </summary>
        public List<ExportImage> images { get; set; }
        public WaterDetailsExport()
        {
            // The constructor sets an empty list so images can be appended without a null check.
            images = new List<ExportImage>();
        }

    }
    //--> 수질 현장측정 논드래그 레이어
    public class WaterSiteList
    {
        /// <summary>
        /// The shape is close to WaterDetailsExport, but the casing and names differ (Sitename and
        /// Sitecode versus SiteName and SiteNo), so copying between the two must map each property
        /// by hand.
        /// </summary>
        public int Idx { get; set; }
        public int Project_idx { get; set; }
        public string Writer { get; set; }
        public string User_Id { get; set; }
        public string User_Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lon is declared before Lat here, the reverse of the other survey types. Declaration
        /// order only matters to code that reads properties positionally.
        /// </summary>
        public string Lon { get; set; }
        public string Lat { get; set; }
        public string Sitename { get; set; }
        public string Sitecode { get; set; }
        public string Water_System { get; set; }
        /// <summary>
        /// Site_Type is a free string, and no set of allowed values is enforced here.
        /// </summary>
        public string Site_Type { get; set; }
        public string Date { get; set; }
        public string Flag { get; set; }
    }
    //--> 거주유형 이미지 
    public class WasteImages
    {
        /// <summary>
        /// Pairs one Url with an ImageType label. Neither is initialized, so both are null until
        /// assigned.
        /// </summary>
        public string Url { get; set; }
        public string ImageType { get; set; }
    }
    //--> 오염 일반Layer
    public class GeneralProjectList
    {
        /// <summary>
        /// Idx is a string, while GeneralDetails stores its link as the int Project_idx. Linking
        /// the two needs a conversion, for example "7" to 7.
        /// </summary>
        public string Idx { get; set; }
        public string Title { get; set; }
        public string User_Id { get; set; }
        public string User_Name { get; set; }
        public string Date { get; set; }
        public string Flag { get; set; }
    }
    //--> 오염 일반 Details
    public class GeneralDetails
    {
        /// <summary>
        /// Holds one general survey entry. Its int Idx and Project_idx default to 0, and its string
        /// properties default to null.
        /// </summary>
        public int Idx { get; set; }
        public int Project_idx { get; set; }
        public string Writer { get; set; }
        public string User_Id { get; set; }
        public string User_Name { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
        public string Date { get; set; }
        public string Contents { get; set; }
        /// <summary>
        /// Type is an unrestricted string that this class never checks.
        /// </summary>
        public string Type { get; set; }
        public string Flag { get; set; }
    }
    //--> 수질
    public class PropertiesForDB
    {
        /// <summary>
        /// Holds the settings for a data query. Only Item gets a value in the constructor, so every
        /// other string starts as null and every caller must set what it needs.
        /// </summary>
        public string Date { get; set; }
        public string ToDate { get; set; }
        public string SiteCode { get; set; }
        public string SingleMode { get; set; }
        public string Item { get; set; }
        public string Param { get; set; }
        public string Category { get; set; }
        public string TableName { get; set; }
        /// <summary>
        /// Count is text rather than a number, so a caller that uses it as a limit must parse it
        /// first.
        /// </summary>
        public string Count { get; set; }
        public string Additional { get; set; }
        /// <summary>
        /// DepthType is the only numeric setting and defaults to 0 when not assigned.
        /// </summary>
        public int DepthType { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// SiteCodes and SiteNames are non-generic ArrayLists. Their items come back as object and
        /// need casts, and both lists stay null until assigned. Nothing here keeps entry i of one
        /// matched with entry i of the other.
        /// </summary>
        public System.Collections.ArrayList SiteCodes { get; set; }
        public System.Collections.ArrayList SiteNames { get; set; }
        public string LayerName { get; set; }
        public PropertiesForDB()
        {
            // Starting Item as an empty string means concatenating or comparing it right after
            // construction never meets null.
            Item = "";
        }
    }
    //--> 유황
    public class FlowDetails
    {
        /// <summary>
        /// One pair of a date string and a value string, with no parsing or format check.
        /// </summary>
        public string Ymd { get; set; }
        public string Fw { get; set; }
    }
    //-->09.24 생활계 자동값
    public class PollutionLivingData
    {
        /// <summary>
        /// Wraps a result set. The count is kept as text, and next and previous are plain strings
        /// that this class never interprets.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        /// <summary>
        /// results is not created in a constructor, so it stays null until assigned. Callers must
        /// check it before looping, including when count is "0".
        /// </summary>
        public List<RealData> results { get; set; }
        /// <summary>
        /// Each wrapper declares its own nested RealData, so PollutionLivingData.RealData and
        /// PollutionAnimalData.RealData are unrelated types even though their first seven
        /// properties match. Shared handling of those columns must be written per type.
        /// </summary>
        public class RealData
        {
            /// <summary>
            /// The same seven leading properties, cd_admin__sido through sitecode, recur in every
            /// pollution and load row type. A property bound by exact name keeps its default if
            /// renamed, so these spellings, double underscores and the uppercase DATE included, are
            /// kept as they are.
            /// </summary>
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// The population and discharge figures are all strings. Totals such as total_pop are
            /// carried as given and are never recomputed here from the parts beside them.
            /// </summary>
            public string pop { get; set; }
            public string pop_tot1 { get; set; }
            public string pop_tot2 { get; set; }
            public string pop_tot3 { get; set; }
            public string pop_tot4 { get; set; }
            public string pop_tot5 { get; set; }
            public string pop_tot6 { get; set; }
            public string pop_tot7 { get; set; }
            public string total_spop { get; set; }
            public string total_shpop { get; set; }
            public string sp_separate { get; set; }
            public string sp_join { get; set; }
            public string total_snpop { get; set; }
            public string sp_swage { get; set; }
            public string sp_septic { get; set; }
            public string sp_outhouse { get; set; }
            public string total_pop { get; set; }
            public string total_hpop { get; set; }
            public string p_separate { get; set; }
            public string p_join { get; set; }
            public string total_npop { get; set; }
            public string p_swage { get; set; }
            public string p_septic { get; set; }
            public string p_outhouse { get; set; }
            public string domestic { get; set; }
            public string total_sdomestic { get; set; }
            public string total_shdomestic { get; set; }
            public string sd_separate { get; set; }
            public string sd_join { get; set; }
            public string total_sndomestic { get; set; }
            public string sd_swage { get; set; }
            public string sd_septic { get; set; }
            public string sd_outhouse { get; set; }
            public string total_domestic { get; set; }
            public string total_hdomestic { get; set; }
            public string d_separate { get; set; }
            public string d_join { get; set; }
            public string total_ndomestic { get; set; }
            public string d_swage { get; set; }
            public string d_septic { get; set; }
            public string d_outhouse { get; set; }
            public string business { get; set; }
            public string total_sbusiness { get; set; }
            public string total_shbusiness { get; set; }
            public string total_snbusiness { get; set; }
            public string total_business { get; set; }
            public string total_hbusiness { get; set; }
            public string total_nbusiness { get; set; }
        }
    }
    //--> 09.24 축산계 자동값
    public class PollutionAnimalData
    {
        /// <summary>
        /// Follows the same wrapper layout as PollutionLivingData, with a separate nested row type
        /// and results left null until assigned.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// Each animal property is one string value per row. An empty string stays distinct
            /// from "0", so callers pick how to treat blanks when summing.
            /// </summary>
            public string milk { get; set; }
            public string cow { get; set; }
            public string horse { get; set; }
            public string pig { get; set; }
            public string sheep { get; set; }
            public string deer { get; set; }
            public string dog { get; set; }
            public string fowl { get; set; }
        }
    }
    //--> 09.24 산업계 자동값
    public class PollutionIndustryData
    {
        /// <summary>
        /// The same wrapper layout again, with its own RealData type that cannot be swapped with
        /// the other wrappers' rows.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// The properties come in groups of three (store, happen, emission) under the prefixes
            /// total_, c_, d_ and t_. The class does not check that the prefixed groups add up to
            /// the total_ group.
            /// </summary>
            public string total_store { get; set; }
            public string total_happen { get; set; }
            public string total_emission { get; set; }
            public string c_store { get; set; }
            public string c_happen { get; set; }
            public string c_emission { get; set; }
            public string d_store { get; set; }
            public string d_happen { get; set; }
            public string d_emission { get; set; }
            public string t_store { get; set; }
            public string t_happen { get; set; }
            public string t_emission { get; set; }
        }
    }
    //--> 09.24 토지계 자동값
    public class PollutionGroundData
    {
        /// <summary>
        /// The same wrapper layout, with results null until assigned.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// total_earth sits beside the individual land-use values, but no code here ties the
            /// total to them.
            /// </summary>
            public string total_earth { get; set; }
            public string field { get; set; }
            public string paddy { get; set; }
            public string mountain { get; set; }
            public string ground { get; set; }
            public string etc { get; set; }
        }
    }
    //--> 09.24 농장계
    public class PollutionFarmData
    {
        /// <summary>
        /// The same wrapper layout, with results null until assigned.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// farmcount, area and feed are strings, so a count such as "15" must be parsed before
            /// any arithmetic.
            /// </summary>
            public string farmcount { get; set; }
            public string area { get; set; }
            public string feed { get; set; }
        }
    }
    //--> 09.25 수질 BOD
    public class LoadBodData
    {
        /// <summary>
        /// Load wrapper whose row type repeats the common seven leading properties and then adds
        /// BOD values.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// For each source prefix (d, a, i, e, f, l) there are _p and _np values and an
            /// unsuffixed one, and total_ repeats that pattern. The class does no arithmetic, so
            /// any sum relation among them rests with whoever fills the row.
            /// </summary>
            public string d_bod_p { get; set; }
            public string d_bod_np { get; set; }
            public string d_bod { get; set; }
            public string a_bod_p { get; set; }
            public string a_bod_np { get; set; }
            public string a_bod { get; set; }
            public string i_bod_p { get; set; }
            public string i_bod_np { get; set; }
            public string i_bod { get; set; }
            public string e_bod_p { get; set; }
            public string e_bod_np { get; set; }
            public string e_bod { get; set; }
            public string f_bod_p { get; set; }
            public string f_bod_np { get; set; }
            public string f_bod { get; set; }
            public string l_bod_p { get; set; }
            public string l_bod_np { get; set; }
            public string l_bod { get; set; }
            public string total_bod_p { get; set; }
            public string total_bod_np { get; set; }
            public string total_bod { get; set; }
            /// <summary>
            /// The bod_ prefixed properties form a second, separate set keyed by the same source
            /// letters. They are independent of the d_bod style values above.
            /// </summary>
            public string bod_d { get; set; }
            public string bod_a { get; set; }
            public string bod_i { get; set; }
            public string bod_e { get; set; }
            public string bod_f { get; set; }
            public string bod_l { get; set; }
            public string bod_total { get; set; }
            
        }
    }
    //--> 09.25 수질 TN
    public class LoadTnData
    {
        /// <summary>
        /// Matches LoadBodData in layout, with tn in place of bod. It is still a distinct type, so
        /// rows cannot be passed across.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// The same prefix and _p/_np pattern as the BOD rows, stored entirely as text.
            /// </summary>
            public string d_tn_p { get; set; }
            public string d_tn_np { get; set; }
            public string d_tn { get; set; }
            public string a_tn_p { get; set; }
            public string a_tn_np { get; set; }
            public string a_tn { get; set; }
            public string i_tn_p { get; set; }
            public string i_tn_np { get; set; }
            public string i_tn { get; set; }
            public string e_tn_p { get; set; }
            public string e_tn_np { get; set; }
            public string e_tn { get; set; }
            public string f_tn_p { get; set; }
            public string f_tn_np { get; set; }
            public string f_tn { get; set; }
            public string l_tn_p { get; set; }
            public string l_tn_np { get; set; }
            public string l_tn { get; set; }
            public string total_tn_p { get; set; }
            public string total_tn_np { get; set; }
            public string total_tn { get; set; }
             /// <summary>
             /// The tn_ prefixed set mirrors the bod_ set in LoadBodData and is likewise separate
             /// from the d_tn style values.
             /// </summary>
             public string tn_d { get; set; }
            public string tn_a { get; set; }
            public string tn_i { get; set; }
            public string tn_e { get; set; }
            public string tn_f { get; set; }
            public string tn_l { get; set; }
             public string tn_total { get; set; }
           
        }
    }
    //--> 09.25 수질 TP
    public class LoadTpData
    {
        /// <summary>
        /// Matches the BOD and TN wrappers, with tp in place of the substance name.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_admin__sido { get; set; }
            public string cd_admin__sigungu { get; set; }
            public string cd_admin__umd { get; set; }
            public string mname { get; set; }
            public string sname { get; set; }
            public string DATE { get; set; }
            public string sitecode { get; set; }
            /// <summary>
            /// The same prefix and _p/_np pattern as the BOD and TN rows.
            /// </summary>
            public string d_tp_p { get; set; }
            public string d_tp_np { get; set; }
            public string d_tp { get; set; }
            public string a_tp_p { get; set; }
            public string a_tp_np { get; set; }
            public string a_tp { get; set; }
            public string i_tp_p { get; set; }
            public string i_tp_np { get; set; }
            public string i_tp { get; set; }
            public string e_tp_p { get; set; }
            public string e_tp_np { get; set; }
            public string e_tp { get; set; }
            public string f_tp_p { get; set; }
            public string f_tp_np { get; set; }
            public string f_tp { get; set; }
            public string l_tp_p { get; set; }
            public string l_tp_np { get; set; }
            public string l_tp { get; set; }
            public string total_tp_p { get; set; }
            public string total_tp_np { get; set; }
            public string total_tp { get; set; }
            /// <summary>
            /// The tp_ prefixed set completes the parallel with bod_ and tn_ and stays independent
            /// of the values above.
            /// </summary>
            public string tp_d { get; set; }
            public string tp_a { get; set; }
            public string tp_i { get; set; }
            public string tp_e { get; set; }
            public string tp_f { get; set; }
            public string tp_l { get; set; }
            public string tp_total { get; set; }
        }
    }
    //--> 10.07 KWATER 실시간 정보
    public class WaterLevelData
    {
        /// <summary>
        /// Wrapper for site readings. Its rows drop the administrative fields and key on cd_site
        /// and sitename instead.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            /// <summary>
            /// dt_ holds the reading time as an unparsed string, so ordering rows by time requires
            /// parsing it first.
            /// </summary>
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string waterlevel { get; set; }
            public string dt_ { get; set; }
        }
    }
    //--> 10.22 수위유량 정보
    public class WaterRateData
    {
        /// <summary>
        /// Declares a RealData identical in properties to WaterLevelData's, yet the two remain
        /// separate types, so a list of one cannot be assigned to the other.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string waterlevel { get; set; }
            public string dt_ { get; set; }
        }
    }
    //--> 10.07 댐운영정보 정보
    public class DamData
    {
        /// <summary>
        /// Extends the site reading layout with inflow, discharge, storage and storagerate, all
        /// stored as strings.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string waterlevel { get; set; }
            public string dt_ { get; set; }
            /// <summary>
            /// storagerate is kept as text next to storage, and the class does not derive one from
            /// the other.
            /// </summary>
            public string inflow { get; set; }
            public string discharge { get; set; }
            public string storage { get; set; }
            public string storagerate { get; set; }
        }
    }
    //--> 10.22 보 운영정보 정보
    public class BoData
    {
        /// <summary>
        /// Matches DamData, except that the single waterlevel is split into up_waterlevel and
        /// down_waterlevel.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            /// <summary>
            /// The two level values are stored separately, and no difference between them is
            /// computed here.
            /// </summary>
            public string up_waterlevel { get; set; }
            public string down_waterlevel { get; set; }
            public string dt_ { get; set; }
            public string inflow { get; set; }
            public string discharge { get; set; }
            public string storage { get; set; }
            public string storagerate { get; set; }
        }
    }
    //--> 10.22 강우정보 정보
    public class WeatherData
    {
        /// <summary>
        /// The smallest site layout: a site code, a name, a time string and one rainfall value.
        /// </summary>
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }
        public class RealData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string dt_ { get; set; }
            /// <summary>
            /// rainfall is a string, so an empty value stays distinct from "0" until a caller
            /// parses it.
            /// </summary>
            public string rainfall { get; set; }
        }
    }
}
