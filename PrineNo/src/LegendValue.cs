/*
 * Holds the settings for a single attribute's map legend, such as title, units, number format,
 * value range and gradients. UpdateLegendData turns ColorGradient into two parallel color lists:
 * DevExpress colorizer items and plain colors, in the same order.
 */
using DevExpress.XtraMap;
using System.Collections.Generic;
using System.Drawing;

namespace PrineNo
{
    public class LegendValue
    {
        private List<double> legendValues = new List<double>();
        private List<string> legendLabels = new List<string>();
        private List<double> valueGradient = new List<double>();
        private List<double> qGradient = new List<double>();
        private List<string> labelGradient = new List<string>();
        private List<ColorizerColorItem> legendColors = new List<ColorizerColorItem>();
        private List<Color> customColors = new List<Color>();

        public string AttrName { get; set; }
        public string AttributeName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Format { get; set; }
        public string FormatWithBracket { get; set; }
        public string UnitName { get; set; }
        public List<Color> ColorGradient { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public List<double> ValueGradient { get { return valueGradient; } set { valueGradient = value; } }
        public List<double> QGradient { get { return qGradient; } set { qGradient = value; } }
        public List<string> LabelGradient { get { return labelGradient; } set { labelGradient = value; } }
        /// <summary>
        /// Returns the live internal list, not a copy, so UpdateLegendData clears anything a caller
        /// has added to it.
        /// </summary>
        public List<ColorizerColorItem> GetColors { get { return legendColors; } }
        public List<Color> GetCustomColors { get { return customColors; } }
        public Utilities.MyMarkerType MarkerType { get; set; }
        public bool Commit { get; set; }

        /// <summary>
        /// Only AttrName is set here, so ColorGradient is null until assigned.
        /// </summary>
        public LegendValue(string _attrName)
        {
            this.AttrName = _attrName;
        }

        /// <summary>
        /// ColorGradient must be assigned first, or the foreach throws. Clearing first means that
        /// repeated calls rebuild the lists instead of appending duplicates. Each gradient color
        /// becomes one ColorizerColorItem and one plain Color at the same index.
        /// </summary>
        public void UpdateLegendData()
        {
            this.GetColors.Clear();
            this.GetCustomColors.Clear();

            foreach (Color color in this.ColorGradient)
            {
                this.GetColors.Add(new ColorizerColorItem(color));
                this.GetCustomColors.Add(color);
            }
        }
    }
}
