using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PrineNo
{
    /// <summary>
    /// Process-wide settings shared by every form. The const and readonly values are fixed, but
    /// several public static fields (map type, tokens, category arrays, legend positions) can be
    /// reassigned, and any change is seen by all callers at once. Static field initializers run top
    /// to bottom in this file, so a field built from another must stay below the one it reads.
    /// </summary>
    public static class UserConstants
    {
        /// <summary>
        /// 테마 지도에서 보여지는 맵 레이어 타이틀명입니다.
        /// </summary>
        public const string SS_SITE_IMAGE = "스마트조사 이미지";
        /// <summary>
        /// Layer title used for the heat map of smart survey data.
        /// </summary>
        public const string SS_SITE_HEATMAP = "히트맵";
        /// <summary>
        /// Fixed count for user layers; only P_USERLAYER_1 to 5 have names in this class.
        /// </summary>
        public const int USER_LAYER_COUNT = 10;

        /// <summary>
        /// MAP_BASE and GetMapAddress repeat this text inline instead of referring to this
        /// constant.
        /// </summary>
        public const string MAP_KEY = "YOUR_VWORLD_API_KEY";

        /// <summary>
        /// VWORLD Map WMTS
        /// </summary>
        public const string MAP_SAT = "http://xdworld.vworld.kr:8080/2d/Satellite/service/{0}/{1}/{2}.jpeg";

        /// <summary>
        /// 2D WMTS Base VWORLD WMTS 지원 레이어
        /// </summary>
        public const string MAP_BASE = "http://api.vworld.kr/req/wmts/1.0.0/YOUR_VWORLD_API_KEY/Base/{0}/{2}/{1}.png";

        /// <summary>
        /// Ends with a slash, so relative paths can be appended directly.
        /// </summary>
        public static readonly string ADDRESS = System.Configuration.ConfigurationManager.AppSettings["SurveyServer"] ?? "https://sapi.sample-gis.example/";
        /// <summary>
        /// Starts empty and is writable, so the value is whatever was last assigned during the run.
        /// </summary>
        public static string ADDRESS_ALIAS = string.Empty;

        /// <summary>
        /// 2D WMTS 지도 주소 지정 (맵타입 0:"Base", 1:"gray", 2:"midnight", 3:"sat")
        /// </summary>
        public static string GetMapAddress(int _index)
        {
            // Indexes 0 to 2 look up dicMapType. A negative index has no key there, so the lookup
            // throws KeyNotFoundException.
            if (_index <= 2)
            {
                // The server and key come from the MapAddress setting, or the inline text rather than
                // MAP_KEY, so changing MAP_KEY does not change this URL or MAP_BASE. The placeholders appear in the
                // order {0}/{2}/{1}, while MAP_SAT uses {0}/{1}/{2}. The same format arguments
                // therefore land in different path segments for the two services. Example: with
                // arguments 7, 100, 200 this gives .../7/200/100.png.
                return (System.Configuration.ConfigurationManager.AppSettings["MapAddress"] ?? "http://api.vworld.kr/req/wmts/1.0.0/YOUR_VWORLD_API_KEY/")+dicMapType[_index]+"/{0}/{2}/{1}.png";
            }
            else
            {
                // Every index of 3 or above returns the satellite template, so the "sat" entry in
                // dicMapType is never read here.
                return System.Configuration.ConfigurationManager.AppSettings["MapSatelliteAddress"] ?? MAP_SAT;
            }
        }
        /// <summary>
        /// 맵 타입(위성, 일반, 회색, 검정)
        /// </summary>
        public static readonly Dictionary<int,string> dicMapType = new Dictionary<int, string>() { { 0, "Base" }, { 1, "gray" }, { 2, "midnight" }, { 3, "sat" } };

        private static string GetYear()
        {
            // Uses the local machine clock. Example: any time in 2024 returns "2024".
            return Convert.ToString(DateTime.Now.Year);
        }

        /// <summary>
        /// Custom numeric format with group separators and up to three optional decimals. Examples:
        /// 12345.6789 formats as "12,345.679", 0.5 as "0.5", and 0 as "0".
        /// </summary>
        public const string FORMAT_WQ = "#,##0.###";
        /// <summary>
        /// Same pattern as FORMAT_WQ, with up to three decimals.
        /// </summary>
        public const string FORMAT_POLLUTION = "#,##0.###";
        /// <summary>
        /// Keeps at most one decimal and rounds half away from zero. Example: 1234.56 formats as
        /// "1,234.6".
        /// </summary>
        public const string FORMAT_LOAD = "#,##0.#";
        /// <summary>
        /// Written as a composite format for string.Format, not for ToString. Example:
        /// string.Format(FORMAT_LOAD_NEW1, 1234.56) gives "1,235". Passing this string to ToString
        /// instead would leave the braces in the output.
        /// </summary>
        public const string FORMAT_LOAD_NEW1 = "{0:#,##0}";
        /// <summary>
        /// Composite form of FORMAT_LOAD. Example: string.Format(FORMAT_LOAD_NEW2, 0.04) gives "0".
        /// </summary>
        public const string FORMAT_LOAD_NEW2 = "{0:#,##0.#}";
        /// <summary>
        /// Same pattern as FORMAT_WQ.
        /// </summary>
        public const string FORMAT_FACILITY = "#,##0.###";
        /// <summary>
        /// Same pattern as FORMAT_WQ.
        /// </summary>
        public const string FORMAT_SLUICE = "#,##0.###";

        /// <summary>
        /// 수질 수온
        /// </summary>
        public const string WQ_TEMP = "수온";

        /// <summary>
        /// 수질 PH
        /// </summary>
        public const string WQ_PH = "PH";

        /// <summary>
        /// 수질 DO
        /// </summary>
        public const string WQ_DO = "DO";

        /// <summary>
        /// 수질 BOD
        /// </summary>
        public const string WQ_BOD = "BOD";

        /// <summary>
        /// 수질 COD
        /// </summary>
        public const string WQ_COD = "COD";

        /// <summary>
        /// 수질 SS
        /// </summary>
        public const string WQ_SS = "SS";

        /// <summary>
        /// 수질 EC
        /// </summary>
        public const string WQ_EC = "EC";

        /// <summary>
        /// 수질 TN
        /// </summary>
        public const string WQ_TN = "TN";

        /// <summary>
        /// 수질 TP
        /// </summary>
        public const string WQ_TP = "TP";

        /// <summary>
        /// 수질 CHL-A
        /// </summary>
        public const string WQ_CHLA = "CHL-A";

        /// <summary>
        /// 수질 TOC
        /// </summary>
        public const string WQ_TOC = "TOC";

        /// <summary>
        /// 수질 유량
        /// </summary>
        public const string WQ_FLOW = "유량";

        /// <summary>
        /// 수질 총방류량
        /// </summary>
        public const string WQ_DISCHARGE = "총방류량";

        /// <summary>
        /// 생태기반 모니터링 지표
        /// </summary>
        public const string ECOLOGY_INDEX = "등급";
        /// <summary>
        /// This value is also listed in COLUMN_FILTERING, so a user-layer column with this name is
        /// left out of the search list.
        /// </summary>
        public const string ECOLOGY_INDEX_NO = "등급기호";

        /// <summary>
        /// 생태기반 모니터링 평가 A
        /// </summary>
        public const string EC_A = "A";

        /// <summary>
        /// 생태기반 모니터링 평가 B
        /// </summary>
        public const string EC_B = "B";

        /// <summary>
        /// 생태기반 모니터링 평가 C
        /// </summary>
        public const string EC_C = "C";

        /// <summary>
        /// 생태기반 모니터링 평가 D
        /// </summary>
        public const string EC_D = "D";

        /// <summary>
        /// 생태기반 모니터링 평가 E
        /// </summary>
        public const string EC_E = "E";

        /// <summary>
        /// 생태기반 모니터링 유형 부착조류
        /// </summary>
        public const string EC_TYPE1 = "부착조류";

        /// <summary>
        /// 생태기반 모니터링 유형 저서성대형무척추동물
        /// </summary>
        public const string EC_TYPE2 = "저서성대형무척추동물";

        /// <summary>
        /// 생태기반 모니터링 유형 어류
        /// </summary>
        public const string EC_TYPE3 = "어류";

        /// <summary>
        /// 생태기반 모니터링 유형 서식 및 수변
        /// </summary>
        public const string EC_TYPE4 = "서식 및 수변";

        /// <summary>
        /// 관측소 유형 수위
        /// </summary>
        public const string GT_WLEVEL = "수위";

        /// <summary>
        /// 관측소 유형 유입량
        /// </summary>
        public const string GT_INFLOW = "유입량";

        /// <summary>
        /// 관측소 유형 방류량
        /// </summary>
        public const string GT_DIS = "방류량";

        /// <summary>
        /// 관측소 유형 강우량
        /// </summary>
        public const string GT_RAINFALL = "강우량";

        /// <summary>
        /// 하천 유형 본류
        /// </summary>
        public const string RIVER_MAIN_RIVER = "본류";

        /// <summary>
        /// 하천 유형 지류
        /// </summary>
        public const string RIVER_SIDE = "지류";
        
        /// <summary>
        /// 하천 유형 시설물
        /// </summary>
        public const string RIVER_DAM = "시설물";

        /// <summary>
        /// 주석 타이틀
        /// </summary>
        public const string RIVER_TITLE = "타이틀";

        /// <summary>
        /// 주석 텍스트(하천수)
        /// </summary>
        public const string RIVER_RIVERTEXT = "텍스트(하천수)";

        /// <summary>
        /// 주석 텍스트(호소수)
        /// </summary>
        public const string RIVER_LAKETEXT = "텍스트(호소수)";


        /// <summary>
        /// 수질측정망(하천수) 유형 수질 측정망
        /// </summary>
        public const string RIVER_SITE = "수질측정망(하천수)";

        /// <summary>
        /// 수질측정망(호소수) 유형 수질 측정망
        /// </summary>
        public const string LAKE_SITE = "수질측정망(호소수)";

        /// <summary>
        /// 스마트조사 조사지점 유형 스마트조사
        /// </summary>
        public const string SS_SITE = "스마트조사";

        /// <summary>
        /// 스마트조사 이동경로 유형 스마트조사 경로
        /// </summary>
        public const string SS_SITE_ROUTE = "스마트조사 경로";

        /// <summary>
        /// 행정구역
        /// </summary>
        public const string P_GOVCODE = "행정구역";

        /// <summary>
        /// 행정구역 시/도
        /// </summary>
        public const string P_GOVCODE_SIDO = "시도";

        /// <summary>
        /// 행정구역 시/군/구
        /// </summary>
        public const string P_GOVCODE_SGG = "시군구";

        /// <summary>
        /// 행정구역 읍/면/동
        /// </summary>
        public const string P_GOVCODE_EMD = "읍면동";

        /// <summary>
        /// 행정구역 동/리
        /// </summary>
        public const string P_GOVCODE_DONGRI = "동리";

        /// <summary>
        /// 물환경관리유역
        /// </summary>
        public const string P_WATPLAN = "물환경관리유역";

        /// <summary>
        /// 중권역
        /// </summary>
        public const string P_WATPLAN_MIDDLE = "중권역";

        /// <summary>
        /// 소권역
        /// </summary>
        public const string P_WATPLAN_SMALL = "소권역";

        /// <summary>
        /// 금강청 관리구역
        /// </summary>
        public const string P_WATPLAN_KKRIVER = "금강청 관리구역";

        /// <summary>
        /// 새만금청 관리구역
        /// </summary>
        public const string P_WATPLAN_SMKRIVER = "새만금청 관리구역";

        /// <summary>
        /// 총량관리 단위유역
        /// </summary>
        public const string P_WATTOTAL = "총량관리유역";

        /// <summary>
        /// 단위유역
        /// </summary>
        public const string P_WATTOTAL_UNITBASIN = "단위유역";

        /// <summary>
        /// 소유역
        /// </summary>
        public const string P_WATTOTAL_SMALLBASIN = "소유역";

        /// <summary>
        /// 수계도
        /// </summary>
        public const string P_WATSYSTEM = "수계도";

        /// <summary>
        /// 국가하천
        /// </summary>
        public const string P_WATSYSTEM_NATION = "국가하천";

        /// <summary>
        /// 지방하천
        /// </summary>
        public const string P_WATSYSTEM_REGION = "지방하천";

        /// <summary>
        /// 배수처리구역
        /// </summary>
        public const string P_DRAINAGE = "배수처리구역";

        /// <summary>
        /// 수질보호규제지역
        /// </summary>
        public const string P_RESTRICT = "수질보호규제지역";

        /// <summary>
        /// 배출시설 설치제한 지역
        /// </summary>
        public const string P_RESTRICT_DISCHARGE = "배출시설설치제한지역";

        /// <summary>
        /// 상수원보호구역
        /// </summary>
        public const string P_RESTRICT_SUPPLYSOURCE = "상수원보호구역";

        /// <summary>
        /// 수변구역
        /// </summary>
        public const string P_RESTRICT_WATERSIDE = "수변구역";
        
        /// <summary>
        /// 수질보전 특별대책지역
        /// </summary>
        public const string P_RESTRICT_SPECIAL = "수질보전특별대책지역";

        /// <summary>
        /// 수생태 측정망
        /// </summary>
        public const string P_ECOLOGYSITE = "수생태 측정망";

        /// <summary>
        /// 수리/수문/기상
        /// </summary>
        public const string P_GATEWEATHER = "수리/수문/기상";

        /// <summary>
        /// 수위
        /// </summary>
        public const string P_GATEWEATHER_WLEVEL = "수위";

        /// <summary>
        /// 유량
        /// </summary>
        public const string P_GATEWEATHER_FLOW = "유량";

        /// <summary>
        /// 댐
        /// </summary>
        public const string P_GATEWEATHER_DAM = "댐";

        /// <summary>
        /// 보
        /// </summary>
        public const string P_GATEWEATHER_BO = "보";

        /// <summary>
        /// 기상
        /// </summary>
        public const string P_GATEWEATHER_WEATHER = "기상";

        /// <summary>
        /// 환경기초시설
        /// </summary>
        public const string P_FACILITY = "환경기초시설";

        /// <summary>
        /// 공공하수처리시설
        /// </summary>
        public const string P_FACILITY_SEWAGE = "공공하수처리시설";

        /// <summary>
        /// 소규모 공공하수처리시설
        /// </summary>
        public const string P_FACILITY_SMALLSEWAGE = "소규모 공공하수처리시설";

        /// <summary>
        /// 분뇨처리시설
        /// </summary>
        public const string P_FACILITY_NIGHTSOIL = "분뇨처리시설";

        /// <summary>
        /// 가축분뇨 공공처리시설
        /// </summary>
        public const string P_FACILITY_ANIMAL = "가축분뇨 공공처리시설";

        /// <summary>
        /// 산업단지 폐수종말처리시설
        /// </summary>
        public const string P_FACILITY_INDUSTRY = "산업단지 폐수종말처리시설";

        /// <summary>
        /// 농공단지 폐수종말처리시설
        /// </summary>
        public const string P_FACILITY_FARM = "농공단지 폐수종말처리시설";

        /// <summary>
        /// 매립시설
        /// </summary>
        public const string P_FACILITY_LANDFILL = "매립시설";

        /// <summary>
        /// 수질 측정망
        /// </summary>
        public const string P_WATERSITE = "수질 측정망";

        /// <summary>
        /// 하천수
        /// </summary>
        public const string P_WATERSITE_RIVER = "하천수";

        /// <summary>
        /// 호소수
        /// </summary>
        public const string P_WATERSITE_LAKE = "호소수";

        /// <summary>
        /// 농업용수
        /// </summary>
        public const string P_WATERSITE_FARMING = "농업용수";

        /// <summary>
        /// 산단하천
        /// </summary>
        public const string P_WATERSITE_INDUSTRY = "산단하천";

        /// <summary>
        /// 도시관류
        /// </summary>
        public const string P_WATERSITE_CITY = "도시관류";

        /// <summary>
        /// 수질오염총량
        /// </summary>
        public const string P_WATERSITE_WATTOTAL = "수질오염총량";

        /// <summary>
        /// 시도측정망
        /// </summary>
        public const string P_WATERSITE_SIDO = "시도측정망";

        /// <summary>
        /// 환경기초조사사업
        /// </summary>
        public const string P_WATERSITE_ENVSURVEY = "환경기초조사사업";

        /// <summary>
        /// 금강청 자체측정망
        /// </summary>
        public const string P_WATERSITE_GGSELF = "금강청 자체측정망";

        /// <summary>
        /// 중권역 대표지점
        /// </summary>
        public const string P_WATERSITE_MIDDLEREP = "중권역 대표지점";

        /// <summary>
        /// 사용자 레이어(공간자료)
        /// </summary>
        public const string P_USERLAYER = "사용자 레이어";

        /// <summary>
        /// 레이어1
        /// </summary>
        public const string P_USERLAYER_1 = "레이어1";

        /// <summary>
        /// 레이어2
        /// </summary>
        public const string P_USERLAYER_2 = "레이어2";

        /// <summary>
        /// 레이어3
        /// </summary>
        public const string P_USERLAYER_3 = "레이어3";

        /// <summary>
        /// 레이어4
        /// </summary>
        public const string P_USERLAYER_4 = "레이어4";

        /// <summary>
        /// 레이어5
        /// </summary>
        public const string P_USERLAYER_5 = "레이어5";

        /// <summary>
        /// 스마트조사 조사지점
        /// </summary>
        public const string P_SMARTSURVEY = "스마트조사";

        /// <summary>
        /// 시각화 분석
        /// </summary>
        public const string P_ANALYSIS = "시각화 분석";

        /// <summary>
        /// 시군구 부하량(파이)
        /// </summary>
        public const string P_ANALYSIS_PIE = "시군구 부하량(파이)";

        /// <summary>
        /// 시군구 부하량(버블)
        /// </summary>
        public const string P_ANALYSIS_BUBBLE = "시군구 부하량(버블)";

        /// <summary>
        /// Layer title for choosing a 시군구 area in analysis.
        /// </summary>
        public const string P_ANALYSIS_SGG = "시군구 선택용";

        /// <summary>
        /// 저장 메세지 타이틀
        /// </summary>
        public const string MSG_TITLE_SAVE = "저장";

        /// <summary>
        /// 오류 메세지 타이틀
        /// </summary>
        public const string MSG_TITLE_ERROR = "오류";

        /// <summary>
        /// 공지 메세지 타이틀
        /// </summary>
        public const string MSG_TITLE_NOTICE = "알림";

        /// <summary>
        /// 맵 존재하지 않음 메세지
        /// </summary>
        public const string MSG_MAP_NOT_EXIST = "맵이 존재하지 않습니다.";

        /// <summary>
        /// 현재화면 저장 메세지
        /// </summary>
        public const string MSG_SAVED_CURRENT_SCREEN = "현재 화면을 저장하였습니다.";

        /// <summary>
        /// 이미 추가된 레이어 메세지
        /// </summary>
        public const string MSG_LAYER_ALREADY_EXIST = "이미 추가된 레이어입니다.";

        /// <summary>
        /// 항목 선택 주의 메세지
        /// </summary>
        public const string MSG_SELECT_ITEM = "항목을 선택해 주세요.";

        /// <summary>
        /// 사용자 레이어 불러오기 오류
        /// </summary>
        public const string MSG_CANNOT_DISPLAY_DATA = "지도상에 표출할 수 없는 컬럼입니다.";

        /// <summary>
        /// DB에 데이터 없음을 알림
        /// </summary>
        public const string MSG_DB_NODATA = "검색 조건의 데이터가 존재하지 않습니다.";

        /// <summary>
        /// 기본 폰트명
        /// </summary>
        public const string DEFAULT_FONT_NAME = "맑은 고딕";

        /// <summary>
        /// 기본 폰트 크기
        /// </summary>
        public const int DEFAULT_FONT_SIZE = 9;

        /// <summary>
        /// 기본 폰트 크기
        /// </summary>
        public const int DEFAULT_LARGE_FONT_SIZE = 11;

        /// <summary>
        /// 테마 지도에서 보여지는 맵 레이어 타이틀명입니다.
        /// </summary>
        public const string MAP_LAYER_TITLE = "배경지도";

        /// <summary>
        /// 제목을 붙이기 위한 항목
        /// </summary>
        public const string WATER_SITENAME = "조사지점명";

        /// <summary>
        /// 사업체 아이디 길이
        /// </summary>
        public const int lengthOfNamespaceDeclaration = 37;

        /// <summary>
        /// 상단 위치
        /// </summary>
        public const string positionTop = "Top";

        /// <summary>
        /// 하단 위치
        /// </summary>
        public const string positionBottom = "Bottom";

        /// <summary>
        /// 선택 항목 위 위치
        /// </summary>
        public const string positionAbove = "Above selected item";

        /// <summary>
        /// 선택 항목 아래 위치
        /// </summary>
        public const string positionBelow = "Below selected item";

        /// <summary>
        /// 지도 종류 0:일반지도 1:위성지도
        /// </summary>
        public static bool isSat = false;

        /// <summary>
        /// 2D WMTS 지도 타입 (Number)
        /// </summary>
        /// 
        public static int mapTypeNumber = 0; // Base/gray/midnight: 0 , sat:1

        /// <summary>
        /// 지점 경로의 XML 파일 이름
        /// </summary>
        public const string booksFileName = "test.xml";

        /// <summary>
        /// Base 가젯 타이틀
        /// </summary>
        public const string Title = "Title";

        /// <summary>
        /// Base 가젯 장르
        /// </summary>
        public const string Genre = "Genre";

        /// <summary>
        /// Base 가젯 발행년도
        /// </summary>
        public const string PubDate = "Publish Year";

        /// <summary>
        /// Base 가젯 가격
        /// </summary>
        public const string Price = "Price";

        /// <summary>
        /// Base 가젯 ISBN
        /// </summary>
        public const string ISBN = "ISBN";

        /// <summary>
        /// Base 가젯 상태
        /// </summary>
        public const string Condition = "Condition";
        /// <summary>
        /// Sits beside the Base gadget field names above.
        /// </summary>
        public const string Excludes = "Excludes";

        /// <summary>
        /// Diagram type
        /// </summary>
        public const string DIAGRAM_TYPE_RIVER = "하천수";
        /// <summary>
        /// Each DIAGRAM_TYPE_* string has the same value as a matching RIVER_* or P_WATERSITE_*
        /// constant. Code that compares by string value treats the two names as the same, so edit
        /// both together.
        /// </summary>
        public const string DIAGRAM_TYPE_LAKE = "호소수";
        /// <summary>
        /// Same value as RIVER_RIVERTEXT.
        /// </summary>
        public const string DIAGRAM_TYPE_RIVERTEXT = "텍스트(하천수)";
        /// <summary>
        /// Same value as RIVER_LAKETEXT.
        /// </summary>
        public const string DIAGRAM_TYPE_LAKETEXT = "텍스트(호소수)";
        /// <summary>
        /// Same value as P_GATEWEATHER_DAM.
        /// </summary>
        public const string DIAGRAM_TYPE_DAM = "댐";
        /// <summary>
        /// Same value as RIVER_TITLE.
        /// </summary>
        public const string DIAGRAM_TYPE_TITLE = "타이틀";

        /// <summary>
        /// Diagram
        /// </summary>
        public const string DIAGRAM_ATTRIBUTE_NAME = "명칭";
        /// <summary>
        /// Also listed in COLUMN_FILTERING, together with 위도 and 경도 below.
        /// </summary>
        public const string DIAGRAM_ATTRIBUTE_LAT = "위도";
        /// <summary>
        /// Also listed in COLUMN_FILTERING.
        /// </summary>
        public const string DIAGRAM_ATTRIBUTE_LON = "경도";


        /// <summary>
        /// 프로그램명
        /// </summary>
        public static string PROGRAM_NAME = "금강 물관리";

        /// <summary>
        /// 실행파일명
        /// </summary>
        public static string PROGRAM_EXE_NAME = "금강물관리";

        /// <summary>
        /// 빌드 일자
        /// </summary>
        public static string BUILD_DATE = "";
                
        /// <summary>
        /// Evaluated once, when the type is first initialised. The year therefore stays fixed for
        /// the life of the process, even if it keeps running past New Year.
        /// </summary>
        public static readonly string COPYRIGHT = $"Copyright © 2017~{GetYear()} (주)예시회사. All rights reserved.";

        /// <summary>
        /// DB 연결을 위한 토큰 accessToken
        /// </summary>
        public static string accessToken = "";

        /// <summary>
        /// DB 연결을 위한 토큰 refreshToken
        /// </summary>
        public static string refreshToken = "";

        /// <summary>
        /// 스마트조사 분류 전체 목록
        /// </summary>
        public static readonly string[] CAT_ALL = new string[]
        {
            "일반",
            "하천(강우)",
            "하천(비강우)",
            "호소",
            "도랑오염원",
            "축사현황",
            "방치축분",
            "우수토구토실",
            "쓰레기(부유물)",
            "하천시설",
            "보현황"
        };

        /// <summary>
        /// 스마트조사 분류 전체 목록(영문)
        /// </summary>
        public static readonly string[] CAT_ALL_DESC = new string[]
        {
            "general",
            "riverr",
            "rivern",
            "lake",
            "ditch",
            "pen",
            "manure",
            "overmouth",
            "waste",
            "rivfac",
            "bo"
        };

        /// <summary>
        /// Built by indexing CAT_ALL, so CAT_ALL must stay declared above this line. If it were
        /// moved below, it would still be null when this initializer runs, and the type initializer
        /// would fail with a NullReferenceException. This list leaves out CAT_ALL[9], so it holds
        /// 10 of the 11 categories.
        /// </summary>
        public static string[] CATEGORY1_KIND = new string[]
        {
            CAT_ALL[0],
            CAT_ALL[1],
            CAT_ALL[2],
            CAT_ALL[3],
            CAT_ALL[4],
            CAT_ALL[5],
            CAT_ALL[6],
            CAT_ALL[7],
            CAT_ALL[8],
            CAT_ALL[10]
        };

        /// <summary>
        /// Only the first four entries of CAT_ALL, indices 0 to 3. Inserting or reordering entries
        /// in CAT_ALL changes this list without any edit here.
        /// </summary>
        public static string[] CATEGORY2_KIND = new string[]
        {
            CAT_ALL[0],
            CAT_ALL[1],
            CAT_ALL[2],
            CAT_ALL[3]
        };

        /// <summary>
        /// Leaves out CAT_ALL indices 5, 7 and 10. Because it is index based, reordering CAT_ALL
        /// silently changes which names appear here. CAT_ALL_DESC is matched to CAT_ALL by
        /// position, so both arrays must be edited together.
        /// </summary>
        public static string[] CATEGORY3_KIND = new string[]
        {
            CAT_ALL[0],
            CAT_ALL[1],
            CAT_ALL[2],
            CAT_ALL[3],
            CAT_ALL[4],
            CAT_ALL[6],
            CAT_ALL[8],
            CAT_ALL[9]
        };

        /// <summary>
        /// 스마트조사
        /// </summary>
        public static readonly string[] SmartGeneralColumns = new string[]
        {
            "번호",
            "제목",
            "조사자",
            "일자",
            "주소",
            "위도",
            "경도",
            "분류",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// Differs from SmartRivernColumns only by the extra "NO." at position 3, giving 30 entries
        /// against 29. Position-based access to columns after 회차 therefore differs by one between
        /// the two lists.
        /// </summary>
        public static readonly string[] SmartRiverrColumns = new string[]
        {
            "번호",
            "지점명",
            "회차",
            "NO.",
            "조사자",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "유량",
            "수온",
            "DO",
            "pH",
            "EC",
            "탁도",
            "BOD",
            "TOC",
            "COD",
            "SS",
            "TN",
            "DTN",
            "NH3-N",
            "NO3-N",
            "TP",
            "DTP",
            "PO4-P",
            "Chl-a",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// Same as SmartRiverrColumns without "NO.", so every later column sits one position
        /// earlier.
        /// </summary>
        public static readonly string[] SmartRivernColumns = new string[]
        {
            "번호",
            "지점명",
            "회차",
            "조사자",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "유량",
            "수온",
            "DO",
            "pH",
            "EC",
            "탁도",
            "BOD",
            "TOC",
            "COD",
            "SS",
            "TN",
            "DTN",
            "NH3-N",
            "NO3-N",
            "TP",
            "DTP",
            "PO4-P",
            "Chl-a",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// Has 수층 after 회차 and 수심 where the river lists have 유량. The count is 30, the same as
        /// SmartRiverrColumns, but not all columns match by position.
        /// </summary>
        public static readonly string[] SmartLakeColumns = new string[]
        {
            "번호",
            "지점명",
            "회차",
            "수층",
            "조사자",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "수심",
            "수온",
            "DO",
            "pH",
            "EC",
            "탁도",
            "BOD",
            "TOC",
            "COD",
            "SS",
            "TN",
            "DTN",
            "NH3-N",
            "NO3-N",
            "TP",
            "DTP",
            "PO4-P",
            "Chl-a",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 38 columns. 이름 takes the place that the survey lists above give to 조사자.
        /// </summary>
        public static readonly string[] SmartDitchColumns = new string[]
        {
            "번호",
            "도랑명",
            "이름",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "농업형태·현황",
            "주요생물종",
            "식생분포형태",
            "도랑유형",
            "도랑길이(m)",
            "도랑설명",
            "도랑폭(상)",
            "도랑폭(중)",
            "도랑폭(하)",
            "도랑수량",
            "도랑구조-자연하천(m)",
            "도랑구조-인공하천(m)",
            "도랑구조-하천복개(m)",
            "하상재질-자연상태(%)",
            "하상재질-인공상태(%)",
            "호안구조(제방)-호안소재",
            "호안구조(제방)-호안공법",
            "수리시설물-보 개수",
            "수리시설물-시설물소재",
            "오염원(일반쓰레기)",
            "오염원(영농폐기물)",
            "오염원(마을오수)",
            "오염원(공장폐수)",
            "오염원(농경배수로)",
            "오염원(축산폐수)",
            "오염원(방치축분)",
            "보완설명",
            "하천복원의시급성",
            "조사자의견",
            "사진경로"
        };

        /// <summary>
        /// 32 columns, ending with 메모 and 사진경로 like the other survey lists.
        /// </summary>
        public static readonly string[] SmartPenColumns = new string[]
        {
            "번호",
            "제목",
            "이름",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "소유주",
            "축산계시설위치1",
            "축산계시설위치2",
            "축산계시설위치3",
            "축산계시설위치4",
            "축사면적",
            "인허가대상",
            "실제운영여부",
            "한우(실제)",
            "젖소(실제)",
            "돼지(실제)",
            "가금(실제)",
            "시설내외",
            "적치량",
            "배출량",
            "분뇨처리방법1",
            "분뇨처리방법2",
            "분뇨처리방법3",
            "분뇨처리방법4",
            "분뇨처리방법5",
            "퇴비사(비가림)설치",
            "하천과의거리",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 18 columns.
        /// </summary>
        public static readonly string[] SmartManureColumns = new string[]
        {
            "번호",
            "제목",
            "이름",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "분뇨방치위치1",
            "분뇨방치위치2",
            "분뇨방치위치3",
            "분뇨방치위치4",
            "퇴비사(비가림)설치",
            "방치량",
            "하천과의거리",
            "축산분뇨특성",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 33 columns.
        /// </summary>
        public static readonly string[] SmartOvermouthColumns = new string[]
        {
            "번호",
            "제목",
            "이름",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "분류1",
            "분류2",
            "하천과의거리",
            "크기",
            "형상",
            "상태",
            "유량조절장치유무",
            "퇴적물유무",
            "퇴적물깊이",
            "퇴적물종류",
            "퇴적물색깔",
            "퇴적물냄새유무",
            "유출수유무",
            "유출수수심",
            "유출수생물막형성유무",
            "유출수색깔",
            "유출수냄새유무",
            "관리-내부쓰레기유무",
            "관리-외부관리",
            "건기-건기일수",
            "건기-이전강우량",
            "우기-강우량",
            "우기-강우지속시간",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 19 columns.
        /// </summary>
        public static readonly string[] SmartWasteColumns = new string[]
        {
            "번호",
            "제목",
            "이름",
            "일시",
            "주소",
            "수계",
            "위도",
            "경도",
            "분류",
            "생활쓰레기",
            "재활용(피티병)",
            "재활용(유리병)",
            "재활용(캔)",
            "스티로폼",
            "초본류",
            "목본류",
            "기타",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 12 columns. Unlike most survey lists, there is no 수계 column, so 위도 is at position 5.
        /// </summary>
        public static readonly string[] SmartRivfacColumns = new string[]
        {
            "번호",
            "제목",
            "이름",
            "일시",
            "주소",
            "위도",
            "경도",
            "분류",
            "관리주체",
            "시설제원·내용",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 27 columns. 수계 comes after 경도 here, not before 위도 as in most other survey lists.
        /// </summary>
        public static readonly string[] SmartBoColumns = new string[]
        {
            "번호",
            "보명",
            "이름",
            "일시",
            "주소",
            "위도",
            "경도",
            "수계",
            "기준지형지물",
            "퇴적도구성",
            "개방여부",
            "취수여부",
            "취수량",
            "보길이",
            "보높이",
            "어도폭",
            "어도높이",
            "어도개수",
            "용도(농업용)",
            "용도(비농업용)",
            "수온",
            "DO",
            "pH",
            "EC",
            "탁도",
            "메모",
            "사진경로"
        };

        /// <summary>
        /// 사용자 레이어, 레이어 이름 목록
        /// </summary>
        public static readonly string[] LayerName = new string[]
        {
            "댐",
            "보",
            "공공하수처리시설",
            "소규모 공공하수처리시설",
            "분뇨처리시설",
            "가축분뇨 공공처리시설",
            "산업단지 폐수종말처리시설",
            "농공단지 폐수종말처리시설",
            "매립시설",
            "하천수",
            "호소수",
            "농업용수",
            "산단하천",
            "도시관류",
            "수질오염총량",
            "시도측정망",
            "환경기초조사사업",
            "금강청 자체측정망",
            "중권역 대표지점"
        };

        /// <summary>
        /// 사용자 레이어, 레이어 기본 도형 목록
        /// </summary>
        public static readonly string[] LayerInitialShape = new string[]
        {
            "1",
            "2",
            "0",
            "2",
            "5",
            "3",
            "1",
            "4",
            "6",
            "0",
            "1",
            "3",
            "2",
            "5",
            "6",
            "4",
            "0",
            "0",
            "0"
        };

        /// <summary>
        /// 사용자레이어 올릴 때 검색 제외 컬럼 리스트
        /// </summary>
        public static readonly string[] COLUMN_FILTERING = new string[]
        {
            "번호",
            "일자",
            "조사지점명",
            "분류번호",
            "주소",
            "조사기관",
            "위도",
            "경도",
            "CODE",
            "CODE2",
            "LEVEL",
            "레이어",
            "area",
            "NAME",
            "분류",
            "코드",
            "EMD_CD",
            "CITY",
            "명칭",
            "유역",
            "기상",
            "회차",
            "연도",
            "시도",
            "시군구",
            "읍면동",
            "동리",
            "단위유역",
            "소유역",
            "중권역",
            "소권역",
            "규제지역",
            "A2",
            "등급기호"
        };

        /// <summary>
        /// 사용자레이어 레이어별 스타일 올릴 때 불러일으지 않을 컬럼 리스트
        /// </summary>
        public static readonly string[] LAYER_STYLE_FILTERING = new string[]
        {
            "조사지점명",
            "CODE",
            "CODE2",
            "CITY",
            "NAME",
            "코드",
            "명칭",
            "유역",
            "시도",
            "시군구",
            "읍면동",
            "단위유역",
            "소유역",
            "중권역",
            "소권역",
            "규제지역"
        };

        /// <summary>
        /// Matched by position to WQ_MIDREP_COLUMNS. Both hold 5 entries, and the same applies to
        /// every *_HEADERS / *_COLUMNS pair in this class. Inserting an entry into only one array
        /// of a pair misaligns every following column.
        /// </summary>
        public static readonly string[] WQ_MIDREP_HEADERS = new string[]
        {
            "CODE",
            "명칭",
            "일자",
            "BOD",
            "TP"
        };

        /// <summary>
        /// mapwork 중권역대표지점 항목 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_MIDREP_COLUMNS = new string[]
        {
            "cd_site",
            "sitename",
            "date",
            "BOD",
            "TP"
        };

        /// <summary>
        /// mapwork 수질 항목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "수온",
            "pH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "전기전도도",
            "TN",
            "TP",
            "Chl-a",
            "TOC",
            "유량"
        };

        /// <summary>
        /// embleza 수질 항목 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_COLUMNS = new string[]
        {
            "cd_site",
            "date",
            "TEMP",
            "PH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "EC",
            "TN",
            "TP",
            "CHL",
            "TOC",
            "WQ"
        };

        /// <summary>
        /// mapwork 수질오염총량 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_SIDO_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// embleza 수질오염총량 퍀목 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_SIDO_COLUMNS = new string[]
        {
            "cd_site",
            "date",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// mapwork 환경부 항목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_ENV_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "수온",
            "pH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "전기전도도",
            "TN",
            "TP",
            "TOC",
            "유량"
        };

        /// <summary>
        /// embleza 환경부 항목 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_ENV_COLUMNS = new string[]
        {
            "cd_site",
            "date",
            "TEMP",
            "PH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "EC",
            "TN",
            "TP",
            "TOC",
            "WQ"
        };

        /// <summary>
        /// 수질 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_POP_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "수온",
            "pH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP",
            "Chl-a",
            "TOC"
        };

        /// <summary>
        /// 수질 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_POP_COLUMNS = new string[]
        {
            "cd_site",
            "date",
            "TEMP",
            "PH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP",
            "Chl-a",
            "TOC"
        };

        /// <summary>
        /// 환경부(환경통계) 수질 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_POP_FLOW_HEADERS = new string[]
        {
            "명칭",
            "일자",
            "행정코드",
            "유량"
        };

        /// <summary>
        /// 환경부(환경통계) 수질 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_POP_FLOW_COLUMNS = new string[]
        {
            "sitename",
            "date",
            "cd_admin",
            "WQ"
        };

        /// <summary>
        /// 수질오염총량 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_ENVI_POP_HEADERS = new string[]
        {
            "명칭",
            "일자",
            "행정코드",
            "수온",
            "pH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP",
            "TOC"
        };

        /// <summary>
        /// 수질오염총량 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_ENVI_POP_COLUMNS = new string[]
        {
            "sitename",
            "date",
            "cd_admin",
            "TEMP",
            "PH",
            "DO",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP",
            "TOC"
        };

        /// <summary>
        /// 시도측정망 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_SIDO_POP_HEADERS = new string[]
        {
            "명칭",
            "일자",
            "행정코드",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// 시도측정망 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_SIDO_POP_COLUMNS = new string[]
        {
            "sitename",
            "date",
            "cd_admin",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };
        
        /// <summary>
        /// 보 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] GATE_BO_POP_HEADERS = new string[]
        {
             "명칭",
             "일자",
             "상류수위",
             "하류수위",
             "유입량",
             "방류량",
             "저수량",
             "저수율"
        };

        /// <summary>
        /// 보 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] GATE_BO_POP_COLUMNS = new string[]
        {
             "sitename",
             "dt_",
             "up_waterlevel",
             "down_waterlevel",
             "inflow",
             "discharge",
             "storage",
             "storagerate"
        };

        /// <summary>
        /// embleza 보 항목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] GATE_BO_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "상류수위",
            "하류수위",
            "유입량",
            "방류량",
            "저수량",
            "저수율"
        };

        /// <summary>
        /// mapwork 보 항목 테이블 컬럼명 
        /// </summary>
        public static string[] GATE_BO_COLUMNS = new string[]
        {
            "cd_site",
            "dt_",
            "up_waterlevel",
            "down_waterlevel",
            "inflow",
            "discharge",
            "storage",
            "storagerate"
        };

        /// <summary>
        /// mapwork 댐 항목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] GATE_DAM_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "수위",
            "유입량",
            "방류량",
            "저수량",
            "저수율"
        };

        /// <summary>
        /// embleza 댐 항목 테이블 컬럼명 
        /// </summary>
        public static readonly string[] GATE_DAM_COLUMNS = new string[]
        {
            "cd_site",
            "dt_",
            "waterlevel",
            "inflow",
            "discharge",
            "storage",
            "storagerate"
        };

        /// <summary>
        /// 댐 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] GATE_DAM_POP_HEADERS = new string[]
        {
            "명칭",
            "일자",
            "수위",
            "유입량",
            "방류량",
            "저수량",
            "저수율"
        };

        /// <summary>
        /// 댐 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] GATE_DAM_POP_COLUMNS = new string[]
        {
            "sitename",
            "dt_",
            "waterlevel",
            "inflow",
            "discharge",
            "storage",
            "storagerate"
        };
        /// <summary>
        /// 수질 사이트 선택 화면 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] WQ_SEL_HEADERS = new string[]
        {
            "명칭",
            "코드"
        };
        
        /// <summary>
        /// 수질 사이트 선택 화면 테이블 컬럼명 
        /// </summary>
        public static readonly string[] WQ_SEL_COLUMNS = new string[]
        {
            "sitename",
            "cd_site"
        };

        /// <summary>
        /// 수생태 선택 화면 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] EC_SEL_HEADERS = new string[]
        {
            "명칭",
            "코드"
        };

        /// <summary>
        /// 수생태 선택 화면 테이블 컬럼명 
        /// </summary>
        public static readonly string[] EC_SEL_COLUMNS = new string[]
        {
            "name",
            "cd_site"
        };

        /// <summary>
        /// 환경기초시설 선택 화면 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] FAC_SEL_HEADERS = new string[]
        {
            "명칭",
            "코드"
        };

        /// <summary>
        /// 환경기초시설 선택 화면 테이블 컬럼명 
        /// </summary>
        public static readonly string[] FAC_SEL_COLUMNS = new string[]
        {
            "name",
            "cd_facility"
        };
        
        /// <summary>
        /// mapwork 매립시설 항목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LANDFILL_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "유량",
            "BOD",
            "COD",
            "TN",
            "TP"
        };
                
        /// <summary>
        /// 매립시설 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] LANDFILL_COLUMNS = new string[]
        {
                "sitecode",
                "date",
                "waterrate",
                "bod",
                "cod",
                "tn",
                "tp"
        };

        /// <summary>
        /// 매립시설 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LANDFILL_POP_HEADERS = new string[]
        {
            "명칭",
            "일자", 
            "BOD", 
            "COD", 
            "TN", 
            "TP"
        };

        /// <summary>
        /// 매립시설 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[] LANDFILL_POP_COLUMNS = new string[]
        {
            "name",
            "date",
            "BOD",
            "COD",
            "TN",
            "TP"
        };

        /// <summary>
        /// 환경기초시설 항목 하류방류수 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] FAC_OUT_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "총방류량",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// 환경기초시설 항목 하류방류수 테이블 컬럼명 
        /// </summary>
        public static readonly string[] FAC_OUT_COLUMNS = new string[]
        {
            "sitecode",
            "date",
            "총방류량",
            "bod",
            "cod",
            "ss",
            "tn",
            "tp"
        };

        /// <summary>
        /// 환경기초시설 항목 유입 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] FAC_IN_HEADERS = new string[]
        {
            "CODE",
            "일자",
            "유량",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// 환경기초시설 항목 유입방류수 테이블 컬럼명 
        /// </summary>
        public static readonly string[] FAC_IN_COLUMNS = new string[]
        {
            "sitecode",
            "date",
            "waterrate",
            "bod",
            "cod",
            "ss",
            "tn",
            "tp"
        };

        /// <summary>
        /// 환경기초시설 항목 Popup 제목 테이블 컬럼 헤더
        /// </summary>
        public static string[]  FAC_POP_HEADERS = new string[]
        {
            "명칭",
            "일자",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// 환경기초시설 항목 Popup 실제 테이블 컬럼명 
        /// </summary>
        public static readonly string[]  FAC_POP_COLUMNS = new string[]
        {
            "name",
            "date",
            "BOD",
            "COD",
            "SS",
            "TN",
            "TP"
        };

        /// <summary>
        /// 생태기반 모니터링 항목 테이블 컬럼 헤더
        /// </summary>
        public static string[] SEARCH_LIST_WATER = new string[]
        {
            "유량",
            "수온",
            "DO",
            "pH",
            "EC",
            "BOD",
            "TOC",
            "COD",
            "SS",
            "T-N",
            "NH3-N",
            "NO3-N",
            "NO2-N",
            "T-P",
            "PO4-P",
            "Chl-a"
        };

        /// <summary>
        /// 생태기반 모니터링 항목 테이블 컬럼명 
        /// </summary>
        public static string[] WATER_DETAILS = new string[]
        {
            "ItemFlow",
            "ItemTemp",
            "ItemDo",
            "ItemPh",
            "ItemEc",
            "ItemBod",
            "ItemToc",
            "ItemCod",
            "ItemSs",
            "ItemTn",
            "ItemNh3n",
            "ItemNo3n",
            "ItemNo2n",
            "ItemTp",
            "ItemPo4p",
            "ItemChla"
        };

        /// <summary>
        /// 이전 범례 위치
        /// </summary>
        public static LegendAlignment prevMainCatLegendAlign = LegendAlignment.BottomLeft;
        /// <summary>
        /// Writable and shared, so the last stored position carries over between uses within the
        /// process.
        /// </summary>
        public static LegendAlignment prevMainLegendAlign = LegendAlignment.TopRight;
        /// <summary>
        /// Uses the Windows Forms ContentAlignment enum, unlike the two XtraMap LegendAlignment
        /// fields above.
        /// </summary>
        public static ContentAlignment prevDiagramLegendAlign = ContentAlignment.BottomLeft;

        /// <summary>
        /// 생태기반 모니터링 등급 범례 값
        /// </summary>
        public static double[] LegendValuesEcologyIndex = { 0d, 1d, 2d, 3d, 4d, 5d };
        /// <summary>
        /// LegendValuesEcologyIndex has six break values that bound five ranges, one colour each,
        /// ordered A to E. The two arrays must keep that length relationship: one more value than
        /// colours.
        /// </summary>
        public static Color[] LegendColorsEcologyIndex =
        {
            Color.FromArgb(255, 74, 92, 170), // A
            Color.FromArgb(255, 33, 125, 70), // B
            Color.FromArgb(255, 212, 204, 42), // C
            Color.FromArgb(255, 242, 161, 27), // D
            Color.FromArgb(255, 239, 64, 36) // E
        };

        /// <summary>
        /// 수온 범례 색상
        /// </summary>
        public static Color[] LegendColorsTEMP =
        {
            Color.FromArgb(0x00, 0x00, 0xFF),
            Color.FromArgb(0x00, 0x55, 0xFF),
            Color.FromArgb(0x00, 0xAA, 0xFF),
            Color.FromArgb(0x00, 0xFF, 0xFF),
            Color.FromArgb(0x00, 0xFF, 0xAA),
            Color.FromArgb(0x00, 0xFF, 0x55),
            Color.FromArgb(0x00, 0xFF, 0x00),
            Color.FromArgb(0x50, 0xFF, 0x00),
            Color.FromArgb(0xA0, 0xFF, 0x00),
            Color.FromArgb(0xFF, 0xFF, 0x00),
            Color.FromArgb(0xFF, 0xAA, 0x00),
            Color.FromArgb(0xFF, 0x55, 0x00),
            Color.FromArgb(0xFF, 0x00, 0x00)
        };

        /// <summary>
        /// 기여율 계산용 부하량 컬럼 인덱스
        /// </summary>
        public static int[] CONTRI_BOD_INDEX_SAENG = new int[] { 3, 4, 5, 59, 24 };
        /// <summary>
        /// Each CONTRI_* array holds positions in the LOAD_HEADERS_ALL / LOAD_COLUMNS_ALL layout,
        /// not names. Example for BOD: {3, 4, 5, 59, 24} selects 생배_BOD_P, 생배_BOD_NP, 생배_BOD, 토지총합
        /// and 생발_BOD. Adding, removing or reordering a column in those arrays shifts every index
        /// here. LOAD_HEADERS1 to 3 have no 명칭 column, so these indices are one too high for those
        /// layouts.
        /// </summary>
        public static int[] CONTRI_TP_INDEX_SAENG = new int[] { 31, 32, 33, 59, 52 };
        /// <summary>
        /// Same pattern shifted by three columns per source: 6, 7, 8 are 축배_BOD_P, 축배_BOD_NP,
        /// 축배_BOD; 25 is 축발_BOD; 59 is 토지총합.
        /// </summary>
        public static int[] CONTRI_BOD_INDEX_CHUK = new int[] { 6, 7, 8, 59, 25 };
        public static int[] CONTRI_TP_INDEX_CHUK = new int[] { 34, 35, 36, 59, 53 };
        /// <summary>
        /// 9, 10, 11 are 산배_BOD_P, 산배_BOD_NP, 산배_BOD; 26 is 산발_BOD.
        /// </summary>
        public static int[] CONTRI_BOD_INDEX_SAN = new int[] { 9, 10, 11, 59, 26 };
        public static int[] CONTRI_TP_INDEX_SAN = new int[] { 37, 38, 39, 59, 54 };
        /// <summary>
        /// 12, 13, 14 are 토배_BOD_P, 토배_BOD_NP, 토배_BOD; 27 is 토발_BOD.
        /// </summary>
        public static int[] CONTRI_BOD_INDEX_TO = new int[] { 12, 13, 14, 59, 27 };
        public static int[] CONTRI_TP_INDEX_TO = new int[] { 40, 41, 42, 59, 55 };
        /// <summary>
        /// 21, 22, 23 are 총배_BOD_P, 총배_BOD_NP, 총배_BOD; 30 is 총발_BOD.
        /// </summary>
        public static int[] CONTRI_BOD_INDEX_TOTAL = new int[] { 21, 22, 23, 59, 30 };
        /// <summary>
        /// TP columns begin at 31, which is 28 positions after the matching BOD column. The totals
        /// are 49, 50, 51 and 58 for 총발_TP. Index 59 is 토지총합 in every array.
        /// </summary>
        public static int[] CONTRI_TP_INDEX_TOTAL = new int[] { 49, 50, 51, 59, 58 };
        /// <summary>
        /// Per-source 배출 totals for 생, 축, 산, 토, 양 and 매 (5, 8, 11, 14, 17, 20). The grand total at
        /// 23 is left out.
        /// </summary>
        public static int[] CONTRI_BOD_POLL_INDEX = new int[] { 5, 8, 11, 14, 17, 20 };
        /// <summary>
        /// TP counterparts of the previous line: each index is the BOD index plus 28.
        /// </summary>
        public static int[] CONTRI_TP_POLL_INDEX = new int[] { 33, 36, 39, 42, 45, 48 };
        /// <summary>
        /// The _P and _NP pairs for 생, 축, 산, 토 and 총. The 양 and 매 pairs (15 to 20) are not
        /// included.
        /// </summary>
        public static int[] CONTRI_BOD_POINT_INDEX = new int[] { 3, 4, 6, 7, 9, 10, 12, 13, 21, 22 };
        /// <summary>
        /// TP counterparts of the previous line: each index is the BOD index plus 28.
        /// </summary>
        public static int[] CONTRI_TP_POINT_INDEX = new int[] { 31, 32, 34, 35, 37, 38, 40, 41, 49, 50 };

        /// <summary>
        /// 토지 /하수도 /배출업소 /분뇨 /가축 /양식장 부하량 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LOAD_HEADERS_ALL = new string[]
        {
            "CODE",
            "명칭",
            "일자",
            "생배_BOD_P",
            "생배_BOD_NP",
            "생배_BOD",
            "축배_BOD_P",
            "축배_BOD_NP",
            "축배_BOD",
            "산배_BOD_P",
            "산배_BOD_NP",
            "산배_BOD",
            "토배_BOD_P",
            "토배_BOD_NP",
            "토배_BOD",
            "양배_BOD_P",
            "양배_BOD_NP",
            "양배_BOD",
            "매배_BOD_P",
            "매배_BOD_NP",
            "매배_BOD",
            "총배_BOD_P",
            "총배_BOD_NP",
            "총배_BOD",
            "생발_BOD",
            "축발_BOD",
            "산발_BOD",
            "토발_BOD",
            "양발_BOD",
            "매발_BOD",
            "총발_BOD",
            "생배_TP_P",
            "생배_TP_NP",
            "생배_TP",
            "축배_TP_P",
            "축배_TP_NP",
            "축배_TP",
            "산배_TP_P",
            "산배_TP_NP",
            "산배_TP",
            "토배_TP_P",
            "토배_TP_NP",
            "토배_TP",
            "양배_TP_P",
            "양배_TP_NP",
            "양배_TP",
            "매배_TP_P",
            "매배_TP_NP",
            "매배_TP",
            "총배_TP_P",
            "총배_TP_NP",
            "총배_TP",
            "생발_TP",
            "축발_TP",
            "산발_TP",
            "토발_TP",
            "양발_TP",
            "매발_TP",
            "총발_TP",
            "토지총합"
        };

        /// <summary>
        /// 토지 /하수도 /배출업소 /분뇨 /가축 /양식장 부하량 테이블 컬럼명 
        /// </summary>
        public static readonly string[] LOAD_COLUMNS_ALL = new string[]
        {
            "sitecode",
            "sname",
            "date",
            "d_bod_p",
            "d_bod_np",
            "d_bod",
            "a_bod_p",
            "a_bod_np",
            "a_bod",
            "i_bod_p",
            "i_bod_np",
            "i_bod",
            "e_bod_p",
            "e_bod_np",
            "e_bod",
            "f_bod_p",
            "f_bod_np",
            "f_bod",
            "l_bod_p",
            "l_bod_np",
            "l_bod",
            "total_bod_p",
            "total_bod_np",
            "total_bod",
            "bod_d",
            "bod_a",
            "bod_i",
            "bod_e",
            "bod_f",
            "bod_l",
            "bod_total",
            "d_tp_p",
            "d_tp_np",
            "d_tp",
            "a_tp_p",
            "a_tp_np",
            "a_tp",
            "i_tp_p",
            "i_tp_np",
            "i_tp",
            "e_tp_p",
            "e_tp_np",
            "e_tp",
            "f_tp_p",
            "f_tp_np",
            "f_tp",
            "l_tp_p",
            "l_tp_np",
            "l_tp",
            "total_tp_p",
            "total_tp_np",
            "total_tp",
            "tp_d",
            "tp_a",
            "tp_i",
            "tp_e",
            "tp_f",
            "tp_l",
            "tp_total",
            "total_earth"
        };

        /// <summary>
        /// 토지 부하량 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LOAD_HEADERS1 = new string[]
        {
            "CODE",
            "일자",
            "생배_BOD_P",
            "생배_BOD_NP",
            "생배_BOD",
            "축배_BOD_P",
            "축배_BOD_NP",
            "축배_BOD",
            "산배_BOD_P",
            "산배_BOD_NP",
            "산배_BOD",
            "토배_BOD_P",
            "토배_BOD_NP",
            "토배_BOD",
            "양배_BOD_P",
            "양배_BOD_NP",
            "양배_BOD",
            "매배_BOD_P",
            "매배_BOD_NP",
            "매배_BOD",
            "총배_BOD_P",
            "총배_BOD_NP",
            "총배_BOD",
            "생발_BOD",
            "축발_BOD",
            "산발_BOD",
            "토발_BOD",
            "양발_BOD",
            "매발_BOD",
            "총발_BOD"
        };

        /// <summary>
        /// 토지 부하량 테이블 컬럼명
        /// </summary>
        public static readonly string[] LOAD_COLUMNS1 = new string[]
        {
            "sitecode",
            "date",
            "d_bod_p",
            "d_bod_np",
            "d_bod",
            "a_bod_p",
            "a_bod_np",
            "a_bod",
            "i_bod_p",
            "i_bod_np",
            "i_bod",
            "e_bod_p",
            "e_bod_np",
            "e_bod",
            "f_bod_p",
            "f_bod_np",
            "f_bod",
            "l_bod_p",
            "l_bod_np",
            "l_bod",
            "total_bod_p",
            "total_bod_np",
            "total_bod",
            "bod_d",
            "bod_a",
            "bod_i",
            "bod_e",
            "bod_f",
            "bod_l",
            "bod_total"
        };
        /// <summary>
        /// 토지 부하량 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LOAD_HEADERS2 = new string[]
        {
            "CODE",
            "일자",
            "생배_TN_P",
            "생배_TN_NP",
            "생배_TN",
            "축배_TN_P",
            "축배_TN_NP",
            "축배_TN",
            "산배_TN_P",
            "산배_TN_NP",
            "산배_TN",
            "토배_TN_P",
            "토배_TN_NP",
            "토배_TN",
            "양배_TN_P",
            "양배_TN_NP",
            "양배_TN",
            "매배_TN_P",
            "매배_TN_NP",
            "매배_TN",
            "총배_TN_P",
            "총배_TN_NP",
            "총배_TN",
            "생발_TN",
            "축발_TN",
            "산발_TN",
            "토발_TN",
            "양발_TN",
            "매발_TN",
            "총발_TN"
        };

        /// <summary>
        /// 토지 부하량 테이블 컬럼명
        /// </summary>
        public static readonly string[] LOAD_COLUMNS2 = new string[]
        {
            "sitecode",
            "date",
            "d_tn_p",
            "d_tn_np",
            "d_tn",
            "a_tn_p",
            "a_tn_np",
            "a_tn",
            "i_tn_p",
            "i_tn_np",
            "i_tn",
            "e_tn_p",
            "e_tn_np",
            "e_tn",
            "f_tn_p",
            "f_tn_np",
            "f_tn",
            "l_tn_p",
            "l_tn_np",
            "l_tn",
            "total_tn_p",
            "total_tn_np",
            "total_tn",
            "tn_d",
            "tn_a",
            "tn_i",
            "tn_e",
            "tn_f",
            "tn_l",
            "tn_total"
        };
        /// <summary>
        /// 토지 부하량 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] LOAD_HEADERS3 = new string[]
        {
            "CODE",
            "일자",
            "생배_TP_P",
            "생배_TP_NP",
            "생배_TP",
            "축배_TP_P",
            "축배_TP_NP",
            "축배_TP",
            "산배_TP_P",
            "산배_TP_NP",
            "산배_TP",
            "토배_TP_P",
            "토배_TP_NP",
            "토배_TP",
            "양배_TP_P",
            "양배_TP_NP",
            "양배_TP",
            "매배_TP_P",
            "매배_TP_NP",
            "매배_TP",
            "총배_TP_P",
            "총배_TP_NP",
            "총배_TP",
            "생발_TP",
            "축발_TP",
            "산발_TP",
            "토발_TP",
            "양발_TP",
            "매발_TP",
            "총발_TP"
        };

        /// <summary>
        /// 토지 부하량 테이블 컬럼명
        /// </summary>
        public static readonly string[] LOAD_COLUMNS3 = new string[]
        {
            "sitecode",
            "date",
            "d_tp_p",
            "d_tp_np",
            "d_tp",
            "a_tp_p",
            "a_tp_np",
            "a_tp",
            "i_tp_p",
            "i_tp_np",
            "i_tp",
            "e_tp_p",
            "e_tp_np",
            "e_tp",
            "f_tp_p",
            "f_tp_np",
            "f_tp",
            "l_tp_p",
            "l_tp_np",
            "l_tp",
            "total_tp_p",
            "total_tp_np",
            "total_tp",
            "tp_d",
            "tp_a",
            "tp_i",
            "tp_e",
            "tp_f",
            "tp_l",
            "tp_total"
        };
    
        /// <summary>
        /// 오염원 항목 인구, 가정오염, 영업오염원 현황 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] POLL_HEADERS1 = new string[]
        {
            "CODE",
            "일자",
            "총합\r\n(전체인구)",
            "총합\r\n(인구/처리)",
            "총합\r\n(인구/분류식)",
            "총합\r\n(인구/합류식)",
            "총합\r\n(인구/미처리)",
            "총합\r\n(인구/오수처리)",
            "총합\r\n(인구/단독정화)",
            "총합\r\n(인구/수거식)",
            "합계\r\n(인구/시가)",
            "합계(인구/\r\n시가/처리)",
            "인구/시가/\r\n분류식",
            "인구/시가/\r\n합류식",
            "합계(인구/\r\n시가/미처리)",
            "인구/시가/\r\n오수처리",
            "인구/시가/\r\n단독정화",
            "인구/시가/\r\n수거식",
            "합계\r\n(인구/비시가)",
            "합계\r\n(인구/처리)",
            "인구/비시가/\r\n분류식",
            "인구/비시가/\r\n합류식",
            "합계(인구/\r\n비시가/미처리)",
            "인구/비시가/\r\n오수처리",
            "인구/비시가/\r\n단독정화",
            "인구/비시가/\r\n수거식",
            "총합\r\n(가정물)",
            "합계\r\n(가정물/시가)",
            "합계(가정물/\r\n시가/처리)",
            "가정물/시가/\r\n분류식",
            "가정물/시가/\r\n합류식",
            "합계(가정물/\r\n시가/미처리)",
            "가정물/시가/\r\n오수처리",
            "가정물/시가/\r\n단독정화",
            "가정물/시가/\r\n수거식",
            "합계(가정물/\r\n비시가)",
            "합계(가정물/\r\n비시가/처리)",
            "가정물/\r\n비시가/분류식",
            "가정물/\r\n비시가/합류식",
            "합계(가정물/\r\n비시가/미처리)",
            "가정물/비시가/\r\n오수처리",
            "가정물/비시가/\r\n단독정화",
            "가정물/비시가/\r\n수거식",
            "총합\r\n(영업물)",
            "합계(영업물/\r\n시가)",
            "합계(영업물/\r\n시가/처리)",
            "합계(영업물/\r\n시가/미처리)",
            "합계(영업물/\r\n비시가)",
            "합계(영업물/\r\n비시가/처리)",
            "합계(영업물/\r\n비시가/미처리)"
        };

        /// <summary>
        /// 오염원 항목 인구, 가정오염, 영업오염원 현황 테이블 컬럼명
        /// </summary>
        public static readonly string[] POLL_COLUMNS1 = new string[]
        {
            "sitecode",
            "date",
            "pop",
            "pop_tot1",
            "pop_tot2",
            "pop_tot3",
            "pop_tot4",
            "pop_tot5",
            "pop_tot6",
            "pop_tot7",
            "total_spop",
            "total_shpop",
            "sp_separate",
            "sp_join",
            "total_snpop",
            "sp_swage",
            "sp_septic",
            "sp_outhouse",
            "total_pop",
            "total_hpop",
            "p_separate",
            "p_join",
            "total_npop",
            "p_swage",
            "p_septic",
            "p_outhouse",
            "domestic",
            "total_sdomestic",
            "total_shdomestic",
            "sd_separate",
            "sd_join",
            "total_sndomestic",
            "sd_swage",
            "sd_septic",
            "sd_outhouse",
            "total_domestic",
            "total_hdomestic",
            "d_separate",
            "d_join",
            "total_ndomestic",
            "d_swage",
            "d_septic",
            "d_outhouse",
            "business",
            "total_sbusiness",
            "total_shbusiness",
            "total_snbusiness",
            "total_business",
            "total_hbusiness",
            "total_nbusiness"
        };

        /// <summary>
        /// 오염원 항목 가축 현황 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] POLL_HEADERS2 = new string[]
        {
            "CODE",
            "일자",
            "젖소",
            "한우",
            "말",
            "돼지",
            "양",
            "사슴",
            "개",
            "가금"
        };

        /// <summary>
        /// 오염원 항목 가축 현황 테이블 컬럼명
        /// </summary>
        public static readonly string[] POLL_COLUMNS2 = new string[]
        {
            "sitecode",
            "date",
            "milk",
            "cow",
            "horse",
            "pig",
            "sheep",
            "deer",
            "dog",
            "fowl"
        };
        /// <summary>
        /// 오염원 항목 배출 업소 현황 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] POLL_HEADERS3 = new string[]
        {
            "CODE",
            "일자",
            "총합(업소수)",
            "총합(발생량)",
            "총합(방류량)",
            "종말처리장연계\r\n(업소수)",
            "종말처리장연계\r\n(발생량)",
            "종말처리장연계\r\n(방류량)",
            "직접방류\r\n(업소수)",
            "직접방류\r\n(발생량)",
            "직접방류\r\n(방류량)",
            "위탁처리\r\n(업소수)",
            "위탁처리\r\n(발생량)",
            "위탁처리\r\n(방류량)"
        };
        /// <summary>
        /// 오염원 항목 배출 업소 현황 테이블 컬럼명
        /// </summary>
        public static readonly string[] POLL_COLUMNS3 = new string[]
        {
            "sitecode",
            "date",
            "total_store",
            "total_happen",
            "total_emission",
            "c_store",
            "c_happen",
            "c_emission",
            "d_store",
            "d_happen",
            "d_emission",
            "t_store",
            "t_happen",
            "t_emission"
        };
        /// <summary>
        /// 오염원 항목 토지 현황 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] POLL_HEADERS4 = new string[]
        {
            "CODE",
            "일자",
            "총합\r\n(토지)",
            "전",
            "답",
            "임야",
            "대지",
            "기타"
        };
        /// <summary>
        /// 오염원 항목 토지 현황 테이블 컬럼명
        /// </summary>
        public static readonly string[] POLL_COLUMNS4 = new string[]
        {
            "sitecode",
            "date",
            "total_earth",
            "field",
            "paddy",
            "mountain",
            "ground",
            "etc"
        };
        /// <summary>
        /// 오염원 항목 양식장 현황 테이블 컬럼 헤더
        /// </summary>
        public static readonly string[] POLL_HEADERS5 = new string[]
        {
            "CODE",
            "일자",
            "양식장수",
            "시설면적",
            "사료사용량"
        };
        /// <summary>
        /// 오염원 항목 양식장 현황 테이블 컬럼명
        /// </summary>
        public static readonly string[] POLL_COLUMNS5 = new string[]
        {
            "sitecode",
            "date",
            "farmcount",
            "area",
            "feed"
        };

        /// <summary>
        /// 해당지점 제원 종류
        /// </summary>
        public static readonly string[] GENERAL_TYPE = new string[]
        {
            "하천",
            "호소",
            "시설물",
            "경작지",
            "오염원",
            "기타"
        };


        /// <summary>
        /// 도랑 오염 상태 종류
        /// </summary>
        public static readonly string[] OVERMOUTH_MAN_STS = new string[]
        {
            "없음",
            "약간 오염",
            "눈에 띔",
            "오염 심각"
        };

        /// <summary>
        /// 축분 종류
        /// </summary>
        public static readonly string[] MANURE_TYPE = new string[]
        {
            "원형",
            "혼합물"
        };

        /// <summary>
        /// 축분 위치 종류
        /// </summary>
        public static readonly string[] MANURE_LOC = new string[]
        {
            "농지",
            "하천변",
            "나대지",
            "기타"
        };

        /// <summary>
        /// 돈사 위치 종류
        /// </summary>
        public static readonly string[] PEN_LOC = new string[]
        {
            "주거지",
            "산지",
            "평지",
            "기타"
        };

        /// <summary>
        /// 돈사 시설 여부 종류
        /// </summary>
        public static readonly string[] PEN_FACIL = new string[]
        {
            "시설내",
            "시설외"
        };

        /// <summary>
        /// 돈사 운영 여부 종류
        /// </summary>
        public static readonly string[] PEN_OPER = new string[]
        {
            "운영중",
            "완전 폐쇄"
        };

        /// <summary>
        /// 돈사 인허가 종류
        /// </summary>
        public static readonly string[] PEN_PERMIT = new string[]
        {
            "허가",
            "신고",
            "신고미만"
        };

        /// <summary>
        /// 돈사 축분 처리 종류
        /// </summary>
        public static readonly string[] PEN_EXEC = new string[]
        {
            "자체",
            "퇴비사(유)",
            "퇴비사(무)",
            "위탁",
            "공공·공동"
        };

        /// <summary>
        /// 도랑 오염원 종류
        /// </summary>
        public static readonly string[] POL_MNG = new string[]
        {
            "쓰레기수거체계",
            "영농폐기물",
            "하수관거정비",
            "축산폐수시설",
            "공장폐수"
        };

        /// <summary>
        /// 도랑 유형 종류
        /// </summary>
        public static readonly string[] POL_RESTORE = new string[]
        {
            "1.이·치수형",
            "2.친수공간형",
            "3.수질개선형",
            "4.생태보전형"
        };

        /// <summary>
        /// 도랑 오염상태 종류
        /// </summary>
        public static readonly string[] POL_TYPE = new string[]
        {
            "없음",
            "약간오염(1㎡/5지점이상)",
            "오염이 눈에 띔(1㎡/10지점이상)",
            "많이 오염(1㎡/20지점이상)",
            "오염심각(악취/서식환경 어려움)"
        };

        /// <summary>
        /// 도랑 오염상태 종류 - 미리보기용
        /// </summary>
        public static readonly string[] DITCH_TYPE_SHORT = new string[]
        {
            "없음",
            "약간오염",
            "오염이 눈에 띔",
            "많이 오염",
            "오염심각"
        };
        
        /// <summary>
        /// 있음/없음 종류
        /// </summary>
        public static readonly string[] YES_OR_NO = new string[]
        {
            "있음",
            "없음"
        };
    }
}
