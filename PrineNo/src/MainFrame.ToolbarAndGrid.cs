/*
 * Handles the form's toolbar, popup-menu, gallery and grid events for the map view. The reset
 * handler undoes view changes tracked in shared fields (regionCut, currentLayerForViewReset,
 * lstChangedLayers, lstDeletedLayers, bContriExecuted, hashLastColumnIndex) and rebuilds the
 * checked state of the layer tree. While it does so it holds actionIng, so grid-click handling is
 * skipped. The toolbar handler opens modal dialogs, loads smart-survey data, or starts an
 * AutoUpdater check; the check's callback uses bUpdateFlag to decide whether a no-update notice is
 * shown. Grid clicks and key releases go through gridRowCellClick, which sets the active attribute
 * column and switches colorizers and legends to match.
 */
using AutoUpdaterDotNET;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Restores the map to a default view. It zooms out, clears legends and makes visible again
        /// the items recorded in lstChangedLayers and lstDeletedLayers. It also strips the extra
        /// attribute added to 소권역 items and hides the contribution panel. Finally it resets the
        /// layer tree so that, among grouped layers, only 중권역 and 국가하천 stay checked and visible,
        /// plus 배경지도 if it was already checked.
        /// </summary>
        private void popResetAll_Click(object sender, EventArgs e)
        {
            // With no region cut the whole map is fitted. Otherwise only the visible items of the
            // layer remembered in currentLayerForViewReset are fitted, and only when that layer is
            // backed by a ShapefileDataAdapter.
            if (regionCut == false)
                mapControl.ZoomToFitLayerItems();
            else
            {
                if ((currentLayerForViewReset != null) && (currentLayerForViewReset.Data is ShapefileDataAdapter))
                {                    
                    IEnumerable<MapItem> mapItems = (currentLayerForViewReset.Data as ShapefileDataAdapter).Items;
                    mapControl.ZoomToFit(mapItems.Where(i => i.Visible == true));
                }
            }                        

            // Both values are cleared whether or not the cut-region zoom ran, so the next reset
            // starts from a plain fit.
            regionCut = false;
            currentLayerForViewReset = null;


            if (mapControl.Legends.Count > 0)
            {
                mapControl.Legends.Clear();
            }

            // With no parent layer selected, the reset stops after the zoom and legend clearing.
            // Visibility lists, contribution data and the tree are left as they are.
            if (layerProperties.ParentLayerName == null)
            {
                return;
            }

            // Forces the 중권역 layer on and the 소권역 layer off before the tree is reset below.
            if (this.mapControl.Layers["중권역"].Visible == false)
            {
                this.mapControl.Layers["중권역"].Visible = true;
            }
            if (this.mapControl.Layers["소권역"].Visible == true)
            {
                this.mapControl.Layers["소권역"].Visible = false;
            }

            // Every item of each layer in lstChangedLayers is made visible again. The nine named
            // region and river layers are read as ShapefileDataAdapter; any other layer is read as
            // MapItemStorage.
            if (lstChangedLayers.Count > 0)
            {
                for (int i = 0; i < lstChangedLayers.Count; i++)
                {
                    VectorItemsLayer layer = lstChangedLayers[i];

                    if (layer.Name.Equals("시도") || layer.Name.Equals("시군구") || layer.Name.Equals("읍면동") || layer.Name.Equals("중권역") ||
                        layer.Name.Equals("소권역") || layer.Name.Equals("단위유역") || layer.Name.Equals("소유역") || layer.Name.Equals("국가하천") || layer.Name.Equals("지방하천"))
                    {
                        foreach (var item in (layer.Data as ShapefileDataAdapter).Items)
                        {
                            item.Visible = true;
                        }
                    }
                    else
                    {
                        foreach (var item in (layer.Data as MapItemStorage).Items)
                        {
                            item.Visible = true;
                        }
                    }
                }
                // The list is emptied after restoring, so the same layers are not processed again
                // on the next reset.
                lstChangedLayers.Clear();
            }

            // Does the same restore for lstDeletedLayers, but only for the seven named region
            // layers, with no river layers. Other layers in this list are not restored and are
            // dropped by the Clear below.
            if (lstDeletedLayers.Count > 0)
            {
                for (int i = 0; i < lstDeletedLayers.Count; i++)
                {
                    VectorItemsLayer layer = lstDeletedLayers[i];

                    if (layer.Name.Equals("시도") || layer.Name.Equals("시군구") || layer.Name.Equals("읍면동") || layer.Name.Equals("중권역") ||
                        layer.Name.Equals("소권역") || layer.Name.Equals("단위유역") || layer.Name.Equals("소유역"))
                    {
                        foreach (var item in (layer.Data as ShapefileDataAdapter).Items)
                        {
                            item.Visible = true;
                        }
                    }
                }
                lstDeletedLayers.Clear();
            }

            // bContriExecuted marks that a fourth attribute was appended to 소권역 paths. The
            // colorizer is removed, and any path with exactly four attributes loses the one at
            // index 3; paths with any other count are untouched.
            if (bContriExecuted == true)
            {
                VectorItemsLayer smallAreaLayer = mapControl.Layers["소권역"] as VectorItemsLayer;

                IEnumerable<MapItem> mapItems = (smallAreaLayer.Data as ShapefileDataAdapter).Items;
                smallAreaLayer.Colorizer = null;

                foreach (MapItem miv in mapItems)
                {
                    if (miv is MapPath)
                    {
                        if (miv.Attributes.Count == 4)
                        {
                            miv.Attributes.RemoveAt(3);
                        }
                    }
                }

                // The remembered column for 소권역 goes back to 0 because the appended column no
                // longer exists.
                hashLastColumnIndex["소권역"] = 0;
                bContriExecuted = false;
            }


            split1.Visible = false;
            panContri.Visible = false;

            // actionIng stays true until the tree update finishes. gridRowCellClick returns at
            // once while it is set.
            actionIng = true;
            // FlattenTree finds the 소권역 and 중권역 nodes at any depth. Each is changed only when
            // exactly one node has that text; zero or several matches leave it alone.
            List<TreeNode> tts1 = Utilities.FlattenTree(treeView).Where(n => n.Text == "소권역").ToList();

            if (tts1.Count == 1)
            {
                tts1[0].Checked = false;
            }

            List<TreeNode> tts = Utilities.FlattenTree(treeView).Where(n => n.Text == "중권역").ToList();

            if (tts.Count == 1)
            {
                tts[0].Checked = true;
                treeView.SelectedNode = tts[0];
            }

            // Suspending layout and updates around the loop avoids redrawing the tree for each
            // checked-state change. Both are paired with the calls after the loop.
            treeView.SuspendLayout();
            treeView.BeginUpdate();

            // A top node with children is treated as a group. It is unchecked, its direct children
            // are set so that only 중권역 and 국가하천 are checked with visible layers, and the group is
            // collapsed. Each child's text is used as a key into mapControl.Layers.
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (treeView.Nodes[i].GetNodeCount(true) > 0)
                {
                    if (treeView.Nodes[i].Checked == true)
                    {
                        treeView.Nodes[i].Checked = false;
                    }

                    // The loop runs over direct children only, matching what Nodes[j] holds.
                    for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                    {
                        string nodeName = treeView.Nodes[i].Nodes[j].Text;

                        if (nodeName.Equals("중권역") || nodeName.Equals("국가하천"))
                        {
                            treeView.Nodes[i].Nodes[j].Checked = true;
                            ((mapControl.Layers[nodeName]) as VectorItemsLayer).Visible = true;
                        }
                        else
                        {
                            treeView.Nodes[i].Nodes[j].Checked = false;
                            ((mapControl.Layers[nodeName]) as VectorItemsLayer).Visible = false;
                        }
                    }

                    if (treeView.Nodes[i].IsExpanded)
                    {
                        treeView.Nodes[i].Collapse();
                    }
                }
                else
                {
                    // A checked leaf node is unchecked and its layer hidden. The exception is
                    // 배경지도, an ImageLayer, which stays checked and visible. Unchecked leaves are
                    // not touched.
                    if (treeView.Nodes[i].Checked == true)
                    {
                        if (treeView.Nodes[i].Text == "배경지도")
                        {
                            treeView.Nodes[i].Checked = true;
                            ((mapControl.Layers[treeView.Nodes[i].Text]) as ImageLayer).Visible = true;
                        }
                        else
                        {
                            treeView.Nodes[i].Checked = false;
                            ((mapControl.Layers[treeView.Nodes[i].Text]) as VectorItemsLayer).Visible = false;
                        }
                    }
                }
            }

            treeView.EndUpdate();
            treeView.ResumeLayout();
            actionIng = false;
            // This final fit uses the visibility just set, so the view covers the default layers.
            mapControl.ZoomToFitLayerItems();
        }

        /// <summary>
        /// Callback for AutoUpdater.Start. A null argument is reported as an unreachable update
        /// server. A mandatory update opens the update form at once and unsubscribes this handler.
        /// An optional update asks the user first. When there is no update, a notice appears only
        /// if bUpdateFlag was set by the toolbar button, and the flag is then cleared so a check
        /// started any other way shows nothing.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    if (args.Mandatory.Value == true)
                    {
                        AutoUpdater.ShowUpdateForm(args);
                        AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                    }
                    else
                    {
                        DialogResult dialogResult = MessageBox.Show(@"There is new version " + args.CurrentVersion + @" available. You are using version " + args.InstalledVersion + @". Do you want to update the application now?", @"Update Available",
                           MessageBoxButtons.YesNo,
                           MessageBoxIcon.Information);

                        if (dialogResult == DialogResult.Yes)
                        {
                            AutoUpdater.ShowUpdateForm(args);
                        }
                    }
                }
                else
                {
                    if (bUpdateFlag == true)
                    {
                        MessageBox.Show(@"새로운 업데이트가 없습니다.", @"알림",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);

                        bUpdateFlag = false;
                    }
                }
            }
            else
            {
                MessageBox.Show(@"There is a problem reaching update server please check your internet connection and try again later.",
                    @"Update check failed", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void panelControl5_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on this panel shows the main tab's hidden page 3, if the tab has one.
            if (this.tabMain.TabPages.Count > 3)
                this.tabMain.TabPages[3].PageVisible = true;          
        }


        /// <summary>
        /// Maps the selected project index to the folder name kept in projectPath. An index outside
        /// 0 to 2, such as -1 when nothing is selected, leaves projectPath unchanged.
        /// </summary>
        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 경기도
            if (cboProject.SelectedIndex == 0)
            {
                projectPath = "PRJ-GG";
            }
            // 아라
            else if (cboProject.SelectedIndex == 1)
            {
                projectPath = "PRJ-ARA";
            }
            else if (cboProject.SelectedIndex == 2)
            {
                projectPath = "PRJ-YJ";
            }
        }

        /// <summary>
        /// Configures AutoUpdater and starts a check against the location in the UpdateXml app
        /// setting, falling back to a built-in location when that key is absent. The result arrives
        /// through AutoUpdaterOnCheckForUpdateEvent.
        /// </summary>
        private void UpdateProgram()
        {
            AutoUpdater.Synchronous = true;
            AutoUpdater.ShowSkipButton = false;
            AutoUpdater.ShowRemindLaterButton = true;
            AutoUpdater.ReportErrors = true;
            AutoUpdater.RunUpdateAsAdmin = true;
            AutoUpdater.Mandatory = false;
            // Downloads go to the process's current working directory at the time of the call.
            AutoUpdater.DownloadPath = Environment.CurrentDirectory;
            AutoUpdater.UpdateFormSize = new Size(800, 600);
            AutoUpdater.LetUserSelectRemindLater = false;
            // Reminders are fixed at two days; because LetUserSelectRemindLater is false, the user
            // cannot pick another interval.
            AutoUpdater.RemindLaterTimeSpan = RemindLaterFormat.Days;
            AutoUpdater.RemindLaterAt = 2;
            // Removing the handler before adding it keeps exactly one subscription however often
            // this runs, so the callback fires once per check.
            AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdater.Start(System.Configuration.ConfigurationManager.AppSettings["UpdateXml"] ?? @"https://updates.example/download/iwm/update.xml");
        }

        /// <summary>
        /// Dispatches toolbar clicks by item name; an unknown name does nothing. Each dialog case
        /// shows a modal form and disposes it when it closes. The handler is async only for the
        /// smart-survey case, which awaits its downloads.
        /// </summary>
        private async void barToolbarControls_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "barAddUser":
                    using (RegisterForm registerForm = new RegisterForm())
                    {
                        registerForm.ShowDialog();
                    }
                    break;

                case "barConfig":
                    using (PopupConfig popupConfig = new PopupConfig(this, htGeneral, htReference))
                    {
                        popupConfig.ShowDialog();
                    }
                    break;

                // The login dialog must end with OK; any other result skips loading and leaves the
                // current survey layer in place.
                case "barGetSmart":
                    {
                        using (var dlg = new SocialLogin())
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                // No checked survey means nothing to load, so the existing
                                // smart-survey layer is kept.
                                if (dlg.projectControl.SurveyList.CheckedItems.Count == 0)
                                    return;

                                if (galleryCtlPhoto.Visible)
                                {
                                    galleryCtlPhoto.Visible = false;
                                }

                                // The old smart-survey layer is removed and the layer name set to
                                // 스마트조사 before any download starts.
                                layerObject.RemoveSmartSurveyLayer();
                                layerProperties.LayerName = "스마트조사";
                                SmartDataManager smart = new SmartDataManager(this);

                                // Checked surveys are fetched one at a time in list order, and
                                // each download is awaited before the next begins.
                                for (int i = 0; i < dlg.projectControl.SurveyList.Items.Count; i++)
                                {
                                    if (dlg.projectControl.SurveyList.Items[i].CheckState == CheckState.Checked)
                                        await smart.GetDataFromAPI(dlg.projectControl.ProjectIndex, dlg.projectControl.SurveyList.Items[i].ToString());
                                }
                            }
                        }
                    }

                    break;

                case "barBaseDb":
                    {
                        using (PopupDBStatus popupDBStatus = new PopupDBStatus())
                        {
                            popupDBStatus.ShowDialog();
                        }
                    }
                    break;

                case "barDataCenter":
                    {
                        using (PopupDataCenter popupDataCenter = new PopupDataCenter())
                        {
                            popupDataCenter.ShowDialog();
                        }
                    }
                    break;

                case "barIwmBoard":
                    {
                        using (PopupBrowser popupBrowser = new PopupBrowser())
                        {
                            popupBrowser.ShowDialog();
                        }
                    }
                    break;

                case "barAbout":
                    {
                        using (PopupAbout popupAbout = new PopupAbout())
                        {
                            popupAbout.ShowDialog();
                        }
                    }
                    break;

                case "barButtonUpdate":
                    {
                        // Marks this check as user-requested so the callback reports when no
                        // update exists.
                        bUpdateFlag = true;
                        UpdateProgram();
                    }
                    break;
            }
        }

        /// <summary>
        /// Clearing SuperTip means every tooltip from this controller is shown without its SuperTip
        /// content.
        /// </summary>
        private void toolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            e.SuperTip = null;
        }


        private void galleryCtlPhoto_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {

        }

        /// <summary>
        /// A Hint ending in MP4 in any letter case is opened as a file with its default program;
        /// for example "clip.mp4" gives "MP4" and matches. Any other item opens in a modal
        /// ImageViewer with the item's image indices and Hint, plus the location and date from the
        /// ThumbImage in Tag.
        /// </summary>
        private void galleryCtlPhoto_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {

            if (e.Item.Hint != "" && e.Item.Hint.Substring(e.Item.Hint.Length - 3, 3).ToUpper().Equals("MP4"))
            {
                Process.Start(e.Item.Hint);                
                return;
            }


            ThumbImage st = null;
            if (e.Item.Tag != null)
            {
                st = e.Item.Tag as ThumbImage;
            }

            using (ImageViewer imageViewer = new ImageViewer(e.Item.ImageIndex, e.Item.HoverImageIndex, e.Item.Hint, null, st.Lon, st.Lat, st.Date))
            {
                imageViewer.ShowDialog();
            }
        }

        /// <summary>
        /// On first display the map is fitted to its items. If isMapExist is set and the first tree
        /// node is unchecked, that node is checked.
        /// </summary>
        private void MainFrame_Shown(object sender, EventArgs e)
        {
            if (mapControl != null)
            {
                mapControl.ZoomToFitLayerItems();

                if (isMapExist == true && treeView.Nodes[0].Checked == false)
                {
                    treeView.Nodes[0].Checked = true;
                }
            }
        }

        /// <summary>
        /// Shows a notice, then launches IWMDashboardViewer.exe, resolved against the working
        /// directory. The returned process is not used afterwards.
        /// </summary>
        private void barDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            Utilities.UserMessageBox("시험용입니다.", Utilities.MessageBoxType.INFORMATION);
            Process proc = Process.Start(@"IWMDashboardViewer.exe");
        }

        private void gcDetails_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// Makes the clicked column the active attribute. It records the column's field name and
        /// updates the title. For columns in COLUMN_FILTERING it restores the layer's stored
        /// colorizer and trims legends. For other columns it remembers the column for the layer and
        /// refreshes region or point data. Rendering is suspended for the whole call and resumed in
        /// finally, so every early return still resumes it.
        /// </summary>
        private void gridRowCellClick(int _columnIndex)
        {
            if (actionIng == true)
                return;

            mapControl.SuspendRender();
            try
            {
                // An index past the last column ends the call with no change.
                if (_columnIndex >= gvDetails.Columns.Count)
                {
                    return;
                }

                selectedColumnName = gvDetails.Columns[_columnIndex].FieldName;
                UpdateActiveLayerTitle(selectedLayerName, selectedColumnName);
                if (layerProperties.ParentLayerName == null)
                    return;

                if (layerProperties.ParentLayerName.Equals("수질보호규제지역"))
                    return;

                if (layerProperties.LayerName.Equals("배수처리구역"))
                    return;

                // 테마 전환에서 필터링 되어야하는 항목일 때
                if (Array.IndexOf(UserConstants.COLUMN_FILTERING, selectedColumnName) != -1)
                {
                    MapColorizer mapColorizer = layerObject.HashColorizer[layerProperties.LayerName] as MapColorizer;
                    if (mapColorizer != null)
                    {
                        layerProperties.Layer.Colorizer = mapColorizer;
                    }

                    // Legend handling depends on the checkboxes. With chkPileLegend, only this
                    // layer's legend is removed. With chkMainCategory, every legend except 분류 is
                    // removed. With neither, all legends are cleared.
                    if (chkPileLegend.Checked)
                    {
                        if (layerObject.HashLegend.ContainsKey(layerProperties.Layer.Name))
                        {
                            ColorListLegend legend = layerObject.HashLegend[layerProperties.Layer.Name] as ColorListLegend;
                            mapControl.Legends.Remove(legend);
                            layerObject.HashLegend.Remove(layerProperties.Layer.Name);
                        }
                    }
                    else if (chkMainCategory.Checked)
                    {
                        if (layerObject.HashLegend.ContainsKey("분류"))
                        {
                            // Keys are copied to an array first because entries are removed from
                            // HashLegend inside the loop, and a Hashtable cannot change while its
                            // Keys collection is being enumerated.
                            object[] tempKeyArray = new object[layerObject.HashLegend.Count];
                            layerObject.HashLegend.Keys.CopyTo(tempKeyArray, 0);

                            for (int i = tempKeyArray.Length - 1; i >= 0; i--)
                            {
                                if (!tempKeyArray[i].Equals("분류"))
                                {
                                    mapControl.Legends.Remove(layerObject.HashLegend[tempKeyArray[i]] as ColorListLegend);
                                    layerObject.HashLegend.Remove(tempKeyArray[i]);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (mapControl.Legends.Count > 0)
                        {
                            mapControl.Legends.Clear();
                        }
                    }
                    // For 중권역, path titles go back to showing the 중권역 attribute and the
                    // object-water legend is removed.
                    if (layerProperties.LayerName.Equals("중권역"))
                    {
                        VectorItemsLayer layer = this.mapControl.Layers["중권역"] as VectorItemsLayer;
                        IEnumerable<MapItem> tempItems = (layer.Data as ShapefileDataAdapter).Items;

                        foreach (MapItem miv in tempItems)
                        {
                            (miv as MapPath).TitleOptions.Pattern = "{중권역}";
                        }

                        layerObject.RemoveLegendObjectWater();
                    }

                    return;
                }

                // The column is remembered only for layers already present in hashLastColumnIndex;
                // no new names are added here.
                if (hashLastColumnIndex.ContainsKey(layerProperties.LayerName))
                {
                    hashLastColumnIndex[layerProperties.LayerName] = _columnIndex;
                }
                // Only region and point views continue. An empty grid stops here, since the value
                // is read from row 0. attributeName is set before UpdateDataFromCellClick, which
                // runs next.
                if (layerProperties.SelectedViewType == Utilities.SelectedViewType.GIS_REGION || layerProperties.SelectedViewType == Utilities.SelectedViewType.GIS_POINT)
                {
                    if (gvDetails.RowCount == 0)
                        return;

                    string _attributeValue = Convert.ToString(gvDetails.GetRowCellValue(0, gvDetails.Columns[_columnIndex]));
                    double extAttributeValue = 0;

                    double.TryParse(_attributeValue, out extAttributeValue);
                    this.attributeName = selectedColumnName;

                    UpdateDataFromCellClick();
                    // For 중권역 대표지점 with chkObjectWater checked, the BOD and TP columns color
                    // middle areas through SelectMiddleAreaData and show a two-colour good/bad
                    // legend. Any other column restores the 중권역 colorizer and titles instead.
                    if (layerProperties.LayerName.Equals("중권역 대표지점") && chkObjectWater.Checked )
                    {
                        if (selectedColumnName.Equals("BOD") || selectedColumnName.Equals("TP"))
                        {
                            SelectMiddleAreaData(selectedColumnName);

                            Color[] clrs = new Color[2];
                            clrs[0] = colorGoodObjectWater;
                            clrs[1] = colorBadObjectWater;
                            layerObject.SetLegendObjectWater(clrs);
                            return;
                        }
                        else
                        {
                            VectorItemsLayer layer = this.mapControl.Layers["중권역"] as VectorItemsLayer;
                            MapColorizer mapColorizer = layerObject.HashColorizer["중권역"] as MapColorizer;

                            if (mapColorizer != null)
                            {
                                layer.Colorizer = mapColorizer;
                            }

                            IEnumerable<MapItem> tempItems = (layer.Data as ShapefileDataAdapter).Items;

                            foreach (MapItem miv in tempItems)
                            {
                                (miv as MapPath).TitleOptions.Pattern = "{중권역}";
                            }

                            return;
                        }
                    }
                    else if (layerProperties.LayerName.Equals("중권역"))
                    {
                        layerObject.RemoveLegendObjectWater();
                    }
                }
            }
            finally
            {
                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// A double-click on a data row opens the legend setup for the focused column, unless that
        /// column's caption is in COLUMN_FILTERING. Index -1 and row handle -1 are skipped. Any
        /// other click count goes to gridRowCellClick.
        /// </summary>
        private void gvDetails_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                if (e.Column.AbsoluteIndex == -1)
                    return;

                if (e.RowHandle != -1)
                {
                    selectedColumnName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

                    if (Array.IndexOf(UserConstants.COLUMN_FILTERING, selectedColumnName) != -1)
                    {
                        return;
                    }

                    popSetupLegend_Click(null, null);
                }

            }
            else
            {
                gridRowCellClick(e.Column.AbsoluteIndex);
            }
        }

        /// <summary>
        /// Every key release reruns gridRowCellClick for the focused column, so moving between
        /// columns with the keyboard switches the active attribute just as a click does.
        /// </summary>
        private void gvDetails_KeyUp(object sender, KeyEventArgs e)
        {
            gridRowCellClick(gvDetails.FocusedColumn.AbsoluteIndex);
        }
    }
}
