/*
 * Builds DevExpress map layers, keeps their legends, fills a data grid from the active layer and
 * shows or hides map items from database query results. Point layers come from a caller's
 * MapItemStorage and shape layers from shapefiles under the program's Data folder. Each Add method
 * styles the new layer from a ProjectXmlObject, adds it to the map and optionally to the tree
 * view, and records it in hashColorizer (by name) and layerList. When a layer's data finishes
 * loading, VectorItemList_DataLoaded hides some base layers. When the loaded layer is "중권역", it
 * also zooms the map, rebuilds the grid through RefreshGridData and notifies MainFrame. Legends
 * live in map.Legends and are mirrored in myLegend so later calls can find and replace them by
 * key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraMap;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace PrineNo
{
    public class LayerObject
    {
        /// <summary>
        /// Owning form; AddShapeLayer reads its projectPath, RefreshGridData its GetRdoPollLoad
        /// radio group, and the load handler calls its UpdateFromThread.
        /// </summary>
        private MainFrame main;
        private MapControl map;
        /// <summary>
        /// Grid whose DataSource and columns RefreshGridData replaces wholesale on each call.
        /// </summary>
        private GridView dgView;
        /// <summary>
        /// Tree that receives one child node per added layer under the parent chosen by the
        /// caller's tree index.
        /// </summary>
        private System.Windows.Forms.TreeView treeView;

        /// <summary>
        /// Layer whose visible items RefreshGridData shows; while this or its Layer is null,
        /// RefreshGridData does nothing.
        /// </summary>
        public LayerProperties UpdateProperties { get; set; }

        /// <summary>
        /// Attribute names taken from the first visible item, rebuilt on every RefreshGridData
        /// call.
        /// </summary>
        private List<string> columnNames = new List<string>();
        /// <summary>
        /// Every layer created by the three Add methods, in creation order; smart-survey layers
        /// also appear in the second list so RemoveSmartSurveyLayer can take them out again.
        /// </summary>
        private List<LayerBase> layerList = new List<LayerBase>();
        private List<LayerBase> layerListSmartSurvey = new List<LayerBase>();
        /// <summary>
        /// Layer name to colorizer. Hashtable.Add throws ArgumentException on a repeated key, so
        /// each layer name can be added once until it is removed.
        /// </summary>
        private Hashtable hashColorizer = new Hashtable();
        private Random random = new Random();
        /// <summary>
        /// Legend key to the ColorListLegend shown in map.Legends. Keys are layer names or the
        /// fixed keys "분류" and "목표수질".
        /// </summary>
        private Hashtable myLegend = new Hashtable();
        /// <summary>
        /// Set by RunSelectUserFeatures to the CODE of a shown bubble whose Value is 1, with the
        /// matching "분류" attribute in middleBasinRepCat. It is overwritten by each later match.
        /// </summary>
        private string middleBasinRep = string.Empty;
        private string middleBasinRepCat = string.Empty;
        /// <summary>
        /// Attribute count of the first visible item, written by RefreshGridData.
        /// </summary>
        private int columnCount;
        /// <summary>
        /// Read only in the data-loaded handler.
        /// </summary>
        private bool autoAdjust;

        /// <summary>
        /// Read only while a layer is being created. It picks a red rather than black selection
        /// outline, so changing it later does not restyle existing layers.
        /// </summary>
        private bool clickHighlight;
        private bool autoColumnWidth;
        private bool columnSort;
        public string MiddleBasinRep
        {
            set { middleBasinRep = value; }
            get { return middleBasinRep; }
        }

        public string MiddleBasinRepCat
        {
            set { middleBasinRepCat = value; }
            get { return middleBasinRepCat; }
        }

        /// <summary>
        /// Returns the live table, not a copy; callers that change it change what
        /// RemoveSmartSurveyLayer and the Add methods see.
        /// </summary>
        public Hashtable HashColorizer
        {
            get { return hashColorizer; }
        }

        /// <summary>
        /// Live list; layers appear here in the order the Add methods created them.
        /// </summary>
        public List<LayerBase> LayerList
        {
            get { return layerList; }
        }

        public List<LayerBase> LayerListSmartSurvey
        {
            get { return layerListSmartSurvey; }
        }

        /// <summary>
        /// Takes effect at the next data-loaded event; layers already loaded are not revisited.
        /// </summary>
        public void SetAutoAdjust(bool _flag)
        {
            autoAdjust = _flag;
        }

        /// <summary>
        /// Applies only to layers added after the call.
        /// </summary>
        public void SetClickHighlight(bool _flag)
        {
            clickHighlight = _flag;
        }

        public void SetAutoColumnWidth(bool _flag)
        {
            autoColumnWidth = _flag;
        }

        public void SetColumnSort(bool _flag)
        {
            columnSort = _flag;
        }

        /// <summary>
        /// Live legend table, keyed as described for myLegend.
        /// </summary>
        public Hashtable HashLegend
        {
            get { return myLegend; }
        }

        /// <summary>
        /// Set once in the constructor from IsAllShapeExist.
        /// </summary>
        public bool IsShapeError { set; get; }
        /// <summary>
        /// Layer names whose items SelectUserFeatures hides before showing the query matches. Each
        /// name here is also one of the layers SelectUserFeatures queries.
        /// </summary>
        private string[] featuresToRemove =
        {
            "하천수",
            "호소수",
            "농업용수",
            "산단하천",
            "도시관류",
            "수질오염총량",
            "환경기초조사사업",
            "금강청 자체측정망",
            "시도측정망",
            "중권역 대표지점",
            "공공하수처리시설",
            "소규모 공공하수처리시설",
            "분뇨처리시설",
            "가축분뇨 공공처리시설",
            "산업단지 폐수종말처리시설",
            "농공단지 폐수종말처리시설",
            "매립시설",
            "댐",
            "보"
        };
        /// <summary>
        /// Only stores the shared controls; no layer is created here, so the map, grid and tree
        /// must already exist when the Add methods run.
        /// </summary>
        public LayerObject(MainFrame _main, MapControl _map, GridView _dgView, System.Windows.Forms.TreeView _treeView)
        {
            main = _main;
            map = _map;
            dgView = _dgView;
            treeView = _treeView;
            IsShapeError = false;
            if (!this.IsAllShapeExist())
            {
                IsShapeError = true;
            }
        }

        private bool IsAllShapeExist()
        {

            return true;
        }

        /// <summary>
        /// Although _xmlObject and _storage default to null, both are dereferenced below (TextSize,
        /// _storage.Items), so callers must pass both. The numeric settings are text parsed with
        /// Convert.ToInt16, which throws on non-numeric text and on values outside -32768 to 32767.
        /// </summary>
        public void AddPointLayer(string _layerName, ProjectXmlObject _xmlObject = null, int _treeIndex = 0, int _layerIndex = 0, MapItemStorage _storage = null, bool _highlight = false)
        {
            VectorItemsLayer vectorItemList = new VectorItemsLayer();

            vectorItemList.Name = _layerName;
            // The null check protects only this assignment; the item loop below still reads
            // _storage.Items.
            if (_storage != null)
            {

                vectorItemList.Data = _storage;
            }

            // The shared handler reacts only when a layer named "중권역" loads; other point layers
            // just go through its hide-by-name check.
            vectorItemList.DataLoaded += new DataLoadedEventHandler(VectorItemList_DataLoaded);

            vectorItemList.ItemStyle.Font = new System.Drawing.Font("맑은 고딕", Convert.ToInt16(_xmlObject.TextSize), System.Drawing.FontStyle.Bold);

            // Only MapBubble items get the per-item border, marker, size and title settings; any
            // other item type keeps the layer defaults.
            foreach (MapItem item in _storage.Items)
            {
                if (item is MapBubble)
                {

                    MapBubble mapBubble = item as MapBubble;

                    mapBubble.StrokeWidth = Convert.ToInt16(_xmlObject.BorderSize);
                    mapBubble.Stroke = Utilities.ConvertStringToColor(_xmlObject.BorderColor);

                    mapBubble.MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObject.MarkerType));
                    mapBubble.Size = Convert.ToInt16(_xmlObject.ShapeSize);
                    mapBubble.TitleOptions.TextColor = Utilities.ConvertStringToColor(_xmlObject.FontColor);

                    // TextStyle 0 gives no glow and 1 a white glow; any other number leaves the
                    // bubble's existing glow color.
                    if (Convert.ToInt16(_xmlObject.TextStyle) == 0)
                      mapBubble.TitleOptions.TextGlowColor = Color.Transparent;
                    else if (Convert.ToInt16(_xmlObject.TextStyle) == 1)
                      mapBubble.TitleOptions.TextGlowColor = Color.White;
                    // TextShow is matched as exact text here, so a value such as "01" matches no
                    // case and leaves the title visibility unchanged. AddShapeLayer parses the
                    // same setting as a number instead.
                    switch (_xmlObject.TextShow)
                    {
                        case "0":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Auto;
                            break;
                        case "1":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Hidden;
                            break;
                        case "2":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                            break;
                    }
                }
            }
            
            
            // The single fill color becomes a two-item GraphColorizer, because
            // CreateCustomColorizer repeats a lone color.
            List<Color> cols = new List<Color>();

            // Fill color is parsed with ColorTranslator.FromHtml, while border and font colors go
            // through Utilities.ConvertStringToColor.
            cols.Add(System.Drawing.ColorTranslator.FromHtml(_xmlObject.FillColor));
            vectorItemList.Colorizer = this.CreateCustomColorizer(cols);
            // Selected items get a 1-pixel outline with a white text glow; the flag only switches
            // the outline between red and black.
            if (clickHighlight)
            {
                vectorItemList.SelectedItemStyle.StrokeWidth = 1;
                vectorItemList.SelectedItemStyle.Stroke = Color.Red;
                vectorItemList.SelectedItemStyle.TextGlowColor = Color.White;
            }
            else
            {
                vectorItemList.SelectedItemStyle.StrokeWidth = 1;
                vectorItemList.SelectedItemStyle.Stroke = Color.Black;
                vectorItemList.SelectedItemStyle.TextGlowColor = Color.White;
            }



            // Hover highlighting is turned on only when requested, and then uses a red 1-pixel
            // outline with no glow.
            vectorItemList.EnableHighlighting = _highlight;
            if (_highlight == true)
            {
                vectorItemList.HighlightedItemStyle.StrokeWidth = 1;
                vectorItemList.HighlightedItemStyle.Stroke = Color.Red;
                vectorItemList.HighlightedItemStyle.TextGlowColor = Color.Transparent;
            }

            map.Layers.Add(vectorItemList);
            // A tree index of -1 skips the tree. Otherwise the parent node must exist, and the new
            // child is found again as its last node through GetNodeCount(false) - 1. Its Tag
            // stores _layerIndex.
            if (_treeIndex != -1)
            {
                treeView.Nodes[_treeIndex].Nodes.Add(_layerName);
                treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Tag = _layerIndex;
                // Only the exact lowercase text "true" checks the node; "True" or any other value
                // leaves it unchecked.
                if (_xmlObject.Visible.Equals("true"))
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = true;
                }
                else
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = false;
                }
            }

            // A duplicate name throws here, after the layer is already on the map and in the tree,
            // and before it reaches layerList.
            hashColorizer.Add(vectorItemList.Name, vectorItemList.Colorizer);
            layerList.Add(vectorItemList);
        }
        /// <summary>
        /// Same styling and registration as AddPointLayer, with the same requirement that
        /// _xmlObject and _storage be non-null. The layer is also recorded in layerListSmartSurvey
        /// so RemoveSmartSurveyLayer can remove it from the map, tree, hashColorizer and layerList.
        /// </summary>
        public void AddSmartSurveyPointLayer(string _layerName, ProjectXmlObject _xmlObject = null, int _treeIndex = 0, int _layerIndex = 0, MapItemStorage _storage = null, bool _highlight = false)
        {
            VectorItemsLayer vectorItemList = new VectorItemsLayer();

            vectorItemList.Name = _layerName;
            if (_storage != null)
            {

                vectorItemList.Data = _storage;
            }

            vectorItemList.DataLoaded += new DataLoadedEventHandler(VectorItemList_DataLoaded);

            vectorItemList.ItemStyle.Font = new System.Drawing.Font("맑은 고딕", Convert.ToInt16(_xmlObject.TextSize), System.Drawing.FontStyle.Bold);

            // Only MapBubble items are restyled; TextStyle and TextShow follow the same value
            // rules as in AddPointLayer.
            foreach (MapItem item in _storage.Items)
            {
                if (item is MapBubble)
                {

                    MapBubble mapBubble = item as MapBubble;

                    mapBubble.StrokeWidth = Convert.ToInt16(_xmlObject.BorderSize);
                    mapBubble.Stroke = Utilities.ConvertStringToColor(_xmlObject.BorderColor);

                    mapBubble.MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObject.MarkerType));
                    mapBubble.Size = Convert.ToInt16(_xmlObject.ShapeSize);
                    mapBubble.TitleOptions.TextColor = Utilities.ConvertStringToColor(_xmlObject.FontColor);

                    if (Convert.ToInt16(_xmlObject.TextStyle) == 0)
                        mapBubble.TitleOptions.TextGlowColor = Color.Transparent;
                    else if (Convert.ToInt16(_xmlObject.TextStyle) == 1)
                        mapBubble.TitleOptions.TextGlowColor = Color.White;
                    switch (_xmlObject.TextShow)
                    {
                        case "0":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Auto;
                            break;
                        case "1":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Hidden;
                            break;
                        case "2":
                            mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                            break;
                    }
                }
            }


            List<Color> cols = new List<Color>();

            // A lone fill color yields a GraphColorizer holding that color twice.
            cols.Add(System.Drawing.ColorTranslator.FromHtml(_xmlObject.FillColor));
            vectorItemList.Colorizer = this.CreateCustomColorizer(cols);
            if (clickHighlight)
            {
                vectorItemList.SelectedItemStyle.StrokeWidth = 1;
                vectorItemList.SelectedItemStyle.Stroke = Color.Red;
                vectorItemList.SelectedItemStyle.TextGlowColor = Color.White;
            }
            else
            {
                vectorItemList.SelectedItemStyle.StrokeWidth = 1;
                vectorItemList.SelectedItemStyle.Stroke = Color.Black;
                vectorItemList.SelectedItemStyle.TextGlowColor = Color.White;
            }



            vectorItemList.EnableHighlighting = _highlight;
            if (_highlight == true)
            {
                vectorItemList.HighlightedItemStyle.StrokeWidth = 1;
                vectorItemList.HighlightedItemStyle.Stroke = Color.Red;
                vectorItemList.HighlightedItemStyle.TextGlowColor = Color.Transparent;
            }

            map.Layers.Add(vectorItemList);
            // Tree registration matches AddPointLayer: -1 skips it, and the node's check state
            // follows the exact text "true".
            if (_treeIndex != -1)
            {
                treeView.Nodes[_treeIndex].Nodes.Add(_layerName);
                treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Tag = _layerIndex;
                if (_xmlObject.Visible.Equals("true"))
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = true;
                }
                else
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = false;
                }
            }

            // Throws on a name already in hashColorizer. Calling RemoveSmartSurveyLayer first
            // clears the names of earlier smart-survey layers.
            hashColorizer.Add(vectorItemList.Name, vectorItemList.Colorizer);
            layerList.Add(vectorItemList);
            // Tracked twice on purpose: layerList holds every layer, and this list holds the
            // subset removed as a group.
            layerListSmartSurvey.Add(vectorItemList);
        }

        /// <summary>
        /// Reads a shapefile from &lt;exe
        /// folder&gt;\Data\&lt;main.projectPath&gt;\&lt;_fileName&gt;. _xmlObject is required
        /// despite its null default. _colType must hold at least one color, or
        /// CreateCustomColorizer throws.
        /// </summary>
        public void AddShapeLayer(string _layerName, string _fileName, string _tooltip, List<Color> _colType, ProjectXmlObject _xmlObject = null, int _treeIndex = 0, int _layerIndex = 0, bool _highlight = false)
        {
            FileInfo info = new FileInfo(Application.ExecutablePath);
            string filepath = info.Directory.FullName + "\\Data\\" + main.projectPath;

            VectorItemsLayer layer = new VectorItemsLayer();
            // The handler is attached before Data is assigned, so it is already in place whenever
            // the shapefile finishes loading.
            layer.DataLoaded += new DataLoadedEventHandler(VectorItemList_DataLoaded);
            layer.Name = _layerName;
            // CreateData builds a ShapefileDataAdapter that decodes attribute text as EUC-KR.
            layer.Data = this.CreateData(filepath + "\\" + _fileName);

            // 레이어 명칭 표시
            if(Convert.ToInt16(_xmlObject.TextShow) == 0)
            {
                // TextShow is parsed as a number here, so "0", "1" and "2" pick Auto, Hidden or
                // Visible; other numbers keep the default and non-numeric text throws.
                layer.ShapeTitlesVisibility = VisibilityMode.Auto;
            }
            else if(Convert.ToInt16(_xmlObject.TextShow) == 1)
            {
                layer.ShapeTitlesVisibility = VisibilityMode.Hidden;
            }
            else if(Convert.ToInt16(_xmlObject.TextShow) == 2)
            {
                layer.ShapeTitlesVisibility = VisibilityMode.Visible;
            }

            // 레이어 명칭 폰트
            layer.ItemStyle.Font = new Font("맑은 고딕", Convert.ToInt16(_xmlObject.TextSize), FontStyle.Bold);

            // 테두리 색
            layer.ItemStyle.Stroke = Utilities.ConvertStringToColor(_xmlObject.BorderColor);

            // 테두리 크기
            layer.ItemStyle.StrokeWidth = Convert.ToInt16(_xmlObject.BorderSize);

            // 폰트 색
            layer.ItemStyle.TextColor = Utilities.ConvertStringToColor(_xmlObject.FontColor);


            // Same selection and hover outline rules as the point layers.
            if (clickHighlight) {
              layer.SelectedItemStyle.StrokeWidth = 1;
              layer.SelectedItemStyle.Stroke = Color.Red;
              layer.SelectedItemStyle.TextGlowColor = Color.White;
            } else {
              layer.SelectedItemStyle.StrokeWidth = 1;
              layer.SelectedItemStyle.Stroke = Color.Black;
              layer.SelectedItemStyle.TextGlowColor = Color.White;
            }

            layer.EnableHighlighting = _highlight;
            if (_highlight == true) {
              layer.HighlightedItemStyle.StrokeWidth = 1;
              layer.HighlightedItemStyle.Stroke = Color.Red;
              layer.HighlightedItemStyle.TextGlowColor = Color.Transparent;
            }
            // 폰트 글로잉 색 설정
            if (Convert.ToInt16(_xmlObject.TextStyle) == 0)
                layer.ItemStyle.TextGlowColor = Color.Transparent;
            else if (Convert.ToInt16(_xmlObject.TextStyle) == 1)
                layer.ItemStyle.TextGlowColor = Color.White;

            // 색
            layer.Colorizer = this.CreateCustomColorizer(_colType);
            // Trans is a transparency percentage turned into an alpha value with integer math. For
            // Trans = 30: 255 * 30 = 7650, / 100 = 76, and 255 - 76 = 179. Trans 0 gives 255
            // (opaque) and 100 gives 0. A value above 100 gives a negative alpha, which
            // Color.FromArgb rejects with an ArgumentException.
            int newAlpha = 255 - (255 * Convert.ToInt16(_xmlObject.Trans) / 100);

            // 투명도 적용
            var graphColorizer = layer.Colorizer as GraphColorizer;
            // CreateCustomColorizer always returns a GraphColorizer, so this branch runs for every
            // shape layer. It replaces the alpha of each color item with newAlpha and keeps the
            // RGB.
            if (graphColorizer != null)
            {
                for (int i = 0; i < graphColorizer.ColorItems.Count; i++)
                {
                    var colorItem = graphColorizer.ColorItems[i];
                    var currentColor = colorItem.Color;
                    colorItem.Color = System.Drawing.Color.FromArgb(newAlpha, currentColor.R, currentColor.G, currentColor.B);
                }
            }

            // 툴팁 형태
            layer.ToolTipPattern = "{" + _tooltip + "}";
            // The braces make the map substitute the attribute named by _tooltip. For example,
            // "NAME" becomes "{NAME}" and shows each shape's NAME value in both the tooltip and
            // the title.
            layer.ShapeTitlesPattern = "{" + _tooltip + "}";
            map.Layers.Add(layer);



            // Tree registration follows the same -1 and exact "true" rules as AddPointLayer.
            if (_treeIndex != -1)
            {
                treeView.Nodes[_treeIndex].Nodes.Add(_layerName);
                treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Tag = _layerIndex;
                if (_xmlObject.Visible.Equals("true"))
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = true;
                }
                else
                {
                    treeView.Nodes[_treeIndex].Nodes[treeView.Nodes[_treeIndex].GetNodeCount(false) - 1].Checked = false;
                }
            }


            // Throws on a duplicate layer name after the layer is already on the map.
            hashColorizer.Add(layer.Name, layer.Colorizer);
            layerList.Add(layer);

        }

        /// <summary>
        /// _layerIndex indexes map.Layers, not layerList; a non-vector layer makes the call return
        /// without touching any legend. There are three clearing modes. A plain call clears every
        /// legend. _mainCat keeps the "분류" legend and drops the other tracked legends. _pileLayer
        /// drops only this layer's previous legend. Then one new legend is built for the layer.
        /// </summary>
        public void SetLegend(LegendValue _legendValue, int _layerIndex ,
            Utilities.SelectedViewType _selectedViewType = Utilities.SelectedViewType.GIS_POINT, 
            bool _pileLayer = false, bool _mainCat = false)
        {

            VectorItemsLayer myLayer = map.Layers[_layerIndex] as VectorItemsLayer;

            if (myLayer == null) return;
            if (!_pileLayer)
            {
                if (_mainCat)
                {
                    // In main-category mode nothing is removed when no "분류" legend exists yet.
                    if (myLegend.ContainsKey("분류"))
                    {
                        var value = myLegend["분류"];
                        // Keys are copied to an array first because a Hashtable cannot be changed
                        // while its Keys collection is being enumerated.
                        var keys = new object[myLegend.Count];
                        myLegend.Keys.CopyTo(keys, 0);

                        for (int i = keys.Length - 1; i >= 0; i--)
                        {
                            if (!keys[i].Equals("분류"))
                            {
                                // Only legends tracked in myLegend are removed; a legend added to
                                // map.Legends by other code stays.
                                map.Legends.Remove(myLegend[keys[i]] as ColorListLegend);
                                myLegend.Remove(keys[i]);
                            }
                        }
                    }
                }
                else
                {
                    // Clears both collections together so myLegend never points at a legend the
                    // map no longer shows.
                    map.Legends.Clear();
                    myLegend.Clear();
                }
            }
            else
            {
                // Pile mode replaces only this layer's own legend and leaves the other layers'
                // legends stacked on the map.
                if (myLegend.ContainsKey(myLayer.Name))
                {
                    ColorListLegend objLegend = myLegend[myLayer.Name] as ColorListLegend;

                    map.Legends.Remove(objLegend);
                    myLegend.Remove(myLayer.Name);
                }
            }
            ColorListLegend colorListLegend = null;


            if (myLayer.Name == "수생태 측정망") {
                colorListLegend = new ColorListLegend() { Header = _legendValue.Title, Description = _legendValue.Description, Alignment = UserConstants.prevMainLegendAlign, RangeStopsFormat = _legendValue.Format, SortOrder = LegendItemsSortOrder.Ascending };
                List<string> tempLabels = new List<string>();
                // Explicit LabelGradient texts win. Otherwise labels come from consecutive
                // ValueGradient pairs: [0, 1, 2, 4] with a "{0}" format gives "0 ~ 1", "1 ~ 2" and
                // "2 ~ 4", which is one label fewer than there are values.
                if (_legendValue.LabelGradient.Count > 0) {
                    for (int i = 0; i < _legendValue.LabelGradient.Count; i++) {
                        tempLabels.Add(Convert.ToString(_legendValue.LabelGradient[i]));
                    }
                } else {
                    for (int i = 0; i < _legendValue.ValueGradient.Count - 1; i++) {
                        tempLabels.Add(String.Format(_legendValue.FormatWithBracket, _legendValue.ValueGradient[i]) + " ~ " + String.Format(_legendValue.FormatWithBracket, _legendValue.ValueGradient[i + 1]));
                    }
                }

                // Each color takes the label at the same position, so there must be at least as
                // many labels as GetColors entries, or tempLabels[i] throws
                // ArgumentOutOfRangeException.
                for (int i = 0; i < _legendValue.GetColors.Count; i++) {
                    ColorizerColorItem colorizerColorItem = _legendValue.GetColors[i];
                    colorListLegend.CustomItems.Add(new ColorLegendItem() { Color = colorizerColorItem.Color, Text = tempLabels[i] });
                }
            } else {
                // Legend is built the same way for every other layer name, using the same
                // alignment constant.
                colorListLegend = new ColorListLegend() { Header = _legendValue.Title, Description = _legendValue.Description, Alignment = UserConstants.prevMainLegendAlign, RangeStopsFormat = _legendValue.Format, SortOrder = LegendItemsSortOrder.Ascending}; // Set legend header;
                List<string> tempLabels = new List<string>();
                // Labels follow the same rule as above: explicit label texts, or "a ~ b" ranges
                // from adjacent gradient values.
                if (_legendValue.LabelGradient.Count > 0) {
                    for (int i = 0; i < _legendValue.LabelGradient.Count; i++) {
                        tempLabels.Add(Convert.ToString(_legendValue.LabelGradient[i]));
                    }
                } else {
                    for (int i = 0; i < _legendValue.ValueGradient.Count - 1; i++) {
                        tempLabels.Add(String.Format(_legendValue.FormatWithBracket, _legendValue.ValueGradient[i]) + " ~ " + String.Format(_legendValue.FormatWithBracket, _legendValue.ValueGradient[i + 1]));
                    }
                }

                // Needs at least GetColors.Count labels, as above.
                for (int i = 0; i < _legendValue.GetColors.Count; i++) {
                    ColorizerColorItem colorizerColorItem = _legendValue.GetColors[i];
                    colorListLegend.CustomItems.Add(new ColorLegendItem() { Color = colorizerColorItem.Color, Text = tempLabels[i] });
                }
            }
            map.Legends.Add(colorListLegend);
            // An existing key is left unchanged, so myLegend keeps the first legend stored under
            // that name even though the new one is also on the map.
            if (!myLegend.ContainsKey(myLayer.Name))
            {
                myLegend.Add(myLayer.Name, colorListLegend);
            }
            // Fonts are reset on every legend on the map, including legends this call did not
            // create.
            for (int i = 0; i < map.Legends.Count; i++)
            {
                map.Legends[i].HeaderStyle.Font = new Font("맑은 고딕", 10);
                map.Legends[i].DescriptionStyle.Font = new Font("맑은 고딕", 9);
                map.Legends[i].ItemStyle.Font = new Font("맑은 고딕", 10);
            }

        }
        /// <summary>
        /// Removes the fixed "목표수질" legend from both the map and myLegend; does nothing if it is
        /// absent.
        /// </summary>
        public void RemoveLegendObjectWater()
        {
            if (myLegend.ContainsKey("목표수질"))
            {
                ColorListLegend objLegend = myLegend["목표수질"] as ColorListLegend;
                map.Legends.Remove(objLegend);
                myLegend.Remove("목표수질");
            }
        }
        /// <summary>
        /// Shows the fixed two-item legend at the bottom left. _color[0] colors "달성" and _color[1]
        /// "미달성", so fewer than two colors throws IndexOutOfRangeException and extra colors are
        /// ignored.
        /// </summary>
        public void SetLegendObjectWater(Color[] _color)
        {
            // Repeated calls are no-ops while the legend exists; call RemoveLegendObjectWater
            // first to show it with new colors.
            if (myLegend.ContainsKey("목표수질")) return;

            ColorListLegend colorListLegend = null;
            colorListLegend = new ColorListLegend() { Header = "중권역 목표수질", Alignment = LegendAlignment.BottomLeft, SortOrder = LegendItemsSortOrder.Ascending }; // Set legend header;
            List<string> tempLabels = new List<string>();
            tempLabels.Add("달성");
            tempLabels.Add("미달성");
            for (int i = 0; i < tempLabels.Count; i++)
            {
                ColorizerColorItem colorizerColorItem = new ColorizerColorItem(_color[i]);
                colorListLegend.CustomItems.Add(new ColorLegendItem() { Color = colorizerColorItem.Color, Text = tempLabels[i] });
            }

            map.Legends.Add(colorListLegend);
            if (!myLegend.ContainsKey("목표수질"))
            {
                myLegend.Add("목표수질", colorListLegend);
            }
            // Re-applies the shared legend fonts to every legend on the map.
            for (int i = 0; i < map.Legends.Count; i++)
            {
                map.Legends[i].HeaderStyle.Font = new Font("맑은 고딕", 10);
                map.Legends[i].DescriptionStyle.Font = new Font("맑은 고딕", 9);
                map.Legends[i].ItemStyle.Font = new Font("맑은 고딕", 10);
            }

        }

        private IMapDataAdapter CreateData(string filePath)
        {
            Uri uri = new Uri("file://" + filePath);
            return new ShapefileDataAdapter() { DefaultEncoding = Encoding.GetEncoding("euc-kr"), FileUri = uri };
        }



        /// <summary>
        /// Runs when any layer from the Add methods finishes loading. It first hides the listed
        /// base layers by name. Only a layer named "중권역" goes on to the zoom, the grid refresh and
        /// the MainFrame notification; every other layer returns early.
        /// </summary>
        private void VectorItemList_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            VectorItemsLayer layer = sender as VectorItemsLayer;
            if(layer.Name.Equals("소권역") || layer.Name.Equals("시도") || layer.Name.Equals("시군구") || layer.Name.Equals("읍면동") || layer.Name.Equals("소유역") || layer.Name.Equals("중권역 대표지점"))
            {
                // These layers are hidden only once their data has loaded, so they start out
                // hidden until the user turns them on.
                layer.Visible = false;
            }

            if (layer.Name.Equals("중권역"))
            {
                // With either autoAdjust value the map zooms to fit once "중권역" has loaded.
                if (autoAdjust)
                {
                    map.ZoomToFitLayerItems();
                }
                else
                {
                    if (layer.Name.Equals("중권역"))
                    {
                        map.ZoomToFitLayerItems();
                    }
                }
            }
            else
            {
                return;
            }


            // The grid is rebuilt before MainFrame is told about the loaded layer.
            this.RefreshGridData();
            main.UpdateFromThread(layer);

        }

        /// <summary>
        /// Removes every smart-survey layer from the tree, the map, hashColorizer and both layer
        /// lists, so the same names can be added again without a duplicate-key error.
        /// </summary>
        public void RemoveSmartSurveyLayer()
        {
            IEnumerable<TreeNode> allTreeNode = Utilities.FlattenTree(treeView);
            List<TreeNode> records = allTreeNode.Where(n => n.Text == "스마트조사").ToList();

            // Tree children are cleared only when exactly one node in the whole tree has the text
            // "스마트조사"; with none or several, the tree is left as it is, but the layers are still
            // removed below.
            if (records.Count == 1)
            {
                int treeCount = records[0].GetNodeCount(false);

                if (treeCount > 0)
                {
                    // Children are removed from last to first so the remaining indices stay valid
                    // while removing.
                    for (int i = treeCount - 1; i >= 0; i--)
                    {

                        records[0].Nodes.RemoveAt(i);
                    }
                }
            }
            // Walks backward so RemoveAt(i) never shifts an element that has not been visited yet.
            for (int i = layerListSmartSurvey.Count - 1; i >= 0; i--)
            {
                hashColorizer.Remove(((VectorItemsLayer)(layerListSmartSurvey[i])).Name);
                map.Layers.Remove(layerListSmartSurvey[i]);
                layerList.Remove(layerListSmartSurvey[i]);
                layerListSmartSurvey.RemoveAt(i);
            }
        }
        /// <summary>
        /// Rebuilds the grid from the visible items of UpdateProperties. It makes two passes: the
        /// first takes column names from the first visible item, and the second writes one string
        /// row per visible item. Any exception inside is swallowed, which can leave the grid with
        /// no data source.
        /// </summary>
        public void RefreshGridData()
        {

            if (UpdateProperties == null) return;
            if (UpdateProperties.Layer == null) return;

            int count = 0;
            IEnumerable<MapItem> items = UpdateProperties.Items;
            List<object> _columnAlignments = UpdateProperties.ColumnsAlign;
            int _columnWidth = UpdateProperties.ColumnWidth;

            columnNames.Clear();
            try
            {
                // Only the first visible item defines the columns; later items are assumed to have
                // at least as many attributes in the same order, since values are read by
                // position.
                foreach (MapItem item in items)
                {
                    if (item.Visible)
                    {
                        if (count == 0)
                        {
                            columnCount = item.Attributes.Count();

                            for (int i = 0; i < item.Attributes.Count(); i++)
                            {
                                columnNames.Add(item.Attributes[i].Name);
                            }
                        }
                        count++;
                    }
                }

                // No visible items: the grid is emptied and the previous columns are kept.
                if (columnNames.Count == 0)
                {
                    dgView.GridControl.DataSource = null;
                    return;
                }

                // DataSource is cleared before the columns, so a failure later in the method
                // leaves an empty grid rather than the old data.
                dgView.GridControl.DataSource = null;
                dgView.Columns.Clear();
                DataTable myDatatable = new DataTable();
                // Column 0 is the 1-based row number "번호"; attribute k goes in column k + 1. All
                // columns are strings, so numbers sort as text.
                for (int i = 0; i < (columnNames.Count + 1); i++)
                {
                    string tempStr;
                    if (i == 0)
                    {
                        tempStr = "번호";
                    }
                    else
                    {
                        tempStr = columnNames[i - 1];
                    }

                    myDatatable.Columns.Add(tempStr, typeof(string));
                }


                DataRow myDataRow = null;
                count = 0;

                foreach (MapItem item in items)
                {
                    if (item.Visible)
                    {
                        myDataRow = myDatatable.NewRow();
                        for (int i = 0; i < myDatatable.Columns.Count; i++)
                        {
                            if (i == 0)
                            {
                                // Numbering counts visible items only, so hidden items leave no
                                // gaps: the third visible item is "3" whatever its position in
                                // Items.
                                myDataRow[i] = (count + 1).ToString();
                            }
                            else if (item.Attributes[i - 1].Value == null)
                            {
                                myDataRow[i] = null;
                            }
                            else if (i > _columnAlignments.Count + 1)
                            {
                                if (Convert.ToString(item.Attributes[i - 1].Value) != "")
                                {
                                    if (UpdateProperties.LayerName.Equals("수생태 측정망"))
                                    {
                                        myDataRow[i] = Convert.ToString(item.Attributes[i - 1].Value);
                                    }
                                    else
                                    {
                                        if (LayerComparer.CheckOnlyPollLoad(UpdateProperties.ParentLayerName))
                                        {
                                            if (main.GetRdoPollLoad.SelectedIndex == 0)
                                            {
                                                myDataRow[i] = String.Format("{0:#,##0}", Convert.ToDouble(item.Attributes[i - 1].Value));
                                            }
                                            else
                                            {
                                                myDataRow[i] = String.Format("{0:#,##0.#}", Convert.ToDouble(item.Attributes[i - 1].Value));
                                            }
                                        }
                                        else
                                        {
                                            myDataRow[i] = Convert.ToString(item.Attributes[i - 1].Value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                myDataRow[i] = Convert.ToString(item.Attributes[i - 1].Value);
                            }
                        }
                        myDatatable.Rows.Add(myDataRow);
                        count++;
                    }
                }
                dgView.GridControl.DataSource = myDatatable;
                dgView.RefreshData();

                // Auto width is turned off so each column keeps a fixed 100-pixel width, with
                // centered text.
                dgView.OptionsView.ColumnAutoWidth = false;
                for (int i = 0; i < myDatatable.Columns.Count; i++)
                {
                    dgView.Columns[i].Width = 100;
                    dgView.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // A column titled "Images" is hidden rather than removed, so it stays in the
                    // DataTable.
                    if (dgView.Columns[i].Caption == "Images")
                        dgView.Columns[i].Visible = false;
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Builds a choropleth colorizer keyed on _legendValue.AttrName, using the legend colors.
        /// For the "수질 측정망" parent with BOD, COD, TOC, TP or DO, the range stops are ValueGradient
        /// as given. Otherwise there are as many evenly spaced stops as colors, starting at
        /// MinValue. ParentLayerName and AttrName must be non-null, since .Equals is called on
        /// them.
        /// </summary>
        public MapColorizer CreateChoroplethColorizer(LayerProperties _layerProperties , LegendValue _legendValue)
        {
            ChoroplethColorizer chorColorizer = new ChoroplethColorizer();
            chorColorizer.ColorItems.AddRange(_legendValue.GetColors);
            int length = _legendValue.GetColors.Count;
            double[] arr = null;
            double gap = 0;

            bool check = false;
            if (_layerProperties.ParentLayerName.Equals("수질 측정망"))
            {
                check = true;
            }
                if (check)
                {
                    if (_legendValue.AttrName.Equals("BOD") ||
                        _legendValue.AttrName.Equals("COD") ||
                        _legendValue.AttrName.Equals("TOC") ||
                        _legendValue.AttrName.Equals("TP") || _legendValue.AttrName.Equals("DO"))
                    {
                        // The array has ValueGradient.Count slots, and the loop fills all of them.
                        arr = new double[_legendValue.ValueGradient.Count];
                        for (int i = 0; i < _legendValue.ValueGradient.Count; i++)
                        {
                            arr[i] = _legendValue.ValueGradient[i];
                        }
                    }
                    else
                    {
                        // Even spacing: MinValue 0, MaxValue 10 and 5 colors give gap 2 and stops
                        // 0, 2, 4, 6, 8. MaxValue itself is never a stop.
                        arr = new double[length];
                        gap = (_legendValue.MaxValue - _legendValue.MinValue) / length;
                        for (int i = 0; i < length; i++)
                        {
                            arr[i] = _legendValue.MinValue + gap * i;
                        }

                    }
                }
                else
                {
                    // Same even spacing for any other parent layer.
                    arr = new double[length];

                    gap = (_legendValue.MaxValue - _legendValue.MinValue) / length;
                    for (int i = 0; i < length; i++)
                    {
                        arr[i] = _legendValue.MinValue + gap * i;
                    }
                }

            // The colorizer receives exactly as many stops as arr holds, either the ValueGradient
            // count or the color count.
            chorColorizer.RangeStops.AddRange(arr);
            chorColorizer.ValueProvider = new ShapeAttributeValueProvider { AttributeName = _legendValue.AttrName };
            return chorColorizer;
        }
        /// <summary>
        /// Produces the same stops as CreateChoroplethColorizer. DO is handled in its own branch,
        /// but it also copies ValueGradient for the "수질 측정망" parent; every other case gets even
        /// spacing from MinValue.
        /// </summary>
        public MapColorizer CreateChoroplethColorizerBackup(LayerProperties _layerProperties, LegendValue _legendValue)
        {
            ChoroplethColorizer chorColorizer = new ChoroplethColorizer();
            chorColorizer.ColorItems.AddRange(_legendValue.GetColors);
            int length = _legendValue.GetColors.Count;
            double[] arr = null;
            double gap = 0;

            bool check = false;
            if (_layerProperties.ParentLayerName.Equals("수질 측정망"))
            {
                check = true;
            }

            if (check)
            {
                if (_legendValue.AttrName.Equals("BOD") ||
                    _legendValue.AttrName.Equals("COD") ||
                    _legendValue.AttrName.Equals("TOC") ||
                    _legendValue.AttrName.Equals("TP"))
                {
                    arr = new double[_legendValue.ValueGradient.Count];
                    for (int i = 0; i < _legendValue.ValueGradient.Count; i++)
                    {
                        arr[i] = _legendValue.ValueGradient[i];
                    }
                }
                else
                {
                    if (check && _legendValue.AttrName.Equals("DO"))
                    {
                        arr = new double[_legendValue.ValueGradient.Count];
                        for (int i = 0; i < _legendValue.ValueGradient.Count; i++)
                        {
                            arr[i] = _legendValue.ValueGradient[i];
                        }
                    }
                    else
                    {
                        // Even spacing: gap = (Max - Min) / colors; stop i is Min + gap * i.
                        arr = new double[length];
                        gap = (_legendValue.MaxValue - _legendValue.MinValue) / length;
                        for (int i = 0; i < length; i++)
                        {
                            arr[i] = _legendValue.MinValue + gap * i;
                        }
                    }
                }
            }
            else
            {
                arr = new double[length];

                gap = (_legendValue.MaxValue - _legendValue.MinValue) / length;
                for (int i = 0; i < length; i++)
                {
                    arr[i] = _legendValue.MinValue + gap * i;
                }
            }

            chorColorizer.RangeStops.AddRange(arr);
            chorColorizer.ValueProvider = new ShapeAttributeValueProvider { AttributeName = _legendValue.AttrName };
            return chorColorizer;
        }
        /// <summary>
        /// Wraps the given colors in a GraphColorizer. A single color is stored twice, so the
        /// result always has at least two items. An empty list throws ArgumentOutOfRangeException
        /// at _colors[0], and a null list throws NullReferenceException.
        /// </summary>
        public MapColorizer CreateCustomColorizer(List<Color> _colors)
        {
            GraphColorizer colorizer = new GraphColorizer();
            if (_colors.Count > 1)
            {
                for (int i = 0; i < _colors.Count; i++)
                {
                    colorizer.ColorItems.Add(new ColorizerColorItem(_colors[i]));
                }
            }
            else
            {
                colorizer.ColorItems.AddRange(new List<ColorizerColorItem>() { new ColorizerColorItem(_colors[0]), new ColorizerColorItem(_colors[0]) });
            }

            return colorizer;
        }
        /// <summary>
        /// One key per distinct value in _realData, named "1", "2" and so on in HashSet enumeration
        /// order, which is not guaranteed to be insertion order. Items are matched by the attribute
        /// _attribute. Passing null colors keeps the colorizer's default color schema.
        /// </summary>
        public MapColorizer CreateKeyColorColorizer(HashSet<string> _realData,List<Color> _colors , string _attribute = null)
        {
            KeyColorColorizer colorizer = new KeyColorColorizer();

            colorizer.ItemKeyProvider = new AttributeItemKeyProvider { AttributeName = _attribute };
            if (_colors != null)
            {
                // The predefined schema is switched off only when explicit colors are given, so
                // the supplied list replaces it.
                colorizer.PredefinedColorSchema = PredefinedColorSchema.None;
                foreach (Color color in _colors)
                {
                    colorizer.Colors.Add(color);
                }
            }
            for (int i = 0; i < _realData.Count; i++)
            {  
                // ElementAt walks the set from the start on every call, so building n keys takes
                // about n²/2 steps.
                colorizer.Keys.Add(new ColorizerKeyItem() { Key = _realData.ElementAt(i), Name = (i + 1).ToString() });
            }

            return colorizer;

        }
        /// <summary>
        /// Pie-slice colorizer: six fixed colors and six fixed keys "A" to "F", matched on each
        /// slice's argument rather than on a shape attribute.
        /// </summary>
        public MapColorizer CreateColorizerPie()
        {
            KeyColorColorizer colorizer = new KeyColorColorizer();
            colorizer.Colors.Add(Color.FromArgb(255, 91, 155, 213));
            colorizer.Colors.Add(Color.FromArgb(255, 112, 173, 71));
            colorizer.Colors.Add(Color.FromArgb(255, 68, 114, 196));
            colorizer.Colors.Add(Color.FromArgb(255, 237, 125, 49));
            colorizer.Colors.Add(Color.FromArgb(255, 165, 165, 165));
            colorizer.Colors.Add(Color.FromArgb(255, 255, 192, 0));

            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "A", Name = "생활계" });
            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "B", Name = "축산계" });
            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "C", Name = "산업계" });
            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "D", Name = "토지계" });
            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "E", Name = "양식계" });
            colorizer.Keys.Add(new ColorizerKeyItem() { Key = "F", Name = "매립계" });

            colorizer.ItemKeyProvider = new ArgumentItemKeyProvider();
            return colorizer;
        }

        /// <summary>
        /// Ten blue shades from light to dark over eleven evenly spaced stops from _start to _end.
        /// With the defaults 0 and 20: gap 2, stops 0, 2, 4, …, 20.
        /// </summary>
        private MapColorizer CreateColorizerBubble(string attribute , double _start = 0 , double _end = 20)
        {
            ChoroplethColorizer colorizer = new ChoroplethColorizer();
            colorizer.ColorItems.AddRange(new ColorizerColorItem[] {
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 203, 203, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 191, 191, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 174, 174, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 152, 152, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 126, 126, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 97, 97, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 70, 70, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 41, 41, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 18, 18, 255)),
            new ColorizerColorItem(System.Drawing.Color.FromArgb(255, 0, 0, 255)),
        });

            double[] range = new double[11];
            double gap = (_end - _start) / 10;
            range[0] = _start;
            for (int i = 0; i < 10; i++)
            {
                range[i + 1] = _start + gap * (i + 1);
            }
            colorizer.RangeStops.AddRange(range);
            colorizer.ValueProvider = new ShapeAttributeValueProvider { AttributeName = attribute };
            return colorizer;
        }


        /// <summary>
        /// Shows items of the layer named _str whose CODE attribute matches a code returned by the
        /// DBLoader query. It acts only when that layer exists and is visible. A bubble whose Value
        /// is 1 also updates middleBasinRep and middleBasinRepCat.
        /// </summary>
        private void RunSelectUserFeatures(string _str, List<VectorItemsLayer> _lstChangedLayers, Utilities.CurrentCategory _selectType, PropertiesForDB _pro)
        {
            List<string> categoryTempList = new List<string>();

            if (map.Layers[_str] != null && map.Layers[_str].Visible)
            {
                DBLoader loaderTemp = new DBLoader(_selectType, _pro);


                // Row 0 of m_result is skipped and each later row supplies its code from column 1.
                // A result with 0 or 1 rows selects nothing: Count 1 skips this block, and Count 0
                // gives count = -1, which returns.
                if (loaderTemp.m_result.Count != 1)
                {
                    List<List<string>> temp = loaderTemp.m_result;

                    int count = temp.Count - 1;

                    if (count < 1)
                    {
                        return;
                    }

                    for (int i = 0; i < count; i++)
                    {
                        List<string> tempList = temp[i + 1];
                        categoryTempList.Add(tempList[1]);
                    }
                }

                // The layer's data must be a MapItemStorage, and its items must be MapBubbles with
                // "CODE" and "분류" attributes; otherwise the casts or lookups below throw.
                IEnumerable<MapItem> items = ((map.Layers[_str] as VectorItemsLayer).Data as MapItemStorage).Items;

                if (categoryTempList.Count > 0)
                {
                    for (int i = 0; i < categoryTempList.Count; i++)
                    {
                        // Only the first item matching each code is shown, because of the break;
                        // items with a repeated CODE stay hidden.
                        foreach (MapItem item in items)
                        {
                            if (Convert.ToString(item.Attributes["CODE"].Value).Equals(categoryTempList[i]))
                            {

                                // With several Value-1 matches, the last code in query order wins.
                                if (((MapBubble)item).Value == 1)
                                {
                                    middleBasinRep = categoryTempList[i];
                                    middleBasinRepCat = Convert.ToString(item.Attributes["분류"].Value);

                                }
                                item.Visible = true;
                                break;

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an empty code list. Otherwise it hides every item in each visible layer
        /// named in featuresToRemove and records those layers in _lstChangedLayers, so the caller
        /// can restore them. Then, for every code, it queries each of those layers and re-shows the
        /// matching items. Layers that are hidden stay untouched in both steps.
        /// </summary>
        public void SelectUserFeatures(List<string> _featuresCode , List<VectorItemsLayer> _lstChangedLayers, string _waterTableName , string _facilityTableName , string _selectedDate = "")
        {
            if (_featuresCode.Count > 0)
            {
                PropertiesForDB pro = new PropertiesForDB();


                for (int i = 0; i < featuresToRemove.Length; i++)
                {
                    if (map.Layers[featuresToRemove[i]] != null && map.Layers[featuresToRemove[i]].Visible)
                    {

                        VectorItemsLayer layer = map.Layers[featuresToRemove[i]] as VectorItemsLayer;

                        IEnumerable<MapItem> items = ((layer.Data as MapItemStorage).Items);
                        // A layer is added once per call even if it has no items; calling again
                        // appends it again.
                        _lstChangedLayers.Add(layer);
                        foreach (MapItem item in items)
                        {
                            item.Visible = false;
                        }



                    }
                }



                // Each code runs 19 queries, one per layer. The code goes in pro.Count, and the
                // table and category letter choose the data set. Items shown for earlier codes
                // stay visible, so the result is the union over all codes.
                for (int j = 0; j < _featuresCode.Count; j++)
                {
                    pro.TableName = _waterTableName;
                    pro.Category = "A";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("하천수", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "B";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("호소수", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "D";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("농업용수", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "E";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("산단하천", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "F";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("도시관류", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "T";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("수질오염총량", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);


                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "K";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("금강청 자체측정망", _lstChangedLayers, Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION, pro);


                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "";
                    // _selectedDate is passed only to the "환경기초조사사업" query.
                    pro.Date = _selectedDate;
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("환경기초조사사업", _lstChangedLayers, Utilities.CurrentCategory.WATER_ENVI_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("시도측정망", _lstChangedLayers, Utilities.CurrentCategory.WATER_SIDO_SELECTION, pro);


                    pro = new PropertiesForDB();
                    pro.TableName = _waterTableName;
                    pro.Category = "T";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("중권역 대표지점", _lstChangedLayers, Utilities.CurrentCategory.WATER_MIDDLEREP_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "W";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("공공하수처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "V";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("소규모 공공하수처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "F";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("분뇨처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "S";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("가축분뇨 공공처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "I";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("산업단지 폐수종말처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "A";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("농공단지 폐수종말처리시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Category = "L";
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("매립시설", _lstChangedLayers, Utilities.CurrentCategory.FACILITY_SELECTION, pro);

                    // The "댐" and "보" queries set no Category and rely on their CurrentCategory
                    // value.
                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("댐", _lstChangedLayers, Utilities.CurrentCategory.GATE_DAM_SELECTION, pro);

                    pro = new PropertiesForDB();
                    pro.TableName = _facilityTableName;
                    pro.Count = _featuresCode[j];
                    RunSelectUserFeatures("보", _lstChangedLayers, Utilities.CurrentCategory.GATE_BO_SELECTION, pro);

                }
            }
        }

    }
}
