/*
 * Declares plain data carriers for field-survey records of several site kinds. Each kind comes as
 * a pair: a DataObject class with settable properties, and a Nested wrapper that holds one of
 * those objects together with an int Distance and a list of image strings. The site-specific
 * records share identity, author, title, address, double coordinates, Memo and a Urls string, and
 * then add their own fields. Apart from ids, Distance and those coordinates, their fields are
 * strings, so parsing and validation fall to whoever reads them. GeneralDataObject,
 * MarkerListObject and the empty DataObject stand apart from this pattern.
 */
using System;
using System.Collections.Generic;

namespace PrineNo {
    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class DataObject {
        public DataObject() {

        }
    }

    /// <summary>
    /// Wraps a GeneralDataObject with an int Distance and a list of image strings.
    /// </summary>
    public class GeneralNested {
        public int Distance { get; set; }
        public GeneralDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Because this constructor is private, only code inside the class or a reflection-based
        /// creator can call it; ordinary code cannot write new GeneralNested().
        /// </summary>
        private GeneralNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Unlike the site-specific records, this one holds Lat and Lon as strings and has no Urls
    /// field. Project_Id_Id and User_Id_Id are ints that read 0 when never set.
    /// </summary>
    public class GeneralDataObject {
        public int Id { get; set; }
        public int Project_Id_Id { get; set; }
        public int User_Id_Id { get; set; }
        /// <summary>
        /// Date_Created is plain text here and in every record below, so no date format is checked.
        /// </summary>
        public string Date_Created { get; set; }
        public string Title { get; set; }
        public string Memo { get; set; }
        public string Type { get; set; }
        public string Address { get; set; }
        public string Water_System { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
        public string Userdept { get; set; }
        public string Usergrade { get; set; }
        public string Username { get; set; }

        public GeneralDataObject() {

        }
    }

    //하천표준지점
    public class RiverrNested {
        /// <summary>
        /// Distance is an int that reads 0 when never set, and nothing in this class fixes its
        /// unit.
        /// </summary>
        public int Distance { get; set; }
        public RiverrDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Fills images with an empty list, so a wrapper made through this constructor never starts
        /// with a null images list.
        /// </summary>
        private RiverrNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Has two site numbers, Site_No1 and Site_No2, whereas RivernDataObject has a single Site_No.
    /// </summary>
    public class RiverrDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Site_No1 { get; set; }
        public string Site_No2 { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lat and Lon are doubles, so a record that never sets them reads 0, 0 rather than null.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        /// <summary>
        /// The S_ and A_ readings are all strings, so a blank or non-numeric value passes through
        /// unchanged and must be converted before any numeric use.
        /// </summary>
        public string S_Flow { get; set; }
        public string S_Temp { get; set; }
        public string S_Do { get; set; }
        public string S_Ph { get; set; }   //pH
        public string S_Ec { get; set; }   //EC
        public string S_Tur { get; set; }  //탁도
        public string A_Bod { get; set; }  //BOD
        public string A_Toc { get; set; }  //TOC
        public string A_Cod { get; set; }  //COD
        public string A_Ss { get; set; }   //SS
        public string A_Tn { get; set; }   //TN
        public string A_Dtn { get; set; }  //용존총질소(DTN)
        public string A_Nh3n { get; set; } //암모니아성 질소(NH3-N)
        public string A_No3n { get; set; } //질산성 질소(NO3-N)
        public string A_Tp { get; set; }   //TP
        public string A_Dtp { get; set; }  //용존총인(DTP)
        public string A_Po4p { get; set; } //인산염 인(PO4-P)
        public string A_Chla { get; set; } //클로로필-a
        public string Memo { get; set; }
        /// <summary>
        /// Urls is a single string kept separate from the wrapper's images list; the class imposes
        /// no format on it.
        /// </summary>
        public string Urls { get; set; }

        public RiverrDataObject() {

        }
    }

    //하천일반지점
    public class RivernNested {
        /// <summary>
        /// Same wrapper shape as RiverrNested, here around a RivernDataObject.
        /// </summary>
        public int Distance { get; set; }
        public RivernDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Private like the other wrappers' constructors, and it also starts images as an empty
        /// list.
        /// </summary>
        private RivernNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Has the same fields as RiverrDataObject, except that a single Site_No replaces Site_No1 and
    /// Site_No2.
    /// </summary>
    public class RivernDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Site_No { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        public string S_Flow { get; set; }
        public string S_Temp { get; set; }
        public string S_Do { get; set; }
        public string S_Ph { get; set; }   //pH
        public string S_Ec { get; set; }   //EC
        public string S_Tur { get; set; }  //탁도
        public string A_Bod { get; set; }  //BOD
        public string A_Toc { get; set; }  //TOC
        public string A_Cod { get; set; }  //COD
        public string A_Ss { get; set; }   //SS
        public string A_Tn { get; set; }   //TN
        public string A_Dtn { get; set; }  //용존총질소(DTN)
        public string A_Nh3n { get; set; } //암모니아성 질소(NH3-N)
        public string A_No3n { get; set; } //질산성 질소(NO3-N)
        public string A_Tp { get; set; }   //TP
        public string A_Dtp { get; set; }  //용존총인(DTP)
        public string A_Po4p { get; set; } //인산염 인(PO4-P)
        public string A_Chla { get; set; } //클로로필-a
        public string Memo { get; set; }
        public string Urls { get; set; }

        public RivernDataObject() {

        }
    }

    //호소표준지점
    public class LakeNested {
        /// <summary>
        /// Same wrapper shape, here around a LakeDataObject.
        /// </summary>
        public int Distance { get; set; }
        public LakeDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images empty, so callers can add to the list without creating it first.
        /// </summary>
        private LakeNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Matches RiverrDataObject field for field, except that Depth takes the place of S_Flow.
    /// </summary>
    public class LakeDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Site_No1 { get; set; }
        public string Site_No2 { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        /// <summary>
        /// Depth is text like the readings that follow, so units and blanks pass through exactly as
        /// stored.
        /// </summary>
        public string Depth { get; set; }
        public string S_Temp { get; set; }
        public string S_Do { get; set; }
        public string S_Ph { get; set; }   //pH
        public string S_Ec { get; set; }   //EC
        public string S_Tur { get; set; }  //탁도
        public string A_Bod { get; set; }  //BOD
        public string A_Toc { get; set; }  //TOC
        public string A_Cod { get; set; }  //COD
        public string A_Ss { get; set; }   //SS
        public string A_Tn { get; set; }   //TN
        public string A_Dtn { get; set; }  //용존총질소(DTN)
        public string A_Nh3n { get; set; } //암모니아성 질소(NH3-N)
        public string A_No3n { get; set; } //질산성 질소(NO3-N)
        public string A_Tp { get; set; }   //TP
        public string A_Dtp { get; set; }  //용존총인(DTP)
        public string A_Po4p { get; set; } //인산염 인(PO4-P)
        public string A_Chla { get; set; } //클로로필-a
        public string Memo { get; set; }
        public string Urls { get; set; }

        public LakeDataObject() {

        }
    }

    //배수구
    public class DitchNested {
        /// <summary>
        /// Same wrapper shape, here around a DitchDataObject.
        /// </summary>
        public int Distance { get; set; }
        public DitchDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private DitchNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// This record's water-system field is spelled WaterSystem, without the underscore the other
    /// records use, so any name-based mapping sees a different name here.
    /// </summary>
    public class DitchDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string WaterSystem { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Main_Desc { get; set; }
        public string Org_Desc { get; set; }
        public string Dist_Type { get; set; }
        public string Ditch_Type { get; set; }
        /// <summary>
        /// The length, the three width readings and the water amount are all strings, so units and
        /// blanks pass through as typed.
        /// </summary>
        public string Ditch_Length { get; set; }  //배수로 길이
        public string Ditch_Desc { get; set; }    //설명
        public string Ditch_Width1 { get; set; }  //폭 조사1
        public string Ditch_Width2 { get; set; }  //폭 조사2
        public string Ditch_Width3 { get; set; }  //폭 조사3   
        public string Ditch_Wateramt { get; set; }//수량
        public string Ditch_Struct1 { get; set; } //구조물
        public string Ditch_Struct2 { get; set; } //구조물
        public string Ditch_Struct3 { get; set; } //구조물
        public string Bottom_Mat1 { get; set; }  //바닥재질 
        public string Bottom_Mat2 { get; set; }  //바닥재질 
        public string Bank_Mat1 { get; set; }    //둑재질
        public string Bank_Const1 { get; set; }  //둑구조
        public string Ditch_Bo { get; set; }
        public string Ditch_Bo_Mat { get; set; }
        /// <summary>
        /// Pollution types are held in seven numbered properties rather than a list, so exactly
        /// seven slots exist.
        /// </summary>
        public string Pollution_Type1 { get; set; } //오염원 1
        public string Pollution_Type2 { get; set; } //오염원 2
        public string Pollution_Type3 { get; set; } //오염원 3
        public string Pollution_Type4 { get; set; } //오염원 4
        public string Pollution_Type5 { get; set; } //오염원 5
        public string Pollution_Type6 { get; set; } //오염원 6
        public string Pollution_Type7 { get; set; } //오염원 7
        public string Memo { get; set; }//비고
        public string Urgent_Type { get; set; }  //정비 필요정도
        public string Surveyor_Op { get; set; }  //조사자 소견
        public string Urls { get; set; }  //사진

        public DitchDataObject() {

        }
    }

    //가축사육장
    public class PenNested {
        /// <summary>
        /// Same wrapper shape, here around a PenDataObject.
        /// </summary>
        public int Distance { get; set; }
        public PenDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private PenNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Holds fixed numbered slots: four Loc_Type, four Animal_Type and five Dispose_Type
    /// properties, all strings.
    /// </summary>
    public class PenDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        public string Owner { get; set; }
        public string Loc_Type1 { get; set; }
        public string Loc_Type2 { get; set; }
        public string Loc_Type3 { get; set; }
        public string Loc_Type4 { get; set; }
        public string PenSize { get; set; }
        public string Permit_Type { get; set; }
        public string Oper_Type { get; set; }
        public string Animal_Type1b { get; set; }
        public string Animal_Type2b { get; set; }
        public string Animal_Type3b { get; set; }
        public string Animal_Type4b { get; set; }
        public string Facil_Type { get; set; }
        public string Area_Size { get; set; }
        public string Area_Volume { get; set; }
        public string Dispose_Type1 { get; set; }
        public string Dispose_Type2 { get; set; }
        public string Dispose_Type3 { get; set; }
        public string Dispose_Type4 { get; set; }
        public string Dispose_Type5 { get; set; }
        /// <summary>
        /// Rain_Screen and River_Distance use this casing here, whereas ManureDataObject spells
        /// them Rain_screen and River_distance.
        /// </summary>
        public string Rain_Screen { get; set; }
        public string River_Distance { get; set; }
        public string Memo { get; set; }
        public string Urls { get; set; }

        public PenDataObject() {

        }
    }

    //가축분뇨 배출지점
    public class ManureNested {
        /// <summary>
        /// Same wrapper shape, here around a ManureDataObject.
        /// </summary>
        public int Distance { get; set; }
        public ManureDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private ManureNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Reuses the four Loc_Type slots of PenDataObject, but with a different casing for the
    /// rain-screen and river-distance fields.
    /// </summary>
    public class ManureDataObject {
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

        public ManureDataObject() {

        }
    }

    //넘침 지점
    public class OvermouthNested {
        /// <summary>
        /// Same wrapper shape, here around an OvermouthDataObject.
        /// </summary>
        public int Distance { get; set; }
        public OvermouthDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private OvermouthNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Keeps the sediment, outflow, management and weather fields as strings, including those
    /// ending in _Yn, so no value set is enforced by type.
    /// </summary>
    public class OvermouthDataObject {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Is_Dry { get; set; }
        public string Water_System { get; set; }
        public string River_Distance { get; set; }
        public string Address { get; set; }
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

        public OvermouthDataObject() {

        }
    }

    //폐기물
    public class WasteNested {
        /// <summary>
        /// Same wrapper shape, here around a WasteDataObject.
        /// </summary>
        public int Distance { get; set; }
        public WasteDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private WasteNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Has eight numbered Waste string slots beside Data_Type, and the class fixes no meaning for
    /// any of them.
    /// </summary>
    public class WasteDataObject {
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

        public WasteDataObject() {

        }
    }

    //하천인공구조물
    public class RivfacNested {
        /// <summary>
        /// Same wrapper shape, here around a RivfacDataObject.
        /// </summary>
        public int Distance { get; set; }
        public RivfacDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private RivfacNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Has no Water_System field, unlike most other kinds, so code that reads that field from every
    /// record kind cannot read it here.
    /// </summary>
    public class RivfacDataObject {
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

        public RivfacDataObject() {

        }
    }

    //보 조사
    public class BoNested {
        /// <summary>
        /// Same wrapper shape, here around a BoDataObject.
        /// </summary>
        public int Distance { get; set; }
        public BoDataObject data { get; set; }
        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null.
        /// </summary>
        private BoNested() {
            images = new List<string>();
        }
    }

    /// <summary>
    /// Carries the S_Temp through S_Tur readings found in the river and lake records, but none of
    /// their A_ fields and no S_Flow.
    /// </summary>
    public class BoDataObject {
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
        public string S_Ph { get; set; }   //pH
        public string S_Ec { get; set; }   //EC
        public string S_Tur { get; set; }  //탁도
        public string Memo { get; set; }
        public string Urls { get; set; }

        public BoDataObject() {

        }
    }

    /// <summary>
    /// Carries only a title and coordinates, with Lat and Lon as strings as in GeneralDataObject.
    /// It declares no constructor, so the default public one applies.
    /// </summary>
    public class MarkerListObject {
        public string Title { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
    }
}
