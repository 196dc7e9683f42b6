namespace JALNOFEN
{
    partial class ucQueryData
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chartview = new DevExpress.XtraCharts.ChartControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.GWPtab = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabWater = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.rdgWaterCategory = new DevExpress.XtraEditors.RadioGroup();
            this.cboWaterSearchCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboWaterChart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.clstWater = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txbWaterSite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnWaterNameSite = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaterAdminSite = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaterBasinSite = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaterAreaSite = new DevExpress.XtraEditors.SimpleButton();
            this.cboWaterSido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbomWaterMbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboWaterMArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbosbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.btnWaterChart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchData = new DevExpress.XtraEditors.SimpleButton();
            this.tabFacility = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.clstFacilityCategory = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rdgFacilitySearchCondition = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.cboFacilityCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.rdgFacilityCategory = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchFacilityData = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txbFacility = new DevExpress.XtraEditors.TextEdit();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.btnFacilityName = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.btnFacilityAdmin = new DevExpress.XtraEditors.SimpleButton();
            this.btnFacilityBasin = new DevExpress.XtraEditors.SimpleButton();
            this.btnFacilityArea = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboFacilityRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilityEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilitySigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilitySido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilitySbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilityMbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilitySarea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFacilityMarea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deFacilityEnd = new DevExpress.XtraEditors.DateEdit();
            this.clstFacility = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.deFacilityStart = new DevExpress.XtraEditors.DateEdit();
            this.tabAqua = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabLoad = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cheLoad = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.cboLoadMArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadSArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadSido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearchBasinLoad = new DevExpress.XtraEditors.SimpleButton();
            this.cboLoadSigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearchAreaLoad = new DevExpress.XtraEditors.SimpleButton();
            this.cboLoadEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearchAdminLoad = new DevExpress.XtraEditors.SimpleButton();
            this.cboLoadRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadMbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadSbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clstLoad = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cboLoadChart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLoadSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadChart = new DevExpress.XtraEditors.SimpleButton();
            this.rdgLoadItem = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgLoadCategory = new DevExpress.XtraEditors.RadioGroup();
            this.tabPollution = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.chePollution = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.btnPollutionAdmin = new DevExpress.XtraEditors.SimpleButton();
            this.btnPollutionBasin = new DevExpress.XtraEditors.SimpleButton();
            this.btnPollutionArea = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cboPollutionRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionSigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionSido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionSbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionMbasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionSarea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionMarea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panLandfill = new DevExpress.XtraEditors.PanelControl();
            this.deLandfillEnd = new DevExpress.XtraEditors.DateEdit();
            this.deLandfillStart = new DevExpress.XtraEditors.DateEdit();
            this.btnLandFill = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.cboLandfillCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clstPollution = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panPollution = new DevExpress.XtraEditors.PanelControl();
            this.rdgDomesticSearch = new DevExpress.XtraEditors.RadioGroup();
            this.btnPollutionSearCh = new DevExpress.XtraEditors.SimpleButton();
            this.rdgDomesticStreet = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.rdgPollutionCategory = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.cboAquaMArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaSArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaSido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAquaBasin = new DevExpress.XtraEditors.SimpleButton();
            this.cboAquaSigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAquaArea = new DevExpress.XtraEditors.SimpleButton();
            this.cboAquaEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAquaAdmin = new DevExpress.XtraEditors.SimpleButton();
            this.cboAquaRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaMBasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaSBasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clstAqua = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnAquaData = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboAquaEndCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAquaEndDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaStartCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAquaStartDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgAquaCategory = new DevExpress.XtraEditors.RadioGroup();
            this.txbAqua = new DevExpress.XtraEditors.TextEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.btnAquaName = new DevExpress.XtraEditors.SimpleButton();
            this.clstWaterChart = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.clstFaciltyChart = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cboFacilityChart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFacilityChart = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cboPollutionChart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPollutionChart = new DevExpress.XtraEditors.SimpleButton();
            this.clstPollutionChart = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tabSluice = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.cboSluiceCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.btnSluiceData = new DevExpress.XtraEditors.SimpleButton();
            this.deSluiceEnd = new DevExpress.XtraEditors.DateEdit();
            this.deSluiceStart = new DevExpress.XtraEditors.DateEdit();
            this.rdgSluice = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txbSluice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.btnSluiceName = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.cboSluiceMArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSluiceSArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSluiceSido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSluiceBasin = new DevExpress.XtraEditors.SimpleButton();
            this.cboSluiceSigungu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSluiceArea = new DevExpress.XtraEditors.SimpleButton();
            this.cboSluiceEmd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSluiceAdmin = new DevExpress.XtraEditors.SimpleButton();
            this.cboSluiceRi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSluiceMBasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSluiceSBasin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clstSluice = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.deWaterStart = new DevExpress.XtraEditors.DateEdit();
            this.deWaterEnd = new DevExpress.XtraEditors.DateEdit();
            this.cboSluiceChart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clstSluiceChart = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnSluiceChart = new DevExpress.XtraEditors.SimpleButton();
            this.GcView = new DevExpress.XtraGrid.GridControl();
            this.GvSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.rdgLoadCondition = new DevExpress.XtraEditors.RadioGroup();
            this.Gb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.cboPollutionEndDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPollutionStartDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadEndDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLoadStartDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mpgbJalnofen = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.cboEnvironStartDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEnvironEndDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEnvironStartCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboEnvironEndCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panWater = new DevExpress.XtraEditors.PanelControl();
            this.panEnviron = new DevExpress.XtraEditors.PanelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popChart = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popMarker = new DevExpress.XtraBars.BarCheckItem();
            this.panWaterTop = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.splitterDetails = new DevExpress.XtraEditors.SplitterControl();
            this.barPointsize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.clstloadchart = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnChartSet = new DevExpress.XtraBars.BarButtonItem();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.SuspendLayout();
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Controls.Add(this.panelControl9);
            this.panelControl7.Controls.Add(this.panelControl10);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Name = "panelControl7";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.GcView);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Name = "panelControl8";
            // 
            // GcView
            // 
            this.GcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcView.Name = "GcView";
            this.GcView.MainView = this.GvSearch;
            this.GcView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvSearch});
            // 
            // GvSearch
            // 
            this.GvSearch.Name = "GvSearch";
            this.GvSearch.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.Gb});
            this.GvSearch.GridControl = this.GcView;
            this.GvSearch.OptionsView.ShowBands = false;
            this.GvSearch.OptionsView.ShowGroupPanel = false;
            // 
            // Gb
            // 
            this.Gb.Caption = "검색 결과";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.chartview);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(0, 329);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(800, 270);
            // 
            // chartview
            // 
            this.chartview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartview.Name = "chartview";
            this.chartview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartview_MouseUp);
            this.chartview.CustomDrawSeries += new DevExpress.XtraCharts.CustomDrawSeriesEventHandler(this.chartview_CustomDrawSeries);
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.mpgbJalnofen);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(800, 22);
            // 
            // mpgbJalnofen
            // 
            this.mpgbJalnofen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpgbJalnofen.Name = "mpgbJalnofen";
            // 
            // splitterDetails
            // 
            this.splitterDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitterDetails.Location = new System.Drawing.Point(430, 0);
            this.splitterDetails.Name = "splitterDetails";
            this.splitterDetails.Size = new System.Drawing.Size(5, 599);
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.GWPtab);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(430, 599);
            // 
            // GWPtab
            // 
            this.GWPtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GWPtab.Name = "GWPtab";
            this.GWPtab.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabWater,
            this.tabFacility,
            this.tabAqua,
            this.tabLoad,
            this.tabPollution,
            this.tabSluice});
            this.GWPtab.SelectedPage = this.tabWater;
            this.GWPtab.SelectedPageChanging += new DevExpress.XtraBars.Navigation.SelectedPageChangingEventHandler(this.GWPtab_SelectedPageChanging);
            // 
            // tabWater
            // 
            this.tabWater.Controls.Add(this.panWaterTop);
            this.tabWater.Controls.Add(this.panelControl1);
            this.tabWater.Controls.Add(this.labelControl24);
            this.tabWater.Controls.Add(this.clstWater);
            this.tabWater.Controls.Add(this.panWater);
            this.tabWater.Controls.Add(this.panEnviron);
            this.tabWater.Controls.Add(this.btnSearchData);
            this.tabWater.Controls.Add(this.labelControl36);
            this.tabWater.Controls.Add(this.cboWaterChart);
            this.tabWater.Controls.Add(this.btnWaterChart);
            this.tabWater.Controls.Add(this.labelControl37);
            this.tabWater.Controls.Add(this.clstWaterChart);
            this.tabWater.Name = "tabWater";
            this.tabWater.Caption = "수질";
            // 
            // panWaterTop
            // 
            this.panWaterTop.Controls.Add(this.labelControl35);
            this.panWaterTop.Controls.Add(this.rdgWaterCategory);
            this.panWaterTop.Location = new System.Drawing.Point(4, 4);
            this.panWaterTop.Name = "panWaterTop";
            this.panWaterTop.Size = new System.Drawing.Size(406, 78);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(6, 6);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(46, 18);
            this.labelControl35.Text = "측정망";
            // 
            // rdgWaterCategory
            // 
            this.rdgWaterCategory.Location = new System.Drawing.Point(56, 2);
            this.rdgWaterCategory.Name = "rdgWaterCategory";
            this.rdgWaterCategory.Size = new System.Drawing.Size(344, 72);
            this.rdgWaterCategory.Properties.Columns = 3;
            this.rdgWaterCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_river", "하천수"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_lake", "호소수"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_farm", "농업용수"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_industry", "산단하천"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_city", "도시관류"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_basin", "수질오염총량"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_admin", "시도측정망"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_environment", "환경기초조사사업"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("wq_ggself", "금강청 자체측정망")});
            this.rdgWaterCategory.SelectedIndex = 0;
            this.rdgWaterCategory.SelectedIndexChanged += new System.EventHandler(this.rdgWaterCategory_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.cboWaterSido);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Controls.Add(this.cboSigungu);
            this.panelControl1.Controls.Add(this.labelControl30);
            this.panelControl1.Controls.Add(this.cboEmd);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.cboRi);
            this.panelControl1.Controls.Add(this.btnWaterAdminSite);
            this.panelControl1.Controls.Add(this.labelControl33);
            this.panelControl1.Controls.Add(this.cboWaterMArea);
            this.panelControl1.Controls.Add(this.labelControl34);
            this.panelControl1.Controls.Add(this.cboSArea);
            this.panelControl1.Controls.Add(this.btnWaterAreaSite);
            this.panelControl1.Controls.Add(this.labelControl32);
            this.panelControl1.Controls.Add(this.cbomWaterMbasin);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.cbosbasin);
            this.panelControl1.Controls.Add(this.btnWaterBasinSite);
            this.panelControl1.Controls.Add(this.labelControl61);
            this.panelControl1.Controls.Add(this.txbWaterSite);
            this.panelControl1.Controls.Add(this.btnWaterNameSite);
            this.panelControl1.Location = new System.Drawing.Point(4, 86);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(406, 136);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(6, 7);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(46, 18);
            this.labelControl26.Text = "시도";
            // 
            // cboWaterSido
            // 
            this.cboWaterSido.Location = new System.Drawing.Point(56, 4);
            this.cboWaterSido.Name = "cboWaterSido";
            this.cboWaterSido.Size = new System.Drawing.Size(104, 22);
            this.cboWaterSido.SelectedIndexChanged += new System.EventHandler(this.cboWaterSido_SelectedIndexChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(164, 7);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(46, 18);
            this.labelControl25.Text = "시군구";
            // 
            // cboSigungu
            // 
            this.cboSigungu.Location = new System.Drawing.Point(214, 4);
            this.cboSigungu.Name = "cboSigungu";
            this.cboSigungu.Size = new System.Drawing.Size(104, 22);
            this.cboSigungu.SelectedIndexChanged += new System.EventHandler(this.cboWaterSigungu_SelectedIndexChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(6, 33);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(46, 18);
            this.labelControl30.Text = "읍면동";
            // 
            // cboEmd
            // 
            this.cboEmd.Location = new System.Drawing.Point(56, 30);
            this.cboEmd.Name = "cboEmd";
            this.cboEmd.Size = new System.Drawing.Size(104, 22);
            this.cboEmd.SelectedIndexChanged += new System.EventHandler(this.cboWaterEmd_SelectedIndexChanged);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(164, 33);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(46, 18);
            this.labelControl29.Text = "리";
            // 
            // cboRi
            // 
            this.cboRi.Location = new System.Drawing.Point(214, 30);
            this.cboRi.Name = "cboRi";
            this.cboRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnWaterAdminSite
            // 
            this.btnWaterAdminSite.Location = new System.Drawing.Point(322, 30);
            this.btnWaterAdminSite.Name = "btnWaterAdminSite";
            this.btnWaterAdminSite.Size = new System.Drawing.Size(58, 22);
            this.btnWaterAdminSite.Text = "검색";
            this.btnWaterAdminSite.Click += new System.EventHandler(this.btnWaterSite_Click);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(6, 59);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(46, 18);
            this.labelControl33.Text = "중권역";
            // 
            // cboWaterMArea
            // 
            this.cboWaterMArea.Location = new System.Drawing.Point(56, 56);
            this.cboWaterMArea.Name = "cboWaterMArea";
            this.cboWaterMArea.Size = new System.Drawing.Size(104, 22);
            this.cboWaterMArea.SelectedIndexChanged += new System.EventHandler(this.cboWaterMArea_SelectedIndexChanged);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(164, 59);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(46, 18);
            this.labelControl34.Text = "소권역";
            // 
            // cboSArea
            // 
            this.cboSArea.Location = new System.Drawing.Point(214, 56);
            this.cboSArea.Name = "cboSArea";
            this.cboSArea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnWaterAreaSite
            // 
            this.btnWaterAreaSite.Location = new System.Drawing.Point(322, 56);
            this.btnWaterAreaSite.Name = "btnWaterAreaSite";
            this.btnWaterAreaSite.Size = new System.Drawing.Size(58, 22);
            this.btnWaterAreaSite.Text = "검색";
            this.btnWaterAreaSite.Click += new System.EventHandler(this.btnWaterSite_Click);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(6, 85);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(46, 18);
            this.labelControl32.Text = "중유역";
            // 
            // cbomWaterMbasin
            // 
            this.cbomWaterMbasin.Location = new System.Drawing.Point(56, 82);
            this.cbomWaterMbasin.Name = "cbomWaterMbasin";
            this.cbomWaterMbasin.Size = new System.Drawing.Size(104, 22);
            this.cbomWaterMbasin.SelectedIndexChanged += new System.EventHandler(this.cbomWaterMBasin_SelectedIndexChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(164, 85);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(46, 18);
            this.labelControl31.Text = "소유역";
            // 
            // cbosbasin
            // 
            this.cbosbasin.Location = new System.Drawing.Point(214, 82);
            this.cbosbasin.Name = "cbosbasin";
            this.cbosbasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnWaterBasinSite
            // 
            this.btnWaterBasinSite.Location = new System.Drawing.Point(322, 82);
            this.btnWaterBasinSite.Name = "btnWaterBasinSite";
            this.btnWaterBasinSite.Size = new System.Drawing.Size(58, 22);
            this.btnWaterBasinSite.Text = "검색";
            this.btnWaterBasinSite.Click += new System.EventHandler(this.btnWaterSite_Click);
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(6, 111);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(46, 18);
            this.labelControl61.Text = "지점명";
            // 
            // txbWaterSite
            // 
            this.txbWaterSite.Location = new System.Drawing.Point(56, 108);
            this.txbWaterSite.Name = "txbWaterSite";
            this.txbWaterSite.Size = new System.Drawing.Size(262, 22);
            // 
            // btnWaterNameSite
            // 
            this.btnWaterNameSite.Location = new System.Drawing.Point(322, 108);
            this.btnWaterNameSite.Name = "btnWaterNameSite";
            this.btnWaterNameSite.Size = new System.Drawing.Size(58, 22);
            this.btnWaterNameSite.Text = "검색";
            this.btnWaterNameSite.Click += new System.EventHandler(this.btnWaterSite_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(6, 229);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 18);
            this.labelControl24.Text = "지점 목록";
            // 
            // clstWater
            // 
            this.clstWater.Location = new System.Drawing.Point(6, 248);
            this.clstWater.Name = "clstWater";
            this.clstWater.Size = new System.Drawing.Size(402, 96);
            this.clstWater.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstWater.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // panWater
            // 
            this.panWater.Controls.Add(this.labelControl27);
            this.panWater.Controls.Add(this.deWaterStart);
            this.panWater.Controls.Add(this.labelControl28);
            this.panWater.Controls.Add(this.deWaterEnd);
            this.panWater.Controls.Add(this.labelControl38);
            this.panWater.Controls.Add(this.cboWaterSearchCondition);
            this.panWater.Location = new System.Drawing.Point(4, 348);
            this.panWater.Name = "panWater";
            this.panWater.Size = new System.Drawing.Size(406, 28);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 5);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(30, 18);
            this.labelControl27.Text = "기간";
            // 
            // deWaterStart
            // 
            this.deWaterStart.Location = new System.Drawing.Point(40, 2);
            this.deWaterStart.Name = "deWaterStart";
            this.deWaterStart.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(134, 5);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(12, 18);
            this.labelControl28.Text = "~";
            // 
            // deWaterEnd
            // 
            this.deWaterEnd.Location = new System.Drawing.Point(150, 2);
            this.deWaterEnd.Name = "deWaterEnd";
            this.deWaterEnd.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(244, 5);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(30, 18);
            this.labelControl38.Text = "조건";
            // 
            // cboWaterSearchCondition
            // 
            this.cboWaterSearchCondition.Location = new System.Drawing.Point(278, 2);
            this.cboWaterSearchCondition.Name = "cboWaterSearchCondition";
            this.cboWaterSearchCondition.Size = new System.Drawing.Size(80, 22);
            this.cboWaterSearchCondition.Properties.Items.AddRange(new object[] {
            "년",
            "월",
            "일",
            "월 평균"});
            this.cboWaterSearchCondition.SelectedIndex = 0;
            // 
            // panEnviron
            // 
            this.panEnviron.Controls.Add(this.labelControl90);
            this.panEnviron.Controls.Add(this.cboEnvironStartDate);
            this.panEnviron.Controls.Add(this.labelControl2);
            this.panEnviron.Controls.Add(this.cboEnvironStartCount);
            this.panEnviron.Controls.Add(this.labelControl91);
            this.panEnviron.Controls.Add(this.cboEnvironEndDate);
            this.panEnviron.Controls.Add(this.cboEnvironEndCount);
            this.panEnviron.Location = new System.Drawing.Point(4, 348);
            this.panEnviron.Name = "panEnviron";
            this.panEnviron.Size = new System.Drawing.Size(406, 28);
            this.panEnviron.Visible = false;
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(6, 5);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(30, 18);
            this.labelControl90.Text = "연도";
            // 
            // cboEnvironStartDate
            // 
            this.cboEnvironStartDate.Location = new System.Drawing.Point(40, 2);
            this.cboEnvironStartDate.Name = "cboEnvironStartDate";
            this.cboEnvironStartDate.Size = new System.Drawing.Size(70, 22);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(114, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.Text = "회차";
            // 
            // cboEnvironStartCount
            // 
            this.cboEnvironStartCount.Location = new System.Drawing.Point(148, 2);
            this.cboEnvironStartCount.Name = "cboEnvironStartCount";
            this.cboEnvironStartCount.Size = new System.Drawing.Size(50, 22);
            this.cboEnvironStartCount.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboEnvironStartCount.SelectedIndex = 0;
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(202, 5);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(12, 18);
            this.labelControl91.Text = "~";
            // 
            // cboEnvironEndDate
            // 
            this.cboEnvironEndDate.Location = new System.Drawing.Point(218, 2);
            this.cboEnvironEndDate.Name = "cboEnvironEndDate";
            this.cboEnvironEndDate.Size = new System.Drawing.Size(70, 22);
            // 
            // cboEnvironEndCount
            // 
            this.cboEnvironEndCount.Location = new System.Drawing.Point(292, 2);
            this.cboEnvironEndCount.Name = "cboEnvironEndCount";
            this.cboEnvironEndCount.Size = new System.Drawing.Size(50, 22);
            this.cboEnvironEndCount.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboEnvironEndCount.SelectedIndex = 1;
            // 
            // btnSearchData
            // 
            this.btnSearchData.Location = new System.Drawing.Point(328, 380);
            this.btnSearchData.Name = "btnSearchData";
            this.btnSearchData.Size = new System.Drawing.Size(80, 26);
            this.btnSearchData.Text = "조회";
            this.btnSearchData.Enabled = false;
            this.btnSearchData.Click += new System.EventHandler(this.btnWaterData_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(6, 413);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 18);
            this.labelControl36.Text = "차트 항목";
            // 
            // cboWaterChart
            // 
            this.cboWaterChart.Location = new System.Drawing.Point(70, 410);
            this.cboWaterChart.Name = "cboWaterChart";
            this.cboWaterChart.Size = new System.Drawing.Size(200, 22);
            this.cboWaterChart.Enabled = false;
            this.cboWaterChart.SelectedIndexChanged += new System.EventHandler(this.cboWaterChart_SelectedIndexChanged);
            // 
            // btnWaterChart
            // 
            this.btnWaterChart.Location = new System.Drawing.Point(274, 410);
            this.btnWaterChart.Name = "btnWaterChart";
            this.btnWaterChart.Size = new System.Drawing.Size(58, 22);
            this.btnWaterChart.Text = "차트";
            this.btnWaterChart.Enabled = false;
            this.btnWaterChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(6, 439);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(100, 18);
            this.labelControl37.Text = "표시 항목";
            // 
            // clstWaterChart
            // 
            this.clstWaterChart.Location = new System.Drawing.Point(6, 458);
            this.clstWaterChart.Name = "clstWaterChart";
            this.clstWaterChart.Size = new System.Drawing.Size(402, 80);
            this.clstWaterChart.Enabled = false;
            this.clstWaterChart.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clstChart_ItemCheck);
            // 
            // tabFacility
            // 
            this.tabFacility.Controls.Add(this.labelControl12);
            this.tabFacility.Controls.Add(this.clstFacilityCategory);
            this.tabFacility.Controls.Add(this.panelControl2);
            this.tabFacility.Controls.Add(this.labelControl53);
            this.tabFacility.Controls.Add(this.clstFacility);
            this.tabFacility.Controls.Add(this.labelControl13);
            this.tabFacility.Controls.Add(this.rdgFacilityCategory);
            this.tabFacility.Controls.Add(this.labelControl14);
            this.tabFacility.Controls.Add(this.rdgFacilitySearchCondition);
            this.tabFacility.Controls.Add(this.labelControl23);
            this.tabFacility.Controls.Add(this.deFacilityStart);
            this.tabFacility.Controls.Add(this.deFacilityEnd);
            this.tabFacility.Controls.Add(this.labelControl54);
            this.tabFacility.Controls.Add(this.cboFacilityCondition);
            this.tabFacility.Controls.Add(this.btnSearchFacilityData);
            this.tabFacility.Controls.Add(this.labelControl55);
            this.tabFacility.Controls.Add(this.cboFacilityChart);
            this.tabFacility.Controls.Add(this.btnFacilityChart);
            this.tabFacility.Controls.Add(this.clstFaciltyChart);
            this.tabFacility.Name = "tabFacility";
            this.tabFacility.Caption = "환경기초시설";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(6, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 18);
            this.labelControl12.Text = "시설 종류";
            // 
            // clstFacilityCategory
            // 
            this.clstFacilityCategory.Location = new System.Drawing.Point(6, 26);
            this.clstFacilityCategory.Name = "clstFacilityCategory";
            this.clstFacilityCategory.Size = new System.Drawing.Size(402, 64);
            this.clstFacilityCategory.ColumnWidth = 195;
            this.clstFacilityCategory.MultiColumn = true;
            this.clstFacilityCategory.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("전체", null, System.Windows.Forms.CheckState.Unchecked, null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("공공하수처리시설", null, System.Windows.Forms.CheckState.Unchecked, "W"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("소규모 공공하수처리시설", null, System.Windows.Forms.CheckState.Unchecked, "V"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("분뇨처리시설", null, System.Windows.Forms.CheckState.Unchecked, "F"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("가축분뇨 공공처리시설", null, System.Windows.Forms.CheckState.Unchecked, "S"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("산업단지 폐수종말처리시설", null, System.Windows.Forms.CheckState.Unchecked, "I"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("농공단지 폐수종말처리시설", null, System.Windows.Forms.CheckState.Unchecked, "A")});
            this.clstFacilityCategory.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cboFacilitySido);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.cboFacilitySigungu);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.cboFacilityEmd);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.cboFacilityRi);
            this.panelControl2.Controls.Add(this.btnFacilityAdmin);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cboFacilityMarea);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.cboFacilitySarea);
            this.panelControl2.Controls.Add(this.btnFacilityArea);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.cboFacilityMbasin);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.cboFacilitySbasin);
            this.panelControl2.Controls.Add(this.btnFacilityBasin);
            this.panelControl2.Controls.Add(this.labelControl62);
            this.panelControl2.Controls.Add(this.txbFacility);
            this.panelControl2.Controls.Add(this.btnFacilityName);
            this.panelControl2.Location = new System.Drawing.Point(4, 94);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(406, 136);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 18);
            this.labelControl4.Text = "시도";
            // 
            // cboFacilitySido
            // 
            this.cboFacilitySido.Location = new System.Drawing.Point(56, 4);
            this.cboFacilitySido.Name = "cboFacilitySido";
            this.cboFacilitySido.Size = new System.Drawing.Size(104, 22);
            this.cboFacilitySido.SelectedIndexChanged += new System.EventHandler(this.cboFacilitySido_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(164, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 18);
            this.labelControl5.Text = "시군구";
            // 
            // cboFacilitySigungu
            // 
            this.cboFacilitySigungu.Location = new System.Drawing.Point(214, 4);
            this.cboFacilitySigungu.Name = "cboFacilitySigungu";
            this.cboFacilitySigungu.Size = new System.Drawing.Size(104, 22);
            this.cboFacilitySigungu.SelectedIndexChanged += new System.EventHandler(this.cboFacilitySigungu_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 18);
            this.labelControl6.Text = "읍면동";
            // 
            // cboFacilityEmd
            // 
            this.cboFacilityEmd.Location = new System.Drawing.Point(56, 30);
            this.cboFacilityEmd.Name = "cboFacilityEmd";
            this.cboFacilityEmd.Size = new System.Drawing.Size(104, 22);
            this.cboFacilityEmd.SelectedIndexChanged += new System.EventHandler(this.cboFacilityEmd_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(164, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 18);
            this.labelControl7.Text = "리";
            // 
            // cboFacilityRi
            // 
            this.cboFacilityRi.Location = new System.Drawing.Point(214, 30);
            this.cboFacilityRi.Name = "cboFacilityRi";
            this.cboFacilityRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnFacilityAdmin
            // 
            this.btnFacilityAdmin.Location = new System.Drawing.Point(322, 30);
            this.btnFacilityAdmin.Name = "btnFacilityAdmin";
            this.btnFacilityAdmin.Size = new System.Drawing.Size(58, 22);
            this.btnFacilityAdmin.Text = "검색";
            this.btnFacilityAdmin.Click += new System.EventHandler(this.btnFacilitySite_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(46, 18);
            this.labelControl8.Text = "중권역";
            // 
            // cboFacilityMarea
            // 
            this.cboFacilityMarea.Location = new System.Drawing.Point(56, 56);
            this.cboFacilityMarea.Name = "cboFacilityMarea";
            this.cboFacilityMarea.Size = new System.Drawing.Size(104, 22);
            this.cboFacilityMarea.SelectedIndexChanged += new System.EventHandler(this.cboFacilityMArea_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(164, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(46, 18);
            this.labelControl9.Text = "소권역";
            // 
            // cboFacilitySarea
            // 
            this.cboFacilitySarea.Location = new System.Drawing.Point(214, 56);
            this.cboFacilitySarea.Name = "cboFacilitySarea";
            this.cboFacilitySarea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnFacilityArea
            // 
            this.btnFacilityArea.Location = new System.Drawing.Point(322, 56);
            this.btnFacilityArea.Name = "btnFacilityArea";
            this.btnFacilityArea.Size = new System.Drawing.Size(58, 22);
            this.btnFacilityArea.Text = "검색";
            this.btnFacilityArea.Click += new System.EventHandler(this.btnFacilitySite_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 18);
            this.labelControl10.Text = "중유역";
            // 
            // cboFacilityMbasin
            // 
            this.cboFacilityMbasin.Location = new System.Drawing.Point(56, 82);
            this.cboFacilityMbasin.Name = "cboFacilityMbasin";
            this.cboFacilityMbasin.Size = new System.Drawing.Size(104, 22);
            this.cboFacilityMbasin.SelectedIndexChanged += new System.EventHandler(this.cboFacilityMBasin_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(164, 85);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 18);
            this.labelControl11.Text = "소유역";
            // 
            // cboFacilitySbasin
            // 
            this.cboFacilitySbasin.Location = new System.Drawing.Point(214, 82);
            this.cboFacilitySbasin.Name = "cboFacilitySbasin";
            this.cboFacilitySbasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnFacilityBasin
            // 
            this.btnFacilityBasin.Location = new System.Drawing.Point(322, 82);
            this.btnFacilityBasin.Name = "btnFacilityBasin";
            this.btnFacilityBasin.Size = new System.Drawing.Size(58, 22);
            this.btnFacilityBasin.Text = "검색";
            this.btnFacilityBasin.Click += new System.EventHandler(this.btnFacilitySite_Click);
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(6, 111);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(46, 18);
            this.labelControl62.Text = "시설명";
            // 
            // txbFacility
            // 
            this.txbFacility.Location = new System.Drawing.Point(56, 108);
            this.txbFacility.Name = "txbFacility";
            this.txbFacility.Size = new System.Drawing.Size(262, 22);
            // 
            // btnFacilityName
            // 
            this.btnFacilityName.Location = new System.Drawing.Point(322, 108);
            this.btnFacilityName.Name = "btnFacilityName";
            this.btnFacilityName.Size = new System.Drawing.Size(58, 22);
            this.btnFacilityName.Text = "검색";
            this.btnFacilityName.Click += new System.EventHandler(this.btnFacilitySite_Click);
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(6, 237);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(100, 18);
            this.labelControl53.Text = "시설 목록";
            // 
            // clstFacility
            // 
            this.clstFacility.Location = new System.Drawing.Point(6, 256);
            this.clstFacility.Name = "clstFacility";
            this.clstFacility.Size = new System.Drawing.Size(402, 96);
            this.clstFacility.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstFacility.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(6, 359);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(30, 18);
            this.labelControl13.Text = "구분";
            // 
            // rdgFacilityCategory
            // 
            this.rdgFacilityCategory.Location = new System.Drawing.Point(40, 356);
            this.rdgFacilityCategory.Name = "rdgFacilityCategory";
            this.rdgFacilityCategory.Size = new System.Drawing.Size(150, 22);
            this.rdgFacilityCategory.Properties.Columns = 2;
            this.rdgFacilityCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("inflow", "유입"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("discharge", "방류")});
            this.rdgFacilityCategory.SelectedIndex = 0;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(194, 359);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(30, 18);
            this.labelControl14.Text = "단위";
            // 
            // rdgFacilitySearchCondition
            // 
            this.rdgFacilitySearchCondition.Location = new System.Drawing.Point(228, 356);
            this.rdgFacilitySearchCondition.Name = "rdgFacilitySearchCondition";
            this.rdgFacilitySearchCondition.Size = new System.Drawing.Size(170, 22);
            this.rdgFacilitySearchCondition.Properties.Columns = 2;
            this.rdgFacilitySearchCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("hole", "개별"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("site", "시설물별")});
            this.rdgFacilitySearchCondition.SelectedIndex = 0;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(6, 385);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(30, 18);
            this.labelControl23.Text = "기간";
            // 
            // deFacilityStart
            // 
            this.deFacilityStart.Location = new System.Drawing.Point(40, 382);
            this.deFacilityStart.Name = "deFacilityStart";
            this.deFacilityStart.Size = new System.Drawing.Size(90, 22);
            // 
            // deFacilityEnd
            // 
            this.deFacilityEnd.Location = new System.Drawing.Point(134, 382);
            this.deFacilityEnd.Name = "deFacilityEnd";
            this.deFacilityEnd.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(228, 385);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(30, 18);
            this.labelControl54.Text = "조건";
            // 
            // cboFacilityCondition
            // 
            this.cboFacilityCondition.Location = new System.Drawing.Point(262, 382);
            this.cboFacilityCondition.Name = "cboFacilityCondition";
            this.cboFacilityCondition.Size = new System.Drawing.Size(80, 22);
            this.cboFacilityCondition.Properties.Items.AddRange(new object[] {
            "년",
            "월",
            "일",
            "월 평균"});
            this.cboFacilityCondition.SelectedIndex = 0;
            // 
            // btnSearchFacilityData
            // 
            this.btnSearchFacilityData.Location = new System.Drawing.Point(328, 408);
            this.btnSearchFacilityData.Name = "btnSearchFacilityData";
            this.btnSearchFacilityData.Size = new System.Drawing.Size(80, 26);
            this.btnSearchFacilityData.Text = "조회";
            this.btnSearchFacilityData.Enabled = false;
            this.btnSearchFacilityData.Click += new System.EventHandler(this.btnFacilityData_Click);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(6, 441);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(60, 18);
            this.labelControl55.Text = "차트 항목";
            // 
            // cboFacilityChart
            // 
            this.cboFacilityChart.Location = new System.Drawing.Point(70, 438);
            this.cboFacilityChart.Name = "cboFacilityChart";
            this.cboFacilityChart.Size = new System.Drawing.Size(200, 22);
            this.cboFacilityChart.Enabled = false;
            this.cboFacilityChart.SelectedIndexChanged += new System.EventHandler(this.cboFacilityChart_SelectedIndexChanged);
            // 
            // btnFacilityChart
            // 
            this.btnFacilityChart.Location = new System.Drawing.Point(274, 438);
            this.btnFacilityChart.Name = "btnFacilityChart";
            this.btnFacilityChart.Size = new System.Drawing.Size(58, 22);
            this.btnFacilityChart.Text = "차트";
            this.btnFacilityChart.Enabled = false;
            this.btnFacilityChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // clstFaciltyChart
            // 
            this.clstFaciltyChart.Location = new System.Drawing.Point(6, 464);
            this.clstFaciltyChart.Name = "clstFaciltyChart";
            this.clstFaciltyChart.Size = new System.Drawing.Size(402, 80);
            this.clstFaciltyChart.Enabled = false;
            this.clstFaciltyChart.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clstChart_ItemCheck);
            // 
            // tabAqua
            // 
            this.tabAqua.Controls.Add(this.labelControl63);
            this.tabAqua.Controls.Add(this.rdgAquaCategory);
            this.tabAqua.Controls.Add(this.panelControl5);
            this.tabAqua.Controls.Add(this.clstAqua);
            this.tabAqua.Controls.Add(this.labelControl72);
            this.tabAqua.Controls.Add(this.cboAquaStartDate);
            this.tabAqua.Controls.Add(this.label4);
            this.tabAqua.Controls.Add(this.cboAquaStartCount);
            this.tabAqua.Controls.Add(this.label2);
            this.tabAqua.Controls.Add(this.labelControl73);
            this.tabAqua.Controls.Add(this.cboAquaEndDate);
            this.tabAqua.Controls.Add(this.label3);
            this.tabAqua.Controls.Add(this.cboAquaEndCount);
            this.tabAqua.Controls.Add(this.label1);
            this.tabAqua.Controls.Add(this.btnAquaData);
            this.tabAqua.Name = "tabAqua";
            this.tabAqua.Caption = "수생태";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(6, 7);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(60, 18);
            this.labelControl63.Text = "평가 항목";
            // 
            // rdgAquaCategory
            // 
            this.rdgAquaCategory.Location = new System.Drawing.Point(70, 4);
            this.rdgAquaCategory.Name = "rdgAquaCategory";
            this.rdgAquaCategory.Size = new System.Drawing.Size(338, 48);
            this.rdgAquaCategory.Properties.Columns = 2;
            this.rdgAquaCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("a_attach", "부착조류"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("a_benthic", "저서성대형무척추동물"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("a_fish", "어류"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("a_habitat", "서식 및 수변")});
            this.rdgAquaCategory.SelectedIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl64);
            this.panelControl5.Controls.Add(this.cboAquaSido);
            this.panelControl5.Controls.Add(this.labelControl65);
            this.panelControl5.Controls.Add(this.cboAquaSigungu);
            this.panelControl5.Controls.Add(this.labelControl66);
            this.panelControl5.Controls.Add(this.cboAquaEmd);
            this.panelControl5.Controls.Add(this.labelControl67);
            this.panelControl5.Controls.Add(this.cboAquaRi);
            this.panelControl5.Controls.Add(this.btnAquaAdmin);
            this.panelControl5.Controls.Add(this.labelControl68);
            this.panelControl5.Controls.Add(this.cboAquaMArea);
            this.panelControl5.Controls.Add(this.labelControl69);
            this.panelControl5.Controls.Add(this.cboAquaSArea);
            this.panelControl5.Controls.Add(this.btnAquaArea);
            this.panelControl5.Controls.Add(this.labelControl70);
            this.panelControl5.Controls.Add(this.cboAquaMBasin);
            this.panelControl5.Controls.Add(this.labelControl71);
            this.panelControl5.Controls.Add(this.cboAquaSBasin);
            this.panelControl5.Controls.Add(this.btnAquaBasin);
            this.panelControl5.Controls.Add(this.labelControl74);
            this.panelControl5.Controls.Add(this.txbAqua);
            this.panelControl5.Controls.Add(this.btnAquaName);
            this.panelControl5.Location = new System.Drawing.Point(4, 56);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(406, 136);
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(6, 7);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(46, 18);
            this.labelControl64.Text = "시도";
            // 
            // cboAquaSido
            // 
            this.cboAquaSido.Location = new System.Drawing.Point(56, 4);
            this.cboAquaSido.Name = "cboAquaSido";
            this.cboAquaSido.Size = new System.Drawing.Size(104, 22);
            this.cboAquaSido.SelectedIndexChanged += new System.EventHandler(this.cboAquaSido_SelectedIndexChanged);
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(164, 7);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(46, 18);
            this.labelControl65.Text = "시군구";
            // 
            // cboAquaSigungu
            // 
            this.cboAquaSigungu.Location = new System.Drawing.Point(214, 4);
            this.cboAquaSigungu.Name = "cboAquaSigungu";
            this.cboAquaSigungu.Size = new System.Drawing.Size(104, 22);
            this.cboAquaSigungu.SelectedIndexChanged += new System.EventHandler(this.cboAquaSigungu_SelectedIndexChanged);
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(6, 33);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(46, 18);
            this.labelControl66.Text = "읍면동";
            // 
            // cboAquaEmd
            // 
            this.cboAquaEmd.Location = new System.Drawing.Point(56, 30);
            this.cboAquaEmd.Name = "cboAquaEmd";
            this.cboAquaEmd.Size = new System.Drawing.Size(104, 22);
            this.cboAquaEmd.SelectedIndexChanged += new System.EventHandler(this.cboAquaEmd_SelectedIndexChanged);
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(164, 33);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(46, 18);
            this.labelControl67.Text = "리";
            // 
            // cboAquaRi
            // 
            this.cboAquaRi.Location = new System.Drawing.Point(214, 30);
            this.cboAquaRi.Name = "cboAquaRi";
            this.cboAquaRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnAquaAdmin
            // 
            this.btnAquaAdmin.Location = new System.Drawing.Point(322, 30);
            this.btnAquaAdmin.Name = "btnAquaAdmin";
            this.btnAquaAdmin.Size = new System.Drawing.Size(58, 22);
            this.btnAquaAdmin.Text = "검색";
            this.btnAquaAdmin.Click += new System.EventHandler(this.btnAquaSite_Click);
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(6, 59);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(46, 18);
            this.labelControl68.Text = "중권역";
            // 
            // cboAquaMArea
            // 
            this.cboAquaMArea.Location = new System.Drawing.Point(56, 56);
            this.cboAquaMArea.Name = "cboAquaMArea";
            this.cboAquaMArea.Size = new System.Drawing.Size(104, 22);
            this.cboAquaMArea.SelectedIndexChanged += new System.EventHandler(this.cboAquaMArea_SelectedIndexChanged);
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(164, 59);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(46, 18);
            this.labelControl69.Text = "소권역";
            // 
            // cboAquaSArea
            // 
            this.cboAquaSArea.Location = new System.Drawing.Point(214, 56);
            this.cboAquaSArea.Name = "cboAquaSArea";
            this.cboAquaSArea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnAquaArea
            // 
            this.btnAquaArea.Location = new System.Drawing.Point(322, 56);
            this.btnAquaArea.Name = "btnAquaArea";
            this.btnAquaArea.Size = new System.Drawing.Size(58, 22);
            this.btnAquaArea.Text = "검색";
            this.btnAquaArea.Click += new System.EventHandler(this.btnAquaSite_Click);
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(6, 85);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(46, 18);
            this.labelControl70.Text = "중유역";
            // 
            // cboAquaMBasin
            // 
            this.cboAquaMBasin.Location = new System.Drawing.Point(56, 82);
            this.cboAquaMBasin.Name = "cboAquaMBasin";
            this.cboAquaMBasin.Size = new System.Drawing.Size(104, 22);
            this.cboAquaMBasin.SelectedIndexChanged += new System.EventHandler(this.cboAquaMBasin_SelectedIndexChanged);
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(164, 85);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(46, 18);
            this.labelControl71.Text = "소유역";
            // 
            // cboAquaSBasin
            // 
            this.cboAquaSBasin.Location = new System.Drawing.Point(214, 82);
            this.cboAquaSBasin.Name = "cboAquaSBasin";
            this.cboAquaSBasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnAquaBasin
            // 
            this.btnAquaBasin.Location = new System.Drawing.Point(322, 82);
            this.btnAquaBasin.Name = "btnAquaBasin";
            this.btnAquaBasin.Size = new System.Drawing.Size(58, 22);
            this.btnAquaBasin.Text = "검색";
            this.btnAquaBasin.Click += new System.EventHandler(this.btnAquaSite_Click);
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(6, 111);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(46, 18);
            this.labelControl74.Text = "지점명";
            // 
            // txbAqua
            // 
            this.txbAqua.Location = new System.Drawing.Point(56, 108);
            this.txbAqua.Name = "txbAqua";
            this.txbAqua.Size = new System.Drawing.Size(262, 22);
            // 
            // btnAquaName
            // 
            this.btnAquaName.Location = new System.Drawing.Point(322, 108);
            this.btnAquaName.Name = "btnAquaName";
            this.btnAquaName.Size = new System.Drawing.Size(58, 22);
            this.btnAquaName.Text = "검색";
            this.btnAquaName.Click += new System.EventHandler(this.btnAquaSite_Click);
            // 
            // clstAqua
            // 
            this.clstAqua.Location = new System.Drawing.Point(6, 196);
            this.clstAqua.Name = "clstAqua";
            this.clstAqua.Size = new System.Drawing.Size(402, 120);
            this.clstAqua.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstAqua.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(6, 323);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(30, 18);
            this.labelControl72.Text = "시작";
            // 
            // cboAquaStartDate
            // 
            this.cboAquaStartDate.Location = new System.Drawing.Point(40, 320);
            this.cboAquaStartDate.Name = "cboAquaStartDate";
            this.cboAquaStartDate.Size = new System.Drawing.Size(70, 22);
            this.cboAquaStartDate.Properties.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016"});
            this.cboAquaStartDate.SelectedIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(114, 323);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 18);
            this.label4.Text = "년";
            // 
            // cboAquaStartCount
            // 
            this.cboAquaStartCount.Location = new System.Drawing.Point(138, 320);
            this.cboAquaStartCount.Name = "cboAquaStartCount";
            this.cboAquaStartCount.Size = new System.Drawing.Size(50, 22);
            this.cboAquaStartCount.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboAquaStartCount.SelectedIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(192, 323);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 18);
            this.label2.Text = "회차";
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(6, 349);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(30, 18);
            this.labelControl73.Text = "종료";
            // 
            // cboAquaEndDate
            // 
            this.cboAquaEndDate.Location = new System.Drawing.Point(40, 346);
            this.cboAquaEndDate.Name = "cboAquaEndDate";
            this.cboAquaEndDate.Size = new System.Drawing.Size(70, 22);
            this.cboAquaEndDate.Properties.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016"});
            this.cboAquaEndDate.SelectedIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(114, 349);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 18);
            this.label3.Text = "년";
            // 
            // cboAquaEndCount
            // 
            this.cboAquaEndCount.Location = new System.Drawing.Point(138, 346);
            this.cboAquaEndCount.Name = "cboAquaEndCount";
            this.cboAquaEndCount.Size = new System.Drawing.Size(50, 22);
            this.cboAquaEndCount.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboAquaEndCount.SelectedIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(192, 349);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 18);
            this.label1.Text = "회차";
            // 
            // btnAquaData
            // 
            this.btnAquaData.Location = new System.Drawing.Point(328, 372);
            this.btnAquaData.Name = "btnAquaData";
            this.btnAquaData.Size = new System.Drawing.Size(80, 26);
            this.btnAquaData.Text = "조회";
            this.btnAquaData.Enabled = false;
            this.btnAquaData.Click += new System.EventHandler(this.btnAquaData_Click);
            // 
            // tabLoad
            // 
            this.tabLoad.Controls.Add(this.labelControl1);
            this.tabLoad.Controls.Add(this.rdgLoadItem);
            this.tabLoad.Controls.Add(this.labelControl3);
            this.tabLoad.Controls.Add(this.rdgLoadCategory);
            this.tabLoad.Controls.Add(this.labelControl92);
            this.tabLoad.Controls.Add(this.rdgLoadCondition);
            this.tabLoad.Controls.Add(this.radioGroup1);
            this.tabLoad.Controls.Add(this.panelControl3);
            this.tabLoad.Controls.Add(this.clstLoad);
            this.tabLoad.Controls.Add(this.labelControl47);
            this.tabLoad.Controls.Add(this.cboLoadStartDate);
            this.tabLoad.Controls.Add(this.labelControl48);
            this.tabLoad.Controls.Add(this.cboLoadEndDate);
            this.tabLoad.Controls.Add(this.btnLoadSearch);
            this.tabLoad.Controls.Add(this.labelControl49);
            this.tabLoad.Controls.Add(this.cboLoadChart);
            this.tabLoad.Controls.Add(this.btnLoadChart);
            this.tabLoad.Controls.Add(this.clstloadchart);
            this.tabLoad.Name = "tabLoad";
            this.tabLoad.Caption = "부하량";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.Text = "항목";
            // 
            // rdgLoadItem
            // 
            this.rdgLoadItem.Location = new System.Drawing.Point(70, 4);
            this.rdgLoadItem.Name = "rdgLoadItem";
            this.rdgLoadItem.Size = new System.Drawing.Size(338, 48);
            this.rdgLoadItem.Properties.Columns = 4;
            this.rdgLoadItem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("all", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("total", "총괄"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("domestic", "생활계"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("animal", "축산계"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("industry", "산업계"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("earth", "토지계"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("farm", "양식계"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("landfill", "매립계")});
            this.rdgLoadItem.SelectedIndex = 0;
            this.rdgLoadItem.SelectedIndexChanged += new System.EventHandler(this.rdgLoadItem_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.Text = "구분";
            // 
            // rdgLoadCategory
            // 
            this.rdgLoadCategory.Location = new System.Drawing.Point(70, 56);
            this.rdgLoadCategory.Name = "rdgLoadCategory";
            this.rdgLoadCategory.Size = new System.Drawing.Size(338, 22);
            this.rdgLoadCategory.Properties.Columns = 0;
            this.rdgLoadCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("전체", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("발생", "발생"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("배출", "배출")});
            this.rdgLoadCategory.SelectedIndex = 0;
            this.rdgLoadCategory.SelectedIndexChanged += new System.EventHandler(this.rdgLoadCategory_SelectedIndexChanged);
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(6, 85);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(60, 18);
            this.labelControl92.Text = "배출 조건";
            // 
            // rdgLoadCondition
            // 
            this.rdgLoadCondition.Location = new System.Drawing.Point(70, 82);
            this.rdgLoadCondition.Name = "rdgLoadCondition";
            this.rdgLoadCondition.Size = new System.Drawing.Size(338, 22);
            this.rdgLoadCondition.Properties.Columns = 0;
            this.rdgLoadCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("all", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("point", "점"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("nonepoint", "비점")});
            this.rdgLoadCondition.SelectedIndex = 0;
            this.rdgLoadCondition.Enabled = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(10, 10);
            this.radioGroup1.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl39);
            this.panelControl3.Controls.Add(this.cboLoadSido);
            this.panelControl3.Controls.Add(this.labelControl40);
            this.panelControl3.Controls.Add(this.cboLoadSigungu);
            this.panelControl3.Controls.Add(this.cheLoad);
            this.panelControl3.Controls.Add(this.labelControl41);
            this.panelControl3.Controls.Add(this.cboLoadEmd);
            this.panelControl3.Controls.Add(this.labelControl42);
            this.panelControl3.Controls.Add(this.cboLoadRi);
            this.panelControl3.Controls.Add(this.btnSearchAdminLoad);
            this.panelControl3.Controls.Add(this.labelControl43);
            this.panelControl3.Controls.Add(this.cboLoadMArea);
            this.panelControl3.Controls.Add(this.labelControl44);
            this.panelControl3.Controls.Add(this.cboLoadSArea);
            this.panelControl3.Controls.Add(this.btnSearchAreaLoad);
            this.panelControl3.Controls.Add(this.labelControl45);
            this.panelControl3.Controls.Add(this.cboLoadMbasin);
            this.panelControl3.Controls.Add(this.labelControl46);
            this.panelControl3.Controls.Add(this.cboLoadSbasin);
            this.panelControl3.Controls.Add(this.btnSearchBasinLoad);
            this.panelControl3.Location = new System.Drawing.Point(4, 108);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(406, 110);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(6, 7);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(46, 18);
            this.labelControl39.Text = "시도";
            // 
            // cboLoadSido
            // 
            this.cboLoadSido.Location = new System.Drawing.Point(56, 4);
            this.cboLoadSido.Name = "cboLoadSido";
            this.cboLoadSido.Size = new System.Drawing.Size(104, 22);
            this.cboLoadSido.SelectedIndexChanged += new System.EventHandler(this.cboLoadSido_SelectedIndexChanged);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(164, 7);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(46, 18);
            this.labelControl40.Text = "시군구";
            // 
            // cboLoadSigungu
            // 
            this.cboLoadSigungu.Location = new System.Drawing.Point(214, 4);
            this.cboLoadSigungu.Name = "cboLoadSigungu";
            this.cboLoadSigungu.Size = new System.Drawing.Size(104, 22);
            this.cboLoadSigungu.SelectedIndexChanged += new System.EventHandler(this.cboLoadSigungu_SelectedIndexChanged);
            // 
            // cheLoad
            // 
            this.cheLoad.Location = new System.Drawing.Point(322, 4);
            this.cheLoad.Name = "cheLoad";
            this.cheLoad.Size = new System.Drawing.Size(58, 22);
            this.cheLoad.Properties.Caption = "동리";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(6, 33);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(46, 18);
            this.labelControl41.Text = "읍면동";
            // 
            // cboLoadEmd
            // 
            this.cboLoadEmd.Location = new System.Drawing.Point(56, 30);
            this.cboLoadEmd.Name = "cboLoadEmd";
            this.cboLoadEmd.Size = new System.Drawing.Size(104, 22);
            this.cboLoadEmd.SelectedIndexChanged += new System.EventHandler(this.cboLoadEmd_SelectedIndexChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(164, 33);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(46, 18);
            this.labelControl42.Text = "리";
            // 
            // cboLoadRi
            // 
            this.cboLoadRi.Location = new System.Drawing.Point(214, 30);
            this.cboLoadRi.Name = "cboLoadRi";
            this.cboLoadRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSearchAdminLoad
            // 
            this.btnSearchAdminLoad.Location = new System.Drawing.Point(322, 30);
            this.btnSearchAdminLoad.Name = "btnSearchAdminLoad";
            this.btnSearchAdminLoad.Size = new System.Drawing.Size(58, 22);
            this.btnSearchAdminLoad.Text = "검색";
            this.btnSearchAdminLoad.Click += new System.EventHandler(this.btnLoadAdmin_Click);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(6, 59);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(46, 18);
            this.labelControl43.Text = "중권역";
            // 
            // cboLoadMArea
            // 
            this.cboLoadMArea.Location = new System.Drawing.Point(56, 56);
            this.cboLoadMArea.Name = "cboLoadMArea";
            this.cboLoadMArea.Size = new System.Drawing.Size(104, 22);
            this.cboLoadMArea.SelectedIndexChanged += new System.EventHandler(this.cboLoadMArea_SelectedIndexChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(164, 59);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(46, 18);
            this.labelControl44.Text = "소권역";
            // 
            // cboLoadSArea
            // 
            this.cboLoadSArea.Location = new System.Drawing.Point(214, 56);
            this.cboLoadSArea.Name = "cboLoadSArea";
            this.cboLoadSArea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSearchAreaLoad
            // 
            this.btnSearchAreaLoad.Location = new System.Drawing.Point(322, 56);
            this.btnSearchAreaLoad.Name = "btnSearchAreaLoad";
            this.btnSearchAreaLoad.Size = new System.Drawing.Size(58, 22);
            this.btnSearchAreaLoad.Text = "검색";
            this.btnSearchAreaLoad.Click += new System.EventHandler(this.btnLoadArea_Click);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(6, 85);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(46, 18);
            this.labelControl45.Text = "중유역";
            // 
            // cboLoadMbasin
            // 
            this.cboLoadMbasin.Location = new System.Drawing.Point(56, 82);
            this.cboLoadMbasin.Name = "cboLoadMbasin";
            this.cboLoadMbasin.Size = new System.Drawing.Size(104, 22);
            this.cboLoadMbasin.SelectedIndexChanged += new System.EventHandler(this.cboLoadMBasin_SelectedIndexChanged);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(164, 85);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(46, 18);
            this.labelControl46.Text = "소유역";
            // 
            // cboLoadSbasin
            // 
            this.cboLoadSbasin.Location = new System.Drawing.Point(214, 82);
            this.cboLoadSbasin.Name = "cboLoadSbasin";
            this.cboLoadSbasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSearchBasinLoad
            // 
            this.btnSearchBasinLoad.Location = new System.Drawing.Point(322, 82);
            this.btnSearchBasinLoad.Name = "btnSearchBasinLoad";
            this.btnSearchBasinLoad.Size = new System.Drawing.Size(58, 22);
            this.btnSearchBasinLoad.Text = "검색";
            this.btnSearchBasinLoad.Click += new System.EventHandler(this.btnLoadBasin_Click);
            // 
            // clstLoad
            // 
            this.clstLoad.Location = new System.Drawing.Point(6, 222);
            this.clstLoad.Name = "clstLoad";
            this.clstLoad.Size = new System.Drawing.Size(402, 100);
            this.clstLoad.ToolTipController = this.toolTipController1;
            this.clstLoad.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstLoad.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(6, 329);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(30, 18);
            this.labelControl47.Text = "연도";
            // 
            // cboLoadStartDate
            // 
            this.cboLoadStartDate.Location = new System.Drawing.Point(40, 326);
            this.cboLoadStartDate.Name = "cboLoadStartDate";
            this.cboLoadStartDate.Size = new System.Drawing.Size(80, 26);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(124, 329);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(12, 18);
            this.labelControl48.Text = "~";
            // 
            // cboLoadEndDate
            // 
            this.cboLoadEndDate.Location = new System.Drawing.Point(140, 326);
            this.cboLoadEndDate.Name = "cboLoadEndDate";
            this.cboLoadEndDate.Size = new System.Drawing.Size(80, 26);
            // 
            // btnLoadSearch
            // 
            this.btnLoadSearch.Location = new System.Drawing.Point(328, 326);
            this.btnLoadSearch.Name = "btnLoadSearch";
            this.btnLoadSearch.Size = new System.Drawing.Size(80, 26);
            this.btnLoadSearch.Text = "조회";
            this.btnLoadSearch.Enabled = false;
            this.btnLoadSearch.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(6, 359);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(60, 18);
            this.labelControl49.Text = "차트 항목";
            // 
            // cboLoadChart
            // 
            this.cboLoadChart.Location = new System.Drawing.Point(70, 356);
            this.cboLoadChart.Name = "cboLoadChart";
            this.cboLoadChart.Size = new System.Drawing.Size(200, 22);
            this.cboLoadChart.Enabled = false;
            this.cboLoadChart.SelectedIndexChanged += new System.EventHandler(this.cboLoadChart_SelectedIndexChanged);
            // 
            // btnLoadChart
            // 
            this.btnLoadChart.Location = new System.Drawing.Point(274, 356);
            this.btnLoadChart.Name = "btnLoadChart";
            this.btnLoadChart.Size = new System.Drawing.Size(58, 22);
            this.btnLoadChart.Text = "차트";
            this.btnLoadChart.Enabled = false;
            this.btnLoadChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // clstloadchart
            // 
            this.clstloadchart.Location = new System.Drawing.Point(6, 382);
            this.clstloadchart.Name = "clstloadchart";
            this.clstloadchart.Size = new System.Drawing.Size(402, 80);
            this.clstloadchart.Enabled = false;
            this.clstloadchart.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clstChart_ItemCheck);
            // 
            // tabPollution
            // 
            this.tabPollution.Controls.Add(this.labelControl56);
            this.tabPollution.Controls.Add(this.rdgPollutionCategory);
            this.tabPollution.Controls.Add(this.panelControl4);
            this.tabPollution.Controls.Add(this.clstPollution);
            this.tabPollution.Controls.Add(this.panPollution);
            this.tabPollution.Controls.Add(this.panLandfill);
            this.tabPollution.Controls.Add(this.cboPollutionChart);
            this.tabPollution.Controls.Add(this.btnPollutionChart);
            this.tabPollution.Controls.Add(this.clstPollutionChart);
            this.tabPollution.Name = "tabPollution";
            this.tabPollution.Caption = "오염원";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(6, 7);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(60, 18);
            this.labelControl56.Text = "분류";
            // 
            // rdgPollutionCategory
            // 
            this.rdgPollutionCategory.Location = new System.Drawing.Point(70, 4);
            this.rdgPollutionCategory.Name = "rdgPollutionCategory";
            this.rdgPollutionCategory.Size = new System.Drawing.Size(338, 48);
            this.rdgPollutionCategory.Properties.Columns = 3;
            this.rdgPollutionCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("domestic", "생활계", true, "60"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("animal", "축산계", true, "68"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("industry", "산업계", true, "70"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("earth", "토지계", true, "67"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("farm", "양식계", true, "69"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("landfill", "매립시설", true, "66")});
            this.rdgPollutionCategory.SelectedIndex = 0;
            this.rdgPollutionCategory.SelectedIndexChanged += new System.EventHandler(this.rdgPollutionCategory_SelectedIndexChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl15);
            this.panelControl4.Controls.Add(this.cboPollutionSido);
            this.panelControl4.Controls.Add(this.labelControl16);
            this.panelControl4.Controls.Add(this.cboPollutionSigungu);
            this.panelControl4.Controls.Add(this.chePollution);
            this.panelControl4.Controls.Add(this.labelControl17);
            this.panelControl4.Controls.Add(this.cboPollutionEmd);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.cboPollutionRi);
            this.panelControl4.Controls.Add(this.btnPollutionAdmin);
            this.panelControl4.Controls.Add(this.labelControl19);
            this.panelControl4.Controls.Add(this.cboPollutionMarea);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Controls.Add(this.cboPollutionSarea);
            this.panelControl4.Controls.Add(this.btnPollutionArea);
            this.panelControl4.Controls.Add(this.labelControl21);
            this.panelControl4.Controls.Add(this.cboPollutionMbasin);
            this.panelControl4.Controls.Add(this.labelControl22);
            this.panelControl4.Controls.Add(this.cboPollutionSbasin);
            this.panelControl4.Controls.Add(this.btnPollutionBasin);
            this.panelControl4.Location = new System.Drawing.Point(4, 56);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(406, 110);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(6, 7);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(46, 18);
            this.labelControl15.Text = "시도";
            // 
            // cboPollutionSido
            // 
            this.cboPollutionSido.Location = new System.Drawing.Point(56, 4);
            this.cboPollutionSido.Name = "cboPollutionSido";
            this.cboPollutionSido.Size = new System.Drawing.Size(104, 22);
            this.cboPollutionSido.SelectedIndexChanged += new System.EventHandler(this.cboPollutionSido_SelectedIndexChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(164, 7);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(46, 18);
            this.labelControl16.Text = "시군구";
            // 
            // cboPollutionSigungu
            // 
            this.cboPollutionSigungu.Location = new System.Drawing.Point(214, 4);
            this.cboPollutionSigungu.Name = "cboPollutionSigungu";
            this.cboPollutionSigungu.Size = new System.Drawing.Size(104, 22);
            this.cboPollutionSigungu.SelectedIndexChanged += new System.EventHandler(this.cboPollutionSigungu_SelectedIndexChanged);
            // 
            // chePollution
            // 
            this.chePollution.Location = new System.Drawing.Point(322, 4);
            this.chePollution.Name = "chePollution";
            this.chePollution.Size = new System.Drawing.Size(58, 22);
            this.chePollution.Properties.Caption = "동리";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 33);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(46, 18);
            this.labelControl17.Text = "읍면동";
            // 
            // cboPollutionEmd
            // 
            this.cboPollutionEmd.Location = new System.Drawing.Point(56, 30);
            this.cboPollutionEmd.Name = "cboPollutionEmd";
            this.cboPollutionEmd.Size = new System.Drawing.Size(104, 22);
            this.cboPollutionEmd.SelectedIndexChanged += new System.EventHandler(this.cboPollutionEmd_SelectedIndexChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(164, 33);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(46, 18);
            this.labelControl18.Text = "리";
            // 
            // cboPollutionRi
            // 
            this.cboPollutionRi.Location = new System.Drawing.Point(214, 30);
            this.cboPollutionRi.Name = "cboPollutionRi";
            this.cboPollutionRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnPollutionAdmin
            // 
            this.btnPollutionAdmin.Location = new System.Drawing.Point(322, 30);
            this.btnPollutionAdmin.Name = "btnPollutionAdmin";
            this.btnPollutionAdmin.Size = new System.Drawing.Size(58, 22);
            this.btnPollutionAdmin.Text = "검색";
            this.btnPollutionAdmin.Click += new System.EventHandler(this.btnPollutionAdmin_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(6, 59);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(46, 18);
            this.labelControl19.Text = "중권역";
            // 
            // cboPollutionMarea
            // 
            this.cboPollutionMarea.Location = new System.Drawing.Point(56, 56);
            this.cboPollutionMarea.Name = "cboPollutionMarea";
            this.cboPollutionMarea.Size = new System.Drawing.Size(104, 22);
            this.cboPollutionMarea.SelectedIndexChanged += new System.EventHandler(this.cboPollutionMArea_SelectedIndexChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(164, 59);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(46, 18);
            this.labelControl20.Text = "소권역";
            // 
            // cboPollutionSarea
            // 
            this.cboPollutionSarea.Location = new System.Drawing.Point(214, 56);
            this.cboPollutionSarea.Name = "cboPollutionSarea";
            this.cboPollutionSarea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnPollutionArea
            // 
            this.btnPollutionArea.Location = new System.Drawing.Point(322, 56);
            this.btnPollutionArea.Name = "btnPollutionArea";
            this.btnPollutionArea.Size = new System.Drawing.Size(58, 22);
            this.btnPollutionArea.Text = "검색";
            this.btnPollutionArea.Click += new System.EventHandler(this.btnPollutionArea_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(6, 85);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(46, 18);
            this.labelControl21.Text = "중유역";
            // 
            // cboPollutionMbasin
            // 
            this.cboPollutionMbasin.Location = new System.Drawing.Point(56, 82);
            this.cboPollutionMbasin.Name = "cboPollutionMbasin";
            this.cboPollutionMbasin.Size = new System.Drawing.Size(104, 22);
            this.cboPollutionMbasin.SelectedIndexChanged += new System.EventHandler(this.cboPollutionMBasin_SelectedIndexChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(164, 85);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(46, 18);
            this.labelControl22.Text = "소유역";
            // 
            // cboPollutionSbasin
            // 
            this.cboPollutionSbasin.Location = new System.Drawing.Point(214, 82);
            this.cboPollutionSbasin.Name = "cboPollutionSbasin";
            this.cboPollutionSbasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnPollutionBasin
            // 
            this.btnPollutionBasin.Location = new System.Drawing.Point(322, 82);
            this.btnPollutionBasin.Name = "btnPollutionBasin";
            this.btnPollutionBasin.Size = new System.Drawing.Size(58, 22);
            this.btnPollutionBasin.Text = "검색";
            this.btnPollutionBasin.Click += new System.EventHandler(this.btnPollutionBasin_Click);
            // 
            // clstPollution
            // 
            this.clstPollution.Location = new System.Drawing.Point(6, 170);
            this.clstPollution.Name = "clstPollution";
            this.clstPollution.Size = new System.Drawing.Size(402, 96);
            this.clstPollution.ToolTipController = this.toolTipController1;
            this.clstPollution.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstPollution.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // panPollution
            // 
            this.panPollution.Controls.Add(this.labelControl57);
            this.panPollution.Controls.Add(this.rdgDomesticSearch);
            this.panPollution.Controls.Add(this.labelControl50);
            this.panPollution.Controls.Add(this.rdgDomesticStreet);
            this.panPollution.Controls.Add(this.labelControl51);
            this.panPollution.Controls.Add(this.cboPollutionStartDate);
            this.panPollution.Controls.Add(this.labelControl52);
            this.panPollution.Controls.Add(this.cboPollutionEndDate);
            this.panPollution.Controls.Add(this.btnPollutionSearCh);
            this.panPollution.Location = new System.Drawing.Point(4, 270);
            this.panPollution.Name = "panPollution";
            this.panPollution.Size = new System.Drawing.Size(406, 86);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(6, 5);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(44, 18);
            this.labelControl57.Text = "생활계";
            // 
            // rdgDomesticSearch
            // 
            this.rdgDomesticSearch.Location = new System.Drawing.Point(54, 2);
            this.rdgDomesticSearch.Name = "rdgDomesticSearch";
            this.rdgDomesticSearch.Size = new System.Drawing.Size(260, 22);
            this.rdgDomesticSearch.Properties.Columns = 3;
            this.rdgDomesticSearch.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("all", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("population", "인구"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("water", "물사용량")});
            this.rdgDomesticSearch.SelectedIndex = 0;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(6, 31);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(44, 18);
            this.labelControl50.Text = "시가지";
            // 
            // rdgDomesticStreet
            // 
            this.rdgDomesticStreet.Location = new System.Drawing.Point(54, 28);
            this.rdgDomesticStreet.Name = "rdgDomesticStreet";
            this.rdgDomesticStreet.Size = new System.Drawing.Size(260, 22);
            this.rdgDomesticStreet.Properties.Columns = 2;
            this.rdgDomesticStreet.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("street", "시가/비시가"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("sum", "합계")});
            this.rdgDomesticStreet.SelectedIndex = 0;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(6, 57);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(44, 18);
            this.labelControl51.Text = "연도";
            // 
            // cboPollutionStartDate
            // 
            this.cboPollutionStartDate.Location = new System.Drawing.Point(54, 54);
            this.cboPollutionStartDate.Name = "cboPollutionStartDate";
            this.cboPollutionStartDate.Size = new System.Drawing.Size(80, 26);
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(138, 57);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(12, 18);
            this.labelControl52.Text = "~";
            // 
            // cboPollutionEndDate
            // 
            this.cboPollutionEndDate.Location = new System.Drawing.Point(154, 54);
            this.cboPollutionEndDate.Name = "cboPollutionEndDate";
            this.cboPollutionEndDate.Size = new System.Drawing.Size(80, 26);
            // 
            // btnPollutionSearCh
            // 
            this.btnPollutionSearCh.Location = new System.Drawing.Point(320, 54);
            this.btnPollutionSearCh.Name = "btnPollutionSearCh";
            this.btnPollutionSearCh.Size = new System.Drawing.Size(80, 26);
            this.btnPollutionSearCh.Text = "조회";
            this.btnPollutionSearCh.Enabled = false;
            this.btnPollutionSearCh.Click += new System.EventHandler(this.btnPollutionData_Click);
            // 
            // panLandfill
            // 
            this.panLandfill.Controls.Add(this.labelControl58);
            this.panLandfill.Controls.Add(this.deLandfillStart);
            this.panLandfill.Controls.Add(this.labelControl59);
            this.panLandfill.Controls.Add(this.deLandfillEnd);
            this.panLandfill.Controls.Add(this.labelControl60);
            this.panLandfill.Controls.Add(this.cboLandfillCondition);
            this.panLandfill.Controls.Add(this.btnLandFill);
            this.panLandfill.Location = new System.Drawing.Point(4, 270);
            this.panLandfill.Name = "panLandfill";
            this.panLandfill.Size = new System.Drawing.Size(406, 86);
            this.panLandfill.Visible = false;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(6, 5);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(44, 18);
            this.labelControl58.Text = "기간";
            // 
            // deLandfillStart
            // 
            this.deLandfillStart.Location = new System.Drawing.Point(54, 2);
            this.deLandfillStart.Name = "deLandfillStart";
            this.deLandfillStart.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(148, 5);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(12, 18);
            this.labelControl59.Text = "~";
            // 
            // deLandfillEnd
            // 
            this.deLandfillEnd.Location = new System.Drawing.Point(164, 2);
            this.deLandfillEnd.Name = "deLandfillEnd";
            this.deLandfillEnd.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(6, 31);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(44, 18);
            this.labelControl60.Text = "조건";
            // 
            // cboLandfillCondition
            // 
            this.cboLandfillCondition.Location = new System.Drawing.Point(54, 28);
            this.cboLandfillCondition.Name = "cboLandfillCondition";
            this.cboLandfillCondition.Size = new System.Drawing.Size(80, 26);
            this.cboLandfillCondition.Properties.Items.AddRange(new object[] {
            "년",
            "월",
            "일",
            "월 평균"});
            this.cboLandfillCondition.SelectedIndex = 0;
            // 
            // btnLandFill
            // 
            this.btnLandFill.Location = new System.Drawing.Point(320, 28);
            this.btnLandFill.Name = "btnLandFill";
            this.btnLandFill.Size = new System.Drawing.Size(80, 26);
            this.btnLandFill.Text = "조회";
            this.btnLandFill.Enabled = false;
            this.btnLandFill.Click += new System.EventHandler(this.btnLandFill_Click);
            // 
            // cboPollutionChart
            // 
            this.cboPollutionChart.Location = new System.Drawing.Point(6, 360);
            this.cboPollutionChart.Name = "cboPollutionChart";
            this.cboPollutionChart.Size = new System.Drawing.Size(264, 22);
            this.cboPollutionChart.Enabled = false;
            this.cboPollutionChart.SelectedIndexChanged += new System.EventHandler(this.cboPollutionChart_SelectedIndexChanged);
            // 
            // btnPollutionChart
            // 
            this.btnPollutionChart.Location = new System.Drawing.Point(274, 360);
            this.btnPollutionChart.Name = "btnPollutionChart";
            this.btnPollutionChart.Size = new System.Drawing.Size(58, 22);
            this.btnPollutionChart.Text = "차트";
            this.btnPollutionChart.Enabled = false;
            this.btnPollutionChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // clstPollutionChart
            // 
            this.clstPollutionChart.Location = new System.Drawing.Point(6, 386);
            this.clstPollutionChart.Name = "clstPollutionChart";
            this.clstPollutionChart.Size = new System.Drawing.Size(402, 80);
            this.clstPollutionChart.Enabled = false;
            this.clstPollutionChart.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clstChart_ItemCheck);
            // 
            // tabSluice
            // 
            this.tabSluice.Controls.Add(this.labelControl76);
            this.tabSluice.Controls.Add(this.rdgSluice);
            this.tabSluice.Controls.Add(this.panelControl6);
            this.tabSluice.Controls.Add(this.labelControl86);
            this.tabSluice.Controls.Add(this.clstSluice);
            this.tabSluice.Controls.Add(this.labelControl87);
            this.tabSluice.Controls.Add(this.deSluiceStart);
            this.tabSluice.Controls.Add(this.labelControl88);
            this.tabSluice.Controls.Add(this.deSluiceEnd);
            this.tabSluice.Controls.Add(this.labelControl89);
            this.tabSluice.Controls.Add(this.cboSluiceCategory);
            this.tabSluice.Controls.Add(this.btnSluiceData);
            this.tabSluice.Controls.Add(this.labelControl85);
            this.tabSluice.Controls.Add(this.cboSluiceChart);
            this.tabSluice.Controls.Add(this.btnSluiceChart);
            this.tabSluice.Controls.Add(this.clstSluiceChart);
            this.tabSluice.Name = "tabSluice";
            this.tabSluice.Caption = "수리·수문";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(6, 7);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(60, 18);
            this.labelControl76.Text = "구분";
            // 
            // rdgSluice
            // 
            this.rdgSluice.Location = new System.Drawing.Point(70, 4);
            this.rdgSluice.Name = "rdgSluice";
            this.rdgSluice.Size = new System.Drawing.Size(338, 26);
            this.rdgSluice.Properties.Columns = 5;
            this.rdgSluice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("s_dam", "댐"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("s_bo", "보"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("s_waterlevel", "수위"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("s_waterrate", "유량"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("s_rainfall", "강수량")});
            this.rdgSluice.SelectedIndex = 0;
            this.rdgSluice.SelectedIndexChanged += new System.EventHandler(this.rdgSluice_SelectedIndexChanged);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelControl77);
            this.panelControl6.Controls.Add(this.cboSluiceSido);
            this.panelControl6.Controls.Add(this.labelControl78);
            this.panelControl6.Controls.Add(this.cboSluiceSigungu);
            this.panelControl6.Controls.Add(this.labelControl79);
            this.panelControl6.Controls.Add(this.cboSluiceEmd);
            this.panelControl6.Controls.Add(this.labelControl80);
            this.panelControl6.Controls.Add(this.cboSluiceRi);
            this.panelControl6.Controls.Add(this.btnSluiceAdmin);
            this.panelControl6.Controls.Add(this.labelControl81);
            this.panelControl6.Controls.Add(this.cboSluiceMArea);
            this.panelControl6.Controls.Add(this.labelControl82);
            this.panelControl6.Controls.Add(this.cboSluiceSArea);
            this.panelControl6.Controls.Add(this.btnSluiceArea);
            this.panelControl6.Controls.Add(this.labelControl83);
            this.panelControl6.Controls.Add(this.cboSluiceMBasin);
            this.panelControl6.Controls.Add(this.labelControl84);
            this.panelControl6.Controls.Add(this.cboSluiceSBasin);
            this.panelControl6.Controls.Add(this.btnSluiceBasin);
            this.panelControl6.Controls.Add(this.labelControl75);
            this.panelControl6.Controls.Add(this.txbSluice);
            this.panelControl6.Controls.Add(this.btnSluiceName);
            this.panelControl6.Location = new System.Drawing.Point(4, 34);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(406, 136);
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(6, 7);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(46, 18);
            this.labelControl77.Text = "시도";
            // 
            // cboSluiceSido
            // 
            this.cboSluiceSido.Location = new System.Drawing.Point(56, 4);
            this.cboSluiceSido.Name = "cboSluiceSido";
            this.cboSluiceSido.Size = new System.Drawing.Size(104, 22);
            this.cboSluiceSido.SelectedIndexChanged += new System.EventHandler(this.cboSluiceSido_SelectedIndexChanged);
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(164, 7);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(46, 18);
            this.labelControl78.Text = "시군구";
            // 
            // cboSluiceSigungu
            // 
            this.cboSluiceSigungu.Location = new System.Drawing.Point(214, 4);
            this.cboSluiceSigungu.Name = "cboSluiceSigungu";
            this.cboSluiceSigungu.Size = new System.Drawing.Size(104, 22);
            this.cboSluiceSigungu.SelectedIndexChanged += new System.EventHandler(this.cboSluiceSigungu_SelectedIndexChanged);
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(6, 33);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(46, 18);
            this.labelControl79.Text = "읍면동";
            // 
            // cboSluiceEmd
            // 
            this.cboSluiceEmd.Location = new System.Drawing.Point(56, 30);
            this.cboSluiceEmd.Name = "cboSluiceEmd";
            this.cboSluiceEmd.Size = new System.Drawing.Size(104, 22);
            this.cboSluiceEmd.SelectedIndexChanged += new System.EventHandler(this.cboSluiceEmd_SelectedIndexChanged);
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(164, 33);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(46, 18);
            this.labelControl80.Text = "리";
            // 
            // cboSluiceRi
            // 
            this.cboSluiceRi.Location = new System.Drawing.Point(214, 30);
            this.cboSluiceRi.Name = "cboSluiceRi";
            this.cboSluiceRi.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSluiceAdmin
            // 
            this.btnSluiceAdmin.Location = new System.Drawing.Point(322, 30);
            this.btnSluiceAdmin.Name = "btnSluiceAdmin";
            this.btnSluiceAdmin.Size = new System.Drawing.Size(58, 22);
            this.btnSluiceAdmin.Text = "검색";
            this.btnSluiceAdmin.Click += new System.EventHandler(this.btnSluiceSite_Click);
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(6, 59);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(46, 18);
            this.labelControl81.Text = "중권역";
            // 
            // cboSluiceMArea
            // 
            this.cboSluiceMArea.Location = new System.Drawing.Point(56, 56);
            this.cboSluiceMArea.Name = "cboSluiceMArea";
            this.cboSluiceMArea.Size = new System.Drawing.Size(104, 22);
            this.cboSluiceMArea.SelectedIndexChanged += new System.EventHandler(this.cboSluiceMArea_SelectedIndexChanged);
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(164, 59);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(46, 18);
            this.labelControl82.Text = "소권역";
            // 
            // cboSluiceSArea
            // 
            this.cboSluiceSArea.Location = new System.Drawing.Point(214, 56);
            this.cboSluiceSArea.Name = "cboSluiceSArea";
            this.cboSluiceSArea.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSluiceArea
            // 
            this.btnSluiceArea.Location = new System.Drawing.Point(322, 56);
            this.btnSluiceArea.Name = "btnSluiceArea";
            this.btnSluiceArea.Size = new System.Drawing.Size(58, 22);
            this.btnSluiceArea.Text = "검색";
            this.btnSluiceArea.Click += new System.EventHandler(this.btnSluiceSite_Click);
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(6, 85);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(46, 18);
            this.labelControl83.Text = "중유역";
            // 
            // cboSluiceMBasin
            // 
            this.cboSluiceMBasin.Location = new System.Drawing.Point(56, 82);
            this.cboSluiceMBasin.Name = "cboSluiceMBasin";
            this.cboSluiceMBasin.Size = new System.Drawing.Size(104, 22);
            this.cboSluiceMBasin.SelectedIndexChanged += new System.EventHandler(this.cboSluiceMBasin_SelectedIndexChanged);
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(164, 85);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(46, 18);
            this.labelControl84.Text = "소유역";
            // 
            // cboSluiceSBasin
            // 
            this.cboSluiceSBasin.Location = new System.Drawing.Point(214, 82);
            this.cboSluiceSBasin.Name = "cboSluiceSBasin";
            this.cboSluiceSBasin.Size = new System.Drawing.Size(104, 22);
            // 
            // btnSluiceBasin
            // 
            this.btnSluiceBasin.Location = new System.Drawing.Point(322, 82);
            this.btnSluiceBasin.Name = "btnSluiceBasin";
            this.btnSluiceBasin.Size = new System.Drawing.Size(58, 22);
            this.btnSluiceBasin.Text = "검색";
            this.btnSluiceBasin.Click += new System.EventHandler(this.btnSluiceSite_Click);
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(6, 111);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(46, 18);
            this.labelControl75.Text = "지점명";
            // 
            // txbSluice
            // 
            this.txbSluice.Location = new System.Drawing.Point(56, 108);
            this.txbSluice.Name = "txbSluice";
            this.txbSluice.Size = new System.Drawing.Size(262, 22);
            // 
            // btnSluiceName
            // 
            this.btnSluiceName.Location = new System.Drawing.Point(322, 108);
            this.btnSluiceName.Name = "btnSluiceName";
            this.btnSluiceName.Size = new System.Drawing.Size(58, 22);
            this.btnSluiceName.Text = "검색";
            this.btnSluiceName.Click += new System.EventHandler(this.btnSluiceSite_Click);
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(6, 177);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(100, 18);
            this.labelControl86.Text = "지점 목록";
            // 
            // clstSluice
            // 
            this.clstSluice.Location = new System.Drawing.Point(6, 196);
            this.clstSluice.Name = "clstSluice";
            this.clstSluice.Size = new System.Drawing.Size(402, 96);
            this.clstSluice.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.AllChecked_ItemCheck);
            this.clstSluice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clst_MouseMove);
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(6, 299);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(30, 18);
            this.labelControl87.Text = "기간";
            // 
            // deSluiceStart
            // 
            this.deSluiceStart.Location = new System.Drawing.Point(40, 296);
            this.deSluiceStart.Name = "deSluiceStart";
            this.deSluiceStart.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(134, 299);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(12, 18);
            this.labelControl88.Text = "~";
            // 
            // deSluiceEnd
            // 
            this.deSluiceEnd.Location = new System.Drawing.Point(150, 296);
            this.deSluiceEnd.Name = "deSluiceEnd";
            this.deSluiceEnd.Size = new System.Drawing.Size(90, 22);
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(6, 325);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(30, 18);
            this.labelControl89.Text = "조건";
            // 
            // cboSluiceCategory
            // 
            this.cboSluiceCategory.Location = new System.Drawing.Point(40, 322);
            this.cboSluiceCategory.Name = "cboSluiceCategory";
            this.cboSluiceCategory.Size = new System.Drawing.Size(80, 26);
            this.cboSluiceCategory.Properties.Items.AddRange(new object[] {
            "년",
            "월",
            "일",
            "월 평균"});
            this.cboSluiceCategory.SelectedIndex = 0;
            this.cboSluiceCategory.SelectedIndexChanged += new System.EventHandler(this.cboSluiceCategory_SelectedIndexChanged);
            // 
            // btnSluiceData
            // 
            this.btnSluiceData.Location = new System.Drawing.Point(328, 322);
            this.btnSluiceData.Name = "btnSluiceData";
            this.btnSluiceData.Size = new System.Drawing.Size(80, 26);
            this.btnSluiceData.Text = "조회";
            this.btnSluiceData.Enabled = false;
            this.btnSluiceData.Click += new System.EventHandler(this.btnSluiceData_Click);
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(6, 355);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(60, 18);
            this.labelControl85.Text = "차트 항목";
            // 
            // cboSluiceChart
            // 
            this.cboSluiceChart.Location = new System.Drawing.Point(70, 352);
            this.cboSluiceChart.Name = "cboSluiceChart";
            this.cboSluiceChart.Size = new System.Drawing.Size(200, 22);
            this.cboSluiceChart.Enabled = false;
            this.cboSluiceChart.SelectedIndexChanged += new System.EventHandler(this.cboSluiceChart_SelectedIndexChanged);
            // 
            // btnSluiceChart
            // 
            this.btnSluiceChart.Location = new System.Drawing.Point(274, 352);
            this.btnSluiceChart.Name = "btnSluiceChart";
            this.btnSluiceChart.Size = new System.Drawing.Size(58, 22);
            this.btnSluiceChart.Text = "차트";
            this.btnSluiceChart.Enabled = false;
            this.btnSluiceChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // clstSluiceChart
            // 
            this.clstSluiceChart.Location = new System.Drawing.Point(6, 378);
            this.clstSluiceChart.Name = "clstSluiceChart";
            this.clstSluiceChart.Size = new System.Drawing.Size(402, 80);
            this.clstSluiceChart.Enabled = false;
            this.clstSluiceChart.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clstChart_ItemCheck);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // popbtnCopy
            // 
            this.popbtnCopy.Name = "popbtnCopy";
            this.popbtnCopy.Caption = "차트 복사";
            this.popbtnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popbtnCopy_ItemClick);
            // 
            // popMarker
            // 
            this.popMarker.Name = "popMarker";
            this.popMarker.Caption = "마커 표시";
            // 
            // barPointsize
            // 
            this.barPointsize.Name = "barPointsize";
            this.barPointsize.Caption = "포인트 크기";
            this.barPointsize.Edit = this.repositoryItemTrackBar1;
            this.barPointsize.EditValue = 4;
            this.barPointsize.EditWidth = 120;
            this.barPointsize.Enabled = false;
            this.barPointsize.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.Maximum = 20;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "barButtonItem1";
            // 
            // BtnChartSet
            // 
            this.BtnChartSet.Name = "BtnChartSet";
            this.BtnChartSet.Caption = "차트 설정";
            this.BtnChartSet.Enabled = false;
            this.BtnChartSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnChartSet_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.popbtnCopy,
            this.popMarker,
            this.barPointsize,
            this.barButtonItem1,
            this.BtnChartSet});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTrackBar1});
            // 
            // popChart
            // 
            this.popChart.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.popbtnCopy,
            this.barPointsize,
            this.BtnChartSet});
            this.popChart.Manager = this.barManager1;
            // 
            // ucQueryData
            // 
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.splitterDetails);
            this.Controls.Add(this.panelControl11);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucQueryData";
            this.Size = new System.Drawing.Size(1328, 599);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
