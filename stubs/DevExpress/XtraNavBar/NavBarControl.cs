// Stand-in for DevExpress: NavBarControl, a side bar of groups holding clickable item links, written from
// the program's calls (its groups, items and the items' LinkClicked handlers). Each group is a header
// line with its links listed under it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public partial class NavBarItem : Component
    {
        public NavBarItem() { }

        public NavBarItem(string caption) { Caption = caption; }

        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Neither image is drawn in this stub, nor a group's SmallImage, unlike DevExpress, which
        /// shows these images beside the captions.
        /// </summary>
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public partial class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; private set; }
        public string Caption { get { return Item.Caption; } }
    }

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class NavLinkCollection : NotifyingCollection<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }

    public partial class NavBarGroup : Component
    {
        private readonly NavLinkCollection itemLinks = new NavLinkCollection();
        private string caption;

        public NavBarGroup()
        {
            itemLinks.Changed += (s, e) => NavBar?.Rebuild();
        }

        public NavBarGroup(string caption) : this() { this.caption = caption; }

        public string Caption { get { return caption; } set { caption = value; NavBar?.Rebuild(); } }
        public string Name { get; set; }
        public bool Expanded { get; set; } = true;
        public Image SmallImage { get; set; }
        public NavLinkCollection ItemLinks { get { return itemLinks; } }
        internal NavBarControl NavBar { get; set; }
    }

    public partial class NavGroupCollection : NotifyingCollection<NavBarGroup>
    {
    }

    public partial class NavItemCollection : NotifyingCollection<NavBarItem>
    {
    }

    public partial class NavBarControl : Panel, ISupportInitialize
    {
        private readonly NavGroupCollection groups = new NavGroupCollection();
        private readonly NavItemCollection items = new NavItemCollection();

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            groups.Changed += (s, e) => Rebuild();
        }

        public NavGroupCollection Groups { get { return groups; } }
        public NavItemCollection Items { get { return items; } }
        public NavBarGroup ActiveGroup { get; set; }

        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, where it holds back updates until
        /// EndInit; here each change to Groups or to a group's links rebuilds at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }

        /// <summary>Lays the groups out from the top: a header, then one link line per item.</summary>
        internal void Rebuild()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0;
            foreach (NavBarGroup group in groups)
            {
                group.NavBar = this;
                Label header = new Label
                {
                    Text = group.Caption,
                    Font = new Font(Font, FontStyle.Bold),
                    BackColor = SystemColors.ControlLight,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Bounds = new Rectangle(0, y, ClientSize.Width, 24),
                    Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
                };
                Controls.Add(header);
                y += 26;
                // The header labels here take no clicks, so the user cannot expand or collapse a
                // group as in DevExpress, and setting Expanded alone shows nothing until the next
                // rebuild.
                if (!group.Expanded) continue;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Item.Visible) continue;
                    NavBarItemLink current = link;
                    LinkLabel label = new LinkLabel
                    {
                        Text = link.Caption,
                        Enabled = link.Item.Enabled,
                        Bounds = new Rectangle(12, y, ClientSize.Width - 12, 22),
                        Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
                    };
                    label.LinkClicked += (s, e) => current.Item.RaiseLinkClicked(current);
                    Controls.Add(label);
                    y += 24;
                }
            }
            ResumeLayout();
        }
    }
}
