// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraBars and DevExpress.XtraBars.Navigation,
// plainly. Bar items are components raising their events; a popup menu shows them in a ContextMenuStrip; a tab
// pane is a TabControl of navigation pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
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

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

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
                TrackBar trackBar = new TrackBar { Minimum = trackBarItem.Minimum, Maximum = trackBarItem.Maximum };
                if (editItem.EditValue is int) trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, (int)editItem.EditValue));
                trackBar.ValueChanged += (sender, e) => editItem.EditValue = trackBar.Value;
                return new ToolStripControlHost(trackBar) { Enabled = item.Enabled, ToolTipText = item.Caption };
            }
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
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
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
                if (value == SelectedTab || !AllowChange(value)) return;
                settingPage = true;
                SelectedTab = value;
                settingPage = false;
            }
        }

        private bool AllowChange(NavigationPageBase page)
        {
            SelectedPageChangingEventArgs e = new SelectedPageChangingEventArgs(SelectedPage, page);
            SelectedPageChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (!settingPage && !AllowChange(e.TabPage as NavigationPageBase)) e.Cancel = true;
            base.OnSelecting(e);
        }
    }
}
