/*
 * Builds a contribution analysis for the middle basins selected on a map layer. GetContribution
 * collects the CODE attribute of each selected shape and narrows the river and sub-basin layers to
 * those codes. It then syncs the layer tree, zooms the map and calls CalculateContribution with
 * the first year in the popup's combo box, item "BOD" and poll type 0. CalculateContribution
 * stores a DBLoader in the contriDBLoader field, and RecalculateContribution reads that field to
 * fill the per-column statistic arrays, the score grid, the map colouring and the charts.
 * ContributionObject carries one site's scores and percentage shares, and ContriVO pairs a numeric
 * key with a display string.
 */
namespace PrineNo
{
    using DevExpress.Utils;
    using DevExpress.XtraMap;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class ContributionManager
    {
        MainFrame main;
        TreeView treeView;
        VectorItemsLayer layer;
        /// <summary>
        /// Replaced on every CalculateContribution call; RecalculateContribution reads its
        /// m_result, so it must be set before that method runs.
        /// </summary>
        DBLoader contriDBLoader;

        public ContributionManager(MainFrame _main, VectorItemsLayer _layer, TreeView _treeView)
        {
            this.main = _main;
            this.treeView = _treeView;
            this.layer = _layer;
        }
          
        /// <summary>
        /// Always starts from the first year listed in the popup's combo box, item BOD and poll
        /// type 0, whatever the popup showed before. Exceptions are rethrown, but the finally block
        /// resumes map rendering, so a failure never leaves the map suspended after SuspendRender.
        /// </summary>
        public void GetContribution()
        {
            try
            {
                // Turns on the "중권역 대표지점" layer only when it exists but is hidden.
                if (((MapItemsLayerBase)main.GetMapControl.Layers["중권역 대표지점"]) != null && !((MapItemsLayerBase)main.GetMapControl.Layers["중권역 대표지점"]).Visible)
                {
                    ((MapItemsLayerBase)main.GetMapControl.Layers["중권역 대표지점"]).Visible = true;
                }

                bool isPopupVisibleLastCase = false;
                // Both representative fields are emptied here; CalculateContribution later draws
                // the water-quality chart only when MiddleBasinRep is non-empty by then.
                main.layerObject.MiddleBasinRep = string.Empty;
                main.layerObject.MiddleBasinRepCat = string.Empty;
                var contriYear = main.popupContribution.GetComboYear.Properties.Items[0].ToString();
                var contriItem = "BOD";
                main.popupContribution.SetInitState();

                isPopupVisibleLastCase = true;

                main.GetMapControl.SuspendRender();

                // Restores layers changed by an earlier run before this run records new visibility
                // changes into lstChangedLayers.
                if (main.lstChangedLayers.Count > 0)
                {
                    main.ResetCallFromContri();
                }

                // The cast requires the layer's data to be a ShapefileDataAdapter; its items are
                // the full set that the selection is matched against.
                var shapeMaps = ((ShapefileDataAdapter)this.layer.Data).Items;

                List<string> midCode = new List<string>();
                // Walks the shapefile items in file order and keeps those found among the selected
                // items, so midCode follows file order rather than selection order. Each item adds
                // at most one code, and with no selection the list stays empty.
                foreach (var shapeMap in shapeMaps)
                {
                    for (int i = 0; i < this.layer.SelectedItems.Count; i++)
                    {
                        if (((MapItem)layer.SelectedItems[i]) == shapeMap)
                        {
                            midCode.Add(Convert.ToString(((MapItem)layer.SelectedItems[i]).Attributes["CODE"].Value));
                            break;
                        }
                    }
                }

                // Pushes the year, item, codes and poll type into the popup so it holds the same
                // parameters used for the calculation below.
                main.popupContribution.ContriYear = contriYear;
                main.popupContribution.ContriItem = contriItem;
                main.popupContribution.MiddleCodes = midCode;
                main.popupContribution.PollType = 0;

                ((DXCollection<LayerBase>)main.GetMapControl.Layers)[main.selectedLayerIndex].Visible = false;

                if (!((MapItemsLayerBase)main.GetMapControl.Layers["소권역"]).Visible)
                {
                    ((MapItemsLayerBase)main.GetMapControl.Layers["소권역"]).Visible = true;
                }

                string mareaCodeColumn = string.Empty;
                string sareaCodeColumn = string.Empty;
                // 중권역 선택한 경우 국가 및 지방하천 도형을 선택된 중권역 색상으로 표출하기 위한 처리
                if (layer.Name.Equals("중권역")) { mareaCodeColumn = "cd_area"; sareaCodeColumn = "cd_sarea"; }

                // For any layer other than "중권역", both code column names stay empty when passed to
                // SelectUserFeatures.
                main.layerObject.SelectUserFeatures(midCode, main.lstChangedLayers, mareaCodeColumn, sareaCodeColumn, "");

                // 중권역선택시 국가하천과 지방하천 중 선택된 중권역의 도형만 표시
                if (layer.Name.Equals("중권역"))
                {
                    // Each river layer is first fully hidden, then the items whose whole CODE
                    // equals one of the selected codes are shown again. The layer is added to
                    // lstChangedLayers so a later run can restore it.
                    var layerCountryRiver = ((DXNamedItemCollection<LayerBase>)main.GetMapControl.Layers)["국가하천"] as VectorItemsLayer;
                    main.lstChangedLayers.Add(layerCountryRiver);
                    var shapeMapsCountryRiver = ((ShapefileDataAdapter)layerCountryRiver.Data).Items;

                    foreach (var shapeMap in shapeMapsCountryRiver)
                    {
                        shapeMap.Visible = false;
                    }

                    foreach (var shapeMap in shapeMapsCountryRiver)
                    {
                        for (int i = 0; i < midCode.Count; i++)
                        {
                            if (midCode[i].Equals(Convert.ToString(shapeMap.Attributes["CODE"].Value)))
                            {
                                shapeMap.Visible = true;
                            }
                        }
                    }

                    // Same hide-then-show pass for the "지방하천" layer, matching the full CODE.
                    var layerLocalRiver = ((DXNamedItemCollection<LayerBase>)main.GetMapControl.Layers)["지방하천"] as VectorItemsLayer;
                    main.lstChangedLayers.Add(layerLocalRiver);
                    var shapeMapsLocalRiver = ((ShapefileDataAdapter)layerLocalRiver.Data).Items;

                    foreach (var shapeMap in shapeMapsLocalRiver)
                    {
                        shapeMap.Visible = false;
                    }

                    foreach (var shapeMap in shapeMapsLocalRiver)
                    {
                        for (int i = 0; i < midCode.Count; i++)
                        {
                            if (midCode[i].Equals(Convert.ToString(shapeMap.Attributes["CODE"].Value)))
                            {
                                shapeMap.Visible = true;
                            }
                        }
                    }
                }

                // The layer was turned on above, so this block runs whenever that layer is shown;
                // its items are filtered by code prefix rather than by full code.
                if (((MapItemsLayerBase)main.GetMapControl.Layers["소권역"]).Visible)
                {
                    var layerSubRiver = ((DXNamedItemCollection<LayerBase>)main.GetMapControl.Layers)["소권역"] as VectorItemsLayer;
                    main.lstChangedLayers.Add(layerSubRiver);
                    var shapeMapsSubRiver = ((ShapefileDataAdapter)layerSubRiver.Data).Items;

                    foreach (var shapeMap in shapeMapsSubRiver)
                    {
                        shapeMap.Visible = false;
                    }

                    foreach (var shapeMap in shapeMapsSubRiver)
                    {
                        for (int i = 0; i < midCode.Count; i++)
                        {
                            // A sub-basin matches when the first four characters of its CODE equal
                            // a middle code, e.g. "10010203" matches "1001". A CODE shorter than
                            // four characters makes Substring throw, and the outer catch rethrows
                            // it.
                            var sampleCode = Convert.ToString(shapeMap.Attributes["CODE"].Value).Substring(0, 4);

                            if (midCode[i].Equals(sampleCode))
                            {
                                shapeMap.Visible = true;
                            }
                        }
                    }

                    // actionIng is held true only while the tree nodes are checked
                    // programmatically, and it is reset right after.
                    main.actionIng = true;
                    // Each node is looked up by its text across the whole flattened tree and
                    // changed only when exactly one node carries that text.
                    var layerPoint = Utilities.FlattenTree(treeView).Where(n => n.Text == "중권역 대표지점").ToList();
                    if (layerPoint.Count == 1)
                    {
                        layerPoint[0].Checked = true;
                    }

                    var layer = Utilities.FlattenTree(treeView).Where(n => n.Text == "중권역").ToList();
                    if (layer.Count == 1)
                    {
                        layer[0].Checked = false;
                    }

                    var layerSub = Utilities.FlattenTree(treeView).Where(n => n.Text == "소권역").ToList();
                    if (layerSub.Count == 1)
                    {
                        layerSub[0].Checked = true;
                        treeView.SelectedNode = layerSub[0];
                    }
                    main.actionIng = false;

                    if (isPopupVisibleLastCase)
                    {
                        // Refreshes the UI, then zooms to the sub-basin items left visible by the
                        // prefix filter before computing, so the map frame matches the selection.
                        main.UpdateUIFromContri();

                        VectorItemsLayer currentLayer = (VectorItemsLayer)((MapItemsLayerBase)main.GetMapControl.Layers["소권역"]);
                        var mapItems = ((ShapefileDataAdapter)currentLayer.Data).Items;

                        main.GetMapControl.ZoomToFit(mapItems.Where(i => i.Visible));

                        CalculateContribution(midCode, contriYear, contriItem, main.popupContribution.PollType);
                        // Kept so a later view reset can return to the sub-basin layer.
                        main.currentLayerForViewReset = currentLayer;
                    }
                }

                if (!main.popupContribution.Visible)
                {
                    main.popupContribution.Show();
                }

                main.regionCut = true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.GetMapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Marks the "소권역" node in the tree as checked and active, then queries the small-basin
        /// contribution rows for the given codes and year. It stops with an error message when the
        /// result holds only one row; otherwise it hands off to RecalculateContribution, which
        /// reads the loader stored in contriDBLoader.
        /// </summary>
        public void CalculateContribution(List<string> _middlecode, string _contriYear, string _contriItem, int _pollType)
        {
            VectorItemsLayer layerSubRiver = ((DXNamedItemCollection<LayerBase>)main.GetMapControl.Layers)["소권역"] as VectorItemsLayer;
            bool isExisted = false;

            // Checks the direct children of each top-level node first and then the top-level node
            // itself. The first match by text is checked and made active and the search stops;
            // deeper levels are not searched, even though GetNodeCount(true) counts them.
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (treeView.Nodes[i].GetNodeCount(true) > 0)
                {
                    for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                    {
                        if (layerSubRiver.Name == treeView.Nodes[i].Nodes[j].Text)
                        {
                            main.activeLayerName = layerSubRiver.Name;
                            treeView.Nodes[i].Nodes[j].Checked = true;
                            isExisted = true;
                            break;
                        }
                    }
                }

                if (!isExisted && layerSubRiver.Name == treeView.Nodes[i].Text)
                {
                    main.activeLayerName = layerSubRiver.Name;
                    treeView.Nodes[i].Checked = true;
                    break;
                }

                if (isExisted)
                {
                    break;
                }
            }

            // This category selects which query DBLoader runs.
            var category2 = Utilities.CurrentCategory.LOAD_WATPLAN_SMALL_CONTRIBUTION;

            string siteCode = string.Empty;
            // Joins the codes as a quoted, comma-separated list, e.g. ["1001","1002"] gives
            // "'1001','1002'". An empty list leaves siteCode empty.
            for (int i = 0; i < _middlecode.Count; i++)
            {
                if (i != _middlecode.Count - 1)
                {
                    siteCode += "'" + _middlecode[i] + "'" + ",";
                }
                else
                {
                    siteCode += "'" + _middlecode[i] + "'";
                }
            }

            PropertiesForDB propsTestimony1 = new PropertiesForDB();
            propsTestimony1.SiteCode = siteCode;
            propsTestimony1.Date = _contriYear;
            // Only the site codes and the year are filled in; the remaining properties are passed
            // as empty strings.
            propsTestimony1.Category = "";
            propsTestimony1.Count = "";
            propsTestimony1.Additional = "";

            // Every loop over m_result skips row 0, so a count of 1 means there are no data rows.
            contriDBLoader = new DBLoader(category2, propsTestimony1);
            if (contriDBLoader.m_result.Count == 1)
            {
                Utilities.UserMessageBox("검색 조건의 데이터가 존재하지 않습니다.", Utilities.MessageBoxType.ERROR);
                return;
            }

            RecalculateContribution(_contriItem, _pollType, _contriYear);
        }

        /// <summary>
        /// Per-column statistics over the five CONTRI_INDEX columns, rebuilt on each
        /// RecalculateContribution call. totalsum and realsum both add each row's value, with a
        /// zero divisor adding 0. totalavg divides totalsum by the data row count, and stddev comes
        /// from Utilities.StandardDeviation.
        /// </summary>
        double[] contri_totalsum;
        double[] contri_stddev;
        double[] contri_totalavg;
        double[] contri_realsum;

        /// <summary>
        /// Picks column index tables by item and poll type, then derives standardized scores,
        /// shares and chart data from contriDBLoader.m_result. Only "BOD" or "TP" with poll types 0
        /// to 4 select an index table; any other combination leaves CONTRI_INDEX null. The
        /// statistic arrays are sized for five columns, so the index table is expected to hold five
        /// entries.
        /// </summary>
        private void RecalculateContribution(string _contriItem, int _pollType, string _contriYear)
        {
            contri_totalsum = new double[5];
            contri_stddev = new double[5];
            contri_totalavg = new double[5];
            contri_realsum = new double[5];

            var myData = contriDBLoader.m_result;

            int[] CONTRI_INDEX = null;
            int[] CONTRI_POLL_INDEX = null;
            int[] CONTRI_POINT_INDEX = null;

            List<double>[] contriTempData = new List<double>[5];

            for (int i = 0; i < 5; i++)
            {
                contriTempData[i] = new List<double>();
            }

            // The poll type picks one of five index tables per item, while the poll and point
            // index tables depend on the item alone.
            if (_contriItem.Equals("BOD"))
            {
                if (_pollType == 0)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_BOD_INDEX_SAENG;
                }
                else if (_pollType == 1)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_BOD_INDEX_CHUK;
                }
                else if (_pollType == 2)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_BOD_INDEX_SAN;
                }
                else if (_pollType == 3)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_BOD_INDEX_TO;
                }
                else if (_pollType == 4)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_BOD_INDEX_TOTAL;
                }

                CONTRI_POLL_INDEX = UserConstants.CONTRI_BOD_POLL_INDEX;
                CONTRI_POINT_INDEX = UserConstants.CONTRI_BOD_POINT_INDEX;

            }
            else if (_contriItem.Equals("TP"))
            {
                if (_pollType == 0)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_TP_INDEX_SAENG;
                }
                else if (_pollType == 1)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_TP_INDEX_CHUK;
                }
                else if (_pollType == 2)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_TP_INDEX_SAN;
                }
                else if (_pollType == 3)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_TP_INDEX_TO;
                }
                else if (_pollType == 4)
                {
                    CONTRI_INDEX = UserConstants.CONTRI_TP_INDEX_TOTAL;
                }


                CONTRI_POLL_INDEX = UserConstants.CONTRI_TP_POLL_INDEX;
                CONTRI_POINT_INDEX = UserConstants.CONTRI_TP_POINT_INDEX;
            }

            try
            {
                // Columns 0 to 2 are taken raw. Column 3 becomes column 2 divided by column 3
                // scaled down by 1,000,000, e.g. 50 and 2,000,000 give 50 / 2 = 25. The last
                // column becomes column 2 divided by that column, and a zero divisor yields 0
                // instead of dividing.
                for (int i = 0; i < myData.Count - 1; i++)
                {
                    var arr = myData[i + 1];

                    for (int j = 0; j < CONTRI_INDEX.Length; j++)
                    {
                        if (j == (CONTRI_INDEX.Length - 1))
                        {
                            double tpVal = 0;

                            if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                            {
                                tpVal = (Convert.ToDouble(arr[CONTRI_INDEX[2]]) / Convert.ToDouble(arr[CONTRI_INDEX[j]]));
                            }
                            else { tpVal = 0; }

                            contri_totalsum[j] = contri_totalsum[j] + tpVal;
                            contriTempData[j].Add(tpVal);

                            if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                            {
                                contri_realsum[j] = contri_realsum[j] + (Convert.ToDouble(arr[CONTRI_INDEX[2]]) / Convert.ToDouble(arr[CONTRI_INDEX[j]]));
                            }
                            else { contri_realsum[j] = contri_realsum[j] + 0; }


                        }
                        else if (j == 3)
                        {
                            double tpVal = 0;

                            if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                            {
                                tpVal = (Convert.ToDouble(arr[CONTRI_INDEX[2]]) / (Convert.ToDouble(arr[CONTRI_INDEX[j]]) / 1000000));
                            }
                            else { tpVal = 0; }

                            contri_totalsum[j] = contri_totalsum[j] + tpVal;
                            contriTempData[j].Add(tpVal);

                            if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                            {
                                contri_realsum[j] = contri_realsum[j] + (Convert.ToDouble(arr[CONTRI_INDEX[2]]) / (Convert.ToDouble(arr[CONTRI_INDEX[j]]) / 1000000));
                            }
                            else { contri_realsum[j] = contri_realsum[j] + 0; }

                        }
                        else
                        {
                            contri_totalsum[j] = contri_totalsum[j] + Convert.ToDouble(arr[CONTRI_INDEX[j]]);
                            contriTempData[j].Add(Convert.ToDouble(arr[CONTRI_INDEX[j]]));
                            if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                            {
                                contri_realsum[j] = contri_realsum[j] + Convert.ToDouble(arr[CONTRI_INDEX[j]]);
                            }
                            else { contri_realsum[j] = contri_realsum[j] + 0; }

                        }
                    }
                }

                // Averages divide by the data row count, Count - 1. An exception in this block
                // ends the statistics pass, and execution continues with the arrays as filled so
                // far.
                for (int i = 0; i < 5; i++)
                {
                    contri_totalavg[i] = contri_totalsum[i] / (myData.Count - 1);
                    contri_stddev[i] = Utilities.StandardDeviation(contriTempData[i]);
                }
            }
            catch (Exception)
            {

            }

            var temp = new List<ContributionObject>();
            var testtemp = new List<double>();
            double totalVal = 0;
            // Second pass over the same rows recomputes each site's five values as above. Each
            // value's share of its column's realsum is added into convertedValue, and its z-score,
            // (value - average) / stddev, is added into tpDoubleValue; a zero stddev contributes
            // 0.
            for (int i = 0; i < contriDBLoader.m_result.Count - 1; i++)
            {
                var arr = contriDBLoader.m_result[i + 1];
                double midCalVal = 0;
                double tpDoubleValue = 0;
                double convertedValue = 0;

                for (int j = 0; j < 5; j++)
                {
                    if (j == 3)
                    {
                        if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                        {
                            midCalVal = Convert.ToDouble(arr[CONTRI_INDEX[2]]) / (Convert.ToDouble(arr[CONTRI_INDEX[j]]) / 1000000);
                        }
                        else { midCalVal = 0; }

                        convertedValue = convertedValue + (midCalVal / contri_realsum[j]);
                    }
                    else if (j == 4)
                    {
                        if (Convert.ToDouble(arr[CONTRI_INDEX[j]]) != 0)
                        {
                            midCalVal = Convert.ToDouble(arr[CONTRI_INDEX[2]]) / (Convert.ToDouble(arr[CONTRI_INDEX[j]]));
                        }
                        else { midCalVal = 0; }

                        convertedValue = convertedValue + (midCalVal / contri_realsum[j]);
                    }
                    else
                    {
                        midCalVal = Convert.ToDouble((arr[CONTRI_INDEX[j]]));
                        convertedValue = convertedValue + (Convert.ToDouble((arr[CONTRI_INDEX[j]])) / contri_realsum[j]);
                    }

                    double midTPTemp = 0;
                    if (contri_stddev[j] != 0)
                    {
                        midTPTemp = (midCalVal - contri_totalavg[j]) / contri_stddev[j];
                    }
                    else { midTPTemp = 0; }

                    tpDoubleValue = tpDoubleValue + midTPTemp;
                }

                // Average share across the five columns as a percentage; e.g. shares 0.1, 0.2,
                // 0.3, 0.2 and 0.2 sum to 1.0, giving 1.0 / 5 * 100 = 20.
                convertedValue = (convertedValue / 5 * 100);

                ContributionObject co = new ContributionObject();
                co.SiteName = arr[1];
                co.RealValue = tpDoubleValue;
                co.ConvertedNew = convertedValue;

                temp.Add(co);
                testtemp.Add(tpDoubleValue);

                // Only positive z-score sums go into totalVal, which scales every site in the
                // blend below.
                if (tpDoubleValue > 0)
                {
                    totalVal = totalVal + tpDoubleValue;
                }
            }

            double minVal = Convert.ToDouble(testtemp.Min());

            for (int i = 0; i < temp.Count; i++)
            {
                var contribution = temp[i];
                // Blends the z-score share with ConvertedNew; e.g. with 4 sites, RealValue 2,
                // totalVal 4 and ConvertedNew 30: (0.5 + 2 / 4 / 2) / 2 * 100 = 37.5, then (37.5 +
                // 30) / 2 = 33.75.
                var convertedValue = ((0.5 + (contribution.RealValue / totalVal / 2)) / (temp.Count / 2.0) * 100 + contribution.ConvertedNew) / 2;
                contribution.ConvertedValue = convertedValue;
            }

            //표준화 점수(%)
            var chrContrb = new ChartObject2(main.popupContribution.GetStandardPoint, 1, "표준화 점수(%)", "", null, 1, false);
            chrContrb.SetData(temp);
            main.popupContribution.UpdateGrid(temp);
            // Maps each site name to its ConvertedValue rounded to one decimal, as text;
            // Hashtable.Add throws if two rows share a site name.
            Hashtable contriValTable = new Hashtable();

            for (int i = 0; i < temp.Count; i++)
            {
                var item = temp[i];
                contriValTable.Add(Convert.ToString(item.SiteName), Convert.ToString(Math.Round(item.ConvertedValue, 1)));
            }

            if (contriValTable.Count > 0)
            {
                main.RenderWithContriValue(contriValTable);
            }

            // 균형도 데이터
            List<ContributionObject> data1 = new List<ContributionObject>();

            // For each site, each of the six CONTRI_POLL_INDEX columns becomes its percentage of
            // the six-column total; e.g. 10, 30, 0, 20, 20, 20 give 10%, 30%, 0%, 20%, 20%, 20%.
            for (int i = 0; i < contriDBLoader.m_result.Count - 1; i++)
            {
                var arr = contriDBLoader.m_result[i + 1];
                double midVal = 0;
                ContributionObject co = new ContributionObject();
                co.SiteName = arr[1];
                totalVal = 0;

                for (int j = 0; j < 6; j++)
                {
                    midVal = Convert.ToDouble((arr[CONTRI_POLL_INDEX[j]]));
                    totalVal = totalVal + midVal;
                }

                for (int j = 0; j < 6; j++)
                {
                    midVal = Convert.ToDouble((arr[CONTRI_POLL_INDEX[j]]));
                    co.PollData.Add((midVal / totalVal) * 100);
                }

                data1.Add(co);
            }

            //오염원 별 분율(%)

            var chrPoll = new ChartObject2(main.popupContribution.GetPoll, 6, "오염원별 분율(%)", "", null, 2, false);
            chrPoll.SetData(data1);

            //점/비점 별 분율(%)
            List<ContributionObject> data2 = new List<ContributionObject>();

            // Reads the pair of CONTRI_POINT_INDEX entries at 2 × _pollType and the one after it,
            // e.g. poll type 1 reads indices 2 and 3. Each value becomes its percentage of the
            // pair's sum.
            for (int i = 0; i < contriDBLoader.m_result.Count - 1; i++)
            {
                var arr = contriDBLoader.m_result[i + 1];
                double midVal = 0;
                ContributionObject co = new ContributionObject();
                co.SiteName = arr[1];
                totalVal = 0;

                for (int j = 0; j < 2; j++)
                {
                    midVal = Convert.ToDouble(arr[CONTRI_POINT_INDEX[j + (2 * _pollType)]]);
                    totalVal = totalVal + midVal;
                }

                for (int j = 0; j < 2; j++)
                {
                    midVal = Convert.ToDouble(arr[CONTRI_POINT_INDEX[j + (2 * _pollType)]]);
                    co.PollData.Add((midVal / totalVal) * 100);
                }

                data2.Add(co);
            }

            var chrPoint = new ChartObject2(main.popupContribution.GetPoint, 2, "점/비점 분율(%)", "", null, 3, false);
            chrPoint.SetData(data2);

            // The water-quality chart is built only when a representative site code is set. The
            // code's fifth character picks the table: "A" gives wq_river, "B" gives wq_lake, and
            // any other letter leaves the table name empty.
            if (!(main.layerObject.MiddleBasinRep == null || main.layerObject.MiddleBasinRep == ""))
            {
                try
                {
                    int type = (int)Utilities.CurrentCategory.LOAD_WATQ_BASIN;

                    string categoryQuery = string.Empty;
                    if (main.layerObject.MiddleBasinRep.Substring(4, 1).Equals("A"))
                    {
                        categoryQuery = "wq_river";
                    }
                    else if (main.layerObject.MiddleBasinRep.Substring(4, 1).Equals("B"))
                    {
                        categoryQuery = "wq_lake";
                    }

                    // Uses the first date returned for the measurement network when there is one,
                    // and otherwise falls back to the contribution year.
                    var dateList = main.LoadInitialDateFromDB("'수질 측정망'");

                    string dateVal = _contriYear;
                    if (dateList.Count != 0)
                    {
                        dateVal = dateList[0];
                    }

                    PropertiesForDB props = new PropertiesForDB();
                    props.SiteCode = main.layerObject.MiddleBasinRep;
                    props.Date = dateVal;
                    props.TableName = categoryQuery;

                    DBLoader loader = new DBLoader((Utilities.CurrentCategory)type, props);

                    // A single-row result clears the chart. Otherwise the first data row's column
                    // 1 goes into the title, and the series uses column 3 for BOD and column 4 for
                    // any other item.
                    if (loader.m_result.Count == 1)
                    {
                        main.popupContribution.GetWater.Titles.Clear();
                        main.popupContribution.GetWater.Legends.Clear();
                        main.popupContribution.GetWater.Series.Clear();
                        main.popupContribution.GetWater.ResetAutoValues();
                    }
                    else
                    {
                        var arrDataList = loader.m_result[1];
                        var WaterQ = new ChartObject2(main.popupContribution.GetWater, 1, "중권역 대표지점(" + arrDataList[1] + ")", "", null, 0, false);

                        if (_contriItem.Equals("BOD"))
                        {
                            WaterQ.SetData(loader.m_result, 3);
                        }
                        else
                        {
                            WaterQ.SetData(loader.m_result, 4);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while building this chart is reported with the same message as
                    // the case where no representative site is set.
                    Utilities.UserMessageBox("중권역 대표지점을 활성화하지 않았습니다.", Utilities.MessageBoxType.INFORMATION);
                    return;
                }
            }
            else
            {
                Utilities.UserMessageBox("중권역 대표지점을 활성화하지 않았습니다.", Utilities.MessageBoxType.INFORMATION);
            }
        }
    }

    /// <summary>
    /// One site's result: RealValue holds the summed z-scores, ConvertedNew the average column
    /// share, ConvertedValue the blend of both, and PollData the percentage shares used by the
    /// fraction charts.
    /// </summary>
    public class ContributionObject : IComparable
    {
        public string SiteName { get; set; }
        public double RealValue { get; set; }
        public double ConvertedValue { get; set; }
        public double ConvertedNew { get; set; }
        /// <summary>
        /// Returns the internal list itself, which callers fill with Add; each object starts with
        /// its own empty list.
        /// </summary>
        public List<double> PollData
        {
            get { return lstPollData; }
        }

        List<double> lstPollData = new List<double>();

        public ContributionObject()
        {

        }

        /// <summary>
        /// Orders by ConvertedValue in descending order, so a sort puts the highest score first.
        /// CompareTo applies the same ordering to this instance against rhs.
        /// </summary>
        public int Compare(object lhs, object rhs)
        {
            var left = (ContributionObject)lhs;
            var right = (ContributionObject)rhs;

            if (left.ConvertedValue < right.ConvertedValue)
            {
                return 1;
            }
            else if (left.ConvertedValue > right.ConvertedValue)
            {
                return -1;
            }
            else { return 0; }
        }
        public int CompareTo(object rhs)
        {
            return Compare(this, rhs);
        }
    }

    /// <summary>
    /// Pairs a numeric key with a display string; ToString shows the string, while comparison and
    /// equality look only at the key.
    /// </summary>
    public class ContriVO : IComparable
    {
        public double contriKey;
        public string contriVal;

        public ContriVO(double _key, string _val)
        {
            this.contriKey = _key;
            this.contriVal = _val;
        }

        public override string ToString()
        {
            return this.contriVal;
        }

        /// <summary>
        /// Ascending order by contriKey, the opposite direction from ContributionObject.
        /// </summary>
        public int Compare(object lhs, object rhs)
        {
            var left = (ContriVO)lhs;
            var right = (ContriVO)rhs;

            if (left.contriKey < right.contriKey)
            {
                return -1;
            }
            else if (left.contriKey > right.contriKey)
            {
                return 1;
            }
            else { return 0; }
        }

        public int CompareTo(object rhs)
        {
            return Compare(this, rhs);
        }

        /// <summary>
        /// Two objects count as equal when their keys match, whatever their strings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj as ContriVO).contriKey == this.contriKey)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
