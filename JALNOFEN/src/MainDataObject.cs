/*
 * Plain property bags for four kinds of survey record (PollDetails, PenDetails, ManureDetails and
 * OvermouthDetails). Each has a title, writer, date, address and coordinates, plus its own fields
 * and a trailing Flag and Project_idx. Three of them have an Export twin that repeats every
 * property and adds an images list of ExportImage, created empty by the constructor. The types
 * share no base class, so moving data from a detail object to its twin means setting each property
 * in turn. Option groups are spread over numbered string properties, one string per option, rather
 * than one field per group.
 */
using System.Collections.Generic;

namespace JALNOFEN
{
    /// <summary>
    /// Survey record with three numbered option groups: Manage_Status_01 to _05, Source_Type_01 to
    /// _05 and Rest_direc_01 to _04. Each option keeps its own string, so more than one option in a
    /// group can hold a value at once.
    /// </summary>
    public class PollDetails
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lat and Lon are doubles here but strings in ExportImage, so copying a position between a
        /// record and one of its images needs a conversion in one direction or the other.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Manage_Status_01 { get; set; } //관행방류량 수질조사 결과x
        public string Manage_Status_02 { get; set; } //관행탁수방류량
        public string Manage_Status_03 { get; set; } //원수인 경우 총부하량
        public string Manage_Status_04 { get; set; } //탁수유출이 없는 경우 최소 1년의 운영신고 
        public string Manage_Status_05 { get; set; } //자유입력 
        public string Source_Type_01 { get; set; } //무강우시 방류량
        public string Source_Type_02 { get; set; } //67할 유량
        public string Source_Type_03 { get; set; } //67할사용
        public string Source_Type_04 { get; set; } //연계기준 
        public string Source_Type_05 { get; set; } //기초조사자료 
        public string Sup_expl { get; set; } //배출부하량 설명    
        public string Rest_direc_01 { get; set; } //공공하수처리시설 연계사용 공문회신문
        public string Rest_direc_02 { get; set; } //기타 처리 완료
        public string Rest_direc_03 { get; set; } //지하침투 승인
        public string Rest_direc_04 { get; set; } //처리계획 고시
        public string River_rest { get; set; } //(상류 음식점수 구역)
        public string Peo_will { get; set; } //이해관계자 합의
        public string Inv_op { get; set; } //저감시설투자
        public string Flag { get; set; }
        public int Project_idx { get; set; }
    }
    /// <summary>
    /// Same property names and types as PollDetails, one for one, plus the images list. A change to
    /// one class must be repeated in the other, or copying code will silently drop the field.
    /// </summary>
    public class PollDetailsExport
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Manage_Status_01 { get; set; } //관행방류량 수질조사 결과x
        public string Manage_Status_02 { get; set; } //관행탁수방류량
        public string Manage_Status_03 { get; set; } //원수인 경우 총부하량
        public string Manage_Status_04 { get; set; } //탁수유출이 없는 경우 최소 1년의 운영신고 
        public string Manage_Status_05 { get; set; } //자유입력 
        public string Source_Type_01 { get; set; } //무강우시 방류량
        public string Source_Type_02 { get; set; } //67할 유량
        public string Source_Type_03 { get; set; } //67할사용
        public string Source_Type_04 { get; set; } //연계기준 
        public string Source_Type_05 { get; set; } //기초조사자료 
        public string Sup_expl { get; set; } //배출부하량 설명    
        public string Rest_direc_01 { get; set; } //공공하수처리시설 연계사용 공문회신문
        public string Rest_direc_02 { get; set; } //기타 처리 완료
        public string Rest_direc_03 { get; set; } //지하침투 승인
        public string Rest_direc_04 { get; set; } //처리계획 고시
        public string River_rest { get; set; } //(상류 음식점수 구역)
        public string Peo_will { get; set; } //이해관계자 합의
        public string Inv_op { get; set; } //저감시설투자
        public string Flag { get; set; }
        public int Project_idx { get; set; }
        public List<ExportImage> images { get; set; }

        /// <summary>
        /// Creates images empty so a new export object holds zero images rather than null, and
        /// callers can Add to it at once; assigning null to images later undoes this.
        /// </summary>
        public PollDetailsExport()
        {
            images = new List<ExportImage>();
        }
    }
    /// <summary>
    /// Survey record whose choices are spread over numbered groups: Location_Type_01 to _04,
    /// Per_Type_01 to _03, Live_Type_01 to _06, Facility_Type_01 to _02 and Bar_Type_01 to _05.
    /// Each option is a separate string property.
    /// </summary>
    public class PenDetails
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_system { get; set; }
        public string Proprietor { get; set; }
        public string Location_Type_01 { get; set; }
        public string Location_Type_02 { get; set; }
        public string Location_Type_03 { get; set; }
        public string Location_Type_04 { get; set; }
        public string Per_Type_01 { get; set; } //허가등록
        public string Per_Type_02 { get; set; } //신고
        public string Per_Type_03 { get; set; } //미신고
        public string Oper_Type_01 { get; set; } //운영중
        public string Live_Type_01 { get; set; } //소
        public string Live_Type_02 { get; set; } //돼지
        public string Live_Type_03 { get; set; } //가금(육계)
        public string Live_Type_04 { get; set; } //가금(산란계)
        public string Live_Type_05 { get; set; } //말
        public string Live_Type_06 { get; set; } //자유입력
        public string Facility_Type_01 { get; set; } //자연형
        public string Facility_Type_02 { get; set; } //축사형
        /// <summary>
        /// Area_size and Area_volume are strings, so any sum or comparison on them must parse the
        /// text first.
        /// </summary>
        public string Area_size { get; set; } //quarter meter
        public string Area_volume { get; set; } //cube meter
        public string Bar_Type_01 { get; set; } //나무울타리
        public string Bar_Type_02 { get; set; } //철재
        public string Bar_Type_03 { get; set; } //철재
        public string Bar_Type_04 { get; set; } //철재
        public string Bar_Type_05 { get; set; } //자유입력
        public string Rain_screening { get; set; } //우사폭 m
        public string River_distance { get; set; }
        public string Flag { get; set; }
        public int Project_idx { get; set; }
    }
    
    /// <summary>
    /// Mirrors PenDetails property for property, with the same names and types, and adds images.
    /// Fields added to one must be added to the other to survive a copy.
    /// </summary>
    public class PenDetailsExport
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_system { get; set; }
        public string Proprietor { get; set; }
        public string Location_Type_01 { get; set; }
        public string Location_Type_02 { get; set; }
        public string Location_Type_03 { get; set; }
        public string Location_Type_04 { get; set; }
        public string Per_Type_01 { get; set; } //허가등록
        public string Per_Type_02 { get; set; } //신고
        public string Per_Type_03 { get; set; } //미신고
        public string Oper_Type_01 { get; set; } //운영중
        public string Live_Type_01 { get; set; } //소
        public string Live_Type_02 { get; set; } //돼지
        public string Live_Type_03 { get; set; } //가금(육계)
        public string Live_Type_04 { get; set; } //가금(산란계)
        public string Live_Type_05 { get; set; } //말
        public string Live_Type_06 { get; set; } //자유입력
        public string Facility_Type_01 { get; set; } //자연형
        public string Facility_Type_02 { get; set; } //축사형
        public string Area_size { get; set; } //quarter meter
        public string Area_volume { get; set; } //cube meter
        public string Bar_Type_01 { get; set; } //나무울타리
        public string Bar_Type_02 { get; set; } //철재
        public string Bar_Type_03 { get; set; } //철재
        public string Bar_Type_04 { get; set; } //철재
        public string Bar_Type_05 { get; set; } //자유입력
        public string Rain_screening { get; set; } //우사폭 m
        public string River_distance { get; set; }
        public string Flag { get; set; }
        public int Project_idx { get; set; }
        public List<ExportImage> images { get; set; }

        /// <summary>
        /// Same rule as the other export twins: images starts as an empty list, not null.
        /// </summary>
        public PenDetailsExport()
        {
            images = new List<ExportImage>();
        }
    }
    /// <summary>
    /// One image attached to an export record. Pen_idx is its only parent key, whichever export
    /// class holds it. Date, Lat and Lon are all kept as strings.
    /// </summary>
    public class ExportImage
    {
        public int Idx { get; set; }
        public int Pen_idx { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Date { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
    }
    /// <summary>
    /// Survey record with a four-way Loca_Type_01 to _04 group, and measurements (Rain_screening,
    /// Amount_left, River_distance) kept as strings.
    /// </summary>
    public class ManureDetails
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_system { get; set; }
        public string Loca_Type_01 { get; set; } //개방형적치
        public string Loca_Type_02 { get; set; } //닫힌형적치
        public string Loca_Type_03 { get; set; } //방치
        public string Loca_Type_04 { get; set; } //자유입력
        public string Rain_screening { get; set; } //은폐감폭 m
        public string Amount_left { get; set; } //잔류량
        public string River_distance { get; set; }
        public string Man_type_01 { get; set; } //돼지
        public string Comments { get; set; }
        public string Flag { get; set; }
        public int Project_idx { get; set; }
    }
    /// <summary>
    /// Mirrors ManureDetails one for one and adds images.
    /// </summary>
    public class ManureDetailsExport
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_system { get; set; }
        public string Loca_Type_01 { get; set; } //개방형적치
        public string Loca_Type_02 { get; set; } //닫힌형적치
        public string Loca_Type_03 { get; set; } //방치
        public string Loca_Type_04 { get; set; } //자유입력
        public string Rain_screening { get; set; } //은폐감폭 m
        public string Amount_left { get; set; } //잔류량
        public string River_distance { get; set; }
        public string Man_type_01 { get; set; } //돼지
        public string Comments { get; set; }
        public string Flag { get; set; }
        public int Project_idx { get; set; }
        public List<ExportImage> images { get; set; }

        /// <summary>
        /// Besides creating images empty, sets Comments, Amount_left and Water_system to "", while
        /// every other string property starts as null. Only these three can be appended or written
        /// out without a null check on a fresh object.
        /// </summary>
        public ManureDetailsExport()
        {
            images = new List<ExportImage>();
            Comments = "";
            Amount_left = "";
            Water_system = "";
        }
    }
    /// <summary>
    /// Survey record with no Export twin. The yes/no answers (Erosion_yn, Facil_01_yn to _03_yn,
    /// Pollution_yn) and Erosion_volume are strings, so tests on them compare text.
    /// </summary>
    public class OvermouthDetails
    {
        public int Idx { get; set; }
        public string Title { get; set; }
        public string Writer { get; set; }
        public string Date { get; set; }
        public string Address { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string River_name { get; set; }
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
    }
}
