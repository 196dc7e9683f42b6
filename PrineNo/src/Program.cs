using System;
using System.Windows.Forms;

namespace PrineNo
{
    public static class Program
    {
        /// <summary>
        /// The program starts with its main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
