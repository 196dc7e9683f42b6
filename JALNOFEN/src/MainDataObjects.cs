/*
 * Data shapes used across the program: survey records for several facility kinds, paged wrappers
 * for site and measurement listings, user and project rows, image rows, and a display
 * configuration. Record kinds such as manure, overmouth, waste, rivfac and bo come in pairs: a
 * flat DataObject holding the fields, and a Nested wrapper that adds an int Distance and a list of
 * image strings. ConfigObject is the one type with logic, turning stored index settings into
 * sizes. Most measurements, yes/no flags and even ids are strings, so code that compares or
 * computes on them has to parse first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace JALNOFEN
{
    /// <summary>
    /// Pen record in a different shape from PenDetails. Permit_Type and Oper_Type are single
    /// strings instead of numbered groups, and animals are Animal_Type1b to 4b. It has no Flag or
    /// Project_idx, and adds Userdept, Username, Memo and Urls.
    /// </summary>
    public class PenDataObject
    {
        public int      Id { get; set; }
        public string   Date_Created { get; set; }
        public string   Userdept { get; set; }
        public string   Username { get; set; }
        public string   Title { get; set; }
        public string   Address { get; set; }
        public double   Lat { get; set; }
        public double   Lon { get; set; }
        public string   Water_System { get; set; }
        public string   Owner { get; set; }
        public string   Loc_Type1 { get; set; }
        public string   Loc_Type2 { get; set; }
        public string   Loc_Type3 { get; set; }
        public string   Loc_Type4 { get; set; }
        public string   PenSize { get; set; }
        public string   Permit_Type { get; set; }
        public string   Oper_Type { get; set; }
        public string   Animal_Type1b { get; set; }
        public string   Animal_Type2b { get; set; }
        public string   Animal_Type3b { get; set; }
        public string   Animal_Type4b { get; set; }
        public string   Facil_Type { get; set; }
        public string   Area_Size { get; set; }
        public string   Area_Volume { get; set; }
        public string   Dispose_Type1 { get; set; }
        public string   Dispose_Type2 { get; set; }
        public string   Dispose_Type3 { get; set; }
        public string   Dispose_Type4 { get; set; }
        public string   Dispose_Type5 { get; set; }
        public string   Rain_Screen { get; set; }
        public string   River_Distance { get; set; }
        public string   Memo { get; set; }
        /// <summary>
        /// Urls is one string. The Nested wrappers below hold images as a List&lt;string&gt;
        /// instead, and PenDataObject has no such wrapper.
        /// </summary>
        public string   Urls { get; set; }



    }
    /// <summary>
    /// Wraps one ManureDataObject with an int Distance and an image list. Distance is an int here,
    /// while River_distance inside data is a string.
    /// </summary>
    public class ManureNested
    {
        public int Distance { get; set; }
        public ManureDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// The parameterless constructor is private, so code outside the class cannot write new
        /// ManureNested(). An instance built through it starts with an empty images list, not null,
        /// while data stays null until assigned.
        /// </summary>
        private ManureNested()
        {
            images = new List<string>();
        }

    }
    /// <summary>
    /// Flat manure record. Rain_screen, Amount and River_distance are strings, and Manure_Type is
    /// one string, where ManureDetails uses Man_type_01.
    /// </summary>
    public class ManureDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        public string Loc_Type1 { get; set; }
        public string Loc_Type2 { get; set; }
        public string Loc_Type3 { get; set; }
        public string Loc_Type4 { get; set; }
        public string Rain_screen { get; set; }
        public string Amount { get; set; }
        public string River_distance { get; set; }
        public string Manure_Type { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }
    }  
    
    /// <summary>
    /// Same wrapper pattern as ManureNested: int Distance, one OvermouthDataObject and a list of
    /// image strings.
    /// </summary>
    public class OvermouthNested
    {
        public int Distance { get; set; }
        public OvermouthDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Private like the other Nested constructors; it only sets images to an empty list.
        /// </summary>
        private OvermouthNested()
        {
            images = new List<string>();
        }

    }
    /// <summary>
    /// Overmouth record whose fields are grouped by prefix: Facil_, Sediment_, Outflow_, Mgr_ and
    /// Wea_. Yes/no values (Is_Dry, Sediment_Yn, Outflow_Yn, Outflow_Mask_Yn, Mgr_Waste_Yn) and
    /// depths and rainfall are all strings.
    /// </summary>
    public class OvermouthDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Is_Dry { get; set; }
        public string Water_System   { get; set; }
        public string River_Distance { get; set; }
        public string Address      { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Facil_Size { get; set; }
        public string Facil_Aspect { get; set; }
        public string Facil_Status { get; set; }
        public string Facil_Control { get; set; }
        public string Sediment_Yn { get; set; }
        public string Sediment_Depth { get; set; }
        public string Sediment_Type { get; set; }
        public string Sediment_Color { get; set; }
        public string Sediment_Smell { get; set; }
        public string Outflow_Yn { get; set; }
        public string Outflow_Depth { get; set; }
        public string Outflow_Mask_Yn { get; set; }
        public string Outflow_Color { get; set; }
        public string Outflow_Smell { get; set; }
        public string Mgr_Waste_Yn { get; set; }
        public string Mgr_External { get; set; }
        public string Wea_Dry_Day { get; set; }
        public string Wea_Dry_Rainfall { get; set; }
        public string Wea_Wet_Rainfall { get; set; }
        public string Wea_Wet_Rainfall_Time { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }
    }
    
    
    /// <summary>
    /// Same wrapper pattern around a WasteDataObject.
    /// </summary>
    public class WasteNested
    {
        public int Distance { get; set; }
        public WasteDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Private constructor; only images gets a starting value, an empty list.
        /// </summary>
        private WasteNested()
        {
            images = new List<string>();
        }

    }
    /// <summary>
    /// Waste record with eight parallel string slots, Waste1 to Waste8, and a Data_Type string
    /// beside them.
    /// </summary>
    public class WasteDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Water_System { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Data_Type { get; set; }
        public string Waste1 { get; set; }
        public string Waste2 { get; set; }
        public string Waste3 { get; set; }
        public string Waste4 { get; set; }
        public string Waste5 { get; set; }
        public string Waste6 { get; set; }
        public string Waste7 { get; set; }
        public string Waste8 { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }
    } 
    
    /// <summary>
    /// Same wrapper pattern around a RivfacDataObject.
    /// </summary>
    public class RivfacNested
    {
        public int Distance { get; set; }
        public RivfacDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Private constructor; images starts empty, data starts null.
        /// </summary>
        private RivfacNested()
        {
            images = new List<string>();
        }

    }
    /// <summary>
    /// Smallest of the record shapes: location and author fields plus Type, Admin and Facility as
    /// strings.
    /// </summary>
    public class RivfacDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Type { get; set; }
        public string Admin { get; set; }
        public string Facility { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }
    }
    
    /// <summary>
    /// Same wrapper pattern around a BoDataObject.
    /// </summary>
    public class BoNested
    {
        public int Distance { get; set; }
        public BoDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Private constructor; images starts empty.
        /// </summary>
        private BoNested()
        {
            images = new List<string>();
        }

    }
    /// <summary>
    /// Record with size fields (Bo_Length, Bo_Height, Fishway_Width, Fishway_Height, Fishway_No)
    /// and readings prefixed S_ (S_Temp, S_Do, S_Ph, S_Ec, S_Tur). All of them are strings, so
    /// numeric use needs parsing.
    /// </summary>
    public class BoDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        public string Ref_Place { get; set; }
        public string Sediment_Ingre { get; set; }
        public string Opened_Yn { get; set; }
        public string Intake_Yn { get; set; }
        public string Intake_Amt { get; set; }
        public string Bo_Length { get; set; }
        public string Bo_Height { get; set; }
        public string Fishway_Width { get; set; }
        public string Fishway_Height { get; set; }
        public string Fishway_No { get; set; }
        public string Usage_Farm { get; set; }
        public string Usage_Nofarm { get; set; }
        public string S_Temp { get; set; }
        public string S_Do { get; set; }
        public string S_Ph { get; set; }
        public string S_Ec { get; set; }
        public string S_Tur { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }
    }
    /// <summary>
    /// Marker row with Lat and Lon as strings, unlike the double coordinates on the record objects,
    /// so filling it from a record means formatting the numbers.
    /// </summary>
    public class MarkerListObject
    {
        public string Title { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
    }
    /// <summary>
    /// Display settings. ThumbSize and MarkerSize hold small indices rather than sizes, and the Get
    /// methods below turn them into sizes. The remaining ints and bools start at 0 and false.
    /// </summary>
    public class ConfigObject
    {
        public int      ThumbSize { get; set; }
        public int      PhotoCount { get; set; }
        public int      MarkerType { get; set; }
        public int      MarkerSize { get; set; }
        /// <summary>
        /// Color is a struct, so until it is set MarkerColor holds default(Color), which equals
        /// Color.Empty.
        /// </summary>
        public Color    MarkerColor { get; set; }
        public int      SelectedItem { get; set; }
        public bool     Border { get; set; }
        public bool     Writer { get; set; }
        public bool     Header { get; set; }
        public bool     WaterSystem { get; set; }
        public string   Title { get; set; }
        public int      AutoScale { get; set; }
        public bool     SiteZoom { get; set; }
        public bool     ShowNotice { get; set; }
        /// <summary>
        /// Nothing in this class sets Modified to true. Changing any other property leaves it
        /// false, so code that changes settings has to set it itself.
        /// </summary>
        public bool     Modified { get; set; }
        public bool     RegionBackColor { get; set; }
        public bool     ShowDate { get; set; }

        public ConfigObject()
        {
            // Matches the bool default, so a new object reads as unmodified either way.
            Modified = false;
        }

        /// <summary>
        /// Maps the ThumbSize index to a size: 0 gives 50, 1 gives 70 and 2 gives 100. Any other
        /// value, such as 3 or -1, falls through all branches and returns 0.
        /// </summary>
        public int GetThumbSize()
        {
            int nRet = 0;

            if ( ThumbSize == 0 )
            {
                nRet = 50;
            }
            else if ( ThumbSize == 1 )
            {
                nRet = 70;
            }
            else if ( ThumbSize == 2 )
            {
                nRet = 100;
            }

            return nRet;
        }

        /// <summary>
        /// Maps the MarkerSize index to a size: 0 gives 15, 1 gives 20 and 2 gives 24. Any index
        /// outside 0 to 2 returns 0.
        /// </summary>
        public int GetMarkerSize()
        {
            int nRet = 0;

            if (MarkerSize == 0)
            {
                nRet = 15;
            }
            else if (MarkerSize == 1)
            {
                nRet = 20;
            }
            else if (MarkerSize == 2)
            {
                nRet = 24;
            }

            return nRet;
        }
    }

    /// <summary>
    /// Every field is a string, including Writable and Project_Show, so permission checks on it
    /// compare text.
    /// </summary>
    public class ProjectAuthInfo
    {
        public string Id            { get; set; }
        public string User_Id       { get; set; }
        public string Project_Id    { get; set; }
        public string Date_Created  { get; set; }
        public string Project_Show  { get; set; }
        public string Writable      { get; set; }
    }

    /// <summary>
    /// Project row kept entirely as strings, dates and ids included. Kind_Json is one string field.
    /// </summary>
    public class ProjectInfo
    {
        public string Id            { get; set; }
        public string Category      { get; set; }
        public string Prj_Name      { get; set; }
        public string Prj_Admin     { get; set; }
        public string Prj_Address   { get; set; }
        public string User_Id       { get; set; }
        public string Date_Created  { get; set; }
        public string Date_Begin    { get; set; }
        public string Date_End      { get; set; }
        public string Kind_Json     { get; set; }


    }
    /// <summary>
    /// Paged wrapper: count, next and previous are strings beside a results list. SiteData is
    /// nested, so FacilitySite.SiteData is a separate type from the SiteData classes in ASite,
    /// GateSite and WqSite, and they cannot be assigned to one another.
    /// </summary>
    public class FacilitySite
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<SiteData> results { get; set; }

        public class SiteData
        {
            public string cd_facility { get; set; }
            public string name { get; set; }
            public string cd_mbasin { get; set; }
            public string cd_sbasin { get; set; }
            public string cd_marea { get; set; }
            public string cd_sarea { get; set; }
            public string category { get; set; }
            /// <summary>
            /// Coordinates are doubles here, while the measurement rows below are all strings.
            /// </summary>
            public double lat { get; set; }
            public double lon { get; set; }
            public string cd_admin { get; set; }
        }
    }

    /// <summary>
    /// Paged wrapper for measurement rows. Property names use lower case and double underscores
    /// (cd_facility__name), unlike the Pascal-case classes elsewhere, and any mapping by name
    /// depends on these exact spellings.
    /// </summary>
    public class FacilityInOutData
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }

        public class RealData
        {
            public string cd_facility__category { get; set; } //배출시설군
            public string cd_facility__name { get; set; } //배출시설<업소>명
            public string sitecode { get; set; } //배출구코드
            public string DATE { get; set; } //조사일
            public string waterrate { get; set; } //농도일방류량
            public string rate_total { get; set; } //총량산출 유량
            public string bod { get; set; } //BOD
            public string cod { get; set; } //COD
            public string ss { get; set; } //SS
            public string tn { get; set; } //T-N
            public string tp { get; set; } //T-P
        }
    }

    /// <summary>
    /// Paged wrapper whose SiteData carries cd_site instead of cd_facility and has no category
    /// field.
    /// </summary>
    public class ASite
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<SiteData> results { get; set; }

        public class SiteData
        {
            public string cd_site { get; set; }
            public string name { get; set; }
            public string cd_admin { get; set; }
            public string cd_mbasin { get; set; }
            public string cd_sbasin { get; set; }
            public string cd_marea { get; set; }
            public string cd_sarea { get; set; }
            public double lat { get; set; }
            public double lon { get; set; }
        }

    }
    /// <summary>
    /// RealData has its own count string, separate from the wrapper's count on the outer class even
    /// though both share the name.
    /// </summary>
    public class EcologyData
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RealData> results { get; set; }

        public class RealData
        {
            public string cd_site__cd_site { get; set; }
            public string cd_site__name { get; set; }
            public string date { get; set; }
            public string count { get; set; }
            public string evaluation { get; set; }
            public string eval { get; set; }
        }
    }
    /// <summary>
    /// Site listing whose SiteData uses sitename and adds address, where FacilitySite and ASite use
    /// name.
    /// </summary>
    public class GateSite
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<SiteData> results { get; set; }

        public class SiteData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string cd_mbasin { get; set; }
            public string cd_sbasin { get; set; }
            public string cd_marea { get; set; }
            public string cd_sarea { get; set; }
            public string address { get; set; }
            public double lat { get; set; }
            public double lon { get; set; }
            public string cd_admin { get; set; }
        }
    }

    /// <summary>
    /// Site listing with a different code set (cd_category, cd_area, cd_basin, rep_marea) from the
    /// other site types.
    /// </summary>
    public class WqSite
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<SiteData> results { get; set; }

        public class SiteData
        {
            public string cd_site { get; set; }
            public string sitename { get; set; }
            public string cd_category { get; set; }
            public string cd_admin { get; set; }
            public string cd_area { get; set; }
            public string cd_basin { get; set; }
            public string admin { get; set; }
            public double lat { get; set; }
            public double lon { get; set; }
            public string rep_marea { get; set; }
        }
    }
    /// <summary>
    /// Paged wrapper for river readings. Every value, including DATE and all analytes, is a string,
    /// so plotting or averaging needs parsing.
    /// </summary>
    public class WqRiver
    {
        public string count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<RiverData> results { get; set; }

        public class RiverData
        {
            public string cd_site__cd_site { get; set; }
            public string cd_site__sitename { get; set; }
            public string DATE { get; set; }
            public string WQ { get; set; } //수질
            public string TEMP { get; set; } //수온
            public string PH { get; set; } //pH
            public string DO { get; set; } //DO
            public string BOD { get; set; }
            public string COD { get; set; }
            public string SS { get; set; } //SS
            public string EC { get; set; } //EC
            public string TN { get; set; }
            public string TP { get; set; }
            public string CHL { get; set; } //CHL a
            public string TOC { get; set; }
        }
    }

    /// <summary>
    /// User row with Idx and Admin as strings, so an admin test is a text comparison.
    /// </summary>
    public class UserList
    {
        public string Idx           { get; set; }
        public string Name          { get; set; }
        public string User_Dept     { get; set; }
        public string Username      { get; set; }
        public string Super_Username  { get; set; }
        public string Email         { get; set; }
        public string Explanation   { get; set; }
        public string Code          { get; set; }
        public string Date          { get; set; }
        public string Admin         { get; set; }
    }

    /// <summary>
    /// Project-user link row, all strings.
    /// </summary>
    public class ProjectUserList
    {
        public string Idx           { get; set; }
        public string Project_Idx   { get; set; }
        public string User_Idx      { get; set; }
        public string Projectname   { get; set; }
        public string Userid        { get; set; }
        public string Username      { get; set; }
        public string Userdept      { get; set; }
        public string Date          { get; set; }
        public string Flag          { get; set; }
        public string Grant         { get; set; }
        public string Tag           { get; set; }

        public ProjectUserList()
        {
            // Tag starts as "0" while every other property starts null, so reading Tag on a new
            // row never gives null.
            Tag = "0";
        }
    }

    /// <summary>
    /// Export row holding both Idx and Id as strings, with Lon and Lat as doubles, listed in that
    /// order.
    /// </summary>
    public class ExportData
    {
        public string   Idx     { get; set; }
        public string   Title   { get; set; }
        public string   Writer  { get; set; }
        public string   Date    { get; set; }
        public string   Id      { get; set; }
        public double Lon     { get; set; }
        public double Lat     { get; set; }
    }

    /// <summary>
    /// Carries only an id and a new position, both coordinates as strings.
    /// </summary>
    public class ChangedImages
    {
        public string Idx { get; set; }
        public string Lon { get; set; }
        public string Lat { get; set; }
    }
    
    /// <summary>
    /// Image row with its position, date and type fields, and three links Com1_Idx to Com3_Idx, all
    /// strings.
    /// </summary>
    public class ThumbImage
    {
        public string   Idx     { get; set; }
        public string   Url     { get; set; }
        public string   Lon     { get; set; }
        public string   Lat     { get; set; }
        public string   Date    { get; set; }
        public string   Proof_Type  { get; set; }
        public string   Image_Type  { get; set; }
        public string   Image_Name  { get; set; }
        public string   Com1_Idx    { get; set; }
        public string   Com2_Idx    { get; set; }
        public string   Com3_Idx    { get; set; }

    }
}
