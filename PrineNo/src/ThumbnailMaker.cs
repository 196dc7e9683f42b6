using System;
using System.Drawing;
using System.IO;
using System.Net;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraMap;

namespace PrineNo
{
    /// <summary>
    /// Fills the photo gallery with thumbnails of the photos of a smart-survey site: the site's "사진경로"
    /// attribute lists the photo paths on the survey server, joined with '|'.
    /// </summary>
    public class ThumbnailMaker
    {
        private readonly MainFrame main;

        public ThumbnailMaker(MainFrame main)
        {
            this.main = main;
        }

        /// <summary>
        /// Adds one gallery item per photo of the item, scaled to the main window's thumbnail size. Each item's
        /// Hint is the photo's address and its Tag a ThumbImage with the site's position and date. A path that
        /// does not start with the folder (e.g. "image/") is taken within it; kind names the survey
        /// ("pen") in the group caption.
        /// </summary>
        public void MakeThumbnail(GalleryControl gallery, GalleryItemGroup group, string kind, string folder, MapItem item)
        {
            string paths = Convert.ToString(item.Attributes["사진경로"]?.Value);
            group = new GalleryItemGroup { Caption = kind };
            foreach (string path in paths.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string address = UserConstants.ADDRESS + (path.StartsWith(folder) ? path : folder + path.TrimStart('/'));
                Image thumbnail = null;
                if (!address.EndsWith("mp4", StringComparison.OrdinalIgnoreCase))
                {
                    using (WebClient client = new WebClient())
                    using (Image photo = Image.FromStream(new MemoryStream(client.DownloadData(address))))
                    {
                        thumbnail = new Bitmap(photo, main.nThumbWidth, main.nThumbHeight);
                    }
                }
                ThumbImage tag = new ThumbImage
                {
                    Url = address,
                    Lat = Convert.ToString(item.Attributes["위도"]?.Value),
                    Lon = Convert.ToString(item.Attributes["경도"]?.Value),
                    Date = Convert.ToString((item.Attributes["일시"] ?? item.Attributes["일자"])?.Value)
                };
                group.Items.Add(new GalleryItem { Image = thumbnail, Caption = Path.GetFileName(path), Hint = address, Tag = tag });
            }
            gallery.Gallery.Groups.Add(group);
        }
    }
}
