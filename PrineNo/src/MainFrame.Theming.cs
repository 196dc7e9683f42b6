/*
 * Scans the selected map layer's items to find the value range of the chosen attribute, then
 * builds or reuses a legend, colours the layer and sets bubble sizes and transparency from it.
 * UpdateDataFromCellClick runs in a fixed order: it resets the shared range fields, scans the
 * items (setting tooltips and heatmap points as it goes), formats the min/max boxes, fills
 * legendValue, installs a CustomColorizer, and finally adjusts alpha and bubble sizes. Legends are
 * kept in hashLegend per layer and attribute, so later calls can reuse or rebuild them. The
 * value-changed handlers change transparency, bubble size, stroke width or font on the layer at
 * selectedLayerIndex, store the new value in a string property, and pass that setting's name to
 * layerDataManager.UpdateXmlElement. The formLoaded and actionIng flags, layerProperties and
 * selectedLayerIndex are shared by these methods, but not every handler checks all of them.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.XPath;

using AutoUpdaterDotNET;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraMap;
using DevExpress.XtraSpreadsheet;


using JALNOFEN;


using MySql.Data.MySqlClient;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RestSharp;

#endregion

namespace PrineNo
{
    /// <summary>
    /// Defines the <see cref="MainFrame" />.
    /// </summary>
    public partial class MainFrame : RibbonForm
    {
        #region Methods

        /// <summary>
        /// The UpdateDataFromCellClick.
        /// </summary>
        public void UpdateDataFromCellClick()
        {
            // Each guard returns before any shared field is reset. The guards are: the form is not
            // loaded yet, actionIng is set, no attribute is selected, or the layer properties have
            // no parent layer. The range fields, legend and colorizer then keep their previous
            // state.
            if (!formLoaded) return;

            if (actionIng) return;

            // 2023.09.04
            if (attributeName.Trim().Equals("")) return;

            if (layerProperties.ParentLayerName == null) return;

            // Layer index 1004 is excluded here, so its items keep their current legend, colorizer
            // and sizes when this method is called.
            if (selectedLayerIndex == 1004) return; // 실시간 수질 유역장은 하지 않음

            int nIndex = 0;
            // The range fields start at opposite extremes, so the first accepted value replaces
            // both of them. Example: accepted values 3.2 and 8.5 leave lfAttrMin at 3.2 and
            // lfAttrMax at 8.5. If no value is accepted, the sentinels survive and the check after
            // the scan returns early.
            this.lfAttrMax = -999999999.0;
            this.lfAttrMin = 999999999.0;
            // lfQAttrMax and lfQAttrMin collect the range of the 유량 attribute. Only the 수질오염총량
            // branch fills them. On other layers they stay at the sentinels when the QGradient
            // calls below use them.
            this.lfQAttrMax = -999999999.0;
            this.lfQAttrMin = 999999999.0;

            // Clearing the storage means each call rebuilds the heatmap from scratch. Points are
            // added back only in the general branch, and only while chkHeatmap is checked.
            storageHeatmap.Points.Clear();

            VectorItemsLayer vLayer = mapControl.Layers[selectedLayerIndex] as VectorItemsLayer;
            // vLayer.Name picks the branch for each item, while mapitems is the list that is
            // scanned here and later recoloured and resized. Only the parent layers listed next,
            // or the 수생태 측정망 layer, are scanned at all. For any other layer the range stays at its
            // sentinels and the method returns after this block.
            var mapitems = layerProperties.Items;

            // 2020.04.14 - 대권역 행정구역 주민등록 컬럼 오염원단위 추출 값 추가로 인하여 코드 Pasing
            if (layerProperties.ParentLayerName.Equals("환경기초시설")
                || layerProperties.ParentLayerName.Equals("수리/수문/기상")
                || layerProperties.ParentLayerName.Equals("수질 측정망")
                || layerProperties.ParentLayerName.Equals("행정구역")
                || layerProperties.ParentLayerName.Equals("물환경관리유역")
                || layerProperties.ParentLayerName.Equals("총량관리유역")
                || layerProperties.ParentLayerName.Equals("사용자 레이어")
                || layerProperties.ParentLayerName.Equals("스마트조사")
                || layerProperties.LayerName.Equals("수생태 측정망"))
            {
                // type is the tooltip placeholder for the site name. 스마트조사 uses {지점명} and every
                // other layer uses {명칭}. The map control's ToolTipPattern fills a braced name from
                // the item attribute of the same name. Only the general branch uses it.
                string type = string.Empty;

                if (layerProperties.ParentLayerName.Equals("스마트조사"))
                {
                    type = "{지점명}";
                }
                else
                {

                    type = "{명칭}";
                }

                nIndex = 0;
                // The branch is chosen by the layer's name, not by the item. The three branches
                // are letter grades, 수질오염총량 with a second flow range, and the general numeric
                // case.
                foreach (MapItem mapitem in mapitems)
                {
                    if (vLayer.Name.Equals("수생태 측정망"))
                    {
                        double value = 0.0;
                        string strValue = string.Empty;

                        // An empty grade adds nothing to the range, but the tooltip below is still
                        // assigned, with an empty grade label.
                        if (!Convert.ToString(mapitem.Attributes[this.attributeName].Value).Equals(""))
                        {
                            string dp = Convert.ToString(mapitem.Attributes[this.attributeName].Value);

                            if (dp.Equals("A"))
                            {
                                value = 0.0;
                                strValue = "A";
                            }
                            else if (dp.Equals("B"))
                            {
                                value = 1.0;
                                strValue = "B";
                            }
                            else if (dp.Equals("C"))
                            {
                                value = 2.0;
                                strValue = "C";
                            }
                            else if (dp.Equals("D"))
                            {
                                value = 3.0;
                                strValue = "D";
                            }
                            else if (dp.Equals("E"))
                            {
                                value = 4.0;
                                strValue = "E";
                            }
                            else
                            {
                                value = Convert.ToDouble(mapitem.Attributes[this.attributeName].Value);

                                if (value == 1)
                                {
                                    strValue = "A";
                                }
                                else if (value == 2)
                                {
                                    strValue = "B";
                                }
                                else if (value == 3)
                                {
                                    strValue = "C";
                                }
                                else if (value == 4)
                                {
                                    strValue = "D";
                                }
                                else if (value == 5)
                                {
                                    strValue = "E";
                                }
                            }


                            // This branch has no visibility or -999.0 check, so every non-empty
                            // grade widens the range.
                            if (value > this.lfAttrMax)
                            {
                                this.lfAttrMax = value;
                            }
                            if (value < this.lfAttrMin)
                            {
                                this.lfAttrMin = value;
                            }

                        }

                        ((MapBubble)mapitem).ToolTipPattern = "지점명: {명칭}" + "\r\n" + "등   급: " + strValue;

                    }
                    else if (vLayer.Name.Equals("수질오염총량"))
                    {
                        // Only visible bubbles are used here. Hidden items and non-bubble items
                        // leave both ranges and their tooltips untouched.
                        if (mapitem is MapBubble)
                        {
                            if (!mapitem.Visible)
                                continue;

                            double value = 0.0;

                            // TryParse keeps unparsable text out of the range, and such items get
                            // no tooltip from this block. A value of exactly -999.0 parses, so it
                            // still gets a tooltip, but it is left out of the range.
                            if (double.TryParse(Convert.ToString(mapitem.Attributes[this.attributeName].Value), out value))
                            {
                                double attr = value;

                                if (attr != -999.0)
                                {
                                    if (attr > this.lfAttrMax)
                                    {
                                        this.lfAttrMax = attr;
                                    }
                                    if (attr < this.lfAttrMin)
                                    {
                                        this.lfAttrMin = attr;
                                    }
                                }

                                ((MapBubble)mapitem).ToolTipPattern = "지점명: {명칭}" + "\r\n" + "항   목: " + this.AttributeName + "\r\n" + "측정값: {" + this.AttributeName + "}";
                            }


                            value = 0.0;

                            // Flow range feeds QGradient for flow-based symbol sizing. lfQAttrMax
                            // and lfQAttrMin are reset at the start of this method, as lfAttrMax
                            // and lfAttrMin are.
                            if (double.TryParse(Convert.ToString(mapitem.Attributes["유량"].Value), out value))
                            {
                                // Flow values follow the same -999.0 rule for lfQAttrMin and
                                // lfQAttrMax. The tooltip line repeats the one above, so an item
                                // whose measured value fails to parse still gets a tooltip when
                                // its flow parses.
                                if (value != -999.0)
                                {
                                    if (value > this.lfQAttrMax)
                                    {
                                        this.lfQAttrMax = value;
                                    }
                                    if (value < this.lfQAttrMin)
                                    {
                                        this.lfQAttrMin = value;
                                    }
                                }

                                ((MapBubble)mapitem).ToolTipPattern = "지점명: {명칭}" + "\r\n" + "항   목: " + this.AttributeName + "\r\n" + "측정값: {" + this.AttributeName + "}";
                            }
                        }

                    }
                    else
                    {
                        // In the general branch, visible bubbles feed the range and get a tooltip
                        // and an optional heatmap point. Other visible items, such as shapes, feed
                        // only the range.
                        if (mapitem is MapBubble)
                        {
                            if (!mapitem.Visible)
                                continue;

                            double value = 0.0;

                            if (double.TryParse(Convert.ToString(mapitem.Attributes[this.attributeName].Value), out value))
                            {
                                double attr = value;

                                if (attr != -999.0)
                                {
                                    if (attr > this.lfAttrMax)
                                    {
                                        this.lfAttrMax = attr;
                                    }
                                    if (attr < this.lfAttrMin)
                                    {
                                        this.lfAttrMin = attr;
                                    }
                                }

                                ((MapBubble)mapitem).ToolTipPattern = "지점명: " + type + "\r\n" + "항   목: " + this.AttributeName + "\r\n" + "측정값: {" + this.AttributeName + "}";

                                if (this.chkHeatmap.Checked)
                                {
                                    this.heatPoint = new HeatmapPoint(new GeoPoint(Convert.ToDouble(mapitem.Attributes["위도"].Value), Convert.ToDouble(mapitem.Attributes["경도"].Value)), attr);
                                    storageHeatmap.Points.Add(this.heatPoint);
                                }
                            }
                        }
                        else
                        {
                            // Non-bubble items contribute only to the range. They get no tooltip
                            // and no heatmap point.
                            if (!mapitem.Visible)
                                continue;

                            double value = 0.0;

                            if (double.TryParse(Convert.ToString(mapitem.Attributes[this.attributeName].Value), out value))
                            {
                                double attr = value;

                                if (attr != -999.0)
                                {
                                    if (attr > this.lfAttrMax)
                                    {
                                        this.lfAttrMax = attr;
                                    }
                                    if (attr < this.lfAttrMin)
                                    {
                                        this.lfAttrMin = attr;
                                    }
                                }
                            }
                        }
                    }

                    nIndex++;
                }
            }

            // If either sentinel is still in place, no item contributed a value. The text boxes,
            // legend, colorizer and sizes then keep whatever the previous call left.
            if (lfAttrMax == -999999999.0 || lfAttrMin == 999999999.0)
            {
                return;
            }

            this.txtRowCount.Text = this.gvDetails.RowCount.ToString();

            ItemObject iob = null;

            // The item descriptor supplies the number formats and unit name for the text boxes and
            // the legend. For the three region parent layers, the third argument follows
            // rdoPollLoad: index 0 passes 오염원, any other index passes 부하량. All other layers pass
            // an empty string.
            if (layerProperties.ParentLayerName.Equals("행정구역")
                || layerProperties.ParentLayerName.Equals("물환경관리유역")
                || layerProperties.ParentLayerName.Equals("총량관리유역"))
            {
                // 2020.04.14 - 대권역 행정구역 주민등록 컬럼 오염원단위 추출 값 추가로 인하여 코드 Pasing
                if (this.rdoPollLoad.SelectedIndex == 0)
                {
                    iob = Utilities.GetItemDataObject(htItems, this.attributeName, "오염원");
                }
                else
                {
                    iob = Utilities.GetItemDataObject(htItems, this.attributeName, "부하량");
                }
            }
            else
            {
                // 2020.04.14 - 소스 복구
                iob = Utilities.GetItemDataObject(htItems, this.attributeName, "");
            }

            // 2020.02.13 - Locale 적용 통화 표기 보정 props
            this.txtMin.Text = string.Format(iob.ItemFormatWithBracket, lfAttrMin);
            // The boxes show the range just scanned. A committed legend below overwrites lfAttrMin
            // and lfAttrMax afterwards, so in that case these boxes can differ from the legend's
            // bounds.
            this.txtMax.Text = string.Format(iob.ItemFormatWithBracket, lfAttrMax);

            List<Color> gradientColorInfos = null;
            List<double> valueInfos = null;

            // The key is LayerName + attributeName, so each layer and attribute pair keeps its own
            // LegendValue across calls. A cached legend is updated in place; otherwise the else
            // branch builds a new one and stores it under the same key.
            if (this.hashLegend.Count > 0 && this.hashLegend.ContainsKey(layerProperties.LayerName + this.attributeName))
            {
                this.legendValue = this.hashLegend[layerProperties.LayerName + this.attributeName] as LegendValue;

                // A committed legend keeps its stored bounds and gradients and only has
                // UpdateLegendData run on it. Its MinValue and MaxValue are copied back into
                // lfAttrMin and lfAttrMax, replacing the scanned range for the code that follows.
                if (this.legendValue.Commit)
                {
                    // 2016.12.06 : 범례 커미트 설정 최대, 최소값
                    lfAttrMin = Convert.ToDouble(this.legendValue.MinValue);
                    lfAttrMax = Convert.ToDouble(this.legendValue.MaxValue);

                    this.legendValue.UpdateLegendData();
                }
                else
                {

                    // For an uncommitted cached legend the gradients are rebuilt each call. 수질 측정망
                    // 수온 uses the temperature palette, with one more boundary than it has colours.
                    // DO, BOD, COD, TOC and TP take their boundaries and colours from htReference.
                    // 등급 uses the ecology lists. Anything else uses defaultGradients with 11
                    // boundaries over the scanned range.
                    if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("수온"))
                    {
                        this.legendValue.ColorGradient = Utilities.GetTempGradients();
                        this.legendValue.ValueGradient = Utilities.GetValues(this.lfAttrMin, this.lfAttrMax, UserConstants.LegendColorsTEMP.Length + 1);
                    }
                    else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("DO"))
                    {
                        // valueInfos and gradientColorInfos start as null and are filled through
                        // ref for the named parameter. The legend then takes them as its value and
                        // colour gradients.
                        Utilities.GetReferenceInfoData(this.htReference, "DO", ref valueInfos, ref gradientColorInfos);

                        this.legendValue.ColorGradient = gradientColorInfos;
                        this.legendValue.ValueGradient = valueInfos;
                    }
                    else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("BOD"))
                    {
                        Utilities.GetReferenceInfoData(this.htReference, "BOD", ref valueInfos, ref gradientColorInfos);

                        this.legendValue.ColorGradient = gradientColorInfos;
                        this.legendValue.ValueGradient = valueInfos;
                    }
                    else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("COD"))
                    {
                        Utilities.GetReferenceInfoData(this.htReference, "COD", ref valueInfos, ref gradientColorInfos);

                        this.legendValue.ColorGradient = gradientColorInfos;
                        this.legendValue.ValueGradient = valueInfos;
                    }
                    else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("TOC"))
                    {
                        Utilities.GetReferenceInfoData(this.htReference, "TOC", ref valueInfos, ref gradientColorInfos);

                        this.legendValue.ColorGradient = gradientColorInfos;
                        this.legendValue.ValueGradient = valueInfos;
                    }
                    else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("TP"))
                    {
                        Utilities.GetReferenceInfoData(this.htReference, "TP", ref valueInfos, ref gradientColorInfos);

                        this.legendValue.ColorGradient = gradientColorInfos;
                        this.legendValue.ValueGradient = valueInfos;
                    }
                    else if (this.attributeName.ToUpper().Equals("등급"))
                    {
                        this.legendValue.ColorGradient = Utilities.GetEcologyGradients();
                        this.legendValue.ValueGradient = Utilities.GetEcologyValues();
                    }
                    else
                    {
                        this.legendValue.ColorGradient = this.defaultGradients;
                        this.legendValue.ValueGradient = Utilities.GetValues(this.lfAttrMin, this.lfAttrMax, 11);
                    }
                    // The flow bands follow the flow range just scanned, with as many boundaries as the value bands.
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, this.legendValue.ValueGradient.Count);

                    // The fresh range is written before UpdateLegendData, which runs last, after
                    // both the gradients and the bounds are in place.
                    this.legendValue.MinValue = this.lfAttrMin;
                    this.legendValue.MaxValue = this.lfAttrMax;

                    this.legendValue.UpdateLegendData();
                }

                // With chkPileLegend checked, the title is the layer name, a dash and AttrName
                // with line breaks removed, plus the unit when it is not blank. Example: layer L,
                // attribute BOD and unit mg/L give "L - BOD mg/L". When it is unchecked, this
                // branch leaves the cached title as it was.
                string title = string.Empty;

                if (this.chkPileLegend.Checked)
                {
                    if (!this.legendValue.UnitName.Trim().Equals(""))
                    {
                        title = vLayer.Name + " - " + this.legendValue.AttrName.Replace("\r\n", "") + " " + this.legendValue.UnitName;
                    }
                    else
                    {
                        title = vLayer.Name + " - " + this.legendValue.AttrName.Replace("\r\n", "");
                    }

                    this.legendValue.Title = title;
                }
            }
            else
            {
                // A new legend starts with Commit false, so a later call for the same pair
                // rebuilds its gradients from that call's range instead of keeping these.
                this.legendValue = new LegendValue(this.attributeName);
                this.legendValue.Format = iob.ItemFormat;
                // 2020.02.13 - Locale 적용 통화 표기 보정 props
                this.legendValue.FormatWithBracket = iob.ItemFormatWithBracket;
                this.legendValue.UnitName = iob.ItemUnitName;
                this.legendValue.MinValue = this.lfAttrMin;
                this.legendValue.MaxValue = this.lfAttrMax;
                this.legendValue.Commit = false;

                // AttributeName holds the same LayerName + attributeName string that is used as
                // the hashLegend key below.
                this.legendValue.AttributeName = layerProperties.LayerName + this.attributeName;

                if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("수온"))
                {
                    this.legendValue.ColorGradient = Utilities.GetTempGradients();
                    // The value and flow boundary counts are both the palette length plus one.
                    // This gives one band per colour for value colouring and, index for index, for
                    // flow sizing.
                    this.legendValue.ValueGradient = Utilities.GetValues(this.lfAttrMin, this.lfAttrMax, UserConstants.LegendColorsTEMP.Length + 1);
                    // QGradient is built here when the legend is first created; a cached legend
                    // rebuilds it from the flow range of each later call.
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, UserConstants.LegendColorsTEMP.Length + 1);
                }
                else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("DO"))
                {
                    Utilities.GetReferenceInfoData(this.htReference, "DO", ref valueInfos, ref gradientColorInfos);

                    this.legendValue.ColorGradient = gradientColorInfos;
                    this.legendValue.ValueGradient = valueInfos;
                    // QGradient gets as many boundaries as the reference value list, so flow bands
                    // line up with value bands. Example: 6 reference boundaries give 6 flow
                    // boundaries, that is 5 size bands.
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, valueInfos.Count);
                }
                else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("BOD"))
                {
                    Utilities.GetReferenceInfoData(this.htReference, "BOD", ref valueInfos, ref gradientColorInfos);

                    this.legendValue.ColorGradient = gradientColorInfos;
                    this.legendValue.ValueGradient = valueInfos;
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, valueInfos.Count);
                }
                else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("COD"))
                {
                    Utilities.GetReferenceInfoData(this.htReference, "COD", ref valueInfos, ref gradientColorInfos);

                    this.legendValue.ColorGradient = gradientColorInfos;
                    this.legendValue.ValueGradient = valueInfos;
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, valueInfos.Count);
                }
                else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("TOC"))
                {
                    Utilities.GetReferenceInfoData(this.htReference, "TOC", ref valueInfos, ref gradientColorInfos);

                    this.legendValue.ColorGradient = gradientColorInfos;
                    this.legendValue.ValueGradient = valueInfos;
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, valueInfos.Count);
                }
                else if (layerProperties.ParentLayerName.Equals("수질 측정망") && this.attributeName.ToUpper().Equals("TP"))
                {
                    Utilities.GetReferenceInfoData(this.htReference, "TP", ref valueInfos, ref gradientColorInfos);

                    this.legendValue.ColorGradient = gradientColorInfos;
                    this.legendValue.ValueGradient = valueInfos;
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, valueInfos.Count);
                }
                else if (this.attributeName.ToUpper().Equals("등급"))
                {
                    this.legendValue.ColorGradient = Utilities.GetEcologyGradients();
                    this.legendValue.ValueGradient = Utilities.GetEcologyValues();
                    // Only the ecology case sets LabelGradient. The other cases leave it at
                    // whatever LegendValue starts with.
                    this.legendValue.LabelGradient = Utilities.GetEcologyLabels(); // 등급 20200225 
                    // The flow boundary count here comes from the length of
                    // LegendValuesEcologyIndex, not from the value list just assigned.
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, UserConstants.LegendValuesEcologyIndex.Length);
                }
                else
                {
                    this.legendValue.ColorGradient = this.defaultGradients;
                    // The general case uses 11 boundaries for both values and flow, which gives 10
                    // bands each, indexed 0 to 9.
                    this.legendValue.ValueGradient = Utilities.GetValues(this.lfAttrMin, this.lfAttrMax, 11);
                    this.legendValue.QGradient = Utilities.GetValues(this.lfQAttrMin, this.lfQAttrMax, 11);
                }

                this.legendValue.MinValue = this.lfAttrMin;
                this.legendValue.MaxValue = this.lfAttrMax;

                this.legendValue.UpdateLegendData();

                string title = string.Empty;

                // The pile title adds the layer name in front, while the plain title is just the
                // attribute name with the unit when it is not blank. Description is cleared in
                // both cases.
                if (this.chkPileLegend.Checked)
                {
                    if (!this.legendValue.UnitName.Trim().Equals(""))
                    {
                        title = vLayer.Name + " - " + this.legendValue.AttrName.Replace("\r\n", "") + " " + this.legendValue.UnitName;
                    }
                    else
                    {
                        title = vLayer.Name + " - " + this.legendValue.AttrName.Replace("\r\n", "");
                    }
                    this.legendValue.Title = title;
                    this.legendValue.Description = "";
                }
                else
                {
                    if (!this.legendValue.UnitName.Trim().Equals(""))
                    {
                        title = this.legendValue.AttrName.Replace("\r\n", "") + " " + this.legendValue.UnitName;
                    }
                    else
                    {
                        title = this.legendValue.AttrName.Replace("\r\n", "");
                    }
                    this.legendValue.Title = title;
                    this.legendValue.Description = "";
                }

                // This line runs only when the key was absent at the check above, so Add never
                // meets a duplicate key here.
                this.hashLegend.Add(layerProperties.LayerName + this.attributeName, this.legendValue);


            }


            // 범례 위치 설정
            this.layerObject.SetLegend(this.legendValue, this.selectedLayerIndex, layerProperties.SelectedViewType, this.chkPileLegend.Checked, this.chkMainCategory.Checked);

            if (this.legendValue != null)
            {
                // The layer gets a new CustomColorizer from the current layer properties and
                // legend on every successful call. Transparency and sizes are therefore applied to
                // the items after it is installed.
                vLayer.Colorizer = new CustomColorizer(this.layerProperties, this.legendValue);

                // A value of 0 skips this step, so the items keep the alpha the new colorizer
                // gives them. Otherwise alpha is 255 minus the scaled percent. Example: 30 gives
                // 76.5, and Convert.ToInt16 rounds that half to the even 76, so alpha is 179.
                // Alpha is set from the original RGB rather than multiplied, so repeating the step
                // does not stack.
                if (this.numUpdown.Value != 0)
                {
                    double transparency = ((255.0 * Convert.ToInt16(this.numUpdown.Value)) / 100.0);

                    // For a GraphColorizer the item's Fill is changed. For the other two colorizer
                    // types, the item's ColorizerColor is changed through IColorizerElement.
                    if (vLayer.Colorizer is GraphColorizer)
                    {
                        foreach (MapItem mapItem in mapitems)
                        {
                            Color originalColor = mapItem.Fill;
                            mapItem.Fill = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }
                    else if (vLayer.Colorizer is KeyColorColorizer)
                    {
                        foreach (MapItem mapItem in mapitems)
                        {
                            Color originalColor = (mapItem as IColorizerElement).ColorizerColor;
                            (mapItem as IColorizerElement).ColorizerColor = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }
                    else if (vLayer.Colorizer is CustomColorizer)
                    {
                        foreach (MapItem mapItem in mapitems)
                        {
                            Color originalColor = (mapItem as IColorizerElement).ColorizerColor;
                            (mapItem as IColorizerElement).ColorizerColor = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }
                }

                // 유량에 의한 범위 구역
                if (vLayer.Name.Equals("수질오염총량") && this.chkApplyQ.Checked)
                {
                    foreach (MapItem mapItem in mapitems)
                    {
                        if (mapItem is MapBubble)
                        {
                            if (mapItem.Attributes["유량"].Value != null && Convert.ToString(mapItem.Attributes["유량"].Value) != "")
                            {
                                double value = Convert.ToDouble(mapItem.Attributes["유량"].Value);

                                // Each pair of adjacent boundaries is one band. Bands include
                                // their lower bound and exclude their upper bound, except the last
                                // band, which also includes its upper bound so the maximum still
                                // fits. Size is (7 + 2 × band) × numShapeFactor. Example: with 11
                                // boundaries the bands are 0 to 9, and factor 2 turns band 3 into
                                // (7 + 6) × 2 = 26. A value outside every band keeps its size.
                                for (int nv = 0; nv < this.legendValue.QGradient.Count - 1; nv++)
                                {
                                    // 2016.11.29 : 수질오염총량 계획지점 오류건에 대하여 수정
                                    if (nv == this.legendValue.QGradient.Count - 2)
                                    {
                                        if (value >= this.legendValue.QGradient[nv] && value <= this.legendValue.QGradient[nv + 1])
                                        {
                                            ((MapBubble)mapItem).Size = (int)((7 + (nv * 2)) * Convert.ToInt16(this.numShapeFactor.Value));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (value >= this.legendValue.QGradient[nv] && value < this.legendValue.QGradient[nv + 1])
                                        {
                                            ((MapBubble)mapItem).Size = (int)((7 + (nv * 2)) * Convert.ToInt16(this.numShapeFactor.Value));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.chkShapeSize.Checked)
                {
                    // 2019.08.21 - 속성 특이값 처리
                    foreach (MapItem mapItem in mapitems)
                    {
                        // This branch sizes bubbles by the legend's own attribute,
                        // legendValue.AttrName, using ValueGradient bands and the same size
                        // formula as the flow case. Bubbles whose value is null or empty keep
                        // their size.
                        if (mapItem is MapBubble)
                        {
                            if (mapItem.Attributes[this.legendValue.AttrName].Value != null && Convert.ToString(mapItem.Attributes[this.legendValue.AttrName].Value) != "")
                            {
                                // Text that is not numeric goes through "ABCDE".IndexOf, so a
                                // single letter A to E gives 0 to 4, matching the grade values
                                // used in the scan. Text that is not found gives -1, which misses
                                // any band starting above -1.
                                string dp = Convert.ToString(mapItem.Attributes[this.legendValue.AttrName].Value);
                                double value;

                                // Letter grades use the same 0 to 4 values as the range scan.
                                if (!double.TryParse(dp, out value))
                                    value = "ABCDE".IndexOf(dp);

                                for (int kv = 0; kv < this.legendValue.ValueGradient.Count - 1; kv++)
                                {
                                    // 2016.11.29 : 수질오염총량 계획지점 오류건에 대하여 수정
                                    if (kv == this.legendValue.ValueGradient.Count - 2)
                                    {
                                        if (value >= this.legendValue.ValueGradient[kv] && value <= this.legendValue.ValueGradient[kv + 1])
                                        {
                                            ((MapBubble)mapItem).Size = (int)((7 + (kv * 2)) * Convert.ToInt16(this.numShapeFactor.Value));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (value >= this.legendValue.ValueGradient[kv] && value < this.legendValue.ValueGradient[kv + 1])
                                        {
                                            ((MapBubble)mapItem).Size = (int)((7 + (kv * 2)) * Convert.ToInt16(this.numShapeFactor.Value));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When neither sizing option applies, every bubble with a non-empty legend
                    // attribute gets the fixed size held in the ShapeSize string.
                    // numSize_ValueChanged sets that string.
                    foreach (MapItem mapItem in mapitems)
                    {
                        if (mapItem is MapBubble)
                        {
                            // 2019. 08.21 - 속성 특이값 처리
                            if (mapItem.Attributes[this.legendValue.AttrName].Value != null && Convert.ToString(mapItem.Attributes[this.legendValue.AttrName].Value) != "")
                            {
                                ((MapBubble)mapItem).Size = Convert.ToInt16(this.ShapeSize);
                            }
                        }
                    }
                }
            }
        } // end method UpdateDataFromCellClick

        /// <summary>
        /// The cboItem_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formLoaded == false)
            {
                return;
            }

            if (actionIng == true)
            {
                return;
            }

        } // end method cboItem_SelectedIndexChanged

        /// <summary>
        /// The numUpdown_ValueChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void numUpdown_ValueChanged(object sender, EventArgs e)
        {
            // 투명도 
            if (actionIng)
            {
                // Only actionIng and a missing parent layer stop this handler. Unlike the size and
                // font handlers, it does not check formLoaded.
                return;
            }

            if (layerProperties.ParentLayerName == null) return;

            // Only percentages from 0 to 100 are applied; anything else returns without changing
            // colours.
            if (Convert.ToInt16(this.numUpdown.Value) < 0 || Convert.ToInt16(this.numUpdown.Value) > 100)
            {
                return;
            }

            try
            {
                // Rendering is suspended for the batch of colour changes. The finally block
                // resumes it even if a cast or conversion throws part way.
                this.mapControl.SuspendRender();

                if (this.mapControl.Layers.Count > 0)
                {
                    // The same scaling as in UpdateDataFromCellClick is used here: the percent
                    // times 255 / 100, subtracted from 255 to give alpha. Example: 40 gives 102,
                    // so alpha is 153.
                    double transparency = ((255.0 * Convert.ToInt16(this.numUpdown.Value)) / 100.0);
                    VectorItemsLayer vLayer = this.mapControl.Layers[this.selectedLayerIndex] as VectorItemsLayer;

                    MapColorizer mColorizer = vLayer.Colorizer;

                    // For a GraphColorizer the colorizer's own colour items are changed, not the
                    // map items. The custom and key-colour cases change each item's
                    // ColorizerColor, keeping its RGB.
                    if (mColorizer is GraphColorizer)
                    {
                        for (int nn = 0; nn < (mColorizer as GraphColorizer).ColorItems.Count; nn++)
                        {
                            ColorizerColorItem colorItem = (mColorizer as GraphColorizer).ColorItems[nn];
                            Color originalColor = colorItem.Color;
                            colorItem.Color = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }
                    else if (mColorizer is CustomColorizer)
                    {
                        IEnumerable<MapItem> mapitems = null;

                        Utilities.DataSourceType sourceType = layerProperties.DataSourceType;

                        // Where the items live depends on DataSourceType. FROM_DATABASE layers
                        // read them from a MapItemStorage and others from a ShapefileDataAdapter.
                        // The KeyColorColorizer branch reads only the shapefile adapter.
                        if (sourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
                        {
                            mapitems = ((vLayer.Data as MapItemStorage) as IMapDataAdapter).Items;
                        }
                        else
                        {
                            mapitems = ((vLayer.Data as ShapefileDataAdapter) as IMapDataAdapter).Items;
                        }

                        foreach (MapItem mapItem in mapitems)
                        {
                            Color originalColor = (mapItem as IColorizerElement).ColorizerColor;
                            (mapItem as IColorizerElement).ColorizerColor = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }
                    else if (mColorizer is KeyColorColorizer)
                    {
                        IEnumerable<MapItem> mapitems = ((vLayer.Data as ShapefileDataAdapter) as IMapDataAdapter).Items;

                        foreach (MapItem mapItem in mapitems)
                        {
                            Color originalColor = (mapItem as IColorizerElement).ColorizerColor;
                            (mapItem as IColorizerElement).ColorizerColor = Color.FromArgb(255 - Convert.ToInt16(transparency), originalColor.R, originalColor.G, originalColor.B);
                        }
                    }

                    // Trans stores the percent rounded to a whole number as a string. Its setting
                    // is reported to layerDataManager under the name Transparent.
                    this.Trans = Convert.ToString(Math.Round(this.numUpdown.Value, 0));

                    List<string> attrs = new List<string>();
                    attrs.Add("Transparent");
                    this.layerDataManager.UpdateXmlElement(attrs);
                }
            }
            finally
            {
                this.mapControl.ResumeRender();
            }
        } // end method numUpdown_ValueChanged

        /// <summary>
        /// The numSize_ValueChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void numSize_ValueChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
            {
                return;
            }

            //도형 크기 조절
            if (actionIng)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null) return;

            VectorItemsLayer vLayer = this.mapControl.Layers[this.selectedLayerIndex] as VectorItemsLayer;

            // Only FROM_DATABASE layers are resized. For other layers nothing changes, and
            // ShapeSize is not stored.
            if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
            {
                IEnumerable<MapItem> mapitems = ((vLayer.Data as MapItemStorage) as IMapDataAdapter).Items;

                try
                {
                    this.mapControl.SuspendRender();

                    // Every bubble gets the same size. This replaces any flow- or attribute-based
                    // size until UpdateDataFromCellClick runs again; non-bubble items are left
                    // alone.
                    foreach (MapItem mapItem in mapitems)
                    {
                        if (mapItem is MapBubble)
                        {
                            (mapItem as MapBubble).Size = Convert.ToInt16(this.numSize.Value);
                        }
                    }

                    // The stored ShapeSize string is the fixed size that UpdateDataFromCellClick
                    // falls back to when neither sizing option is checked.
                    this.ShapeSize = Convert.ToString(this.numSize.Value);

                    List<string> attrs = new List<string>();
                    attrs.Add("ShapeSize");
                    this.layerDataManager.UpdateXmlElement(attrs);
                }
                finally
                {
                    this.mapControl.ResumeRender();
                }
            }
        } // end method numSize_ValueChanged

        /// <summary>
        /// The numThick_ValueChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void numThick_ValueChanged(object sender, EventArgs e)
        {
            // 외곽선 굵기
            if (Convert.ToInt16(this.numThick.Value) < 0 || Convert.ToInt16(this.numThick.Value) > 3)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null) return;

            if (this.mapControl.Layers.Count > 0)
            {
                VectorItemsLayer vLayer = this.mapControl.Layers[this.selectedLayerIndex] as VectorItemsLayer;

                this.mapControl.SuspendRender();

                // For database layers the width is written on each item. For other layers it is
                // written once on the layer's ItemStyle. BorderSize records the width in either
                // case.
                if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
                {
                    IEnumerable<MapItem> mapitems = ((vLayer.Data as MapItemStorage) as IMapDataAdapter).Items;

                    foreach (MapItem mapItem in mapitems)
                    {
                        mapItem.StrokeWidth = Convert.ToInt16(this.numThick.Value);
                    }

                    this.BorderSize = Convert.ToString(this.numThick.Value);
                }
                else
                {
                    vLayer.ItemStyle.StrokeWidth = Convert.ToInt16(this.numThick.Value);
                    this.BorderSize = Convert.ToString(this.numThick.Value);
                }

                this.mapControl.ResumeRender();


                List<string> attrs = new List<string>();
                attrs.Add("BorderSize");
                // BorderSize is the setting name handed to layerDataManager after rendering
                // resumes.
                this.layerDataManager.UpdateXmlElement(attrs);
            }
        } // end method numThick_ValueChanged

        /// <summary>
        /// The dockPanel_ClosedPanel.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DockPanelEventArgs"/>.</param>
        private void dockPanel_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // When the dock panel closes, chkShowData is unchecked if it was checked, so the
            // checkbox no longer shows as checked while the panel is closed.
            if (this.chkShowData.Checked)
            {
                this.chkShowData.Checked = false;
            }
        } // end method dockPanel_ClosedPanel

        /// <summary>
        /// The numFontSize_ValueChanged.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void numFontSize_ValueChanged(object sender, EventArgs e)
        {
            // 폰트 크기 조절
            if (!formLoaded)
            {
                return;
            }


            if (actionIng)
            {
                return;
            }

            if (layerProperties.ParentLayerName == null) return;

            // Only font sizes from 7 to 15 are applied; other values return without changing the
            // layer.
            if (Convert.ToInt16(this.numFontSize.Value) < 7 || Convert.ToInt16(this.numFontSize.Value) > 15)
            {
                return;
            }

            if (this.mapControl.Layers.Count > 0)
            {
                VectorItemsLayer vLayer = this.mapControl.Layers[this.selectedLayerIndex] as VectorItemsLayer;

                // Both data-source branches set the same bold 맑은 고딕 font at the chosen size on the
                // layer's ItemStyle, taken as MapItemTextStyle. They differ only in reading the
                // item list.
                if (layerProperties.DataSourceType.Equals(Utilities.DataSourceType.FROM_DATABASE))
                {
                    IEnumerable<MapItem> mapitems = ((vLayer.Data as MapItemStorage) as IMapDataAdapter).Items;

                    (vLayer.ItemStyle as MapItemTextStyle).Font = new Font("맑은 고딕", Convert.ToSingle(this.numFontSize.Value), FontStyle.Bold);
                }
                else
                {
                    (vLayer.ItemStyle as MapItemTextStyle).Font = new Font("맑은 고딕", Convert.ToSingle(this.numFontSize.Value), FontStyle.Bold);
                }

                // TextSize keeps the chosen size as a string, and TextSize is also the setting
                // name passed to layerDataManager.
                this.TextSize = Convert.ToString(this.numFontSize.Value);

                List<string> attrs = new List<string>();
                attrs.Add("TextSize");
                this.layerDataManager.UpdateXmlElement(attrs);
            }
        } // end method numFontSize_ValueChanged

        #endregion

    } // end class MainFrame
} // end namespace PrineNo
