// Stand-in for DevExpress: the ribbon (RibbonForm, RibbonControl with pages and groups, application menu,
// status bar, skin gallery), written from the program's calls. The ribbon is a control docked at the top:
// a strip of page headers, and below it the selected page's groups, each a tool strip with its caption.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the DevExpress ribbon with plain WinForms controls: a RibbonControl docked at the
    /// top holds a header tool strip of page buttons and one panel per page, and shows only the
    /// selected page's panel. Adding a page or group raises the collection's Added event, which
    /// wires the new page's header and panel into the ribbon, or the group's view into its page.
    /// Later changes to texts, visibility or items call RequestLayout, which the arranging flag
    /// blocks while OnLayout sizes the header, places the selected page's groups and sets the
    /// ribbon's height to fit them. RibbonForm arranges its docked controls on load and lets each
    /// ribbon try a key as an item shortcut before normal key handling. Application menu, status
    /// bar and gallery items show their links as tool strip items.
    /// </summary>
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }

    /// <summary>The main window kind: item shortcuts of its ribbon work whatever control has the focus.</summary>
    public partial class RibbonForm : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (Control control in Controls)
            {
                RibbonControl ribbon = control as RibbonControl;
                if (ribbon != null && ribbon.ProcessShortcut(keyData)) return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLoad(EventArgs e)
        {
            FormLayout.Arrange(this);
            base.OnLoad(e);
        }
    }

    public partial class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        internal event Action<RibbonPage> Added;

        public int Count { get { return pages.Count; } }
        public RibbonPage this[int index] { get { return pages[index]; } }

        public void Add(RibbonPage page) { pages.Add(page); Added?.Invoke(page); }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage page in pages) Add(page); }

        public IEnumerator<RibbonPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    public partial class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        internal event Action<RibbonPageGroup> Added;

        public int Count { get { return groups.Count; } }
        public RibbonPageGroup this[int index] { get { return groups[index]; } }

        public void Add(RibbonPageGroup group) { groups.Add(group); Added?.Invoke(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup group in groups) Add(group); }

        public IEnumerator<RibbonPageGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groups.GetEnumerator(); }
    }

    public partial class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// Stored only in this stub, which draws no customize button, unlike DevExpress, which
        /// shows a customize drop-down in the quick access toolbar when this is true.
        /// </summary>
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The program only registers one with the ribbon.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class RibbonMiniToolbar : Component
    {
    }

    public partial class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false };
        private ToolStripDropDownButton applicationButton;
        private ApplicationMenu applicationMenu;
        private RibbonPage selectedPage;
        private DefaultBoolean showApplicationButton = DefaultBoolean.Default;
        private bool arranging;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            BackColor = Color.FromArgb(245, 246, 247);
            Items = new List<BarItem>();
            ExpandCollapseItem = new BarButtonItem();
            MiniToolbars = new List<RibbonMiniToolbar>();
            Toolbar = new RibbonQuickAccessToolbar();
            Pages = new RibbonPageCollection();
            Pages.Added += OnPageAdded;
            Controls.Add(header);
        }

        public List<BarItem> Items { get; private set; }
        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public List<RibbonMiniToolbar> MiniToolbars { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Stored only; this stub looks the same for every style, while DevExpress paints the
        /// ribbon in the chosen style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public DefaultBoolean ShowApplicationButton
        {
            get { return showApplicationButton; }
            set
            {
                showApplicationButton = value;
                if (applicationButton != null) applicationButton.Available = value != DefaultBoolean.False;
            }
        }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                foreach (RibbonPage page in Pages) page.Header.Checked = page == value;
                PerformLayout();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both are empty in this stub, so pages and items added between them are laid out at once;
        /// DevExpress holds back that work until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private void OnPageAdded(RibbonPage page)
        {
            page.Ribbon = this;
            page.Header.Click += (s, e) => SelectedPage = page;
            header.Items.Add(page.Header);
            Controls.Add(page.View);
            if (selectedPage == null && page.Visible) SelectedPage = page;
            else PerformLayout();
        }

        internal void OnPageVisibleChanged(RibbonPage page)
        {
            if (page == selectedPage && !page.Visible)
            {
                RibbonPage first = null;
                foreach (RibbonPage p in Pages) if (p.Visible && first == null) first = p;
                SelectedPage = first;
            }
            else if (selectedPage == null && page.Visible) SelectedPage = page;
            else PerformLayout();
        }

        internal void SetApplicationMenu(ApplicationMenu menu)
        {
            applicationMenu = menu;
            if (applicationButton == null)
            {
                applicationButton = new ToolStripDropDownButton("菜单") { ShowDropDownArrow = true };
                header.Items.Insert(0, applicationButton);
                applicationButton.Available = showApplicationButton != DefaultBoolean.False;
            }
            applicationButton.DropDownItems.Clear();
            foreach (BarItemLink link in menu.ItemLinks) BarItemLinkCollection.AddView(applicationButton.DropDownItems, link, true);
            menu.ItemLinks.LinkAdded += link => BarItemLinkCollection.AddView(applicationButton.DropDownItems, link, true);
        }

        internal void RequestLayout()
        {
            if (!arranging) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (arranging) return;
            arranging = true;
            try
            {
                int top = header.GetPreferredSize(Size.Empty).Height;
                header.SetBounds(0, 0, Width, top);
                int height = 0;
                foreach (RibbonPage page in Pages)
                {
                    bool shown = page == selectedPage;
                    page.View.Visible = shown;
                    if (shown)
                    {
                        height = page.Arrange(Width);
                        page.View.SetBounds(0, top, Width, height);
                    }
                }
                if (Height != top + height) Height = top + height;
            }
            finally
            {
                arranging = false;
            }
        }

        /// <summary>Every item the ribbon knows: its Items, the links of its pages' groups (with the links of
        /// button groups), of the application menu and of the status bar.</summary>
        private IEnumerable<BarItem> AllItems()
        {
            foreach (BarItem item in Items) yield return item;
            foreach (RibbonPage page in Pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in LinkedItems(group.ItemLinks)) yield return item;
            if (applicationMenu != null)
                foreach (BarItem item in LinkedItems(applicationMenu.ItemLinks)) yield return item;
            if (StatusBar != null)
                foreach (BarItem item in LinkedItems(StatusBar.ItemLinks)) yield return item;
        }

        private static IEnumerable<BarItem> LinkedItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                yield return link.Item;
                BarButtonGroup group = link.Item as BarButtonGroup;
                if (group != null)
                    foreach (BarItem item in LinkedItems(group.ItemLinks)) yield return item;
            }
        }

        /// <summary>Runs the first item whose shortcut is these keys; true when one ran.</summary>
        internal bool ProcessShortcut(Keys keys)
        {
            foreach (BarItem item in AllItems())
            {
                if (item.CanRunShortcut(keys))
                {
                    item.RunShortcut();
                    return true;
                }
            }
            return false;
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;

        public RibbonPage()
        {
            Header = new ToolStripButton();
            View = new Panel { BackColor = Color.FromArgb(250, 250, 252) };
            Groups = new RibbonPageGroupCollection();
            Groups.Added += group =>
            {
                group.Page = this;
                View.Controls.Add(group.View);
                Ribbon?.RequestLayout();
            };
        }

        internal RibbonControl Ribbon { get; set; }
        internal ToolStripButton Header { get; private set; }
        internal Panel View { get; private set; }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }

        public string Text { get { return text; } set { text = value ?? ""; Header.Text = text; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Header.Available = value;
                Ribbon?.OnPageVisibleChanged(this);
            }
        }

        /// <summary>Places the visible groups left to right, wrapping to a new row when the width is used up;
        /// returns the height they need.</summary>
        internal int Arrange(int width)
        {
            // Groups that do not fit wrap to a new row here and the ribbon grows taller, whereas
            // the DevExpress ribbon keeps its groups in one row and shrinks or collapses them
            // instead.
            int x = 2, y = 2, rowHeight = 0;
            foreach (RibbonPageGroup group in Groups)
            {
                group.View.Visible = group.Visible;
                if (!group.Visible) continue;
                Size size = group.View.Measure();
                if (x > 2 && x + size.Width > width)
                {
                    x = 2;
                    y += rowHeight + 2;
                    rowHeight = 0;
                }
                group.View.SetBounds(x, y, size.Width, size.Height);
                x += size.Width + 2;
                rowHeight = Math.Max(rowHeight, size.Height);
            }
            return y + rowHeight + 2;
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class RibbonPageGroup : Component
    {
        private bool visible = true;
        private bool enabled = true;

        public RibbonPageGroup()
        {
            View = new GroupView(this);
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.LinkAdded += link => BarItemLinkCollection.AddView(View.Strip.Items, link, false);
        }

        internal RibbonPage Page { get; set; }
        internal GroupView View { get; private set; }

        public string Name { get; set; }
        /// <summary>
        /// Stored only: this stub draws no caption button, unlike DevExpress, which shows one in
        /// the group's caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        public string Text { get { return View.CaptionLabel.Text; } set { View.CaptionLabel.Text = value; Page?.Ribbon?.RequestLayout(); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Page?.Ribbon?.RequestLayout(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                View.Strip.Enabled = value;
                View.CaptionLabel.Enabled = value;
            }
        }

        /// <summary>A group on screen: its items in a tool strip, its caption below.</summary>
        internal partial class GroupView : Panel
        {
            private const int CaptionHeight = 18;
            private readonly RibbonPageGroup group;
            public readonly ToolStrip Strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false,
                BackColor = Color.FromArgb(250, 250, 252), RenderMode = ToolStripRenderMode.System
            };
            public readonly Label CaptionLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray };

            public GroupView(RibbonPageGroup group)
            {
                this.group = group;
                Controls.Add(Strip);
                Controls.Add(CaptionLabel);
                Strip.ItemAdded += (s, e) => Changed();
                Strip.Layout += (s, e) => Changed();
            }

            private void Changed()
            {
                group.Page?.Ribbon?.RequestLayout();
            }

            public Size Measure()
            {
                Size strip = Strip.GetPreferredSize(Size.Empty);
                int width = Math.Max(strip.Width, TextRenderer.MeasureText(CaptionLabel.Text, CaptionLabel.Font).Width + 8);
                return new Size(width + 6, Math.Max(strip.Height, 25) + CaptionHeight);
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                Size strip = Strip.GetPreferredSize(Size.Empty);
                Strip.SetBounds(2, 0, Math.Max(strip.Width, Width - 6), Height - CaptionHeight);
                CaptionLabel.SetBounds(0, Height - CaptionHeight, Width - 2, CaptionHeight);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 2, Width - 1, Height - 3);
            }
        }
    }

    /// <summary>The drop-down of the ribbon's application button.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class ApplicationMenu : Component
    {
        private RibbonControl ribbon;

        public ApplicationMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (value != null) value.SetApplicationMenu(this);
            }
        }
    }

    /// <summary>The status bar under the window; its links are status labels and editors.</summary>
    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.LinkAdded += link => BarItemLinkCollection.AddView(Items, link, false);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
    }

    public partial class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(string caption, object tag) { Caption = caption; Tag = tag; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public partial class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    /// <summary>A gallery in the ribbon, shown as a drop-down of its items; the checked item's caption is shown.</summary>
    public partial class RibbonGalleryBarItem : BarItem
    {
        internal readonly List<GalleryItem> GalleryItems = new List<GalleryItem>();

        public event GalleryItemClickEventHandler GalleryItemClick;

        internal void SetGalleryItems(IEnumerable<GalleryItem> items)
        {
            GalleryItems.Clear();
            GalleryItems.AddRange(items);
            RefreshViews();
        }

        internal override ToolStripItem CreateViewCore(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            GalleryItem current = GalleryItems.Find(g => g.Checked);
            if (current != null) view.Text = current.Caption;
            ToolStripDropDownItem dropDown = (ToolStripDropDownItem)view;
            dropDown.DropDownItems.Clear();
            foreach (GalleryItem galleryItem in GalleryItems)
            {
                GalleryItem clicked = galleryItem;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(galleryItem.Caption) { Checked = galleryItem.Checked };
                menuItem.Click += (s, e) => OnGalleryItemClick(clicked);
                dropDown.DropDownItems.Add(menuItem);
            }
        }

        internal void OnGalleryItemClick(GalleryItem item)
        {
            foreach (GalleryItem galleryItem in GalleryItems) galleryItem.Checked = galleryItem == item;
            RefreshViews();
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }
}
