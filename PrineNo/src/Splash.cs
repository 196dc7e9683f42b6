using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    /// <summary>
    /// The window shown in the middle of the screen while the main form loads.
    /// </summary>
    public class Splash : Form
    {
        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            Size = new Size(420, 160);

            Label title = new Label();
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Font = new Font("맑은 고딕", 16F, FontStyle.Bold);
            title.Text = "금강 물관리\r\n\r\n프로그램을 불러오는 중입니다...";
            Controls.Add(title);
        }
    }
}
