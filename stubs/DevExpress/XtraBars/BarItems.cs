// Stand-in for DevExpress: the bar items (buttons, button groups, static texts, editors) that the ribbon,
// its application menu and its status bar show, written from the program's calls. Each link of an item
// is shown as a ToolStripItem; the item keeps its views in step with Caption, Enabled, Visibility and Down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText }
    /// <summary>Check: a click toggles Down before ItemClick is raised.</summary>
    public enum BarButtonStyle { Default, Check }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>A key combination that raises an item's ItemClick.</summary>
    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public override string ToString() { return Key.ToString(); }
    }

    /// <summary>One place where an item is shown (a ribbon group, a button group, a menu, the status bar).</summary>
    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup, object owner) { Item = item; BeginGroup = beginGroup; Owner = owner; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        internal object Owner { get; private set; }
    }

    public partial class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly object owner;
        internal event Action<BarItemLink> LinkAdded;

        internal BarItemLinkCollection(object owner) { this.owner = owner; }

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup, owner);
            links.Add(link);
            item.links.Add(link);
            LinkAdded?.Invoke(link);
            return link;
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }

        /// <summary>Adds the views of a link to a tool strip: a separator for BeginGroup, then the item
        /// (a button group adds its own links after a separator, and later links of it follow them).</summary>
        internal static void AddView(ToolStripItemCollection items, BarItemLink link, bool inMenu)
        {
            if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            ToolStripItem view = link.Item.CreateView(link, inMenu);
            if (view != null) items.Add(view);
            BarButtonGroup group = link.Item as BarButtonGroup;
            if (group != null) group.AddLinkViews(items, view, inMenu);
        }
    }

    /// <summary>Base of the bar items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class BarItem : Component
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph, largeGlyph;

        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public object Tag { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; RefreshViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; RefreshViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; RefreshViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; RefreshViews(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; RefreshViews(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Makes the view of one link; null when the item shows nothing by itself.</summary>
        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateViewCore(inMenu);
            if (view == null) return null;
            view.Tag = link;
            // A view shows SuperTip only as its plain ToolTipText string, unlike DevExpress, which
            // shows a super tip in its own formatted popup.
            view.Click += (s, e) => { if (Enabled) OnViewClick(link); };
            // The program rewrites the tips' items after setting them, so the tip text is read when shown.
            view.MouseEnter += (s, e) => { if (SuperTip != null) view.ToolTipText = SuperTip.ToString(); };
            views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            ToolStripButton button = new ToolStripButton();
            // The button's layout is chosen from LargeGlyph and LargeImageIndex alone. RibbonStyle
            // is stored but ignored in this stub, whereas DevExpress's ribbon uses it to pick a
            // large or small display.
            if (LargeGlyph != null || LargeImageIndex >= 0)
            {
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.ImageScaling = ToolStripItemImageScaling.None;
            }
            return button;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = Caption;
            // Only Glyph and LargeGlyph are drawn in this stub. ImageIndex and LargeImageIndex
            // give no image, unlike DevExpress, which takes them from the image collections of the
            // bar manager or ribbon.
            view.Image = view is ToolStripMenuItem ? (Glyph ?? LargeGlyph) : (LargeGlyph ?? Glyph);
            view.DisplayStyle = view.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            view.Enabled = Enabled;
            // Only Never hides a view here, so OnlyInCustomizing counts as shown. DevExpress hides
            // such an item outside customization.
            view.Available = Visibility != BarItemVisibility.Never;
        }

        protected void RefreshViews()
        {
            foreach (ToolStripItem view in views) UpdateView(view);
        }

        internal virtual void OnViewClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>True when the shortcut may run the item: enabled, not hidden, and shown in at least one
        /// enabled, visible ribbon group (or linked nowhere).</summary>
        internal bool CanRunShortcut(Keys keys)
        {
            if (ItemShortcut == null || ItemShortcut.Key != keys || !Enabled || Visibility == BarItemVisibility.Never) return false;
            if (links.Count == 0) return true;
            foreach (BarItemLink link in links)
            {
                RibbonPageGroup group = link.Owner as RibbonPageGroup;
                if (group == null || (group.Enabled && group.Visible)) return true;
            }
            return false;
        }

        internal void RunShortcut()
        {
            OnViewClick(links.Count > 0 ? links[0] : null);
        }
    }

    public partial class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; RefreshViews(); } }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton) ((ToolStripButton)view).Checked = Down;
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = Down;
        }

        internal override void OnViewClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnViewClick(link);
        }
    }

    /// <summary>A row of items shown together; in the ribbon its links follow a separator.</summary>
    public partial class BarButtonGroup : BarItem
    {
        private readonly List<KeyValuePair<ToolStripItemCollection, ToolStripItem>> places = new List<KeyValuePair<ToolStripItemCollection, ToolStripItem>>();
        private readonly List<bool> placeInMenu = new List<bool>();

        public BarButtonGroup()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.LinkAdded += OnLinkAdded;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public string MenuCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool ShowMenuCaption { get; set; }

        internal override ToolStripItem CreateViewCore(bool inMenu) { return new ToolStripSeparator(); }

        internal override void UpdateView(ToolStripItem view)
        {
            view.Available = Visibility != BarItemVisibility.Never;
        }

        internal void AddLinkViews(ToolStripItemCollection items, ToolStripItem marker, bool inMenu)
        {
            places.Add(new KeyValuePair<ToolStripItemCollection, ToolStripItem>(items, marker));
            placeInMenu.Add(inMenu);
            foreach (BarItemLink link in ItemLinks) BarItemLinkCollection.AddView(items, link, inMenu);
        }

        private void OnLinkAdded(BarItemLink link)
        {
            for (int i = 0; i < places.Count; i++)
            {
                ToolStripItemCollection items = places[i].Key;
                int index = items.IndexOf(places[i].Value) + ItemLinks.Count;
                ToolStripItem view = link.Item.CreateView(link, placeInMenu[i]);
                if (view != null) items.Insert(Math.Min(index, items.Count), view);
            }
        }
    }

    /// <summary>A text (status texts in the ribbon's status bar).</summary>
    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public int Width { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

        internal override ToolStripItem CreateViewCore(bool inMenu) { return new ToolStripStatusLabel(); }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ToolStripStatusLabel label = (ToolStripStatusLabel)view;
            label.Spring = AutoSize == BarStaticItemSize.Spring;
            label.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (Width > 0 && !label.Spring)
            {
                label.AutoSize = false;
                label.Width = Width;
            }
        }
    }

    /// <summary>A container item; the program gives it no links.</summary>
    public partial class BarLinkContainerItem : BarItem
    {
        internal override ToolStripItem CreateViewCore(bool inMenu) { return null; }
    }

    /// <summary>An item that shows an editor made from its repository item (Edit).</summary>
    public partial class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;
        private int width = 100;
        private bool settingValue;

        public RepositoryItem Edit
        {
            get { return edit; }
            set
            {
                if (edit != null) edit.SettingsChanged -= OnEditSettingsChanged;
                edit = value;
                if (edit != null) edit.SettingsChanged += OnEditSettingsChanged;
                RefreshViews();
            }
        }

        /// <summary>Settings given to the item after its editor was made (the combo box's items) reach the editor.</summary>
        private void OnEditSettingsChanged(object sender, EventArgs e)
        {
            RefreshViews();
        }
        public int Width { get { return width; } set { width = value; RefreshViews(); } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                RefreshViews();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateViewCore(bool inMenu)
        {
            EditHost host = new EditHost();
            return new ToolStripControlHost(host) { AutoSize = false };
        }

        internal override void UpdateView(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Available = Visibility != BarItemVisibility.Never;
            EditHost host = (EditHost)((ToolStripControlHost)view).Control;
            host.Caption.Text = Caption;
            if (host.Item != Edit)
            {
                if (host.Editor != null)
                {
                    host.Controls.Remove(host.Editor);
                    host.Editor.Dispose();
                    host.Editor = null;
                }
                host.Item = Edit;
                if (Edit != null)
                {
                    host.Editor = Edit.CreateEditor();
                    host.Editor.EditValueChanged += (s, e) => { if (!settingValue) EditValue = ((BaseEdit)s).EditValue; };
                    host.Controls.Add(host.Editor);
                }
            }
            else if (host.Editor != null)
            {
                host.Editor.Properties.Assign(Edit);
            }
            if (host.Editor != null && !Equals(host.Editor.EditValue, EditValue))
            {
                settingValue = true;
                try { host.Editor.EditValue = EditValue; }
                finally { settingValue = false; }
            }
            host.Arrange(Width, Caption.Length > 0);
            view.Size = host.Size;
        }

        /// <summary>The caption and the editor side by side.</summary>
        private partial class EditHost : Panel
        {
            public readonly Label Caption = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
            public RepositoryItem Item;
            public BaseEdit Editor;

            public EditHost()
            {
                BackColor = Color.Transparent;
                Controls.Add(Caption);
            }

            public void Arrange(int editorWidth, bool showCaption)
            {
                int x = 0;
                int height = Editor != null ? Math.Max(Editor.Height, 20) : 20;
                Caption.Visible = showCaption;
                if (showCaption)
                {
                    Caption.Location = new Point(0, (height - Caption.PreferredHeight) / 2);
                    x = Caption.PreferredWidth + 2;
                }
                if (Editor != null) Editor.SetBounds(x, 0, editorWidth, height);
                Size = new Size(x + (Editor != null ? editorWidth : 0), height);
            }

            /// <summary>The tool strip lays its items out at their preferred size: the arranged one.</summary>
            public override Size GetPreferredSize(Size proposedSize)
            {
                return new Size(Editor != null ? Editor.Right : (Caption.Visible ? Caption.PreferredWidth + 2 : 0), Editor != null ? Math.Max(Editor.Height, 20) : 20);
            }
        }
    }
}
