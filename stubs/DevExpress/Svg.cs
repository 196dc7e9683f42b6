// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.Utils.Svg, plainly.
using System.IO;
using System.Xml;

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// An SVG picture (the buttons' ImageOptions.SvgImage). It holds the document; nothing draws it.
    /// </summary>
    public class SvgImage
    {
        private readonly XmlDocument document = new XmlDocument();

        public static SvgImage FromStream(Stream stream)
        {
            SvgImage image = new SvgImage();
            image.document.Load(stream);
            return image;
        }
    }
}
