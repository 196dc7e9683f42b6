using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// Shows one survey photo at full size with where and when it was taken. The photo is the given image, or else
    /// the one at the address in hint, whose file name is the title (the gallery's items carry their own images, so
    /// their image-list indexes are not used).
    /// </summary>
    public class ImageViewer : XtraForm
    {
        public ImageViewer(int imageIndex, int hoverImageIndex, string hint, Image image, string lon, string lat, string date)
        {
            Text = Path.GetFileName(hint);
            Size = new Size(800, 640);
            StartPosition = FormStartPosition.CenterParent;

            PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            if (image == null)
            {
                using (WebClient client = new WebClient())
                    image = Image.FromStream(new MemoryStream(client.DownloadData(hint)));
            }
            picture.Image = image;
            Label info = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Text = "경도 " + lon + ", 위도 " + lat + ", 일시 " + date };
            Controls.Add(picture);
            Controls.Add(info);
        }
    }
}
