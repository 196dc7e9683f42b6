// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraTab, plainly. A tab control holding pages
// under a strip of header buttons (one per visible page, unless ShowTabHeader is False); the selected page is shown,
// the others and any page made invisible are hidden; hiding the selected page selects the first visible one.
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;

        public PageAppearance Appearance { get; } = new PageAppearance();

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                (Parent as XtraTabControl)?.PageVisibilityChanged();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            (Parent as XtraTabControl)?.ShowSelected();
        }
    }

    /// <summary>
    /// This stub carries no data, whereas the DevExpress event args give the newly selected Page
    /// and the PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : System.EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Fill;
            owner.Controls.Add(item);
            item.BringToFront();
            if (owner.SelectedTabPage == null)
                owner.SelectedTabPage = item;
            owner.ShowSelected();
        }
    }

    public class XtraTabControl : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private XtraTabPage selectedTabPage;
        private DefaultBoolean showTabHeader;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(header);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// This stub only stores HeaderAutoFill, HeaderButtonsShowMode, HeaderOrientation,
        /// MultiLine, ShowHeaderFocus and TabPageWidth, and its ToolStrip header ignores them.
        /// DevExpress lays out and draws its tab headers by these settings.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int TabPageWidth { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                header.Visible = value != DefaultBoolean.False;
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selectedTabPage; }
            set
            {
                XtraTabPage previous = selectedTabPage;
                selectedTabPage = value;
                ShowSelected();
                if (previous != value)
                    SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(selectedTabPage); }
            set { SelectedTabPage = TabPages[value]; }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. DevExpress uses this ISupportInitialize
        /// pair to hold back layout updates until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>When the selected page is hidden, the first visible page is selected.</summary>
        internal void PageVisibilityChanged()
        {
            if (selectedTabPage == null || !selectedTabPage.PageVisible)
            {
                foreach (XtraTabPage page in TabPages)
                {
                    if (!page.PageVisible) continue;
                    SelectedTabPage = page;
                    return;
                }
            }
            ShowSelected();
        }

        internal void ShowSelected()
        {
            header.Items.Clear();
            foreach (XtraTabPage page in TabPages)
            {
                page.Visible = page == selectedTabPage && page.PageVisible;
                if (!page.PageVisible) continue;
                XtraTabPage target = page;
                ToolStripButton button = new ToolStripButton(page.Text) { Checked = page == selectedTabPage };
                button.Click += (sender, e) => SelectedTabPage = target;
                header.Items.Add(button);
            }
        }
    }
}
