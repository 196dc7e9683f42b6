/*
 * Builds the map's category legend for three layer groups, handles the site search, and colours
 * sub-basins by whether their monitoring site meets its water target. MakeLegend is the legend's
 * only builder: it replaces the ColorListLegend held in mainCatLegend and keeps
 * layerObject.HashLegend under the key "분류" in step with mapControl.Legends. The site search fills
 * lstFind, findLat and findLon together from one query, so a list index also works as a coordinate
 * index. The grid-driven check boxes share the guards formLoaded, bRunning, layerProperties and
 * the focused gvDetails column before they redraw through UpdateDataFromCellClick. The
 * objective-water check box passes control to SelectMiddleAreaData, which calls UpdateMiddleArea
 * once for each monitoring site.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.Map;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;

namespace PrineNo
{
    public partial class MainFrame : RibbonForm
    {
        #region 사용자 정의 함수
        /// <summary>
        /// This handler and the two below follow one pattern: checking the year-only box disables
        /// the matching month combo, and unchecking it enables the combo again.
        /// </summary>
        private void chkWaterYearOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWaterYearOnly.Checked) cboWaterMonth.Enabled = false;
            else cboWaterMonth.Enabled = true;
        }
        private void chkGateYearOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGateYearOnly.Checked) cboGateMonth.Enabled = false;
            else cboGateMonth.Enabled = true;
        }

        private void chkFacilityYearOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFacilityYearOnly.Checked) cboFacilityMonth.Enabled = false;
            else cboFacilityMonth.Enabled = true;
        }
        /// <summary>
        /// Does nothing unless chkOnlyActiveLayer is checked. It walks the top-level tree nodes,
        /// skips the five named groups, and under each remaining group checks the child whose Text
        /// equals selectedLayerName and unchecks all its siblings. For example, with
        /// selectedLayerName "댐", only that child stays checked in its group.
        /// </summary>
        private void ActivateOnlySelectedLayer()
        {
            if (!chkOnlyActiveLayer.Checked) return;
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                // Top-level nodes are matched by Name here, while children are matched by Text
                // below. The five excluded groups keep their current check state.
                if (!treeView.Nodes[i].Name.Equals("행정구역") &&
                    !treeView.Nodes[i].Name.Equals("총량관리유역") &&
                    !treeView.Nodes[i].Name.Equals("물환경관리유역") &&
                    !treeView.Nodes[i].Name.Equals("배수처리구역") &&
                    !treeView.Nodes[i].Name.Equals("수계도"))
                {
                    // GetNodeCount(true) counts every descendant. A count of zero means the node
                    // has no children, and the inner loop is skipped.
                    if (treeView.Nodes[i].GetNodeCount(true) > 0)
                    {
                        // The loop runs over direct children only, matching what Nodes[j] holds.
                        for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                        {
                            // When two children share the same Text, both of them end up checked.
                            if (selectedLayerName == treeView.Nodes[i].Nodes[j].Text)
                            {
                                treeView.Nodes[i].Nodes[j].Checked = true;
                            }
                            else
                            {
                                treeView.Nodes[i].Nodes[j].Checked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the legend only when the current layer, or its parent, is one of the three
        /// groups MakeLegend supports. Any other layer leaves the existing legend untouched and
        /// never reaches MakeLegend's "unsuitable layer" message.
        /// </summary>
        private void RefreshMainLegend()
        {
            // 수질측정망 특이사항 여부
            if (layerProperties.LayerName.Equals("수질 측정망") || layerProperties.ParentLayerName.Equals("수질 측정망") ||
                layerProperties.LayerName.Equals("환경기초시설") || layerProperties.ParentLayerName.Equals("환경기초시설") ||
                layerProperties.LayerName.Equals("수리/수문/기상") || layerProperties.ParentLayerName.Equals("수리/수문/기상"))
            { MakeLegend(true); }
        }

        /// <summary>
        /// Returns true only when a legend was added to the map. The existing legend is first taken
        /// off the map and out of HashLegend and replaced by an empty instance. The method then
        /// styles the legend and collects one icon index per sub-layer of the matched group.
        /// Finally it adds one item per icon found and registers the legend under "분류".
        /// </summary>
        public bool MakeLegend(bool _visible)
        {
            // With no layer name, the method returns before the current legend is touched.
            if (layerProperties.LayerName == null) return false;

            // A new ColorListLegend is created so that CustomItems from the previous call do not
            // pile up on the rebuilt legend.
            if (mainCatLegend != null)
            {
                mapControl.Legends.Remove(mainCatLegend);
                if (layerObject.HashLegend.ContainsKey("분류")) layerObject.HashLegend.Remove("분류");
                mainCatLegend = new ColorListLegend();
            }

            // MakeLegend(false) therefore hides the legend: it is already removed at this point,
            // and the call returns false just as a failure does.
            if (!_visible) return false;

            mainCatLegend.Header = "범례";
            // The alignment comes from a shared value in UserConstants rather than being fixed
            // here.
            mainCatLegend.Alignment = UserConstants.prevMainCatLegendAlign;
            mainCatLegend.SortOrder = LegendItemsSortOrder.Ascending;
            // The ImageIndex values added below index into imgMainCategory, so the indexes from
            // GetLegendItemIndex must match this image list.
            mainCatLegend.ImageList = imgMainCategory;
            mainCatLegend.HeaderStyle.Font = new Font("맑은 고딕", 10f);
            mainCatLegend.DescriptionStyle.Font = new Font("맑은 고딕", 9f);
            mainCatLegend.ItemStyle.Font = new Font("맑은 고딕", 10f);

            // These two lists are parallel: entry i of iconIdxList is the image for
            // iconNameList[i]. Every add below appends to both lists at once.
            List<int> iconIdxList = new List<int>();
            List<string> iconNameList = new List<string>();

            // 수질 측정망 특이사항
            if (layerProperties.LayerName.Equals("수질 측정망") || layerProperties.ParentLayerName.Equals("수질 측정망"))
            {
                // idx is assigned inside each condition. A result of -1 means no icon was found,
                // and that sub-layer is left out. For example, if one of the ten layers below
                // returns -1, the legend gets nine items.
                int idx = -1;
                // This header replaces the "범례" header set above.
                mainCatLegend.Header = "수질 측정망 분류";
                // 하천 수질
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["하천수"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("하천수");
                }
                // 호소 수질
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["호소수"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("호소수");
                }
                // 농업용수
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["농업용수"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("농업용수");
                }
                // 산업단지하천
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["산단하천"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("산단하천");
                }
                // 도시관류
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["도시관류"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("도시관류");
                }
                // 수질오염총량
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["수질오염총량"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("수질오염총량");
                }
                // 시도측정망
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["시도측정망"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("시도측정망");
                }
                // 환경기초조사사업
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["환경기초조사사업"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("환경기초조사사업");
                }
                // 금강청 자체측정망
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["금강청 자체측정망"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("금강청 자체측정망");
                }
                // 중권역 대표지점
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["중권역 대표지점"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("중권역 대표지점");
                }
            }
            // 환경기초시설 특이사항
            else if (layerProperties.LayerName.Equals("환경기초시설") || layerProperties.ParentLayerName.Equals("환경기초시설"))
            {
                // Uses the same pattern as the branch above, over seven facility sub-layers.
                int idx = -1;
                mainCatLegend.Header = "환경기초시설 분류";
                // 가축분뇨 공공처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["가축분뇨 공공처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("가축분뇨 공공처리시설");
                }
                // 농공단지 폐수종말처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["농공단지 폐수종말처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("농공단지 폐수종말처리시설");
                }
                // 산업단지 폐수종말처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["산업단지 폐수종말처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("산업단지 폐수종말처리시설");
                }
                // 매립처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["매립시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("매립시설");
                }
                // 분뇨처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["분뇨처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("분뇨처리시설");
                }
                // 공공하수처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["공공하수처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("공공하수처리시설");
                }
                // 소규모 공공하수처리시설
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["소규모 공공하수처리시설"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("소규모 공공하수처리시설");
                }
            }
            // 수리수문 특이사항
            else if (layerProperties.LayerName.Equals("수리/수문/기상") || layerProperties.ParentLayerName.Equals("수리/수문/기상"))
            {
                // Uses the same pattern over five sub-layers.
                int idx = -1;
                mainCatLegend.Header = "수리/수문/기상 분류";
                // 보
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["보"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("보");
                }
                // 댐
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["댐"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("댐");
                }
                // 유량
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["유량"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("유량");
                }
                // 기상
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["기상"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("기상");
                }
                // 수위
                if ((idx = Utilities.GetLegendItemIndex(mapControl.Layers["수위"] as VectorItemsLayer)) != -1)
                {
                    iconIdxList.Add(idx); iconNameList.Add("수위");
                }
            }
            else
            {
                // Any other layer gets an information message. The old legend was already removed
                // above, so the map is left with no category legend.
                Utilities.UserMessageBox("적합하지 않은 레이어입니다. (수질측정망, 환경기초시설, 수리/수문/기상 레이어에서 가능)", Utilities.MessageBoxType.INFORMATION);
                return false;
            }

            // Items are appended in the order they were collected, and each item pairs an icon
            // index with its name.
            for (int i = 0; i < iconNameList.Count; i++)
            {
                MapLegendItemCollection items = mainCatLegend.CustomItems;
                ColorLegendItem item = new ColorLegendItem
                {
                    ImageIndex = iconIdxList[i]
                };
                item.Text = iconNameList[i];
                items.Add(item);
            }

            // The legend is added even when no item was found.
            mapControl.Legends.Add(mainCatLegend);
            // Removing any existing entry first keeps Add from meeting a duplicate key.
            if (layerObject.HashLegend.ContainsKey("분류")) layerObject.HashLegend.Remove("분류");
            layerObject.HashLegend.Add("분류", mainCatLegend);

            // When no sub-layer had an icon, the category check box is cleared, but the method
            // still returns true.
            if (iconNameList.Count == 0) chkMainCategory.Checked = false;

            return true;
        }
        #endregion
        #region 시범운영 비팝업 버전 코드


        /// <summary>
        /// Forwards the click with null sender and args, so the target handler must not rely on
        /// them.
        /// </summary>
        private void btnLegendProperty_Click(object sender, EventArgs e)
        {
            popSetupLegend_Click(null, null);
        }
        

        // 지도 초기화
        private void popResetView_Click(object sender, EventArgs e)
        {
            // Without regionCut, the view fits all layer items. With it, the view fits only the
            // visible items of currentLayerForViewReset, and only when that layer's data is a
            // ShapefileDataAdapter; otherwise the view is left unchanged.
            if (!regionCut) {
                mapControl.ZoomToFitLayerItems();
            }
            else {
                VectorItemsLayer layer = currentLayerForViewReset;
                if (layer != null && layer.Data is ShapefileDataAdapter) {
                    IEnumerable<MapItem> itemList = ((IMapDataAdapter)(layer.Data as ShapefileDataAdapter)).Items;
                    // Filtering on Visible makes hidden items count for nothing in the zoom
                    // extent.
                    mapControl.ZoomToFit(itemList.Where(i => i.Visible));
                }
            }
        }

        // 레이어 스타일 설정
        private void popSetupLayerStyle_Click(object sender, EventArgs e)
        {
            // Forwards to the layer-style button handler with null sender and args.
            btnSetupLayerStyle_Click(null, null);
        }
        #endregion

        #region ******** DB 실시간 처리 ********


        private void dgProperties_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        #endregion

        // 메인 폼 닫힘
        private void MainFrame_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The database connection is closed first. The INI settings are written only when
            // configFileError is false.
            dbConn.Close();
            if (!configFileError) { IniManager iniManager = new IniManager(this); iniManager.SaveIniModel(); }
        }

        // 셀 변경시 크기변경
        private void numShapeFactor_ValueChanged(object sender, EventArgs e)
        {
            // The guards run in order: form not loaded, actionIng set, no parent layer, or the
            // focused column listed in COLUMN_FILTERING all stop here. After that, the "수질오염총량"
            // layer always redraws, while other layers redraw only when chkShapeSize is checked.
            if (!formLoaded) return;
            if (actionIng) return;
            if (layerProperties.ParentLayerName == null) return;
            // The caption of the focused gvDetails column names the attribute being drawn.
            string selectedColName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

            if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColName) != -1)
                return;

            if ((mapControl.Layers[SelectedLayerName] as VectorItemsLayer).Name.Equals("수질오염총량"))
            {
                UpdateDataFromCellClick();
                return;
            }
            if (!chkShapeSize.Checked) return;
            if (chkShapeSize.Checked) { UpdateDataFromCellClick();  return; }
        }

        /// <summary>
        /// Runs the same guards as above, using bRunning instead of actionIng.
        /// </summary>
        private void chkLargeMiddleBasic_CheckedChanged(object sender, EventArgs e)
        {
            if (!formLoaded) return;
            if (bRunning) return;
            if (layerProperties.ParentLayerName == null) return;
            string selectedColName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

            if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColName) != -1)
                return;

            // bRunning is raised while chkShapeSize is cleared so that chkShapeSize_CheckedChanged
            // returns early. Without it, the map would redraw twice: once there and once below.
            bRunning = true;
            if (chkShapeSize.Checked) chkShapeSize.Checked = false;
            bRunning = false;
            UpdateDataFromCellClick();
        }

        /// <summary>
        /// Redraws after the shared guards. It is ignored while another handler holds bRunning.
        /// </summary>
        private void chkShapeSize_CheckedChanged(object sender, EventArgs e)
        {
            if (!formLoaded) return;
            if (bRunning) return;
            if (layerProperties.ParentLayerName == null) return;
            string selectedColName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

            if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColName) != -1)
                return;

            UpdateDataFromCellClick();
        }

        private void popSelectedRestore_Click(object sender, EventArgs e)
        {
            btnReset_Click(null, null);
        }

        /// <summary>
        /// Checking chkApplyQ clears chkShapeSize without a nested redraw, while unchecking it
        /// leaves chkShapeSize alone. A single redraw follows in both cases.
        /// </summary>
        private void chkApplyQ_CheckedChanged(object sender, EventArgs e)
        {
            if (!formLoaded) return;
            if (bRunning) return;
            if (layerProperties.ParentLayerName == null) return;
            string selectedColName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

            if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColName) != -1)
                return;

            if (chkApplyQ.Checked)
            {
                bRunning = true;
                if (chkShapeSize.Checked) chkShapeSize.Checked = false;
                bRunning = false;
            }
            UpdateDataFromCellClick();
        }

        

        // 사용자정의 레이어 변경사항 저장 (오분류 신고)
        public void UpdateUserLayerInfo()
        {
            // Does nothing when layerDataManager is null.
            if (layerDataManager != null)
                layerDataManager.UpdateUserLayerInfo();
        }

        #region --- 지점 찾기 ---

        // 지도 활용지점 찾기 초기화면 보기
        private void btnFindSite_Click(object sender, EventArgs e)
        {
            // Shows the search panel and puts the cursor in the search box.
            panFind.Visible = true;
            txtFind.Focus();
        }
        private void btnFindClose_Click(object sender, EventArgs e)
        {
            panFind.Visible = false;
        }

        /// <summary>
        /// Blank or whitespace-only input is ignored. Index 0 searches locally: more than one row
        /// opens the list with the panel at 157 high, one row hides the list (panel 55) and jumps
        /// straight to the site at zoom 13, and zero rows select the text for retyping. Any other
        /// index geocodes the text online after an internet check.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (txtFind.Text.Trim().Equals("")) return;

            if (rdoWebLocal.SelectedIndex == 0)
            {
                int rowCount = FindLocal();
                if (rowCount > 1)
                {
                    lstFind.Visible = true;
                    panFind.Height = 157;
                    lstFind.Focus();
                }
                else if (rowCount == 1)
                {
                    lstFind.Visible = false;
                    panFind.Height = 55;
                    // findLat[0] and findLon[0] hold the first and only row filled by FindLocal.
                    // GeoPoint takes latitude first.
                    mapControl.SetCenterPoint(new GeoPoint(findLat[0], findLon[0]), true);
                    mapControl.ZoomLevel = 13;
                }
                else
                    txtFind.SelectAll();
            }
            else
            {
                // 인터넷 연결상태 확인하기
                if (!Utilities.IsConnectedToInternet())
                { 
                    Utilities.UserMessageBox("인터넷이 연결되어야 가능한 기능입니다.", Utilities.MessageBoxType.ERROR);
                    return;
                }

                lstFind.Visible = false;
                panFind.Height = 55;
                // The result handling is left to the Kakao geocoding helper, which is given the
                // map control.
                Utilities.ConvertAddressToLonLatWithKakao(txtFind.Text, mapControl);
            }
        }

        /// <summary>
        /// Clears the list and both coordinate lists together, then fills them row by row, so that
        /// list item i matches findLat[i] and findLon[i]. It returns the row count; for example,
        /// three rows give three items, and the caller shows the list.
        /// </summary>
        private int FindLocal()
        {
            MySqlDao mySqlDao = MySqlDao.instance;
            DataTable dt = null;
            dt = mySqlDao.SelectFind(txtFind.Text);
            lstFind.Items.Clear();
            findLat.Clear();
            findLon.Clear();

            string sitename, cat, region;
            foreach (DataRow row in dt.Rows)
            {
                sitename = row["sitename"].ToString();
                cat = row["cat"].ToString();
                region = row["region"].ToString();
                findLat.Add(Convert.ToDouble(row["lat"]));
                findLon.Add(Convert.ToDouble(row["lon"]));
                // Each list entry reads "sitename / cat / region" for its row.
                lstFind.Items.Add(sitename+" / "+cat+" / "+region);
            }
            return dt.Rows.Count;
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btnFind_Click(null, null);
        }

        private void rdoWebLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFind.Focus();
            // Switching to web search hides the result list. Switching back to local does not show
            // it again until the next search.
            if (rdoWebLocal.SelectedIndex == 1)
            {
                lstFind.Visible = false;
                panFind.Height = 55;
            }
        }

        private void lstFind_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no row selected, SelectedIndex is -1 and nothing is done.
            if (lstFind.SelectedIndex < 0) return;
            // The selected index works for findLat and findLon because FindLocal keeps them
            // parallel to lstFind's items. Zoom 14 is one step closer than the single-result jump
            // at 13.
            mapControl.SetCenterPoint(new GeoPoint(findLat[lstFind.SelectedIndex], findLon[lstFind.SelectedIndex]), true);
            mapControl.ZoomLevel = 14;
        }

        private void lstFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Reuses the double-click handler with null arguments, which is fine because that
            // handler reads only lstFind.
            if (e.KeyCode == Keys.Enter)
                lstFind_MouseDoubleClick(null, null);
        }
        #endregion

        private void MainFrame_SizeChanged(object sender, EventArgs e)
        {
            // Pairs with the SuspendLayout calls in WndProc and resumes layout on every size
            // change.
            ResumeLayout();
        }

        /// <summary>
        /// Intercepts system commands: the message is written to the console, and maximize and
        /// restore suspend layout before the command runs. Minimize adds nothing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 274) // WM_SYSCOMMAND
            {
                Console.WriteLine(m.ToString());
                switch (m.WParam.ToInt32())
                {
                    case 61472:     // Minimize
                        break;
                    case 61488:     // Maximize
                        this.SuspendLayout();
                        break;
                    case 61728:     // Restore
                        this.SuspendLayout();
                        break;
                }
                
            }
            // The base handler is always called, so every system command still takes effect.
            base.WndProc(ref m);
        }

        // 컬럼 더블클릭
        private void dgProperties_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row header column (ColumnIndex -1) and on the column header row
            // (RowIndex -1) are ignored.
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex != -1)
            {
                // The column name comes from gvDetails' focused column rather than from e, and is
                // kept in the selectedColumnName field.
                selectedColumnName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

                if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColumnName) != -1)
                    return;

                popSetupLegend_Click(null, null);
            }
        }

        // 중권역 수질목표달성 체크박스
        private void chkObjectWater_CheckedChanged(object sender, EventArgs e)
        {
            // Runs the shared guards first. For the "중권역 대표지점" layer with the box checked and a
            // BOD or TP column focused, sub-basins are coloured pass or fail and a two-colour
            // legend is shown. Checked with any other column, nothing changes. In every other case
            // the sub-basin layer gets its stored colorizer back, its titles are reset, and the
            // legend is removed.
            if (!formLoaded) return;
            if (bRunning) return;
            if (layerProperties.ParentLayerName == null) return;
            string selectedColName = gvDetails.Columns[gvDetails.FocusedColumn.AbsoluteIndex].Caption;

            if (Array.IndexOf<string>(UserConstants.COLUMN_FILTERING, selectedColName) != -1)
                return;

            if (layerProperties.LayerName.Equals("중권역 대표지점")
                && chkObjectWater.Checked)
            {
                if (selectedColName.Equals("BOD") || selectedColName.Equals("TP"))
                {
                    SelectMiddleAreaData(selectedColName);
                    // The colour order, good then bad, matches the fills UpdateMiddleArea uses for
                    // _isOkay true and false.
                    Color[] colors = { colorGoodObjectWater, colorBadObjectWater };
                    layerObject.SetLegendObjectWater(colors);
                }
            }
            else
            {
                //수계도 설정
                VectorItemsLayer middleLayer = mapControl.Layers["중권역"] as VectorItemsLayer;
                // With no stored colorizer, the layer keeps whatever colorizer it currently has.
                MapColorizer colorizer = layerObject.HashColorizer["중권역"] as MapColorizer;
                if (colorizer != null)
                {
                    middleLayer.Colorizer = colorizer;
                }

                // Resetting the pattern removes the "(grade)" suffix that UpdateMiddleArea appends
                // to each title.
                foreach (MapPath p in ((IMapDataAdapter)(middleLayer.Data as ShapefileDataAdapter)).Items)
                {
                    p.TitleOptions.Pattern = "{중권역}";
                }
                layerObject.RemoveLegendObjectWater();
            }
        }

        /// <summary>
        /// Returns early unless the layer at selectedLayerIndex is a vector layer with a parent
        /// layer. Rendering is suspended so that many fill changes draw once, and the finally block
        /// resumes it even if parsing throws. Nothing is recoloured unless the site layer is
        /// visible.
        /// </summary>
        private void SelectMiddleAreaData(string _item)
        {
            if (!(mapControl.Layers[selectedLayerIndex] is VectorItemsLayer))
                return;

            if (layerProperties.ParentLayerName == null) return;

            try
            {
                mapControl.SuspendRender();

                if (mapControl.Layers["중권역 대표지점"].Visible)
                {
                    (mapControl.Layers["중권역"] as VectorItemsLayer).Colorizer = layerObject.CreateColorizerPie();

                    // The site layer's data is read as a MapItemStorage, while the sub-basin
                    // layer's data is read as a ShapefileDataAdapter.
                    IEnumerable<MapItem> list = ((IMapDataAdapter)((mapControl.Layers["중권역 대표지점"] as VectorItemsLayer).Data as MapItemStorage)).Items;

                    string streamCode = string.Empty;
                    double bod = 0.0, tp = 0.0;
                    foreach (MapItem mi in list)
                    {
                        // Both values are reset for each site, so an empty BOD or TP counts as 0
                        // rather than carrying over the previous site's value.
                        bod = 0.0; tp = 0.0;
                        // The first four characters of the site CODE select the sub-basin; for
                        // example, a CODE of 1234567 gives 1234, which UpdateMiddleArea compares
                        // with each sub-basin's CODE.
                        streamCode = Convert.ToString(mi.Attributes["CODE"].Value).Substring(0,4);
                        // A site with no value for the item is skipped, so its sub-basin stays
                        // unclassified.
                        if (Convert.ToString(mi.Attributes[_item].Value) == "")
                            continue;
                        if (Convert.ToString(mi.Attributes["BOD"].Value) != "")
                            bod = Convert.ToDouble(mi.Attributes["BOD"].Value);
                        if (Convert.ToString(mi.Attributes["TP"].Value) != "")
                            tp = Convert.ToDouble(mi.Attributes["TP"].Value);

                        // Looks up that sub-basin's target values and grade in htMiddleArea.
                        MiddleAreaObject objMiddle = Utilities.GetMiddleAreaDataObject(htMiddleArea, streamCode);

                        if (_item.Equals("BOD"))
                        {
                            // The test is strictly below target. For example, with a BOD target of
                            // 1.0, a reading of 0.9 passes and 1.0 fails; TP works the same way.
                            if (bod < Convert.ToDouble(objMiddle.BOD))
                                UpdateMiddleArea(streamCode, true, objMiddle.Grade);
                            else
                                UpdateMiddleArea(streamCode, false, objMiddle.Grade);
                        }
                        else if (_item.Equals("TP"))
                        {
                            if (tp < Convert.ToDouble(objMiddle.TP))
                                UpdateMiddleArea(streamCode, true, objMiddle.Grade);
                            else
                                UpdateMiddleArea(streamCode, false, objMiddle.Grade);
                        }
                    }
                }
            }
            finally
            {
                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Does nothing unless the sub-basin layer is visible. It scans the shapefile paths for the
        /// first one whose CODE equals _areaCode exactly, sets the good or bad fill, and appends
        /// the grade to the title. An unmatched code changes nothing.
        /// </summary>
        private void UpdateMiddleArea(string _areaCode, bool _isOkay, string _grade)
        {
            if (mapControl.Layers["중권역"].Visible)
            {
                IEnumerable<MapItem> list = ((IMapDataAdapter)((mapControl.Layers["중권역"] as VectorItemsLayer).Data as ShapefileDataAdapter)).Items;
                string mapItemCode = string.Empty;
                foreach (MapPath mi in list)
                {
                    mapItemCode = Convert.ToString(mi.Attributes["CODE"].Value);
                    if (_areaCode.Equals(mapItemCode))
                    {
                        // Both branches set the same title and differ only in fill colour.
                        if (_isOkay)
                        {
                            mi.Fill = colorGoodObjectWater;
                            mi.TitleOptions.Pattern = "{중권역}"+"("+_grade+")";
                        }
                        else
                        {
                            mi.Fill = colorBadObjectWater;
                            mi.TitleOptions.Pattern = "{중권역}" + "(" + _grade + ")";
                        }
                        break;
                    }
                }
            }
        }

        private void dgProperties_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }
}
