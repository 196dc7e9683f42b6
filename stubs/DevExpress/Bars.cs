// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraBars with .Navigation, .Ribbon and
// .Docking, and DevExpress.XtraSplashScreen, plainly. Bar items are components raising their events; a popup menu
// shows them in a ContextMenuStrip; a tab pane is a TabControl of navigation pages; a ribbon is a tool strip of its
// items, a status bar a status strip, a gallery a list view of images, a dock panel a docked panel; the splash
// screen manager shows a wait form of the given type.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarStaticItemSize { None, Content, Spring }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class BarItem : Component
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                CaptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public int Id { get; set; }
        public string Hint { get; set; } = "";
        public BarItemVisibility Visibility { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when the caption changes, so that a bar showing the item can show the new text.</summary>
        internal event EventHandler CaptionChanged;

        /// <summary>Acts as a click on the item.</summary>
        public virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>A bar item holding an editor value; setting EditValue raises EditValueChanged when it changes.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
    }

    public class BarHeaderItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
    }

    public class BarAndDockingControllerAppearancesRibbon
    {
        public Color FormCaptionForeColor2 { get; set; }
        public Color FormCaptionForeColorInactive { get; set; }
    }

    public class BarAndDockingControllerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    /// <summary>Shared look settings of bars and dock panels; held as given.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingControllerAppearancesRibbon AppearancesRibbon { get; } = new BarAndDockingControllerAppearancesRibbon();
        public BarAndDockingControllerPropertiesBar PropertiesBar { get; } = new BarAndDockingControllerPropertiesBar();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarManager : Component
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public BarManager Manager { get; set; }

        public void AddItems(BarItem[] newItems)
        {
            items.AddRange(newItems);
        }

        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (BarItem item in items)
            {
                menu.Items.Add(CreateMenuItem(item));
            }
            menu.Show(screenPoint);
        }

        private static ToolStripItem CreateMenuItem(BarItem item)
        {
            BarEditItem editItem = item as BarEditItem;
            RepositoryItemTrackBar trackBarItem = editItem?.Edit as RepositoryItemTrackBar;
            if (trackBarItem != null)
            {
                TrackBar trackBar = new TrackBar { Maximum = trackBarItem.Maximum };
                if (editItem.EditValue is int) trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, (int)editItem.EditValue));
                trackBar.ValueChanged += (sender, e) => editItem.EditValue = trackBar.Value;
                return new ToolStripControlHost(trackBar) { Enabled = item.Enabled, ToolTipText = item.Caption };
            }
            // Any item other than a track-bar edit item becomes a plain captioned menu entry. A
            // BarEditItem with another editor therefore shows no editor, while DevExpress embeds
            // the editor in the popup. A BarHeaderItem also becomes a clickable entry here instead
            // of a header.
            ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
            if (item is BarCheckItem) menuItem.Checked = ((BarCheckItem)item).Checked;
            menuItem.Click += (sender, e) => item.PerformClick();
            return menuItem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationButtonProperties
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The header button of one page of a tab pane.</summary>
    public class NavigationButton
    {
        public NavigationButtonProperties Properties { get; } = new NavigationButtonProperties();
    }

    public class NavigationButtonsPanel
    {
        private readonly TabPane owner;

        internal NavigationButtonsPanel(TabPane owner)
        {
            this.owner = owner;
        }

        /// <summary>One button per page, in page order.</summary>
        public IList<NavigationButton> Buttons
        {
            get
            {
                List<NavigationButton> buttons = new List<NavigationButton>();
                foreach (NavigationPageBase page in owner.TabPages)
                {
                    buttons.Add(page.Button);
                }
                return buttons;
            }
        }
    }

    public class NavigationPageBase : TabPage
    {
        internal NavigationButton Button { get; } = new NavigationButton();

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection
    {
        private readonly TabPane owner;

        internal NavigationPageCollection(TabPane owner)
        {
            this.owner = owner;
        }

        public int Count => owner.TabPages.Count;

        public void AddRange(NavigationPageBase[] pages)
        {
            owner.TabPages.AddRange(pages);
        }
    }

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    /// <summary>
    /// Pages with header buttons (a TabControl). SelectedPageChanging is raised before the page changes, by the
    /// user or by setting SelectedPage, and may cancel the change.
    /// </summary>
    public class TabPane : TabControl
    {
        private bool settingPage;

        public TabPane()
        {
            ButtonsPanel = new NavigationButtonsPanel(this);
            Pages = new NavigationPageCollection(this);
        }

        public NavigationButtonsPanel ButtonsPanel { get; }

        public NavigationPageCollection Pages { get; }

        public event SelectedPageChangingEventHandler SelectedPageChanging;

        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set
            {
                if (value == SelectedTab || !AllowChange()) return;
                settingPage = true;
                SelectedTab = value;
                settingPage = false;
            }
        }

        private bool AllowChange()
        {
            SelectedPageChangingEventArgs e = new SelectedPageChangingEventArgs();
            SelectedPageChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (!settingPage && !AllowChange()) e.Cancel = true;
            base.OnSelecting(e);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, OfficeUniversal }

    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }

    public enum RibbonPageGroupAlignment { Default, Near, Far }

    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    /// <summary>A form with a ribbon at the top and a status bar at the bottom (both ordinary child controls).</summary>
    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool RibbonAlwaysAtBack { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public RibbonPageGroupAlignment Alignment { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// The ribbon as a tool strip: the items of the visible groups of its pages become buttons that click their
    /// bar item, the groups parted by separators. Built when the control is created.
    /// </summary>
    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public BarAndDockingController Controller { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public new List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get; set; }
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowItemCaptionsInCaptionBar { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public bool ShowItemCaptionsInQAT { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public ToolTipController ToolTipController { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            base.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    if (base.Items.Count > 0) base.Items.Add(new ToolStripSeparator());
                    foreach (BarItem item in group.ItemLinks)
                    {
                        // Only Never hides an item here, so OnlyInCustomizing items still appear
                        // at run time, whereas DevExpress shows them only while customizing.
                        if (item.Visibility == BarItemVisibility.Never) continue;
                        // The button copies Caption and Enabled once. Later changes on the bar
                        // item, or pages and groups added after the control is created, are not
                        // shown, unlike on a DevExpress ribbon. Pages also get no headers: every
                        // page's groups sit in one strip.
                        ToolStripButton button = new ToolStripButton(item.Caption) { Name = item.Name, Enabled = item.Enabled };
                        button.Click += (sender, e) => item.PerformClick();
                        base.Items.Add(button);
                    }
                }
            }
        }
    }

    /// <summary>The status bar as a status strip: one label per item link, showing the item's caption.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        public bool ShowSizeGrip { get; set; }

        internal void AddLink(BarItem item)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel(item.Caption) { Name = item.Name };
            label.Spring = (item as BarStaticItem)?.AutoSize == BarStaticItemSize.Spring;
            item.CaptionChanged += (sender, e) => label.Text = item.Caption;
            Items.Add(label);
        }
    }

    public class BarItemLinkCollection
    {
        private readonly RibbonStatusBar owner;

        internal BarItemLinkCollection(RibbonStatusBar owner)
        {
            this.owner = owner;
        }

        public void Add(BarItem item)
        {
            owner.AddLink(item);
        }
    }

    public class GalleryItem
    {
        public Image Image { get; set; }
        public string Caption { get; set; } = "";
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int HoverImageIndex { get; set; } = -1;
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        internal GalleryItemGroup Group { get; set; }

        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            Group?.Gallery?.Refresh();
        }
    }

    public class GalleryItemGroup : IDisposable
    {
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection { Group = this };
        }

        public string Caption { get; set; } = "";
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery { get; set; }

        public void Dispose()
        {
            foreach (GalleryItem item in Items)
            {
                item.Image?.Dispose();
            }
        }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly GalleryControlGallery owner;

        internal GalleryItemGroupCollection(GalleryControlGallery owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            item.Gallery = owner;
            owner.Refresh();
        }

        /// <summary>
        /// Only inserting and clearing groups, or inserting items, redraw the view. Removing or
        /// replacing a group, or changing an item already added, is not shown until the next
        /// redraw, while DevExpress updates the gallery at once.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Refresh();
        }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryAppearances
    {
        public AppearanceObject GroupCaption { get; } = new AppearanceObject();
        public AppearanceObject FilterPanelCaption { get; } = new AppearanceObject();
    }

    /// <summary>The gallery of a GalleryControl: its groups' items are shown as the images of a list view.</summary>
    public class GalleryControlGallery
    {
        private readonly ListView view;

        internal GalleryControlGallery(ListView view)
        {
            this.view = view;
            Groups = new GalleryItemGroupCollection(this);
            view.MouseClick += (sender, e) =>
            {
                GalleryItem item = view.GetItemAt(e.X, e.Y)?.Tag as GalleryItem;
                if (item == null) return;
                if (e.Button == MouseButtons.Right) ItemRightClick?.Invoke(this, new GalleryItemClickEventArgs(item));
                else ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
            };
        }

        public GalleryItemGroupCollection Groups { get; }
        public bool ShowGroupCaption { get; set; } = true;
        public Size ImageSize { get; set; } = new Size(64, 64);
        public bool AllowFilter { get; set; }
        public bool ShowItemText { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();

        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemRightClick;

        internal void Refresh()
        {
            view.BeginUpdate();
            view.Items.Clear();
            view.LargeImageList?.Dispose();
            view.LargeImageList = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (GalleryItemGroup group in Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    if (item.Image != null) view.LargeImageList.Images.Add(item.Image);
                    // Only Image is shown here. ImageIndex, HoverImageIndex, ShowGroupCaption and
                    // AllowFilter are ignored, so group captions never appear, unlike the
                    // DevExpress gallery, which draws them when ShowGroupCaption is true.
                    view.Items.Add(new ListViewItem(ShowItemText ? item.Caption : "", item.Image != null ? view.LargeImageList.Images.Count - 1 : -1) { Tag = item, ToolTipText = item.Hint });
                }
            }
            view.EndUpdate();
        }
    }

    public class GalleryControl : Panel, ISupportInitialize
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false };

        public GalleryControl()
        {
            Controls.Add(view);
            Gallery = new GalleryControlGallery(view);
        }

        public GalleryControlGallery Gallery { get; }
        public BarAndDockingController Controller { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum AutoHiddenPanelShowMode { Default, MouseHover, MouseClick, ActiveTabsOnly }

    public class DockPanelEventArgs : EventArgs
    {
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockingOptions
    {
        public Helpers.HidePanelsImmediatelyMode HidePanelsImmediately { get; set; }
    }

    /// <summary>Holds the dock panels of a form; the panels themselves are docked child controls.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public AutoHiddenPanelShowMode AutoHiddenPanelShowMode { get; set; }
        public int AutoHideSpeed { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ControlContainer : Panel
    {
    }

    /// <summary>A panel docked to a side of its form, shown or hidden through Visibility (or Show and Hide).</summary>
    public class DockPanel : Panel
    {
        private DockVisibility visibility;

        public event DockPanelEventHandler ClosedPanel;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get { return base.Dock == DockStyle.None ? DockingStyle.Float : (DockingStyle)Enum.Parse(typeof(DockingStyle), base.Dock.ToString()); }
            // Float only undocks the panel inside its parent (DockStyle.None). DevExpress instead
            // moves a floating panel into a window of its own.
            set { base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                // AutoHide just leaves the panel visible where it is docked. It never collapses to
                // the form's edge as a DevExpress auto-hidden panel does.
                Visible = value != DockVisibility.Hidden;
                if (value == DockVisibility.Hidden) ClosedPanel?.Invoke(this, new DockPanelEventArgs());
            }
        }

        public new void Show()
        {
            Visibility = DockVisibility.Visible;
        }

        public new void Hide()
        {
            Visibility = DockVisibility.Hidden;
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum HidePanelsImmediatelyMode { Default, Never, AutoHidden, Always }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type over its owner while work is going on.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Form owner;
        private readonly Type waitFormType;
        private Form waitForm;

        public SplashScreenManager(Form owner, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.owner = owner;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => waitForm != null && waitForm.Visible;

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            // The wait form runs on the caller's thread and is pumped once by DoEvents, so it
            // won't repaint while the caller stays busy. DevExpress runs it on a thread of its
            // own. The fade flags and ClosingDelay are ignored here.
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            waitForm.StartPosition = FormStartPosition.CenterParent;
            waitForm.Show(owner);
            Application.DoEvents();
        }

        public void CloseWaitForm()
        {
            waitForm?.Close();
            waitForm = null;
        }
    }
}
