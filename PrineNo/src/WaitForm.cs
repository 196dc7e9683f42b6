using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// The small window the main form's splash screen manager shows while photos are loading.
    /// </summary>
    public class WaitForm : XtraWaitForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            Size = new Size(260, 80);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "잠시만 기다려 주십시오..." });
        }
    }
}
