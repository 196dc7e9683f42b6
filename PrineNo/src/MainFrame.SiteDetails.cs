/*
 * Handles the map context-menu commands of MainFrame, choosing a branch by the Name of the clicked
 * ToolStripMenuItem. One branch loads monthly data for the last selected marker, from the start of
 * the chosen year to today, and shows it in a modal PopupDetails window. Another switches to the
 * second tab and runs the detail search that matches the single selected map item. A third starts
 * a contribution analysis on selected 중권역 areas. The last hides a selected region layer and shows
 * only the child-layer features whose codes belong to the selection. The branches read form state
 * such as selectedMarkers, layerProperties, selectedLayerName, selectedLayerIndex and the year
 * combo boxes, and write lastSelectedLayerName, lstDeletedLayers, lstChangedLayers, featuresCode,
 * currentLayerForViewReset and regionCut, which stay on the form after each call.
 */
using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALNOFEN;

namespace PrineNo
{
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The sender is cast with as, so a sender that is not a ToolStripMenuItem gives null and
        /// reading Name throws; a Name that matches no case does nothing.
        /// </summary>
        private void popDetails_Click(object sender, EventArgs e)
        {
            string name = (sender as ToolStripMenuItem).Name;
            switch (name)
            {
                case "popDetails":
                    // With no selected markers the click is ignored; later only the last element
                    // of selectedMarkers is used, so a multi-selection opens the popup for the
                    // most recently added marker alone.
                    if (selectedMarkers.Count == 0)
                        return;
                    int chartItem = 0;
                    string category = "", dbTable = "", year = "", dataType = "";
                    Utilities.ChartDisplayType chartDisplay = Utilities.ChartDisplayType.NONE;
                    bool IsWaterOnly = false;
                    // The parent layer name drives every branch below, so without one the click is
                    // ignored silently.
                    if (layerProperties.ParentLayerName == null) return;

                    Utilities.CurrentCategory cateType = Utilities.CurrentCategory.NONE;

                    // Every detail query built here asks for monthly data; no branch changes this
                    // value.
                    dataType = "Month";
                    // Water-quality layers use two charts and the water year combo, and the
                    // sub-layer picks the category letter and table. A sub-layer name that matches
                    // none of the listed ones leaves cateType NONE and the table empty, and the
                    // code still goes on to run the query.
                    if (layerProperties.ParentLayerName.Equals("수질 측정망"))
                    {
                        chartItem = 2;
                        chartDisplay = Utilities.ChartDisplayType.TWO_CHART;
                        IsWaterOnly = true;
                        year = cboWaterYear.SelectedItem.ToString();
                        if (selectedLayerName.Equals("하천수"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "A";
                            dbTable = "wq_river";
                        }
                        else if (selectedLayerName.Equals("호소수"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "B";
                            dbTable = "wq_lake";
                        }
                        else if (selectedLayerName.Equals("농업용수"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "D";
                            dbTable = "wq_farm";
                        }
                        else if (selectedLayerName.Equals("산단하천"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "E";
                            dbTable = "wq_industry";
                        }
                        else if (selectedLayerName.Equals("도시관류"))
                        {
                             cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "F";
                            dbTable = "wq_city";
                        }
                        else if (selectedLayerName.Equals("수질오염총량"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "T";
                            dbTable = "wq_basin";
                        }
                        else if (selectedLayerName.Equals("시도측정망"))
                        {
                            // 시도측정망 and 환경기초조사사업 use three chart items and leave category and
                            // table empty, so only the category enum tells them apart for the
                            // loader.
                            chartItem = 3;
                            cateType = Utilities.CurrentCategory.WATER_SIDO_SITE_POPUP;
                            category = "";
                            dbTable = "";
                        }
                        else if (selectedLayerName.Equals("환경기초조사사업"))
                        {
                            chartItem = 3;
                            cateType = Utilities.CurrentCategory.WATER_ENVI_SITE_POPUP;
                            category = "";
                            dbTable = "";
                        }
                        else if (selectedLayerName.Equals("금강청 자체측정망"))
                        {
                            cateType = Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP;
                            category = "K";
                            dbTable = "wq_ggself";
                        }
                        else if (selectedLayerName.Equals("중권역 대표지점"))
                        {
                            // 중권역 대표지점 is the one water-quality sub-layer that ends here with a
                            // message instead of opening a popup.
                            Utilities.UserMessageBox("선택한 레이어는 상세정보를 제공하지 않습니다.", Utilities.MessageBoxType.INFORMATION);
                            return;
                        }
                       
                    }
                    else if (layerProperties.ParentLayerName.Equals("환경기초시설"))
                    {
                        // The 매립시설 layer takes precedence. For other facility layers the
                        // rdoFacility group decides: index 0 picks "방류" and any other index picks
                        // "유입".
                        if (layerProperties.LayerName.Equals("매립시설"))
                        {
                            cateType = Utilities.CurrentCategory.LANDFILL_SITE_POPUP;
                            dbTable = "매립";
                        }
                        else if (rdoFacility.SelectedIndex == 0)
                        {
                            cateType = Utilities.CurrentCategory.FACILITY_OUT_SITE_POPUP;
                            dbTable = "방류";
                        }
                        else
                        {
                            cateType = Utilities.CurrentCategory.FACILITY_IN_SITE_POPUP;
                            dbTable = "유입";
                        }
                        year = cboFacilityYear.SelectedItem.ToString();
                        chartItem = 2;
                        chartDisplay = Utilities.ChartDisplayType.ONE_CHART;
                    }
                    else if (layerProperties.ParentLayerName.Equals("수리/수문/기상"))
                    {

                        // A name that matches none of these five leaves cateType NONE and the
                        // table empty, while the chart type, year and chart item count below are
                        // still set.
                        if (selectedLayerName.Equals("수위"))
                        {
                            cateType = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                            dbTable = "수위";
                        }
                        else if (selectedLayerName.Equals("유량"))
                        {
                            cateType = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                            dbTable = "유량";
                        }
                        else if (selectedLayerName.Equals("댐"))
                        {
                            cateType = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                            dbTable = "댐";
                        }
                        else if (selectedLayerName.Equals("보"))
                        {
                            cateType = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                            dbTable = "보";
                        }
                        else if (selectedLayerName.Equals("기상"))
                        {
                            cateType = Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP;
                            // For 기상 the table value is "강우량", not the layer name.
                            dbTable = "강우량";
                        }
                        chartDisplay = Utilities.ChartDisplayType.ONE_CHART;
                        year = cboGateYear.SelectedItem.ToString();
                        chartItem = 2;
                    }
                    else if (layerProperties.LayerName.Equals("수생태 측정망"))
                    {
                        // This branch is reached by testing LayerName rather than ParentLayerName.
                        // The table comes straight from the selected text of cboEcoType, and the
                        // result is shown as a grid with four chart items.
                        cateType = Utilities.CurrentCategory.ECOLOGY_SITE_POPUP;
                        dbTable = cboEcoType.SelectedItem.ToString();
                        year = cboEcoYear.SelectedItem.ToString();
                        chartItem = 4;
                        chartDisplay = Utilities.ChartDisplayType.GRID;
                    }
                    else
                    {
                        // Every other layer group gets this message and no popup.
                        Utilities.UserMessageBox("선택한 레이어는 상세정보를 제공하지 않습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }

                    // Code and display name both come from the last marker. selectedSiteName is a
                    // form field, so it keeps this site's name after the method returns.
                    string selectedCode = selectedMarkers[selectedMarkers.Count - 1].Attributes["CODE"].Value.ToString();
                    selectedSiteName = selectedMarkers[selectedMarkers.Count - 1].Attributes["명칭"].Value.ToString();

                    PropertiesForDB p = new PropertiesForDB();
                    p.TableName = dbTable;
                    // The query runs from January 1 of the chosen year, so year text Y gives Date
                    // "Y-01-01".
                    p.Date = year + "-01-01";
                    DateTime toDate = DateTime.Now;
                    // Each date part is zero-padded to at least two digits, so month 3 and day 7
                    // end in "-03-07" and ToDate has the form yyyy-MM-dd.
                    String strYear = String.Format("{0:00}", toDate.Year);
                    String strMonth = String.Format("{0:00}", toDate.Month);
                    String strDay = String.Format("{0:00}", toDate.Day);
                    string last_to_day = strYear + "-" + strMonth + "-" + strDay;
                    p.ToDate = last_to_day;
                    p.DataType = dataType;
                    p.Category = category; // 하천수, 호소수...
                    // The selected site code is carried in the Count property.
                    p.Count = selectedCode;
                    p.CCat = cateType;
                    p.Item = "";
                    // SingleMode "Site" with null SiteCodes and SiteNames describes a query for
                    // this one site only.
                    p.SingleMode = "Site";
                    p.SiteCodes = null;
                    p.SiteNames = null;
                    p.LayerName = selectedLayerName;

                    // The DBLoader constructor is given the chosen category and the properties,
                    // and its m_result is handed on to the popup.
                    DBLoader db = new DBLoader(cateType, p);
                    // A result with exactly one entry is treated as no data, and the method ends
                    // with an error message.
                    if (db.m_result.Count == 1)
                    {
                        Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", Utilities.MessageBoxType.ERROR);
                        return;
                    }
                    // The limit reads the static InstanceCount, and only a value of exactly 5
                    // blocks a new popup.
                    if (PopupDetails.InstanceCount == 5)
                    {
                        Utilities.UserMessageBox("상세검색 화면은 5개를 초과할 수 없습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }

                    // actionIng stays true for as long as the modal dialog is open.
                    actionIng = true;
                    PopupDetails popup = new PopupDetails(p, db.m_result, chartItem, chartDisplay, selectedMarkers) { SetTitle = selectedSiteName, Owner = this, SetYear = year, SetSiteCode = selectedCode, IsWaterOnly = IsWaterOnly };

                    // The first chart is drawn before ShowDialog, so it is already present when
                    // the dialog appears.
                    popup.DrawChart(0);
                    popup.ShowDialog();
                    // Once the modal dialog closes, the static counter is set to 1 and actionIng
                    // is cleared.
                    PopupDetails.InstanceCount = 1;
                    actionIng = false;
                    break;
                case "gotoSearch":
                    // 선택한 것으로만 조회 할 수 있도록
                    VectorItemsLayer selLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
                    // If the layer at selectedLayerIndex is not a VectorItemsLayer, the command
                    // ends with no message.
                    if (selLayer == null) return;
                    if (selLayer.SelectedItems.Count == 0)
                    {
                        Utilities.UserMessageBox("선택한 영역이 없습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }
                    // The search takes one site code, so a selection of more than one item is
                    // refused.
                    if (selLayer.SelectedItems.Count > 1)
                    {
                        Utilities.UserMessageBox("1개만을 선택할 수 있습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }
                    // The listed parent groups and the three listed single layers are refused
                    // before the tab changes or any search runs.
                    if (layerProperties.ParentLayerName.Equals("수계도") ||
                        layerProperties.ParentLayerName.Equals("배수처리구역") ||
                        layerProperties.ParentLayerName.Equals("행정구역") ||
                        layerProperties.ParentLayerName.Equals("총량관리유역") ||
                        layerProperties.ParentLayerName.Equals("물환경관리유역") ||
                        layerProperties.ParentLayerName.Equals("수질보호규제지역") ||
                        layerProperties.ParentLayerName.Equals("사용자 레이어") ||
                        layerProperties.LayerName.Equals("동리") ||
                        layerProperties.LayerName.Equals("금강청 관리구역") ||
                        layerProperties.LayerName.Equals("새만금청 관리구역"))
                    {
                        Utilities.UserMessageBox("해당 레이어에서는 수행할 수 없습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }
                    string selCode = string.Empty;
                    // With exactly one item selected the loop runs once, so selCode ends up as
                    // that item's CODE attribute converted to a string.
                    for (int i = 0; i < selLayer.SelectedItems.Count; i++)
                    {
                        selCode = Convert.ToString((selLayer.SelectedItems[i] as MapItem).Attributes["CODE"].Value);
                    }
                    // The second tab is shown before the search. A layer name that matches no
                    // branch below leaves that tab shown with no search run.
                    tabMain.SelectedTabPageIndex = 1;
                    // The sub-layer is read from layerProperties.LayerName here, and each search
                    // gets the code plus the year from its own group's combo box.
                    if (layerProperties.ParentLayerName.Equals("수질 측정망"))
                    {
                        if (layerProperties.LayerName.Equals("시도측정망"))
                        {
                            ucSearchDetail.SearchAdmin(selCode, cboWaterYear.SelectedItem.ToString());
                        }
                        else if (layerProperties.LayerName.Equals("환경기초조사사업"))
                        {
                            ucSearchDetail.SearchEnvironment(selCode, cboWaterYear.SelectedItem.ToString());
                        }
                        else
                        {
                            ucSearchDetail.SearchWQ(selCode, cboWaterYear.SelectedItem.ToString());
                        }
                    }
                    else if (layerProperties.ParentLayerName.Equals("환경기초시설"))
                    {
                        if (layerProperties.LayerName.Equals("매립시설"))
                        {
                            ucSearchDetail.SearchLandfill(selCode, cboFacilityYear.SelectedItem.ToString());
                        }
                        else
                        {
                            ucSearchDetail.SearchFacility(selCode, cboFacilityYear.SelectedItem.ToString());
                        }
                    }
                    else if (layerProperties.ParentLayerName.Equals("수리/수문/기상"))
                    {

                        if (layerProperties.LayerName.Equals("수위"))
                        {
                            ucSearchDetail.SearchWaterlevel(selCode, cboGateYear.SelectedItem.ToString());
                        }
                        else if (layerProperties.LayerName.Equals("유량"))
                        {
                            ucSearchDetail.SearchWaterrate(selCode, cboGateYear.SelectedItem.ToString());
                        }
                        else if (layerProperties.LayerName.Equals("기상"))
                        {
                            ucSearchDetail.SearchRainfall(selCode, cboGateYear.SelectedItem.ToString());
                        }
                        else if (layerProperties.LayerName.Equals("댐"))
                        {
                            ucSearchDetail.SearchDam(selCode, cboGateYear.SelectedItem.ToString());
                        }
                        else if (layerProperties.LayerName.Equals("보"))
                        {
                            ucSearchDetail.SearchBo(selCode, cboGateYear.SelectedItem.ToString());
                        }
                    }
                    else if (layerProperties.ParentLayerName.Equals("수생태 측정망"))
                    {
                        // 수생태 측정망 is matched by parent name in this command and uses the ecology
                        // year combo.
                        ucSearchDetail.SearchAqua(selCode, cboEcoYear.SelectedItem.ToString());
                    }
                    break;
                case "popAnalysisSelected": // 중권역 기여율
                    // Contribution analysis runs only when the selected layer is named 중권역.
                    if (!selectedLayerName.Equals("중권역"))
                    {
                        Utilities.UserMessageBox("중권역에서만 수행할 수 있는 기능입니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }
                    VectorItemsLayer layer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
                    if (layer == null) return;
                    if (layer.SelectedItems.Count == 0)
                    {
                        Utilities.UserMessageBox("선택한 영역이 없습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }
                    // Answering No cancels before any form state changes.
                    if (Utilities.UserMessageBox("선택영역에 대한 기여율을 분석하시겠습니까?", Utilities.MessageBoxType.QUESTION) == DialogResult.No) return;

                    // The layer name is stored first. A new ContributionManager then replaces any
                    // previous one in contriManager, given this form, the layer and the tree view,
                    // and GetContribution runs the analysis.
                    lastSelectedLayerName = layer.Name;
                    contriManager = new ContributionManager(this, layer, treeView);
                    contriManager.GetContribution();
                    break;

                case "popDeleteSelected": // 선택한구간만 활성화
                    // 레이어에서 선택한 것으로만 조회 할 수 있도록
                    VectorItemsLayer selectLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
                    // A non-vector layer ends the command silently, and an empty selection gets a
                    // message.
                    if (selectLayer == null) return;
                    if (selectLayer.SelectedItems.Count == 0)
                    {
                        Utilities.UserMessageBox("선택한 영역이 없습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }


                    // Only these five region layers have a child layer mapped below, so any other
                    // layer is refused.
                    if (!selectLayer.Name.Equals("시도") &&
                        !selectLayer.Name.Equals("시군구") &&
                        !selectLayer.Name.Equals("읍면동") &&
                        !selectLayer.Name.Equals("중권역") &&
                        !selectLayer.Name.Equals("단위유역"))
                    {
                        Utilities.UserMessageBox("시도, 시군구, 중권역, 단위유역 레이어에서만 수행할 수 있습니다.", Utilities.MessageBoxType.INFORMATION);
                        return;
                    }

                    // Answering No leaves the map untouched. After this, lstDeletedLayers is
                    // emptied so that it holds only the parent and child layers changed by this
                    // run.
                    if (Utilities.UserMessageBox("선택한 영역만의 하부 레이어를 활성화 하겠습니까?", Utilities.MessageBoxType.QUESTION) == DialogResult.No) return;
                    // 나중에 비활성화 할 용도
                    lastSelectedLayerName = selectLayer.Name;
                    if (lstDeletedLayers.Count > 0)
                        lstDeletedLayers.Clear();

                    // 시도, 시군구, 읍면동, 중권역, 단위유역
                    if (selectLayer.Name.Equals("시도") ||
                        selectLayer.Name.Equals("시군구") ||
                        selectLayer.Name.Equals("읍면동") ||
                        selectLayer.Name.Equals("중권역") ||
                        selectLayer.Name.Equals("단위유역"))
                    {
                        // The earlier check already limits the name to these five, so this block
                        // runs every time. Rendering is suspended so that the many visibility
                        // changes are drawn together when ResumeRender runs at the end of the
                        // case.
                        mapControl.SuspendRender();
                        // featuresCode is a form field. It is cleared and refilled with the CODE
                        // of each selected item, in the order the items appear in the layer's data
                        // adapter. The inner loop compares references and breaks at the first
                        // match, so each adapter item adds at most one code.
                        featuresCode.Clear();
                        // 선택한 Feature 만 가져옴
                        foreach (MapItem item in (selectLayer.Data as ShapefileDataAdapter).Items)
                        {
                            for (int i = 0; i < selectLayer.SelectedItems.Count; i++)
                            {
                                if ((MapItem)selectLayer.SelectedItems[i] == item)
                                {
                                    featuresCode.Add(Convert.ToString((selectLayer.SelectedItems[i] as MapItem).Attributes["CODE"].Value));
                                    break;
                                }
                            }
                        }
                        // The parent layer is hidden and recorded as the first entry of
                        // lstDeletedLayers.
                        selectLayer.Visible = false;
                        lstDeletedLayers.Add(selectLayer);

                        string treeParent = selectLayer.Name;
                        VectorItemsLayer layerChild = null;
                        int leftLength = 0;
                        // Each parent maps to a child layer and to the length of the code prefix
                        // the child shares with its parent: 시도 to 시군구 with 2, 시군구 to 읍면동 with 5,
                        // 읍면동 to 동리 with 8, 중권역 to 소권역 with 4, and 단위유역 to 소유역 with 8.
                        if (selectLayer.Name.Equals("시도"))
                        {
                            layerChild = mapControl.Layers["시군구"] as VectorItemsLayer;
                            leftLength = 2;
                        }
                        else if (selectLayer.Name.Equals("시군구"))
                        {
                            layerChild = mapControl.Layers["읍면동"] as VectorItemsLayer;
                            leftLength = 5;
                        }
                        else if (selectLayer.Name.Equals("읍면동"))
                        {
                            layerChild = mapControl.Layers["동리"] as VectorItemsLayer;
                            leftLength = 8;
                        }
                        else if (selectLayer.Name.Equals("중권역"))
                        {
                            layerChild = mapControl.Layers["소권역"] as VectorItemsLayer;
                            leftLength = 4;
                        }
                        else if (selectLayer.Name.Equals("단위유역"))
                        {
                            layerChild = mapControl.Layers["소유역"] as VectorItemsLayer;
                            leftLength = 8;
                        }
                        // The child is found by name in mapControl.Layers and cast with as. A
                        // missing layer or a non-vector layer gives null here.
                        layerChild.Visible = true;

                        IEnumerable<MapItem> childLayerItems = (layerChild.Data as ShapefileDataAdapter).Items;
                        lstDeletedLayers.Add(layerChild);
                        // Every child item is hidden first, so that afterwards only the items
                        // matched below are visible.
                        foreach (MapItem itm in childLayerItems)
                        {
                            itm.Visible = false;
                        }
                        foreach (MapItem itm in childLayerItems)
                        {
                            // The first leftLength characters of each child CODE are compared with
                            // every selected code. For example, with leftLength 2 and selected
                            // code "AB", a child coded "ABCDE" is shown and one coded "ACDEF"
                            // stays hidden. A CODE shorter than leftLength makes Substring throw.
                            string sCode = Convert.ToString(itm.Attributes["CODE"].Value).Substring(0, leftLength);
                            for (int i = 0; i < featuresCode.Count; i++)
                            {
                                if (sCode.Equals(featuresCode[i]))
                                {
                                    itm.Visible = true;
                                }
                            }
                        }
                        string where = string.Empty;
                        string where2 = string.Empty;
                        year = string.Empty;
                        // When checked, the period is the year alone. Otherwise the year and month
                        // are joined by a hyphen, so year "Y" and month "M" give "Y-M".
                        if (chkWaterYearOnly.Checked)
                        {
                            year = cboWaterYear.SelectedItem.ToString();
                        }
                        else
                        {
                            year = cboWaterYear.SelectedItem.ToString() + "-" + cboWaterMonth.SelectedItem.ToString();
                        }
                        // The column names passed as where and where2 depend on the layer.
                        // Administrative layers use cd_admin for both, 중권역 uses cd_area and
                        // cd_sarea, and 단위유역 uses cd_basin and cd_sbasin.
                        if (selectLayer.Name.Equals("시도") || selectLayer.Name.Equals("시군구") || selectLayer.Name.Equals("읍면동"))
                        {
                            where = "cd_admin";
                            where2 = "cd_admin";
                        }
                        else if (selectLayer.Name.Equals("중권역"))
                        {
                            where = "cd_area";
                            where2 = "cd_sarea";
                        }
                        else if (selectLayer.Name.Equals("단위유역"))
                        {
                            where = "cd_basin";
                            where2 = "cd_sbasin";
                        }
                        // SelectUserFeatures receives the selected codes, lstChangedLayers, both
                        // column names and the period. lstChangedLayers is passed as it stands and
                        // is not cleared in this method.
                        layerObject.SelectUserFeatures(featuresCode, lstChangedLayers, where, where2, year);
                        // 중권역 일때는 국가하천, 지방하천도 활성화
                        if (selectLayer.Name.Equals("중권역"))
                        {
                            // For 중권역, the 국가하천 layer is also filtered. It is added to
                            // lstChangedLayers and all its items are hidden. Items are then shown
                            // only when their full CODE equals a selected code, an exact match
                            // unlike the prefix match used for the child layer.
                            VectorItemsLayer leaf = mapControl.Layers["국가하천"] as VectorItemsLayer;
                            lstChangedLayers.Add(leaf);
                            IEnumerable<MapItem> leafItems = (leaf.Data as ShapefileDataAdapter).Items;
                            foreach (MapItem itm in leafItems)
                            {
                                itm.Visible = false;
                            }
                            foreach (MapItem itm in leafItems)
                            {
                                for (int i = 0; i < featuresCode.Count; i++)
                                {
                                    if (featuresCode[i].Equals(Convert.ToString(itm.Attributes["CODE"].Value)))
                                    {
                                        itm.Visible = true;
                                    }
                                }
                            }
                            // The same hide-then-show steps are repeated for the 지방하천 layer, which
                            // is also added to lstChangedLayers.
                            leaf = mapControl.Layers["지방하천"] as VectorItemsLayer;
                            lstChangedLayers.Add(leaf);
                            leafItems = (leaf.Data as ShapefileDataAdapter).Items;
                            foreach (MapItem itm in leafItems)
                            {
                                itm.Visible = false;
                            }
                            foreach (MapItem itm in leafItems)
                            {
                                for (int i = 0; i < featuresCode.Count; i++)
                                {
                                    if (featuresCode[i].Equals(Convert.ToString(itm.Attributes["CODE"].Value)))
                                    {
                                        itm.Visible = true;
                                    }
                                }
                            }
                        }
                        // actionIng is true only while the tree check states are changed below.
                        actionIng = true;
                        // The parent's node is unchecked only when exactly one node in the
                        // flattened tree carries the parent layer's name. If none or several
                        // match, the tree is left as it is.
                        List<TreeNode> nodes = Utilities.FlattenTree(treeView).Where(n => n.Text == treeParent).ToList();
                        if (nodes.Count == 1)
                        {
                            nodes[0].Checked = false;
                        }

                        // The child's node is checked and made the selected node under the same
                        // rule of exactly one match.
                        nodes = Utilities.FlattenTree(treeView).Where(n => n.Text == layerChild.Name).ToList();
                        if (nodes.Count == 1)
                        {
                            nodes[0].Checked = true;
                            treeView.SelectedNode = nodes[0];
                        }
                        actionIng = false;
                        IEnumerable<MapItem> items = (((VectorItemsLayer)mapControl.Layers[layerChild.Name]).Data as ShapefileDataAdapter).Items;
                        // The zoom fits only the child items left visible by the prefix match,
                        // with the layer looked up again by name.
                        mapControl.ZoomToFit(items.Where(i => i.Visible == true));
                        // These two fields keep the child layer and the cut state on the form
                        // after the method returns.
                        currentLayerForViewReset = layerChild;
                        regionCut = true;
                    }
                    // This resumes the rendering suspended above and is reached on every path that
                    // passes the confirmation.
                    mapControl.ResumeRender();
                    break;
            }
        }
    }
}
