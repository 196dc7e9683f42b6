/*
 * Colours map paths and bubbles by a numeric attribute, using the bounds and colours held in a
 * LegendValue. ColorizeElement reads the attribute named by the legend and searches the intervals
 * between consecutive ValueGradient bounds. It takes the colour at the index of the interval that
 * holds the value, and values outside every interval fall back to the first or last colour. Which
 * end of an interval is inclusive depends on the attribute name and, for some names, on whether
 * the layer's parent name matches a fixed literal. Exceptions raised during the search are caught
 * and leave the element's colour as it was.
 */
using DevExpress.XtraMap;
using System;
using System.Drawing;

namespace PrineNo {
    // Custom colorizers are derived from the MapColorizer class.
    public class CustomColorizer : MapColorizer {
        LayerProperties layerProperties;
        LegendValue legendValue;

        public CustomColorizer() { }

        /// <summary>
        /// Both arguments are kept for the colouring pass. The parameterless constructor leaves
        /// them null, which makes ColorizeElement return without doing anything.
        /// </summary>
        public CustomColorizer(LayerProperties _layerProperties, LegendValue _legendValue) {
            layerProperties = _layerProperties;
            legendValue = _legendValue;
        }

        // This method contains custom logic that defines the colorizer color of the specified element (bubble or vector item).
        public override void ColorizeElement(IColorizerElement element) {

            if (legendValue == null)
                return;

            int _cnt = legendValue.GetCustomColors.Count;

            bool _checkWater = false;

            // layerProperties is read before the try block, so it must be non-null whenever a
            // legend is set. Only this parent layer name turns on the special interval rules
            // tested below.
            if (layerProperties.ParentLayerName.Equals("수질 측정망"))
                _checkWater = true;

            try {

                double _localValue = 0;

                // Elements that are neither MapPath nor MapBubble keep a value of 0 and are
                // coloured as if their attribute were 0.
                if (element is MapPath) {
                    MapPath mapPath = element as MapPath;

                    // A missing or empty attribute value paints the element black and skips the
                    // interval search entirely.
                    if (mapPath.Attributes[legendValue.AttrName].Value == null || mapPath.Attributes[legendValue.AttrName].Value.ToString().Equals("")) {
                        element.ColorizerColor = Color.Black;

                        return;
                    }

                    _localValue = Convert.ToDouble(mapPath.Attributes[legendValue.AttrName].Value);
                } else if (element is MapBubble) {
                    MapBubble marker = element as MapBubble;

                    if (marker.Attributes[legendValue.AttrName].Value == null || marker.Attributes[legendValue.AttrName].Value.ToString().Equals("")) {
                        element.ColorizerColor = Color.Black;

                        return;
                    }

                    _localValue = Convert.ToDouble(marker.Attributes[legendValue.AttrName].Value);
                }

                double[] valueGradient = new double[_cnt + 1];

                double valueLength = (legendValue.MaxValue - legendValue.MinValue) / _cnt;

                for (int i = 0; i < _cnt + 1; i++)
                    valueGradient[i] = legendValue.MinValue + (valueLength * i);

                // For these four attributes on the water layer, the first interval is closed at
                // both ends and the others are open below and closed above. With bounds 0,1,2,3: a
                // value of 1 takes colour 0, 1.5 takes colour 1, and 3 takes colour 2.
                if (_checkWater && (legendValue.AttrName.Equals("BOD") || legendValue.AttrName.Equals("COD") || legendValue.AttrName.Equals("TOC") || legendValue.AttrName.Equals("TP"))) {
                    bool goFirst = false;

                    // The loop does not break early. With ascending bounds the intervals do not
                    // overlap, so at most one of them matches and sets the colour.
                    for (int i = 0; i < legendValue.ValueGradient.Count - 1; i++) {
                        if(i == 0) {
                            if (_localValue >= legendValue.ValueGradient[i] && _localValue <= legendValue.ValueGradient[i + 1]) {
                                element.ColorizerColor = legendValue.GetCustomColors[i];
                                goFirst = true;
                            }
                        } else {
                            if (_localValue > legendValue.ValueGradient[i] && _localValue <= legendValue.ValueGradient[i + 1]) {
                                element.ColorizerColor = legendValue.GetCustomColors[i];
                                goFirst = true;
                            }
                        }
                    }

                    if (goFirst) {

                    } else {
                        // When nothing matched, a value at or below the first bound takes the
                        // first colour, and a value above the last bound takes the last entry of
                        // GetCustomColors.
                        if (_localValue <= legendValue.ValueGradient[0]) {
                            element.ColorizerColor = legendValue.GetCustomColors[0];
                        } else if (_localValue > legendValue.ValueGradient[legendValue.ValueGradient.Count - 1]) {
                            element.ColorizerColor = legendValue.GetCustomColors[legendValue.GetCustomColors.Count - 1];
                        }
                    }
                } else if (_checkWater && legendValue.AttrName.Equals("DO")) {
                    bool goFirst = false;

                    // DO uses intervals closed below and open above. With bounds 2,5,7.5, a value
                    // of 5 takes colour 1, while 7.5 matches no interval and goes to the fallback.
                    for (int i = 0; i < legendValue.ValueGradient.Count - 1; i++) {
                            if (_localValue >= legendValue.ValueGradient[i] && _localValue < legendValue.ValueGradient[i + 1]) {
                                element.ColorizerColor = legendValue.GetCustomColors[i];
                                goFirst = true;
                            }
                    }

                    if (goFirst) {

                    } else {
                        // A DO value on or above the last bound takes the last colour.
                        if (_localValue <= legendValue.ValueGradient[0]) {
                            element.ColorizerColor = legendValue.GetCustomColors[0];
                        } else if (_localValue >= legendValue.ValueGradient[legendValue.ValueGradient.Count - 1]) {
                            element.ColorizerColor = legendValue.GetCustomColors[legendValue.GetCustomColors.Count - 1];
                        }
                    }
                } else if (legendValue.AttrName.Equals("등급")) {
                    bool goFirst = false;

                    // This branch applies on any layer, and every interval is open below. A value
                    // equal to the first bound therefore matches nothing, but the fallback still
                    // gives it the first colour.
                    for (int i = 0; i < legendValue.ValueGradient.Count - 1; i++) {
                        if (_localValue > legendValue.ValueGradient[i] && _localValue <= legendValue.ValueGradient[i + 1]) {
                            element.ColorizerColor = legendValue.GetCustomColors[i];
                            goFirst = true;
                        }
                    }

                    if (goFirst) {

                    } else {
                        if (_localValue <= legendValue.ValueGradient[0]) {
                            element.ColorizerColor = legendValue.GetCustomColors[0];
                        } else if (_localValue > legendValue.ValueGradient[legendValue.ValueGradient.Count - 1]) {
                            element.ColorizerColor = legendValue.GetCustomColors[legendValue.GetCustomColors.Count - 1];
                        }
                    }
                } else {
                    // All remaining cases land here, including BOD, COD, TOC, TP and DO on other
                    // layers, and they use the same rule as the first branch.
                    bool goFirst = false;

                    for (int i = 0; i < legendValue.ValueGradient.Count - 1; i++) {
                        if (i == 0) {
                            if(_localValue >= legendValue.ValueGradient[i] && _localValue <= legendValue.ValueGradient[i+1]) {
                                element.ColorizerColor = legendValue.GetCustomColors[i];
                                goFirst = true;
                            }
                        } else {
                            if (_localValue > legendValue.ValueGradient[i] && _localValue <= legendValue.ValueGradient[i + 1]) {
                                element.ColorizerColor = legendValue.GetCustomColors[i];
                                goFirst = true;
                            }
                        }
                    }

                    if (goFirst) {

                    } else {
                        if (_localValue <= legendValue.ValueGradient[0]) {
                            element.ColorizerColor = legendValue.GetCustomColors[0];
                        } else if (_localValue > legendValue.ValueGradient[legendValue.ValueGradient.Count - 1]) {
                            element.ColorizerColor = legendValue.GetCustomColors[legendValue.GetCustomColors.Count - 1];
                        }
                    }
                }
            } catch (Exception ex) {

            }
        }
    }
}
