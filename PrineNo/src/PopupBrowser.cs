using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// A web page of the service (the board; the data centre in PopupDataCenter), whose address is a setting of
    /// App.config: the page opens in the system's browser.
    /// </summary>
    public class PopupBrowser : XtraForm
    {
        public PopupBrowser() : this("게시판", "BoardAddress")
        {
        }

        protected PopupBrowser(string title, string addressSetting)
        {
            Text = title;
            Size = new Size(420, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            string address = ConfigurationManager.AppSettings[addressSetting] ?? "";
            if (address == "")
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = title + " 주소가 설정되지 않았습니다 (" + addressSetting + ")." });
                return;
            }
            LinkLabel link = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = address };
            link.LinkClicked += (sender, e) => Process.Start(address);
            Controls.Add(link);
        }
    }
}
