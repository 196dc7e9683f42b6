/*
 * Builds the main window's start-up state and keeps it in step with the general configuration.
 * MainFrame_Load runs once: it shows a splash screen on a pool thread and creates the layer
 * manager and GIS handler. It then embeds the contribution panel, fills the year pickers from the
 * database through LoadInitialDateFromDB and InitControlProperties, and loads the map layers
 * through LoadDefaultShapeFiles. RefreshModifiedConfig re-reads the htGeneral settings into flags,
 * pushes them to layerObject, restyles every vector layer and can recolour the configured layers.
 * UpdateLayerProperties copies the selected layer's style into the property editors and the
 * matching string fields, then hands those field names to layerDataManager.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Collections.Generic;

using Newtonsoft.Json;


using DevExpress.Utils;
using DevExpress.XtraMap;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using System.Security.Cryptography;
using MathNet.Numerics.Statistics;

namespace PrineNo
{
    public partial class MainFrame : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Refresh Config Functions

        //-- Config File Control
        public void RefreshModifiedConfig(Boolean _isLayerPropertiesChanged)
        {
            // Each boolean setting is true only when the stored text equals "True" exactly; any
            // other text, including "true", gives false.
            if (Utilities.GetConfigData(htGeneral, "EnableRiverClick").Equals("True"))
            {
                enableRiverClick = true;                
            }
            else
            {
                enableRiverClick = false;
            }

            // Convert.ToInt16 throws a FormatException when LegendType is not numeric. A value
            // outside 0 to 2 leaves defaultGradients as it was.
            legendType = Convert.ToInt16(Utilities.GetConfigData(htGeneral, "LegendType"));

            if(legendType == 0)
            {
                // Ten colours from a near-white tint up to the full hue; types 1 and 2 repeat this
                // with green and blue.
                defaultGradients = Utilities.GetGradients(Color.FromArgb(255, 240, 240), Color.Red, 10);
            }
            else if(legendType == 1)
            {
                defaultGradients = Utilities.GetGradients(Color.FromArgb(240, 255, 240), Color.Green, 10);
            }
            else if(legendType == 2)
            {
                defaultGradients = Utilities.GetGradients(Color.FromArgb(240, 240, 255), Color.Blue, 10);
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

            // The flag is pushed to layerObject right after it is read, so the handler and this
            // form hold the same value; the other grid and click settings follow the same pattern.
            layerObject.SetAutoAdjust(autoAdjust);

            if (Utilities.GetConfigData(htGeneral, "ClickHighlight").Equals("True"))
            {
                clickHighlight = true;
            }
            else
            {
                clickHighlight = false;
            }

            layerObject.SetClickHighlight(clickHighlight);

            // Restyles the selection and hover look of every vector layer except the one named
            // 배경지도; image and other non-vector layers are skipped.
            for (int ix = 0; ix < mapControl.Layers.Count; ix++)
            {
                if (!mapControl.Layers[ix].Name.Equals("배경지도"))
                {
                    if (mapControl.Layers[ix] is VectorItemsLayer)
                    {
                        // Clicked items get a red outline when click highlighting is on and a
                        // black one otherwise. The text glow is white in both cases.
                        if (clickHighlight)
                        {
                            (((VectorItemsLayer)mapControl.Layers[ix])).SelectedItemStyle.StrokeWidth = 1;
                            (((VectorItemsLayer)mapControl.Layers[ix])).SelectedItemStyle.Stroke = Color.Red;

                            (((MapItemTextStyle)((VectorItemsLayer)mapControl.Layers[ix]).SelectedItemStyle)).TextGlowColor = Color.White;
                        }
                        else
                        {
                            (((VectorItemsLayer)mapControl.Layers[ix])).SelectedItemStyle.StrokeWidth = 1;
                            (((VectorItemsLayer)mapControl.Layers[ix])).SelectedItemStyle.Stroke = Color.Black;

                            (((MapItemTextStyle)((VectorItemsLayer)mapControl.Layers[ix]).SelectedItemStyle)).TextGlowColor = Color.White;
                        }

                        (((VectorItemsLayer)mapControl.Layers[ix])).EnableHighlighting = setHighlight;

                        // Hover styling is written only when highlighting is enabled; turning it
                        // off only clears EnableHighlighting and leaves the old style in place.
                        if(setHighlight)
                        {
                            (((VectorItemsLayer)mapControl.Layers[ix])).HighlightedItemStyle.StrokeWidth = 1;
                            (((VectorItemsLayer)mapControl.Layers[ix])).HighlightedItemStyle.Stroke = Color.Red;
                            (((MapItemTextStyle)((VectorItemsLayer)mapControl.Layers[ix]).HighlightedItemStyle)).TextGlowColor = Color.Transparent;
                        }                       
                    }
                }
            }

            // Setting the window state here applies the change at once; maxWindow keeps the choice
            // so MainFrame_Load can apply it again.
            if (Utilities.GetConfigData(htGeneral, "MaxWindow").Equals("True")) // 창 크기
            {
                this.WindowState = FormWindowState.Maximized;
                maxWindow = true;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                maxWindow = false;
            }

            if(Utilities.GetConfigData(htGeneral, "AutoColumnWidth").Equals("True")) // Grid 열 너비 지정
            {
                autoColumnWidth = true;
            }
            else
            {
                autoColumnWidth = false;
            }

            layerObject.SetAutoColumnWidth(autoColumnWidth);

            if (Utilities.GetConfigData(htGeneral, "ColumnSort").Equals("True")) // Grid 열 정렬
            {
                columnSort = true;
            }
            else
            {
                columnSort = false;
            }

            layerObject.SetColumnSort(columnSort);

            if (Utilities.GetConfigData(htGeneral, "UserLayer").Equals("True"))
            {
                ConfigUserLayer = true;
            }
            else
            {
                ConfigUserLayer = false;
            }

            // Read here and applied to the map's render mode later in InitControlProperties; 0 to
            // 3 pick a mode, and any other value leaves the mode unchanged.
            ConfigRender = Convert.ToInt16(Utilities.GetConfigData(htGeneral, "Render"));

            string recordGoodObjectWater = Utilities.GetConfigData(htGeneral, "ColorGood");
            // ColorTranslator.FromHtml accepts forms such as "#RRGGBB" or a known colour name and
            // throws on text it cannot parse.
            colorGoodObjectWater = System.Drawing.ColorTranslator.FromHtml(recordGoodObjectWater);

            string recordBadObjectWater = Utilities.GetConfigData(htGeneral, "ColorBad");
            colorBadObjectWater = System.Drawing.ColorTranslator.FromHtml(recordBadObjectWater);

            //-- Grid View Update
            if (gvDetails.RowCount > 0)
            {
                // The focused column is saved by absolute index, so the same column can be focused
                // again after the grid data is rebuilt.
                int colIndex = gvDetails.FocusedColumn.AbsoluteIndex;
                
                // actionIng is true only while layerObject rebuilds the grid from the current
                // layerProperties, and is cleared before the cell-click handling runs.
                actionIng = true;

                layerObject.UpdateProperties = layerProperties;
                layerObject.RefreshGridData();

                actionIng = false;

                // After the refresh the first row and the saved column are focused again, so the
                // detail view shows a valid cell.
                gridRowCellClick(colIndex);
                gvDetails.FocusedRowHandle = 0;
                gvDetails.FocusedColumn = gvDetails.Columns[colIndex];
            }

            // Recolouring runs only when the caller reports changed layer properties; rendering is
            // suspended so the map redraws once, and the finally block resumes it even if a layer
            // fails.
            if (_isLayerPropertiesChanged)
            {
                try
                {
                    mapControl.SuspendRender();

                    // Walks the configured layer names, not mapControl.Layers, so only the layers
                    // listed in UserConstants.LayerName are touched.
                    for (int i = 0; i < UserConstants.LayerName.Length; i++)
                    {
                        // Polisher Layer는 예외 처리
                        if (mapControl.Layers[UserConstants.LayerName[i]] is ImageLayer)
                        {
                        }
                        else
                        {
                            // Layers that are neither image nor vector layers give null here and
                            // are left alone, as are hidden vector layers.
                            var vectorLayer = mapControl.Layers[UserConstants.LayerName[i]] as VectorItemsLayer;

                            //-- 폴리곤의 색상을 변경할 때만 Vector인식
                            if (vectorLayer != null && mapControl.Layers[UserConstants.LayerName[i]].Visible)
                            {
                                // The per-layer config entry supplies the fill colour (Color) and
                                // the bubble marker code (Value).
                                GeneralConfigObject configObject = Utilities.GetConfigDataObject(htGeneral, UserConstants.LayerName[i]);

                                // The cast assumes a MapItemStorage data source; a
                                // shapefile-backed layer would give null here, and reading Items
                                // from it would throw.
                                var iterator = ((vectorLayer.Data as MapItemStorage)).Items;

                                List<Color> gradients = new List<Color>();
                                gradients.Add(System.Drawing.ColorTranslator.FromHtml(configObject.Color));

                                // A one-colour list gives every item of the layer the same
                                // configured fill.
                                vectorLayer.Colorizer = (layerObject.CreateCustomColorizer(gradients));

                                // The stored colorizer is replaced only when an entry of type
                                // MapColorizer already exists for this name, so layers without one
                                // stay out of HashColorizer.
                                if(layerObject.HashColorizer[UserConstants.LayerName[i]] is MapColorizer)
                                {
                                    layerObject.HashColorizer.Remove(UserConstants.LayerName[i]);
                                    layerObject.HashColorizer.Add(UserConstants.LayerName[i], vectorLayer.Colorizer);
                                }

                                // Only bubble items get the configured marker shape; path items
                                // keep their shape and take only the new colour.
                                foreach (var item in iterator)
                                {
                                    if (item is MapBubble)
                                    {
                                        ((MapBubble)item).MarkerType = Utilities.GetMarker(Convert.ToInt16(configObject.Value));
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    mapControl.ResumeRender();
                }
            }
        }
        #endregion

        #region MainFrame Events
        /// <summary>
        /// Runs once when the form first loads, and the order matters. Settings come first, then
        /// the splash screen, the layer manager, the GIS handler and its error check, the panels
        /// and pickers, the layers, and finally event hooks. The form stays hidden until the end.
        /// </summary>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            this.Hide();

            // Applies the window choice saved by RefreshModifiedConfig while the form is still
            // hidden.
            if (maxWindow)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }

            // 설정 파일에 대한 오류 체크
            if (configFileError == true)
            {
                // A configuration read error stops start-up before any map or database work is
                // done.
                this.Focus();
                configFileError = true;                             // 오류메시지 크기조정 관련

                // 기본UI 환경설정 파일에 대한 예외 처리 실패
                Utilities.UserMessageBox("설치폴더에 ***.ini 정보파일들이 존재하지 않아 프로그램을 실행할 수 없습니다.", Utilities.MessageBoxType.ERROR);
                this.Close();
                return;
            }

            // Grid View Multi-Selection
            ucSearchDetail.SetDefault();

            // formLoaded is the only signal between this thread and the splash thread; it must be
            // false before the splash starts and is set true on each exit path below.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;  // 마우스 Cursor 모양 변경
            formLoaded = false;

            // 프로그램이 로딩된 후 스플래시창이 출력되도록 interlocking 구조 이용
            ThreadPool.QueueUserWorkItem(x =>
            {
                // The splash form is created, shown and closed on the pool thread. That thread
                // keeps pumping messages with DoEvents until formLoaded turns true.
                using (Splash st = new Splash())
                {
                    st.Show();
                    st.Focus();
                    st.Activate();

                    while (!formLoaded)
                    {
                        Application.DoEvents();
                    }

                    st.Close();
                }
            });

            // Layer의 DataTable 생성
            layerDataManager = new LayerDataManager(this);

            // GIS 관련 핸들러
            layerObject = new LayerObject(this, mapControl, gvDetails, treeView);

            // LayerObject reports missing shapefiles through IsShapeError; formLoaded is set first
            // so the splash closes before the error box appears.
            if (layerObject.IsShapeError == true) // 지도문서
            {
                formLoaded = true;                                  // 스플래시창 종료
                this.Focus();

                // shape 화일들에 대한 예외 처리 실패
                Utilities.UserMessageBox("GIS를 위한 쉐이프 파일들이 존재하지 않아 프로그램을 실행할 수 없습니다.", Utilities.MessageBoxType.ERROR);
                this.Close();
                return;
            }

            // Passes the flags read so far on to the newly created LayerObject, so grid and click
            // behaviour follow the current settings from the start.
            layerObject.SetAutoAdjust(autoAdjust);
            layerObject.SetClickHighlight(clickHighlight);
            layerObject.SetAutoColumnWidth(autoColumnWidth);
            layerObject.SetColumnSort(columnSort);

            // The catch rethrows unchanged, so the finally block exists to close the splash and
            // restore the cursor whether or not loading fails.
            try            
            {
                // 배경지도를 위한 인터넷 연결 상태 확인
                if (Utilities.IsConnectedToInternet() == false)
                {
                    // isMapExist decides later, in LoadDefaultShapeFiles, whether the background
                    // layer is added.
                    isMapExist = false;
                }
                else
                {
                    isMapExist = true;
                }

                // 부하량
                this.popupContribution = new PopupContribution(this, this.panContri, this.split1);
                             
                // A Form can be placed inside another control only when TopLevel is false; with no
                // border and Dock Fill it looks like part of panContri.
                popupContribution.Dock = System.Windows.Forms.DockStyle.Fill;
                popupContribution.Tag = "Contribution";             // Tag 명
                popupContribution.TopLevel = false;
                popupContribution.AutoScroll = true;
                popupContribution.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                panContri.Controls.Add(popupContribution);

                this.popupContribution.GetComboYear.Properties.Items.Clear();
                // The argument is a quoted category name passed as given to the database lookup;
                // the returned years are listed newest first.
                this.popupContribution.GetComboYear.Properties.Items.AddRange(LoadInitialDateFromDB("'부하량'"));
                // InitControlProperties must run after configuration is read, because it uses
                // ConfigRender to choose the map render mode.
                this.InitControlProperties();

                LoadDefaultShapeFiles();
               
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                formLoaded = true;  // 스플래시창 종료
                this.Cursor = System.Windows.Forms.Cursors.Default;     // 원래의 Cursor
            }

            // Checked again after loading, in case configFileError was set during loading; the
            // application then exits instead of showing the form.
            if (configFileError)
            {
                Utilities.UserMessageBox("시작하는 중 오류가 발생하여 실행할 수 없습니다.", Utilities.MessageBoxType.ERROR);
                Application.Exit();
            }

            EnableSelection();
            UpdateProgram();

            // The editor is reset to no edit mode, new items go through MapEditor_MapItemCreating,
            // and removing items through the editor is blocked.
            mapControl.MapEditor.ResetEditMode();
            mapControl.MapEditor.MapItemCreating += MapEditor_MapItemCreating;
            mapControl.MapEditor.CanRemoveItems = false;

            // Reparenting panLengthInfo to mapControl draws it over the map.
            panLengthInfo.Parent = mapControl;

            this.Show();
            this.Focus();
            this.Activate();
        }

        /// <summary>
        /// Turns the start and end years for the given categories into a list of year strings,
        /// newest first. For example, datefrom 2015 and dateto 2019 give "2019", "2018", "2017",
        /// "2016", "2015".
        /// </summary>
        public List<string> LoadInitialDateFromDB(string _param)
        {
            // _param is passed through unchanged, so callers include the single quotes themselves,
            // as in "'오염원','부하량'".
            DataTable dt = MySqlDao.instance.SelectInitialDate(_param);

            List<string> myList = new List<string>();
            int datefrom=0, dateto=0;

            // When several rows come back, the last non-empty value of each column wins; empty
            // cells keep the value from an earlier row.
            foreach(DataRow row in dt.Rows)
            {
                // Convert.ToInt16 throws on non-numeric text and on values above 32767.
                if(row["datefrom"].ToString() != "")
                    datefrom = Convert.ToInt16(row["datefrom"].ToString());

                if(row["dateto"].ToString() != "")
                    dateto = Convert.ToInt16(row["dateto"].ToString());
            }

            // With no start year, or with dateto smaller than datefrom, the list is empty.
            if(datefrom != 0)
            {
                for(int i=dateto; i>=datefrom; i--)
                {
                    myList.Add(i.ToString());
                }
            }

            return myList;
        }


        /// <summary>
        /// Sets every selector on the search panels to its first entry and fills the year lists
        /// from the database. It then hides the five category tabs and picks the map render mode.
        /// </summary>
        private void InitControlProperties()
        {
            cboFilter.SelectedIndex = 0;
            cboStyle.SelectedIndex = 0;
            cboMarker.SelectedIndex = 0;

            cboPollYear.Properties.Items.Clear();
            // The pollution year list covers two categories at once, so its range comes from
            // whichever row LoadInitialDateFromDB reads last.
            cboPollYear.Properties.Items.AddRange(LoadInitialDateFromDB("'오염원','부하량'"));
            cboPollYear.SelectedIndex = 0;

            rdoPollLoad.SelectedIndex = 0;
            
            // The type selector is visible at start and the item selector is hidden, to match the
            // first choice of rdoPollLoad.
            cboPollType.Visible = true;
            cboPollType.SelectedIndex = 0;
            
            cboPollItem.Visible = false;
            cboPollItem.SelectedIndex = 0;

            cboWaterYear.Properties.Items.Clear();

            List<string> stringList = LoadInitialDateFromDB("'수질 측정망'");

            cboWaterYear.Properties.Items.AddRange(stringList);
            cboWaterYear.SelectedIndex = 0;

            cboWaterMonth.SelectedIndex = 0;

            cboEcoYear.Properties.Items.Clear();
            cboEcoYear.Properties.Items.AddRange(LoadInitialDateFromDB("'수생태 측정망'"));
            cboEcoYear.SelectedIndex = 0;

            cboEcoCount.SelectedIndex = 0;

            cboEcoType.Properties.Items.Clear();
            // The ecology type list is fixed: four entries added in this order, so index 0 is
            // 부착조류.
            cboEcoType.Properties.Items.Add("부착조류");
            cboEcoType.Properties.Items.Add("저서성대형무척추동물");
            cboEcoType.Properties.Items.Add("어류");
            cboEcoType.Properties.Items.Add("서식 및 수변");
            cboEcoType.SelectedIndex = 0;
           
            // 2020.07.28 초기년도 설정
            cboFacilityYear.Properties.Items.Clear();
            cboFacilityYear.Properties.Items.AddRange(LoadInitialDateFromDB("'환경기초시설'"));
            cboFacilityYear.SelectedIndex = 0;
            cboFacilityMonth.SelectedIndex = 0;

            rdoFacility.SelectedIndex = 0;
           
            cboGateYear.Properties.Items.Clear();
            cboGateYear.Properties.Items.AddRange(LoadInitialDateFromDB("'수리/수문/기상'"));
            cboGateYear.SelectedIndex = 0;
            cboGateMonth.SelectedIndex = 0;

            // The first five category tab pages start hidden.
            tabCategory.TabPages[0].PageVisible = false;
            tabCategory.TabPages[1].PageVisible = false;
            tabCategory.TabPages[2].PageVisible = false;
            tabCategory.TabPages[3].PageVisible = false;
            tabCategory.TabPages[4].PageVisible = false;

            mapControl.NavigationPanelOptions.Visible = false;
            mapControl.ShowToolTips = true;

            // ConfigRender codes: 0 GdiPlus, 1 Direct2D, 2 Silverlight, 3 Wpf.
            if (ConfigRender == 0)
            {
                mapControl.RenderMode = RenderMode.GdiPlus;
            }
            else if (ConfigRender == 1)
            {
                mapControl.RenderMode = RenderMode.Direct2D;
            }
            else if(ConfigRender == 2)
            {
                mapControl.RenderMode = RenderMode.Silverlight;
            }
            else if(ConfigRender == 3)
            {
                mapControl.RenderMode = RenderMode.Wpf;
            }
        }

        /// <summary>
        /// Rebuilds the map from scratch: it clears the tree, layers, overlays and grid, adds the
        /// compass overlay, then lets layerDataManager add the background layer (only when
        /// isMapExist is true) and the data layers.
        /// </summary>
        private void LoadDefaultShapeFiles()
        {
            try
            {
                treeView.Nodes.Clear();
                mapControl.SuspendRender();

                 // Layers are removed from the last one down to index 1, then Clear drops whatever
                 // remains, including layer 0.
                 if (mapControl.Layers.Count > 0)
                 {
                    for (int i = mapControl.Layers.Count - 1; i > 0; i--)
                    {
                        mapControl.Layers.RemoveAt(i);
                    }

                    mapControl.Layers.Clear();
                    mapControl.Overlays.Clear();
                    layerObject.LayerList.Clear();
                    gcDetails.DataSource = null;
                }

                // Image paths are resolved from the folder that holds the running executable, not
                // from the working directory.
                FileInfo fi = new FileInfo(Application.ExecutablePath);

                // 지도의 방위표 지정
                MapOverlay overlayLeft = new DevExpress.XtraMap.MapOverlay();
                overlayLeft.Alignment = ContentAlignment.TopLeft;
                overlayLeft.JoiningOrientation = System.Windows.Forms.Orientation.Vertical;
                overlayLeft.Margin = new System.Windows.Forms.Padding(15, 15, 0, 0);
                overlayLeft.Padding = new System.Windows.Forms.Padding(0);

                string imageUriStrGps = fi.Directory.FullName + "\\Data\\Images\\azimuth.png";
                overlayLeft.Items.Add(new MapOverlayImageItem() { ImageUri = new Uri("file://" + imageUriStrGps) });
                // The hidden text item keeps the label 방위표 on the overlay without drawing it.
                overlayLeft.Items.Add(new MapOverlayTextItem() { Visible = false, Text = "방위표" });

                // 지도의 방위표 오버레이 설정
                mapControl.Overlays.Add(overlayLeft);
                // Overlays was just cleared, so index 0 is this compass overlay; an alpha of 0
                // gives it a fully transparent background, and it starts hidden.
                mapControl.Overlays[0].BackgroundStyle.Fill = Color.FromArgb(0, 255, 255, 255);
                mapControl.Overlays[0].Visible = false;

                // Treeview SuspendLayout
                treeView.SuspendLayout();
                // Tree updates are batched until the finally block, so adding many layer nodes
                // redraws the tree only once.
                treeView.BeginUpdate();

                // 각 레이어별 DataTable 초기화
                layerDataManager.InitData();

                // 배경지도가 존재할 경우 배경지도를 추가한다
                if (isMapExist == true)
                {
                    // Added before AddLayers, so the background layer is added first.
                    layerDataManager.AddBackgroundLayer();
                }

                // 지도 및 속성 데이터를 Open
                layerDataManager.AddLayers();
            }
            catch (Exception ex)
            {
                // A loading error is reported and swallowed here. The finally block still resumes
                // the tree and map drawing, and MainFrame_Load carries on with whatever layers
                // were added.
                Utilities.UserMessageBox("지도 레이어를 불러오는 중 오류가 발생했습니다.\n" + ex.Message, Utilities.MessageBoxType.ERROR);
                return;
            }
            finally
            {
                // Treeview EndUpdate
                treeView.EndUpdate();
                treeView.ResumeLayout();

                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Scans every grid row for a cell equal to _attrName in column _recordIndex. It focuses
        /// each match, so the last match keeps focus, and returns true if any row matched.
        /// </summary>
        private Boolean SearchSelectedRecord(string _layerName, string _attrName, int _recordIndex)
        {
            Boolean isSelected = false;
            int lastColumnIndex = 0;

            // Reads the saved last-column index for the selected layer when one exists; the
            // default is 0.
            if (hashLastColumnIndex.ContainsKey(selectedLayerName))
            {
                lastColumnIndex = Convert.ToInt16(hashLastColumnIndex[selectedLayerName]);
            }

            for (int i = 0; i < gvDetails.RowCount; i++)
            {
                string attrValue = string.Empty;
                // When the first column is 번호 the attribute columns are shifted right by one, so
                // index 2 becomes grid column 3.
                if (gvDetails.Columns[0].FieldName == "번호")
                {
                    attrValue = Convert.ToString(gvDetails.GetRowCellValue(i, gvDetails.Columns[_recordIndex + 1]));
                }
                else
                {
                    attrValue = Convert.ToString(gvDetails.GetRowCellValue(i, gvDetails.Columns[_recordIndex]));
                }

                // The comparison is ordinal and case-sensitive, and it runs after converting the
                // cell to text; a null cell becomes an empty string.
                if (attrValue.Equals(_attrName))
                {
                    gvDetails.FocusedRowHandle = i;
                    isSelected = true;
                }
            }

            return isSelected;
        }

        //-- 객체의 Property 변경 이벤트
        private void UpdateLayerProperties()
        {
            // For a selectedLayerIndex of 1004 the method returns before reading any layer.
            if (selectedLayerIndex == 1004)
            {
                return;
            }

            // Non-vector layers, such as image layers, end the method here with no editor changes.
            var vectorLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
            if (vectorLayer == null)
                return;

            // actionIng stays true while the editors are set from code and is cleared at the end;
            // an exception in between would leave it true.
            actionIng = true;

            // Database layers hold bubble items, so size and marker can be edited. Only the first
            // bubble found is read, and its values stand for the whole layer.
            if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
            {
                numSize.Enabled = true;
                cboMarker.Enabled = true;

                var iterator = ((vectorLayer.Data as MapItemStorage)).Items;
               
                foreach (var item in iterator)
                {
                    if (item is MapBubble)
                    {
                        MapBubble bubbleItem = item as MapBubble;

                        // Each editor value is also copied into its string field, since those
                        // fields are what UpdateXmlElement is told to save.
                        numSize.Value = Convert.ToDecimal(bubbleItem.Size);
                        ShapeSize = Convert.ToString(numSize.Value);

                        // A glow colour that is neither Transparent nor White leaves cboStyle and
                        // TextStyle unchanged.
                        if (bubbleItem.TitleOptions.TextGlowColor == Color.Transparent)
                        {
                            cboStyle.SelectedIndex = 0;
                            TextStyle = "0";
                        }
                        else if (bubbleItem.TitleOptions.TextGlowColor == Color.White)
                        {
                            cboStyle.SelectedIndex = 1;
                            TextStyle = "1";
                        }

                        cboMarker.SelectedIndex = Utilities.CheckMarkerType(bubbleItem.MarkerType);
                        MarkerType_ = cboMarker.SelectedIndex.ToString();

                        numThick.Value = Convert.ToDecimal(item.StrokeWidth);
                        BorderSize = Convert.ToString(numThick.Value);

                        colorEditBorder.Color = item.Stroke;
                        BorderColor = colorEditBorder.Color.Name;

                        colorEditFont.Color = ((MapBubble)item).TitleOptions.TextColor;
                        FontColor = colorEditFont.Color.Name;

                        // Visibility values map to 0 for auto, 1 for hidden, and 2 for anything
                        // else, as cboTextStyle_SelectedIndexChanged writes them.
                        if (((MapBubble)item).TitleOptions.Visibility == VisibilityMode.Auto)
                        {
                            cboTextStyleShow.SelectedIndex = 0;
                            TextShow = "0";
                        }
                        else if (((MapBubble)item).TitleOptions.Visibility == VisibilityMode.Hidden)
                        {
                            cboTextStyleShow.SelectedIndex = 1;
                            TextShow = "1";

                        }
                        else
                        {
                            cboTextStyleShow.SelectedIndex = 2;
                            TextShow = "2";
                        }

                        break;
                    }
                }
            }
            else
            {
                // Shapefile layers hold paths whose style is set layer-wide, so size and marker
                // are disabled and the values come from the layer's ItemStyle.
                numSize.Enabled = false;
                cboMarker.Enabled = false;

                //-- 기본환경 설정
                if (((MapItemTextStyle)vectorLayer.ItemStyle).TextGlowColor == Color.Transparent)
                {
                    cboStyle.SelectedIndex = 0;
                    TextStyle = "0";
                }
                else if (((MapItemTextStyle)vectorLayer.ItemStyle).TextGlowColor == Color.White)
                {
                    cboStyle.SelectedIndex = 1;
                    TextStyle = "1";
                }

                if (vectorLayer.ShapeTitlesVisibility == VisibilityMode.Auto)
                {
                    cboTextStyleShow.SelectedIndex = 0;
                    TextShow = "0";

                }
                else if (vectorLayer.ShapeTitlesVisibility == VisibilityMode.Hidden)
                {
                    cboTextStyleShow.SelectedIndex = 1;
                    TextShow = "1";

                }
                else
                {
                    cboTextStyleShow.SelectedIndex = 2;
                    TextShow = "2";
                }

                // The loop below only checks that at least one MapPath exists; the colours it
                // copies come from the layer style, not from that item.
                var iterator2 = ((IMapDataAdapter)(vectorLayer.Data as ShapefileDataAdapter)).Items;

                numThick.Value = Convert.ToDecimal(vectorLayer.ItemStyle.StrokeWidth);
                BorderSize = Convert.ToString(numThick.Value);

                foreach (var item in iterator2)
                {
                    if (item is MapPath)
                    {
                        //-- 기본환경 설정
                        colorEditBorder.Color = vectorLayer.ItemStyle.Stroke;
                        BorderColor = colorEditBorder.Color.Name;

                        colorEditFont.Color = ((MapItemTextStyle)vectorLayer.ItemStyle).TextColor;
                        FontColor = colorEditFont.Color.Name;

                        break;
                    }
                }
            }

            // Finds the fill alpha to show as transparency. A graph colorizer gives its first
            // colour item; key-colour and custom colorizers give the first item's colour. A layer
            // with no colorizer counts as fully opaque.
            var colorizer2 = vectorLayer.Colorizer;

            int alpha = 0;  //-- Default(Transparent)

            if (vectorLayer.Colorizer != null)
            {
                if (colorizer2 is GraphColorizer)
                {
                    var graphColorizer = colorizer2 as MapColorizer;

                    alpha = Convert.ToInt16(((GraphColorizer)graphColorizer).ColorItems[0].Color.A);
                }
                else if (colorizer2 is KeyColorColorizer)
                {
                    var iterator3 = ((IMapDataAdapter)(vectorLayer.Data as ShapefileDataAdapter)).Items;

                    foreach (var item in iterator3)
                    {
                        alpha = (item as IColorizerElement).ColorizerColor.A;

                        break;
                    }
                }
                else if (colorizer2 is CustomColorizer)
                {
                    // Custom colorizers can sit on either kind of layer, so the item source
                    // follows the same database or shapefile split used above.
                    IEnumerable<MapItem> iterator3 = null;

                    if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
                    {
                        iterator3 = ((vectorLayer.Data as MapItemStorage)).Items;
                    }
                    else
                    {
                        iterator3 = ((IMapDataAdapter)(vectorLayer.Data as ShapefileDataAdapter)).Items;
                    }

                    foreach (var item in iterator3)
                    {
                        alpha = (item as IColorizerElement).ColorizerColor.A;

                        break;
                    }
                }
            }
            else
            {
                alpha = 255;
            }

            // Alpha is turned into a transparency percentage: 255 gives 0, 0 gives 100, and 128
            // gives about 49.8, stored in Trans as "50".
            numUpdown.Value = 100 - Convert.ToDecimal(alpha * 100 / 255d);
            Trans = Convert.ToString(Math.Round(numUpdown.Value, 0));

            // The font size is truncated to a whole number for the spinner.
            numFontSize.Value = Convert.ToInt16(((MapItemTextStyle)vectorLayer.ItemStyle).Font.Size);
            TextSize = Convert.ToString(numFontSize.Value);

            // These nine names tell layerDataManager which of the fields just set to write into
            // its XML store.
            List<string> propertyList = new List<string>();
            propertyList.Add("Transparent");
            propertyList.Add("TextSize");
            propertyList.Add("TextStyle");
            propertyList.Add("TextShow");
            propertyList.Add("FontColor");
            propertyList.Add("ShapeSize");
            propertyList.Add("MarkerType");
            propertyList.Add("BorderSize");
            propertyList.Add("BorderColor");
            layerDataManager.UpdateXmlElement(propertyList);

            actionIng = false;
        }
        #endregion
    }
}
