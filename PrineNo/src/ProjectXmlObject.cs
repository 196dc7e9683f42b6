namespace PrineNo
{
    /// <summary>
    /// Default display settings for one map layer. Every value is kept as a string, so numbers,
    /// flags and colours must be parsed by whatever reads them.
    /// </summary>
    public class ProjectXmlObject
    {
        /// <summary>
        /// LayerId
        /// </summary>
        public string LayerId { get; set; }

        /// <summary>
        /// LayerName
        /// </summary>
        public string LayerName { get; set; }

        /// <summary>
        /// BorderSize
        /// </summary>
        public string BorderSize { get; set; }

        /// <summary>
        /// Trans
        /// </summary>
        public string Trans { get; set; }

        /// <summary>
        /// TextSize
        /// </summary>
        public string TextSize { get; set; }

        /// <summary>
        /// TextShow
        /// </summary>
        public string TextShow { get; set; }

        /// <summary>
        /// TextStyle
        /// </summary>
        public string TextStyle { get; set; }

        /// <summary>
        /// BorderColor
        /// </summary>
        public string BorderColor { get; set; }

        /// <summary>
        /// FontColor
        /// </summary>
        public string FontColor { get; set; }

        /// <summary>
        /// 레이어 Visible
        /// </summary>
        public string Visible { get; set; }

        /// <summary>
        /// 레이어 FillColor
        /// </summary>
        public string FillColor { get; set; }

        /// <summary>
        /// 레이어 BackStyle
        /// </summary>
        public string BackStyle { get; set; }

        /// <summary>
        /// 레이어 ShapeSize
        /// </summary>
        public string ShapeSize { get; set; }

        /// <summary>
        /// 지점 및 관측소 MarkerType
        /// </summary>
        public string MarkerType { get; set; }    

        /// <summary>
        /// Sets defaults for every property except LayerName, which stays null until assigned.
        /// </summary>
        public ProjectXmlObject()
        {
            LayerId = "0";
            BorderSize = "1";
            Trans = "0";
            TextSize = "8";
            TextShow = "1";
            TextStyle = "1";
            // Colours are written as eight hex digits, e.g. "ff000000". Keep new colour defaults
            // in this same form.
            BorderColor = "ff000000";
            FontColor = "ff000000";
            // Visibility is the text "false", not a bool, so comparisons against it must be string
            // comparisons.
            Visible = "false";
            FillColor = "ff000000";
            BackStyle = "COLOR1";
            ShapeSize = "13";
            MarkerType = "0";
        }
    }
}
