/*
 * Handles the map-selection side of the main window. The map control's selection events fill the
 * shared selectedMarkers list, and the statistics ribbon command reads that list to query data for
 * the last-selected site and open a detail dialog. Changes to the mode radio switch the map editor
 * between selecting items and drawing polylines or polygons, and turn selection on the three river
 * and basin layers off or on to match. The length-info panel follows the map through UpdatePanelUI
 * and is cleared by its close button. Other handlers toggle the heat-map layer, hide the dock
 * panel away from the first tab and swap the base map provider.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using AutoUpdaterDotNET;
using DevExpress.XtraBars.Docking;
using RestSharp;
using Newtonsoft.Json;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraMap;
using DevExpress.XtraEditors.Repository;

namespace PrineNo
{
    public partial class MainFrame : RibbonForm
    {
        /// <summary>
        /// Builds a query from the current layer and its year combo, loads data for the
        /// last-selected site, and shows it in a modal PopupDetailsNew. It needs 1 to 12 selected
        /// bubbles; with 0 or with 13 or more it stops with a message before reading anything else.
        /// </summary>
        private void barStatistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (selectedMarkers.Count == 0) {
                Utilities.UserMessageBox("지점들을 선택한 후 수행해 주세요.\r\n\r\nCtrl키로 다수지점 선택가능", Utilities.MessageBoxType.INFORMATION);
                return;
            }
            else if (selectedMarkers.Count > 12) {
                Utilities.UserMessageBox("통계분석에는 12개까지 선택할 수 있습니다.", Utilities.MessageBoxType.INFORMATION);
                return;
            }

            // These defaults remain for branches that don't set them: magnId 0, no chart type,
            // empty category and table. A water-quality sublayer that matches none of the names
            // below leaves cat NONE and an empty table name, but the method still proceeds.
            int magnId = 0;
            string seasonNum = string.Empty;
            string tableName = string.Empty;
            string selectedYear = string.Empty;
            string dateType = string.Empty;
            Utilities.ChartDisplayType cType = Utilities.ChartDisplayType.NONE;
            bool isWaterOnly = false;

            if (layerProperties.ParentLayerName == null)
                return;

            Utilities.CurrentCategory cat = Utilities.CurrentCategory.NONE;

            // Every query from this command asks for monthly data.
            dateType = "Month";

            // Water-quality sublayers differ only in a one-letter category code and a table name.
            // The exceptions are the two sublayers that use magnId 3 and their own popup
            // categories, with an empty code and table. isWaterOnly is set only in this branch.
            if (layerProperties.ParentLayerName.Equals("수질 측정망"))
            {
                magnId = 2;
                cType = Utilities.ChartDisplayType.TWO_CHART;
                isWaterOnly = true;

                selectedYear = cboWaterYear.SelectedItem.ToString();

                if (selectedLayerName.Equals("하천수")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "A";
                    tableName = "wq_river";
                }
                else if (selectedLayerName.Equals("호소수")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "B";
                    tableName = "wq_lake";
                }
                else if (selectedLayerName.Equals("농업용수")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "D";
                    tableName = "wq_farm";
                }
                else if (selectedLayerName.Equals("산단하천")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "E";
                    tableName = "wq_industry";
                }
                else if (selectedLayerName.Equals("도시관류")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "F";
                    tableName = "wq_city";
                }
                else if (selectedLayerName.Equals("수질오염총량")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "T";
                    tableName = "wq_basin";
                }
                else if (selectedLayerName.Equals("시도측정망")) {
                    magnId = 3;
                    cat = Utilities.CurrentCategory.WATER_SIDO_SITE_POPUP;
                    seasonNum = "";
                    tableName = "";
                }
                else if (selectedLayerName.Equals("환경기초조사사업")) {
                    magnId = 3;
                    cat = Utilities.CurrentCategory.WATER_ENVI_SITE_POPUP;
                    seasonNum = "";
                    tableName = "";
                }
                else if (selectedLayerName.Equals("금강청 자체측정망")) {
                    cat = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                    seasonNum = "K";
                    tableName = "wq_ggself";
                }
                else if (selectedLayerName.Equals("중권역 대표지점")) {
                    Utilities.UserMessageBox("선택한 레이어는 상세정보를 제공하지 않습니다.", Utilities.MessageBoxType.INFORMATION);
                    return;
                }
            }
            else if (layerProperties.ParentLayerName.Equals("환경기초시설")) {
                if (layerProperties.LayerName.Equals("매립시설")) {
                    cat = Utilities.CurrentCategory.LANDFILL_SITE_POPUP;
                    tableName = "매립";
                }
                else if (rdoFacility.SelectedIndex == 0) {
                    cat = Utilities.CurrentCategory.FACILITY_OUT_SITE_POPUP;
                    tableName = "방류";
                }
                else {
                    cat = Utilities.CurrentCategory.FACILITY_IN_SITE_POPUP;
                    tableName = "유입";
                }

                selectedYear = cboFacilityYear.SelectedItem.ToString();

                magnId = 2;
                cType = Utilities.ChartDisplayType.ONE_CHART;
            }
            else if (layerProperties.ParentLayerName.Equals("수리/수문/기상")) {
                if (selectedLayerName.Equals("수위")) {
                    cat = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                    tableName = "수위";
                }
                else if (selectedLayerName.Equals("유량")) {
                    cat = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                    tableName = "유량";
                }
                else if (selectedLayerName.Equals("댐")) {
                    cat = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                    tableName = "댐";
                }
                else if (selectedLayerName.Equals("보")) {
                    cat = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                    tableName = "보";
                }
                else if (selectedLayerName.Equals("기상")) {
                    cat = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                    tableName = "강우량";
                }
                cType = Utilities.ChartDisplayType.ONE_CHART;
                selectedYear = cboGateYear.SelectedItem.ToString();
                magnId = 2;
            }
            else if (layerProperties.LayerName.Equals("수생태 측정망")) {
                cat = Utilities.CurrentCategory.ECOLOGY_SITE_POPUP;
                tableName = cboEcoType.SelectedItem.ToString();
                selectedYear = cboEcoYear.SelectedItem.ToString();
                magnId = 4;
                cType = Utilities.ChartDisplayType.NONE;
            }
            else {
                Utilities.UserMessageBox("선택한 레이어는 상세정보를 제공하지 않습니다.", Utilities.MessageBoxType.INFORMATION);
                return;
            }

            // Only the last bubble in selectedMarkers supplies the site code and the dialog title,
            // while the whole list is handed to the dialog. The bubble must carry both attributes.
            // selectedSiteName is a form field, so it keeps this name after the method returns.
            MapBubble tempB = selectedMarkers[selectedMarkers.Count - 1];
            string siteCode = tempB.Attributes["CODE"].Value.ToString();
            selectedSiteName = tempB.Attributes["명칭"].Value.ToString();
            
            PropertiesForDB propForDB = new PropertiesForDB();
            propForDB.TableName = tableName;
            // The range runs from January 1 of the selected year to today. Each part is
            // zero-padded to at least two digits, so month 3 becomes "03" and the four-digit year
            // is unchanged, giving a yyyy-MM-dd string.
            propForDB.Date = selectedYear + "-01-01";
            DateTime dt = DateTime.Now;
            string dateTime = string.Format("{0:00}", dt.Year) + string.Format("-{0:00}", dt.Month) + string.Format("-{0:00}", dt.Day);
            propForDB.ToDate = dateTime;
            propForDB.DataType = dateType;
            propForDB.Category = seasonNum;
            // The site code travels in the Count property. SingleMode "Site" with null SiteCodes
            // and SiteNames describes a single-site request.
            propForDB.Count = siteCode;
            propForDB.CCat = cat;
            propForDB.Item = "";
            propForDB.SingleMode = "Site";
            propForDB.SiteCodes = null;
            propForDB.SiteNames = null;
            propForDB.LayerName = selectedLayerName;

            DBLoader loader = new DBLoader(cat, propForDB);

            // A result with exactly one entry is treated as having no data rows, so the dialog is
            // not opened.
            if (loader.m_result.Count == 1) {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", Utilities.MessageBoxType.ERROR);
                return;
            }

            // actionIng stays true while the modal dialog is open and is reset after it closes,
            // because ShowDialog returns only on close.
            actionIng = true;
            PopupDetailsNew detailDialog = new PopupDetailsNew(propForDB, loader.m_result, magnId, cType, selectedMarkers);
            detailDialog.SetTitle = selectedSiteName;
            detailDialog.Owner = this;
            detailDialog.SetYear = selectedYear;
            detailDialog.SetSiteCode = siteCode;
            detailDialog.IsWaterOnly = isWaterOnly;
            // The first chart, index 0, is drawn before the dialog is shown.
            detailDialog.DrawChart(0);
            detailDialog.ShowDialog();

            actionIng = false;
        }

        private void mapControl_SelectionChanging(object sender, DevExpress.XtraMap.MapSelectionChangingEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds selectedMarkers from scratch on every selection change, so the list mirrors the
        /// current map selection and keeps only MapBubble items.
        /// </summary>
        private void mapControl_SelectionChanged(object sender, DevExpress.XtraMap.MapSelectionChangedEventArgs e)
        {
            selectedMarkers.Clear();
            int index = 0;
            foreach (object mapItem in e.Selection)
            {
                if (mapItem is MapBubble)
                {
                    selectedMarkers.Add(mapItem as MapBubble);
                }

                // Only the first selected item is measured, and only when it is a MapShape; later
                // shapes never update the area text.
                if (index == 0 && mapItem is MapShape)
                {
                    MapShape temp = mapItem as MapShape;
                    // GeoUtils gives the area in square metres and the stroke length in metres.
                    // For example, 2,500,000 m² divided by 1,000,000 is 2.5 km², and a 12,345 m
                    // outline divided by 1000 below prints as "12.35km" with at most two decimals.
                    double space = DevExpress.XtraMap.GeoUtils.CalculateArea(temp) / 1000000;  // m -> km로 보정
                    double length = DevExpress.XtraMap.GeoUtils.CalculateStrokeLength(temp);

                    string strSpace = string.Format("면적: {0:0.##}km²", space);
                    string strLength = string.Format("둘레: {0:0.##}km", length / 1000);
                    barAreaInfo.EditValue = strSpace + "\r\n" + strLength;
                }
                index++;
            }

            // When any bubble is selected, the count replaces the area text. For example, a shape
            // plus three bubbles shows a count of 3.
            if (selectedMarkers.Count > 0)
            {
                barAreaInfo.EditValue = "지점개수: " + selectedMarkers.Count;
            }
        }

        /// <summary>
        /// Turns selection on for the national river, local river and basin layers. It skips any
        /// layer not found as a VectorItemsLayer, which is the same work as the select-mode branch
        /// below.
        /// </summary>
        private void EnableSelection()
        {
            VectorItemsLayer nationLayer = mapControl.Layers["국가하천"] as VectorItemsLayer;
            if (nationLayer != null)
                nationLayer.EnableSelection = true;

            VectorItemsLayer localRiverLayer = mapControl.Layers["지방하천"] as VectorItemsLayer;
            if (localRiverLayer != null)
                localRiverLayer.EnableSelection = true;

            VectorItemsLayer basinLayer = mapControl.Layers["중권역"] as VectorItemsLayer;
            if (basinLayer != null)
                basinLayer.EnableSelection = true;
        }

        /// <summary>
        /// Index 1 (distance) starts polyline drawing and turns selection off on the three river
        /// and basin layers, so clicks draw instead of select. Index 2 starts polygon drawing and
        /// index 3 starts polyline drawing; neither of these touches layer selection, so it keeps
        /// its earlier state. Any other index turns selection back on.
        /// </summary>
        private void rdoMainMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoMainMode.SelectedIndex == 1) // 거리
            {
                // Drawn items are removed and the length panel hidden before a new create mode is
                // set, so the new mode starts without the earlier drawing.
                if (mapControl.MapEditor.ActiveItems.Count() > 0)
                {
                    mapControl.MapEditor.RemoveItems(mapControl.MapEditor.ActiveItems);
                    mapControl.MapEditor.ResetEditMode();
                    if (panLengthInfo.Visible)
                        panLengthInfo.Visible = false;
                }
                currentMode = CreatableMapItemKind.Polyline;
                mapControl.MapEditor.SetCreateMode(currentMode);

                VectorItemsLayer nationLayer = mapControl.Layers["국가하천"] as VectorItemsLayer;
                if (nationLayer != null)
                    nationLayer.EnableSelection = false;

                VectorItemsLayer localRiverLayer = mapControl.Layers["지방하천"] as VectorItemsLayer;
                if (localRiverLayer != null)
                    localRiverLayer.EnableSelection = false;

                VectorItemsLayer basinLayer = mapControl.Layers["중권역"] as VectorItemsLayer;
                if (basinLayer != null)
                    basinLayer.EnableSelection = false;
            }
            else if (rdoMainMode.SelectedIndex == 2) // 면적
            {
                if (mapControl.MapEditor.ActiveItems.Count() > 0)
                {
                    mapControl.MapEditor.RemoveItems(mapControl.MapEditor.ActiveItems);
                    mapControl.MapEditor.ResetEditMode();
                    if (panLengthInfo.Visible)
                        panLengthInfo.Visible = false;
                }
                currentMode = CreatableMapItemKind.Polygon;
                mapControl.MapEditor.SetCreateMode(currentMode);
            }
            else if (rdoMainMode.SelectedIndex == 3)
            {
                if (mapControl.MapEditor.ActiveItems.Count() > 0)
                {
                    mapControl.MapEditor.RemoveItems(mapControl.MapEditor.ActiveItems);
                    mapControl.MapEditor.ResetEditMode();
                    if (panLengthInfo.Visible)
                        panLengthInfo.Visible = false;
                }
                currentMode = CreatableMapItemKind.Polyline;
                mapControl.MapEditor.SetCreateMode(currentMode);
            }
            else // 선택 모드면
            {
                VectorItemsLayer nationLayer = mapControl.Layers["국가하천"] as VectorItemsLayer;
                if (nationLayer != null)
                    nationLayer.EnableSelection = true;

                VectorItemsLayer localRiverLayer = mapControl.Layers["지방하천"] as VectorItemsLayer;
                if (localRiverLayer != null)
                    localRiverLayer.EnableSelection = true;

                VectorItemsLayer basinLayer = mapControl.Layers["중권역"] as VectorItemsLayer;
                if (basinLayer != null)
                    basinLayer.EnableSelection = true;
            }
        }

        /// <summary>
        /// Styles each item as the editor creates it. Closed paths from area drawing get a
        /// translucent blue stroke and fill (alpha 120 and 50 of 255). Polylines get a translucent
        /// red stroke (alpha 150). Other kinds keep their defaults.
        /// </summary>
        private void MapEditor_MapItemCreating(object sender, DevExpress.XtraMap.MapItemCreatingEventArgs e)
        {
            if (e.Item is MapPath)
            {
                e.Item.Stroke = Color.FromArgb(120, 0, 0, 200);
                e.Item.StrokeWidth = 3;
                e.Item.Fill = Color.FromArgb(50, 0, 0, 255);
            }
            else if (e.Item is MapPolyline)
            {
                e.Item.Stroke = Color.FromArgb(150, 255, 0, 0);
                e.Item.StrokeWidth = 3;
            }
        }

        /// <summary>
        /// Keeps the length panel 5 pixels right of and below the screen position of centerPoint.
        /// It does nothing when centerPoint is null or the panel is hidden.
        /// </summary>
        public void UpdatePanelUI()
        {
            if (centerPoint != null && panLengthInfo.Visible)
            {
                var pt = mapControl.CoordPointToScreenPoint(centerPoint);
                var charCenterPoint = new Point(Convert.ToInt32(pt.X), Convert.ToInt32(pt.Y));
                panLengthInfo.Left = charCenterPoint.X + 5;
                panLengthInfo.Top = charCenterPoint.Y + 5;
            }
        }

        /// <summary>
        /// Hides the panel and removes any drawn items. CanRemoveItems is switched on only around
        /// the removal and is left off at the end in either case.
        /// </summary>
        private void btnLengthClose_Click(object sender, EventArgs e)
        {
            this.panLengthInfo.Visible = false;
            if (mapControl.MapEditor.ActiveItems.Count() > 0)
            {
                mapControl.MapEditor.CanRemoveItems = true;
                mapControl.MapEditor.RemoveItems(mapControl.MapEditor.ActiveItems);
                mapControl.MapEditor.ResetEditMode();
            }
            mapControl.MapEditor.CanRemoveItems = false;
        }

        private void hideContainerBottom_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The heat-map image layer is visible exactly when the box is checked; if the layer is
        /// missing, nothing happens.
        /// </summary>
        private void chkHeatmap_CheckedChanged(object sender, EventArgs e)
        {
            ImageLayer heatLayer = mapControl.Layers["히트맵"] as ImageLayer;
            if (heatLayer != null)
                heatLayer.Visible = chkHeatmap.Checked ? true : false;
        }

        /// <summary>
        /// Only the first tab shows the dock panel, restoring the visibility stored in
        /// lastDockStatus. Other tabs hide the panel without changing that field.
        /// </summary>
        private void tabMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabMain.SelectedTabPageIndex == 0) // 배경지도 선택
            {
                dockPanel.Visibility = lastDockStatus;
            }
            else
            {
                dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private void rdoMapType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a background map, or with its node (the first) unchecked, the map type is not changed.
            if (!isMapExist || treeView.Nodes[0].Checked == false) // 레이어 체크가 안되었으면
                return;

            // The selected index is stored in the shared UserConstants field before a new
            // LocalProvider is attached to the first layer. That layer is cast to ImageLayer
            // without a null check.
            UserConstants.mapTypeNumber = rdoMapType.SelectedIndex;
            ImageLayer layer = mapControl.Layers[0] as ImageLayer;
            provider = new LocalProvider();
            layer.DataProvider = provider;
        }

        /// <summary>
        /// Owned components are disposed only on explicit disposal, and the base class is always
        /// called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
