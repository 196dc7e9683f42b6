/*
 * Plain data holders for projects, user links, field survey records, water sampling sites, images
 * and search settings. Each type is only auto-properties, plus in some cases a constructor that
 * sets defaults, so values are stored exactly as assigned, with no validation, range checks or
 * cross-field rules. Most values, including many ids, dates and coordinates, are strings, so
 * parsing and formatting happen wherever they are read or written. Several detail types come in
 * pairs where the Export variant repeats the same fields and adds an images list created empty in
 * its constructor. Five of the survey list types share their common fields through
 * ParentInProject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using RestSharp;
using DevExpress.XtraMap;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using JALNOFEN;

namespace PrineNo
{
	/* 기 존 정 보 */
	public class ProjectAuthInfo // 사업자등록된 사업자 테이블
	{
		/// <summary>
		/// Each row links one user id to one project id, all held as text, so any match against
		/// other ids is an exact string match with no trimming or number parsing.
		/// </summary>
		public string Id { get; set; }
		public string User_Id { get; set; }
		public string Project_Id { get; set; }
		public string Date_Created { get; set; }
		/// <summary>
		/// Held as text rather than bool, so whatever text is assigned is kept. Any test on it
		/// depends on how that text is written and compared, since nothing here limits it to true
		/// or false.
		/// </summary>
		public string Project_Show { get; set; } // 지도점 활성화 여부 true false로 표시
		/// <summary>
		/// Also text, with the same rule as Project_Show: nothing here restricts the value.
		/// </summary>
		public string Writable { get; set; } // 수정권한 여부 display false
	}
	/// <summary>
	/// Date_Begin and Date_End are plain strings, so nothing checks that begin precedes end.
	/// Kind_Json is kept as raw text and is neither parsed nor validated here.
	/// </summary>
	public class ProjectInfo //등록된 사업자 정보 확인용 테이블
	{
		public string Id { get; set; }
		public string Category { get; set; }
		public string Prj_Name { get; set; }
		public string Prj_Admin { get; set; }
		public string Prj_Address { get; set; }
		public string User_Id { get; set; }
		public string Date_Created { get; set; }
		public string Date_Begin { get; set; }
		public string Date_End { get; set; }
		public string Kind_Json { get; set; }
	}
	/// <summary>
	/// Admin and Idx are strings, so a flag such as admin status must be interpreted by whoever
	/// reads it.
	/// </summary>
	public class UserList //유저 리스트 전체
	{
		public string Idx { get; set; }
		public string Name { get; set; }
		public string User_Dept { get; set; }
		public string Username { get; set; }
		public string Super_Username { get; set; }
		public string Email { get; set; }
		public string Explanation { get; set; }
		public string Code { get; set; }
		public string Date { get; set; }
		public string Admin { get; set; }
	}
	/// <summary>
	/// Carries both the ids (Project_Idx, User_Idx) and the display values (Projectname, Userid,
	/// Username, Userdept), so the ids and names in one entry can disagree if they are set
	/// separately.
	/// </summary>
	public class ProjectUserList // 유저 리스트 프로젝트별
	{
		public string Idx { get; set; }
		public string Project_Idx { get; set; }
		public string User_Idx { get; set; }
		public string Projectname { get; set; }
		public string Userid { get; set; }
		public string Username { get; set; }
		public string Userdept { get; set; }
		public string Date { get; set; }
		public string Flag { get; set; }
		public string Grant { get; set; }
		public string Tag { get; set; }

		/// <summary>
		/// Only Tag gets a default, so a new entry starts with Tag "0" while every other property
		/// stays null until assigned.
		/// </summary>
		public ProjectUserList()
		{
			Tag = "0";
		}
	}
	/// <summary>
	/// Adds five source-type slots to the inherited fields. They have the same names and string
	/// type as Source_Type_01..05 on PollDetails, so values can move between the two without
	/// conversion.
	/// </summary>
	public class PollutionInProject : ParentInProject //가축사육장 테이블
	{
		public string Source_Type_01 { get; set; }
		public string Source_Type_02 { get; set; }
		public string Source_Type_03 { get; set; }
		public string Source_Type_04 { get; set; }
		public string Source_Type_05 { get; set; }
	}
	/// <summary>
	/// Has only Live_Type_01..04, while PenDetails has 01..06. Area_Size and Area_Volume differ in
	/// case from PenDetails' Area_size and Area_volume, so a case-sensitive, name-based copy will
	/// not pair them.
	/// </summary>
	public class PenInProject : ParentInProject //축사 테이블
	{
		public string Live_Type_01 { get; set; }
		public string Live_Type_02 { get; set; }
		public string Live_Type_03 { get; set; }
		public string Live_Type_04 { get; set; }
		public string Area_Size { get; set; }
		public string Area_Volume { get; set; }
		public string Water_System { get; set; }
		/// <summary>
		/// The matching field on PenDetails is named Proprietor, not Owner.
		/// </summary>
		public string Owner { get; set; }
	}
	/// <summary>
	/// Amount_Left, Rain_Screening and Water_System are strings. They differ in case from
	/// ManureDetails' Amount_left, Rain_screening and Water_system.
	/// </summary>
	public class ManureInProject : ParentInProject //상치장 테이블
	{
		public string Amount_Left { get; set; }
		public string Rain_Screening { get; set; }
		public string Water_System { get; set; }
	}
	/// <summary>
	/// Adds a single string field to the inherited ones. It corresponds by meaning to
	/// OvermouthDetails.Erosion_volume, which differs only in case.
	/// </summary>
	public class OvermouthInProject : ParentInProject //배수로 테이블
	{
		public string Erosion_Volume { get; set; }
	}
	/* 기타 정보 */
	public class ChangedImages // db에 저장된 사진위치 지도마커 가져오기에서 실제 사진 위치로 수정 사용시
	{
		/// <summary>
		/// Lon and Lat are text and must be parsed before use as numbers. double.Parse follows the
		/// current culture's decimal separator, so "127.5" parses as expected only where '.' is
		/// that separator, unless an invariant culture is passed.
		/// </summary>
		public string Idx { get; set; }
		public string Lon { get; set; }
		public string Lat { get; set; }
	}
	/// <summary>
	/// Holds the same Lon/Lat text pair as ChangedImages plus a Url, so the Idx is what ties a
	/// thumbnail to its position record.
	/// </summary>
	public class ThumbImage // 썸네일 url 및 사진위치
	{
		public string Idx { get; set; }
		public string Url { get; set; }
		public string Lon { get; set; }
		public string Lat { get; set; }

		/// <summary>
		/// Date, the type fields and the three Com*_Idx links are all free text. Nothing here
		/// checks that the linked indexes exist.
		/// </summary>
		public string Date { get; set; }
		public string Proof_Type { get; set; }
		public string Image_Type { get; set; }
		public string Image_Name { get; set; }
		public string Com1_Idx { get; set; }
		public string Com2_Idx { get; set; }
		public string Com3_Idx { get; set; }
	}
	/* 가축분뇨 조사 상세 */
	public class PollDetails
	{
		/// <summary>
		/// Idx and Project_idx are int, and Lat and Lon are double, so an unset record reads as 0
		/// rather than null. A point at 0, 0 cannot be told apart from one never filled in.
		/// </summary>
		public int Idx { get; set; }
		public string Title { get; set; }
		public string Writer { get; set; }
		public string Date { get; set; }
		public string Address { get; set; }
		public double Lat { get; set; }
		public double Lon { get; set; }
		public string Manage_Status_01 { get; set; }
		public string Manage_Status_02 { get; set; }
		public string Manage_Status_03 { get; set; }
		public string Manage_Status_04 { get; set; }
		public string Manage_Status_05 { get; set; }
		public string Source_Type_01 { get; set; }
		public string Source_Type_02 { get; set; }
		public string Source_Type_03 { get; set; }
		public string Source_Type_04 { get; set; }
		public string Source_Type_05 { get; set; }
		public string Sup_expl { get; set; }
		public string Rest_direc_01 { get; set; }
		public string Rest_direc_02 { get; set; }
		public string Rest_direc_03 { get; set; }
		public string Rest_direc_04 { get; set; }
		public string River_rest { get; set; }
		public string Peo_will { get; set; }
		public string Inv_op { get; set; }
		/// <summary>
		/// Flag is free text and nothing restricts its values.
		/// </summary>
		public string Flag { get; set; }
		public int Project_idx { get; set; }
	}
	/// <summary>
	/// Repeats every PollDetails property with the same name and type, so a property-by-property
	/// copy needs no conversion. images is the only addition.
	/// </summary>
	public class PollDetailsExport //엑셀 출력용
	{
		public int Idx { get; set; }
		public string Title { get; set; }
		public string Writer { get; set; }
		public string Date { get; set; }
		public string Address { get; set; }
		public double Lat { get; set; }
		public double Lon { get; set; }
		public string Manage_Status_01 { get; set; }
		public string Manage_Status_02 { get; set; }
		public string Manage_Status_03 { get; set; }
		public string Manage_Status_04 { get; set; }
		public string Manage_Status_05 { get; set; }
		public string Source_Type_01 { get; set; }
		public string Source_Type_02 { get; set; }
		public string Source_Type_03 { get; set; }
		public string Source_Type_04 { get; set; }
		public string Source_Type_05 { get; set; }
		public string Sup_expl { get; set; }
		public string Rest_direc_01 { get; set; }
		public string Rest_direc_02 { get; set; }
		public string Rest_direc_03 { get; set; }
		public string Rest_direc_04 { get; set; }
		public string River_rest { get; set; }
		public string Peo_will { get; set; }
		public string Inv_op { get; set; }
		public string Flag { get; set; }
		public int Project_idx { get; set; }
		public List<ExportImage> images { get; set; }

		/// <summary>
		/// Creating the list here means images is non-null right after construction. The public
		/// setter can still replace it with null.
		/// </summary>
		public PollDetailsExport() { images = new List<ExportImage>(); }
	}
	/* 축사 상세정보 */
	public class PenDetails
	{
		/// <summary>
		/// Ids are int and coordinates are double, as in PollDetails, so unset values read as 0.
		/// Every survey answer is a string.
		/// </summary>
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
		public string Per_Type_01 { get; set; }
		public string Per_Type_02 { get; set; }
		public string Per_Type_03 { get; set; }
		public string Oper_Type_01 { get; set; }
		public string Live_Type_01 { get; set; }
		public string Live_Type_02 { get; set; }
		public string Live_Type_03 { get; set; }
		public string Live_Type_04 { get; set; }
		public string Live_Type_05 { get; set; }
		public string Live_Type_06 { get; set; }
		public string Facility_Type_01 { get; set; }
		public string Facility_Type_02 { get; set; }
		public string Area_size { get; set; }
		public string Area_volume { get; set; }
		public string Bar_Type_01 { get; set; }
		public string Bar_Type_02 { get; set; }
		public string Bar_Type_03 { get; set; }
		public string Bar_Type_04 { get; set; }
		public string Bar_Type_05 { get; set; }
		public string Rain_screening { get; set; }
		public string River_distance { get; set; }
		public string Flag { get; set; }
		public int Project_idx { get; set; }
	}
	/// <summary>
	/// Mirrors PenDetails field for field with identical names and types, and adds images, so
	/// values copy across directly.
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
		public string Per_Type_01 { get; set; }
		public string Per_Type_02 { get; set; }
		public string Per_Type_03 { get; set; }
		public string Oper_Type_01 { get; set; }
		public string Live_Type_01 { get; set; }
		public string Live_Type_02 { get; set; }
		public string Live_Type_03 { get; set; }
		public string Live_Type_04 { get; set; }
		public string Live_Type_05 { get; set; }
		public string Live_Type_06 { get; set; }
		public string Facility_Type_01 { get; set; }
		public string Facility_Type_02 { get; set; }
		public string Area_size { get; set; }
		public string Area_volume { get; set; }
		public string Bar_Type_01 { get; set; }
		public string Bar_Type_02 { get; set; }
		public string Bar_Type_03 { get; set; }
		public string Bar_Type_04 { get; set; }
		public string Bar_Type_05 { get; set; }
		public string Rain_screening { get; set; }
		public string River_distance { get; set; }
		public string Flag { get; set; }
		public int Project_idx { get; set; }
		public List<ExportImage> images { get; set; }

		/// <summary>
		/// images starts as an empty list, so items can be added without a null check unless the
		/// setter replaces it.
		/// </summary>
		public PenDetailsExport() { images = new List<ExportImage>(); }
	}
	/* 가축분뇨 상세 정보 */
	public class ManureDetails
	{
		/// <summary>
		/// Coordinates are double and ids are int. Comments, Amount_left and Water_system default
		/// to null here, unlike in the export type.
		/// </summary>
		public int Idx { get; set; }
		public string Title { get; set; }
		public string Writer { get; set; }
		public string Date { get; set; }
		public string Address { get; set; }
		public double Lat { get; set; }
		public double Lon { get; set; }
		public string Water_system { get; set; }
		public string Loca_Type_01 { get; set; }
		public string Loca_Type_02 { get; set; }
		public string Loca_Type_03 { get; set; }
		public string Loca_Type_04 { get; set; }
		public string Rain_screening { get; set; }
		public string Amount_left { get; set; }
		public string River_distance { get; set; }
		public string Man_type_01 { get; set; }
		public string Comments { get; set; }
		public string Flag { get; set; }
		public int Project_idx { get; set; }
	}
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
		public string Loca_Type_01 { get; set; }
		public string Loca_Type_02 { get; set; }
		public string Loca_Type_03 { get; set; }
		public string Loca_Type_04 { get; set; }
		public string Rain_screening { get; set; }
		public string Amount_left { get; set; }
		public string River_distance { get; set; }
		public string Man_type_01 { get; set; }
		public string Comments { get; set; }
		public string Flag { get; set; }
		public int Project_idx { get; set; }
		public List<ExportImage> images { get; set; }

		/// <summary>
		/// Besides the empty images list, this sets Comments, Amount_left and Water_system to "",
		/// so only these three strings start non-null. Copying null from a ManureDetails instance
		/// onto them still overwrites the "" with null.
		/// </summary>
		public ManureDetailsExport()
		{
			images = new List<ExportImage>();
			Comments = "";
			Amount_left = "";
			Water_system = "";
		}

	}
	/* 배수로 상세정보 */
	public class OvermouthDetails
	{
		/// <summary>
		/// The *_yn fields and Erosion_volume are strings, so any yes/no reading depends on the
		/// text stored.
		/// </summary>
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
	/// <summary>
	/// Mirrors OvermouthDetails with the same names and types.
	/// </summary>
	public class OvermouthDetailsExport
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
		/// <summary>
		/// Unlike the other Export types, images here is List&lt;string&gt; rather than
		/// List&lt;ExportImage&gt;, so code handling images across export types must treat this one
		/// separately.
		/// </summary>
		public List<string> images { get; set; }
		public OvermouthDetailsExport() { images = new List<string>(); }

	}
	/// <summary>
	/// path starts as an empty list, so entries can be appended at once.
	/// </summary>
	public class ImagesExport // 서버에서 가져와서 내보낼때
	{
		public List<string> path { get; set; }
		public ImagesExport() { path = new List<string>(); }
	}
	/* 생활폐기물 프로젝트 리스트 */
	public class WasteProjectList
	{
		/// <summary>
		/// Dt_From, Dt_To and Cost are strings, so nothing checks date order or that Cost is
		/// numeric.
		/// </summary>
		public string Idx { get; set; }
		public string Title { get; set; }
		public string User_Id { get; set; }
		public string User_Name { get; set; }
		public string Date { get; set; }
		public string Dt_From { get; set; }
		public string Dt_To { get; set; }
		public string Cost { get; set; }
		public string User_No { get; set; }
		public string Flag { get; set; }
	}
	/* 수질 조사 목록 */
	public class WaterChildInProject : ParentInProject
	{
		/// <summary>
		/// Every measured item is a string, so empty, missing and non-numeric readings all pass
		/// through unchanged. Getdate, Sitename and Siteno correspond to Date, SiteName and SiteNo
		/// on WaterDetailsExport under different names or casing.
		/// </summary>
		public string Getdate { get; set; }
		public string Sitename { get; set; }
		public string Siteno { get; set; }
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
		public string Water_System { get; set; }
	}
	/// <summary>
	/// Lat and Lon are strings here, while PollDetailsExport, PenDetailsExport and
	/// ManureDetailsExport use double, so moving coordinates between them needs parsing or
	/// formatting.
	/// </summary>
	public class WaterDetailsExport
	{
		public int Idx { get; set; }
		public int Project_idx { get; set; }
		public string Writer { get; set; }
		public string User_Id { get; set; }
		public string User_Dept { get; set; }
		public string User_Name { get; set; }
		public string Address { get; set; }
		public string Lat { get; set; }
		public string Lon { get; set; }
		public string Contents { get; set; }
		public string Weather { get; set; }
		public string Water_System { get; set; }
		public string Flag { get; set; }
		public string SiteName { get; set; }
		public string SiteNo { get; set; }
		public string Date { get; set; }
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
		/// Starts as an empty list in the constructor below.
		/// </summary>
		public List<ExportImage> images { get; set; }

		public WaterDetailsExport() { images = new List<ExportImage>(); }
	}
	/* 수질 조사 리스트 */
	public class WaterSiteList
	{
		/// <summary>
		/// Ids are int, but Lon and Lat are text. Sitecode and Site_Type are free strings.
		/// </summary>
		public int Idx { get; set; }
		public int Project_idx { get; set; }
		public string Writer { get; set; }
		public string User_Id { get; set; }
		public string User_Name { get; set; }
		public string Address { get; set; }
		public string Lon { get; set; }
		public string Lat { get; set; }
		public string Sitename { get; set; }
		public string Sitecode { get; set; }
		public string Water_System { get; set; }
		public string Site_Type { get; set; }
		public string Date { get; set; }
		public string Flag { get; set; }
	}
	/* 생활폐기물 이미지 url */
	public class WasteImages
	{
		/// <summary>
		/// Only a Url and an ImageType string, with no position or owner index.
		/// </summary>
		public string Url { get; set; }
		public string ImageType { get; set; }
	}
	/// <summary>
	/// Same shape as WasteProjectList without the period, cost and user number fields.
	/// </summary>
	public class GeneralProjectList
	{
		public string Idx { get; set; }
		public string Title { get; set; }
		public string User_Id { get; set; }
		public string User_Name { get; set; }
		public string Date { get; set; }
		public string Flag { get; set; }
	}
	/// <summary>
	/// Ids are int and coordinates are strings, the reverse of the double coordinates in
	/// PollDetails.
	/// </summary>
	public class GeneralDetails
	{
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
		public string Type { get; set; }
		public string Flag { get; set; }
	}
	/* 데이터 검색 및 db로 보낼때 사용 */
	public class PropertiesForDB
	{
		/// <summary>
		/// Date, ToDate and Count are strings, so range order and numeric form are not checked
		/// here.
		/// </summary>
		public string Date { get; set; }
		public string ToDate { get; set; }
		public string SiteCode { get; set; }
		public string SingleMode { get; set; }
		public string Item { get; set; }
		public string Param { get; set; }
		public string Category { get; set; }
		public string TableName { get; set; }
		public string Count { get; set; }
		public string Additional { get; set; }
		/// <summary>
		/// An int that defaults to 0 when not set, so 0 is also what an untouched instance reports.
		/// </summary>
		public int DepthType { get; set; }
		public string DataType { get; set; }
		public Utilities.CurrentCategory CCat { get; set; }
		/// <summary>
		/// SiteCodes and SiteNames are untyped ArrayLists that stay null until assigned, and their
		/// elements need casts when read. Nothing here keeps the two the same length or in matching
		/// order.
		/// </summary>
		public ArrayList SiteCodes { get; set; }
		public ArrayList SiteNames { get; set; }
		public string LayerName { get; set; }

		/// <summary>
		/// Only Item is given a default of "". Every other string, and both lists, start null.
		/// </summary>
		public PropertiesForDB() { Item = ""; }
	}
	/* 유량정보 검색시 혹은 db로 보낼때 */
	public class FlowDetails
	{
		/// <summary>
		/// Both values are kept as text, and nothing here parses Ymd as a date or Fw as a number.
		/// </summary>
		public string Ymd { get; set; }
		public string Fw { get; set; }
	}
}
