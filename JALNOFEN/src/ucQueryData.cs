/*
 * Declares the state of a WinForms UserControl: flags, counters and selectors for queries and
 * charts, chart series and palette arrays, empty DataTables, one DB helper object per data kind,
 * and the DevExpress tabs, editors, grid, chart and bar components it shows. The constructor is
 * the only behavior here, and all it does is call InitializeComponent. None of the control fields
 * has an initializer, so each is null until assigned, and no control may be touched before that
 * call returns. Value fields start at their language defaults (0, false, null), except
 * pollutionCategoryIndex, which starts at 10, and chartPointSize, which starts at 5. Each helper
 * is created for each instance, except dbCon, which is read from the static DBcon.instance.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
        /// <summary>
        /// Starts null, as do the other array and dictionary fields up to arrSeriesIndex, so
        /// reading Length or indexing before an assignment throws NullReferenceException.
        /// </summary>
        private ListData[] list ; //전역 리스트
        /// <summary>
        /// With the default comparer, keys are case-sensitive. Add throws on a duplicate key, while
        /// assigning through the indexer replaces the existing entry.
        /// </summary>
        private Dictionary<string, PaletteEntry> dicPalette; //전역 시리즈별 색깔
        private DefineWord defineWord;
        /// <summary>
        /// A BackgroundWorker raises DoWork on a thread-pool thread. The controls below may only be
        /// changed on the UI thread, for example from ProgressChanged or RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker worker; //백드라운드 워커
        /// <summary>
        /// Public and mutable, so code outside this class can replace the array or its elements. No
        /// shown code ties its length to seriesCount.
        /// </summary>
        public Series[] series; //시리즈
        /// <summary>
        /// Separate from the keyed dicPalette. No shown code keeps the two in step.
        /// </summary>
        private PaletteEntry[] palette; //시리즈별 색깔
        private int[] arrSeriesIndex; //시리즈 포인트 표면유무
        private string[] pollutionChartOption; //오염원 차트 조건

        /// <summary>
        /// None of these int fields has an initializer, so each reads as 0 until assigned.
        /// </summary>
        private int dragIndex; //lst 포인트별 공간
        private int codeCut; //index 1번
        private int loadSelectedCondition; //부하량 속성조건
        private int selectedCondition; //수질 속성조건
        private int chartCount; //차트갯수
        private int seriesCount; //시리즈 갯수
        private int sluiceCategory; //보조 변화
        private int isLoadChartYear; //부하량 차트 년별 and 분기별 구분

        /// <summary>
        /// These bool fields have no initializer and read as false until set.
        /// </summary>
        private bool isLoadChart; //부하량 차트옵션 체크
        private bool isLoadDongri; //부하량 동리옵션 체크
        private bool isPollutionDongri; //오염원 차트활용 체크
        private bool isDay; //2주마다 조건문
        private bool isTooltip; //수질 oneday 툴팅조건
        private bool isCodeChart; //코드 차트
        /// <summary>
        /// Copies the reference held by the static DBcon.instance when the control is constructed.
        /// If that static member is reassigned later, this field does not follow it.
        /// </summary>
        private DBcon dbCon = DBcon.instance;
        /// <summary>
        /// Created empty, with no columns or rows, so it is never null, unlike the array fields.
        /// dataTable and seriesDataTable below start the same way.
        /// </summary>
        private DataTable aquaChartDatatable = new DataTable(); //차트를 띄우기위한 테이블
        private TooltipData toolTipData = new TooltipData(); //차트 툴팅 정의 모델
        private DataTable dataTable = new DataTable(); 
        private DataTable seriesDataTable =new DataTable();
        /// <summary>
        /// Each ucQueryData creates its own chart and manager helpers with parameterless
        /// constructors, so two instances of the control do not share them.
        /// </summary>
        private JalnofenChart jalnofenChart = new JalnofenChart();
        private DataColumnManager dataColumnManager = new DataColumnManager();
        private DataFormatManager dataFormatManager = new DataFormatManager();
        private MultiHeaderManager multiHeaderManager = new MultiHeaderManager();

        /// <summary>
        /// These DB helper objects are also created per instance. Unlike dbCon, none of them is
        /// read from a static member.
        /// </summary>
        private DBWater dbWater = new DBWater(); //수질 db문 모음
        private DBLoad dbLoad = new DBLoad(); //부하량 db문
        private DBAqua dbAqua = new DBAqua(); //상수 db문
        private DBSluice dbSluice = new DBSluice(); //보조 Db문
        private DBPollution dbPollution = new DBPollution(); //오염원 차트 db문
        private DBFacility dbFacility = new DBFacility(); //오염원현황 db문 
        /// <summary>
        /// A const is copied into any assembly that reads it when that assembly compiles, so
        /// changing the value also means rebuilding those callers. Being public, it can be read by
        /// other types.
        /// </summary>
        public const string DEFAULT_FONT_NAME = "맑은 고딕";
        /// <summary>
        /// Starts at 10 rather than 0, so any read before an assignment sees 10.
        /// </summary>
        private int pollutionCategoryIndex = 10; //오염원 that 조건문
        /// <summary>
        /// Starts at 5, while the int fields without an initializer start at 0.
        /// </summary>
        private int chartPointSize = 5; //포인트 초기 지정값

        /// <summary>
        /// An IContainer holds IComponent instances and disposes each of them when it is itself
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// An ErrorProvider shows an error icon with a message beside a control after SetError is
        /// called for that control.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// A ChartControl draws only the Series in its own Series collection. Series objects, like
        /// those in the series array, appear only after they are added there.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartview;
        /// <summary>
        /// A BehaviorManager attaches DevExpress behaviors, such as drag-and-drop, to controls.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        /// <summary>
        /// A TabPane shows one page at a time. tabWater, tabFacility, tabAqua, tabLoad,
        /// tabPollution and tabSluice are the six TabNavigationPage fields declared here.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane GWPtab;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabWater;
        /// <summary>
        /// A RadioGroup's EditValue holds the value of the selected item. Its SelectedIndex is -1
        /// while no item is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgWaterCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterSearchCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterChart;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        /// <summary>
        /// A CheckedListBoxControl keeps a check state per item, so several items can be chosen at
        /// once, unlike the single choice of a RadioGroup.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl clstWater;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// A TextEdit's EditValue can be null while its Text is an empty string, so the two are not
        /// interchangeable.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txbWaterSite;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton btnWaterNameSite;
        private DevExpress.XtraEditors.SimpleButton btnWaterAdminSite;
        private DevExpress.XtraEditors.SimpleButton btnWaterBasinSite;
        private DevExpress.XtraEditors.SimpleButton btnWaterAreaSite;
        /// <summary>
        /// By default a ComboBoxEdit lets the user type text that is not in its Items list. Its
        /// Text therefore need not match any item unless TextEditStyle is set to DisableTextEditor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterSido;
        private DevExpress.XtraEditors.ComboBoxEdit cbomWaterMbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterMArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboEmd;
        private DevExpress.XtraEditors.ComboBoxEdit cboSArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboSigungu;
        private DevExpress.XtraEditors.ComboBoxEdit cbosbasin;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton btnWaterChart;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SimpleButton btnSearchData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabFacility;
        private DevExpress.XtraEditors.CheckedListBoxControl clstFacilityCategory;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup rdgFacilitySearchCondition;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityCondition;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.RadioGroup rdgFacilityCategory;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btnSearchFacilityData;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txbFacility;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.SimpleButton btnFacilityName;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.SimpleButton btnFacilityAdmin;
        private DevExpress.XtraEditors.SimpleButton btnFacilityBasin;
        private DevExpress.XtraEditors.SimpleButton btnFacilityArea;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityEmd;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilitySigungu;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilitySido;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilitySbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityMbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilitySarea;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityMarea;
        /// <summary>
        /// A DateEdit's EditValue becomes null when cleared, so code that reads it as a DateTime
        /// has to handle that case.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFacilityEnd;
        private DevExpress.XtraEditors.CheckedListBoxControl clstFacility;
        private DevExpress.XtraEditors.DateEdit deFacilityStart;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAqua;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLoad;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// A CheckEdit has only checked and unchecked states unless AllowGrayed is turned on, which
        /// adds an indeterminate third state.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheLoad;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadMArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadSArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadSido;
        private DevExpress.XtraEditors.SimpleButton btnSearchBasinLoad;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadSigungu;
        private DevExpress.XtraEditors.SimpleButton btnSearchAreaLoad;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadEmd;
        private DevExpress.XtraEditors.SimpleButton btnSearchAdminLoad;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadMbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadSbasin;
        private DevExpress.XtraEditors.CheckedListBoxControl clstLoad;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadChart;
        private DevExpress.XtraEditors.SimpleButton btnLoadSearch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnLoadChart;
        private DevExpress.XtraEditors.RadioGroup rdgLoadItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rdgLoadCategory;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPollution;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit chePollution;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.SimpleButton btnPollutionAdmin;
        private DevExpress.XtraEditors.SimpleButton btnPollutionBasin;
        private DevExpress.XtraEditors.SimpleButton btnPollutionArea;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionEmd;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionSigungu;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionSido;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionSbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionMbasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionSarea;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionMarea;
        /// <summary>
        /// Hiding a PanelControl through Visible also hides every control placed inside it. The
        /// same holds for panPollution, panWater and panEnviron.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panLandfill;
        private DevExpress.XtraEditors.DateEdit deLandfillEnd;
        private DevExpress.XtraEditors.DateEdit deLandfillStart;
        private DevExpress.XtraEditors.SimpleButton btnLandFill;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.ComboBoxEdit cboLandfillCondition;
        private DevExpress.XtraEditors.CheckedListBoxControl clstPollution;
        private DevExpress.XtraEditors.PanelControl panPollution;
        private DevExpress.XtraEditors.RadioGroup rdgDomesticSearch;
        private DevExpress.XtraEditors.SimpleButton btnPollutionSearCh;
        private DevExpress.XtraEditors.RadioGroup rdgDomesticStreet;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.RadioGroup rdgPollutionCategory;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaMArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaSArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaSido;
        private DevExpress.XtraEditors.SimpleButton btnAquaBasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaSigungu;
        private DevExpress.XtraEditors.SimpleButton btnAquaArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaEmd;
        private DevExpress.XtraEditors.SimpleButton btnAquaAdmin;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaMBasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaSBasin;
        private DevExpress.XtraEditors.CheckedListBoxControl clstAqua;
        private DevExpress.XtraEditors.SimpleButton btnAquaData;
        /// <summary>
        /// These are plain WinForms Label fields, unlike the DevExpress LabelControl fields used
        /// elsewhere.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaEndCount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaEndDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaStartCount;
        private DevExpress.XtraEditors.ComboBoxEdit cboAquaStartDate;
        private DevExpress.XtraEditors.RadioGroup rdgAquaCategory;
        private DevExpress.XtraEditors.TextEdit txbAqua;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.SimpleButton btnAquaName;
        /// <summary>
        /// The chart checked lists for each data kind are separate controls, so checks made in one
        /// do not carry over to another.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl clstWaterChart;
        private DevExpress.XtraEditors.CheckedListBoxControl clstFaciltyChart;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityChart;
        private DevExpress.XtraEditors.SimpleButton btnFacilityChart;
        /// <summary>
        /// A ToolTipController shows tooltips for the controls it is linked to. It can supply
        /// custom text through its events.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionChart;
        private DevExpress.XtraEditors.SimpleButton btnPollutionChart;
        private DevExpress.XtraEditors.CheckedListBoxControl clstPollutionChart;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabSluice;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceCategory;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.SimpleButton btnSluiceData;
        private DevExpress.XtraEditors.DateEdit deSluiceEnd;
        private DevExpress.XtraEditors.DateEdit deSluiceStart;
        private DevExpress.XtraEditors.RadioGroup rdgSluice;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit txbSluice;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.SimpleButton btnSluiceName;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceMArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceSArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceSido;
        private DevExpress.XtraEditors.SimpleButton btnSluiceBasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceSigungu;
        private DevExpress.XtraEditors.SimpleButton btnSluiceArea;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceEmd;
        private DevExpress.XtraEditors.SimpleButton btnSluiceAdmin;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceRi;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceMBasin;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceSBasin;
        private DevExpress.XtraEditors.CheckedListBoxControl clstSluice;
        private DevExpress.XtraEditors.DateEdit deWaterStart;
        private DevExpress.XtraEditors.DateEdit deWaterEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboSluiceChart;
        private DevExpress.XtraEditors.CheckedListBoxControl clstSluiceChart;
        private DevExpress.XtraEditors.SimpleButton btnSluiceChart;
        /// <summary>
        /// A GridControl shows one main view. GvSearch is a BandedGridView: its columns sit under
        /// GridBand objects such as Gb, and a column that belongs to no band is not displayed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GcView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GvSearch;
        private DevExpress.XtraEditors.RadioGroup rdgLoadCondition;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Gb;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionEndDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollutionStartDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadEndDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboLoadStartDate;
        /// <summary>
        /// A marquee progress bar animates without a percentage, so it signals that work is in
        /// progress without showing how far along it is.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpgbJalnofen;
        private DevExpress.XtraEditors.ComboBoxEdit cboEnvironStartDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboEnvironEndDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboEnvironStartCount;
        private DevExpress.XtraEditors.ComboBoxEdit cboEnvironEndCount;
        private DevExpress.XtraEditors.PanelControl panWater;
        private DevExpress.XtraEditors.PanelControl panEnviron;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// A PopupMenu needs a BarManager, such as barManager1, before it can be shown. ShowPopup
        /// opens it at a given screen point.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popChart;
        /// <summary>
        /// A BarManager places its bars in the four BarDockControl fields, one for each edge of the
        /// container.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem popbtnCopy;
        /// <summary>
        /// A BarCheckItem flips its Checked state on each click, unlike the BarButtonItem fields,
        /// which only raise ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem popMarker;
        private DevExpress.XtraEditors.PanelControl panWaterTop;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        /// <summary>
        /// A SplitterControl lets the user resize the control docked next to it by dragging.
        /// </summary>
        private DevExpress.XtraEditors.SplitterControl splitterDetails;
        /// <summary>
        /// A BarEditItem shows an in-place editor inside a bar or menu. The Edit property sets
        /// which repository item supplies that editor, and EditValue holds the current value.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barPointsize;
        /// <summary>
        /// A track-bar repository item edits an integer kept between its Minimum and Maximum.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraEditors.CheckedListBoxControl clstloadchart;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem BtnChartSet;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
    


    /// <summary>
    /// Does nothing besides calling InitializeComponent. Any setup that reads the control fields
    /// above has to run after this call, since those fields are null until assigned.
    /// </summary>
    public ucQueryData()
        {
            InitializeComponent();
        }
    }
}
