namespace PrineNo.Properties
{
    using System.IO;
    using DevExpress.Utils.Svg;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx: the SVG pictures of the buttons (kept as
    /// the bytes of the .svg file) and the program icon.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PrineNo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static SvgImage GetSvgImage(string name)
        {
            return SvgImage.FromStream(new MemoryStream((byte[])ResourceManager.GetObject(name)));
        }

        internal static SvgImage about { get { return GetSvgImage("about"); } }

        internal static SvgImage backward { get { return GetSvgImage("backward"); } }

        internal static SvgImage bo_address { get { return GetSvgImage("bo_address"); } }

        internal static SvgImage bo_category { get { return GetSvgImage("bo_category"); } }

        internal static SvgImage bo_customer { get { return GetSvgImage("bo_customer"); } }

        internal static SvgImage boundimage { get { return GetSvgImage("boundimage"); } }

        internal static SvgImage changeview1 { get { return GetSvgImage("changeview1"); } }

        internal static SvgImage clearfilter { get { return GetSvgImage("clearfilter"); } }

        internal static SvgImage delete { get { return GetSvgImage("delete"); } }

        internal static SvgImage delete1 { get { return GetSvgImage("delete1"); } }

        internal static SvgImage edit { get { return GetSvgImage("edit"); } }

        internal static SvgImage filter { get { return GetSvgImage("filter"); } }

        internal static SvgImage find { get { return GetSvgImage("find"); } }

        internal static SvgImage find1 { get { return GetSvgImage("find1"); } }

        internal static SvgImage formatcells { get { return GetSvgImage("formatcells"); } }

        internal static SvgImage greenyellowcolorscale { get { return GetSvgImage("greenyellowcolorscale"); } }

        internal static SvgImage highpriority { get { return GetSvgImage("highpriority"); } }

        internal static SvgImage menu { get { return GetSvgImage("menu"); } }

        internal static SvgImage newproduct { get { return GetSvgImage("newproduct"); } }

        internal static SvgImage open { get { return GetSvgImage("open"); } }

        internal static SvgImage preview { get { return GetSvgImage("preview"); } }

        internal static SvgImage properties { get { return GetSvgImage("properties"); } }

        internal static SvgImage resetlayoutoptions { get { return GetSvgImage("resetlayoutoptions"); } }

        internal static SvgImage save { get { return GetSvgImage("save"); } }

        internal static SvgImage showlegend { get { return GetSvgImage("showlegend"); } }

        internal static SvgImage treemap { get { return GetSvgImage("treemap"); } }

        internal static SvgImage zoom { get { return GetSvgImage("zoom"); } }

        internal static SvgImage next { get { return GetSvgImage("next"); } }

        internal static SvgImage close { get { return GetSvgImage("close"); } }

        internal static global::System.Drawing.Bitmap iwm_icon_128
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("iwm_icon_128"); }
        }
    }
}
