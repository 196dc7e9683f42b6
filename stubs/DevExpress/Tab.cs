// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraTab, plainly. A tab control holding pages;
// the selected page is shown, the others and any page made invisible are hidden.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                (Parent as XtraTabControl)?.ShowSelected();
            }
        }
    }

    public class TabPageChangedEventArgs : System.EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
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
            if (owner.SelectedTabPage == null)
                owner.SelectedTabPage = item;
            owner.ShowSelected();
        }
    }

    public class XtraTabControl : Control
    {
        private XtraTabPage selectedTabPage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return selectedTabPage; }
            set
            {
                XtraTabPage previous = selectedTabPage;
                selectedTabPage = value;
                ShowSelected();
                if (previous != value)
                    SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(selectedTabPage); }
            set { SelectedTabPage = TabPages[value]; }
        }

        internal void ShowSelected()
        {
            foreach (XtraTabPage page in TabPages)
                page.Visible = page == selectedTabPage && page.PageVisible;
        }
    }
}
