// Stand-in for DevExpress: XtraTabbedMdiManager, written from the program's calls. It shows a tab row over
// the MDI area of its MdiParent with one tab per MDI child (children are shown maximised without borders);
// clicking a tab activates its child. It raises PageAdded for each new child and SelectedPageChanged when
// the active child changes.
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public partial class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; private set; }
    }

    /// <summary>The tab of one MDI child.</summary>
    public partial class XtraMdiTabPage
    {
        private readonly MdiTabStrip strip;
        private Image image;

        internal XtraMdiTabPage(Form child, MdiTabStrip strip)
        {
            MdiChild = child;
            this.strip = strip;
            Tab = new TabPage(child.Text);
        }

        internal TabPage Tab { get; private set; }
        public Form MdiChild { get; private set; }
        public string Text { get { return Tab.Text; } set { Tab.Text = value; } }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (value == null) { Tab.ImageIndex = -1; return; }
                strip.Tabs.ImageList.Images.Add(value);
                Tab.ImageIndex = strip.Tabs.ImageList.Images.Count - 1;
            }
        }
    }

    /// <summary>The row of tabs (a tab control showing only its headers) with a button that closes the
    /// active child.</summary>
    internal partial class MdiTabStrip : Panel
    {
        public readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        public readonly Button CloseButton = new Button { Text = "\u00d7", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };

        public MdiTabStrip()
        {
            Dock = DockStyle.Top;
            Height = Font.Height + 14;
            Visible = false;
            Tabs.ImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            CloseButton.FlatAppearance.BorderSize = 0;
            Controls.Add(Tabs);
            Controls.Add(CloseButton);
        }
    }

    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        private readonly MdiTabStrip strip = new MdiTabStrip();
        private Form mdiParent;
        private Form notifiedChild;
        private bool selecting;

        public XtraTabbedMdiManager()
        {
            strip.Tabs.SelectedIndexChanged += OnTabSelected;
            strip.Tabs.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            strip.CloseButton.Click += (s, e) => mdiParent?.ActiveMdiChild?.Close();
        }

        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public event MdiTabPageEventHandler PageAdded;
        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseDown;

        public void BeginInit() { }
        public void EndInit() { }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (value == mdiParent) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    mdiParent.Controls.Remove(strip);
                }
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += OnMdiChildActivate;
                value.Controls.Add(strip);
                FormLayout.Arrange(value);
                foreach (Form child in value.MdiChildren) AddPage(child);
                NotifyActiveChild();
            }
        }

        private XtraMdiTabPage PageOf(Form child)
        {
            return pages.Find(p => p.MdiChild == child);
        }

        private void AddPage(Form child)
        {
            if (PageOf(child) != null) return;
            XtraMdiTabPage page = new XtraMdiTabPage(child, strip);
            pages.Add(page);
            child.TextChanged += (s, e) => page.Text = child.Text;
            child.FormClosed += (s, e) => RemovePage(page);
            if (child.FormBorderStyle != FormBorderStyle.None) child.FormBorderStyle = FormBorderStyle.None;
            child.WindowState = FormWindowState.Maximized;
            selecting = true;
            try { strip.Tabs.TabPages.Add(page.Tab); }
            finally { selecting = false; }
            strip.Visible = true;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void RemovePage(XtraMdiTabPage page)
        {
            // A closed document leaves as it goes: it is disposed before the next child is reported.
            if (page.MdiChild == notifiedChild) Raise(page.MdiChild, "OnLeave");
            pages.Remove(page);
            selecting = true;
            try { strip.Tabs.TabPages.Remove(page.Tab); }
            finally { selecting = false; }
            strip.Visible = pages.Count > 0;
            // The child that becomes active after a close is reported once the close is over.
            if (mdiParent != null && mdiParent.IsHandleCreated) mdiParent.BeginInvoke(new MethodInvoker(NotifyActiveChild));
            else NotifyActiveChild();
        }

        private void Select(Form child)
        {
            XtraMdiTabPage page = child == null ? null : PageOf(child);
            if (page == null) return;
            selecting = true;
            try { strip.Tabs.SelectedTab = page.Tab; }
            finally { selecting = false; }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            NotifyActiveChild();
        }

        /// <summary>Selects the tab of the active child (adding it for a new child) and raises
        /// SelectedPageChanged when the active child is another than last reported.</summary>
        private void NotifyActiveChild()
        {
            if (mdiParent == null) return;
            Form child = mdiParent.ActiveMdiChild;
            if (child != null && !child.IsDisposed)
            {
                AddPage(child);
                Select(child);
            }
            // With the last child closed the focus would stay with its controls; the parent takes it so
            // that its keys (the ribbon's shortcuts) keep working.
            else if (!mdiParent.ContainsFocus && mdiParent.Visible) mdiParent.Focus();
            if (child == notifiedChild) return;
            Form left = notifiedChild;
            notifiedChild = child;
            // Mono raises no Enter/Leave on MDI children as they take turns; the documents' Enter/Leave
            // handlers set the ribbon, so they are raised here. As on Windows, the child that loses the focus
            // leaves before the change is reported (its handler must not undo what is set for the new child);
            // the new one enters once the parent's MdiChildActivate is over.
            if (left != null && !left.IsDisposed) Raise(left, "OnLeave");
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            RaiseLater(child, "OnEnter");
        }

        private void RaiseLater(Form child, string method)
        {
            if (child == null) return;
            MethodInvoker raise = () => { if (!child.IsDisposed) Raise(child, method); };
            if (mdiParent.IsHandleCreated) mdiParent.BeginInvoke(raise);
            else raise();
        }

        /// <summary>Raises a child's Enter or Leave (the protected OnEnter/OnLeave).</summary>
        private static void Raise(Form child, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, new object[] { EventArgs.Empty });
        }

        private void OnTabSelected(object sender, EventArgs e)
        {
            if (selecting || strip.Tabs.SelectedTab == null) return;
            XtraMdiTabPage page = pages.Find(p => p.Tab == strip.Tabs.SelectedTab);
            if (page != null && page.MdiChild != mdiParent.ActiveMdiChild) page.MdiChild.Activate();
        }
    }
}
