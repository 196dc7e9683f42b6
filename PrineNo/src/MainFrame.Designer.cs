using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraMap;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PrineNo {
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm {
   
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo1 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo2 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo3 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.ExcelWorksheetSettings excelWorksheetSettings1 = new DevExpress.DataAccess.Excel.ExcelWorksheetSettings();
            DevExpress.DataAccess.Excel.ExcelSourceOptions excelSourceOptions1 = new DevExpress.DataAccess.Excel.ExcelSourceOptions(excelWorksheetSettings1);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.mapControl = new DevExpress.XtraMap.MapControl();
            this.contextGis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.popAnalysisSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.popDeleteSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.popKeepSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.popSelectedRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.popSetupLayerStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.popSetupLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.popPositionLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.popResetView = new System.Windows.Forms.ToolStripMenuItem();
            this.popResetAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
            this.panLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.treeView = new UserTreeView();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.panSearchBoxBack = new DevExpress.XtraEditors.PanelControl();
            this.tabCategory = new DevExpress.XtraTab.XtraTabControl();
            this.tabItemPoll = new DevExpress.XtraTab.XtraTabPage();
            this.cboPollType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoPollLoad = new DevExpress.XtraEditors.RadioGroup();
            this.btnPollSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tabItemWater = new DevExpress.XtraTab.XtraTabPage();
            this.chkWaterYearOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboWaterMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnWaterSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cboWaterYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabItemFacility = new DevExpress.XtraTab.XtraTabPage();
            this.chkFacilityYearOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboFacilityYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFacilitySearch = new DevExpress.XtraEditors.SimpleButton();
            this.rdoFacility = new DevExpress.XtraEditors.RadioGroup();
            this.cboFacilityMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabItemGate = new DevExpress.XtraTab.XtraTabPage();
            this.chkGateYearOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboGateMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGateYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGateSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tabItemEcology = new DevExpress.XtraTab.XtraTabPage();
            this.cboEcoType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnEcoSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cboEcoCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEcoYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpLayerProps = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboMarker = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSetupLayerStyle = new DevExpress.XtraEditors.SimpleButton();
            this.colorEditFont = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditBorder = new DevExpress.XtraEditors.ColorEdit();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.numThick = new System.Windows.Forms.NumericUpDown();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.numSize = new System.Windows.Forms.NumericUpDown();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.numUpdown = new System.Windows.Forms.NumericUpDown();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboTextStyleShow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddLayer = new DevExpress.XtraEditors.SimpleButton();
            this.btnFileOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnFileSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSavePdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.chkViewSelected = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyActiveLayer = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowData = new DevExpress.XtraEditors.CheckEdit();
            this.panLengthInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtLength = new DevExpress.XtraEditors.TextEdit();
            this.btnLengthClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.galleryCtlPhoto = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.cboProject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panFind = new DevExpress.XtraEditors.PanelControl();
            this.txtFind = new DevExpress.XtraEditors.TextEdit();
            this.lstFind = new DevExpress.XtraEditors.ListBoxControl();
            this.rdoWebLocal = new DevExpress.XtraEditors.RadioGroup();
            this.btnFindClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.split1 = new DevExpress.XtraEditors.SplitterControl();
            this.panContri = new DevExpress.XtraEditors.PanelControl();
            this.xmlTreeView = new System.Windows.Forms.TreeView();
            this.panTopMenu = new DevExpress.XtraEditors.PanelControl();
            this.rdoMapType = new DevExpress.XtraEditors.RadioGroup();
            this.rktMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barAddUser = new DevExpress.XtraBars.BarButtonItem();
            this.barBaseDb = new DevExpress.XtraBars.BarButtonItem();
            this.barDataCenter = new DevExpress.XtraBars.BarButtonItem();
            this.barIwmBoard = new DevExpress.XtraBars.BarButtonItem();
            this.barWebsites = new DevExpress.XtraBars.BarButtonItem();
            this.barAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusLayerName = new DevExpress.XtraBars.BarStaticItem();
            this.barVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barGetSmart = new DevExpress.XtraBars.BarButtonItem();
            this.barConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barAreaInfo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.rdoMainMode = new DevExpress.XtraEditors.RadioGroup();
            this.chkHeatmap = new DevExpress.XtraEditors.CheckEdit();
            this.btnFindSite = new DevExpress.XtraEditors.SimpleButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnViewReset = new DevExpress.XtraEditors.SimpleButton();
            this.chkMainCategory = new DevExpress.XtraEditors.CheckEdit();
            this.chkPileLegend = new DevExpress.XtraEditors.CheckEdit();
            this.chkDirection = new DevExpress.XtraEditors.CheckEdit();
            this.chkTooltip = new DevExpress.XtraEditors.CheckEdit();
            this.chkNavigation = new DevExpress.XtraEditors.CheckEdit();
            this.contextDiagram = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popDiagramDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.popDiagramPositionLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.popDiagramReset = new System.Windows.Forms.ToolStripMenuItem();
            this.ucSearchDetail = new JALNOFEN.ucQueryData();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkObjectWater = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyQ = new DevExpress.XtraEditors.CheckEdit();
            this.numShapeFactor = new System.Windows.Forms.NumericUpDown();
            this.chkShapeSize = new DevExpress.XtraEditors.CheckEdit();
            this.txtRowCount = new DevExpress.XtraEditors.TextEdit();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.txtMax = new DevExpress.XtraEditors.TextEdit();
            this.lblMax = new System.Windows.Forms.Label();
            this.txtMin = new DevExpress.XtraEditors.TextEdit();
            this.lblMin = new System.Windows.Forms.Label();
            this.btnLegendProperty = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterOff = new DevExpress.XtraEditors.SimpleButton();
            this.cboFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilterMin = new DevExpress.XtraEditors.TextEdit();
            this.imgLegend = new System.Windows.Forms.ImageList(this.components);
            this.excelData = new DevExpress.DataAccess.Excel.ExcelDataSource();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.imgListEcology = new System.Windows.Forms.ImageList(this.components);
            this.imgDam = new System.Windows.Forms.ImageList(this.components);
            this.imgMainCategory = new System.Windows.Forms.ImageList(this.components);
            this.panContribution = new DevExpress.XtraEditors.PanelControl();
            this.imgFacilityList = new System.Windows.Forms.ImageList(this.components);
            this.barSaveLayer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::PrineNo.WaitForm), true, true);
            this.xpInstantFeedbackSource1 = new DevExpress.Xpo.XPInstantFeedbackSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).BeginInit();
            this.contextGis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSearchBoxBack)).BeginInit();
            this.panSearchBoxBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCategory)).BeginInit();
            this.tabCategory.SuspendLayout();
            this.tabItemPoll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPollType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPollYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPollItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPollLoad.Properties)).BeginInit();
            this.tabItemWater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWaterYearOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaterMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaterYear.Properties)).BeginInit();
            this.tabItemFacility.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacilityYearOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFacilityYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoFacility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFacilityMonth.Properties)).BeginInit();
            this.tabItemGate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGateYearOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateYear.Properties)).BeginInit();
            this.tabItemEcology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLayerProps)).BeginInit();
            this.grpLayerProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTextStyleShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyActiveLayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLengthInfo)).BeginInit();
            this.panLengthInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryCtlPhoto)).BeginInit();
            this.galleryCtlPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFind)).BeginInit();
            this.panFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoWebLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panContri)).BeginInit();
            this.panContri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTopMenu)).BeginInit();
            this.panTopMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMapType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rktMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMainMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeatmap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPileLegend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTooltip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNavigation.Properties)).BeginInit();
            this.contextDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.dockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkObjectWater.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShapeFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShapeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panContribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 1000;
            this.toolTipController.KeepWhileHovered = true;
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // mapControl
            // 
            this.mapControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mapControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mapControl.ContextMenuStrip = this.contextGis;
            this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapControl.EnableAnimation = false;
            this.mapControl.EnableRotation = false;
            this.mapControl.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mapControl.Location = new System.Drawing.Point(233, 32);
            this.mapControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mapControl.MinZoomLevel = 8D;
            this.mapControl.Name = "mapControl";
            this.mapControl.NavigationPanelOptions.CoordinatesStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.mapControl.NavigationPanelOptions.Height = 36;
            this.mapControl.NavigationPanelOptions.ScaleStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.mapControl.NavigationPanelOptions.ShowMilesScale = false;
            this.mapControl.NavigationPanelOptions.ShowScrollButtons = false;
            this.mapControl.NavigationPanelOptions.Visible = false;
            this.mapControl.NavigationPanelOptions.XCoordinatePattern = "{CP}{D:6}°";
            this.mapControl.NavigationPanelOptions.YCoordinatePattern = "{CP}{D:6}°";
            this.mapControl.RenderMode = DevExpress.XtraMap.RenderMode.GDIPlus;
            this.mapControl.ShowSearchPanel = false;
            this.mapControl.ShowToolTips = false;
            this.mapControl.Size = new System.Drawing.Size(785, 567);
            this.mapControl.TabIndex = 1;
            this.mapControl.ZoomLevel = 9D;
            this.mapControl.SelectionChanging += new DevExpress.XtraMap.MapSelectionChangingEventHandler(this.mapControl_SelectionChanging);
            this.mapControl.SelectionChanged += new DevExpress.XtraMap.MapSelectionChangedEventHandler(this.mapControl_SelectionChanged);
            this.mapControl.MapItemClick += new DevExpress.XtraMap.MapItemClickEventHandler(this.mapControl_MapItemClick);
            this.mapControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapControl_MouseClick);
            this.mapControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mapControl_MouseDoubleClick);
            // 
            // contextGis
            // 
            this.contextGis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popDetails,
            this.gotoSearch,
            this.popAnalysisSelected,
            this.popDeleteSelected,
            this.popKeepSelected,
            this.popSelectedRestore,
            this.toolStripMenuItem1,
            this.popSetupLayerStyle,
            this.popSetupLegend,
            this.popPositionLegend,
            this.popResetView,
            this.popResetAll});
            this.contextGis.Name = "contextGis";
            this.contextGis.Size = new System.Drawing.Size(191, 252);
            // 
            // popDetails
            // 
            this.popDetails.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.popDetails.ForeColor = System.Drawing.SystemColors.ControlText;
            this.popDetails.Name = "popDetails";
            this.popDetails.Size = new System.Drawing.Size(190, 22);
            this.popDetails.Text = "상세검색 보기";
            this.popDetails.Click += new System.EventHandler(this.popDetails_Click);
            // 
            // gotoSearch
            // 
            this.gotoSearch.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.gotoSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gotoSearch.Name = "gotoSearch";
            this.gotoSearch.Size = new System.Drawing.Size(190, 22);
            this.gotoSearch.Text = "상세검색 이동";
            this.gotoSearch.Click += new System.EventHandler(this.popDetails_Click);
            // 
            // popAnalysisSelected
            // 
            this.popAnalysisSelected.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.popAnalysisSelected.Name = "popAnalysisSelected";
            this.popAnalysisSelected.Size = new System.Drawing.Size(190, 22);
            this.popAnalysisSelected.Text = "선택영역 기여율 분석";
            this.popAnalysisSelected.Click += new System.EventHandler(this.popDetails_Click);
            // 
            // popDeleteSelected
            // 
            this.popDeleteSelected.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.popDeleteSelected.Name = "popDeleteSelected";
            this.popDeleteSelected.Size = new System.Drawing.Size(190, 22);
            this.popDeleteSelected.Text = "선택영역 하부 레이어";
            this.popDeleteSelected.Click += new System.EventHandler(this.popDetails_Click);
            // 
            // popKeepSelected
            // 
            this.popKeepSelected.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.popKeepSelected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.popKeepSelected.Name = "popKeepSelected";
            this.popKeepSelected.Size = new System.Drawing.Size(190, 22);
            this.popKeepSelected.Text = "선택영역 남김";
            this.popKeepSelected.Click += new System.EventHandler(this.popKeepSelected_Click);
            // 
            // popSelectedRestore
            // 
            this.popSelectedRestore.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.popSelectedRestore.Name = "popSelectedRestore";
            this.popSelectedRestore.Size = new System.Drawing.Size(190, 22);
            this.popSelectedRestore.Text = "선택영역 복구";
            this.popSelectedRestore.Click += new System.EventHandler(this.popSelectedRestore_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // popSetupLayerStyle
            // 
            this.popSetupLayerStyle.Name = "popSetupLayerStyle";
            this.popSetupLayerStyle.Size = new System.Drawing.Size(190, 22);
            this.popSetupLayerStyle.Text = "레이어 스타일";
            this.popSetupLayerStyle.Click += new System.EventHandler(this.popSetupLayerStyle_Click);
            // 
            // popSetupLegend
            // 
            this.popSetupLegend.Name = "popSetupLegend";
            this.popSetupLegend.Size = new System.Drawing.Size(190, 22);
            this.popSetupLegend.Text = "범례 설정";
            this.popSetupLegend.Click += new System.EventHandler(this.popSetupLegend_Click);
            // 
            // popPositionLegend
            // 
            this.popPositionLegend.Name = "popPositionLegend";
            this.popPositionLegend.Size = new System.Drawing.Size(190, 22);
            this.popPositionLegend.Text = "범례 배치";
            this.popPositionLegend.Click += new System.EventHandler(this.popPositionLegend_Click);
            // 
            // popResetView
            // 
            this.popResetView.Name = "popResetView";
            this.popResetView.Size = new System.Drawing.Size(190, 22);
            this.popResetView.Text = "화면 리셋";
            this.popResetView.Click += new System.EventHandler(this.popResetView_Click);
            // 
            // popResetAll
            // 
            this.popResetAll.Name = "popResetAll";
            this.popResetAll.Size = new System.Drawing.Size(190, 22);
            this.popResetAll.Text = "전체 리셋";
            this.popResetAll.Click += new System.EventHandler(this.popResetAll_Click);
            // 
            // dlgFileOpen
            // 
            this.dlgFileOpen.FileName = "openFileDialog1";
            // 
            // panLeft
            // 
            this.panLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panLeft.Controls.Add(this.groupControl5);
            this.panLeft.Controls.Add(this.grpLayerProps);
            this.panLeft.Controls.Add(this.panelControl5);
            this.panLeft.Controls.Add(this.chkViewSelected);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panLeft.Name = "panLeft";
            this.panLeft.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panLeft.Size = new System.Drawing.Size(233, 599);
            this.panLeft.TabIndex = 3;
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.treeView);
            this.groupControl5.Controls.Add(this.btnReset);
            this.groupControl5.Controls.Add(this.panSearchBoxBack);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 32);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(230, 402);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "기초자료 레이어";
            // 
            // treeView
            // 
            this.treeView.CheckBoxes = true;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeView.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.treeView.HideSelection = false;
            this.treeView.Indent = 15;
            this.treeView.ItemHeight = 20;
            this.treeView.LineColor = System.Drawing.Color.Silver;
            this.treeView.Location = new System.Drawing.Point(2, 23);
            this.treeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(226, 316);
            this.treeView.TabIndex = 1;
            this.treeView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeCheck);
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Appearance.Options.UseTextOptions = true;
            this.btnReset.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnReset.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.backward;
            this.btnReset.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnReset.Location = new System.Drawing.Point(208, 3);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReset.Size = new System.Drawing.Size(20, 20);
            this.btnReset.TabIndex = 0;
            this.btnReset.ToolTip = "선택영역 복구";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panSearchBoxBack
            // 
            this.panSearchBoxBack.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panSearchBoxBack.Controls.Add(this.tabCategory);
            this.panSearchBoxBack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSearchBoxBack.Location = new System.Drawing.Point(2, 339);
            this.panSearchBoxBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panSearchBoxBack.Name = "panSearchBoxBack";
            this.panSearchBoxBack.Size = new System.Drawing.Size(226, 61);
            this.panSearchBoxBack.TabIndex = 34;
            // 
            // tabCategory
            // 
            this.tabCategory.Location = new System.Drawing.Point(0, -1);
            this.tabCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.SelectedTabPage = this.tabItemPoll;
            this.tabCategory.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCategory.Size = new System.Drawing.Size(230, 65);
            this.tabCategory.TabIndex = 0;
            this.tabCategory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabItemPoll,
            this.tabItemWater,
            this.tabItemFacility,
            this.tabItemGate,
            this.tabItemEcology});
            // 
            // tabItemPoll
            // 
            this.tabItemPoll.Appearance.PageClient.Options.UseFont = true;
            this.tabItemPoll.Controls.Add(this.cboPollType);
            this.tabItemPoll.Controls.Add(this.cboPollYear);
            this.tabItemPoll.Controls.Add(this.cboPollItem);
            this.tabItemPoll.Controls.Add(this.rdoPollLoad);
            this.tabItemPoll.Controls.Add(this.btnPollSearch);
            this.tabItemPoll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabItemPoll.Name = "tabItemPoll";
            this.tabItemPoll.PageVisible = false;
            this.tabItemPoll.Size = new System.Drawing.Size(228, 63);
            this.tabItemPoll.Text = "오염원";
            // 
            // cboPollType
            // 
            this.cboPollType.Location = new System.Drawing.Point(70, 33);
            this.cboPollType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPollType.Name = "cboPollType";
            this.cboPollType.Properties.Appearance.Options.UseFont = true;
            this.cboPollType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPollType.Properties.Items.AddRange(new object[] {
            "생활계",
            "축산계",
            "산업계",
            "토지계",
            "양식계"});
            this.cboPollType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPollType.Size = new System.Drawing.Size(80, 22);
            this.cboPollType.TabIndex = 3;
            // 
            // cboPollYear
            // 
            this.cboPollYear.Location = new System.Drawing.Point(70, 8);
            this.cboPollYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPollYear.Name = "cboPollYear";
            this.cboPollYear.Properties.Appearance.Options.UseFont = true;
            this.cboPollYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPollYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboPollYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPollYear.Size = new System.Drawing.Size(80, 22);
            this.cboPollYear.TabIndex = 1;
            // 
            // cboPollItem
            // 
            this.cboPollItem.Location = new System.Drawing.Point(70, 33);
            this.cboPollItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPollItem.Name = "cboPollItem";
            this.cboPollItem.Properties.Appearance.Options.UseFont = true;
            this.cboPollItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPollItem.Properties.Items.AddRange(new object[] {
            "BOD",
            "TN",
            "TP"});
            this.cboPollItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPollItem.Size = new System.Drawing.Size(80, 22);
            this.cboPollItem.TabIndex = 2;
            // 
            // rdoPollLoad
            // 
            this.rdoPollLoad.Location = new System.Drawing.Point(5, 4);
            this.rdoPollLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoPollLoad.Name = "rdoPollLoad";
            this.rdoPollLoad.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoPollLoad.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.rdoPollLoad.Properties.Appearance.Options.UseBackColor = true;
            this.rdoPollLoad.Properties.Appearance.Options.UseFont = true;
            this.rdoPollLoad.Properties.Appearance.Options.UseForeColor = true;
            this.rdoPollLoad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoPollLoad.Properties.ColumnIndent = 1;
            this.rdoPollLoad.Properties.Columns = 1;
            this.rdoPollLoad.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "오염원"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "부하량")});
            this.rdoPollLoad.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rdoPollLoad.Size = new System.Drawing.Size(74, 55);
            this.rdoPollLoad.TabIndex = 0;
            this.rdoPollLoad.SelectedIndexChanged += new System.EventHandler(this.rdoPollLoad_SelectedIndexChanged);
            // 
            // btnPollSearch
            // 
            this.btnPollSearch.Appearance.Options.UseFont = true;
            this.btnPollSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnPollSearch.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.zoom;
            this.btnPollSearch.Location = new System.Drawing.Point(159, 8);
            this.btnPollSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPollSearch.Name = "btnPollSearch";
            this.btnPollSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPollSearch.Size = new System.Drawing.Size(57, 47);
            this.btnPollSearch.TabIndex = 2;
            this.btnPollSearch.Click += new System.EventHandler(this.btnWaterSearch_Click);
            // 
            // tabItemWater
            // 
            this.tabItemWater.Appearance.PageClient.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tabItemWater.Appearance.PageClient.Options.UseBackColor = true;
            this.tabItemWater.Controls.Add(this.chkWaterYearOnly);
            this.tabItemWater.Controls.Add(this.cboWaterMonth);
            this.tabItemWater.Controls.Add(this.btnWaterSearch);
            this.tabItemWater.Controls.Add(this.cboWaterYear);
            this.tabItemWater.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabItemWater.Name = "tabItemWater";
            this.tabItemWater.Size = new System.Drawing.Size(228, 63);
            this.tabItemWater.Text = "수질";
            // 
            // chkWaterYearOnly
            // 
            this.chkWaterYearOnly.AutoSizeInLayoutControl = true;
            this.chkWaterYearOnly.EditValue = true;
            this.chkWaterYearOnly.Location = new System.Drawing.Point(10, 7);
            this.chkWaterYearOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkWaterYearOnly.Name = "chkWaterYearOnly";
            this.chkWaterYearOnly.Properties.Appearance.Options.UseFont = true;
            this.chkWaterYearOnly.Properties.Caption = "연평균";
            this.chkWaterYearOnly.Size = new System.Drawing.Size(58, 19);
            this.chkWaterYearOnly.TabIndex = 44;
            this.chkWaterYearOnly.CheckedChanged += new System.EventHandler(this.chkWaterYearOnly_CheckedChanged);
            // 
            // cboWaterMonth
            // 
            this.cboWaterMonth.Enabled = false;
            this.cboWaterMonth.Location = new System.Drawing.Point(70, 32);
            this.cboWaterMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboWaterMonth.Name = "cboWaterMonth";
            this.cboWaterMonth.Properties.Appearance.Options.UseFont = true;
            this.cboWaterMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWaterMonth.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboWaterMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboWaterMonth.Size = new System.Drawing.Size(39, 22);
            this.cboWaterMonth.TabIndex = 43;
            // 
            // btnWaterSearch
            // 
            this.btnWaterSearch.Appearance.Options.UseFont = true;
            this.btnWaterSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnWaterSearch.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.zoom;
            this.btnWaterSearch.Location = new System.Drawing.Point(159, 8);
            this.btnWaterSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWaterSearch.Name = "btnWaterSearch";
            this.btnWaterSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnWaterSearch.Size = new System.Drawing.Size(57, 47);
            this.btnWaterSearch.TabIndex = 41;
            this.btnWaterSearch.ToolTipTitle = "검색";
            this.btnWaterSearch.Click += new System.EventHandler(this.btnWaterSearch_Click);
            // 
            // cboWaterYear
            // 
            this.cboWaterYear.Location = new System.Drawing.Point(10, 32);
            this.cboWaterYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboWaterYear.Name = "cboWaterYear";
            this.cboWaterYear.Properties.Appearance.Options.UseFont = true;
            this.cboWaterYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWaterYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboWaterYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboWaterYear.Size = new System.Drawing.Size(54, 22);
            this.cboWaterYear.TabIndex = 36;
            // 
            // tabItemFacility
            // 
            this.tabItemFacility.Controls.Add(this.chkFacilityYearOnly);
            this.tabItemFacility.Controls.Add(this.cboFacilityYear);
            this.tabItemFacility.Controls.Add(this.btnFacilitySearch);
            this.tabItemFacility.Controls.Add(this.rdoFacility);
            this.tabItemFacility.Controls.Add(this.cboFacilityMonth);
            this.tabItemFacility.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabItemFacility.Name = "tabItemFacility";
            this.tabItemFacility.PageVisible = false;
            this.tabItemFacility.Size = new System.Drawing.Size(228, 63);
            this.tabItemFacility.Text = "환경기초시설";
            // 
            // chkFacilityYearOnly
            // 
            this.chkFacilityYearOnly.AutoSizeInLayoutControl = true;
            this.chkFacilityYearOnly.EditValue = true;
            this.chkFacilityYearOnly.Location = new System.Drawing.Point(58, 7);
            this.chkFacilityYearOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFacilityYearOnly.Name = "chkFacilityYearOnly";
            this.chkFacilityYearOnly.Properties.Appearance.Options.UseFont = true;
            this.chkFacilityYearOnly.Properties.Caption = "연평균";
            this.chkFacilityYearOnly.Size = new System.Drawing.Size(58, 19);
            this.chkFacilityYearOnly.TabIndex = 51;
            this.chkFacilityYearOnly.CheckedChanged += new System.EventHandler(this.chkFacilityYearOnly_CheckedChanged);
            // 
            // cboFacilityYear
            // 
            this.cboFacilityYear.Location = new System.Drawing.Point(58, 32);
            this.cboFacilityYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFacilityYear.Name = "cboFacilityYear";
            this.cboFacilityYear.Properties.Appearance.Options.UseFont = true;
            this.cboFacilityYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFacilityYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboFacilityYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFacilityYear.Size = new System.Drawing.Size(54, 22);
            this.cboFacilityYear.TabIndex = 37;
            // 
            // btnFacilitySearch
            // 
            this.btnFacilitySearch.Appearance.Options.UseFont = true;
            this.btnFacilitySearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnFacilitySearch.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.zoom;
            this.btnFacilitySearch.Location = new System.Drawing.Point(159, 8);
            this.btnFacilitySearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFacilitySearch.Name = "btnFacilitySearch";
            this.btnFacilitySearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFacilitySearch.Size = new System.Drawing.Size(57, 47);
            this.btnFacilitySearch.TabIndex = 42;
            this.btnFacilitySearch.ToolTipTitle = "검색";
            this.btnFacilitySearch.Click += new System.EventHandler(this.btnWaterSearch_Click);
            // 
            // rdoFacility
            // 
            this.rdoFacility.Location = new System.Drawing.Point(5, 4);
            this.rdoFacility.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoFacility.Name = "rdoFacility";
            this.rdoFacility.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdoFacility.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.rdoFacility.Properties.Appearance.Options.UseBackColor = true;
            this.rdoFacility.Properties.Appearance.Options.UseFont = true;
            this.rdoFacility.Properties.Appearance.Options.UseForeColor = true;
            this.rdoFacility.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoFacility.Properties.ColumnIndent = 1;
            this.rdoFacility.Properties.Columns = 1;
            this.rdoFacility.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "방류"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "유입")});
            this.rdoFacility.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rdoFacility.Size = new System.Drawing.Size(58, 55);
            this.rdoFacility.TabIndex = 52;
            // 
            // cboFacilityMonth
            // 
            this.cboFacilityMonth.Enabled = false;
            this.cboFacilityMonth.Location = new System.Drawing.Point(114, 32);
            this.cboFacilityMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFacilityMonth.Name = "cboFacilityMonth";
            this.cboFacilityMonth.Properties.Appearance.Options.UseFont = true;
            this.cboFacilityMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFacilityMonth.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboFacilityMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFacilityMonth.Size = new System.Drawing.Size(39, 22);
            this.cboFacilityMonth.TabIndex = 50;
            // 
            // tabItemGate
            // 
            this.tabItemGate.Controls.Add(this.chkGateYearOnly);
            this.tabItemGate.Controls.Add(this.cboGateMonth);
            this.tabItemGate.Controls.Add(this.cboGateYear);
            this.tabItemGate.Controls.Add(this.btnGateSearch);
            this.tabItemGate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabItemGate.Name = "tabItemGate";
            this.tabItemGate.Size = new System.Drawing.Size(228, 63);
            this.tabItemGate.Text = "수리/수문/기상";
            // 
            // chkGateYearOnly
            // 
            this.chkGateYearOnly.AutoSizeInLayoutControl = true;
            this.chkGateYearOnly.EditValue = true;
            this.chkGateYearOnly.Location = new System.Drawing.Point(10, 7);
            this.chkGateYearOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkGateYearOnly.Name = "chkGateYearOnly";
            this.chkGateYearOnly.Properties.Appearance.Options.UseFont = true;
            this.chkGateYearOnly.Properties.Caption = "연평균";
            this.chkGateYearOnly.Size = new System.Drawing.Size(58, 19);
            this.chkGateYearOnly.TabIndex = 50;
            this.chkGateYearOnly.CheckedChanged += new System.EventHandler(this.chkGateYearOnly_CheckedChanged);
            // 
            // cboGateMonth
            // 
            this.cboGateMonth.Enabled = false;
            this.cboGateMonth.Location = new System.Drawing.Point(70, 32);
            this.cboGateMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGateMonth.Name = "cboGateMonth";
            this.cboGateMonth.Properties.Appearance.Options.UseFont = true;
            this.cboGateMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGateMonth.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboGateMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGateMonth.Size = new System.Drawing.Size(39, 22);
            this.cboGateMonth.TabIndex = 49;
            // 
            // cboGateYear
            // 
            this.cboGateYear.Location = new System.Drawing.Point(10, 32);
            this.cboGateYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGateYear.Name = "cboGateYear";
            this.cboGateYear.Properties.Appearance.Options.UseFont = true;
            this.cboGateYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGateYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboGateYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGateYear.Size = new System.Drawing.Size(54, 22);
            this.cboGateYear.TabIndex = 48;
            // 
            // btnGateSearch
            // 
            this.btnGateSearch.Appearance.Options.UseFont = true;
            this.btnGateSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnGateSearch.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.zoom;
            this.btnGateSearch.Location = new System.Drawing.Point(159, 8);
            this.btnGateSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGateSearch.Name = "btnGateSearch";
            this.btnGateSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnGateSearch.Size = new System.Drawing.Size(57, 47);
            this.btnGateSearch.TabIndex = 46;
            this.btnGateSearch.ToolTipTitle = "검색";
            this.btnGateSearch.Click += new System.EventHandler(this.btnWaterSearch_Click);
            // 
            // tabItemEcology
            // 
            this.tabItemEcology.Controls.Add(this.cboEcoType);
            this.tabItemEcology.Controls.Add(this.btnEcoSearch);
            this.tabItemEcology.Controls.Add(this.cboEcoCount);
            this.tabItemEcology.Controls.Add(this.cboEcoYear);
            this.tabItemEcology.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabItemEcology.Name = "tabItemEcology";
            this.tabItemEcology.Size = new System.Drawing.Size(228, 63);
            this.tabItemEcology.Text = "수생태";
            // 
            // cboEcoType
            // 
            this.cboEcoType.Location = new System.Drawing.Point(10, 32);
            this.cboEcoType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboEcoType.Name = "cboEcoType";
            this.cboEcoType.Properties.Appearance.Options.UseFont = true;
            this.cboEcoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEcoType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEcoType.Size = new System.Drawing.Size(144, 22);
            this.cboEcoType.TabIndex = 46;
            // 
            // btnEcoSearch
            // 
            this.btnEcoSearch.Appearance.Options.UseFont = true;
            this.btnEcoSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnEcoSearch.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.zoom;
            this.btnEcoSearch.Location = new System.Drawing.Point(159, 8);
            this.btnEcoSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEcoSearch.Name = "btnEcoSearch";
            this.btnEcoSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEcoSearch.Size = new System.Drawing.Size(57, 47);
            this.btnEcoSearch.TabIndex = 45;
            this.btnEcoSearch.ToolTipTitle = "검색";
            this.btnEcoSearch.Click += new System.EventHandler(this.btnWaterSearch_Click);
            // 
            // cboEcoCount
            // 
            this.cboEcoCount.Location = new System.Drawing.Point(70, 7);
            this.cboEcoCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboEcoCount.Name = "cboEcoCount";
            this.cboEcoCount.Properties.Appearance.Options.UseFont = true;
            this.cboEcoCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEcoCount.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboEcoCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEcoCount.Size = new System.Drawing.Size(39, 22);
            this.cboEcoCount.TabIndex = 44;
            // 
            // cboEcoYear
            // 
            this.cboEcoYear.Location = new System.Drawing.Point(10, 7);
            this.cboEcoYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboEcoYear.Name = "cboEcoYear";
            this.cboEcoYear.Properties.Appearance.Options.UseFont = true;
            this.cboEcoYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEcoYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboEcoYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEcoYear.Size = new System.Drawing.Size(54, 22);
            this.cboEcoYear.TabIndex = 37;
            // 
            // grpLayerProps
            // 
            this.grpLayerProps.AppearanceCaption.Options.UseFont = true;
            this.grpLayerProps.Controls.Add(this.labelControl9);
            this.grpLayerProps.Controls.Add(this.cboMarker);
            this.grpLayerProps.Controls.Add(this.labelControl1);
            this.grpLayerProps.Controls.Add(this.btnSetupLayerStyle);
            this.grpLayerProps.Controls.Add(this.colorEditFont);
            this.grpLayerProps.Controls.Add(this.colorEditBorder);
            this.grpLayerProps.Controls.Add(this.numFontSize);
            this.grpLayerProps.Controls.Add(this.labelControl19);
            this.grpLayerProps.Controls.Add(this.numThick);
            this.grpLayerProps.Controls.Add(this.labelControl8);
            this.grpLayerProps.Controls.Add(this.numSize);
            this.grpLayerProps.Controls.Add(this.labelControl5);
            this.grpLayerProps.Controls.Add(this.numUpdown);
            this.grpLayerProps.Controls.Add(this.labelControl13);
            this.grpLayerProps.Controls.Add(this.labelControl11);
            this.grpLayerProps.Controls.Add(this.cboTextStyleShow);
            this.grpLayerProps.Controls.Add(this.labelControl7);
            this.grpLayerProps.Controls.Add(this.cboStyle);
            this.grpLayerProps.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpLayerProps.Location = new System.Drawing.Point(0, 434);
            this.grpLayerProps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpLayerProps.Name = "grpLayerProps";
            this.grpLayerProps.Size = new System.Drawing.Size(230, 165);
            this.grpLayerProps.TabIndex = 2;
            this.grpLayerProps.Text = "레이어 속성";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(130, 138);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(27, 15);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "도형:";
            // 
            // cboMarker
            // 
            this.cboMarker.Location = new System.Drawing.Point(162, 134);
            this.cboMarker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboMarker.Name = "cboMarker";
            this.cboMarker.Properties.Appearance.Options.UseFont = true;
            this.cboMarker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMarker.Properties.Items.AddRange(new object[] {
            "원",
            "삼각형",
            "다이아몬드",
            "사각형",
            "역삼각형",
            "오각형",
            "육각형",
            "플러스",
            "크로스",
            "5별",
            "6별",
            "8별"});
            this.cboMarker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMarker.Size = new System.Drawing.Size(57, 22);
            this.cboMarker.TabIndex = 17;
            this.cboMarker.SelectedIndexChanged += new System.EventHandler(this.cboMarker_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(118, 110);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 15);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "테두리:";
            // 
            // btnSetupLayerStyle
            // 
            this.btnSetupLayerStyle.Appearance.Options.UseFont = true;
            this.btnSetupLayerStyle.Appearance.Options.UseTextOptions = true;
            this.btnSetupLayerStyle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnSetupLayerStyle.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.greenyellowcolorscale;
            this.btnSetupLayerStyle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSetupLayerStyle.Location = new System.Drawing.Point(116, 30);
            this.btnSetupLayerStyle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetupLayerStyle.Name = "btnSetupLayerStyle";
            this.btnSetupLayerStyle.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSetupLayerStyle.Size = new System.Drawing.Size(103, 22);
            this.btnSetupLayerStyle.TabIndex = 2;
            this.btnSetupLayerStyle.Text = "레이어 스타일";
            this.btnSetupLayerStyle.ToolTipTitle = "레이어 스타일";
            this.btnSetupLayerStyle.Click += new System.EventHandler(this.btnSetupLayerStyle_Click);
            // 
            // colorEditFont
            // 
            this.colorEditFont.EditValue = System.Drawing.Color.Empty;
            this.colorEditFont.Location = new System.Drawing.Point(129, 82);
            this.colorEditFont.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorEditFont.Name = "colorEditFont";
            this.colorEditFont.Properties.Appearance.Options.UseFont = true;
            this.colorEditFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditFont.Size = new System.Drawing.Size(90, 22);
            this.colorEditFont.TabIndex = 9;
            this.colorEditFont.ToolTip = "글자 색상";
            this.colorEditFont.EditValueChanged += new System.EventHandler(this.colorEditFont_EditValueChanged);
            // 
            // colorEditBorder
            // 
            this.colorEditBorder.EditValue = System.Drawing.Color.Empty;
            this.colorEditBorder.Location = new System.Drawing.Point(162, 108);
            this.colorEditBorder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorEditBorder.Name = "colorEditBorder";
            this.colorEditBorder.Properties.Appearance.Options.UseFont = true;
            this.colorEditBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditBorder.Size = new System.Drawing.Size(57, 22);
            this.colorEditBorder.TabIndex = 13;
            this.colorEditBorder.ToolTip = "영역 테두리 색상";
            this.colorEditBorder.EditValueChanged += new System.EventHandler(this.colorEditBorder_EditValueChanged);
            // 
            // numFontSize
            // 
            this.numFontSize.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.numFontSize.Location = new System.Drawing.Point(56, 56);
            this.numFontSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numFontSize.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numFontSize.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Size = new System.Drawing.Size(56, 23);
            this.numFontSize.TabIndex = 4;
            this.numFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFontSize.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numFontSize.ValueChanged += new System.EventHandler(this.numFontSize_ValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(22, 60);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(27, 15);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "글자:";
            // 
            // numThick
            // 
            this.numThick.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.numThick.Location = new System.Drawing.Point(56, 107);
            this.numThick.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numThick.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numThick.Name = "numThick";
            this.numThick.Size = new System.Drawing.Size(56, 23);
            this.numThick.TabIndex = 11;
            this.numThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numThick.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numThick.ValueChanged += new System.EventHandler(this.numThick_ValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(22, 110);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 15);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "두께:";
            // 
            // numSize
            // 
            this.numSize.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.numSize.Location = new System.Drawing.Point(56, 134);
            this.numSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSize.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numSize.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(56, 23);
            this.numSize.TabIndex = 15;
            this.numSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSize.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numSize.ValueChanged += new System.EventHandler(this.numSize_ValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(22, 138);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 15);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "크기:";
            // 
            // numUpdown
            // 
            this.numUpdown.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.numUpdown.Location = new System.Drawing.Point(56, 29);
            this.numUpdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numUpdown.Name = "numUpdown";
            this.numUpdown.Size = new System.Drawing.Size(56, 23);
            this.numUpdown.TabIndex = 1;
            this.numUpdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpdown.ValueChanged += new System.EventHandler(this.numUpdown_ValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(10, 33);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(39, 15);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "투명도:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(10, 85);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(39, 15);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "지점명:";
            // 
            // cboTextStyleShow
            // 
            this.cboTextStyleShow.Location = new System.Drawing.Point(56, 82);
            this.cboTextStyleShow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTextStyleShow.Name = "cboTextStyleShow";
            this.cboTextStyleShow.Properties.Appearance.Options.UseFont = true;
            this.cboTextStyleShow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTextStyleShow.Properties.Items.AddRange(new object[] {
            "자동",
            "숨기기",
            "보이기"});
            this.cboTextStyleShow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTextStyleShow.Size = new System.Drawing.Size(67, 22);
            this.cboTextStyleShow.TabIndex = 8;
            this.cboTextStyleShow.SelectedIndexChanged += new System.EventHandler(this.cboTextStyle_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(118, 60);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(39, 15);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "스타일:";
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(162, 56);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Properties.Appearance.Options.UseFont = true;
            this.cboStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStyle.Properties.Items.AddRange(new object[] {
            "Black",
            "White"});
            this.cboStyle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStyle.Size = new System.Drawing.Size(57, 22);
            this.cboStyle.TabIndex = 6;
            this.cboStyle.ToolTip = "글자 테두리효과";
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnAddLayer);
            this.panelControl5.Controls.Add(this.btnFileOpen);
            this.panelControl5.Controls.Add(this.btnFileSave);
            this.panelControl5.Controls.Add(this.btnSavePdf);
            this.panelControl5.Controls.Add(this.btnPrint);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(230, 32);
            this.panelControl5.TabIndex = 0;
            this.panelControl5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelControl5_MouseDoubleClick);
            // 
            // btnAddLayer
            // 
            this.btnAddLayer.Appearance.Options.UseFont = true;
            this.btnAddLayer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnAddLayer.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.newproduct;
            this.btnAddLayer.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddLayer.Location = new System.Drawing.Point(59, 5);
            this.btnAddLayer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddLayer.Name = "btnAddLayer";
            this.btnAddLayer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAddLayer.Size = new System.Drawing.Size(23, 22);
            this.btnAddLayer.TabIndex = 3;
            this.btnAddLayer.ToolTip = "사용자 레이어 추가";
            this.btnAddLayer.Visible = false;
            this.btnAddLayer.Click += new System.EventHandler(this.btnToolbarControls_Click);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFileOpen.Appearance.Options.UseFont = true;
            this.btnFileOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnFileOpen.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.open;
            this.btnFileOpen.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFileOpen.Location = new System.Drawing.Point(170, 5);
            this.btnFileOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFileOpen.Size = new System.Drawing.Size(23, 22);
            this.btnFileOpen.TabIndex = 0;
            this.btnFileOpen.ToolTip = "프로젝트 열기";
            this.btnFileOpen.Visible = false;
            this.btnFileOpen.Click += new System.EventHandler(this.btnToolbarControls_Click);
            // 
            // btnFileSave
            // 
            this.btnFileSave.Appearance.Options.UseFont = true;
            this.btnFileSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnFileSave.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.save;
            this.btnFileSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFileSave.Location = new System.Drawing.Point(196, 5);
            this.btnFileSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFileSave.Size = new System.Drawing.Size(23, 22);
            this.btnFileSave.TabIndex = 1;
            this.btnFileSave.ToolTip = "프로젝트 저장";
            this.btnFileSave.Visible = false;
            this.btnFileSave.Click += new System.EventHandler(this.btnToolbarControls_Click);
            // 
            // btnSavePdf
            // 
            this.btnSavePdf.Appearance.Options.UseFont = true;
            this.btnSavePdf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnSavePdf.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.boundimage;
            this.btnSavePdf.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSavePdf.Location = new System.Drawing.Point(33, 5);
            this.btnSavePdf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSavePdf.Name = "btnSavePdf";
            this.btnSavePdf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSavePdf.Size = new System.Drawing.Size(23, 22);
            this.btnSavePdf.TabIndex = 2;
            this.btnSavePdf.ToolTip = "화면 이미지 저장";
            this.btnSavePdf.Click += new System.EventHandler(this.btnToolbarControls_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnPrint.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.preview;
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrint.Location = new System.Drawing.Point(7, 5);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.ToolTip = "출력 미리보기";
            this.btnPrint.Click += new System.EventHandler(this.btnToolbarControls_Click);
            // 
            // chkViewSelected
            // 
            this.chkViewSelected.AutoSizeInLayoutControl = true;
            this.chkViewSelected.Location = new System.Drawing.Point(184, 798);
            this.chkViewSelected.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkViewSelected.Name = "chkViewSelected";
            this.chkViewSelected.Properties.Caption = "선택";
            this.chkViewSelected.Size = new System.Drawing.Size(47, 19);
            this.chkViewSelected.TabIndex = 3;
            this.chkViewSelected.Visible = false;
            this.chkViewSelected.CheckedChanged += new System.EventHandler(this.chkViewSelected_CheckedChanged);
            // 
            // chkOnlyActiveLayer
            // 
            this.chkOnlyActiveLayer.AutoSizeInLayoutControl = true;
            this.chkOnlyActiveLayer.EditValue = true;
            this.chkOnlyActiveLayer.Enabled = false;
            this.chkOnlyActiveLayer.Location = new System.Drawing.Point(300, 89);
            this.chkOnlyActiveLayer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOnlyActiveLayer.Name = "chkOnlyActiveLayer";
            this.chkOnlyActiveLayer.Properties.Appearance.Options.UseFont = true;
            this.chkOnlyActiveLayer.Properties.Caption = "선택 레이어만";
            this.chkOnlyActiveLayer.Size = new System.Drawing.Size(100, 19);
            this.chkOnlyActiveLayer.TabIndex = 8;
            this.chkOnlyActiveLayer.Visible = false;
            // 
            // chkShowData
            // 
            this.chkShowData.AutoSizeInLayoutControl = true;
            this.chkShowData.EditValue = true;
            this.chkShowData.Location = new System.Drawing.Point(116, 6);
            this.chkShowData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowData.Name = "chkShowData";
            this.chkShowData.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowData.Properties.Appearance.Options.UseFont = true;
            this.chkShowData.Properties.Appearance.Options.UseForeColor = true;
            this.chkShowData.Properties.Caption = "속성";
            this.chkShowData.Size = new System.Drawing.Size(47, 19);
            this.chkShowData.TabIndex = 3;
            this.chkShowData.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // panLengthInfo
            // 
            this.panLengthInfo.Controls.Add(this.txtLength);
            this.panLengthInfo.Controls.Add(this.btnLengthClose);
            this.panLengthInfo.Controls.Add(this.labelControl10);
            this.panLengthInfo.Location = new System.Drawing.Point(237, 111);
            this.panLengthInfo.Name = "panLengthInfo";
            this.panLengthInfo.Size = new System.Drawing.Size(140, 26);
            this.panLengthInfo.TabIndex = 10;
            this.panLengthInfo.Visible = false;
            // 
            // txtLength
            // 
            this.txtLength.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLength.Location = new System.Drawing.Point(2, 2);
            this.txtLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Appearance.Options.UseFont = true;
            this.txtLength.Size = new System.Drawing.Size(112, 22);
            this.txtLength.TabIndex = 0;
            // 
            // btnLengthClose
            // 
            this.btnLengthClose.Appearance.Options.UseFont = true;
            this.btnLengthClose.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.delete1;
            this.btnLengthClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnLengthClose.Location = new System.Drawing.Point(115, 2);
            this.btnLengthClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLengthClose.Name = "btnLengthClose";
            this.btnLengthClose.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLengthClose.Size = new System.Drawing.Size(23, 22);
            this.btnLengthClose.TabIndex = 1;
            this.btnLengthClose.Text = "찾기";
            this.btnLengthClose.Click += new System.EventHandler(this.btnLengthClose_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl10.Location = new System.Drawing.Point(43, 5);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(78, 15);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "프로젝트 선택:";
            this.labelControl10.Visible = false;
            // 
            // galleryCtlPhoto
            // 
            this.galleryCtlPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.galleryCtlPhoto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.galleryCtlPhoto.Controller = this.barAndDockingController1;
            this.galleryCtlPhoto.Controls.Add(this.galleryControlClient1);
            this.galleryCtlPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.galleryCtlPhoto.Gallery.AllowFilter = false;
            this.galleryCtlPhoto.Gallery.Appearance.FilterPanelCaption.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryCtlPhoto.Gallery.Appearance.FilterPanelCaption.Options.UseFont = true;
            this.galleryCtlPhoto.Gallery.Appearance.FilterPanelCaption.Options.UseTextOptions = true;
            this.galleryCtlPhoto.Gallery.Appearance.FilterPanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.Options.UseFont = true;
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.Options.UseForeColor = true;
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.Options.UseTextOptions = true;
            this.galleryCtlPhoto.Gallery.Appearance.GroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryCtlPhoto.Gallery.ImageSize = new System.Drawing.Size(169, 169);
            this.galleryCtlPhoto.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryCtlPhoto_Gallery_ItemRightClick);
            this.galleryCtlPhoto.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryCtlPhoto_Gallery_ItemClick);
            this.galleryCtlPhoto.Gallery.ShowGroupCaption = false;
            this.galleryCtlPhoto.Gallery.ShowItemText = true;
            this.galleryCtlPhoto.Location = new System.Drawing.Point(232, 479);
            this.galleryCtlPhoto.Name = "galleryCtlPhoto";
            this.galleryCtlPhoto.Size = new System.Drawing.Size(1097, 120);
            this.galleryCtlPhoto.TabIndex = 7;
            this.galleryCtlPhoto.Text = "갤러리";
            this.galleryCtlPhoto.Visible = false;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesRibbon.FormCaptionForeColor2 = System.Drawing.Color.White;
            this.barAndDockingController1.AppearancesRibbon.FormCaptionForeColorInactive = System.Drawing.Color.Gainsboro;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryCtlPhoto;
            this.galleryControlClient1.Location = new System.Drawing.Point(3, 3);
            this.galleryControlClient1.Size = new System.Drawing.Size(1074, 114);
            // 
            // cboProject
            // 
            this.cboProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboProject.EditValue = "금강 물관리";
            this.cboProject.Location = new System.Drawing.Point(871, 154);
            this.cboProject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboProject.Name = "cboProject";
            this.cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProject.Properties.Items.AddRange(new object[] {
            "금강 물관리",
            "아라뱃길 물관리",
            "영주댐 물관리"});
            this.cboProject.Size = new System.Drawing.Size(118, 22);
            this.cboProject.TabIndex = 4;
            this.cboProject.Visible = false;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // panFind
            // 
            this.panFind.Controls.Add(this.txtFind);
            this.panFind.Controls.Add(this.lstFind);
            this.panFind.Controls.Add(this.rdoWebLocal);
            this.panFind.Controls.Add(this.btnFindClose);
            this.panFind.Controls.Add(this.btnFind);
            this.panFind.Location = new System.Drawing.Point(237, 37);
            this.panFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panFind.Name = "panFind";
            this.panFind.Size = new System.Drawing.Size(267, 55);
            this.panFind.TabIndex = 2;
            this.panFind.Visible = false;
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(7, 27);
            this.txtFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFind.Name = "txtFind";
            this.txtFind.Properties.Appearance.Options.UseFont = true;
            this.txtFind.Size = new System.Drawing.Size(198, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // lstFind
            // 
            this.lstFind.Appearance.Options.UseFont = true;
            this.lstFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstFind.Location = new System.Drawing.Point(7, 58);
            this.lstFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstFind.Name = "lstFind";
            this.lstFind.ShowToolTips = false;
            this.lstFind.Size = new System.Drawing.Size(253, 92);
            this.lstFind.TabIndex = 4;
            this.lstFind.Visible = false;
            this.lstFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstFind_KeyDown);
            this.lstFind.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstFind_MouseDoubleClick);
            // 
            // rdoWebLocal
            // 
            this.rdoWebLocal.Location = new System.Drawing.Point(3, 2);
            this.rdoWebLocal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoWebLocal.Name = "rdoWebLocal";
            this.rdoWebLocal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdoWebLocal.Properties.Appearance.Options.UseBackColor = true;
            this.rdoWebLocal.Properties.Appearance.Options.UseFont = true;
            this.rdoWebLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoWebLocal.Properties.ColumnIndent = 10;
            this.rdoWebLocal.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Left;
            this.rdoWebLocal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "수질 측정망")});
            this.rdoWebLocal.Size = new System.Drawing.Size(99, 26);
            this.rdoWebLocal.TabIndex = 0;
            this.rdoWebLocal.SelectedIndexChanged += new System.EventHandler(this.rdoWebLocal_SelectedIndexChanged);
            // 
            // btnFindClose
            // 
            this.btnFindClose.Appearance.Options.UseFont = true;
            this.btnFindClose.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.delete;
            this.btnFindClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFindClose.Location = new System.Drawing.Point(237, 27);
            this.btnFindClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindClose.Name = "btnFindClose";
            this.btnFindClose.Size = new System.Drawing.Size(23, 22);
            this.btnFindClose.TabIndex = 3;
            this.btnFindClose.Text = "찾기";
            this.btnFindClose.Click += new System.EventHandler(this.btnFindClose_Click);
            // 
            // btnFind
            // 
            this.btnFind.Appearance.Options.UseFont = true;
            this.btnFind.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.find1;
            this.btnFind.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFind.Location = new System.Drawing.Point(211, 27);
            this.btnFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(23, 22);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "찾기";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Right;
            this.split1.Location = new System.Drawing.Point(1018, 32);
            this.split1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(10, 567);
            this.split1.TabIndex = 5;
            this.split1.TabStop = false;
            this.split1.Visible = false;
            // 
            // panContri
            // 
            this.panContri.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panContri.Controls.Add(this.xmlTreeView);
            this.panContri.Dock = System.Windows.Forms.DockStyle.Right;
            this.panContri.Location = new System.Drawing.Point(1028, 32);
            this.panContri.Margin = new System.Windows.Forms.Padding(0);
            this.panContri.Name = "panContri";
            this.panContri.Size = new System.Drawing.Size(300, 567);
            this.panContri.TabIndex = 6;
            this.panContri.Visible = false;
            // 
            // xmlTreeView
            // 
            this.xmlTreeView.Location = new System.Drawing.Point(6, 7);
            this.xmlTreeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xmlTreeView.Name = "xmlTreeView";
            this.xmlTreeView.Size = new System.Drawing.Size(183, 60);
            this.xmlTreeView.TabIndex = 0;
            this.xmlTreeView.Visible = false;
            // 
            // panTopMenu
            // 
            this.panTopMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panTopMenu.Controls.Add(this.rdoMapType);
            this.panTopMenu.Controls.Add(this.rdoMainMode);
            this.panTopMenu.Controls.Add(this.btnFindSite);
            this.panTopMenu.Controls.Add(this.btnViewReset);
            this.panTopMenu.Controls.Add(this.chkMainCategory);
            this.panTopMenu.Controls.Add(this.chkPileLegend);
            this.panTopMenu.Controls.Add(this.chkDirection);
            this.panTopMenu.Controls.Add(this.chkTooltip);
            this.panTopMenu.Controls.Add(this.chkNavigation);
            this.panTopMenu.Controls.Add(this.chkShowData);
            this.panTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMenu.Location = new System.Drawing.Point(233, 0);
            this.panTopMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panTopMenu.Name = "panTopMenu";
            this.panTopMenu.Size = new System.Drawing.Size(1095, 32);
            this.panTopMenu.TabIndex = 0;
            // 
            // rdoMapType
            // 
            this.rdoMapType.Location = new System.Drawing.Point(464, 4);
            this.rdoMapType.MenuManager = this.rktMain;
            this.rdoMapType.Name = "rdoMapType";
            this.rdoMapType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdoMapType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdoMapType.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.rdoMapType.Properties.Appearance.Options.UseBackColor = true;
            this.rdoMapType.Properties.Appearance.Options.UseFont = true;
            this.rdoMapType.Properties.Appearance.Options.UseForeColor = true;
            this.rdoMapType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoMapType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "일반"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "회색"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "저녁"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "위성")});
            this.rdoMapType.Size = new System.Drawing.Size(198, 21);
            this.rdoMapType.TabIndex = 11;
            this.rdoMapType.SelectedIndexChanged += new System.EventHandler(this.rdoMapType_SelectedIndexChanged);
            // 
            // rktMain
            // 
            this.rktMain.Controller = this.barAndDockingController1;
            // 
            // 
            // 
            this.rktMain.ExpandCollapseItem.Id = 0;
            this.rktMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rktMain.ExpandCollapseItem,
            this.rktMain.SearchEditItem,
            this.barAddUser,
            this.barBaseDb,
            this.barDataCenter,
            this.barIwmBoard,
            this.barWebsites,
            this.barAbout,
            this.barButtonUpdate,
            this.barButtonItem1,
            this.barStatusLayerName,
            this.barVersion,
            this.barGetSmart,
            this.barConfig,
            this.barDashboard,
            this.barStatistics,
            this.barStaticItem1,
            this.barHeaderItem1,
            this.barEditItem1,
            this.barEditItem2,
            this.barListItem1,
            this.barEditItem3,
            this.barAreaInfo});
            this.rktMain.Location = new System.Drawing.Point(0, 0);
            this.rktMain.MaxItemId = 22;
            this.rktMain.Name = "rktMain";
            this.rktMain.OptionsPageCategories.ShowCaptions = false;
            this.rktMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.rktMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.rktMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.rktMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rktMain.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rktMain.ShowItemCaptionsInCaptionBar = true;
            this.rktMain.ShowItemCaptionsInPageHeader = true;
            this.rktMain.ShowItemCaptionsInQAT = true;
            this.rktMain.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rktMain.ShowQatLocationSelector = false;
            this.rktMain.ShowToolbarCustomizeItem = false;
            this.rktMain.Size = new System.Drawing.Size(1330, 124);
            this.rktMain.StatusBar = this.ribbonStatusBar1;
            this.rktMain.Toolbar.ShowCustomizeItem = false;
            this.rktMain.ToolTipController = this.toolTipController;
            // 
            // barAddUser
            // 
            this.barAddUser.Caption = "사용자등록";
            this.barAddUser.Id = 1;
            this.barAddUser.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.bo_customer;
            this.barAddUser.Name = "barAddUser";
            this.barAddUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barAddUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barBaseDb
            // 
            this.barBaseDb.Caption = "데이터현황";
            this.barBaseDb.Id = 2;
            this.barBaseDb.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.formatcells;
            this.barBaseDb.Name = "barBaseDb";
            this.barBaseDb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBaseDb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barDataCenter
            // 
            this.barDataCenter.Caption = "데이터센터";
            this.barDataCenter.Id = 3;
            this.barDataCenter.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.bo_category;
            this.barDataCenter.Name = "barDataCenter";
            this.barDataCenter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barDataCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDataCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barIwmBoard
            // 
            this.barIwmBoard.Caption = "게시판";
            this.barIwmBoard.Id = 4;
            this.barIwmBoard.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.menu;
            this.barIwmBoard.Name = "barIwmBoard";
            this.barIwmBoard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barIwmBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barWebsites
            // 
            this.barWebsites.Caption = "웹사이트";
            this.barWebsites.Id = 5;
            this.barWebsites.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.bo_address;
            this.barWebsites.Name = "barWebsites";
            this.barWebsites.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barWebsites.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barAbout
            // 
            this.barAbout.Caption = "정보";
            this.barAbout.Id = 6;
            this.barAbout.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.about;
            this.barAbout.Name = "barAbout";
            this.barAbout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barButtonUpdate
            // 
            this.barButtonUpdate.Caption = "업데이트";
            this.barButtonUpdate.Id = 7;
            this.barButtonUpdate.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.changeview1;
            this.barButtonUpdate.Name = "barButtonUpdate";
            this.barButtonUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButtonUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barStatusLayerName
            // 
            this.barStatusLayerName.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStatusLayerName.Id = 9;
            this.barStatusLayerName.Name = "barStatusLayerName";
            // 
            // barVersion
            // 
            this.barVersion.Id = 10;
            this.barVersion.Name = "barVersion";
            // 
            // barGetSmart
            // 
            this.barGetSmart.Caption = "스마트조사";
            this.barGetSmart.Id = 11;
            this.barGetSmart.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.edit;
            this.barGetSmart.Name = "barGetSmart";
            this.barGetSmart.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barGetSmart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barConfig
            // 
            this.barConfig.Caption = "설정";
            this.barConfig.Id = 12;
            this.barConfig.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.properties;
            this.barConfig.Name = "barConfig";
            this.barConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToolbarControls_ItemClick);
            // 
            // barDashboard
            // 
            this.barDashboard.Caption = "대시보드";
            this.barDashboard.Enabled = false;
            this.barDashboard.Id = 13;
            this.barDashboard.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.treemap;
            this.barDashboard.Name = "barDashboard";
            this.barDashboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDashboard_ItemClick);
            // 
            // barStatistics
            // 
            this.barStatistics.Caption = "통계분석";
            this.barStatistics.Id = 14;
            this.barStatistics.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.highpriority;
            this.barStatistics.Name = "barStatistics";
            this.barStatistics.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatistics_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 15;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "선택영역 면적: ";
            this.barHeaderItem1.Id = 16;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "선택영역 정보:";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditWidth = 100;
            this.barEditItem1.Id = 17;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemTextEdit2;
            this.barEditItem2.Id = 18;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 19;
            this.barListItem1.Name = "barListItem1";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "면적:";
            this.barEditItem3.Edit = this.repositoryItemMemoEdit1;
            this.barEditItem3.Hint = "ㄹㄹㄹㄹㄹㄹ";
            this.barEditItem3.Id = 20;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // barAreaInfo
            // 
            this.barAreaInfo.Edit = this.repositoryItemMemoEdit2;
            this.barAreaInfo.EditHeight = 52;
            this.barAreaInfo.EditWidth = 150;
            this.barAreaInfo.Id = 21;
            this.barAreaInfo.Name = "barAreaInfo";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.LinesCount = 2;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.barAddUser);
            this.ribbonPageGroup4.ItemLinks.Add(this.barConfig);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBaseDb);
            this.ribbonPageGroup4.ItemLinks.Add(this.barGetSmart);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStatistics);
            this.ribbonPageGroup4.ItemLinks.Add(this.barAbout);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "메뉴";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup2.ItemLinks.Add(this.barAreaInfo);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "이벤트 로그";
            this.ribbonPageGroup2.Visible = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barVersion);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStatusLayerName);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 937);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rktMain;
            this.ribbonStatusBar1.ShowSizeGrip = false;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1330, 22);
            // 
            // rdoMainMode
            // 
            this.rdoMainMode.Location = new System.Drawing.Point(785, 4);
            this.rdoMainMode.MenuManager = this.rktMain;
            this.rdoMainMode.Name = "rdoMainMode";
            this.rdoMainMode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rdoMainMode.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.rdoMainMode.Properties.Appearance.Options.UseBackColor = true;
            this.rdoMainMode.Properties.Appearance.Options.UseForeColor = true;
            this.rdoMainMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoMainMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "기본모드"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "마커선택"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "거리재기"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "면적재기")});
            this.rdoMainMode.Size = new System.Drawing.Size(303, 22);
            this.rdoMainMode.TabIndex = 9;
            this.rdoMainMode.Visible = false;
            this.rdoMainMode.SelectedIndexChanged += new System.EventHandler(this.rdoMainMode_SelectedIndexChanged);
            // 
            // chkHeatmap
            // 
            this.chkHeatmap.AutoSizeInLayoutControl = true;
            this.chkHeatmap.Location = new System.Drawing.Point(406, 89);
            this.chkHeatmap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHeatmap.Name = "chkHeatmap";
            this.chkHeatmap.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkHeatmap.Properties.Appearance.Options.UseFont = true;
            this.chkHeatmap.Properties.Appearance.Options.UseForeColor = true;
            this.chkHeatmap.Properties.Caption = "히트맵";
            this.chkHeatmap.Size = new System.Drawing.Size(54, 19);
            this.chkHeatmap.TabIndex = 12;
            this.chkHeatmap.Visible = false;
            this.chkHeatmap.CheckedChanged += new System.EventHandler(this.chkHeatmap_CheckedChanged);
            // 
            // btnFindSite
            // 
            this.btnFindSite.AllowFocus = false;
            this.btnFindSite.Appearance.Options.UseFont = true;
            this.btnFindSite.ImageOptions.ImageList = this.imgList;
            this.btnFindSite.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnFindSite.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.find;
            this.btnFindSite.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFindSite.Location = new System.Drawing.Point(26, 5);
            this.btnFindSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSite.Name = "btnFindSite";
            this.btnFindSite.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFindSite.Size = new System.Drawing.Size(23, 22);
            this.btnFindSite.TabIndex = 1;
            this.btnFindSite.Tag = "";
            this.btnFindSite.ToolTip = "찾기";
            this.btnFindSite.Click += new System.EventHandler(this.btnFindSite_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "icon_t.png");
            this.imgList.Images.SetKeyName(1, "icon1.PNG");
            this.imgList.Images.SetKeyName(2, "icon2.png");
            this.imgList.Images.SetKeyName(3, "icon3.png");
            this.imgList.Images.SetKeyName(4, "icon4.png");
            this.imgList.Images.SetKeyName(5, "icon5.PNG");
            this.imgList.Images.SetKeyName(6, "icon6.PNG");
            this.imgList.Images.SetKeyName(7, "icon7.png");
            // 
            // btnViewReset
            // 
            this.btnViewReset.AllowFocus = false;
            this.btnViewReset.Appearance.Options.UseFont = true;
            this.btnViewReset.ImageOptions.ImageList = this.imgList;
            this.btnViewReset.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            this.btnViewReset.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.resetlayoutoptions;
            this.btnViewReset.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnViewReset.Location = new System.Drawing.Point(0, 5);
            this.btnViewReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnViewReset.Name = "btnViewReset";
            this.btnViewReset.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnViewReset.Size = new System.Drawing.Size(23, 22);
            this.btnViewReset.TabIndex = 0;
            this.btnViewReset.Tag = "";
            this.btnViewReset.ToolTip = "화면 리셋";
            this.btnViewReset.Click += new System.EventHandler(this.popResetView_Click);
            // 
            // chkMainCategory
            // 
            this.chkMainCategory.AutoSizeInLayoutControl = true;
            this.chkMainCategory.Location = new System.Drawing.Point(384, 6);
            this.chkMainCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMainCategory.Name = "chkMainCategory";
            this.chkMainCategory.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkMainCategory.Properties.Appearance.Options.UseFont = true;
            this.chkMainCategory.Properties.Appearance.Options.UseForeColor = true;
            this.chkMainCategory.Properties.Caption = "분류범례";
            this.chkMainCategory.Size = new System.Drawing.Size(72, 19);
            this.chkMainCategory.TabIndex = 7;
            this.chkMainCategory.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // chkPileLegend
            // 
            this.chkPileLegend.AutoSizeInLayoutControl = true;
            this.chkPileLegend.Location = new System.Drawing.Point(308, 6);
            this.chkPileLegend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPileLegend.Name = "chkPileLegend";
            this.chkPileLegend.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkPileLegend.Properties.Appearance.Options.UseFont = true;
            this.chkPileLegend.Properties.Appearance.Options.UseForeColor = true;
            this.chkPileLegend.Properties.Caption = "범례누적";
            this.chkPileLegend.Size = new System.Drawing.Size(72, 19);
            this.chkPileLegend.TabIndex = 6;
            this.chkPileLegend.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // chkDirection
            // 
            this.chkDirection.AutoSizeInLayoutControl = true;
            this.chkDirection.Location = new System.Drawing.Point(63, 6);
            this.chkDirection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDirection.Name = "chkDirection";
            this.chkDirection.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkDirection.Properties.Appearance.Options.UseFont = true;
            this.chkDirection.Properties.Appearance.Options.UseForeColor = true;
            this.chkDirection.Properties.Caption = "방위";
            this.chkDirection.Size = new System.Drawing.Size(47, 19);
            this.chkDirection.TabIndex = 2;
            this.chkDirection.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // chkTooltip
            // 
            this.chkTooltip.AutoSizeInLayoutControl = true;
            this.chkTooltip.EditValue = true;
            this.chkTooltip.Location = new System.Drawing.Point(256, 6);
            this.chkTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTooltip.Name = "chkTooltip";
            this.chkTooltip.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkTooltip.Properties.Appearance.Options.UseFont = true;
            this.chkTooltip.Properties.Appearance.Options.UseForeColor = true;
            this.chkTooltip.Properties.Caption = "툴팁";
            this.chkTooltip.Size = new System.Drawing.Size(46, 19);
            this.chkTooltip.TabIndex = 5;
            this.chkTooltip.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // chkNavigation
            // 
            this.chkNavigation.AutoSizeInLayoutControl = true;
            this.chkNavigation.Location = new System.Drawing.Point(169, 6);
            this.chkNavigation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNavigation.Name = "chkNavigation";
            this.chkNavigation.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.chkNavigation.Properties.Appearance.Options.UseFont = true;
            this.chkNavigation.Properties.Appearance.Options.UseForeColor = true;
            this.chkNavigation.Properties.Caption = "내비게이션";
            this.chkNavigation.Size = new System.Drawing.Size(81, 19);
            this.chkNavigation.TabIndex = 4;
            this.chkNavigation.CheckedChanged += new System.EventHandler(this.chkControls_CheckedChanged);
            // 
            // contextDiagram
            // 
            this.contextDiagram.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popDiagramDetails,
            this.popDiagramPositionLegend,
            this.popDiagramReset});
            this.contextDiagram.Name = "contextDiagram";
            this.contextDiagram.Size = new System.Drawing.Size(68, 70);
            // 
            // popDiagramDetails
            // 
            this.popDiagramDetails.Name = "popDiagramDetails";
            this.popDiagramDetails.Size = new System.Drawing.Size(67, 22);
            // 
            // popDiagramPositionLegend
            // 
            this.popDiagramPositionLegend.Name = "popDiagramPositionLegend";
            this.popDiagramPositionLegend.Size = new System.Drawing.Size(67, 22);
            // 
            // popDiagramReset
            // 
            this.popDiagramReset.Name = "popDiagramReset";
            this.popDiagramReset.Size = new System.Drawing.Size(67, 22);
            // 
            // ucSearchDetail
            // 
            this.ucSearchDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchDetail.Location = new System.Drawing.Point(0, 0);
            this.ucSearchDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSearchDetail.Name = "ucSearchDetail";
            this.ucSearchDetail.Size = new System.Drawing.Size(1328, 599);
            this.ucSearchDetail.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabMain.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabMain.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.tabMain.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabMain.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabMain.Location = new System.Drawing.Point(0, 131);
            this.tabMain.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.xtraTabPage1;
            this.tabMain.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tabMain.Size = new System.Drawing.Size(1330, 624);
            this.tabMain.TabIndex = 2;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tabMain.TabPageWidth = 100;
            this.tabMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMain_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage1.Controls.Add(this.panLengthInfo);
            this.xtraTabPage1.Controls.Add(this.galleryCtlPhoto);
            this.xtraTabPage1.Controls.Add(this.cboProject);
            this.xtraTabPage1.Controls.Add(this.panFind);
            this.xtraTabPage1.Controls.Add(this.mapControl);
            this.xtraTabPage1.Controls.Add(this.split1);
            this.xtraTabPage1.Controls.Add(this.panContri);
            this.xtraTabPage1.Controls.Add(this.panTopMenu);
            this.xtraTabPage1.Controls.Add(this.panLeft);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1328, 599);
            this.xtraTabPage1.Text = "지도 검색";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucSearchDetail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1328, 599);
            this.xtraTabPage2.Text = "상세 검색";
            // 
            // dockPanel
            // 
            this.dockPanel.Appearance.Options.UseFont = true;
            this.dockPanel.Controls.Add(this.dockPanel1_Container);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel.Font = new System.Drawing.Font("맑은 고딕", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dockPanel.ID = new System.Guid("d4f77d0d-3052-41ae-9c28-44584cc9379e");
            this.dockPanel.Location = new System.Drawing.Point(0, 755);
            this.dockPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.OriginalSize = new System.Drawing.Size(200, 182);
            this.dockPanel.Size = new System.Drawing.Size(1330, 182);
            this.dockPanel.Text = "속성";
            this.dockPanel.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanel_ClosedPanel);
            this.dockPanel.DockChanged += new System.EventHandler(this.dockPanel_DockChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gcDetails);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 47);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1324, 132);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gcDetails
            // 
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetails.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcDetails.Location = new System.Drawing.Point(0, 32);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.Size = new System.Drawing.Size(1324, 100);
            this.gcDetails.TabIndex = 1;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            this.gcDetails.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcDetails_MouseDoubleClick);
            // 
            // gvDetails
            // 
            this.gvDetails.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gvDetails.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gvDetails.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetails.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDetails.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDetails.Appearance.Row.Options.UseFont = true;
            this.gvDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gvDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDetails.ColumnPanelRowHeight = 22;
            this.gvDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.Editable = false;
            this.gvDetails.OptionsBehavior.ReadOnly = true;
            this.gvDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gvDetails.OptionsCustomization.AllowFilter = false;
            this.gvDetails.OptionsCustomization.AllowSort = false;
            this.gvDetails.OptionsLayout.Columns.AddNewColumns = false;
            this.gvDetails.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvDetails.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsView.RowAutoHeight = true;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            this.gvDetails.OptionsView.ShowIndicator = false;
            this.gvDetails.RowHeight = 21;
            this.gvDetails.ViewCaptionHeight = 22;
            this.gvDetails.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDetails_RowCellClick);
            this.gvDetails.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvDetails_KeyUp);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.chkObjectWater);
            this.panelControl1.Controls.Add(this.chkApplyQ);
            this.panelControl1.Controls.Add(this.numShapeFactor);
            this.panelControl1.Controls.Add(this.chkShapeSize);
            this.panelControl1.Controls.Add(this.txtRowCount);
            this.panelControl1.Controls.Add(this.lblRowCount);
            this.panelControl1.Controls.Add(this.txtMax);
            this.panelControl1.Controls.Add(this.lblMax);
            this.panelControl1.Controls.Add(this.txtMin);
            this.panelControl1.Controls.Add(this.lblMin);
            this.panelControl1.Controls.Add(this.btnLegendProperty);
            this.panelControl1.Controls.Add(this.btnFilterOff);
            this.panelControl1.Controls.Add(this.cboFilter);
            this.panelControl1.Controls.Add(this.btnFilter);
            this.panelControl1.Controls.Add(this.txtFilterMin);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1324, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // chkObjectWater
            // 
            this.chkObjectWater.AutoSizeInLayoutControl = true;
            this.chkObjectWater.Enabled = false;
            this.chkObjectWater.Location = new System.Drawing.Point(715, 6);
            this.chkObjectWater.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkObjectWater.Name = "chkObjectWater";
            this.chkObjectWater.Properties.Appearance.Options.UseFont = true;
            this.chkObjectWater.Properties.Caption = "목표수질 달성";
            this.chkObjectWater.Size = new System.Drawing.Size(99, 19);
            this.chkObjectWater.TabIndex = 13;
            this.chkObjectWater.CheckedChanged += new System.EventHandler(this.chkObjectWater_CheckedChanged);
            // 
            // chkApplyQ
            // 
            this.chkApplyQ.AutoSizeInLayoutControl = true;
            this.chkApplyQ.Enabled = false;
            this.chkApplyQ.Location = new System.Drawing.Point(668, 6);
            this.chkApplyQ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkApplyQ.Name = "chkApplyQ";
            this.chkApplyQ.Properties.Appearance.Options.UseFont = true;
            this.chkApplyQ.Properties.Caption = "유량";
            this.chkApplyQ.Size = new System.Drawing.Size(49, 19);
            this.chkApplyQ.TabIndex = 12;
            this.chkApplyQ.CheckedChanged += new System.EventHandler(this.chkApplyQ_CheckedChanged);
            // 
            // numShapeFactor
            // 
            this.numShapeFactor.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.numShapeFactor.Location = new System.Drawing.Point(629, 5);
            this.numShapeFactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numShapeFactor.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numShapeFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numShapeFactor.Name = "numShapeFactor";
            this.numShapeFactor.Size = new System.Drawing.Size(33, 23);
            this.numShapeFactor.TabIndex = 11;
            this.numShapeFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShapeFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numShapeFactor.ValueChanged += new System.EventHandler(this.numShapeFactor_ValueChanged);
            // 
            // chkShapeSize
            // 
            this.chkShapeSize.AutoSizeInLayoutControl = true;
            this.chkShapeSize.Location = new System.Drawing.Point(558, 6);
            this.chkShapeSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShapeSize.Name = "chkShapeSize";
            this.chkShapeSize.Properties.Appearance.Options.UseFont = true;
            this.chkShapeSize.Properties.Caption = "도형크기";
            this.chkShapeSize.Size = new System.Drawing.Size(70, 19);
            this.chkShapeSize.TabIndex = 10;
            this.chkShapeSize.CheckedChanged += new System.EventHandler(this.chkShapeSize_CheckedChanged);
            // 
            // txtRowCount
            // 
            this.txtRowCount.Location = new System.Drawing.Point(242, 5);
            this.txtRowCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.Properties.Appearance.Options.UseFont = true;
            this.txtRowCount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRowCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRowCount.Properties.ReadOnly = true;
            this.txtRowCount.Size = new System.Drawing.Size(46, 22);
            this.txtRowCount.TabIndex = 5;
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblRowCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRowCount.Location = new System.Drawing.Point(182, 9);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(58, 15);
            this.lblRowCount.TabIndex = 4;
            this.lblRowCount.Text = "레코드수:";
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(472, 5);
            this.txtMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMax.Name = "txtMax";
            this.txtMax.Properties.Appearance.Options.UseFont = true;
            this.txtMax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMax.Properties.ReadOnly = true;
            this.txtMax.Size = new System.Drawing.Size(80, 22);
            this.txtMax.TabIndex = 9;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMax.Location = new System.Drawing.Point(424, 9);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(46, 15);
            this.lblMax.TabIndex = 8;
            this.lblMax.Text = "최대값:";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(342, 5);
            this.txtMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMin.Name = "txtMin";
            this.txtMin.Properties.Appearance.Options.UseFont = true;
            this.txtMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMin.Properties.ReadOnly = true;
            this.txtMin.Size = new System.Drawing.Size(80, 22);
            this.txtMin.TabIndex = 7;
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMin.Location = new System.Drawing.Point(294, 9);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(46, 15);
            this.lblMin.TabIndex = 6;
            this.lblMin.Text = "최소값:";
            // 
            // btnLegendProperty
            // 
            this.btnLegendProperty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnLegendProperty.Appearance.Options.UseFont = true;
            this.btnLegendProperty.Appearance.Options.UseTextOptions = true;
            this.btnLegendProperty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnLegendProperty.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.showlegend;
            this.btnLegendProperty.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnLegendProperty.Location = new System.Drawing.Point(1261, 5);
            this.btnLegendProperty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLegendProperty.Name = "btnLegendProperty";
            this.btnLegendProperty.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLegendProperty.Size = new System.Drawing.Size(55, 22);
            this.btnLegendProperty.TabIndex = 14;
            this.btnLegendProperty.Text = "범례";
            this.btnLegendProperty.Click += new System.EventHandler(this.btnLegendProperty_Click);
            // 
            // btnFilterOff
            // 
            this.btnFilterOff.Appearance.Options.UseFont = true;
            this.btnFilterOff.Appearance.Options.UseTextOptions = true;
            this.btnFilterOff.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnFilterOff.Enabled = false;
            this.btnFilterOff.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.clearfilter;
            this.btnFilterOff.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFilterOff.Location = new System.Drawing.Point(153, 5);
            this.btnFilterOff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFilterOff.Name = "btnFilterOff";
            this.btnFilterOff.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFilterOff.Size = new System.Drawing.Size(23, 22);
            this.btnFilterOff.TabIndex = 3;
            this.btnFilterOff.ToolTip = "필터 해제";
            this.btnFilterOff.Click += new System.EventHandler(this.btnFilterOff_Click);
            // 
            // cboFilter
            // 
            this.cboFilter.Location = new System.Drawing.Point(84, 5);
            this.cboFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Properties.Appearance.Options.UseFont = true;
            this.cboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilter.Properties.Items.AddRange(new object[] {
            "<",
            ">",
            "="});
            this.cboFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFilter.Size = new System.Drawing.Size(37, 22);
            this.cboFilter.TabIndex = 1;
            // 
            // btnFilter
            // 
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Appearance.Options.UseTextOptions = true;
            this.btnFilter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.btnFilter.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.filter;
            this.btnFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFilter.Location = new System.Drawing.Point(127, 5);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.ToolTip = "필터 적용";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // txtFilterMin
            // 
            this.txtFilterMin.EditValue = "0";
            this.txtFilterMin.Location = new System.Drawing.Point(8, 5);
            this.txtFilterMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilterMin.Name = "txtFilterMin";
            this.txtFilterMin.Properties.Appearance.Options.UseFont = true;
            this.txtFilterMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilterMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFilterMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFilterMin.Properties.MaxLength = 10;
            this.txtFilterMin.Size = new System.Drawing.Size(75, 22);
            this.txtFilterMin.TabIndex = 0;
            // 
            // imgLegend
            // 
            this.imgLegend.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLegend.ImageStream")));
            this.imgLegend.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLegend.Images.SetKeyName(0, "water_legend_1.PNG");
            this.imgLegend.Images.SetKeyName(1, "water_legend_2.PNG");
            this.imgLegend.Images.SetKeyName(2, "water_legend_3.PNG");
            this.imgLegend.Images.SetKeyName(3, "water_legend_4.PNG");
            this.imgLegend.Images.SetKeyName(4, "water_legend_5.PNG");
            this.imgLegend.Images.SetKeyName(5, "water_legend_6.PNG");
            this.imgLegend.Images.SetKeyName(6, "water_legend_7.PNG");
            // 
            // excelData
            // 
            this.excelData.FileName = "D:\\PROJECT\\Workspace\\Collections - GIS\\PrineNo\\bin\\x86\\Debug\\Data\\금강대권역_중.x" +
    "lsx";
            this.excelData.Name = "excelData";
            this.excelData.ResultSchemaSerializable = "PFZpZXc+PEZpZWxkIE5hbWU9Iuykkeq2jOyXrSIgVHlwZT0iU3RyaW5nIiAvPjxGaWVsZCBOYW1lPSJlbGV2YXRp" +
    "b24iIFR5cGU9IkRvdWJsZSIgLz48RmllbGQgTmFtZT0icG9wdWxhdGlvbiIgVHlwZT0iRG91YmxlIiAvPjwvVmlldz4=";
            fieldInfo1.Name = "중권역";
            fieldInfo1.Type = typeof(string);
            fieldInfo2.Name = "elevation";
            fieldInfo2.Type = typeof(double);
            fieldInfo3.Name = "population";
            fieldInfo3.Type = typeof(double);
            this.excelData.Schema.AddRange(new DevExpress.DataAccess.Excel.FieldInfo[] {
            fieldInfo1,
            fieldInfo2,
            fieldInfo3});
            excelWorksheetSettings1.CellRange = null;
            excelWorksheetSettings1.WorksheetName = "Sheet1";
            excelSourceOptions1.ImportSettings = excelWorksheetSettings1;
            this.excelData.SourceOptions = excelSourceOptions1;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.ActiveTabsOnly;
            this.dockManager1.AutoHideSpeed = 2;
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.HidePanelsImmediately = DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode.AutoHidden;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // imgListEcology
            // 
            this.imgListEcology.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListEcology.ImageStream")));
            this.imgListEcology.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListEcology.Images.SetKeyName(0, "icon1.PNG");
            this.imgListEcology.Images.SetKeyName(1, "icon2.png");
            this.imgListEcology.Images.SetKeyName(2, "icon3.png");
            this.imgListEcology.Images.SetKeyName(3, "icon4.png");
            // 
            // imgDam
            // 
            this.imgDam.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDam.ImageStream")));
            this.imgDam.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDam.Images.SetKeyName(0, "WaterDam.png");
            // 
            // imgMainCategory
            // 
            this.imgMainCategory.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMainCategory.ImageStream")));
            this.imgMainCategory.TransparentColor = System.Drawing.Color.Transparent;
            this.imgMainCategory.Images.SetKeyName(0, "item01.PNG");
            this.imgMainCategory.Images.SetKeyName(1, "item02.PNG");
            this.imgMainCategory.Images.SetKeyName(2, "item03.PNG");
            this.imgMainCategory.Images.SetKeyName(3, "item04.PNG");
            this.imgMainCategory.Images.SetKeyName(4, "item05.PNG");
            this.imgMainCategory.Images.SetKeyName(5, "item06.PNG");
            this.imgMainCategory.Images.SetKeyName(6, "item07.PNG");
            this.imgMainCategory.Images.SetKeyName(7, "item08.PNG");
            this.imgMainCategory.Images.SetKeyName(8, "item09.PNG");
            this.imgMainCategory.Images.SetKeyName(9, "item10.PNG");
            this.imgMainCategory.Images.SetKeyName(10, "item11.PNG");
            this.imgMainCategory.Images.SetKeyName(11, "item12.PNG");
            // 
            // panContribution
            // 
            this.panContribution.Dock = System.Windows.Forms.DockStyle.Right;
            this.panContribution.Location = new System.Drawing.Point(0, 0);
            this.panContribution.Name = "panContribution";
            this.panContribution.Size = new System.Drawing.Size(200, 300);
            this.panContribution.TabIndex = 49;
            // 
            // imgFacilityList
            // 
            this.imgFacilityList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgFacilityList.ImageStream")));
            this.imgFacilityList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgFacilityList.Images.SetKeyName(0, "Dam32-32.png");
            this.imgFacilityList.Images.SetKeyName(1, "Bo32-32.png");
            this.imgFacilityList.Images.SetKeyName(2, "Bridge32-32.png");
            // 
            // barSaveLayer
            // 
            this.barSaveLayer.Caption = "CSV 저장";
            this.barSaveLayer.Enabled = false;
            this.barSaveLayer.Id = 42;
            this.barSaveLayer.Name = "barSaveLayer";
            this.barSaveLayer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "CSV 저장";
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 42;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 124);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1330, 7);
            this.panelControl2.TabIndex = 4;
            // 
            // MainFrame
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 959);
            this.Controls.Add(this.chkHeatmap);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.chkOnlyActiveLayer);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.rktMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainFrame.IconOptions.Icon")));
            this.IconOptions.Image = global::PrineNo.Properties.Resources.iwm_icon_128;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1306, 851);
            this.Name = "MainFrame";
            this.Ribbon = this.rktMain;
            this.RibbonAlwaysAtBack = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "금강 물관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrame_FormClosed);
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.Shown += new System.EventHandler(this.MainFrame_Shown);
            this.SizeChanged += new System.EventHandler(this.MainFrame_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).EndInit();
            this.contextGis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSearchBoxBack)).EndInit();
            this.panSearchBoxBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCategory)).EndInit();
            this.tabCategory.ResumeLayout(false);
            this.tabItemPoll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboPollType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPollYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPollItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPollLoad.Properties)).EndInit();
            this.tabItemWater.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWaterYearOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaterMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWaterYear.Properties)).EndInit();
            this.tabItemFacility.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFacilityYearOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFacilityYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoFacility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFacilityMonth.Properties)).EndInit();
            this.tabItemGate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGateYearOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateYear.Properties)).EndInit();
            this.tabItemEcology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEcoYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLayerProps)).EndInit();
            this.grpLayerProps.ResumeLayout(false);
            this.grpLayerProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTextStyleShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyActiveLayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLengthInfo)).EndInit();
            this.panLengthInfo.ResumeLayout(false);
            this.panLengthInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryCtlPhoto)).EndInit();
            this.galleryCtlPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panFind)).EndInit();
            this.panFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoWebLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panContri)).EndInit();
            this.panContri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panTopMenu)).EndInit();
            this.panTopMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoMapType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rktMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMainMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeatmap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPileLegend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTooltip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNavigation.Properties)).EndInit();
            this.contextDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.dockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkObjectWater.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShapeFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShapeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panContribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
