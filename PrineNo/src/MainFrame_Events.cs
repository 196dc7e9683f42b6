/*
 * Event handlers of the main map form that apply display choices to the active map layer and react
 * to clicks on the map. The three combo-box handlers share the same guards (form loaded, no action
 * running, a parent layer name set), change the layer at selectedLayerIndex, store the choice as a
 * string field and pass that field's name to layerDataManager.UpdateXmlElement. The click path
 * uses two handlers that share hitFlag: mapControl_MouseClick turns off selection on a river path
 * under the pointer and sets the flag, and mapControl_MapItemClick clears it. Otherwise
 * mapControl_MapItemClick finds the clicked layer in the tree, selects its grid record and, for
 * survey layers, loads photo thumbnails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Map;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraMap;
using DevExpress.XtraSplashScreen;

namespace PrineNo
{
    public partial class MainFrame
    {
        /// <summary>
        /// Index 0 draws titles with no glow and index 1 with a white glow. The strokes are black
        /// for items and red for selected items in both cases. Any other index leaves the layer
        /// unchanged, but the bubble loop below still runs with the TextStyle value stored earlier.
        /// </summary>
        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These guards keep changes made in code, during loading or while actionIng is set,
            // from being applied and saved again.
            if (formLoaded == false)
            {
                return;
            }

            if (actionIng == true)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null)
            {
                return;
            }

            // selectedLayerIndex, not activeLayerName, picks the layer, so the style goes to the
            // layer chosen in the properties panel.
            VectorItemsLayer activeLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;

            if (cboStyle.SelectedIndex == 0)
            {
                activeLayer.ItemStyle.Stroke = Color.Black; // 지도 공간에 표시되는 모든 아이템의 테두리 색상
                activeLayer.ItemStyle.TextGlowColor = Color.Transparent;
                activeLayer.SelectedItemStyle.Stroke = Color.Red; // 선택된 객체의 테두리 색상
                activeLayer.SelectedItemStyle.TextGlowColor = Color.Transparent;
                TextStyle = "0";

                List<string> list = new List<string>();
                list.Add("TextStyle");
                // Only the field just changed, TextStyle, is named in the list handed to
                // UpdateXmlElement.
                layerDataManager.UpdateXmlElement(list);
            }
            else if (cboStyle.SelectedIndex == 1)
            {
                activeLayer.ItemStyle.Stroke = Color.Black;
                activeLayer.ItemStyle.TextGlowColor = Color.White;
                activeLayer.SelectedItemStyle.Stroke = Color.Red;
                activeLayer.SelectedItemStyle.TextGlowColor = Color.White;
                TextStyle = "1";

                List<string> list = new List<string>();
                list.Add("TextStyle");
                layerDataManager.UpdateXmlElement(list);
            }

            // Bubble titles carry their own glow setting, so for layers of these groups each
            // MapBubble is set to match the layer text style.
            if (layerProperties.ParentLayerName.Equals("수질 측정망") ||
                layerProperties.LayerName.Equals("수생태 측정망") ||
                layerProperties.ParentLayerName.Equals("수리/수문/기상") ||
                layerProperties.ParentLayerName.Equals("환경기초시설"))
                foreach (var item in ((IMapDataAdapter)(activeLayer.Data as MapItemStorage)).Items)
                {
                    if (item is MapBubble)
                    {
                        if (TextStyle == "0")
                        {
                            ((MapBubble)item).TitleOptions.TextGlowColor = Color.Transparent;
                        }
                        else if (TextStyle == "1")
                        {
                            ((MapBubble)item).TitleOptions.TextGlowColor = Color.White;
                        }
                    }
                }
        }
        /// <summary>
        /// The marker shape applies only to MapBubble items. The combo index is stored as text in
        /// MarkerType_ so it can be saved with the layer.
        /// </summary>
        private void cboMarker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formLoaded == false)
            {
                return;
            }

            if (actionIng == true)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null)
            {
                return;
            }

            MarkerType markerType = Utilities.GetMarker(cboMarker.SelectedIndex);
            MarkerType_ = cboMarker.SelectedIndex.ToString();

            List<string> list = new List<string>();
            list.Add("MarkerType");
            layerDataManager.UpdateXmlElement(list);

            VectorItemsLayer activeLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;

            // Only layers loaded from the database have their existing bubbles reshaped. Other
            // source types only get the stored setting.
            if (layerProperties.DataSourceType == Utilities.DataSourceType.FROM_DATABASE)
            {
                IEnumerable<MapItem> items = ((IMapDataAdapter)(activeLayer.Data as MapItemStorage)).Items;
                try
                {
                    // Rendering is paused so the map redraws once after all bubbles change. The
                    // finally block resumes it even if an assignment throws.
                    mapControl.SuspendRender();

                    foreach (MapItem item in items)
                    {
                        if (item is MapBubble)
                        {
                            ((MapBubble)item).MarkerType = markerType;
                        }
                    }
                }
                finally
                {
                    mapControl.ResumeRender();
                }
            }

            // The main legend shows marker shapes, so it is rebuilt when that view is checked.
            if (chkMainCategory.Checked)
            {
                RefreshMainLegend();
            }
        }
        #region ***** 클릭 -> 레코드선택/ item이 보여줄 정보 설정 *****
        /// <summary>
        /// The bubbles highlighted by the last click get their black stroke back. The list is then
        /// emptied before the new click is handled.
        /// </summary>
        private void mapControl_MouseClick(object sender, MouseEventArgs e)
        {
            // 선택된 Marker 스타일 설정
            if (selectedMarkers.Count > 0)
            {
                foreach (MapBubble marker in selectedMarkers)
                {
                    marker.Stroke = Color.Black;
                }
            }
            selectedMarkers.Clear();

            // The click position is kept in map coordinates in mousePt.
            mousePt = mapControl.ScreenPointToCoordPoint(new MapPoint(e.X, e.Y));

            // 하천 이외의 다른 레이어를 Click했을 때, MapPath(하천) 레이어를 건너 뛰어서 다른 레이어가 제대로 선택 되지도록 하기 위함
            if (!enableRiverClick)
            {
                // Every object under the pointer is checked, not just the top one, so a river path
                // lying under another item is still found.
                object[] MapPathHitInfo = mapControl.CalcHitInfo(e.Location).HitObjects;
                if (MapPathHitInfo.Count() > 0)
                {
                    for (int i = 0; i < MapPathHitInfo.Count(); i++)
                    {
                        MapPath mapPath = MapPathHitInfo[i] as MapPath;

                        if (mapPath != null)
                        {
                            if (mapPath.Layer.Name.Equals("국가하천") || mapPath.Layer.Name.Equals("지방하천"))
                            {
                                // Turning off selection on the river layer lets the click reach
                                // the item beneath it. hitFlag tells mapControl_MapItemClick to
                                // turn it back on.
                                mapPath.Layer.EnableSelection = false;
                                hitFlag = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A double click on the map is left to the map itself: no job of the program starts from it.
        /// </summary>
        private void mapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// On a river hit flagged by the mouse click, the handler only clears the flag and
        /// re-enables selection on the clicked item's layer, then stops. No record is selected.
        /// </summary>
        private void mapControl_MapItemClick(object sender, MapItemClickEventArgs e)
        {
            if (!enableRiverClick)
            {
                if (hitFlag)
                {
                    hitFlag = false;
                    e.Item.Layer.EnableSelection = true;
                    return;
                }
                else // 하천이 아닌 객체를 선택했을 때 실행됨
                {
                    // On a right-click with a river path under the pointer, selection on that
                    // river layer is turned off and the handler returns. This branch does not set
                    // hitFlag or turn the layer back on.
                    if (e.MouseArgs.Button == MouseButtons.Right)
                    {
                        object[] MapPathHitInfo = mapControl.CalcHitInfo(e.MouseArgs.Location).HitObjects;
                        if (MapPathHitInfo.Count() > 0)
                        {
                            for (int i = 0; i < MapPathHitInfo.Count(); i++)
                            {
                                MapPath mapPath = MapPathHitInfo[i] as MapPath;

                                if (mapPath != null)
                                {
                                    if (mapPath.Layer.Name.Equals("국가하천") || mapPath.Layer.Name.Equals("지방하천"))
                                    {
                                        mapPath.Layer.EnableSelection = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // From here on the click selects a record, so the clicked layer is made selectable
            // again and any leftover flag is cleared.
            e.Item.Layer.EnableSelection = true;
            hitFlag = false;

            attributeName = "";
            VectorItemsLayer activeLayer = mapControl.Layers[e.Item.Layer.Name] as VectorItemsLayer;
            // attributeName and recordIndex are filled in here, and both are used below to find
            // the grid row.
            mapManager.UpdateAttrAndRecord(activeLayer, out attributeName, out recordIndex); // SITE_CD or SIGUNGU_CD || 행번호.
            bool flag = false;
            // The tree search runs two levels deep: the first child level of each root, then the
            // root node itself. It stops at the first node whose text equals the layer name and
            // checks it. If no node matches, activeLayerName keeps its value from the previous
            // click.
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (treeView.Nodes[i].GetNodeCount(true) > 0)
                {
                    // Only the direct children of each root are searched, so j stays within
                    // Nodes.Count.
                    for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                    {
                        if (activeLayer.Name == treeView.Nodes[i].Nodes[j].Text)
                        {
                            activeLayerName = activeLayer.Name;
                            treeView.Nodes[i].Nodes[j].Checked = true;
                            flag = true;
                            break;
                        }
                    }
                }
                // The root node is compared only when no child of that root matched. The break
                // then ends the outer loop too.
                if (!flag) // 만약 treeView.Nodes[i].Nodes[j].Text에서 못 찾으면
                {
                    if (activeLayer.Name == treeView.Nodes[i].Text)
                    {
                        activeLayerName = activeLayer.Name;
                        treeView.Nodes[i].Checked = true;
                        break; // 이중 for문을 벗어나기 위함
                    }
                }
                if (flag) // for문 진행 중 찾았을 때
                {
                    break;
                }
            }

            // When the tree search found nothing, activeLayerName still holds the previous layer's
            // name. If it differs from the clicked layer, it is cleared and the click is ignored.
            // The next click then runs with an empty name.
            if (activeLayerName != "")
            {
                if (activeLayerName != e.Item.Layer.Name)
                {
                    activeLayerName = string.Empty;
                    return;
                }
            }

            // These five area layers stop here, after their tree node is checked, so no record
            // search or photo load runs for them.
            if (activeLayerName.Equals("배수처리구역") ||
                activeLayerName.Equals("배출시설설치제한지역") ||
                activeLayerName.Equals("수질보전특별대책지역") ||
                activeLayerName.Equals("상수원보호구역") ||
                activeLayerName.Equals("수변구역"))
            {
                return;
            }


            // Items without the key attribute clear the selected site code and name, so no stale
            // site stays selected.
            if (e.Item.Attributes[attributeName] == null)
            {
                selectedSiteCode = string.Empty;
                selectedSiteName = string.Empty;

                return;
            }

            // The site name is only replaced when the item has a 명칭 attribute. Otherwise
            // selectedSiteName keeps its earlier value.
            selectedSiteCode = e.Item.Attributes["CODE"].Value.ToString();
            if (e.Item.Attributes["명칭"] != null)
            {
                selectedSiteName = e.Item.Attributes["명칭"].Value.ToString();
            }

            activeLayerName = e.Item.Layer.Name;

            if (e.Item.Attributes[attributeName] == null) { return; }

            // The search is skipped when recordIndex is not below the grid's column count. For
            // example, recordIndex 5 with 5 columns returns here.
            if (recordIndex >= gvDetails.Columns.Count) { return; }

            if (e.Item.Attributes[attributeName].Value == null) { return; }

            SearchSelectedRecord(e.Item.Layer.Name, e.Item.Attributes[attributeName].Value.ToString(), recordIndex);
            
            // Layers whose name contains 스마트조사 show photos of the clicked item. A wait form covers
            // the thumbnail build, and every other layer hides the gallery.
            if (e.Item.Layer.Name.Contains("스마트조사"))
            {
                splashScreenManager.ShowWaitForm();
                if (e.Item != null)
                {
                    galleryCtlPhoto.Visible = true;

                    // The old group is disposed and all gallery groups are cleared, so thumbnails
                    // of the previous item do not remain. galleryPhotoGroup is null when passed to
                    // MakeThumbnail.
                    if (galleryPhotoGroup != null)
                    {
                        galleryPhotoGroup.Dispose();
                        galleryPhotoGroup = null;
                    }

                    galleryCtlPhoto.Gallery.Groups.Clear();

                    galleryCtlPhoto.Gallery.ShowGroupCaption = false;

                    // Thumnail image 크기를 조정함.
                    galleryCtlPhoto.Gallery.ImageSize = new Size(97, 97);
                    // The thumbnails are 95 pixels, 2 pixels under the 97-pixel gallery cells set
                    // just above.
                    nThumbWidth = 95;
                    nThumbHeight = 95;

                    thumbMaker = new ThumbnailMaker(this); // ThumbnailMaker.MakeThumbnail 함수 수행 전에 nThumbWidth와 nThumbHeight 값을 결정해줘야 함.
                    thumbMaker.MakeThumbnail(galleryCtlPhoto, galleryPhotoGroup, "pen", "image/", e.Item);
                }

                if (splashScreenManager.IsSplashFormVisible)
                {
                    splashScreenManager.CloseWaitForm();
                }
            }
            else
            {
                galleryCtlPhoto.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Works on the layer of the last item click, found by activeLayerName. It does nothing
        /// when that name matches no vector layer, for example when it is empty.
        /// </summary>
        private void chkViewSelected_CheckedChanged(object sender, EventArgs e)
        {
            VectorItemsLayer activeLayer = mapControl.Layers[activeLayerName] as VectorItemsLayer;
            if (activeLayer == null)
            {
                return;
            }

            // All items are hidden first, then each item found in SelectedItems is shown again.
            // Each item is checked against every selected item, so the cost is items times
            // selections.
            if (chkViewSelected.Checked == true)
            {
                IEnumerable<MapItem> items = ((IMapDataAdapter)activeLayer.Data).Items;
                foreach (MapItem item in items)
                {
                    item.Visible = false;
                }
                foreach (MapItem item in items)
                {
                    for (int i = 0; i < activeLayer.SelectedItems.Count; i++)
                    {
                        if ((MapItem)activeLayer.SelectedItems[i] == item)
                        {
                            item.Visible = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Unchecking makes every item of the layer visible, including any that were hidden
                // before the box was checked.
                IEnumerable<MapItem> items = ((IMapDataAdapter)activeLayer.Data).Items;
                foreach (MapItem item in items)
                {
                    item.Visible = true;
                }
            }
        }
        /// <summary>
        /// Index 0 sets titles to Auto, 1 to Hidden and 2 to Visible. Any other index leaves
        /// TextShow as it was, but it is still saved.
        /// </summary>
        private void cboTextStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formLoaded == false)
            {
                return;
            }

            if (actionIng == true)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null)
            {
                return;
            }

            VectorItemsLayer activeLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;

            switch (cboTextStyleShow.SelectedIndex)
            {
                case 0:
                    activeLayer.ShapeTitlesVisibility = VisibilityMode.Auto;
                    TextShow = "0";
                    break;
                case 1:
                    activeLayer.ShapeTitlesVisibility = VisibilityMode.Hidden;
                    TextShow = "1";
                    break;
                case 2:
                    activeLayer.ShapeTitlesVisibility = VisibilityMode.Visible;
                    TextShow = "2";
                    break;
                default:
                    break;
            }
            
            List<string> list = new List<string>();
            list.Add("TextShow");
            layerDataManager.UpdateXmlElement(list);

            // Existing items of database layers are updated to follow the new title mode.
            if (layerProperties.DataSourceType == Utilities.DataSourceType.FROM_DATABASE)
            {
                foreach (var item in ((IMapDataAdapter)(activeLayer.Data as MapItemStorage)).Items)
                {
                    // Custom elements have no visibility mode here, so hiding means a transparent
                    // text and glow, and showing means black text with a white glow. The value "0"
                    // leaves them unchanged.
                    if (item is MapCustomElement)
                    {
                        if (TextShow == "1")
                        {
                            ((MapCustomElement)item).TextColor = Color.Transparent;
                            ((MapCustomElement)item).TextGlowColor = Color.Transparent;
                        }
                        else if (TextShow == "2")
                        {
                            ((MapCustomElement)item).TextColor = Color.Black;
                            ((MapCustomElement)item).TextGlowColor = Color.White;
                        }
                    }
                    else if (item is MapBubble)
                    {
                        // Bubble titles get the same visibility mode as the layer's shape titles.
                        if (TextShow == "0")
                        {
                            ((MapBubble)item).TitleOptions.Visibility = VisibilityMode.Auto;
                        }
                        else if (TextShow == "1")
                        {
                            ((MapBubble)item).TitleOptions.Visibility = VisibilityMode.Hidden;
                        }
                        else if (TextShow == "2")
                        {
                            ((MapBubble)item).TitleOptions.Visibility = VisibilityMode.Visible;
                        }
                    }
                }
            }
        }
    }
}
