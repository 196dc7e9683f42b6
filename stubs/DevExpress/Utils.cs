// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.Utils, DevExpress.LookAndFeel, plainly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Appearance settings of an element; held as given.</summary>
    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>Display format of a value (a .NET format string).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public object SuperTip { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>
    /// Asks its owner, through GetActiveObjectInfo, what to show for the point under the mouse in a
    /// control that uses it, and shows that text in a WinForms ToolTip.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private object shownObject;

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// This stub stores AutoPopDelay and KeepWhileHovered but never applies them, so a shown
        /// hint stays until the mouse leaves every object. DevExpress hides a hint after
        /// AutoPopDelay milliseconds.
        /// </summary>
        public int AutoPopDelay { get; set; } = 5000;
        public bool KeepWhileHovered { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        /// <summary>
        /// This stub never raises BeforeShow, whereas DevExpress raises it before each hint is
        /// shown so handlers can change it.
        /// </summary>
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        /// <summary>Called by a control using this controller when the mouse moves over it.</summary>
        internal void ShowHint(Control control, Point position)
        {
            ToolTipControllerGetActiveObjectInfoEventArgs e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null)
            {
                shownObject = null;
                toolTip.Hide(control);
            }
            else if (!Equals(e.Info.Object, shownObject))
            {
                shownObject = e.Info.Object;
                toolTip.Show(e.Info.Text, control, position.X + 12, position.Y + 12);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>
    /// This stub only joins the container and attaches no behaviors to any control.
    /// </summary>
    public class BehaviorManager : Component
    {
        public BehaviorManager(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
