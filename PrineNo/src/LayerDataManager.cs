/*
 * Builds the map's layer stack and the matching layer tree on the main form, and keeps one XML
 * element of display settings per layer. InitData loads the XML document once. AddBackgroundLayer
 * and AddLayers then append each built-in layer in a fixed order, advancing treeIndex and
 * layerIndex so that tree tags and map positions stay in step. CreateLayer and CreatePointLayer
 * take a layer's settings from its XML element when a project is open, or build defaults and
 * append them to the document. UpdateUserLayerInfo rebuilds the user layers from database rows,
 * and UpdateXmlElement writes edited settings back into the document.
 */
using DevExpress.Map;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PrineNo
{
    public class LayerDataManager
    {
        /// <summary>
        /// When true, CreateLayer and CreatePointLayer look up saved settings in xmlDoc instead of
        /// using their default arguments; only InitData changes it.
        /// </summary>
        private bool isProjectOpened;
        /// <summary>
        /// Full markup of the last document LoadXML read, used for its LayerName substring check.
        /// </summary>
        private string xmlData = string.Empty;
        private XMLHelperMethods xmlHelperMethods;
        /// <summary>
        /// Document that every layer lookup, insertion and edit in this class works on. LoadXML
        /// sets it to null before loading, so it stays null after a failed load.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// Created in the constructor and refilled by PopulateTreeView from the document's layer
        /// elements; it is a separate tree from main.GetTreeView.
        /// </summary>
        private TreeView xmlTreeView;
        private MainFrame main;
        /// <summary>
        /// Holds the LayerId of the last element AddTreeNodes visited.
        /// </summary>
        private string globalTag = string.Empty;
        /// <summary>
        /// Set by AddLayers: CustomUserLayerTreeIndex and UserLayerTreeIndex are top-level node
        /// positions in main.GetTreeView, while CustomUserLayerIndex is a map layer position.
        /// </summary>
        public int CustomUserLayerTreeIndex = 0;
        public int CustomUserLayerIndex = 0;
        public int UserLayerTreeIndex = 0;
        /// <summary>
        /// Running counters. layerIndex is the map position of the last layer added, and treeIndex
        /// is the position of the last top-level tree node. Both must match the real collections,
        /// because later lines index Layers and Nodes with them.
        /// </summary>
        private int layerIndex = 0, treeIndex = 0;
        /// <summary>
        /// Single-colour list handed to the Single-style shape layers; AddLayers replaces it, or
        /// clears and refills it, between layers.
        /// </summary>
        private List<System.Drawing.Color> colorRamp;
        /// <summary>
        /// Rows read from the database by LoadUserLayerInfo, one per user layer, in table order.
        /// </summary>
        List<UserLayerObject> layerList = new List<UserLayerObject>();

        /// <summary>
        /// Null before the first LoadXML and after a failed one.
        /// </summary>
        public XmlDocument XmlDoc { get { return this.xmlDoc; } }

        /// <summary>
        /// Only stores the form and creates the side tree. InitData must run before any method that
        /// uses xmlHelperMethods, such as LoadXML, AddLayerToXml or UpdateUserLayerInfo, because
        /// InitData is what creates that helper.
        /// </summary>
        public LayerDataManager(MainFrame _main)
        {
            this.main = _main;
            this.xmlTreeView = new TreeView();
        }

        public void InitData()
        {
            // The first call creates the helper and loads the default XML, and layers are built
            // from the argument defaults. Any later call marks the project as open, so CreateLayer
            // and CreatePointLayer read the saved style for each layer. Every build numbers the
            // tree groups and map layers afresh.
            this.isProjectOpened = false;
            this.layerIndex = 0;
            this.treeIndex = 0;
            if (this.xmlHelperMethods == null)
            {
                this.xmlHelperMethods = new XMLHelperMethods();
                this.LoadXML(true, false, false, "");
                this.isProjectOpened = false;
            }
            else
            {
                this.isProjectOpened = true;
            }
        }

        public void AddBackgroundLayer()
        {
            // The tile layer gets its data from a new LocalProvider, which is also stored on the
            // form's provider field.
            ImageLayer imageTilesLayer = new ImageLayer();
            imageTilesLayer.ViewportChanged += new ViewportChangedEventHandler(this.ImageTilesLayer_ViewportChanged);
            imageTilesLayer.Error += new MapErrorEventHandler(this.ImageTilesLayer_Error);
            imageTilesLayer.Name = "배경지도";
            main.provider = new LocalProvider();
            imageTilesLayer.DataProvider = main.provider;

            // Appended to both the map and layerObject.LayerList, so it takes the next free map
            // position: position 0 on an empty map.
            main.GetMap.Layers.Add(imageTilesLayer);
            main.layerObject.LayerList.Add(imageTilesLayer);

            // Writes to Nodes[0], so this expects the tree to be empty when called. Raising
            // treeIndex to 1 makes AddLayers place its groups after this node and keep layerIndex
            // at 0 for the background layer.
            main.GetTreeView.Nodes.Add("배경지도");
            main.GetTreeView.Nodes[0].Checked = false;
            main.GetTreeView.Nodes[0].Tag = 1004;
            treeIndex += 1;
        }

        private void ImageTilesLayer_ViewportChanged(object sender, ViewportChangedEventArgs e)
        {
            // Every viewport change of the background layer refreshes the form's panel.
            main.UpdatePanelUI();
        }

        private void ImageTilesLayer_Error(object sender, MapErrorEventArgs e)
        {
        }

        public void AddLayers()
        {
            List<System.Drawing.Color> colorList = null;
            ProjectXmlObject xmlObj = null;

            // With no background layer, treeIndex is still 0, so layerIndex starts at -1 and the
            // first ++layerIndex gives map position 0. After AddBackgroundLayer it stays 0, and
            // the first shape layer lands at 1.
            if (treeIndex == 0)
            {
                layerIndex = -1;
            }

            // The group node goes to position treeIndex; each CreateLayer call below adds one
            // child under it and the next map layer.
            main.GetTreeView.Nodes.Add("행정구역");
            main.GetTreeView.Nodes[treeIndex].Checked = false;
            // colorList is null here, and with the Multi colour type CreateLayer swaps in the ramp
            // named by the BackStyle argument (COLOR4 here). xmlObj also stays null after these
            // calls, because CreateLayer only reassigns its own copy.
            CreateLayer(xmlObj, colorList, "시도", treeIndex, ref layerIndex, false, 11, 2, "COLOR4", "금강_행정_시도.SHP", "시도", 0, "ff000000", "Multi");
            CreateLayer(xmlObj, colorList, "시군구", treeIndex, ref layerIndex, true, 9, 2, "COLOR4", "금강_행정_시군구.SHP", "시군구");
            CreateLayer(xmlObj, colorList, "읍면동", treeIndex, ref layerIndex, true, 8, 0, "COLOR4", "금강_행정_읍면동.SHP", "읍면동");
            CreateLayer(xmlObj, colorList, "동리", treeIndex, ref layerIndex, false, 8, 0, "COLOR4", "금강_행정_동리.SHP", "동리");
            // Children are indexed in creation order, so Nodes[0] is the first layer created
            // above. These check marks are set on their own and are not derived from the visible
            // argument given to CreateLayer.
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[2].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[3].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("물환경관리유역");
            // The pre-increment moves treeIndex onto the node just added, so the Add on the line
            // before and this Nodes[++treeIndex] must stay paired.
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            CreateLayer(xmlObj, colorList, "중권역", treeIndex, ref layerIndex, true, 10, 2, "COLOR1", "금강_권역_중권역.SHP", "중권역");
            CreateLayer(xmlObj, colorList, "소권역", treeIndex, ref layerIndex, true, 8, 0, "COLOR1", "금강_권역_소권역.SHP", "소권역");
            CreateLayer(xmlObj, colorList, "금강청 관리구역", treeIndex, ref layerIndex, false, 10, 2, "COLOR1", "금강_관리구역_금강.SHP", "유역");
            CreateLayer(xmlObj, colorList, "새만금청 관리구역", treeIndex, ref layerIndex, false, 10, 2, "COLOR4", "금강_관리구역_새만금.SHP", "유역");
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = true;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[2].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[3].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("총량관리유역");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            CreateLayer(xmlObj, colorList, "단위유역", treeIndex, ref layerIndex, false, 10, 0, "COLOR5", "금강_총량_단위유역.SHP", "단위유역");
            CreateLayer(xmlObj, colorList, "소유역", treeIndex, ref layerIndex, true, 8, 0, "COLOR5", "금강_총량_소유역.SHP", "소유역");
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("수계도");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            colorRamp = new List<System.Drawing.Color>();
            colorRamp.Add(System.Drawing.Color.Blue);
            // With the Single type, CreateLayer keeps the passed one-colour list instead of
            // looking up a ramp; these river layers also pass 50 for transparency and 0 for border
            // size.
            CreateLayer(xmlObj, colorRamp, "국가하천", treeIndex, ref layerIndex, true, 9, 1, "BLUE", "금강_수계_국가하천_중권역.SHP", "NAME", 50, "ff0000ff", "Single", 0);
            CreateLayer(xmlObj, colorRamp, "지방하천", treeIndex, ref layerIndex, false, 9, 1, "BLUE", "금강_수계_지방하천_중권역.SHP", "NAME", 50, "ff0000ff", "Single", 0);
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = true;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            colorRamp = new List<System.Drawing.Color>();
            colorRamp.Add(System.Drawing.Color.Goldenrod);
            main.GetTreeView.Nodes.Add("배수처리구역");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            // This group has no children. The node itself is tagged with the map position its
            // layer will take, layerIndex is raised here, and CreateLayer is given -1 so it does
            // not raise it again.
            main.GetTreeView.Nodes[treeIndex].Tag = ++layerIndex;
            CreateLayer(xmlObj, colorRamp, "배수처리구역", -1, ref layerIndex, false, 9, 0, "BLUE", "금강_배수처리구역.SHP", "CITY", 0, "ff000000", "Single");

            main.GetTreeView.Nodes.Add("수질보호규제지역");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            // The same list object is emptied and refilled before each layer in this group, so
            // each call receives exactly one colour.
            colorRamp.Clear();
            colorRamp.Add(System.Drawing.Color.Red);
            CreateLayer(xmlObj, colorRamp, "상수원보호구역", treeIndex, ref layerIndex, false, 9, 0, "BLUE", "규제_상수원보호구역.SHP", "규제지역", 0, "ff000000", "Single");
            colorRamp.Clear();
            colorRamp.Add(System.Drawing.Color.Coral);
            CreateLayer(xmlObj, colorRamp, "수변구역", treeIndex, ref layerIndex, false, 9, 0, "BLUE", "규제_수변구역.SHP", "규제지역", 0, "ff000000", "Single");
            colorRamp.Clear();
            colorRamp.Add(System.Drawing.Color.CornflowerBlue);
            CreateLayer(xmlObj, colorRamp, "수질보전특별대책지역", treeIndex, ref layerIndex, false, 9, 0, "BLUE", "규제_수질보전특별대책지역.SHP", "규제지역", 0, "ff000000", "Single");
            colorRamp.Clear();
            colorRamp.Add(System.Drawing.Color.MediumPurple);
            CreateLayer(xmlObj, colorRamp, "배출시설설치제한지역", treeIndex, ref layerIndex, false, 9, 0, "BLUE", "규제_배출시설설치제한지역.SHP", "규제지역", 0, "ff000000", "Single");
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[2].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[3].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("수리/수문/기상");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            // Each point layer follows the same four steps. CreatePointLayer sets xmlObj by
            // reference to saved or default settings, a mapManager method fills the storage using
            // those settings, AddPointLayer adds the layer under the group at the next map
            // position, and the new layer is hidden.
            MapItemStorage damLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "댐", 8, 1, "BLUE");
            // The string and number arguments of these mapManager calls are the only values that
            // differ between layers of one group.
            main.mapManager.GetGateSite(damLayer, "", xmlObj, 2);
            main.layerObject.AddPointLayer("댐", xmlObj, treeIndex, ++layerIndex, damLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage weirLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "보", 8, 1, "BLUE");
            main.mapManager.GetGateSite(weirLayer, "", xmlObj, 3);
            main.layerObject.AddPointLayer("보", xmlObj, treeIndex, ++layerIndex, weirLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("환경기초시설");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            MapItemStorage pubSewageLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "공공하수처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(pubSewageLayer, "W", xmlObj);
            main.layerObject.AddPointLayer("공공하수처리시설", xmlObj, treeIndex, ++layerIndex, pubSewageLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage pubSewageSmallLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "소규모 공공하수처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(pubSewageSmallLayer, "V", xmlObj);
            main.layerObject.AddPointLayer("소규모 공공하수처리시설", xmlObj, treeIndex, ++layerIndex, pubSewageSmallLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage sewPurgingLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "분뇨처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(sewPurgingLayer, "F", xmlObj);
            main.layerObject.AddPointLayer("분뇨처리시설", xmlObj, treeIndex, ++layerIndex, sewPurgingLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage ghrTreatmentLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "가축분뇨 공공처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(ghrTreatmentLayer, "S", xmlObj);
            main.layerObject.AddPointLayer("가축분뇨 공공처리시설", xmlObj, treeIndex, ++layerIndex, ghrTreatmentLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage sIndySpilLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "산업단지 폐수종말처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(sIndySpilLayer, "I", xmlObj);
            main.layerObject.AddPointLayer("산업단지 폐수종말처리시설", xmlObj, treeIndex, ++layerIndex, sIndySpilLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage aGriSpilLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "농공단지 폐수종말처리시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(aGriSpilLayer, "A", xmlObj);
            main.layerObject.AddPointLayer("농공단지 폐수종말처리시설", xmlObj, treeIndex, ++layerIndex, aGriSpilLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage lLandfillLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "매립시설", 8, 1, "BLUE");
            main.mapManager.GetFacilitySite(lLandfillLayer, "L", xmlObj);
            main.layerObject.AddPointLayer("매립시설", xmlObj, treeIndex, ++layerIndex, lLandfillLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            // Seven children were created above, so indices 0 to 6 all exist here.
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[2].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[3].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[4].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[5].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[6].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            main.GetTreeView.Nodes.Add("수질 측정망");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            MapItemStorage wRiverLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "하천수", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wRiverLayer, "A", xmlObj);
            main.layerObject.AddPointLayer("하천수", xmlObj, treeIndex, ++layerIndex, wRiverLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wLakeLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "호소수", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wLakeLayer, "B", xmlObj);
            main.layerObject.AddPointLayer("호소수", xmlObj, treeIndex, ++layerIndex, wLakeLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wFarmingLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "농업용수", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wFarmingLayer, "D", xmlObj);
            main.layerObject.AddPointLayer("농업용수", xmlObj, treeIndex, ++layerIndex, wFarmingLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wSrRiverLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "산단하천", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wSrRiverLayer, "E", xmlObj);
            main.layerObject.AddPointLayer("산단하천", xmlObj, treeIndex, ++layerIndex, wSrRiverLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wCityLLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "도시관류", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wCityLLayer, "F", xmlObj);
            main.layerObject.AddPointLayer("도시관류", xmlObj, treeIndex, ++layerIndex, wCityLLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wPollWlLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "수질오염총량", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wPollWlLayer, "T", xmlObj);
            main.layerObject.AddPointLayer("수질오염총량", xmlObj, treeIndex, ++layerIndex, wPollWlLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wSidoLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "시도측정망", 8, 1, "BLUE");
            main.mapManager.GetWaterSidoSite(wSidoLayer, "2016", xmlObj);
            main.layerObject.AddPointLayer("시도측정망", xmlObj, treeIndex, ++layerIndex, wSidoLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wEnvWlLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "환경기초조사사업", 8, 1, "BLUE");
            main.mapManager.GetWaterEnvSite(wEnvWlLayer, "2016", xmlObj);
            main.layerObject.AddPointLayer("환경기초조사사업", xmlObj, treeIndex, ++layerIndex, wEnvWlLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wKwaterNetLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "금강청 자체측정망", 8, 1, "BLUE");
            main.mapManager.GetWaterSite(wKwaterNetLayer, "K", xmlObj);
            main.layerObject.AddPointLayer("금강청 자체측정망", xmlObj, treeIndex, ++layerIndex, wKwaterNetLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;
            MapItemStorage wCmgRepLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "중권역 대표지점", 8, 1, "BLUE");
            main.mapManager.GetWaterMiddleRepSite(wCmgRepLayer, "2016", xmlObj);
            main.layerObject.AddPointLayer("중권역 대표지점", xmlObj, treeIndex, ++layerIndex, wCmgRepLayer, main.setHighlight);
            // Ten children were created above, so indices 0 to 9 all exist here.
            main.GetTreeView.Nodes[treeIndex].Nodes[0].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[1].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[2].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[3].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[4].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[5].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[6].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[7].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[8].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Nodes[9].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Collapse();

            // A group node without children that stands for its own layer, as 배수처리구역 does.
            main.GetTreeView.Nodes.Add("수생태 측정망");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            main.GetTreeView.Nodes[treeIndex].Tag = ++layerIndex;
            MapItemStorage ecologyLayer = new MapItemStorage();
            CreatePointLayer(ref xmlObj, "수생태 측정망", 8, 1, "BLUE");
            main.mapManager.GetEcologySite(ecologyLayer, "", xmlObj);
            // Tree index -1 is passed, as for 배수처리구역, and layerIndex is passed without raising it
            // again because the Tag line already did.
            main.layerObject.AddPointLayer("수생태 측정망", xmlObj, -1, layerIndex, ecologyLayer, main.setHighlight);
            main.GetMap.Layers[layerIndex].Visible = false;

            /* 스마트조사 레이어 */
            main.GetTreeView.Nodes.Add("스마트조사");
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            // The smart survey layers go under this tree group; CustomUserLayerIndex is the last
            // built-in map layer.
            CustomUserLayerTreeIndex = treeIndex;
            CustomUserLayerIndex = layerIndex;

            /* 사용자 레이어 */
            main.GetTreeView.Nodes.Add(UserConstants.P_USERLAYER);
            main.GetTreeView.Nodes[++treeIndex].Checked = false;
            // UpdateUserLayerInfo clears and refills the children of this node.
            UserLayerTreeIndex = treeIndex;
        }

        public void AddKmlLayers(string fileName)
        {
            // The fixed name is how this method sets visibility below and how the ItemsLoaded
            // handler recognises its items.
            VectorItemsLayer kmlLayer = new VectorItemsLayer();
            kmlLayer.Name = "kmlLayer";
            KmlFileDataAdapter kmlAdapter = new KmlFileDataAdapter();

            System.IO.FileInfo fi = new System.IO.FileInfo(Application.ExecutablePath);
            string filePath = fi.Directory.FullName + "\\Data\\" + fileName;
            kmlAdapter.FileUri = new Uri("file://" + filePath);

            kmlLayer.Data = kmlAdapter;

            this.main.GetMap.Layers.Add(kmlLayer);
            this.main.GetMap.Layers["kmlLayer"].Visible = true;

            // Registered in layerObject.LayerList as AddBackgroundLayer does, but layerIndex is
            // not advanced, so the positions counted by it are unaffected.
            this.main.layerObject.LayerList.Add(kmlLayer);

            this.main.GetTreeView.Nodes.Add("kmlLayer");

            // The node is appended after the last group and checked at once, matching the visible
            // layer; treeIndex moves onto it.
            this.main.GetTreeView.Nodes[++treeIndex].Checked = true;
            this.main.GetTreeView.Nodes[treeIndex].Tag = 2004;
        }

        private void KmlFileDataAdapter1_ItemsLoaded(object sender, ItemsLoadedEventArgs e)
        {
            List<double> lat = new List<double>();

            // For items of the layer named kmlLayer, point elements lose their image and show the
            // KML "Text" attribute, with text colours cleared and a red one-pixel stroke. Any
            // other item is cast to MapPath.
            foreach (MapItem item in e.Items)
            {
                if (item is MapCustomElement)
                {
                    if (item.Layer.Name.Equals("kmlLayer"))
                    {
                        ((MapPointer)((MapCustomElement)item)).Image = null;

                        // The label is copied only when the attribute exists, so a marker without
                        // one keeps its current text.
                        if (item.Attributes["Text"] != null)
                        {
                            ((MapPointer)((MapCustomElement)item)).Text = Convert.ToString(item.Attributes["Text"].Value);
                        }
                        ((MapPointer)((MapCustomElement)item)).TextColor = System.Drawing.Color.Empty;
                        ((MapCustomElement)item).TextGlowColor = System.Drawing.Color.Empty;
                        item.Visible = true;
                        item.Stroke = System.Drawing.Color.Red;
                        item.StrokeWidth = 1;
                    }
                }
                else
                {
                    if (item.Layer.Name.Equals("kmlLayer"))
                    {
                        if (((MapPath)item).Attributes["name"] != null)
                        {
                            string fid = Convert.ToString(((MapPath)item).Attributes["name"].Value);
                        }
                    }
                }
            }
        }

        // XML Load Method
        public bool LoadXML(bool generateXML, bool validateXML, bool generateSchema, string _fileName = "")
        {
            // Cleared first so that a failed load leaves xmlDoc null rather than holding the
            // previous document.
            this.xmlDoc = null;

            // The schema-validation path ignores _fileName; the plain path passes it to
            // LoadDocument along with generateXML.
            if (validateXML == true)
            {
                this.xmlDoc = xmlHelperMethods.LoadDocumentWithSchemaValidation(generateXML, generateSchema);
            }
            else
            {
                this.xmlDoc = xmlHelperMethods.LoadDocument(generateXML, _fileName);
            }

            // A failed load is reported by the message box and not by the return value.
            if (this.xmlDoc == null)
            {
                Utilities.UserMessageBox("적합하지 않은 XML 파일입니다.", Utilities.MessageBoxType.INFORMATION);
            }
            else
            {
                this.xmlData = this.xmlDoc.InnerXml;

                // A plain substring test on the whole markup, so any occurrence of LayerName,
                // whether element, attribute or text, passes. Without one, the method returns
                // false before the side tree is rebuilt.
                if (!xmlData.Contains("LayerName"))
                {
                    return false;
                }
                else
                {
                    this.PopulateTreeView(this.xmlDoc);
                }
            }

            return true;
        }

        private void PopulateTreeView(XmlDocument doc)
        {
            // Cleared first so repeated loads do not stack nodes.
            this.xmlTreeView.Nodes.Clear();
            // Only direct children of the root element become nodes; deeper elements are not read.
            AddTreeNodes(doc.DocumentElement.ChildNodes, this.xmlTreeView);
            this.xmlTreeView.ExpandAll();
        }

        // Add Tree Node on Xml Element
        private void AddTreeNodes(XmlNodeList books, TreeView treeView)
        {
            // Each element child becomes one node whose text and Tag are its LayerId; comments,
            // whitespace and other non-element nodes are skipped. For an element without LayerId,
            // GetNamedItem returns null and reading Value throws.
            foreach (XmlNode book in books)
            {
                if (book.NodeType == XmlNodeType.Element)
                {
                    XmlNode attr = book.Attributes.GetNamedItem("LayerId");
                    TreeNode treeNode = new TreeNode(attr.Value);

                    this.globalTag = attr.Value;
                    treeNode.Tag = this.globalTag;

                    treeView.Nodes.Add(treeNode);
                }
            }
        }

        /* Xml Object 생성 */
        private void CreateLayer(
            ProjectXmlObject xmlObj, List<System.Drawing.Color> colColor,
            string layerName, int treeIndex, ref int layerIndex, bool visible,
            int TextSize = 8, int TextShow = 1,
            string BackStyle = "COLOR1", string fileName = "", string toolTip = "",
            int trans = 0, string FillColor = "ff000000", string colType = "Multi", int BorderSize = 1)
        {
            // Saved settings for layerName are read only when a project is open. When none are
            // found, a new object is filled from the arguments and appended to the document, so a
            // fresh project gains one element per built-in layer.
            xmlObj = CheckProjectMode(this.isProjectOpened, layerName);

            if (xmlObj == null)
            {
                xmlObj = new ProjectXmlObject();

                xmlObj.LayerId = layerName;
                xmlObj.LayerName = layerName;
                xmlObj.TextSize = TextSize.ToString();
                xmlObj.TextShow = TextShow.ToString();
                xmlObj.BackStyle = BackStyle;
                xmlObj.Trans = trans.ToString();
                xmlObj.FillColor = FillColor;
                xmlObj.BorderSize = BorderSize.ToString();

                // Multi layers take their colour list from main.htColorramps by style name in
                // place of colColor; Single layers keep the list passed in.
                if (colType.Equals("Multi"))
                {
                    colColor = Utilities.GetColorrampData(main.htColorramps, BackStyle);
                }

                AddLayerToXml(xmlObj);
            }
            else
            {
                // For a saved layer, the stored BackStyle is used instead of the argument, so a
                // saved ramp choice survives reloading.
                if (colType.Equals("Multi"))
                {
                    colColor = Utilities.GetColorrampData(main.htColorramps, xmlObj.BackStyle);
                }
            }

            // With -1, the caller has already raised layerIndex, and AddShapeLayer gets -1 and 0
            // in place of tree and map positions. Otherwise layerIndex is raised here and passed
            // as the new layer's map position.
            if (treeIndex == -1)
            {
                main.layerObject.AddShapeLayer(layerName, fileName, toolTip, colColor, xmlObj, -1, 0, main.setHighlight);
            }
            else
            {
                main.layerObject.AddShapeLayer(layerName, fileName, toolTip, colColor, xmlObj, treeIndex, ++layerIndex, main.setHighlight);
            }

            // Indexes the map with layerIndex, which points at the new layer only while every
            // layer is appended in this order.
            main.GetMap.Layers[layerIndex].Visible = visible;
        }

        private void CreatePointLayer(ref ProjectXmlObject xmlObj, string layerName, int TextSize = 8, int TextShow = 1,
            string BackStyle = "COLOR1", int trans = 0, int BorderSize = 1)
        {
            // Read before the project check because its Color and Value become FillColor and
            // MarkerType of a new default element; it goes unused when saved settings are found.
            GeneralConfigObject config = Utilities.GetConfigDataObject(main.htGeneral, layerName);

            // xmlObj is passed by reference so the caller can hand the same settings on to
            // mapManager and AddPointLayer.
            xmlObj = CheckProjectMode(this.isProjectOpened, layerName);

            if (xmlObj == null)
            {
                xmlObj = new ProjectXmlObject();

                xmlObj.LayerId = layerName;
                xmlObj.LayerName = layerName;

                xmlObj.BorderSize = BorderSize.ToString();
                xmlObj.Trans = trans.ToString();
                xmlObj.TextSize = TextSize.ToString();
                xmlObj.TextShow = TextShow.ToString();
                xmlObj.TextStyle = "1";
                // New point layers are stored with Visible "false" and TextStyle "1", two values
                // CreateLayer does not set.
                xmlObj.Visible = "false";
                xmlObj.FillColor = config.Color;
                xmlObj.MarkerType = config.Value;

                AddLayerToXml(xmlObj);
            }
        }

        public void AddLayerToXml(ProjectXmlObject _xmlObj)
        {
            // AddNewLayer builds the element for xmlDoc, and a null result means nothing is
            // inserted; otherwise the element goes to InsertLayerElement with position "Bottom"
            // and no reference node.
            XmlElement newlyAddedEmployee = this.xmlHelperMethods.AddNewLayer(_xmlObj, this.xmlDoc);

            if (newlyAddedEmployee != null)
            {
                XmlNode refNode = null;
                this.xmlHelperMethods.InsertLayerElement(newlyAddedEmployee, "Bottom", refNode, false, false);
            }
        }

        private ProjectXmlObject CheckProjectMode(bool _isProjectOpened, string _layerId)
        {
            // Returns null when no project is open or xmlDoc has no layer with that id, so callers
            // fall back to defaults. Otherwise it copies the fourteen attributes that
            // GetLayerInformation reads into a new object.
            ProjectXmlObject obj = null;

            string attLayerId = string.Empty;
            string attLayerName = string.Empty;
            string attBorderSize = string.Empty;
            string attTrans = string.Empty;
            string attTextSize = string.Empty;
            string attTextShow = string.Empty;
            string attTextStyle = string.Empty;
            string attBorderColor = string.Empty;
            string attVisible = string.Empty;
            string attFontColor = string.Empty;
            string attFillColor = string.Empty;
            string attBackStyle = string.Empty;
            string attShapeSize = string.Empty;
            string attMarkerType = string.Empty;

            if (_isProjectOpened == true)
            {
                obj = new ProjectXmlObject();

                // The lookup key is the layer name for built-in layers and the map position as
                // text for user layers.
                XmlNode layer = this.xmlHelperMethods.GetLayer(_layerId, this.xmlDoc);

                if (layer != null)
                {
                    this.xmlHelperMethods.GetLayerInformation(ref attLayerId, ref attLayerName, ref attBorderSize,
                        ref attTrans, ref attTextSize, ref attTextShow, ref attTextStyle, ref attBorderColor,
                        ref attVisible, ref attFontColor, ref attFillColor, ref attBackStyle, ref attShapeSize, ref attMarkerType, layer);

                    obj.LayerId = attLayerId;
                    obj.LayerName = attLayerName;
                    obj.BorderSize = attBorderSize;
                    obj.Trans = attTrans;
                    obj.TextSize = attTextSize;
                    obj.TextShow = attTextShow;
                    obj.TextStyle = attTextStyle;
                    obj.BorderColor = attBorderColor;
                    obj.Visible = attVisible;
                    obj.FontColor = attFontColor;
                    obj.FillColor = attFillColor;
                    obj.BackStyle = attBackStyle;
                    obj.ShapeSize = attShapeSize;
                    obj.MarkerType = attMarkerType;
                }
                else
                {
                    obj = null;
                }
            }
            else
            {
                obj = null;
            }

            return obj;
        }

        public void UpdateUserLayerInfo()
        {
            try
            {
                // Suspend and BeginUpdate keep the tree from redrawing during the rebuild; both
                // the normal path and the catch path undo them.
                main.GetTreeView.SuspendLayout();
                main.GetTreeView.BeginUpdate();

                ProjectXmlObject _xmlObj = null;

                // Refreshes layerList from the database before the old user layers are removed.
                LoadUserLayerInfo();

                // Each user layer is numbered by its place at the end of the map. That number is
                // both the map index and the XML LayerId. For example, with 41 layers on the map,
                // the first user layer is map layer 41 with LayerId "41", the second 42, and so on.
                int _userLayerIndex = this.CustomUserLayerIndex;

                if (layerList != null)
                {
                    // First pass: each child node's text names a user layer on the map, which is
                    // removed from the map along with its entry in HashColorizer. If a name finds
                    // no VectorItemsLayer, _layer is null and reading its Name throws into the
                    // catch below.
                    for (int i = 0; i < main.GetTreeView.Nodes[UserLayerTreeIndex].Nodes.Count; i++)
                    {
                        VectorItemsLayer _layer = main.GetMap.Layers[main.GetTreeView.Nodes[UserLayerTreeIndex].Nodes[i].Text] as VectorItemsLayer;
                        main.GetMap.Layers.Remove(_layer);
                        main.layerObject.HashColorizer.Remove(_layer.Name);
                    }

                    main.GetTreeView.Nodes[UserLayerTreeIndex].Nodes.Clear();

                    for (int i = 0; i < layerList.Count; i++)
                    {
                        MapItemStorage _userLayer = new MapItemStorage();

                        // Taken after the removals above, so rebuilt user layers reuse the freed
                        // positions at the end of the map.
                        _userLayerIndex = main.GetMap.Layers.Count;

                        // Forced to true so a saved element is looked up even when no project is
                        // open. Because the key is the map position and not the database idx,
                        // saved settings follow the position.
                        _xmlObj = CheckProjectMode(true, (_userLayerIndex).ToString());

                        if (_xmlObj == null)
                        {
                            _xmlObj = new ProjectXmlObject();

                            _xmlObj.LayerId = _userLayerIndex.ToString();
                            _xmlObj.LayerName = layerList[i].LayerName;
                            _xmlObj.BorderSize = "1";
                            _xmlObj.Trans = "0";
                            _xmlObj.TextSize = "8";
                            _xmlObj.TextShow = "1";
                            _xmlObj.TextStyle = "1";
                            _xmlObj.BorderColor = "ff000000";
                            _xmlObj.FontColor = "ff000000";
                            // The row position becomes the default marker type, giving each new
                            // user layer a different value: 0, 1, 2 and so on.
                            _xmlObj.MarkerType = i.ToString();
                            _xmlObj.FillColor = "#8cfb8a";

                            AddLayerToXml(_xmlObj);
                        }

                        // The database idx selects the layer's items, and false takes the place of
                        // main.setHighlight, which the built-in point layers pass.
                        main.mapManager.GetUserLayerItems(_userLayer, layerList[i].LayerId, _xmlObj, layerList[i]);
                        main.layerObject.AddPointLayer(layerList[i].LayerName, _xmlObj, UserLayerTreeIndex, _userLayerIndex, _userLayer, false);
                        main.GetMap.Layers[_userLayerIndex].Visible = false;
                        // The child node at i exists only after AddPointLayer has run for that
                        // row. This relies on AddPointLayer adding exactly one node per call under
                        // UserLayerTreeIndex.
                        main.GetTreeView.Nodes[UserLayerTreeIndex].Nodes[i].Checked = false;
                    }

                    main.GetTreeView.Nodes[UserLayerTreeIndex].ExpandAll();
                }

                main.GetTreeView.EndUpdate();
                main.GetTreeView.ResumeLayout();

                Utilities.UserMessageBox("레이어에 정상적으로 적용되었습니다.", Utilities.MessageBoxType.INFORMATION);
            }
            catch (Exception ex)
            {
                // Any exception ends the update, restores layout and shows its message; layers
                // removed before the failure are not put back.
                main.GetTreeView.EndUpdate();
                main.GetTreeView.ResumeLayout();

                Utilities.UserMessageBox(ex.Message, Utilities.MessageBoxType.INFORMATION);
            }
        }

        private void LoadUserLayerInfo()
        {
            // Emptied first so rows are not duplicated across calls.
            layerList.Clear();

            DataTable layerTable = MySqlDao.instance.SelectUserLayerInfo();

            foreach (DataRow layerRow in layerTable.Rows)
            {
                UserLayerObject obj = new UserLayerObject();

                // idx becomes LayerId, the key GetUserLayerItems receives. DBNull values become
                // empty strings through ToString, and a missing column throws.
                obj.LayerId = layerRow["idx"].ToString();
                obj.LayerName = layerRow["name"].ToString();
                obj.Property1 = layerRow["property1"].ToString();
                obj.Property2 = layerRow["property2"].ToString();
                obj.Property3 = layerRow["property3"].ToString();
                obj.Property4 = layerRow["property4"].ToString();
                obj.Property5 = layerRow["property5"].ToString();
                obj.Property6 = layerRow["property6"].ToString();
                obj.Property7 = layerRow["property7"].ToString();
                obj.Property8 = layerRow["property8"].ToString();
                obj.Property9 = layerRow["property9"].ToString();
                obj.Property10 = layerRow["property10"].ToString();

                layerList.Add(obj);
            }
        }

        public void UpdateXmlElement(List<string> _elements)
        {
            // Returns early when no layer is selected or no element names are given.
            if (main.layerProperties.ParentLayerName == null) { return; }
            if (_elements == null || _elements.Count == 0) { return; }

            string _layerId = "";

            // The user-layer group keys its XML elements by map position, so the selected index is
            // the id, while built-in layers are keyed by name. For example, a user layer at map
            // position 43 is edited under LayerId "43".
            if (main.layerProperties.ParentLayerName.Equals("사용자 레이어"))
            {
                _layerId = main.SelectedLayerIndex.ToString();
            }
            else
            {
                _layerId = main.layerProperties.LayerName;
            }

            // A layer without an XML element is left unchanged.
            XmlNode layer = this.xmlHelperMethods.GetLayer(_layerId, this.xmlDoc);

            if (layer != null)
            {
                // EditLayer runs once per element name, each time with the same current values
                // from the form.
                for (int i = 0; i < _elements.Count; i++)
                {
                    this.xmlHelperMethods.EditLayer(_elements[i], _layerId, main.SelectedLayerName,
                        main.BorderSize, main.Trans, main.TextSize, main.TextShow, main.TextStyle,
                        main.BorderColor, main.Visible_, main.FontColor, main.ShapeSize, main.MarkerType_, layer, main.FillColor);
                }
            }
        }
    }
}
