using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using MathNet.Numerics.Statistics;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace PrineNo
{
    /// <summary>
    /// Shared enums and helpers of the program.
    /// </summary>
    public static class Utilities
    {
        public enum MessageBoxType { INFORMATION, ERROR, QUESTION, WARNING }

        public enum DataSourceType { NONE, FROM_DATABASE, FROM_SHAPEFILE }

        public enum ChartDisplayType { NONE, ONE_CHART, TWO_CHART, THREE_CHART, GRID }

        public enum SelectedViewType { GIS_POINT, GIS_REGION }

        public enum GisViewType { MAIN_GIS, DIAGRAM_GIS }

        /// <summary>
        /// Type of LayerProperties.MyMarkerType and LegendValue.MarkerType; no value of it is referenced.
        /// </summary>
        public enum MyMarkerType { }

        /// <summary>
        /// What a DBLoader query is for: a layer's data (*_DATA_PROPERTY), a region's selection
        /// (*_SELECTION), a site popup (*_POPUP) or the contribution analysis.
        /// </summary>
        public enum CurrentCategory
        {
            NONE,
            ECOLOGY_DATA_PROPERTY,
            ECOLOGY_SITE_POPUP,
            FACILITY_IN_DATA_PROPERTY,
            FACILITY_IN_SITE_POPUP,
            FACILITY_OUT_DATA_PROPERTY,
            FACILITY_OUT_SITE_POPUP,
            FACILITY_SELECTION,
            GATE_BO_DATA_PROPERTY,
            GATE_BO_SELECTION,
            GATE_DAM_DATA_PROPERTY,
            GATE_DAM_SELECTION,
            GATE_FLOW_DATA_PROPERTY,
            GATE_RAIN_DATA_PROPERTY,
            GATE_RAIN_SITE_FLOW_POPUP,
            GATE_TOTAL_SITE_POPUP,
            GATE_WLEVEL_DATA_PROPERTY,
            LANDFILL_DATA_PROPERTY,
            LANDFILL_SITE_POPUP,
            LOAD_ADMIN_EMD_DATA_PROPERTY,
            LOAD_ADMIN_RI_DATA_PROPERTY,
            LOAD_ADMIN_SGG_DATA_PROPERTY,
            LOAD_ADMIN_SIDO_DATA_PROPERTY,
            LOAD_WATPLAN_MIDDLE_DATA_PROPERTY,
            LOAD_WATPLAN_SMALL_CONTRIBUTION,
            LOAD_WATPLAN_SMALL_DATA_PROPERTY,
            LOAD_WATQ_BASIN,
            LOAD_WATTOTAL_SMALL_DATA_PROPERTY,
            LOAD_WATTOTAL_UNIT_DATA_PROPERTY,
            POLL_ADMIN_EMD_DATA_PROPERTY,
            POLL_ADMIN_RI_DATA_PROPERTY,
            POLL_ADMIN_SGG_DATA_PROPERTY,
            POLL_ADMIN_SIDO_DATA_PROPERTY,
            POLL_WATPLAN_MIDDLE_DATA_PROPERTY,
            POLL_WATPLAN_SMALL_DATA_PROPERTY,
            POLL_WATTOTAL_SMALL_DATA_PROPERTY,
            POLL_WATTOTAL_UNIT_DATA_PROPERTY,
            WATER_ENVI_DATA_PROPERTY,
            WATER_ENVI_SELECTION,
            WATER_ENVI_SITE_POPUP,
            WATER_MIDDLEREP_DATA_PROPERTY,
            WATER_MIDDLEREP_SELECTION,
            WATER_RIVE_ALL_DATA_PROPERTY,
            WATER_RIVE_ALL_SELECTION,
            WATER_RIVE_ALL_SITE_FLOW_POPUP,
            WATER_RIVE_ALL_SITE_POPUP,
            WATER_SIDO_DATA_PROPERTY,
            WATER_SIDO_SELECTION,
            WATER_SIDO_SITE_POPUP
        }

        /// <summary>
        /// Series colours of the charts, taken in turn (index modulo 26).
        /// </summary>
        public static readonly Color[] ColorRamps =
        {
            Color.RoyalBlue, Color.Crimson, Color.ForestGreen, Color.DarkOrange, Color.MediumPurple, Color.SaddleBrown,
            Color.DeepPink, Color.Gray, Color.Olive, Color.DarkCyan, Color.Navy, Color.Maroon, Color.LimeGreen,
            Color.Gold, Color.DarkViolet, Color.Chocolate, Color.HotPink, Color.DimGray, Color.YellowGreen,
            Color.Teal, Color.SteelBlue, Color.Tomato, Color.SeaGreen, Color.Goldenrod, Color.Orchid, Color.Sienna
        };

        /// <summary>
        /// Shows a message box of the given kind; QUESTION asks Yes/No and its answer is returned.
        /// </summary>
        public static DialogResult UserMessageBox(string text, MessageBoxType type)
        {
            switch (type)
            {
                case MessageBoxType.ERROR:
                    return XtraMessageBox.Show(text, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                case MessageBoxType.QUESTION:
                    return XtraMessageBox.Show(text, "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case MessageBoxType.WARNING:
                    return XtraMessageBox.Show(text, "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                default:
                    return XtraMessageBox.Show(text, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for a file name and saves the chart's picture there, as PNG, JPEG or BMP by the chosen filter.
        /// </summary>
        public static void SaveChart(Chart chart)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp", FileName = "chart.png" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ChartImageFormat[] formats = { ChartImageFormat.Png, ChartImageFormat.Jpeg, ChartImageFormat.Bmp };
                chart.SaveImage(dialog.FileName, formats[dialog.FilterIndex - 1]);
            }
        }

        /// <summary>
        /// A linear ramp of steps colours from one colour to the other, both included.
        /// </summary>
        public static List<Color> GetGradients(Color from, Color to, int steps)
        {
            List<Color> colors = new List<Color>();
            for (int i = 0; i < steps; i++)
            {
                double t = steps == 1 ? 0 : (double)i / (steps - 1);
                colors.Add(Color.FromArgb((int)Math.Round(from.A + (to.A - from.A) * t), (int)Math.Round(from.R + (to.R - from.R) * t),
                    (int)Math.Round(from.G + (to.G - from.G) * t), (int)Math.Round(from.B + (to.B - from.B) * t)));
            }
            return colors;
        }

        /// <summary>
        /// count evenly spaced legend bounds from min to max, both included (count bounds make count - 1 classes).
        /// </summary>
        public static List<double> GetValues(double min, double max, int count)
        {
            List<double> values = new List<double>();
            for (int i = 0; i < count; i++)
                values.Add(count == 1 ? min : min + (max - min) * i / (count - 1));
            return values;
        }

        public static ReferenceObject GetReferenceDataObject(Hashtable htReference, string item)
        {
            return htReference[item] as ReferenceObject;
        }

        /// <summary>
        /// The reference.ini bounds (as numbers) and colours of an item (BOD, COD, TOC, TP, DO).
        /// </summary>
        public static void GetReferenceInfoData(Hashtable htReference, string item, ref List<double> values, ref List<Color> colors)
        {
            ReferenceObject reference = GetReferenceDataObject(htReference, item);
            values = reference.ValueList.Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToList();
            colors = new List<Color>(reference.ColorList);
        }

        public static List<Color> GetTempGradients()
        {
            return UserConstants.LegendColorsTEMP.ToList();
        }

        public static List<Color> GetEcologyGradients()
        {
            return UserConstants.LegendColorsEcologyIndex.ToList();
        }

        public static List<double> GetEcologyValues()
        {
            return UserConstants.LegendValuesEcologyIndex.ToList();
        }

        /// <summary>
        /// The grade labels A to E, one for each colour of GetEcologyGradients.
        /// </summary>
        public static List<string> GetEcologyLabels()
        {
            return new List<string> { "A", "B", "C", "D", "E" };
        }

        /// <summary>
        /// The items.ini entry whose ID or name is the key (case ignored); else the entry named by the category
        /// ("오염원", "부하량"); else a plain entry named by the key with three decimals, so callers always get formats.
        /// </summary>
        public static ItemObject GetItemDataObject(Hashtable htItems, string key, string category)
        {
            ItemObject item = htItems.Values.OfType<ItemObject>().FirstOrDefault(i => string.Equals(i.ItemID, key, StringComparison.OrdinalIgnoreCase) || string.Equals(i.ItemName, key, StringComparison.OrdinalIgnoreCase));
            if (item == null && category != "")
                item = htItems[category] as ItemObject;
            return item ?? new ItemObject { ItemID = key, ItemName = key, ItemUnitName = "", ItemFormat = "#,##0.000", ItemFormatWithBracket = "{0:#,##0.000}", ItemLimit = "3" };
        }

        /// <summary>
        /// Marker of a marker combo index: 원, 삼각형, 다이아몬드, 사각형, 역삼각형, 오각형, 육각형, 플러스, 크로스, 5별, 6별, 8별.
        /// </summary>
        public static MarkerType GetMarker(int index)
        {
            return (MarkerType)index;
        }

        public static int CheckMarkerType(MarkerType type)
        {
            return (int)type;
        }

        /// <summary>
        /// A config.ini [System] value as text ("True"/"False", a number or a colour); "" for a key the file lacks.
        /// </summary>
        public static string GetConfigData(Hashtable htGeneral, string key)
        {
            return Convert.ToString(htGeneral[key]);
        }

        /// <summary>
        /// The config.ini entry (marker type and colour) of the layer of that name.
        /// </summary>
        public static GeneralConfigObject GetConfigDataObject(Hashtable htGeneral, string layerName)
        {
            return htGeneral[layerName] as GeneralConfigObject;
        }

        /// <summary>
        /// The colours of the colorramps.ini ramp with that ID ("COLOR1", ...).
        /// </summary>
        public static List<Color> GetColorrampData(Hashtable htColorramps, string colorId)
        {
            return ((ColorRampObject)htColorramps[colorId]).ColorGradient;
        }

        /// <summary>
        /// The marea.ini targets (grade, BOD, TP) of a 중권역 code.
        /// </summary>
        public static MiddleAreaObject GetMiddleAreaDataObject(Hashtable htMiddleArea, string code)
        {
            return htMiddleArea[code] as MiddleAreaObject;
        }

        /// <summary>
        /// The legend icon of a shown point layer: the index, in the marker icons, of its items' marker; -1 for a
        /// missing, hidden or empty layer.
        /// </summary>
        public static int GetLegendItemIndex(VectorItemsLayer layer)
        {
            if (layer == null || !layer.Visible || layer.Data == null)
                return -1;
            MapBubble bubble = layer.Data.Items.OfType<MapBubble>().FirstOrDefault();
            return bubble == null ? -1 : CheckMarkerType(bubble.MarkerType);
        }

        /// <summary>
        /// Every node of the tree, each before its children.
        /// </summary>
        public static IEnumerable<TreeNode> FlattenTree(this TreeView tv)
        {
            return FlattenNodes(tv.Nodes);
        }

        private static IEnumerable<TreeNode> FlattenNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in FlattenNodes(node.Nodes))
                    yield return child;
            }
        }

        private static readonly Dictionary<string, string> FacilityCodes = new Dictionary<string, string>
        {
            { "공공하수처리시설", "W" }, { "소규모 공공하수처리시설", "V" }, { "분뇨처리시설", "F" }, { "가축분뇨 공공처리시설", "S" },
            { "산업단지 폐수종말처리시설", "I" }, { "농공단지 폐수종말처리시설", "A" }, { "매립시설", "L" }
        };

        /// <summary>
        /// The facility code of an environmental-facility layer (공공하수처리시설 "W" ... 매립시설 "L"); "" for others.
        /// </summary>
        public static string GetCategoryCodeFromLayerName(string layerName)
        {
            string code;
            return FacilityCodes.TryGetValue(layerName, out code) ? code : "";
        }

        /// <summary>
        /// Whether the background map's server answers: a connection to its host is tried for two seconds.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            Uri map = new Uri(UserConstants.GetMapAddress(UserConstants.mapTypeNumber));
            try
            {
                using (TcpClient client = new TcpClient())
                    return client.ConnectAsync(map.Host, map.Port).Wait(2000) && client.Connected;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the address with Kakao's address search (server and REST key are the KakaoAddress and KakaoKey
        /// settings) and centres the map on its first match.
        /// </summary>
        public static void ConvertAddressToLonLatWithKakao(string address, MapControl map)
        {
            RestClient client = new RestClient(ConfigurationManager.AppSettings["KakaoAddress"] ?? "https://dapi.kakao.com/v2/local/search/address.json");
            RestRequest request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "KakaoAK " + ConfigurationManager.AppSettings["KakaoKey"]);
            request.AddParameter("query", address);
            IRestResponse response = client.Execute(request);
            JToken match = response.StatusCode == HttpStatusCode.OK ? JObject.Parse(response.Content)["documents"]?.FirstOrDefault() : null;
            if (match == null)
            {
                UserMessageBox("주소를 찾을 수 없습니다.", MessageBoxType.INFORMATION);
                return;
            }
            map.SetCenterPoint(new GeoPoint(double.Parse((string)match["y"], CultureInfo.InvariantCulture), double.Parse((string)match["x"], CultureInfo.InvariantCulture)), false);
        }

        /// <summary>
        /// Turns double buffering of the control on or off (the protected DoubleBuffered property).
        /// </summary>
        public static void DoubleBuffering(Control c, bool on)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, on, null);
        }

        /// <summary>
        /// The program's version for the status bar.
        /// </summary>
        public static string ShowBuildNumber()
        {
            return "Ver. " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Asks for a file name and saves the map's picture there, as PNG, JPEG or BMP by the chosen filter.
        /// </summary>
        public static void SaveCurrentScreen(MapControl map)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp", FileName = "map.png" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
                using (Bitmap picture = new Bitmap(map.Width, map.Height))
                {
                    map.DrawToBitmap(picture, new Rectangle(0, 0, map.Width, map.Height));
                    picture.Save(dialog.FileName, formats[dialog.FilterIndex - 1]);
                }
            }
        }

        /// <summary>
        /// A colour written as ARGB hex ("ff000000"), as HTML ("#8cfb8a") or by name ("Red").
        /// </summary>
        public static Color ConvertStringToColor(string s)
        {
            int argb;
            if (s.Length == 8 && int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                return Color.FromArgb(argb);
            return ColorTranslator.FromHtml(s);
        }

        /// <summary>
        /// True, after telling the user, when the editor's text is not a number. Thousands
        /// separators are allowed, as the legend formats write them (e.g. "1,234.5").
        /// </summary>
        public static bool IsNotNumeric2(TextEdit edit)
        {
            double value;
            if (double.TryParse(edit.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
                return false;
            UserMessageBox("숫자를 입력하세요.", MessageBoxType.WARNING);
            edit.Focus();
            return true;
        }

        /// <summary>
        /// The population standard deviation of the values.
        /// </summary>
        public static double StandardDeviation(List<double> values)
        {
            return values.PopulationStandardDeviation();
        }
    }
}
