/*
 * Builds the main map window: it holds the window's state and settings, declares its controls,
 * exposes some of them to other classes, and loads its setup in the constructor. The constructor
 * runs in a fixed order. It builds the controls, installs a message filter, creates the MapManager
 * around the finished form and opens the shared MySQL connection. It then reads up to five ini
 * files from the executable's folder into hashtables and settings fields, and checks that
 * chart.ini exists. Any missing file sets configFileError without stopping the other loads. Later
 * code reads these hashtables and flags, including the static htItems.
 */
#region 
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraMap;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;

using Newtonsoft.Json;
using AutoUpdaterDotNET;

using JALNOFEN;
using RestSharp;

using System.Security.Cryptography;
using MySql.Data.MySqlClient;

using MathNet.Numerics;
using MathNet.Numerics.Distributions;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;

using System.Net.Http;
using System.Net.Http.Headers;

using DevExpress.XtraEditors.Repository;
#endregion

namespace PrineNo
{
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Static, so every MainFrame and any code without an instance share one table. It is
        /// replaced each time a MainFrame is constructed while items.ini exists, and it keeps its
        /// earlier value (null at first) when that file is missing.
        /// </summary>
        public static Hashtable htItems;

        /// <summary>
        /// Win32 message identifiers for a finished resize (WM_SIZE) and a resize in progress
        /// (WM_SIZING).
        /// </summary>
        private const int WM_SIZE = 0x0005;
        private const int WM_SIZING = 0x0214;

        #region Class Date-filed
        public LayerObject layerObject;
        public LayerDataManager layerDataManager;
        /// <summary>
        /// MySqlDao.instance is a shared instance, so this form and any other user of it work
        /// through the same connection object. The constructor opens it.
        /// </summary>
        MySqlDao dbConn = MySqlDao.instance;
        public LayerProperties layerProperties = new LayerProperties();
        /// <summary>
        /// Created in the constructor with this form passed in, only after InitializeComponent has
        /// built the controls.
        /// </summary>
        public MapManager mapManager;

        /// <summary>
        /// Reused for each ini file the constructor loads, so each new IniModelManager replaces the
        /// previous one. Afterwards it holds whichever manager was created last.
        /// </summary>
        private IniModelManager iniModelManager;

        /// <summary>
        /// htColorramps, htGeneral and htReference are each filled from their own ini file, only
        /// when that file exists in the executable's folder.
        /// </summary>
        public Hashtable htColorramps;
        public Hashtable htGeneral;
        public Hashtable htReference;

        /// <summary>
        /// Filled from marea.ini; like the other tables, it is left unset when the file is missing.
        /// </summary>
        Hashtable htMiddleArea;

        /// <summary>
        /// The selection strings below all start as empty text rather than null.
        /// </summary>
        private string selectedYear = string.Empty;
        public string activeLayerName = string.Empty;
        private string selectedSiteCode = string.Empty;
        private string selectedSiteName = string.Empty;
        private string selectedSiteCodeForDiagram = string.Empty;

        public LocalProvider provider;

        /// <summary>
        /// A plain bool, so it starts false.
        /// </summary>
        private bool isMapExist;
        private bool formLoaded;     //main화면이 LoadCompleted시 true 설정. 폼이 떳을 경우, tooltip이 쌩쌩하게 뜨는 현상 방지.

        List<string> columnNames = new System.Collections.Generic.List<string>();

        public int recordIndex;//Gis 점 을 선택하면 해당 값이 즉시 저장되며, 이값을 참조하여 폴리곤시각화시 원하는 값을 화면에 출력한다., 하단에 시각화 시는 이값이 variable index에 의해 바뀐후 
        //재시각화 된다.

        //클릭 시 정보를 찾아서-갱신
        string globalTag = string.Empty;
        private string xmlData = string.Empty;

        /// <summary>
        /// Declared without an initializer, so it is null until other code assigns a list.
        /// </summary>
        List<List<string>> lstDataBuffer;

        public bool actionIng;
        private XMLHelperMethods xmlHelperMethods;
        /// <summary>
        /// A System.Xml document object, declared without an initializer.
        /// </summary>
        private XmlDocument xmlDoc;

        //층위이름
        public string BorderSize = "1";                  //기본적인 변수 설정에서 폴리곤이나 포인트 benner에 대한 구조의 속성을 Build하는 과정에서 
        /// <summary>
        /// These style settings are all kept as strings, including numbers and true/false values.
        /// FontColor and BorderColor use eight hex digits with no '#', while FillColor uses '#'
        /// plus six digits, so the two colour forms are not the same text format.
        /// </summary>
        public string Trans = "0";                       //AreaStyle.OutlineColor, AttributeStyle.AttributeTextColor, AttributePolygonColor속성을 지정하는 과정에서
                                                         //사용되는 값 
        public string FontColor = "ff000000";
        public string FillColor = "#ff0000";
        public string ShapeSize = "11";
        public string TextSize = "8";
        public string TextShow = "1";
        public string TextStyle = "1";
        public string BorderColor = "ff000000";
        /// <summary>
        /// A true/false setting stored as text, not as a bool.
        /// </summary>
        public string Visible_ = "false";
        public string MarkerType_ = "0";

        //선택된 layer이름
        string lastSelectedLayerName = string.Empty;

        //시각화 되는 파일의 정보를 확인합니다.
        public List<VectorItemsLayer> lstChangedLayers = new List<VectorItemsLayer>();

        /// <summary>
        /// Public as a field and also exposed read-only through SelectedLayerIndex, so outside code
        /// can still write it directly.
        /// </summary>
        public int selectedLayerIndex;
        /// <summary>
        /// Set in the constructor to the dock panel's visibility right after the panel is shown, so
        /// it starts as Visible.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockVisibility lastDockStatus;
        public Hashtable hashLegend = new Hashtable();                    //legend의 특정항목들을 설정할 변수
        private LegendValue legendValue;

        public string attributeName = string.Empty;//trendline에서 입력변수 자동으로 입력하기(X축변수)
        string selectedLayerParentName = string.Empty;
        string selectedLayerName = string.Empty;
        /// <summary>
        /// Set to true by the constructor when any of config.ini, colorramps.ini, reference.ini,
        /// items.ini, marea.ini or chart.ini is missing. The constructor never resets it to false.
        /// </summary>
        private bool configFileError;
        /// <summary>
        /// Turned on only when the EnableRiverClick entry in config.ini is exactly True.
        /// </summary>
        private bool enableRiverClick;

        //색상표 변경 체크
        private int legendType; //0: 빨간계열, 1: 녹색계열, 2: 파란계열
        /// <summary>
        /// The max/min pairs start at opposite extremes, with each max far below and each min far
        /// above ordinary data. For a first value such as 12.5, both a greater-than test against
        /// the max and a less-than test against the min succeed.
        /// </summary>
        private double lfAttrMax = -999999999.0;
        private double lfAttrMin = 999999999.0;
        /// <summary>
        /// A second max/min pair with the same opposite-extreme starting values as the pair above.
        /// </summary>
        private double lfQAttrMax = -999999999.0;
        private double lfQAttrMin = 999999999.0;


        /// <summary>
        /// Built in the constructor only when config.ini exists and LegendType is 0, 1 or 2.
        /// Otherwise it stays null, even though legendType itself defaults to 0.
        /// </summary>
        private List<Color> defaultGradients;

        /// <summary>
        /// A Random created per form, seeded by the runtime.
        /// </summary>
        private System.Random random = new System.Random();

        /// <summary>
        /// Field initializers run before the constructor body, so this is ready when the
        /// constructor takes its Directory as the base folder for every ini file.
        /// </summary>
        private FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
        private string curAssemVersion = string.Empty;

        /// <summary>
        /// Keeps its default of true when config.ini is missing.
        /// </summary>
        private bool autoAdjust = true;                  //Property grid의 속성을 instance로 설정할 때 자유자재로 카테고리이름을 바꾸기 위해서 적용하는
                                                         //변수, 오로지 ini File에 의해서 자료를 불러들이기 위해서 사용되는 함수

        public bool setHighlight;                        //treeview의 노드 변화를 인지하고 layer선택시 지도의 폴리곤 인 layer highlight속성 적용유무를 결정.
        /// <summary>
        /// Defaults to true and is overwritten only when config.ini exists.
        /// </summary>
        private bool clickHighlight = true;
        /// <summary>
        /// Defaults to true; config.ini's MaxWindow entry overrides it.
        /// </summary>
        private bool maxWindow = true;                   //Main화면이 활성화 되었을 경우 항상 Form이 최대화 될것인가? 항상 최대화
                                                         //최대화되면 그데이터는 table에 Save시킴. MapManager의 Split Buildtable Method
        private bool autoColumnWidth = true;
        /// <summary>
        /// Set from the ColumnSort entry. It stays false without config.ini.
        /// </summary>
        private bool columnSort;
        private List<UserLayerObject> layerList = new List<UserLayerObject>();

        /// <summary>
        /// Both colours are parsed from config.ini's ColorGood and ColorBad entries. Without that
        /// file they keep the default Color value, Color.Empty.
        /// </summary>
        private Color colorGoodObjectWater;  //Sit Selection에 대한 Polygon변수 설정시에 쓰이는 변수
        private Color colorBadObjectWater;   //Sit Selection에 대한 Polygon변수 설정시에 쓰이는 변수

        CreatableMapItemKind currentMode = CreatableMapItemKind.Rectangle;        //Map을 시각화하는데 사용될 변수
        //해당 layer에 대한 z값 설정한 속성을 설정
        //2019.01.08에 add한 code임.
        public int CustomUserLayerTreeIndex;
        public int CustomUserLayerIndex;
        /// <summary>
        /// Set from the UserLayer entry in config.ini. It stays false when that file is missing.
        /// </summary>
        public bool ConfigUserLayer { get; set; }
        /// <summary>
        /// Parsed from the Render entry with Convert.ToInt16 and widened to int. It stays 0 when
        /// config.ini is missing.
        /// </summary>
        public int ConfigRender { get; set; }

        //시범사업(2017)
        public bool regionCut;
        /// <summary>
        /// DevExpress storage for heatmap points, created with the form.
        /// </summary>
        private DevExpress.XtraMap.HeatmapPointStorage storageHeatmap = new HeatmapPointStorage();
        private Hashtable hashLastColumnIndex = new Hashtable();
        List<VectorItemsLayer> lstDeletedLayers = new System.Collections.Generic.List<VectorItemsLayer>();
        List<string> featuresCode = new List<string>();

        /// <summary>
        /// A DevExpress colour-list legend, created with the form.
        /// </summary>
        DevExpress.XtraMap.ColorListLegend mainCatLegend = new ColorListLegend();

        List<MapItem> filterMapItem = new System.Collections.Generic.List<MapItem>();

        /// <summary>
        /// Latitudes and longitudes are held in two separate lists.
        /// </summary>
        private List<double> findLat = new System.Collections.Generic.List<double>();
        private List<double> findLon = new System.Collections.Generic.List<double>();

        private string selectedColumnName = "";

        //tooltip (chart) [2017.07.30]
        public PopupContribution popupContribution;

        private bool hitFlag;
        private DevExpress.Map.CoordPoint mousePt;
        private DevExpress.XtraMap.HeatmapPoint heatPoint;
        private bool isTreeChecked;
        /// <summary>
        /// Public, so other classes can read or replace the layer held here.
        /// </summary>
        public DevExpress.XtraMap.VectorItemsLayer currentLayerForViewReset;
        private bool isMainCatFlag;
        public ContributionManager contriManager;
        private bool bContriExecuted;
        private bool bRunning;
        private bool bUpdateFlag;

        /// <summary>
        /// Public and set to fixed text by default.
        /// </summary>
        public string projectPath = "PRJ-GG";

        /// <summary>
        /// Within the constructor, htReference is filled only when reference.ini exists, so this
        /// property can return null.
        /// </summary>
        public Hashtable GetReferenceInfo { get { return htReference; }  }


        private ThumbnailMaker thumbMaker;
        /// <summary>
        /// Thumbnail size defaults to a square of 167 by 167. Both values are public ints that
        /// outside code can change.
        /// </summary>
        public int nThumbWidth = 167;
        public int nThumbHeight = 167;

        private DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryPhotoGroup;
        DevExpress.XtraMap.GeoPoint centerPoint;

        /// <summary>
        /// A per-form list of DevExpress MapBubble markers, starting empty.
        /// </summary>
        private List<MapBubble> selectedMarkers = new System.Collections.Generic.List<MapBubble>();

        //Max Min computing (2017.03.25)
        private List<double> lstLat = new System.Collections.Generic.List<double>();
        /// <summary>
        /// lstLat and lstLon start empty with the form.
        /// </summary>
        private List<double> lstLon = new System.Collections.Generic.List<double>();
        #endregion

        #region Controls
        /// <summary>
        /// The constructor reads panTopMenu, treeView, dockPanel and barVersion from this set right
        /// after InitializeComponent, so those must be assigned by that call before any other step.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraMap.MapControl mapControl;
        private System.Windows.Forms.OpenFileDialog dlgFileOpen;
        private DevExpress.XtraEditors.PanelControl panLeft;
        private DevExpress.XtraEditors.SimpleButton btnSavePdf;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.ComboBoxEdit cboStyle;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl grpLayerProps;
        private DevExpress.XtraEditors.CheckEdit chkViewSelected;
        private DevExpress.XtraEditors.CheckEdit chkShowData;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cboTextStyleShow;
        private System.Windows.Forms.ImageList imgList;
        private DevExpress.XtraEditors.PanelControl panTopMenu;
        private DevExpress.XtraEditors.CheckEdit chkNavigation;
        private DevExpress.XtraEditors.CheckEdit chkTooltip;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.NumericUpDown numUpdown;
        private System.Windows.Forms.NumericUpDown numSize;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ImageList imgLegend;
        private System.Windows.Forms.NumericUpDown numThick;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.DataAccess.Excel.ExcelDataSource excelData;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chkDirection;
        private DevExpress.XtraEditors.ColorEdit colorEditBorder;
        private DevExpress.XtraEditors.ColorEdit colorEditFont;
        private DevExpress.XtraEditors.SimpleButton btnFileSave;
        private DevExpress.XtraEditors.SimpleButton btnFileOpen;
        private System.Windows.Forms.TreeView xmlTreeView;
        private UserTreeView treeView;
        private DevExpress.XtraTab.XtraTabControl tabCategory;
        private DevExpress.XtraTab.XtraTabPage tabItemPoll;
        private DevExpress.XtraTab.XtraTabPage tabItemWater;
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollYear;
        private DevExpress.XtraTab.XtraTabPage tabItemFacility;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityYear;
        private System.Windows.Forms.ContextMenuStrip contextGis;
        private System.Windows.Forms.ToolStripMenuItem popDetails;
        private System.Windows.Forms.ToolStripMenuItem popAnalysisSelected;
        private System.Windows.Forms.ToolStripMenuItem popPositionLegend;
        private DevExpress.XtraEditors.SimpleButton btnWaterSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtFilterMin;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cboWaterMonth;
        private DevExpress.XtraEditors.SimpleButton btnFacilitySearch;
        private DevExpress.XtraEditors.SimpleButton btnPollSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem popDeleteSelected;
        private DevExpress.XtraTab.XtraTabPage tabItemGate;
        private DevExpress.XtraTab.XtraTabPage tabItemEcology;
        private DevExpress.XtraEditors.SimpleButton btnEcoSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboEcoCount;
        private DevExpress.XtraEditors.ComboBoxEdit cboEcoYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboEcoType;
        private System.Windows.Forms.ImageList imgListEcology;
        private System.Windows.Forms.ToolStripMenuItem popSetupLegend;
        private DevExpress.XtraEditors.PanelControl panSearchBoxBack;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnGateSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboGateMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cboGateYear;
        private JALNOFEN.ucQueryData ucSearchDetail;
        private System.Windows.Forms.ToolStripMenuItem popKeepSelected;
        private DevExpress.XtraEditors.CheckEdit chkOnlyActiveLayer;
        private DevExpress.XtraEditors.RadioGroup rdoPollLoad;
        private DevExpress.XtraEditors.SimpleButton btnSetupLayerStyle;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollType;
        private DevExpress.XtraEditors.ComboBoxEdit cboPollItem;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilter;
        private DevExpress.XtraEditors.SimpleButton btnFilterOff;
        private DevExpress.XtraEditors.CheckEdit chkPileLegend;
        private DevExpress.XtraEditors.ComboBoxEdit cboFacilityMonth;
        private DevExpress.XtraEditors.CheckEdit chkWaterYearOnly;
        private DevExpress.XtraEditors.CheckEdit chkGateYearOnly;
        private DevExpress.XtraEditors.CheckEdit chkFacilityYearOnly;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rdoFacility;
        private System.Windows.Forms.ImageList imgDam;
        private DevExpress.XtraEditors.ComboBoxEdit cboMarker;
        private System.Windows.Forms.ContextMenuStrip contextDiagram;
        private System.Windows.Forms.ToolStripMenuItem popDiagramPositionLegend;
        private DevExpress.XtraEditors.SimpleButton btnLegendProperty;
        private System.Windows.Forms.ToolStripMenuItem popDiagramReset;
        private System.Windows.Forms.ToolStripMenuItem popDiagramDetails;
        private System.Windows.Forms.ToolStripMenuItem gotoSearch;
        private System.Windows.Forms.ImageList imgMainCategory;
        private DevExpress.XtraEditors.CheckEdit chkMainCategory;
        private DevExpress.XtraEditors.PanelControl panContribution;
        private DevExpress.XtraEditors.PanelControl panContri;
        private DevExpress.XtraEditors.SplitterControl split1;
        private System.Windows.Forms.ToolStripMenuItem popResetView;
        private System.Windows.Forms.ToolStripMenuItem popSetupLayerStyle;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtMax;
        private System.Windows.Forms.Label lblMax;
        private DevExpress.XtraEditors.TextEdit txtMin;
        private System.Windows.Forms.Label lblMin;
        private DevExpress.XtraEditors.TextEdit txtRowCount;
        private System.Windows.Forms.Label lblRowCount;
        private DevExpress.XtraEditors.SimpleButton btnViewReset;
        private DevExpress.XtraEditors.CheckEdit chkShapeSize;
        private System.Windows.Forms.NumericUpDown numShapeFactor;
        private DevExpress.XtraEditors.SimpleButton btnFindSite;
        private System.Windows.Forms.ToolStripMenuItem popSelectedRestore;
        private System.Windows.Forms.ImageList imgFacilityList;
        private DevExpress.XtraEditors.CheckEdit chkApplyQ;
        private DevExpress.XtraEditors.SimpleButton btnAddLayer;
        private DevExpress.XtraEditors.PanelControl panFind;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraEditors.SimpleButton btnFindClose;
        private DevExpress.XtraEditors.RadioGroup rdoWebLocal;
        private DevExpress.XtraEditors.ListBoxControl lstFind;
        private DevExpress.XtraEditors.CheckEdit chkObjectWater;
        private System.Windows.Forms.ToolStripMenuItem popResetAll;
        private DevExpress.XtraEditors.ComboBoxEdit cboProject;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.Ribbon.RibbonControl rktMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barAddUser;
        private DevExpress.XtraBars.BarButtonItem barBaseDb;
        private DevExpress.XtraBars.BarButtonItem barDataCenter;
        private DevExpress.XtraBars.BarButtonItem barIwmBoard;
        private DevExpress.XtraBars.BarButtonItem barWebsites;
        private DevExpress.XtraBars.BarButtonItem barAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarStaticItem barStatusLayerName;
        private DevExpress.XtraBars.BarStaticItem barVersion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barGetSmart;
        private DevExpress.XtraBars.BarButtonItem barSaveLayer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryCtlPhoto;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.BarButtonItem barConfig;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraBars.BarButtonItem barDashboard;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.Xpo.XPInstantFeedbackSource xpInstantFeedbackSource1;
        private DevExpress.XtraBars.BarButtonItem barStatistics;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarEditItem barAreaInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.RadioGroup rdoMainMode;
        private DevExpress.XtraEditors.PanelControl panLengthInfo;
        private DevExpress.XtraEditors.SimpleButton btnLengthClose;
        private DevExpress.XtraEditors.TextEdit txtLength;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkHeatmap;
        private DevExpress.XtraEditors.RadioGroup rdoMapType;
        #endregion

        #region Getter or Setter
        public UserTreeView GetTreeView { get { return treeView; } }
        public DevExpress.XtraGrid.Views.Grid.GridView GetDGV { get { return gvDetails; }}
        /// <summary>
        /// GetMap and GetMapControl return the same mapControl instance.
        /// </summary>
        public DevExpress.XtraMap.MapControl GetMap { get { return mapControl; }}
        /// <summary>
        /// The only public accessor here with a setter, so outside code can set formLoaded.
        /// </summary>
        public bool FormLoaded { get { return formLoaded; } set { formLoaded = value; }}

        public string AttributeName { get { return attributeName; } }
        public string SelectedLayerName { get { return selectedLayerName; } }
        public int SelectedLayerIndex { get { return selectedLayerIndex; } }

        public DevExpress.XtraMap.MapControl GetMapControl { get { return mapControl; } }
        public DevExpress.XtraEditors.RadioGroup GetRdoPollLoad { get { return rdoPollLoad; } }

        /// <summary>
        /// Gives other classes the form's splash-screen manager so they can show progress through
        /// it.
        /// </summary>
        public DevExpress.XtraSplashScreen.SplashScreenManager GetProgress()
        {
            return splashScreenManager;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Runs the setup in a fixed order: controls, message filter, MapManager, database
        /// connection, ini files, and finally the dock panel and version caption. An exception at
        /// any step, such as a failed database open or a bad number in config.ini, stops
        /// construction.
        /// </summary>
        public MainFrame()
        {
            //Initializing
            InitializeComponent();

            // 항상 메시지를 먼저 받아서 MouseWheel을 체크하려면 넣으세요.
            Application.AddMessageFilter(new MessageFilter());

            // MapManager receives the whole form, so it is created only after InitializeComponent
            // has built every control.
            mapManager = new MapManager(this);
            // Passes true for both the top menu panel and the layer tree.
            Utilities.DoubleBuffering(panTopMenu, true);
            Utilities.DoubleBuffering(treeView, true);

            // All ini paths below are built by adding a backslash and a file name to this folder,
            // the one that holds the running executable.
            string strTempConfigPath = fileInfo.Directory.FullName;

            // The connection is opened before any ini file is checked, so it opens even when
            // configFileError later ends up true.
            dbConn.Open();

            //config.ini파일을 부름
            if (File.Exists(strTempConfigPath + "\\config.ini"))
            {
                // The model object passed in decides how the file's entries become the returned
                // hashtable. Each ini file below pairs with its own model type.
                iniModelManager = new IniModelManager(new GeneralIniModel());
                // Every flag read from htGeneral below is on only when its entry equals the exact
                // text True. Any other text, including lower-case true, turns the flag off.
                htGeneral = iniModelManager.GetIniModel(strTempConfigPath + "\\config.ini");

                //river click
                if (Utilities.GetConfigData(htGeneral, "EnableRiverClick").Equals("True"))
                {
                    enableRiverClick = true;
                }
                else
                {
                    enableRiverClick = false;
                }

                //색상표 변경 체크
                legendType = Convert.ToInt16(Utilities.GetConfigData(htGeneral, "LegendType"));
                // Only 0, 1 and 2 pick a palette. Any other number leaves defaultGradients null,
                // and later code that walks the gradient list must cope with that.
                if (legendType == 0)
                {
                    // LegendType is parsed with Convert.ToInt16, so text that is not a whole
                    // number in the Int16 range throws. For LegendType 0, ten steps are requested
                    // from the pale pink (255,240,240) up to Color.Red. LegendType 1 asks for pale
                    // green up to Color.Green, and 2 asks for pale blue up to Color.Blue.
                    defaultGradients = Utilities.GetGradients(Color.FromArgb(255,240,240), Color.Red, 10);
                }
                else if(legendType == 1)
                {
                    defaultGradients = Utilities.GetGradients(Color.FromArgb(240, 255, 240), Color.Green, 10);
                }
                else if(legendType == 2)
                {
                    defaultGradients = Utilities.GetGradients(Color.FromArgb(240, 240,255), Color.Blue, 10);
                }

                if (Utilities.GetConfigData(htGeneral, "SetHighlight").Equals("True"))
                {
                    setHighlight = true;
                }
                else
                {
                    setHighlight = false;
                }

                if (Utilities.GetConfigData(htGeneral, "AutoAdjust").Equals("True"))
                {
                    autoAdjust = true;
                }
                else
                {
                    autoAdjust = false;
                }

                //click highlight
                if (Utilities.GetConfigData(htGeneral, "ClickHighlight").Equals("True"))
                {
                    clickHighlight = true;
                }
                else
                {
                    clickHighlight = false;
                }

                if (Utilities.GetConfigData(htGeneral, "MaxWindow").Equals("True"))
                {
                    maxWindow = true;
                }
                else
                {
                    maxWindow = false;
                }

                //자동 열 폭 매추기
                if (Utilities.GetConfigData(htGeneral, "AutoColumnWidth").Equals("True"))
                {
                    autoColumnWidth = true;
                }
                else
                {
                    autoColumnWidth = false;
                }

                //컬럼 헤드 sort
                if (Utilities.GetConfigData(htGeneral, "ColumnSort").Equals("True"))
                {
                    columnSort = true;
                }
                else
                {
                    columnSort = false;
                }

                //User_Layer가 불러지지 않게 하기 위해서 사용[2018.06.01]
                if (Utilities.GetConfigData(htGeneral, "UserLayer").Equals("True"))
                {
                    // Reads the UserLayer entry into the public ConfigUserLayer property.
                    ConfigUserLayer = true;
                }
                else
                {
                    ConfigUserLayer = false;
                }

                //수치지도 렌더모드
                ConfigRender = Convert.ToInt16(Utilities.GetConfigData(htGeneral, "Render"));

                // ColorGood and ColorBad go through ColorTranslator.FromHtml, which accepts
                // '#RRGGBB' text such as #00FF00 (green) as well as colour names such as Red.
                string strGood = Utilities.GetConfigData(htGeneral, "ColorGood");
                colorGoodObjectWater = System.Drawing.ColorTranslator.FromHtml(strGood);//고급자원 물체계
                string strBad = Utilities.GetConfigData(htGeneral, "ColorBad");
                colorBadObjectWater = System.Drawing.ColorTranslator.FromHtml(strBad);//하급자원 물체계
            }
            else
            {
                // Without config.ini, every setting above keeps its field default. Only this error
                // flag records the problem.
                configFileError = true;
            }

           

            //colorramp.ini파일을 부름
            if (File.Exists(strTempConfigPath + "\\colorramps.ini"))
            {
                // Each load below builds a new IniModelManager with its own model type and stores
                // it in the same field, replacing the previous manager.
                iniModelManager = new IniModelManager(new ColorRampIniModel());
                htColorramps = iniModelManager.GetIniModel(strTempConfigPath + "\\colorramps.ini");
            }
            else
            {
                configFileError = true;
            }

            //reference.ini파일을 부름
            if (File.Exists(strTempConfigPath + "\\reference.ini"))
            {
                iniModelManager = new IniModelManager(new ReferenceIniModel());
                htReference = iniModelManager.GetIniModel(strTempConfigPath + "\\reference.ini");
            }
            else
            {
                configFileError = true;
            }

            
            //items.ini파일을 부름
            if (File.Exists(strTempConfigPath + "\\items.ini"))
            {
                iniModelManager = new IniModelManager(new ItemsIniModel());
                // Assigns the static table shared by every MainFrame.
                htItems = iniModelManager.GetIniModel(strTempConfigPath + "\\items.ini");
            }
            else
            {
                configFileError = true;
            }

            //중권역 약칭을 읽어들임 (지도 레이어 활성화 시 요구)
            if (File.Exists(strTempConfigPath + "\\marea.ini"))
            {
                iniModelManager = new IniModelManager(new MiddleAreaIniModel());
                htMiddleArea = iniModelManager.GetIniModel(strTempConfigPath + "\\marea.ini");
            }
            else
            {
                configFileError = true;
            }

            //chart.ini파일을 확인
            if (!File.Exists(strTempConfigPath + "\\chart.ini"))
            {
                // chart.ini is only checked for existence here; its contents are not read in the
                // constructor.
                configFileError = true;
            }
            

            // The dock panel is shown whether or not any configuration file was missing.
            dockPanel.Visibility = DockVisibility.Visible;
            // Records the visibility just set, so the stored status starts as Visible.
            lastDockStatus = dockPanel.Visibility;
            // The status bar version caption comes from Utilities.ShowBuildNumber.
            barVersion.Caption = Utilities.ShowBuildNumber();

        }
        #endregion

    }

}
