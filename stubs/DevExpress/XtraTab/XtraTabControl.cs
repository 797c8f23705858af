// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a tab control whose page change
// raises SelectedPageChanged with the newly selected page.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    /// <summary>
    /// This stub carries only the new page. The DevExpress TabPageChangedEventArgs also gives the
    /// page selected before as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        internal TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _shownPage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        // A page set before it is added to TabPages is selected once it is added.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                PendingPage = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        internal XtraTabPage PendingPage { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == _shownPage) return;
            _shownPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }

        internal TabPageCollection BasePages { get { return base.TabPages; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// This stub offers only an indexer and AddRange. The DevExpress collection also has Add,
    /// Remove and Count.
    /// </summary>
    public class XtraTabPageCollection
    {
        private readonly XtraTabControl _owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public XtraTabPage this[int index] { get { return (XtraTabPage)_owner.BasePages[index]; } }

        public void AddRange(XtraTabPage[] pages)
        {
            _owner.BasePages.AddRange(pages);
            if (_owner.PendingPage != null && _owner.BasePages.Contains(_owner.PendingPage))
                _owner.SelectedTab = _owner.PendingPage;
        }
    }
}
