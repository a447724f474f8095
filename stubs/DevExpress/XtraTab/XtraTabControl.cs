// Stand-in for DevExpress: XtraTabControl and XtraTabPage on the WinForms TabControl, written from the
// program's calls. A page hidden with PageVisible leaves the tab row and comes back at its place.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Raises SelectedPageChanging from OnSelecting, passing its Cancel back, and
    /// SelectedPageChanged only when the selected page differs from the last reported one; a page
    /// selected before it is added waits in pendingSelection until OnControlAdded.
    /// </summary>
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeaders, InTabControlHeader }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;
        private XtraTabPage previous;

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>The selected page; a page not yet added is selected when it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) pendingSelection = value;
                else SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pendingSelection)
            {
                pendingSelection = null;
                SelectedTab = (TabPage)e.Control;
            }
            if (previous == null) previous = SelectedTabPage;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || SelectedPageChanging == null) return;
            TabPageChangingEventArgs args = new TabPageChangingEventArgs(previous, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = previous;
            previous = SelectedTabPage;
            if (prev != previous) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, previous));
        }
    }

    public partial class XtraTabPage : TabPage
    {
        private TabControl owner;
        private int ownerIndex;

        public bool PageVisible
        {
            get { return owner == null; }
            // Hiding takes the page out of its control's TabPages, unlike DevExpress, where a
            // hidden page stays in TabPages; showing reinserts it at its old index, clamped to the
            // count.
            set
            {
                if (value == PageVisible) return;
                if (!value)
                {
                    TabControl parent = Parent as TabControl;
                    if (parent == null) return;
                    owner = parent;
                    ownerIndex = parent.TabPages.IndexOf(this);
                    parent.TabPages.Remove(this);
                }
                else
                {
                    TabControl parent = owner;
                    owner = null;
                    parent.TabPages.Insert(Math.Min(ownerIndex, parent.TabPages.Count), this);
                }
            }
        }
    }
}
