/*
 * Handles the main form's search buttons, its toolbar buttons and the two legend popups. Each
 * search case follows the same path. It refreshes attributeName and recordIndex from the selected
 * map layer, builds a PropertiesForDB from the panel's year, month and filter controls, sets
 * layerProperties.DataSourceType, and calls UpdatePropertiesFromDB. It then reads gvDetails to
 * click and focus a column. The column is remembered per layer in hashLastColumnIndex, or a
 * per-panel default is used. State shared across these handlers includes selectedLayerName,
 * selectedLayerIndex, layerProperties, selectedYear, hashLastColumnIndex and the legend range in
 * lfAttrMin and lfAttrMax.
 */
using System;
using System.Linq;
using System.Xml;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraMap;
using DevExpress.XtraGrid.Columns;
using static PrineNo.Utilities;
using Newtonsoft.Json.Linq;
using AutoUpdaterDotNET;

namespace PrineNo
{
    public partial class MainFrame : RibbonForm
    {
        /// <summary>
        /// Several search buttons share this handler, which dispatches on the Name of the
        /// SimpleButton that raised the event. Only the five names in the switch below do anything;
        /// any other name falls through the switch with just the cursor changes.
        /// </summary>
        private void btnWaterSearch_Click(object sender, EventArgs e)
        {
            var btnControl = sender as SimpleButton;

			try
			{
                // The wait cursor is restored in the finally block, so it is reset on the early
                // return below and on any exception thrown inside the try.
                Cursor = Cursors.WaitCursor;
                // The layer tree is flattened and matched on exact node text. The check below only
                // blocks the search when exactly one node has that text and it is unchecked. With
                // zero matches, or several nodes sharing the name, the search goes ahead.
                var flattenTree = Utilities.FlattenTree(treeView).Where(n => n.Text == selectedLayerName).ToList();
                if (flattenTree.Count == 1 && flattenTree[0].Checked == false)
                {
                    Utilities.UserMessageBox("해당 레이어를 체크해야 검색할 수 있습니다.", MessageBoxType.INFORMATION);
                    return;
                }

                // Overwrites the form's attributeName and recordIndex fields from the layer at
                // selectedLayerIndex before any branch runs. Most cases below call it again with
                // the same arguments.
                mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

                switch(btnControl.Name)
				{
                    // The water panel maps the selected layer's name to a category, a category
                    // code and a table name, then queries by period plus the filter from
                    // GetSqlString.
                    case "btnWaterSearch":
                        {
                            // 선택 시기 조건
                            if (chkWaterYearOnly.Checked == true)
                            {
                                // The year-only box gives a period such as "2021". Otherwise year
                                // and month are joined with a hyphen, so items "2021" and "07"
                                // give "2021-07". The result is stored in the shared selectedYear
                                // field.
                                selectedYear = cboWaterYear.SelectedItem.ToString();
                            }
                            else
                            {
                                selectedYear = cboWaterYear.SelectedItem.ToString() + "-" + cboWaterMonth.SelectedItem.ToString();
                            }

                            Utilities.CurrentCategory eCategory = Utilities.CurrentCategory.NONE;
                            PropertiesForDB dbInfo = null;
                            // Column 7 is the fallback focus column for this panel. It is used
                            // unless hashLastColumnIndex holds a nonzero index for the current
                            // layer.
                            int nColumnIndex = 7;

                            // 검색 조건
                            dbInfo = new PropertiesForDB();
                            dbInfo.Date = selectedYear;
                            // The water panel builds its extra filter with GetSqlString, while the
                            // facility, ecology and gate panels use GetSqlStringFacility.
                            dbInfo.Additional = GetSqlString();

                            // The first seven names share the WATER_RIVE_ALL_DATA_PROPERTY
                            // category and differ only in the Category letter and the table. The
                            // last three have their own categories and an empty Category. If
                            // selectedLayerName matches none of them, eCategory stays NONE and
                            // Category and TableName are left unassigned.
                            if (selectedLayerName.Equals("하천수"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "A";
                                dbInfo.TableName = "wq_river";
                            }
                            else if (selectedLayerName.Equals("호소수"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "B";
                                dbInfo.TableName = "wq_lake";
                            }
                            else if (selectedLayerName.Equals("농업용수"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "D";
                                dbInfo.TableName = "wq_farm";
                            }
                            else if (selectedLayerName.Equals("산단하천"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "E";
                                dbInfo.TableName = "wq_industry";
                            }
                            else if (selectedLayerName.Equals("도시관류"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "F";
                                dbInfo.TableName = "wq_city";
                            }
                            else if (selectedLayerName.Equals("수질오염총량"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "T";
                                dbInfo.TableName = "wq_basin";
                            }
                            else if (selectedLayerName.Equals("금강청 자체측정망"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY;
                                dbInfo.Category = "K";
                                dbInfo.TableName = "wq_ggself";
                            }
                            else if (selectedLayerName.Equals("시도측정망"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_SIDO_DATA_PROPERTY;
                                dbInfo.Category = "";
                                dbInfo.TableName = "wq_admin";
                            }
                            else if (selectedLayerName.Equals("환경기초조사사업"))
                            {
                                eCategory = Utilities.CurrentCategory.WATER_ENVI_DATA_PROPERTY;
                                dbInfo.Category = "";
                                dbInfo.TableName = "";
                            }
							else if (selectedLayerName.Equals("중권역 대표지점"))
							{
								eCategory = Utilities.CurrentCategory.WATER_MIDDLEREP_DATA_PROPERTY;
								dbInfo.Category = "";
								dbInfo.TableName = "wq_river";
							}

							// The data source type is written to the shared layerProperties and
							// also passed to the call, so the stored layer state matches what was
							// queried.
							layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

                            // A true result alone is not enough: the row count of gvDetails is
                            // checked next, and an empty grid gets the same "no data" message as a
                            // false result.
                            if (UpdatePropertiesFromDB(eCategory, layerProperties.DataSourceType, dbInfo))
                            {
                                if (gvDetails.RowCount > 0)
                                {
                                    // hashLastColumnIndex remembers the last column used per layer
                                    // name. A stored 0 counts as no choice. For example, a stored
                                    // 9 makes column 9 the one clicked and focused, while a stored
                                    // 0 falls back to 7.
                                    if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
                                    {
                                        nColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
                                        if (nColumnIndex == 0)
                                        {
                                            nColumnIndex = 7;
                                        }
                                    }

                                    // The column click runs before row 0 and the column are
                                    // focused, so the map-side update for that column happens
                                    // first.
                                    gridRowCellClick(nColumnIndex);

                                    gvDetails.FocusedRowHandle = 0;
                                    gvDetails.FocusedColumn = gvDetails.Columns[nColumnIndex];
                                }
                                else
                                {
                                    Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                                }
                            }
                            else
                            {
                                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                            }
                        }
                        break;

                    // The facility panel has three paths. The landfill layer "매립시설" always uses
                    // LANDFILL_DATA_PROPERTY. For other layers, rdoFacility index 0 uses
                    // FACILITY_OUT_DATA_PROPERTY and index 1 uses FACILITY_IN_DATA_PROPERTY. Any
                    // other index does nothing and shows no message.
                    case "btnFacilitySearch":
						{
							if (layerProperties.LayerName.Equals("매립시설"))
							{
								mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

								// 선택 시기 조건
								if (chkFacilityYearOnly.Checked == true)
								{
									selectedYear = cboFacilityYear.SelectedItem.ToString();
								}
								else
								{
									selectedYear = cboFacilityYear.SelectedItem.ToString() + "-" + cboFacilityMonth.SelectedItem.ToString();
								}

								Utilities.CurrentCategory eCategory = Utilities.CurrentCategory.LANDFILL_DATA_PROPERTY;
								PropertiesForDB dbInfo = null;
								int nColumnIndex = 7;

								// 검색 조건
								dbInfo = new PropertiesForDB();
								dbInfo.TableName = "";
								dbInfo.Date = selectedYear;
								// The category code comes from the layer name through
								// Utilities.GetCategoryCodeFromLayerName, not from a literal as in
								// the water panel. Table name and count stay empty.
								dbInfo.Category = Utilities.GetCategoryCodeFromLayerName(layerProperties.LayerName);
								dbInfo.Count = "";
								dbInfo.Additional = GetSqlStringFacility();

								layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

								if (UpdatePropertiesFromDB(eCategory, layerProperties.DataSourceType, dbInfo))
								{
									if (gvDetails.RowCount > 0)
									{
										if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
										{
											nColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
											if (nColumnIndex == 0)
											{
												nColumnIndex = 7;
											}
										}

										gridRowCellClick(nColumnIndex);

										gvDetails.FocusedRowHandle = 0;
										gvDetails.FocusedColumn = gvDetails.Columns[nColumnIndex];
									}
									else
									{
										Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
									}
								}
								else
								{
									Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
								}
							}
							else
							{
								// Both radio branches repeat the landfill path step for step,
								// including the fallback column 7 and the stored-column lookup;
								// only the category passed to UpdatePropertiesFromDB differs.
								if (rdoFacility.SelectedIndex == 0)
								{
									mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

									// 선택 시기 조건
									if (chkFacilityYearOnly.Checked == true)
									{
										selectedYear = cboFacilityYear.SelectedItem.ToString();
									}
									else
									{
										selectedYear = cboFacilityYear.SelectedItem.ToString() + "-" + cboFacilityMonth.SelectedItem.ToString();
									}

									Utilities.CurrentCategory eCategory = Utilities.CurrentCategory.FACILITY_OUT_DATA_PROPERTY;
									PropertiesForDB dbInfo = null;
									int nColumnIndex = 7;

									// 검색 조건
									dbInfo = new PropertiesForDB();
									dbInfo.TableName = "";
									dbInfo.Date = selectedYear;
									dbInfo.Category = Utilities.GetCategoryCodeFromLayerName(layerProperties.LayerName);
									dbInfo.Count = "";
									dbInfo.Additional = GetSqlStringFacility();

									layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

									if (UpdatePropertiesFromDB(eCategory, layerProperties.DataSourceType, dbInfo))
									{
										if (gvDetails.RowCount > 0)
										{
											if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
											{
												nColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
												if (nColumnIndex == 0)
												{
													nColumnIndex = 7;
												}
											}

											gridRowCellClick(nColumnIndex);

											gvDetails.FocusedRowHandle = 0;
											gvDetails.FocusedColumn = gvDetails.Columns[nColumnIndex];
										}
										else
										{
											Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
										}
									}
									else
									{
										Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
									}
								}
								else if (rdoFacility.SelectedIndex == 1)
								{
									mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

									// 선택 시기 조건
									if (chkFacilityYearOnly.Checked == true)
									{
										selectedYear = cboFacilityYear.SelectedItem.ToString();
									}
									else
									{
										selectedYear = cboFacilityYear.SelectedItem.ToString() + "-" + cboFacilityMonth.SelectedItem.ToString();
									}

									Utilities.CurrentCategory eCategory = Utilities.CurrentCategory.FACILITY_IN_DATA_PROPERTY;
									PropertiesForDB dbInfo = null;
									int nColumnIndex = 7;

									// 검색 조건
									dbInfo = new PropertiesForDB();
									dbInfo.TableName = "";
									dbInfo.Date = selectedYear;
									dbInfo.Category = Utilities.GetCategoryCodeFromLayerName(layerProperties.LayerName);
									dbInfo.Count = "";
									dbInfo.Additional = GetSqlStringFacility();

									layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

									if (UpdatePropertiesFromDB(eCategory, layerProperties.DataSourceType, dbInfo))
									{
										if (gvDetails.RowCount > 0)
										{
											if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
											{
												nColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
												if (nColumnIndex == 0)
												{
													nColumnIndex = 7;
												}
											}

											gridRowCellClick(nColumnIndex);

											gvDetails.FocusedRowHandle = 0;
											gvDetails.FocusedColumn = gvDetails.Columns[nColumnIndex];
										}
										else
										{
											Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
										}
									}
									else
									{
										Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
									}
								}
							}
						}
						break;

                    // The ecology panel has no month option, so the period is always just the
                    // selected year. Its fallback column is 8 rather than 7.
                    case "btnEcoSearch":
                        mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);
                        selectedYear = cboEcoYear.SelectedItem.ToString();

                        Utilities.CurrentCategory eECOCategory = Utilities.CurrentCategory.ECOLOGY_DATA_PROPERTY;
                        PropertiesForDB dbECOInfo = null;
                        int nECOColumnIndex = 8;

                        // 검색 조건
                        dbECOInfo = new PropertiesForDB();
                        // The table name comes straight from the text of the cboEcoType item.
                        // Category and Count both take the text of the cboEcoCount item.
                        dbECOInfo.TableName = cboEcoType.SelectedItem.ToString();
                        dbECOInfo.Date = selectedYear;
                        dbECOInfo.Category = cboEcoCount.SelectedItem.ToString();
                        dbECOInfo.Count = cboEcoCount.SelectedItem.ToString();
                        dbECOInfo.Additional = GetSqlStringFacility();

                        layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

                        if (UpdatePropertiesFromDB(eECOCategory, layerProperties.DataSourceType, dbECOInfo))
                        {
                            if (gvDetails.RowCount > 0)
                            {
                                nECOColumnIndex = 8;
                                if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
                                {
                                    nECOColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
                                    if (nECOColumnIndex == 0)
                                    {
                                        nECOColumnIndex = 8;
                                    }
                                }

                                gridRowCellClick(nECOColumnIndex);

                                gvDetails.FocusedRowHandle = 0;
                                gvDetails.FocusedColumn = gvDetails.Columns[nECOColumnIndex];
                            }
                            else
                            {
                                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                            }
                        }
                        else
                        {
                            Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                        }
                        break;

                    // The gate panel handles water level, flow, dam, weir and weather layers by
                    // exact name. Any other name leaves eGATECategory at NONE, and that is still
                    // passed on. Its fallback column is 6.
                    case "btnGateSearch":
                        mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

                        // 선택 시기 조건
                        if (chkGateYearOnly.Checked == true)
                        {
                            selectedYear = cboGateYear.SelectedItem.ToString();
                        }
                        else
                        {
                            selectedYear = cboGateYear.SelectedItem.ToString() + "-" + cboGateMonth.SelectedItem.ToString();
                        }

                        Utilities.CurrentCategory eGATECategory = Utilities.CurrentCategory.NONE;
                        PropertiesForDB dbGATEInfo = null;
                        int nGATEColumnIndex = 6;

                        if (selectedLayerName.Equals("수위"))
                        {
                            eGATECategory = Utilities.CurrentCategory.GATE_WLEVEL_DATA_PROPERTY;
                        }
                        else if (selectedLayerName.Equals("유량"))
                        {
                            eGATECategory = Utilities.CurrentCategory.GATE_FLOW_DATA_PROPERTY;
                        }
                        else if (selectedLayerName.Equals("댐"))
                        {
                            eGATECategory = Utilities.CurrentCategory.GATE_DAM_DATA_PROPERTY;
                        }
                        else if (selectedLayerName.Equals("보"))
                        {
                            eGATECategory = Utilities.CurrentCategory.GATE_BO_DATA_PROPERTY;
                        }
                        else if (selectedLayerName.Equals("기상"))
                        {
                            eGATECategory = Utilities.CurrentCategory.GATE_RAIN_DATA_PROPERTY;
                        }

                        // 검색 조건
                        dbGATEInfo = new PropertiesForDB();
                        // Only the period and the facility filter carry search conditions here;
                        // table name, category and count are left empty for the category to
                        // decide.
                        dbGATEInfo.TableName = "";
                        dbGATEInfo.Date = selectedYear;
                        dbGATEInfo.Category = "";
                        dbGATEInfo.Count = "";
                        dbGATEInfo.Additional = GetSqlStringFacility();

                        layerProperties.DataSourceType = Utilities.DataSourceType.FROM_DATABASE;

                        if (UpdatePropertiesFromDB(eGATECategory, layerProperties.DataSourceType, dbGATEInfo))
                        {
                            if (gvDetails.RowCount > 0)
                            {
                                if (hashLastColumnIndex.ContainsKey(this.layerProperties.LayerName))
                                {
                                    nGATEColumnIndex = Convert.ToInt16(hashLastColumnIndex[this.layerProperties.LayerName]);
                                    if (nGATEColumnIndex == 0)
                                    {
                                        nGATEColumnIndex = 6;
                                    }
                                }

                                gridRowCellClick(nGATEColumnIndex);

                                gvDetails.FocusedRowHandle = 0;
                                gvDetails.FocusedColumn = gvDetails.Columns[nGATEColumnIndex];
                            }
                            else
                            {
                                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                            }
                        }
                        else
                        {
                            Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
                        }
                        break;

                    // rdoPollLoad index 0 queries the POLL_ categories and index 1 the LOAD_
                    // categories, each for administrative areas and basin units. Each layer name
                    // also sets its own default focus column.
                    case "btnPollSearch":
						{
							if (rdoPollLoad.SelectedIndex == 0)
							{
								mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

								// 선택 시기 조건
								selectedYear = cboPollYear.SelectedItem.ToString();

								Utilities.CurrentCategory ePollCategory = Utilities.CurrentCategory.NONE;
								PropertiesForDB dbPollInfo = null;
								int nPollColumnIndex = 7;
								int nPollLastColumnIndex = 0;

								// The remembered column is read before the query, because the
								// query may change the column count. It is applied afterwards only
								// if it is nonzero and below gvDetails.Columns.Count. For example,
								// a stored 12 with 10 columns is ignored and the layer's default
								// is kept.
								if (hashLastColumnIndex.ContainsKey(layerProperties.LayerName))
								{
									nPollLastColumnIndex = Convert.ToInt16(hashLastColumnIndex[layerProperties.LayerName]);
								}

								// The per-layer defaults here are 4, 5, 6 or 7. A name outside
								// this list keeps ePollCategory at NONE and column 7.
								if (selectedLayerName.Equals("시도"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_ADMIN_SIDO_DATA_PROPERTY;
									nPollColumnIndex = 4;
								}
								else if (selectedLayerName.Equals("시군구"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_ADMIN_SGG_DATA_PROPERTY;
									nPollColumnIndex = 5;
								}
								else if (selectedLayerName.Equals("읍면동"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_ADMIN_EMD_DATA_PROPERTY;
									nPollColumnIndex = 6;
								}
								else if (selectedLayerName.Equals("동리"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_ADMIN_RI_DATA_PROPERTY;
									nPollColumnIndex = 6;
								}
								else if (selectedLayerName.Equals("중권역"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_WATPLAN_MIDDLE_DATA_PROPERTY;
									nPollColumnIndex = 4;
								}
								else if (selectedLayerName.Equals("소권역"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_WATPLAN_SMALL_DATA_PROPERTY;
									nPollColumnIndex = 5;
								}
								else if (selectedLayerName.Equals("단위유역"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_WATTOTAL_UNIT_DATA_PROPERTY;
									nPollColumnIndex = 6;
								}
								else if (selectedLayerName.Equals("소유역"))
								{
									ePollCategory = Utilities.CurrentCategory.POLL_WATTOTAL_SMALL_DATA_PROPERTY;
									nPollColumnIndex = 7;
								}

								// 검색 조건
								dbPollInfo = new PropertiesForDB();
								dbPollInfo.TableName = "";
								dbPollInfo.Date = selectedYear;
								dbPollInfo.Category = "";
								dbPollInfo.Count = "";
								// Additional carries the selected index of cboPollType as text,
								// such as "2", instead of a SQL fragment as in the other panels.
								dbPollInfo.Additional = cboPollType.SelectedIndex.ToString();

								// These two branches set FROM_SHAPEFILE as the data source, yet
								// still go through UpdatePropertiesFromDB like the database
								// searches.
								layerProperties.DataSourceType = Utilities.DataSourceType.FROM_SHAPEFILE;

								if (UpdatePropertiesFromDB(ePollCategory, layerProperties.DataSourceType, dbPollInfo))
								{
									if (gvDetails.RowCount > 0)
									{
										// The stored index replaces the default only when it fits
										// the grid now loaded.
										if (nPollLastColumnIndex != 0 && (nPollLastColumnIndex < this.gvDetails.Columns.Count))
										{
											nPollColumnIndex = nPollLastColumnIndex;
										}

										gridRowCellClick(nPollColumnIndex);

										gvDetails.FocusedRowHandle = 0;
										gvDetails.FocusedColumn = gvDetails.Columns[nPollColumnIndex];
									}
									else
									{
										Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
									}
								}
								else
								{
									Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
								}
							}
							else if (rdoPollLoad.SelectedIndex == 1)
							{
								// The load branch mirrors the pollution branch but maps names to
								// LOAD_ categories. The defaults for "단위유역" and "소유역" are 4 and 5
								// rather than 6 and 7.
								mapManager.UpdateAttrAndRecord((mapControl.Layers[selectedLayerIndex] as VectorItemsLayer), out attributeName, out recordIndex);

								// 선택 시기 조건
								selectedYear = cboPollYear.SelectedItem.ToString();

								Utilities.CurrentCategory ePollCategory = Utilities.CurrentCategory.NONE;
								PropertiesForDB dbPollInfo = null;
								int nPollColumnIndex = 7;
								int nPollLastColumnIndex = 0;

								if (hashLastColumnIndex.ContainsKey(layerProperties.LayerName))
								{
									nPollLastColumnIndex = Convert.ToInt16(hashLastColumnIndex[layerProperties.LayerName]);
								}

								if (selectedLayerName.Equals("시도"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_ADMIN_SIDO_DATA_PROPERTY;
									nPollColumnIndex = 4;
								}
								else if (selectedLayerName.Equals("시군구"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_ADMIN_SGG_DATA_PROPERTY;
									nPollColumnIndex = 5;
								}
								else if (selectedLayerName.Equals("읍면동"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_ADMIN_EMD_DATA_PROPERTY;
									nPollColumnIndex = 6;
								}
								else if (selectedLayerName.Equals("동리"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_ADMIN_RI_DATA_PROPERTY;
									nPollColumnIndex = 6;
								}
								else if (selectedLayerName.Equals("중권역"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_WATPLAN_MIDDLE_DATA_PROPERTY;
									nPollColumnIndex = 4;
								}
								else if (selectedLayerName.Equals("소권역"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_WATPLAN_SMALL_DATA_PROPERTY;
									nPollColumnIndex = 5;
								}
								else if (selectedLayerName.Equals("단위유역"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_WATTOTAL_UNIT_DATA_PROPERTY;
									nPollColumnIndex = 4;
								}
								else if (selectedLayerName.Equals("소유역"))
								{
									ePollCategory = Utilities.CurrentCategory.LOAD_WATTOTAL_SMALL_DATA_PROPERTY;
									nPollColumnIndex = 5;
								}

								// 검색 조건
								dbPollInfo = new PropertiesForDB();
								dbPollInfo.TableName = "";
								dbPollInfo.Date = selectedYear;
								dbPollInfo.Category = "";
								dbPollInfo.Count = "";
								// The load branch passes the index of cboPollItem, where the
								// pollution branch passes the index of cboPollType.
								dbPollInfo.Additional = cboPollItem.SelectedIndex.ToString();

								layerProperties.DataSourceType = Utilities.DataSourceType.FROM_SHAPEFILE;

								// This branch has no row-count check, so the "no data" message
								// appears only when UpdatePropertiesFromDB returns false.
								if (UpdatePropertiesFromDB(ePollCategory, layerProperties.DataSourceType, dbPollInfo))
								{
									if (nPollLastColumnIndex != 0 && (nPollLastColumnIndex < this.gvDetails.Columns.Count))
									{
										nPollColumnIndex = nPollLastColumnIndex;
									}

									gridRowCellClick(nPollColumnIndex);

									gvDetails.FocusedRowHandle = 0;
									gvDetails.FocusedColumn = gvDetails.Columns[nPollColumnIndex];
								}
								else
								{
									Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", MessageBoxType.ERROR);
								}
							}
						}
						break;
				}
			}
            finally
            {
                Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// The dock panel's visibility is recorded into lastDockStatus only while the first main
		/// tab page is selected; docking changes on other tabs leave the saved state unchanged.
		/// </summary>
		private void dockPanel_DockChanged(object sender, EventArgs e)
		{
			if (tabMain.SelectedTabPageIndex == 0)
			{
				lastDockStatus = dockPanel.Visibility;
			}
		}

		/// <summary>
		/// Toolbar buttons share this handler and dispatch on the sender's Name, as the search
		/// handler does.
		/// </summary>
		private void btnToolbarControls_Click(object sender, EventArgs e)
		{
			var btnControls = sender as SimpleButton;

			switch (btnControls.Name)
			{
				case "btnFileOpen":
					var openDialog = new OpenFileDialog();
					openDialog.Title = "프로젝트 열기";
					openDialog.InitialDirectory = string.Empty;
					openDialog.Filter = "Xml file (*.xml)|*.xml";
					if (openDialog.ShowDialog() == DialogResult.OK)
					{
						// formLoaded is false while the project loads and is set back to true in
						// the finally block, even when the file is rejected and the method returns
						// early.
						formLoaded = false;
						Cursor = Cursors.WaitCursor;
						try
						{
							if (xmlHelperMethods != null)
							{
								xmlHelperMethods = null;
							}

							// A new XMLHelperMethods replaces the field's instance on each open.
							xmlHelperMethods = new XMLHelperMethods();
							// The project file is read through layerDataManager.LoadXML. If it
							// returns false, the error is shown and the colorizer and legend
							// hashes are left as they were.
							if (!layerDataManager.LoadXML(true, false, false, openDialog.FileName))
							{
								Utilities.UserMessageBox("정상적인 프로젝트 파일이 아닙니다.", MessageBoxType.ERROR);
								return;
							}

							// Colorizer and legend entries from the previous project are cleared
							// before LoadDefaultShapeFiles rebuilds the layers, so stale styles
							// keyed by layer are not reused.
							layerObject.HashColorizer.Clear();
							layerObject.HashLegend.Clear();

							LoadDefaultShapeFiles();
						}
						finally
						{
							Cursor = Cursors.Default;
							formLoaded = true;
						}
					}
					break;

				case "btnFileSave":
					// The project saved is the document the layers were built from, with the
					// style edits made since.
					if (layerDataManager.XmlDoc != null)
					{
						var saveDialog = new SaveFileDialog();
						saveDialog.Title = "프로젝트 저장";
						saveDialog.InitialDirectory = string.Empty;
						saveDialog.Filter = "Xml file (*.xml)|*.xml";
						if (saveDialog.ShowDialog() == DialogResult.OK)
						{
							// Saving uses a fresh XMLHelperMethods instance rather than the
							// xmlHelperMethods field. When XmlDoc is null, the button does nothing
							// and shows no message.
							new XMLHelperMethods().SaveXML(layerDataManager.XmlDoc, saveDialog.FileName);

							Utilities.UserMessageBox("프로젝트 파일을 저장하였습니다.", MessageBoxType.INFORMATION);
						}
					}
					break;

				case "btnPrint":
					// Print preview and PDF export both require at least one map layer. Otherwise
					// an information message is shown and the method returns.
					if (mapControl.Layers.Count == 0)
					{
						Utilities.UserMessageBox("미리보기할 데이터가 없습니다.", MessageBoxType.INFORMATION);
						return;
					}
					// The size mode is set to Normal before each preview opens.
					mapControl.PrintOptions.SizeMode = MapPrintSizeMode.Normal;
					mapControl.ShowRibbonPrintPreview();
					break;

				case "btnSavePdf":
					if (mapControl.Layers.Count == 0)
					{
						Utilities.UserMessageBox("저장할 데이터가 없습니다.", MessageBoxType.INFORMATION);
						return;
					}
					// PDF export is handed entirely to Utilities.SaveCurrentScreen with the map
					// control.
					Utilities.SaveCurrentScreen(mapControl);
					break;

				case "btnAddLayer":
					// The user-data dialog opens only when exactly one tree node is titled "사용자
					// 레이어". If none exists, the user is told to add it first.
					if (Utilities.FlattenTree(treeView).Where(n => n.Text == "사용자 레이어").ToList().Count == 1)
					{
						// The popup receives this form and is disposed by the using block after
						// its modal dialog closes.
						using (var popupUser = new PopupAddUserData(this))
						{
							popupUser.ShowDialog();
						}
					}
					else
					{
						Utilities.UserMessageBox("우선, 사용자 레이어를 추가합니다.", MessageBoxType.INFORMATION);
					}
					break;
			}
		}

		/// <summary>
		/// Opens the legend setup dialog for the current layer and attribute, using the attribute's
		/// value range.
		/// </summary>
		private void popSetupLegend_Click(object sender, EventArgs e)
		{
			// The value 999999999 in lfAttrMin is treated as a sentinel meaning no attribute range
			// has been set, so the dialog is not opened.
			if (lfAttrMin == 999999999)
			{
				Utilities.UserMessageBox("선택된 항목이 없습니다.", MessageBoxType.INFORMATION);
				return;
			}

			// Legend entries are keyed by the layer name and attribute name joined with no
			// separator. For example, layer "A" with attribute "X" looks up "AX".
			if (hashLegend.Contains(layerProperties.LayerName + attributeName) == false)
			{
				Utilities.UserMessageBox("선택된 항목이 없습니다. 활성화된 레이어를 확인해 주세요.", MessageBoxType.INFORMATION);
				return;
			}

			string param = "";

			// 관리유역, 행정구역
			if (layerProperties.ParentLayerName.Equals("행정구역") ||
				layerProperties.ParentLayerName.Equals("물환경관리유역") ||
				layerProperties.ParentLayerName.Equals("총량관리유역"))
			{
				if (rdoPollLoad.SelectedIndex == 0)
				{
					param = "오염원";
				}
				else
				{
					param = "부하량";
				}
			}

			// The dialog gets this form, the current layer properties, the attribute and the
			// lfAttrMin to lfAttrMax range, and is disposed when it closes.
			using (var popupSetup = new PopupSetupLegend(this, layerProperties, attributeName, lfAttrMin, lfAttrMax, param) )
			{
				popupSetup.ShowDialog();
			}
		}

		private void popPositionLegend_Click(object sender, EventArgs e)
		{
			// The position dialog opens only when the map already has at least one legend. It is
			// created for the main GIS view.
			if (mapControl.Legends.Count > 0)
			{
				using (var popupControl = new PopupPositionLegend(mapControl, Utilities.GisViewType.MAIN_GIS))
				{
					popupControl.ShowDialog();
				}
			}
			else
			{
				Utilities.UserMessageBox("표시할 범례 정보가 없습니다.", MessageBoxType.INFORMATION);
			}

		}
	}
}
