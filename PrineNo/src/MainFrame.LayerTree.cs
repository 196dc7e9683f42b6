/*
 * Runs the layer panel of the main map form. The check boxes switch overlays, panels, tooltips and
 * the main-category legend, and the colour editors restyle the selected layer and pass the changed
 * setting to layerDataManager. Database rows from DBLoader go into lstDataBuffer, and
 * AppendAttributesFromDB copies them onto each map item's attributes; a heatmap layer can then be
 * rebuilt. Tree checks cascade layer visibility to child nodes. Tree selection loads the layer's
 * properties and grid. The flags formLoaded, actionIng, isTreeChecked and isMainCatFlag are shared
 * by these handlers and stop them from reacting to changes that the code itself makes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace PrineNo
{
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region [ +++ 05_Layers/Legends +++ ]

        #region [ === Load Controls === ]

        /// <summary>
        /// visible / invisible layer objects
        /// </summary>
        private void chkControls_CheckedChanged(object sender, EventArgs e)
        {
            if (!formLoaded) return;
            // One handler serves several check boxes and branches on the sender's control name, so
            // renaming a control silently drops its case.
            CheckEdit ce = sender as CheckEdit;
            switch (ce.Name)
            {
                case "chkDirection":
                    // The direction overlay is taken to be Overlays[0]; with no overlays the check
                    // has no effect.
                    if (mapControl.Overlays.Count <= 0)
                        return;
                    if (ce.Checked)
                        mapControl.Overlays[0].Visible = true;
                    else
                        mapControl.Overlays[0].Visible = false;
                    break;
                case "chkShowData":
                    if (ce.Checked)
                        dockPanel.Show();
                    else
                        dockPanel.Hide();
                    break;
                case "chkNavigation":
                    if (ce.Checked)
                        mapControl.NavigationPanelOptions.Visible = true;
                    else
                        mapControl.NavigationPanelOptions.Visible = false;
                    break;
                case "chkTooltip":
                    if (chkTooltip.Checked)
                        mapControl.ShowToolTips = true;
                    else
                        mapControl.ShowToolTips = false;
                    break;
                case "chkMainCategory":
                    // When the code unchecks the box below, this handler may run again; the flag
                    // makes that second call clear itself and return without building a legend.
                    if (isMainCatFlag) { isMainCatFlag = false; return; }
                    // MakeLegend's result decides the outcome: on false the legend is hidden and
                    // the box is unchecked, so the check state matches what is shown.
                    if (MakeLegend(chkMainCategory.Checked))
                        mainCatLegend.Visibility = VisibilityMode.Visible;
                    else
                    {
                        mainCatLegend.Visibility = VisibilityMode.Hidden;
                        isMainCatFlag = true;
                        chkMainCategory.Checked = false;
                        isMainCatFlag = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// update border color
        /// </summary>
        private void colorEditBorder_EditValueChanged(object sender, EventArgs e)
        {
            // actionIng is raised while other methods fill the editors, so colours set from code
            // are not applied back to the layer. ParentLayerName stays null until a layer has been
            // selected in the tree.
            if (!formLoaded) return;
            if (actionIng) return;
            if (layerProperties.ParentLayerName == null) return;
            if (mapControl.Layers.Count > 0)
            {
                VectorItemsLayer vil = (mapControl.Layers[selectedLayerIndex] as VectorItemsLayer);
                // Database layers are styled item by item, and only MapBubble items get the
                // stroke; other layers use the shared ItemStyle.
                if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
                {
                    foreach (MapItem item in (vil.Data as MapItemStorage).Items)
                    {
                        if (!(item is MapCustomElement))
                        {
                            if (item is MapBubble)
                            {
                                item.Stroke = colorEditBorder.Color;
                            }
                        }
                    }
                }
                else
                {
                    vil.ItemStyle.Stroke = colorEditBorder.Color;
                }
                // Color.Name gives a known colour's name, or the ARGB hex string for any other
                // colour; that text is what gets stored.
                BorderColor = colorEditBorder.Color.Name;

                List<string> lstTag = new List<string>();
                lstTag.Add("BorderColor");
                // Only the tag of the setting that changed is passed to UpdateXmlElement.
                layerDataManager.UpdateXmlElement(lstTag);
            }
        }

        /// <summary>
        /// update font color
        /// </summary>
        private void colorEditFont_EditValueChanged(object sender, EventArgs e)
        {
            if (!formLoaded) return;
            if (layerProperties.ParentLayerName == null) return;
            // Unlike the border handler, this one does not check actionIng, and it indexes the
            // layer before checking the layer count.
            VectorItemsLayer vil = (mapControl.Layers[selectedLayerIndex] as VectorItemsLayer);
            if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
            {
                foreach (MapItem item in (vil.Data as MapItemStorage).Items)
                {
                    // On database layers, only bubble titles receive the font colour.
                    if (item is MapBubble)
                    {
                        (item as MapShape).TitleOptions.TextColor = colorEditFont.Color;
                    }
                }
                FontColor = colorEditFont.Color.Name;

                List<string> lstTag = new List<string>();
                lstTag.Add("FontColor");
                layerDataManager.UpdateXmlElement(lstTag);
            }
            else
            {
                if (mapControl.Layers.Count > 0)
                {
                    vil.ItemStyle.TextColor = colorEditFont.Color;
                }
                FontColor = colorEditFont.Color.Name;

                List<string> lstTag = new List<string>();
                lstTag.Add("FontColor");
                layerDataManager.UpdateXmlElement(lstTag);
            }
        }

        #endregion [ === Load Controls === ]

        #region [ === Attributes === ]

        /// <summary>
        /// Loads database rows for one category into lstDataBuffer and appends them to every custom
        /// element and bubble of layer _layerIndex. Items are matched by the value of their
        /// attribute _attr. Any exception is swallowed, and the method only clears actionIng
        /// afterwards.
        /// </summary>
        public void InitPropertiesFromDB(
            Utilities.CurrentCategory _currentCategory,
            int _layerIndex = 0,
            string _attr = "",
            string _date = "",
            string _cat = "",
            string _count = "",
            string _tableName = "")
        {
            try
            {
                var items = (mapControl.Layers[_layerIndex] as VectorItemsLayer).Data
                    as MapItemStorage;
                // Raised so editor handlers ignore the control changes caused while attributes are
                // rewritten.
                actionIng = true;
                PropertiesForDB pro = new PropertiesForDB();
                pro.TableName = _tableName;
                pro.Date = _date;
                pro.Category = _cat;
                pro.Count = _count;
                pro.Additional = "";
                DBLoader dataloader = new DBLoader(_currentCategory, pro);
                // Row 0 of the buffer is the header; in every later row, column 0 is the id that
                // items are matched on.
                lstDataBuffer = dataloader.m_result;
                foreach (MapItem item in items.Items)
                {
                    // Both kinds of item are handled alike; items of any other type keep their
                    // attributes unchanged.
                    if (item is MapCustomElement)
                    {
                        AppendAttributesFromDB(
                            item.Attributes[_attr].Value.ToString(),
                            item, dataloader.OriColumnNo);
                    }
                    else if (item is MapBubble)
                    {
                        AppendAttributesFromDB(
                            item.Attributes[_attr].Value.ToString(),
                            item, dataloader.OriColumnNo);
                    }
                }
            }
            catch (Exception) { }

            // Runs after the try block even when the load fails, so the handlers are not left
            // blocked.
            actionIng = false;
        }

        /// <summary>
        /// Rebuilds the heatmap from storageHeatmap's points, and does nothing when there are none.
        /// The colour scale is split into thirds of lfAttrMax.
        /// </summary>
        private void AddHeatmap()
        {
            if (storageHeatmap.Points.Count > 0)
            {
                ChoroplethColorizer colorizer = new ChoroplethColorizer();
                // Example: lfAttrMax 10 gives an interval of 3.333 and stops 0, 3, 7, 10 after
                // rounding to whole numbers. A maximum of zero or less adds no stops.
                if (lfAttrMax > 0.0d)
                {
                    colorizer.RangeStops.Add(0.0);
                    double rangeStopIntervalDistance = lfAttrMax / 3;
                    for (int step = 0; step < 3; step++)
                    {
                        colorizer.RangeStops.Add(Math.Round(rangeStopIntervalDistance * (step + 1), 0));
                    }
                }
                // Four colours run from a faint, mostly transparent green-yellow up to dark red,
                // matched to the ranges between the stops.
                colorizer.ColorItems.Add(new ColorizerColorItem(Color.FromArgb(50, 128, 255, 0)));
                colorizer.ColorItems.Add(new ColorizerColorItem(Color.FromArgb(255, 255, 255, 0)));
                colorizer.ColorItems.Add(new ColorizerColorItem(Color.FromArgb(255, 234, 72, 58)));
                colorizer.ColorItems.Add(new ColorizerColorItem(Color.FromArgb(255, 162, 36, 25)));
                // Colours are blended between stops instead of stepping from one to the next.
                colorizer.ApproximateColors = true;
                HeatmapProvider provider = new HeatmapProvider();
                provider.PointSource = storageHeatmap;
                // Each point spreads its density over a radius of 15.
                provider.Algorithm = new HeatmapDensityBasedAlgorithm() { PointRadius = 15 };
                provider.Colorizer = colorizer;
                // The heatmap layer is created once and found again by name; each call gives it
                // the provider built from the current points and maximum.
                ImageLayer imageLayer = mapControl.Layers["히트맵"] as ImageLayer;
                if (imageLayer == null)
                {
                    imageLayer = new ImageLayer();
                    imageLayer.Name = "히트맵";
                    mapControl.Layers.Add(imageLayer);
                }
                imageLayer.DataProvider = provider;
                // The layer follows the heatmap check box and is drawn above lower z-index layers.
                mapControl.Layers["히트맵"].Visible = chkHeatmap.Checked ? true : false;
                mapControl.Layers["히트맵"].ZIndex = 5;

                // One colour-scale legend serves the heatmap layer; it is added again only when
                // the map's legends were cleared.
                if (mapControl.Legends.OfType<ColorScaleLegend>().Any(legend => legend.Layer == imageLayer)) return;
                ColorScaleLegend scaleLegend = new ColorScaleLegend();
                scaleLegend.Header = "히트맵";
                scaleLegend.EnableGradientScale = true;
                scaleLegend.Layer = imageLayer;
                scaleLegend.HeaderStyle.Font = new Font("맑은 고딕", 10);
                scaleLegend.Alignment = LegendAlignment.TopCenter;
                scaleLegend.Visibility = VisibilityMode.Visible;
                mapControl.Legends.Add(scaleLegend);
            }
        }

        /// <summary>
        /// Reloads database values for the selected layer and writes them onto its items, then
        /// redraws the heatmap and the grid. Returns false when the query gives only a header row
        /// or when anything throws.
        /// </summary>
        public bool UpdatePropertiesFromDB(Utilities.CurrentCategory _currentCategory,
                                            Utilities.DataSourceType _dataSourceType = Utilities.DataSourceType.NONE,
                                            PropertiesForDB _pro = null,
                                            string _count = "",
                                            List<string> _params = null)
        {
            try
            {
                VectorItemsLayer layer = (mapControl.Layers[selectedLayerIndex] as VectorItemsLayer);
                // The colorizer is removed first, so it is already cleared even when no data is
                // found.
                layer.Colorizer = null;
                IEnumerable<MapItem> items = null;
                // Database layers keep items in a MapItemStorage; all other source types are read
                // as a shapefile adapter.
                if (_dataSourceType == Utilities.DataSourceType.FROM_DATABASE)
                    items = (layer.Data as MapItemStorage).Items;
                else
                    items = (layer.Data as ShapefileDataAdapter).Items;

                DBLoader dataloader = new DBLoader(_currentCategory, _pro);
                lstDataBuffer = dataloader.m_result;

                // A single row is only the header, so no item would match.
                if (lstDataBuffer.Count == 1) return false;

                foreach (MapItem item in items)
                {
                    // attributeName is the field set by mapManager.UpdateAttrAndRecord at layer
                    // selection, so the key attribute follows the last selected layer.
                    AppendAttributesFromDB(item.Attributes[attributeName].Value.ToString(),
                        item, dataloader.OriColumnNo);
                }
                // The heatmap is rebuilt on each successful reload.
                AddHeatmap();

                // The grid refresh is guarded so that changes to its bound controls do not reach
                // the editor handlers.
                actionIng = true;
                layerObject.UpdateProperties = layerProperties;
                layerObject.RefreshGridData();
                txtRowCount.Text = (gvDetails.RowCount).ToString();
                actionIng = false;
            }
            catch (Exception)
            {
                // A failed load or refresh gives no data, and the editor handlers work again.
                actionIng = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the appended database attributes of one item with the row whose first column
        /// equals _id. Everything from index _oriColumnNo onward is treated as earlier appended
        /// data. When no row matches, the item gets the header's columns with null values and is
        /// hidden. Errors are swallowed.
        /// </summary>
        public void AppendAttributesFromDB(string _id,
                                            MapItem _item,
                                            int _oriColumnNo,
                                            List<List<string>> _newData = null)
        {
            try
            {
                bool flagNext = false;
                // The attribute count is taken before any removal, and the trimming loops depend
                // on it.
                int numOriginalColumn = _item.Attributes.Count;

                List<List<string>> target;
                if (_newData != null)
                    target = _newData;
                else
                    target = lstDataBuffer;

                // i runs over data rows only: row i+1 is read, so the header is skipped. An empty
                // list runs no iterations.
                for (int i = 0; i < target.Count - 1; i++)
                {
                    var row = target[i + 1];
                    if (_id.Equals(row[0]))
                    {
                        // Example: 7 attributes with _oriColumnNo 5 removes index 6, then index 5,
                        // leaving 5. Removing from the top keeps the lower indices valid. With 5
                        // attributes or fewer, nothing is removed.
                        for (int iBackupColumn = numOriginalColumn - _oriColumnNo - 1; iBackupColumn >= 0; iBackupColumn--)
                            _item.Attributes.RemoveAt(_oriColumnNo + iBackupColumn);

                        var data = target[i + 1];
                        // Column 0 holds the id and is not copied; every other column becomes a
                        // string attribute named after the header cell at the same position.
                        for (int iColumn = 0; iColumn < data.Count - 1; iColumn++)
                        {
                            _item.Attributes.Add(new MapItemAttribute
                            { Name = target[0][iColumn + 1], Type = typeof(string), Value = data[iColumn + 1] });
                        }
                        // A matched item is made visible unless regionCut is set; in that case its
                        // visibility stays as it is.
                        if (!regionCut) _item.Visible = true;
                        // The first matching row wins; any later rows with the same id are
                        // ignored.
                        flagNext = true;
                        break;
                    }
                }
                // The column names here come from lstDataBuffer's header even when _newData was
                // passed in.
                if (!flagNext)
                {
                    for (int iBackupColumn = numOriginalColumn - _oriColumnNo - 1; iBackupColumn >= 0; iBackupColumn--)
                        _item.Attributes.RemoveAt(_oriColumnNo + iBackupColumn);

                    var columns = lstDataBuffer[0];
                    for (int iColumn = 0; iColumn < columns.Count - 1; iColumn++)
                    {
                        _item.Attributes.Add(new MapItemAttribute
                        { Name = columns[iColumn + 1], Type = typeof(string), Value = null });
                    }
                    // Items without database data are hidden, whatever regionCut says.
                    _item.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion [ === Attributes === ]

        #region [ === Legends === ]

        /// <summary>
        /// Update title of status bar
        /// </summary>
        private void UpdateActiveLayerTitle(string _title, string _item = "")
        {
            // Node texts may contain line breaks, so CR/LF pairs are removed to keep the status
            // caption on one line.
            if (_item != "")
            {
                barStatusLayerName.Caption = "레이어: " + _title.Replace("\r\n", "") + " > " +
                _item.Replace("\r\n", "");
            }
            else
            {
                barStatusLayerName.Caption = "레이어: " + _title.Replace("\r\n", "");
            }
        }

        #endregion [ === Legends === ]

        #region [ === Treeview === ]

        /// <summary>
        /// Select the node before it is checked or unchecked
        /// </summary>
        private void treeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!formLoaded) return;
            if (actionIng) return;
            // Selecting the node first runs treeView_AfterSelect for it, so the properties panel
            // shows the layer about to be toggled.
            treeView.SelectedNode = e.Node;
            treeView.Select();
        }

        /// <summary>
        /// handle to apply node check event
        /// </summary>
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!formLoaded) return;
            if (isTreeChecked) return;
            try
            {
                TreeNode treeNode = e.Node;
                // Only user checks and raster-layer nodes (tag 1004) are applied. Checks that
                // SetChildrenChecked makes from code arrive with another action, and isTreeChecked
                // also blocks them.
                if (e.Action == TreeViewAction.ByMouse ||
                        e.Action == TreeViewAction.ByKeyboard ||
                            Convert.ToInt16(e.Node.Tag) == 1004)
                {
                    // Layout and map rendering are paused so a cascade of visibility changes
                    // redraws once.
                    treeView.SuspendLayout();
                    treeView.BeginUpdate();
                    mapControl.SuspendRender();

                    SetChildrenChecked(e.Node);
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // The finally block resumes drawing on every path, including the early return in
                // catch.
                treeView.EndUpdate();
                treeView.ResumeLayout();
                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Makes map layer visibility follow a node's check state. A leaf node toggles its own
        /// layer and refreshes the main-category legend. A parent node copies its state to its
        /// children and recurses.
        /// </summary>
        private void SetChildrenChecked(TreeNode treeNode)
        {
            // Setting a child's Checked below raises AfterCheck again; this flag makes that call
            // return at once.
            isTreeChecked = true;
            if (treeNode.GetNodeCount(true) == 0)
            {
                // Tag 1004 marks raster image layers; these are looked up by node text as image
                // layers.
                if (Convert.ToInt16(treeNode.Tag) == 1004) // raster image layers
                {
                    // Leaf handling acts on the checked node itself, also when the check comes
                    // from code (MainFrame_Shown) and no node is selected.
                    (mapControl.Layers[treeNode.Text] as ImageLayer).Visible = treeNode.Checked;
                    // The map type choice is stored, and Layers[0] gets a new LocalProvider, so
                    // the base map reloads after each raster check change.
                    UserConstants.mapTypeNumber = rdoMapType.SelectedIndex;
                    ImageLayer imgLayer = (mapControl.Layers[0] as ImageLayer);
                    provider = new LocalProvider();
                    imgLayer.DataProvider = provider;
                    // The legend is rebuilt only while the main category box is checked, so it
                    // reflects the new set of visible layers.
                    if (chkMainCategory.Checked)
                    {
                        if (MakeLegend(chkMainCategory.Checked))
                            mainCatLegend.Visibility = VisibilityMode.Visible;
                        else
                            mainCatLegend.Visibility = VisibilityMode.Hidden;
                    }

                }
                else
                {
                    // A name with no matching layer gives null, and the node then changes nothing.
                    VectorItemsLayer vil = (VectorItemsLayer)mapControl.Layers[treeNode.Text];
                    if (vil != null)
                    {
                        (mapControl.Layers[treeNode.Text] as VectorItemsLayer).Visible = treeNode.Checked;
                        if (chkMainCategory.Checked)
                        {
                            if (MakeLegend(chkMainCategory.Checked))
                                mainCatLegend.Visibility = VisibilityMode.Visible;
                            else
                                mainCatLegend.Visibility = VisibilityMode.Hidden;
                        }
                    }
                }
            }
            else
            {
                // Children take the parent's state only when it differs, which avoids needless
                // AfterCheck events.
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    // The node with this text keeps its own check state, but its children are
                    // still visited by the recursion below.
                    if (!tn.Text.Equals("동리") &&
                        tn.Checked != treeNode.Checked)
                    {
                        tn.Checked = treeNode.Checked;
                        (mapControl.Layers[tn.Text] as VectorItemsLayer).Visible = tn.Checked;
                    }
                    if (tn.Nodes.Count > 0)
                    {
                        // The recursive call also sets isTreeChecked back to false when it ends.
                        SetChildrenChecked(tn);
                    }
                }
            }
            isTreeChecked = false;
        }

        /// <summary>
        /// handle to apply node checked and draw legend or not
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!formLoaded) return;
            try
            {
                // Tag holds the layer index; 1004 and 2004 are group markers, and untagged nodes
                // are ignored.
                if (e.Node.Tag == null) return;
                // The background-map node cannot be styled, so the property controls are disabled
                // for it.
                if (e.Node.Text == "배경지도")
                {
                    grpLayerProps.Enabled = false;
                    tabCategory.Enabled = false;
                }
                else
                {
                    grpLayerProps.Enabled = true;
                    tabCategory.Enabled = true;
                }

                // get layer properties
                selectedLayerIndex = Convert.ToInt16(e.Node.Tag);
                selectedLayerName = e.Node.Text;
                // With a map loaded, index 0 is the base map and opens no properties.
                if (isMapExist && selectedLayerIndex == 0)
                {
                    return;
                }
                UpdateActiveLayerTitle(selectedLayerName);

                // No properties on if the node has children
                // or if the node is the main category node
                if (selectedLayerName.Contains("총량관리유역") && e.Node.GetNodeCount(true) > 0) return;
                if (LayerComparer.CheckOnlyParentNode(selectedLayerName)) return;
                if (selectedLayerIndex == 1004) return; // raster image layers
                if (selectedLayerIndex == 2004) return; // database layers

                VectorItemsLayer layer = (mapControl.Layers[Convert.ToInt16(e.Node.Tag)] as VectorItemsLayer);
                // Root nodes fall back to a fixed parent name; names containing the drainage-area
                // text are grouped under that name, whatever their tree parent.
                if (e.Node.Parent == null)
                    selectedLayerParentName = "수생태 측정망";
                else
                    selectedLayerParentName = e.Node.Parent.Text;
                if (selectedLayerName.Contains("배수처리구역"))
                    selectedLayerParentName = "배수처리구역";

                // Raised while the option controls and property tabs are filled from the layer, so
                // their change handlers skip applying values.
                actionIng = true;
                if (selectedLayerName.Equals("매립시설"))
                {
                    rdoFacility.Enabled = false;
                }
                else
                {
                    rdoFacility.Enabled = true;
                }
                if (selectedLayerName.Equals("수질오염총량"))
                {
                    chkApplyQ.Enabled = true;
                }
                else
                {
                    chkApplyQ.Enabled = false;
                }
                if (selectedLayerName.Equals("중권역 대표지점"))
                {
                    chkObjectWater.Enabled = true;
                }
                else
                {
                    chkObjectWater.Enabled = false;
                }
                // The parent name is set here, so later colour edits pass their ParentLayerName
                // check.
                layerProperties.ParentLayerName = selectedLayerParentName;
                layerProperties.Layer = layer;
                layerProperties.LayerName = selectedLayerName;
                layerProperties.SetLayerProperties(tabCategory);
                // get items list
                IEnumerable<MapItem> items = null;
                // Items come from the storage or the shapefile adapter; any other data source
                // leaves them null and skips the grid setup.
                if (layerProperties.Layer.Data is MapItemStorage)
                    items = (layerProperties.Layer.Data as MapItemStorage).Items;
                else if (layerProperties.Layer.Data is ShapefileDataAdapter)
                    items = (layerProperties.Layer.Data as ShapefileDataAdapter).Items;

                layerProperties.Items = items;
                // The last focused grid column is remembered per layer name and starts at 0.
                if (!hashLastColumnIndex.ContainsKey(layer.Name))
                {
                    hashLastColumnIndex.Add(layer.Name, 0);
                }

                if (items != null)
                {
                    // An empty layer shows an information message only for the five placeholder
                    // layer names.
                    if (items.Count() == 0)
                    {
                        actionIng = false;
                        if (layerProperties.LayerName.Trim().Equals("레이어1") ||
                            layerProperties.LayerName.Trim().Equals("레이어2") ||
                            layerProperties.LayerName.Trim().Equals("레이어3") ||
                            layerProperties.LayerName.Trim().Equals("레이어4") ||
                            layerProperties.LayerName.Trim().Equals("레이어5"))
                        { Utilities.UserMessageBox("실제 데이터가 연동되지 않은 레이어입니다.", Utilities.MessageBoxType.INFORMATION); return; }
                    }
                    else
                    {
                        layerObject.UpdateProperties = layerProperties;
                        layerObject.RefreshGridData();
                        actionIng = false;
                        // With no rows there is no record to focus, so attribute and column setup
                        // is skipped.
                        if (gvDetails.RowCount == 0)
                        {
                            return;
                        }

                        // Sets attributeName and recordIndex, which UpdatePropertiesFromDB and the
                        // property update rely on.
                        mapManager.UpdateAttrAndRecord(layer, out attributeName, out recordIndex);
                        UpdateLayerProperties();

                        // Restores the column the user last worked in for this layer and focuses
                        // the first row.
                        int lastColumnIndex = Convert.ToInt16(hashLastColumnIndex[layer.Name]);
                        gridRowCellClick(lastColumnIndex);
                        gvDetails.FocusedRowHandle = 0;
                        gvDetails.FocusedColumn = gvDetails.Columns[lastColumnIndex];
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Repeats the grid refresh and attribute setup from the end of treeView_AfterSelect for a
        /// given layer, clearing actionIng after the grid is reloaded.
        /// </summary>
        public void UpdateFromThread(VectorItemsLayer _layer)
        {
            layerObject.UpdateProperties = layerProperties;
            layerObject.RefreshGridData();
            actionIng = false;
            mapManager.UpdateAttrAndRecord(_layer, out attributeName, out recordIndex);
            UpdateLayerProperties();
        }

        #endregion [ === Treeview === ]

        #endregion [ +++ 05_Layers/Legends +++ ]


    }
}
