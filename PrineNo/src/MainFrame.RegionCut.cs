/*
 * Cuts the map down to regions the user picks and restores it, builds SQL LIKE filters from the
 * kept region codes, filters database point layers by a numeric attribute, draws contribution-rate
 * values on the 소권역 layer, and opens the layer style dialog. popKeepSelected_Click hides every
 * item in a boundary layer except the selected ones. It saves their CODE values in featuresCode
 * and the layers it touched in lstChangedLayers, then sets regionCut. btnReset_Click undoes this
 * by re-showing those items, clearing the lists and syncing the tree checkboxes to the layer named
 * in lastSelectedLayerName. btnFilter_Click and btnFilterOff_Click share filterMapItem: the first
 * hides and stores items, and the second re-shows them.
 */
using AutoUpdaterDotNET;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraMap;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using MySql.Data.MySqlClient;
using MathNet.Numerics.Statistics;
using MathNet.Numerics.LinearAlgebra;

namespace PrineNo
{
	public partial class MainFrame : RibbonForm
	{
		#region Reset
		/// <summary>
		/// Callers include popKeepSelected_Click and ResetCallFromContri, which pass null for
		/// sender and e, so the body must not use either. featuresCode is cleared before any guard,
		/// so even an early return leaves GetSqlString returning an empty string.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			featuresCode.Clear();

			if (regionCut == false)
			{
				Utilities.UserMessageBox("복구할 선택영역이 없습니다.", Utilities.MessageBoxType.INFORMATION);
				return;
			}
			else
			{
				// If the selected layer is not a vector layer, or its ParentLayerName is null, the
				// method returns with regionCut still true, so a later reset can try again.
				if (mapControl.Layers[selectedLayerIndex] as VectorItemsLayer == null)
				{
					return;
				}

				if (layerProperties.ParentLayerName == null) return;

				regionCut = false;
			}

			// Set by popKeepSelected_Click on a successful cut. Cleared here because the cut no
			// longer applies.
			currentLayerForViewReset = null;

			// 범례 제거
			if (mapControl.Legends.Count > 0)
			{
				mapControl.Legends.Clear();
			}

			// Layer visibility is set directly below. These two values then drive the tree
			// checkbox sync near the end, so that the tree matches the map.
			string layerForTrue = string.Empty;
			List<string> layersForFalse = new List<string>();
			// 동리 and 소권역 have no branch. If another layer name is set, layerForTrue stays
			// empty, no layer is shown and every tree node is left unchanged.
			if (lastSelectedLayerName.Equals("시도"))
			{
				mapControl.Layers["시도"].Visible = true;
				mapControl.Layers["시군구"].Visible = false;
				mapControl.Layers["읍면동"].Visible = false;
				mapControl.Layers["동리"].Visible = false;
				mapControl.Layers["중권역"].Visible = false;
				mapControl.Layers["소권역"].Visible = false;
				mapControl.Layers["단위유역"].Visible = false;
				mapControl.Layers["소유역"].Visible = false;

				layerForTrue = "시도";
				layersForFalse.Add("시군구");
				layersForFalse.Add("읍면동");
				layersForFalse.Add("동리");
				layersForFalse.Add("중권역");
				layersForFalse.Add("소권역");
				layersForFalse.Add("단위유역");
				layersForFalse.Add("소유역");
			}
			else if (lastSelectedLayerName.Equals("시군구"))
			{
				mapControl.Layers["시도"].Visible = false;
				mapControl.Layers["시군구"].Visible = true;
				mapControl.Layers["읍면동"].Visible = false;
				mapControl.Layers["동리"].Visible = false;
				mapControl.Layers["중권역"].Visible = false;
				mapControl.Layers["소권역"].Visible = false;
				mapControl.Layers["단위유역"].Visible = false;
				mapControl.Layers["소유역"].Visible = false;

				layerForTrue = "시군구";
				layersForFalse.Add("시도");
				layersForFalse.Add("읍면동");
				layersForFalse.Add("동리");
				layersForFalse.Add("중권역");
				layersForFalse.Add("소권역");
				layersForFalse.Add("단위유역");
				layersForFalse.Add("소유역");
			}
			else if (lastSelectedLayerName.Equals("읍면동"))
			{
				// Does the same as the other branches using a loop: only 읍면동 is made visible, and
				// the other seven names go to layersForFalse.
				layerForTrue = "읍면동";
				foreach (string name in new[] { "시도", "시군구", "읍면동", "동리", "중권역", "소권역", "단위유역", "소유역" })
				{
					mapControl.Layers[name].Visible = name == layerForTrue;
					if (name != layerForTrue) layersForFalse.Add(name);
				}
			}
			else if (lastSelectedLayerName.Equals("중권역"))
			{
				mapControl.Layers["시도"].Visible = false;
				mapControl.Layers["시군구"].Visible = false;
				mapControl.Layers["읍면동"].Visible = false;
				mapControl.Layers["동리"].Visible = false;
				mapControl.Layers["중권역"].Visible = true;
				mapControl.Layers["소권역"].Visible = false;
				mapControl.Layers["단위유역"].Visible = false;
				mapControl.Layers["소유역"].Visible = false;

				layerForTrue = "중권역";
				layersForFalse.Add("시도");
				layersForFalse.Add("시군구");
				layersForFalse.Add("읍면동");
				layersForFalse.Add("동리");
				layersForFalse.Add("소권역");
				layersForFalse.Add("단위유역");
				layersForFalse.Add("소유역");
			}
			else if (lastSelectedLayerName.Equals("단위유역"))
			{
				mapControl.Layers["시도"].Visible = false;
				mapControl.Layers["시군구"].Visible = false;
				mapControl.Layers["읍면동"].Visible = false;
				mapControl.Layers["동리"].Visible = false;
				mapControl.Layers["중권역"].Visible = false;
				mapControl.Layers["소권역"].Visible = false;
				mapControl.Layers["단위유역"].Visible = true;
				mapControl.Layers["소유역"].Visible = false;

				layerForTrue = "단위유역";
				layersForFalse.Add("시도");
				layersForFalse.Add("시군구");
				layersForFalse.Add("읍면동");
				layersForFalse.Add("동리");
				layersForFalse.Add("중권역");
				layersForFalse.Add("소권역");
				layersForFalse.Add("소유역");
			}
			
			// 조작된 레이어 보이기 복구
			if (lstChangedLayers.Count > 0)
			{
				for (int i = 0; i < lstChangedLayers.Count; i++)
				{
					// Boundary and river layers hold their items in a ShapefileDataAdapter, while
					// any other changed layer is read as a MapItemStorage. The cast must match how
					// the layer was loaded.
					VectorItemsLayer layer = lstChangedLayers[i] as VectorItemsLayer;

					if (layer.Name.Equals("시도") ||
						layer.Name.Equals("시군구") ||
						layer.Name.Equals("읍면동") ||
						layer.Name.Equals("중권역") ||
						layer.Name.Equals("소권역") ||
						layer.Name.Equals("단위유역") ||
						layer.Name.Equals("소유역") ||
						layer.Name.Equals("국가하천") ||
						layer.Name.Equals("지방하천"))
					{
						foreach (MapItem item in (layer.Data as ShapefileDataAdapter).Items)
						{
							item.Visible = true;
						}
					}
					else
					{
						foreach (MapItem item in (layer.Data as MapItemStorage).Items)
						{
							item.Visible = true;
						}
					}
				}
				// Emptying the list means the next popKeepSelected_Click does not see earlier
				// history and skips its nested reset.
				lstChangedLayers.Clear();
			}

			// Only the eight boundary layer names are re-shown. Any other layer in
			// lstDeletedLayers is dropped from the list without changes.
			if (lstDeletedLayers.Count > 0)
			{
				for (int i = 0; i < lstDeletedLayers.Count; i++)
				{
					VectorItemsLayer layer = lstDeletedLayers[i] as VectorItemsLayer;

					if (layer.Name.Equals("시도") ||
						layer.Name.Equals("시군구") ||
						layer.Name.Equals("읍면동") ||
						layer.Name.Equals("동리") ||
						layer.Name.Equals("중권역") ||
						layer.Name.Equals("소권역") ||
						layer.Name.Equals("단위유역") ||
						layer.Name.Equals("소유역"))
					{
						foreach (MapItem item in (layer.Data as ShapefileDataAdapter).Items)
						{
							item.Visible = true;
						}
					}
				}
				lstDeletedLayers.Clear();
			}

			// 기여율 렌더링 상태였을 경우
			if (bContriExecuted)
			{
				// RenderWithContriValue added 기여율(%) as a fourth attribute. That attribute is
				// removed only when an item has exactly four. The colorizer is cleared and the
				// stored 소권역 entry in hashLastColumnIndex goes back to 0.
				VectorItemsLayer layerSmallArea = mapControl.Layers["소권역"] as VectorItemsLayer;
				IEnumerable<MapItem> renderSAreaForContri = (layerSmallArea.Data as ShapefileDataAdapter).Items;
				layerSmallArea.Colorizer = null;
				foreach (MapItem lp in renderSAreaForContri)
				{
					if (lp is MapPath)
					{
						if (lp.Attributes.Count == 4)
						{
							lp.Attributes.RemoveAt(3);
						}
					}
				}
				hashLastColumnIndex["소권역"] = 0;
				bContriExecuted = false;
			}

			split1.Visible = false;
			panContri.Visible = false;
			// actionIng stays true while checkboxes change and goes back to false right after the
			// last one.
			actionIng = true;
			
			// 레이어 체크 해제 (체크/해제수행중에는 트리 레이어 체크/해제 정지)
			for (int i = 0; i<layersForFalse.Count; i++)
			{
				// ToList runs the query at once, so the captured loop index is read while it is
				// still current. A name is unchecked only when exactly one tree node has that
				// text; with zero or duplicate matches it is skipped.
				var node = treeView.FlattenTree().Where(n => n.Text == layersForFalse[i]).ToList();
				if (node.Count == 1)
				{
					node[0].Checked = false;
				}
			}

			// 레이어 체크
			var nodeTrue = treeView.FlattenTree().Where(n => n.Text == layerForTrue).ToList();
			// When layerForTrue is empty, or no single node matches, nothing is checked and the
			// tree selection stays as it was.
			if (nodeTrue.Count == 1)
			{
				nodeTrue[0].Checked = true;
				treeView.SelectedNode = nodeTrue[0];
			}
			
			actionIng = false;

			mapControl.ZoomToFitLayerItems();
		}

		/// <summary>
		/// Example: 중권역 with featuresCode ["1001", "1002"] builds "cd_area like '1001%' or cd_area
		/// like '1002%' or ". Removing the last three characters drops "or " and leaves one
		/// trailing space. An empty featuresCode returns "".
		/// </summary>
		private string GetSqlString()
		{
			// If lastSelectedLayerName matches none of the branches, lineParam stays "" and each
			// term starts with " like", so the result is only usable after a keep-selected run or
			// region cut on 시도, 시군구, 읍면동, 중권역 or 단위유역.
			string lineParam = "";

			if (lastSelectedLayerName.Equals("시도") ||
				lastSelectedLayerName.Equals("시군구") ||
				lastSelectedLayerName.Equals("읍면동"))
			{
				lineParam = "cd_admin";
			}
			else if (lastSelectedLayerName.Equals("중권역"))
			{
				lineParam = "cd_area";
			}
			else if (lastSelectedLayerName.Equals("단위유역"))
			{
				lineParam = "cd_basin";
			}
			
			string sqlExp = "";
			if (featuresCode.Count > 0)
			{
				for (int i = 0; i < featuresCode.Count; i++)
				{
					sqlExp += lineParam + " like '" + EscapeSqlLiteral(featuresCode[i]) + "%' or ";
				}

				// 마지막 " or " 문구 제거
				sqlExp = sqlExp.Remove(sqlExp.Length - 3, 3);
			}
			
			return sqlExp;
		}

		/// <summary>
		/// Built the same way as GetSqlString, but facility tables use cd_sarea for 중권역 and
		/// cd_sbasin for 단위유역. These match lineParamFacility in popKeepSelected_Click.
		/// </summary>
		private string GetSqlStringFacility()
		{
			string lineParam = "";

			if (lastSelectedLayerName.Equals("시도") ||
				lastSelectedLayerName.Equals("시군구") ||
				lastSelectedLayerName.Equals("읍면동"))
			{
				lineParam = "cd_admin";
			}
			else if (lastSelectedLayerName.Equals("중권역"))
			{
				lineParam = "cd_sarea";
			}
			else if (lastSelectedLayerName.Equals("단위유역"))
			{
				lineParam = "cd_sbasin";
			}

			string sqlExp = "";
			if (featuresCode.Count > 0)
			{
				for (int i = 0; i < featuresCode.Count; i++)
				{
					sqlExp += lineParam + " like '" + EscapeSqlLiteral(featuresCode[i]) + "%' or ";
				}

				// 마지막 " or " 문구 제거
				sqlExp = sqlExp.Remove(sqlExp.Length - 3, 3);
			}

			return sqlExp;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a code can sit inside a quoted literal. For
		/// example, a'b\c becomes a''b\\c. A null value is returned unchanged.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			if (value == null) return value;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		#endregion

		#region RightClickMenu

		/// <summary>
		/// Runs only when the selected layer is a vector layer, has at least one selected item,
		/// passes LayerComparer.CheckSelection and the user confirms. It then hides the other items
		/// and records codes, layers and flags for btnReset_Click.
		/// </summary>
		private void popKeepSelected_Click(object sender, EventArgs e)
		{
			VectorItemsLayer layer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
			if (layer == null) return;
			if (layer.SelectedItems.Count == 0)
			{
				Utilities.UserMessageBox("선택한 영역이 없습니다.", Utilities.MessageBoxType.INFORMATION);
				return;
			}
			if (!LayerComparer.CheckSelection(layerProperties.ParentLayerName, layerProperties.LayerName))
			{
				Utilities.UserMessageBox("해당 레이어에서는 수행할 수 없습니다.\r\n\r\n(시도, 시군구, 중권역, 단위유역에서만 가능합니다.)", Utilities.MessageBoxType.INFORMATION);
				return;
			}

            if (Utilities.UserMessageBox("선택한 영역만을 남기겠습니까?\r\n\r\n※ 먼저, 수질 측정망, 환경기초시설 등을 활성화해 주세요.\r\n\r\n※ 국가/지방하천은 중권역에서만 제거됩니다.\r\n\r\n※ 기존 선택된 영역은 초기화됩니다.", Utilities.MessageBoxType.QUESTION) == DialogResult.No)
            {
                return;
            }


            // Set before the nested reset, so btnReset_Click shows and checks the newly cut layer
            // rather than the earlier one.
            lastSelectedLayerName = layer.Name;


			// 이전 선택된 데이터 복구
			try
			{
				mapControl.SuspendRender();

				// 이전 이력이 있다면 초기화후 실행
				if (lstChangedLayers.Count > 0)
				{
					// Runs inside SuspendRender, so the restore and the new cut are drawn
					// together. The reset also clears featuresCode and the changed-layer list
					// before they are filled again.
					btnReset_Click(null, null);
				}

				// If the layer fails this check, nothing is hidden and regionCut is not set, but
				// lastSelectedLayerName has already changed.
				if (LayerComparer.CheckSelectionValidLayer(layer.Name))
				{
					IEnumerable<MapItem> items = (layer.Data as ShapefileDataAdapter).Items;

					// 모든 객체를 안보이게 초기화
					foreach (MapItem item in items)
					{
						item.Visible = false;
					}

					// 사용자가 선택한 객체만 보이기
					featuresCode.Clear();
					// Selected items are matched by reference against every layer item. Codes are
					// therefore added in the layer's item order, not the order of selection.
					foreach (MapItem item in items)
					{
						for (int i = 0; i < layer.SelectedItems.Count; i++)
						{
							if ((layer.SelectedItems[i] as MapItem) == item)
							{

                                // Each selected region's CODE, as a string, feeds GetSqlString,
                                // GetSqlStringFacility, SelectUserFeatures and the river matching
                                // below.
                                featuresCode.Add(Convert.ToString((layer.SelectedItems[i] as MapItem).Attributes["CODE"].Value));

                                item.Visible = true;
							}
						}
					}
					// Recorded so btnReset_Click makes every item of this layer visible again.
					lstChangedLayers.Add(layer);


					string lineParam = string.Empty;
					string lineParamFacility = string.Empty;
					string combinedYear = string.Empty;

					// Gives the year alone, or year and month joined by a hyphen. For example,
					// items "2020" and "03" give "2020-03".
					if (chkWaterYearOnly.Checked) combinedYear = cboWaterYear.SelectedItem.ToString();
					else combinedYear = cboWaterYear.SelectedItem.ToString() + "-" + cboWaterMonth.SelectedItem.ToString();

					// Each boundary layer maps to a pair of code columns: one for measurement data
					// and one for facilities. A layer not listed leaves both empty.
					if (layer.Name.Equals("시도") || layer.Name.Equals("시군구"))
					{
						lineParam = "cd_admin";
						lineParamFacility = "cd_admin";
					}
					else if (layer.Name.Equals("중권역"))
					{
						lineParam = "cd_area";
						lineParamFacility = "cd_sarea";
					}
					else if (layer.Name.Equals("단위유역"))
					{
						lineParam = "cd_basin";
						lineParamFacility = "cd_sbasin";
					}


					layerObject.SelectUserFeatures(featuresCode, lstChangedLayers, lineParam, lineParamFacility, combinedYear);

					// 자동으로 하천도 보이기
					if (layer.Name.Equals("중권역"))
					{
						// 국가하천
						VectorItemsLayer natlayer = mapControl.Layers["국가하천"] as VectorItemsLayer;
						// Both river layers are added to lstChangedLayers so btnReset_Click
						// re-shows their items. A river item stays visible only when its CODE
						// exactly equals a kept code, not when it shares a prefix.
						lstChangedLayers.Add(natlayer);
						IEnumerable<MapItem> natitems = (natlayer.Data as ShapefileDataAdapter).Items;
						foreach (MapItem item in natitems)
						{
							item.Visible = false;
						}
						foreach (MapItem item in natitems)
                        {
                            for (int i = 0; i < featuresCode.Count; i++)
                            {
                                if (featuresCode[i].Equals(Convert.ToString(item.Attributes["CODE"].Value)))
                                {
                                    item.Visible = true;
                                }
                            }
                        }

						// 지방하천
						VectorItemsLayer loclayer = mapControl.Layers["지방하천"] as VectorItemsLayer;
						lstChangedLayers.Add(loclayer);
						IEnumerable<MapItem> locitems = (loclayer.Data as ShapefileDataAdapter).Items;
						foreach (MapItem item in locitems)
						{
							item.Visible = false;
						}
						foreach (MapItem item in locitems)
						{
							for (int i = 0; i < featuresCode.Count; i++)
							{
								if (featuresCode[i].Equals(Convert.ToString(item.Attributes["CODE"].Value)))
								{
									item.Visible = true;
								}
							}
						}
					}

					// 영역에 맞추기
					IEnumerable<MapItem> itemsNew = ((mapControl.Layers[layer.Name] as VectorItemsLayer).Data as ShapefileDataAdapter).Items;
					// The layer is looked up again by name, and the view fits only the items left
					// visible by the cut.
					mapControl.ZoomToFit(itemsNew.Where(i => i.Visible == true));

					currentLayerForViewReset = layer;
					// This is the last step, so an exception anywhere earlier leaves regionCut
					// false even if some items are already hidden.
					regionCut = true;
				}
			}
			catch (Exception)
			{
				// Any failure ends the method without a message. The finally block still resumes
				// rendering, so the map is not left suspended.
				return;
			}
			finally
			{
				mapControl.ResumeRender();
			}
		}
		#endregion

		#region Search ActionCalls from ContributionRate
		public void UpdateUIFromContri()
		{
			// Shows the contribution panels that btnReset_Click hides.
			split1.Visible = true;
			panContri.Visible = true;
		}

		public void ResetCallFromContri()
		{
			btnReset_Click(null, null);
		}

		/// <summary>
		/// Returns at once if 소권역 is hidden. For each item it first removes any attributes past the
		/// first three, then adds 기여율(%) with the value stored under the item's 소권역 attribute, or
		/// null when that key is missing.
		/// </summary>
		public void RenderWithContriValue(Hashtable _hashContri)
		{
			if (mapControl.Layers["소권역"].Visible == false) return;

			// to render SmallArea MapLayer
			VectorItemsLayer layerSmallArea = mapControl.Layers["소권역"] as VectorItemsLayer;
			IEnumerable<MapItem> renderSAreaForContri = (layerSmallArea.Data as ShapefileDataAdapter).Items;

			layerSmallArea.Colorizer = null;

			string hashKey = string.Empty;
			foreach (MapItem lp in renderSAreaForContri)
			{
				// (resetting to base) if data were executed earlier, delete appended attributes
				int attrLength = lp.Attributes.Count;
				if (attrLength > 3)
				{
					// Removes from the last index backward so earlier indices stay valid. For
					// example, five attributes give i = 1 then 0, removing indices 4 and 3.
					for (int i = attrLength - 3 - 1; i >= 0; i--)
					{
						(lp as MapPath).Attributes.RemoveAt(3 + i);
					}
				}
				
				if (lp is MapPath)
                {
					hashKey = Convert.ToString(lp.Attributes["소권역"].Value);
					
					if (_hashContri.ContainsKey(hashKey))
					{
						// The as cast gives null when the stored value is not a string, so such an
						// entry is added with no value.
						string contriResult = _hashContri[hashKey] as string;
						lp.Attributes.Add(new MapItemAttribute() { Name = "기여율(%)", Type = typeof(string), Value = contriResult });
					}
					else
                    {
						lp.Attributes.Add(new MapItemAttribute() { Name = "기여율(%)", Type = typeof(string), Value = null });
					}
					
                }
			}

			// Tells btnReset_Click to strip the added attribute and clear the colorizer.
			bContriExecuted = true;
			actionIng = true;
			layerObject.UpdateProperties = layerProperties;
			layerObject.RefreshGridData();
			actionIng = false;

			gridRowCellClick(4);

            // After the grid is rebuilt, the first row and the column at index 4 receive focus.
            gvDetails.FocusedRowHandle = 0;
            gvDetails.FocusedColumn = gvDetails.Columns[4];
        }
        #endregion

        #region Action calls from Popup
        private void rdoPollLoad_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignored until the form has finished loading. Index 0 shows the type combo, and any
			// other index shows the item combo.
			if (!formLoaded) return;
			if (rdoPollLoad.SelectedIndex == 0)
			{
				cboPollType.Visible = true;
				cboPollItem.Visible = false;
			}
			else
			{
				cboPollType.Visible = false;
				cboPollItem.Visible = true;
			}
		}

		/// <summary>
		/// Works only on database layers, and only when the input is a non-blank number and
		/// selectedColumnName is not listed in UserConstants.COLUMN_FILTERING. Every visible item
		/// is hidden and stored in filterMapItem, then only those that pass the test are shown
		/// again.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			VectorItemsLayer layer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
			if (layer == null) return;
			if (txtFilterMin.Text.Trim().Equals(""))
			{
				return;
			}
			if (!double.TryParse(txtFilterMin.Text, out _))
			{
				return;
			}

			if (Array.IndexOf(UserConstants.COLUMN_FILTERING, selectedColumnName) != -1)
			{
				return;
			}

			if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
			{
                // Items that were already hidden are not stored, so they stay hidden after
                // filtering and after btnFilterOff_Click.
                filterMapItem.Clear();
                
                IEnumerable<MapItem> items = (layer.Data as MapItemStorage).Items;

                foreach (MapItem item in items)
				{
					if (item.Visible == true)
					{
						item.Visible = false;
						filterMapItem.Add(item);
					}
				}

				if (filterMapItem.Count > 0)
				{
					foreach (MapItem item in filterMapItem)
					{
						MapItem itemNew = item;
                        // An item with a blank value in attributeName never passes and stays
                        // hidden.
                        if (!Convert.ToString(itemNew.Attributes[attributeName].Value).Trim().Equals(""))
						{

                            // Index 0 keeps values greater than the input, index 1 keeps smaller
                            // ones, and index 2 keeps equal ones after both are rounded to three
                            // decimals. For example, 2.5004 rounds to 2.5 and matches an input of
                            // 2.5.
                            if (cboFilter.SelectedIndex == 0)
                            {
                                if (Convert.ToDouble(txtFilterMin.Text) < Convert.ToDouble(itemNew.Attributes[attributeName].Value))
                                {
                                    itemNew.Visible = true;
                                }
                            }
                            else if (cboFilter.SelectedIndex == 1)
                            {
                                if (Convert.ToDouble(txtFilterMin.Text) > Convert.ToDouble(itemNew.Attributes[attributeName].Value))
                                {
                                    itemNew.Visible = true;
                                }
                            }
                            else if (cboFilter.SelectedIndex == 2)
                            {
                                double itemOrigin = Math.Round(Convert.ToDouble(txtFilterMin.Text), 3);
                                double itemFilter = Math.Round(Convert.ToDouble(itemNew.Attributes[attributeName].Value), 3);
                                if (itemOrigin == itemFilter)
                                {
                                    itemNew.Visible = true;
                                }
                            }
						}
					}
				}

				// The grid is rebuilt with actionIng set, and its new row count is shown.
				actionIng = true;
				layerObject.UpdateProperties = layerProperties;
				layerObject.RefreshGridData();			
				txtRowCount.Text = gvDetails.RowCount.ToString();
				actionIng = false;

				// Filter is disabled until filtering is removed, so filterMapItem is not replaced
				// while items it holds are still hidden.
				btnFilter.Enabled = false;
				btnFilterOff.Enabled = true;
			}
			else
			{
				Utilities.UserMessageBox("적합한 레이어가 아닙니다.\r\n\r\n(수질측정망 등 지점과 관련된 레이어에서 적용 가능합니다.)", Utilities.MessageBoxType.ERROR);
			}
		}

		/// <summary>
		/// Re-shows every item stored by btnFilter_Click. filterMapItem is not cleared here; the
		/// next btnFilter_Click clears it. For non-database layers nothing changes and the buttons
		/// stay as they are.
		/// </summary>
		private void btnFilterOff_Click(object sender, EventArgs e)
		{
			VectorItemsLayer layer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
			if (layer == null) return;

			if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
			{
				IEnumerable<MapItem> items = (layer.Data as MapItemStorage).Items;

				if (filterMapItem.Count > 0)
				{
					foreach (MapItem item in filterMapItem)
					{
						if (item.Visible == false)
						{
							item.Visible = true;
						}
					}
				}

				actionIng = true;
				layerObject.UpdateProperties = layerProperties;
				layerObject.RefreshGridData();
				txtRowCount.Text = gvDetails.RowCount.ToString();
				actionIng = false;

				btnFilter.Enabled = true;
				btnFilterOff.Enabled = false;
			}
		}
		#endregion

		#region PopupSetup Style
		private void btnSetupLayerStyle_Click(object sender, EventArgs e)
		{
			// Annotation 레이어는 제외
			if (selectedLayerIndex == 1004) return;

			VectorItemsLayer layer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
			if (layer == null) return;
			if (selectedColumnName.Equals("")) return;

			if (layerProperties.ParentLayerName == null) return;
			if (LayerComparer.CheckLayerStylePossible(layerProperties.ParentLayerName, layerProperties.LayerName))
			{
				// The dialog is modal and is disposed when the using block ends. Its result is
				// used only when it closes with OK.
				using (PopupSetupStyle frmStyle = new PopupSetupStyle(mapControl.Layers[selectedLayerIndex] as VectorItemsLayer, layerObject, layerProperties, htColorramps, selectedColumnName))
				{
					if (frmStyle.ShowDialog() == DialogResult.OK)
					{
						// The colorizer is replaced only if an existing entry is a MapColorizer. A
						// missing entry reads as null and fails the is test, so the dialog's
						// choice is then dropped.
						if (layerObject.HashColorizer[layer.Name] is MapColorizer)
						{
							layerObject.HashColorizer.Remove(layer.Name);
							layerObject.HashColorizer.Add(layer.Name, frmStyle.GetColorizer);

							// The dialog's single color is stored as an HTML color string, and the
							// FillColor element is passed to layerDataManager.UpdateXmlElement.
							FillColor = ColorTranslator.ToHtml(frmStyle.GetSingleColor);

							List<string> removableElements = new List<string>();
							removableElements.Add("FillColor");

							layerDataManager.UpdateXmlElement(removableElements);
						}
					}
				}
			}
			else
			{
				Utilities.UserMessageBox("적합한 레이어가 아닙니다.", Utilities.MessageBoxType.INFORMATION);
			}
		}
		#endregion
		}
}
