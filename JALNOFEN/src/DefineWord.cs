/*
 * Holds, in one lazily created shared object, the fixed captions that label table columns, header
 * bands, chart series and tabs for the water-quality, load, pollution-source, facility and sluice
 * data, plus the enums that select among them. Callers reach everything through the instance
 * property, which creates the object once under a lock. Many table arrays begin with identifier
 * and date captions and are paired with a chart array that repeats the remaining captions in the
 * same order, so the two must be edited together. WQ_AVGCOLUMN and SetPollutionDomesticCategory
 * choose among these arrays from integer selectors. All fields are public, non-readonly arrays,
 * and the methods hand them out directly, so a change made through any reference is seen by every
 * caller.
 */
using System.Collections.Generic;
namespace JALNOFEN
{
    class DefineWord
    {
        /// <summary>
        /// Holds the single shared object; it stays null until the instance getter first runs and
        /// is only ever assigned there.
        /// </summary>
        private static DefineWord _instance;
       /// <summary>
       /// Six tab identifiers; inserting a name shifts the index of every later one.
       /// </summary>
       public string[] TAPNAME = { "tabSluice", "tabWater", "tabAqaua", "tabLoad", "tabPollution", "tabFacility" };
        //오염원
        public string[] BANDS_POLLUTION_ANIMAL = { "구분", "축산두수(마리)" };
        public string[] BANDS_POLLUTION_POP = { "구분", "인구(명)" };
        /// <summary>
        /// Combines the population heading with the two water-use headings that BANDS_POLLUTION_POP
        /// and BANDS_POLLUTION_DOMESTIC_WATER hold separately.
        /// </summary>
        public string[] BANDS_POLLUTION_DOMESTIC = { "구분", "인구(명)", "가정용 물 사용량(㎥/일)", "영업용 물 사용량(㎥/일)" };
        public string[] BANDS_POLLUTION_DOMESTIC_WATER = { "구분", "가정용 물 사용량(㎥/일)", "영업용 물 사용량(㎥/일)" };
        public string[] BANDS_POLLUTION_DOMESTIC_POP = { "구분", "총합", "시가", "비시가" };
        //부하량
        public string[] BANDS_LOAD_ALL = { "단위:kg/일", "생활계", "축산계", "산업계", "토지계", "양식계", "매립계", "총괄" };
        /// <summary>
        /// Three pollutant headings followed by two flow-period headings; LOAD_EMISSION repeats
        /// these groups as its trailing 저수기 and 평수기 columns.
        /// </summary>
        public string[] BANDS_LOAD_EMISSION = { "단위:kg/일", "BOD", "TN", "TP", "저수기", "평수기" };
        public string[] BANDS_LOAD_TOTAL = { "단위:kg/일", "발생", "배출" };
        //환경기초시설
        public string[] BANDS_FACILITY_DISCHARGE = { "구분", "방류 유량", "방류수질" };
        /// <summary>
        /// Sixteen captions; unlike WQ_COLUMNNAME it includes the 회차 column, and WQ_AVGCOLUMN
        /// returns it when its index is 2.
        /// </summary>
        public string[] WQ_COLUMNCOUNTNAME = {"코드", "측정소명", "일자", "회차", "유량(㎥/s)","수온(℃)","pH","DO(mg/L)","BOD(mg/L)","COD(mg/L)","SS(mg/L)",
                                       "EC(㎛hos/cm)","TN(mg/L)","TP(mg/L)","Chl-a(㎎/㎥)","TOC(mg/L)"};
        /// <summary>
        /// Same kind of measurement set as the water column lists but in a different order, with 유량
        /// moved to the end and no Chl-a; WQ_CHARTENVIRONMENT drops the first four captions and
        /// keeps this order.
        /// </summary>
        public string[] WQ_ENVIRONMENT = { "코드", "측정소명", "일자", "회차","수온(℃)","EC(㎛hos/cm)","DO(mg/L)","pH", "BOD(mg/L)", "COD(mg/L)", "TOC(mg/L)",
                                       "SS(mg/L)", "TN(mg/L)", "TP(mg/L)","유량(㎥/s)"};
        /// <summary>
        /// Only five measurements after code, station and date, with no 회차; WQ_CHARTADMIN repeats
        /// those five.
        /// </summary>
        public string[] WQ_ADMIN = { "코드", "측정소명", "일자", "BOD(mg/L)", "COD(mg/L)", "SS(mg/L)", "TN(mg/L)", "TP(mg/L)" };
        
        /// <summary>
        /// Fifteen captions: the WQ_COLUMNCOUNTNAME set without 회차. WQ_AVGCOLUMN returns this one
        /// for every index other than 2.
        /// </summary>
        public string[] WQ_COLUMNNAME = {"코드", "측정소명","일자","유량(㎥/s)","수온(℃)","pH","DO(mg/L)","BOD(mg/L)","COD(mg/L)","SS(mg/L)",
                                       "EC(㎛hos/cm)","TN(mg/L)","TP(mg/L)","Chl-a(㎎/㎥)","TOC(mg/L)"};
        /// <summary>
        /// The twelve measurements of WQ_COLUMNNAME without its code, station and date captions, in
        /// the same order.
        /// </summary>
        public string[] WQ_CHARTCATEGORY = {"유량(㎥/s)","수온(℃)","pH","DO(mg/L)","BOD(mg/L)","COD(mg/L)","SS(mg/L)",
                                       "EC(㎛hos/cm)","TN(mg/L)","TP(mg/L)","Chl-a(㎎/㎥)","TOC(mg/L)"};
        public string[] WQ_CHARTENVIRONMENT = { "수온(℃)", "EC(㎛hos/cm)", "DO(mg/L)", "pH", "BOD(mg/L)", "COD(mg/L)", "TOC(mg/L)", "SS(mg/L)",
                                       "TN(mg/L)", "TP(mg/L)",  "유량(㎥/s)" };
        public string[] WQ_CHARTADMIN = { "BOD(mg/L)", "COD(mg/L)", "SS(mg/L)", "TN(mg/L)", "TP(mg/L)" };
        /// <summary>
        /// Nine entries, the same count as SQL_WQTABLENAME. The first entry contains the sequence
        /// ',' so that, if wrapped in single quotes inside a SQL string, it produces two quoted
        /// values rather than one.
        /// </summary>
        public string[] SQL_WQCATEGORY = { "A','T", "B", "D", "E", "F", "T", "admin", "environment", "K" };
        /// <summary>
        /// Nine table names, matching the length of SQL_WQCATEGORY.
        /// </summary>
        public string[] SQL_WQTABLENAME = { "wq_river","wq_lake","wq_farm","wq_industry","wq_city","wq_basin","wq_admin","wq_environment", "wq_ggself" };
        public string ALL = "전체";
        public string SJ = "세종";
        public string NONE = "없음";
        public string NOSELECT = "선택안함";
        /// <summary>
        /// Each sector prefix appears six ways. The plain name (생BOD) is generation and matches
        /// LOAD_ALL_HAPPEN. The underscore name (생_BOD) is emission and matches LOAD_ALL_EMISSION.
        /// Count: 1 date + 6 sectors x 6 + 6 totals = 43 captions.
        /// </summary>
        public string[] LOAD_ALL = { "일자","생BOD", "생TN", "생TP", "생_BOD", "생_TN", "생_TP", "축BOD", "축TN", "축TP" ,"축_BOD", 
                                     "축_TN", "축_TP", "산BOD", "산TN", "산TP" ,"산_BOD","산_TN", "산_TP", "토BOD", "토TN", "토TP" ,"토_BOD", 
                                     "토_TN", "토_TP", "양BOD", "양TN", "양TP" ,"양_BOD","양_TN", "양_TP", "매BOD", "매TN", "매TP" ,"매_BOD", 
                                     "매_TN", "매_TP", "총합BOD", "총합TN", "총합TP", "총합_BOD","총합_TN","총합_TP"};
        public string[] LOAD_ALL_HAPPEN = { "일자", "생BOD", "생TN", "생TP", "축BOD", "축TN", "축TP", "산BOD", "산TN", "산TP",  "토BOD", "토TN", "토TP", 
                                     "양BOD", "양TN", "양TP", "매BOD", "매TN", "매TP"};
        public string[] LOAD_ALL_EMISSION = { "일자", "생_BOD", "생_TN", "생_TP", "축_BOD","축_TN", "축_TP", "산_BOD", "산_TN", "산_TP", "토_BOD", 
                                     "토_TN", "토_TP", "양_BOD", "양_TN", "양_TP", "매_BOD", "매_TN", "매_TP"};
        /// <summary>
        /// The _P and _NP suffixes split emission into two parts. Each of these arrays is 1 date +
        /// 6 sectors x 3 = 19 captions, the same shape as LOAD_ALL_EMISSION.
        /// </summary>
        public string[] LOAD_ALL_EMISSION_P = { "일자", "생_BOD_P", "생_TN_P", "생_TP_P", "축_BOD_P", "축_TN_P", "축_TP_P", "산_BOD_P", "산_TN_P", "산_TP_P", 
                                        "토_BOD_P", "토_TN_P", "토_TP_P", "양_BOD_P", "양_TN_P", "양_TP_P", "매_BOD_P", "매_TN_P", "매_TP_P"};
        public string[] LOAD_ALL_EMISSION_NP = { "일자", "생_BOD_NP", "생_TN_NP", "생_TP_NP", "축_BOD_NP", "축_TN_NP", "축_TP_NP", "산_BOD_NP", "산_TN_NP", "산_TP_NP", 
                                        "토_BOD_NP", "토_TN_NP", "토_TP_NP", "양_BOD_NP", "양_TN_NP", "양_TP_NP", "매_BOD_NP", "매_TN_NP", "매_TP_NP"};
        /// <summary>
        /// Seven captions: date, the three generation captions, then the three emission captions
        /// marked by the leading underscore. The _NP and _P variants below keep the generation
        /// columns and swap only the last three.
        /// </summary>
        public string[] LOAD_TOTAL = { "일자", "BOD", "TN", "TP" ,"_BOD","_TN","_TP"};
        public string[] LOAD_TOTAL_NP = { "일자", "BOD", "TN", "TP", "_BOD_NP", "_TN_NP", "_TP_NP" };
        public string[] LOAD_TOTAL_P = { "일자", "BOD", "TN", "TP", "_BOD_P", "_TN_P", "_TP_P" };
        /// <summary>
        /// Sixteen captions: for each pollutant the total, _P and _NP emission columns side by
        /// side, then the three pollutants for each of the two flow periods. LOAD_EMISSION_P and
        /// LOAD_EMISSION_NP each keep just one of those three columns per pollutant.
        /// </summary>
        public string[] LOAD_EMISSION = { "일자", "_BOD", "_BOD_P", "_BOD_NP", "_TN", "_TN_P", "_TN_NP", "_TP", "_TP_P", "_TP_NP",
                                         "저수기 BOD", "저수기 TN", "저수기 TP", "평수기 BOD", "평수기 TN", "평수기 TP" };
        public string[] LOAD_EMISSION_P = { "일자", "_BOD_P", "_TN_P", "_TP_P" };
        public string[] LOAD_EMISSION_NP = { "일자", "_BOD_NP", "_TN_NP", "_TP_NP" };
        /// <summary>
        /// Generation only: the same three captions that LOAD_TOTAL places right after the date.
        /// </summary>
        public string[] LOAD_HAPPEN = { "일자", "BOD", "TN", "TP" };

        public string DISCHARGE = "discharge";
        public string INFLOW = "inflow";
        //환경기초시설
        public string[] FACILITY_INFLOW = { "코드", "시설명", "일자", "유입구번호","유량(㎥/일)","BOD(mg/L)","COD(mg/L)","SS(mg/L)","TN(mg/L)","TP(mg/L)"};
        public string[] FACILITY_SITEINFLOW = { "코드", "시설명", "일자", "유량(㎥/일)","BOD(mg/L)","COD(mg/L)","SS(mg/L)","TN(mg/L)","TP(mg/L)"};
        /// <summary>
        /// Thirteen captions: FACILITY_SITEDISCHARGE plus the 방류구번호 column after the date.
        /// </summary>
        public string[] FACILITY_DISCHARGE = { "코드", "시설명", "일자", "방류구번호","물리적(㎥/일)","생물학적(㎥/일)","고도(㎥/일)","총방류량(㎥/일)","BOD(mg/L)","COD(mg/L)","SS(mg/L)","TN(mg/L)","TP(mg/L)" };
        public string[] FACILITY_SITEDISCHARGE = { "코드", "시설명", "일자", "물리적(㎥/일)","생물학적(㎥/일)","고도(㎥/일)","총방류량(㎥/일)","BOD(mg/L)","COD(mg/L)","SS(mg/L)","TN(mg/L)","TP(mg/L)" };
        /// <summary>
        /// The six measurements shared by both inflow tables, without the identifier, date and
        /// inlet-number captions.
        /// </summary>
        public string[] FACILITY_INFLOWCHART = { "유량(㎥/일)", "BOD(mg/L)", "COD(mg/L)", "SS(mg/L)", "TN(mg/L)", "TP(mg/L)"};
        /// <summary>
        /// The nine measurements shared by both discharge tables, in the same order.
        /// </summary>
        public string[] FACILITY_DISCHARGECHART = { "물리적(㎥/일)", "생물학적(㎥/일)", "고도(㎥/일)", "총방류량(㎥/일)", "BOD(mg/L)", "COD(mg/L)", "SS(mg/L)", "TN(mg/L)", "TP(mg/L)"};

        /// <summary>
        /// Forty-nine captions: the date, 24 인구, 17 가정물 and 7 영업물 columns.
        /// POLLUTION_CHARTDOMESTICALL is this list without the date. Here 가정물 총합계 ends with a
        /// space, and the chart array keeps that same space.
        /// </summary>
        public string[] POLLUTION_DOMESTICALL = { "일자", "인구 총합계", "인구 처리 합계", "인구 분류식 합계", "인구 합류식 합계", 
                                           "인구 미처리 합계", "인구 오수처리 합계", "인구 단독정화 합계", "인구 수거식 합계",
                                           "인구 시가 합계", "인구 시가 처리 합계", "인구 시가 분류식", "인구 시가 합류식", 
                                           "인구 시가 미처리 합계", "인구 시가 오수처리", "인구 시가 단독정화", "인구 시가 수거식",
                                           "인구 비시가 합계", "인구 비시가 처리 합계", "인구 비시가 분류식", "인구 비시가 합류식", 
                                           "인구 비시가 미처리 합계", "인구 비시가 오수처리", "인구 비시가 단독정화", "인구 비시가 수거식",
                                           "가정물 총합계 ", "가정물 시가 합계", "가정물 시가 처리 합계", "가정물 시가 분류식", 
                                           "가정물 시가 합류식", "가정물 시가 미처리 합계", "가정물 시가 오수처리", 
                                           "가정물 시가 단독정화", "가정물 시가 수거식",
                                           "가정물 비시가 합계", "가정물 비시가 처리 합계", "가정물 비시가 분류식", "가정물 비시가 합류식", 
                                           "가정물 비시가 미처리 합계", "가정물 비시가 오수처리", "가정물 비시가 단독정화", "가정물 비시가 수거식",
                                           "영업물 총합계", "영업물 시가 합계", "영업물 시가 처리 합계", "영업물 시가 미처리 합계", 
                                           "영업물 비시가 합계", "영업물 비시가 처리 합계", "영업물 비시가 미처리 합계"};
        /// <summary>
        /// Eighteen captions. Unlike the 인구 block of POLLUTION_DOMESTICALL it has no overall 처리,
        /// 분류식, 합류식, 미처리, 오수처리, 단독정화 or 수거식 subtotals, only the 시가 and 비시가 breakdowns.
        /// </summary>
        public string[] POLLUTION_DOMESTICPOP = {"일자", "인구 총합계", "인구 시가 합계", "인구 시가 처리 합계", "인구 시가 분류식", "인구 시가 합류식", 
                                            "인구 시가 미처리 합계", "인구 시가 오수처리", "인구 시가 단독정화", "인구 시가 수거식",
                                            "인구 비시가 합계", "인구 비시가 처리 합계", "인구 비시가 분류식", "인구 비시가 합류식", 
                                            "인구 비시가 미처리 합계", "인구 비시가 오수처리", "인구 비시가 단독정화", "인구 비시가 수거식"};
        /// <summary>
        /// Twenty-five captions; its 가정물 총합계 has no trailing space, unlike the one in
        /// POLLUTION_DOMESTICALL and POLLUTION_SUMALL, so the strings differ.
        /// </summary>
        public string[] POLLUTION_DOMESTICWATER = { "일자", "가정물 총합계", "가정물 시가 합계", "가정물 시가 처리 합계", "가정물 시가 분류식", 
                                               "가정물 시가 합류식", "가정물 시가 미처리 합계", "가정물 시가 오수처리", 
                                               "가정물 시가 단독정화", "가정물 시가 수거식",
                                               "가정물 비시가 합계", "가정물 비시가 처리 합계", "가정물 비시가 분류식", "가정물 비시가 합류식", 
                                               "가정물 비시가 미처리 합계", "가정물 비시가 오수처리", "가정물 비시가 단독정화", "가정물 비시가 수거식",
                                               "영업물 총합계", "영업물 시가 합계", "영업물 시가 처리 합계", "영업물 시가 미처리 합계", 
                                               "영업물 비시가 합계", "영업물 비시가 처리 합계", "영업물 비시가 미처리 합계" };
        /// <summary>
        /// Fourteen captions of the summed layout, without the 시가 and 비시가 split; the trailing comma
        /// before the closing brace is allowed by C# and adds no element.
        /// </summary>
        public string[] POLLUTION_SUMALL = {"일자", "인구 총합계", "인구 분류식", "인구 합류식", "인구 오수처리", "인구 단독정화",  "인구 수거식" ,
                                             "가정물 총합계 ", "가정물 분류식", "가정물 합류식", "가정물 오수처리",  "가정물 단독정화", "가정물 수거식",
                                             "영업물 총합계", };
        public string[] POLLUTION_SUMPOP = { "일자", "인구 총합계", "인구 분류식", "인구 합류식", "인구 오수처리", "인구 단독정화", "인구 수거식" };
        public string[] POLLUTION_SUMWATER = { "일자", "가정물 총합계 ", "가정물 분류식", "가정물 합류식", "가정물 오수처리",  "가정물 단독정화", "가정물 수거식",
                                                "영업물 총합계"};
        /// <summary>
        /// The only pollution table that starts with code and facility name, as the facility arrays
        /// do; POLLUTION_CHARTLANDFILL drops those two and the date.
        /// </summary>
        public string[] POLLUTION_LANDFILL = { "코드", "시설명", "일자", "방류 유량(㎥/일)", "BOD(mg/L)", "COD(mg/L)", "TN(mg/L)", "TP(mg/L)" };
        /// <summary>
        /// These four tables start with the date only, so each matching chart array below is the
        /// same list minus its first caption.
        /// </summary>
        public string[] POLLUTION_EARTH = { "일자", "토지 총합(㎡)", "전(㎡)", "답(㎡)", "임야(㎡)", "대지(㎡)", "기타(㎡)" };
        public string[] POLLUTION_ANIMAL = { "일자", "젖소", "한우", "말", "돼지", "양", "사슴", "개", "가금" };
        public string[] POLLUTION_FARM = { "일자", "업소수(개)", "시설면적(㎡)", "사료사용량(kg/월)" };
        public string[] POLLUTION_INDUSTRY = { "일자", "총 업소수(개)", "총 폐수 발생량(㎥/일)", "총 폐수 방류량(㎥/일)", 
                                               "연계 업소수(개)", "연계 폐수 발생량(㎥/일)", "연계 폐수 방류량(㎥/일)",
                                               "방류 업소수(개)", "방류 폐수 발생량(㎥/일)", "방류 폐수 방류량(㎥/일)",
                                               "위탁 업소수(개)", "위탁 폐수 발생량(㎥/일)", "위탁 폐수 방류량(㎥/일)" };
        #region 오염원 chart
        /// <summary>
        /// Each chart array in this region is the matching POLLUTION_ table array without its
        /// identifier and date captions, in the same order; add or remove a caption in both.
        /// </summary>
        public string[] POLLUTION_CHARTDOMESTICALL = { "인구 총합계", "인구 처리 합계", "인구 분류식 합계", "인구 합류식 합계",
                                           "인구 미처리 합계", "인구 오수처리 합계", "인구 단독정화 합계", "인구 수거식 합계",
                                           "인구 시가 합계", "인구 시가 처리 합계", "인구 시가 분류식", "인구 시가 합류식",
                                           "인구 시가 미처리 합계", "인구 시가 오수처리", "인구 시가 단독정화", "인구 시가 수거식",
                                           "인구 비시가 합계", "인구 비시가 처리 합계", "인구 비시가 분류식", "인구 비시가 합류식",
                                           "인구 비시가 미처리 합계", "인구 비시가 오수처리", "인구 비시가 단독정화", "인구 비시가 수거식",
                                           "가정물 총합계 ", "가정물 시가 합계", "가정물 시가 처리 합계", "가정물 시가 분류식",
                                           "가정물 시가 합류식", "가정물 시가 미처리 합계", "가정물 시가 오수처리",
                                           "가정물 시가 단독정화", "가정물 시가 수거식",
                                           "가정물 비시가 합계", "가정물 비시가 처리 합계", "가정물 비시가 분류식", "가정물 비시가 합류식",
                                           "가정물 비시가 미처리 합계", "가정물 비시가 오수처리", "가정물 비시가 단독정화", "가정물 비시가 수거식",
                                           "영업물 총합계", "영업물 시가 합계", "영업물 시가 처리 합계", "영업물 시가 미처리 합계",
                                           "영업물 비시가 합계", "영업물 비시가 처리 합계", "영업물 비시가 미처리 합계" };
        public string[] POLLUTION_CHARTDOMESTICPOP = {"인구 총합계", "인구 시가 합계", "인구 시가 처리 합계", "인구 시가 분류식", "인구 시가 합류식",
                                            "인구 시가 미처리 합계", "인구 시가 오수처리", "인구 시가 단독정화", "인구 시가 수거식",
                                            "인구 비시가 합계", "인구 비시가 처리 합계", "인구 비시가 분류식", "인구 비시가 합류식",
                                            "인구 비시가 미처리 합계", "인구 비시가 오수처리", "인구 비시가 단독정화", "인구 비시가 수거식" };
        public string[] POLLUTION_CHARTDOMESTICWATER = {"가정물 총합계", "가정물 시가 합계", "가정물 시가 처리 합계", "가정물 시가 분류식",
                                               "가정물 시가 합류식", "가정물 시가 미처리 합계", "가정물 시가 오수처리",
                                               "가정물 시가 단독정화", "가정물 시가 수거식",
                                               "가정물 비시가 합계", "가정물 비시가 처리 합계", "가정물 비시가 분류식", "가정물 비시가 합류식",
                                               "가정물 비시가 미처리 합계", "가정물 비시가 오수처리", "가정물 비시가 단독정화", "가정물 비시가 수거식",
                                               "영업물 총합계", "영업물 시가 합계", "영업물 시가 처리 합계", "영업물 시가 미처리 합계",
                                               "영업물 비시가 합계", "영업물 비시가 처리 합계", "영업물 비시가 미처리 합계" };
        public string[] POLLUTION_CHARTSUMALL = {"인구 총합계", "인구 분류식", "인구 합류식", "인구 오수처리", "인구 단독정화",  "인구 수거식" ,
                                             "가정물 총합계 ", "가정물 분류식", "가정물 합류식", "가정물 오수처리",  "가정물 단독정화", "가정물 수거식",
                                             "영업물 총합계", };
        public string[] POLLUTION_CHARTSUMPOP = { "인구 총합계", "인구 분류식", "인구 합류식", "인구 오수처리", "인구 단독정화", "인구 수거식" };
        public string[] POLLUTION_CHARTSUMWATER = { "가정물 총합계 ", "가정물 분류식", "가정물 합류식", "가정물 오수처리",  "가정물 단독정화", "가정물 수거식",
                                                "영업물 총합계"};
        public string[] POLLUTION_CHARTLANDFILL = {  "방류 유량(㎥/일)", "BOD(mg/L)", "COD(mg/L)", "TN(mg/L)", "TP(mg/L)" };
        public string[] POLLUTION_CHARTEARTH = { "토지 총합(㎡)", "전(㎡)", "답(㎡)", "임야(㎡)", "대지(㎡)", "기타(㎡)" };
        public string[] POLLUTION_CHARTANIMAL = {  "젖소", "한우", "말", "돼지", "양", "사슴", "개", "가금" };
        public string[] POLLUTION_CHARTFARM = { "업소수(개)", "시설면적(㎡)", "사료사용량(kg/월)" };
        public string[] POLLUTION_CHARTINDUSTRY = { "총 업소수(개)", "총 폐수 발생량(㎥/일)", "총 폐수 방류량(㎥/일)",
                                               "연계 업소수(개)", "연계 폐수 발생량(㎥/일)", "연계 폐수 방류량(㎥/일)",
                                               "방류 업소수(개)", "방류 폐수 발생량(㎥/일)", "방류 폐수 방류량(㎥/일)",
                                               "위탁 업소수(개)", "위탁 폐수 발생량(㎥/일)", "위탁 폐수 방류량(㎥/일)" };
        #endregion
        /// <summary>
        /// Values are set explicitly and grouped by tens per data area (0 to 3 water, 10 to 13
        /// facility, 20 aqua, 30 to 37 sluice, 40 to 51 load, 60 to 70 pollution); any code that
        /// stores or compares the numbers depends on them staying fixed.
        /// </summary>
        public enum CATEGORY
        {
            WaterCount = 0,
            Water = 1,
            WaterEnvironment = 2,
            WaterAdmin = 3,
            Facility_Inflow = 10,
            Facility_Discharge = 11,
            Facility_SiteInflow = 12,
            Facility_SiteDischarge = 13,
            Aqua = 20,
            Sluice_Rainfall = 30,
            Sluice_RainfallYear = 31,
            Sluice_Waterlevel = 32,
            Sluice_WaterlevelYear = 33,
            Sluice_Waterrate = 34,
            Sluice_WaterrateYear = 35,
            Sluice_dam = 36,
            Sluice_bo = 37,
            Load_Total = 40,
            Load_Total_P = 41,
            Load_Total_Np = 42,
            Load_Emission = 43,
            Load_Emission_P = 44,
            Load_Emission_Np = 45,
            Load_ALL = 46,
            Load_ALL_EMISSION = 47,
            Load_ALL_HAPPEN = 48,
            Load_ALL_EMISSION_P = 49,
            Load_ALL_EMISSION_NP = 50,
            Load_Happen = 51,
            Domestic_ALL = 60,
            Domestic_POP = 61,
            Domestic_WATER = 62,
            Domestic_SumALL = 63,
            Domestic_SumPOP = 64,
            Domestic_SumWATER = 65,
            Landfill = 66,
            Earth = 67,
            Animal = 68,
            Farm = 69,
            Industry = 70
        }
        /// <summary>
        /// LOADS_CHART is LOADS_CHARTH followed by LOADS_CHARTE, and LOAD_CHARTHnE holds the
        /// pollutant names shared by both halves.
        /// </summary>
        public string[] LOAD_CHART = { "발생", "배출" };
        public string[] LOADS_CHART = { "발생BOD", "발생TN", "발생TP", "배출BOD", "배출TN", "배출TP" };
        public string[] LOAD_CHARTH = { "발생부하량" };
        public string[] LOAD_CHARTE = { "배출부하량" };
        public string[] LOADS_CHARTH = { "발생BOD", "발생TN", "발생TP"};
        public string[] LOADS_CHARTE = { "배출BOD", "배출TN", "배출TP"};
        public string[] LOAD_CHARTHnE = { "BOD", "TN", "TP" };
        /// <summary>
        /// Six sector names in the same order as the sector prefixes in LOAD_ALL and the headings
        /// in BANDS_LOAD_ALL.
        /// </summary>
        public string[] LOAD_PIECHART = { "생활계", "축산계", "산업계", "토지계", "양식계", "매립계" };
        public string[] LOADS_EMISSIONCHART = { "점", "비점" };
        public string[] LOAD_CHARTEMISSION = { "비율" };

        /// <summary>
        /// Each sluice table starts with code, a station or facility name and the date; the _YEAR
        /// arrays append yearly statistics after the single value, and the CHART arrays below drop
        /// the first three captions.
        /// </summary>
        public string[] SLUICE_WATERLEVEL = { "코드", "측정소", "일자", "수위(m)" };
        public string[] SLUICE_WATERLEVEL_YEAR = { "코드", "측정소", "일자", "수위(m)", "갈수위(m)", "저수위(m)", "평수위(m)", "풍수위(m)" };
        public string[] SLUICE_WATERRATE = { "코드", "측정소", "일자", "유량(㎥/s)" };
        public string[] SLUICE_WATERRATE_YEAR = { "코드", "측정소", "일자", "유량(㎥/s)" , "갈수량(㎥/s)" , "저수량(㎥/s)" , "평수량(㎥/s)" , "풍수량(㎥/s)" };
        public string[] SLUICE_RAINFALL = { "코드", "측정소", "일자", "강수량(mm)" };
        public string[] SLUICE_RAINFALL_YEAR = { "코드", "측정소", "일자", "강수량(mm)", "년 강수량(mm)", "1일 최대강수량(mm)", "강수일수" };
        /// <summary>
        /// SLUICE_DAM gives flows in cms while SLUICE_BO uses 백만㎥, and each chart array keeps its
        /// table's exact strings.
        /// </summary>
        public string[] SLUICE_DAM = { "코드", "시설명", "일자", "저수위(m)", "유입량(cms)", "방류량(cms)", "저수량(백만㎥)", "저수율(%)" };
        public string[] SLUICE_BO = { "코드", "시설명", "일자", "상류수위(m)", "하류수위(m)","유입량(백만㎥)",  "방류량(백만㎥)", "저수량(백만㎥)", "저수율(%)" };

        public string[] SLUICE_WATERLEVELCHART = { "수위(m)" };
        public string[] SLUICE_WATERLEVEL_YEARCHART = { "수위(m)", "갈수위(m)", "저수위(m)", "평수위(m)", "풍수위(m)" };
        public string[] SLUICE_WATERRATECHART = { "유량(㎥/s)" };
        public string[] SLUICE_WATERRATE_YEARCHART = { "유량(㎥/s)", "갈수량(㎥/s)" , "저수량(㎥/s)" , "평수량(㎥/s)" , "풍수량(㎥/s)" };
        public string[] SLUICE_RAINFALLCHART = { "강수량(mm)" };
        public string[] SLUICE_RAINFALL_YEARCHART = { "강수량(mm)", "년 강수량(mm)", "1일 최대강수량(mm)", "강수일수" };
        public string[] SLUICE_DAMCHART = { "저수위(m)", "유입량(cms)", "방류량(cms)", "저수량(백만㎥)", "저수율(%)"};
        public string[] SLUICE_BOCHART = { "상류수위(m)", "하류수위(m)", "유입량(백만㎥)",  "방류량(백만㎥)", "저수량(백만㎥)", "저수율(%)" };

        /// <summary>
        /// Members carry implicit values 0 to 11 in declaration order, so inserting one in the
        /// middle renumbers every later member.
        /// </summary>
        public enum DATAFORMAT
        {
            AQUA,
            WATER,
            LOAD,
            POLLUTION,
            FACILITY_SITE,
            FACILITY_HOLE,
            SLUICE,
            SLUICE_DAM,
            SLUICE_BO ,
            WATER_ADMIN,
            WATER_ENVIRONMENT,
            POLLUTION_LANDFILL
        }
        /// <summary>
        /// Three selectors with implicit values 0, 1 and 2.
        /// </summary>
        public enum SELECTEDCONDITION
        {
            ADMIN,
            BASIN,
            AREA
        }
        /// <summary>
        /// Protected, so outside code obtains the object through instance; only a subclass could
        /// construct another.
        /// </summary>
        protected DefineWord()
        {
        }
        /// <summary>
        /// Takes the lock on every read and creates the object only if _instance is still null, so
        /// two threads arriving together get the same object. The return sits outside the lock;
        /// because _instance is only assigned once, the value read there is the created object.
        /// </summary>
        public static DefineWord instance
        {
            get
            {
                lock (_synRootDefine)
                {
                    if (_instance == null)
                    {
                        _instance = new DefineWord();
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Static field initializers run before the first use of a static member, so this lock
        /// object already exists when instance first locks on it, even though it is declared after
        /// the property.
        /// </summary>
        static object _synRootDefine = new object();
        /// <summary>
        /// Wraps one column array in a new list on each call. Index 2 gives WQ_COLUMNCOUNTNAME (16
        /// captions, with 회차); any other value, including negatives, gives WQ_COLUMNNAME (15). The
        /// array itself is the shared field, so editing an element through the list changes it for
        /// everyone.
        /// </summary>
        public List<string[]> WQ_AVGCOLUMN(int index)
        {
            List<string[]> DataList = new List<string[]>();
            if (index == 2)
            {
                DataList.Add(WQ_COLUMNCOUNTNAME);
            }
            else
            {
                DataList.Add(WQ_COLUMNNAME);
            }
            return DataList;
        }
        #region 지류천 Define
        //지류천 지점별
        public string[] AQUA = { "코드", "지점명", "일자", "회차", "등급" };
        #endregion
        //오염원
       public string[] SetPollutionDomesticCategory(int Search,int Category,int Street)
        {
            
            // Category 0 uses Search to choose the all, 인구 or 물 captions and Street to choose the
            // detailed (0) or summed (any other value) layout; for example Search 2 with Street 5
            // returns POLLUTION_CHARTSUMWATER. Categories 1 to 5 ignore Search and Street.
            switch (Category)
            {
                case 0:
                    if (Search == 0)
                    {
                        if (Street == 0)
                        {
                            return POLLUTION_CHARTDOMESTICALL;
                        }else
                        {
                            return POLLUTION_CHARTSUMALL;
                        }
                    }else if (Search == 1)
                    {
                        if (Street == 0)
                        {
                            return POLLUTION_CHARTDOMESTICPOP;
                        }
                        else
                        {
                            return POLLUTION_CHARTSUMPOP;
                        }
                    }else if (Search == 2)
                    {
                        if (Street == 0)
                        {
                            return POLLUTION_CHARTDOMESTICWATER;
                        }
                        else
                        {
                            return POLLUTION_CHARTSUMWATER;
                        }
                    }
                    // Reached only when Category is 0 and Search is not 0, 1 or 2; control then
                    // falls through to the final return.
                    break;
                case 1:
                    return POLLUTION_CHARTANIMAL;
                case 2:
                    return POLLUTION_CHARTINDUSTRY;
                case 3:
                    return POLLUTION_CHARTEARTH;
                case 4:
                    return POLLUTION_CHARTFARM;
                case 5:
                    return POLLUTION_CHARTLANDFILL;
            }
            // Default for any Category outside 0 to 5 and for the break above, for example
            // Category 9 or Search 3, giving the detailed all-columns array.
            return POLLUTION_CHARTDOMESTICALL;
        }


    }
}
