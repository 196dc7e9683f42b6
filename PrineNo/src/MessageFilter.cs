using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PrineNo
{
    /// <summary>
    /// Installed as an application message filter, it sends wheel input to the window under the
    /// cursor instead of the focused one.
    /// </summary>
    public class MessageFilter : IMessageFilter
    {
        [DllImport("User32.DLL")]
        private static extern IntPtr WindowFromPoint(Point p);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        public bool PreFilterMessage(ref Message m)
        {

            // 0x20A is WM_MOUSEWHEEL and 0x20E is WM_MOUSEHWHEEL; both carry screen coordinates in
            // LParam.
            if (m.Msg == 0x20A || m.Msg == 0x20E)//cath mousewheel and Horizontal mousewheel message
            {
                IntPtr control = WindowFromPoint(new Point((int)m.LParam));//get the control located at the cursor's current possition
                // Returning false here lets the message go on normally, so a message is never
                // resent to its own window.
                if (control == m.HWnd)//but if souurce and target control are the same, don't reroute the message
                    return false;
                uint wm=Convert.ToUInt32(m.Msg);
                SendMessage(control, wm, m.WParam, m.LParam);//send the message directly to the taregt control
                // Returning true drops the original message after it has been sent synchronously
                // to the target window.
                return true;//prevent further processing of the original message
            }
            return false;// allow further message processing
        }
    }
}
