// Stand-in for DevExpress: dock panels (DockManager, DockPanel, ControlContainer), written from the program's
// calls. A root panel is docked on its form at the side it names, with a caption and a draggable inner edge;
// a panel holding other panels stacks them. The layout file keeps each panel's visibility and size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public partial class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public partial class DockPanelOptions
    {
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public partial class DockPanelCollection : IEnumerable<DockPanel>
    {
        private readonly List<DockPanel> panels = new List<DockPanel>();
        internal event Action Changed;

        public int Count { get { return panels.Count; } }
        public DockPanel this[int index] { get { return panels[index]; } }

        public void Add(DockPanel panel) { panels.Add(panel); Changed?.Invoke(); }
        public void AddRange(DockPanel[] panels) { this.panels.AddRange(panels); Changed?.Invoke(); }

        public IEnumerator<DockPanel> GetEnumerator() { return panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return panels.GetEnumerator(); }
    }

    public partial class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;

        public DockManager()
        {
            RootPanels = new DockPanelCollection();
            HiddenPanels = new DockPanelCollection();
            RootPanels.Changed += Attach;
            HiddenPanels.Changed += Attach;
            TopZIndexControls = new StringCollection();
            DockingOptions = new DockingOptions();
        }

        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockPanelCollection RootPanels { get; private set; }
        public DockPanelCollection HiddenPanels { get; private set; }
        public StringCollection TopZIndexControls { get; private set; }
        public DockingOptions DockingOptions { get; private set; }

        public ContainerControl Form
        {
            get { return form; }
            set { form = value; Attach(); }
        }

        public void BeginInit() { }
        public void EndInit() { Attach(); }

        /// <summary>Puts the root and hidden panels on the form and orders the form's docked controls.</summary>
        private void Attach()
        {
            if (form == null) return;
            foreach (DockPanel panel in RootPanels.Concat(HiddenPanels))
                if (panel.Parent == null) form.Controls.Add(panel);
            FormLayout.Arrange(form);
        }

        private IEnumerable<DockPanel> AllPanels()
        {
            foreach (DockPanel panel in RootPanels.Concat(HiddenPanels))
            {
                yield return panel;
                foreach (DockPanel child in panel.ChildPanels()) yield return child;
            }
        }

        /// <summary>Writes each panel's name, ID, visibility and size.</summary>
        public void SaveLayoutToXml(string path)
        {
            // This stub writes its own small XML holding only each panel's name, ID, visibility
            // and size. DevExpress's layout also records each panel's dock style, parent and
            // floating position.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DockLayout");
            doc.AppendChild(root);
            foreach (DockPanel panel in AllPanels())
            {
                XmlElement element = doc.CreateElement("Panel");
                element.SetAttribute("Name", panel.Name ?? "");
                element.SetAttribute("ID", panel.ID.ToString());
                element.SetAttribute("Visible", (panel.Visibility != DockVisibility.Hidden).ToString());
                element.SetAttribute("Width", panel.Width.ToString());
                element.SetAttribute("Height", panel.Height.ToString());
                root.AppendChild(element);
            }
            doc.Save(path);
        }

        /// <summary>Reads back what SaveLayoutToXml wrote; a missing, empty or unreadable file changes nothing.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            if (!File.Exists(path) || new FileInfo(path).Length == 0) return;
            XmlDocument doc = new XmlDocument();
            try { doc.Load(path); }
            catch (XmlException) { return; }
            // Only visibility and size are restored here. Dock style and position, which
            // DevExpress brings back from its layout, keep their current values.
            List<DockPanel> panels = AllPanels().ToList();
            foreach (XmlElement element in doc.GetElementsByTagName("Panel"))
            {
                DockPanel panel = panels.FirstOrDefault(p => p.ID.ToString() == element.GetAttribute("ID"))
                    ?? panels.FirstOrDefault(p => p.Name == element.GetAttribute("Name"));
                if (panel == null) continue;
                bool visible;
                int width, height;
                if (bool.TryParse(element.GetAttribute("Visible"), out visible)) panel.Visible = visible;
                // A panel inside a container takes its size from the container.
                if (panel.Parent is DockPanel) continue;
                if (int.TryParse(element.GetAttribute("Width"), out width) && width > 0) panel.Width = width;
                if (int.TryParse(element.GetAttribute("Height"), out height) && height > 0) panel.Height = height;
            }
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public partial class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    public partial class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private const int EdgeWidth = 5;
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        private bool arranging;
        private int dragStart = -1, dragSize;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            base.Dock = DockStyle.Left;
            Width = 200;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            UpdatePadding();
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool FloatVertical { get; set; }
        public DockPanelOptions Options { get; private set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; ApplyDock(); }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                // AutoHide counts as visible here, and the panel stays docked at full size.
                // DevExpress collapses an auto-hidden panel to a tab on the form's edge.
                base.Visible = value != DockVisibility.Hidden && (!IsContainer || ChildPanels().Any(p => p.Visibility != DockVisibility.Hidden));
                (Parent as DockPanel)?.OnChildVisibilityChanged();
            }
        }

        public new bool Visible
        {
            get { return visibility != DockVisibility.Hidden; }
            set { Visibility = value ? DockVisibility.Visible : DockVisibility.Hidden; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        internal IEnumerable<DockPanel> ChildPanels()
        {
            return Controls.OfType<DockPanel>();
        }

        private bool IsContainer { get { return ChildPanels().Any(); } }

        private bool Vertical { get { return dock != DockingStyle.Top && dock != DockingStyle.Bottom; } }

        private void ApplyDock()
        {
            if (Parent is DockPanel)
            {
                base.Dock = DockStyle.None;
                return;
            }
            switch (dock)
            {
                case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                // Float only undocks the panel inside its form in this stub. DevExpress moves a
                // floating panel into its own floating window.
                case DockingStyle.Float: base.Dock = DockStyle.None; break;
                default: base.Dock = DockStyle.Left; break;
            }
            UpdatePadding();
        }

        /// <summary>Room for the caption (a panel of controls) and for the draggable inner edge (a root panel).</summary>
        private void UpdatePadding()
        {
            int top = IsContainer ? 0 : CaptionHeight;
            bool root = !(Parent is DockPanel);
            Padding = new Padding(
                root && dock == DockingStyle.Right ? EdgeWidth : 0, top + (root && dock == DockingStyle.Bottom ? EdgeWidth : 0),
                root && dock == DockingStyle.Left ? EdgeWidth : 0, root && dock == DockingStyle.Top ? EdgeWidth : 0);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyDock();
            UpdatePadding();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel)
            {
                UpdatePadding();
                OnChildVisibilityChanged();
            }
        }

        internal void OnChildVisibilityChanged()
        {
            Visibility = visibility;
            PerformLayout();
        }

        /// <summary>A panel inside a container passes a width (or height) change on to the container.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            DockPanel container = Parent as DockPanel;
            if (container != null && !container.arranging)
            {
                if ((specified & BoundsSpecified.Width) != 0 && container.Vertical && width != Width)
                    container.Width = width + container.Padding.Horizontal;
                if ((specified & BoundsSpecified.Height) != 0 && !container.Vertical && height != Height)
                    container.Height = height + container.Padding.Vertical;
                return;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// This stub splits the area evenly among the shown child panels, with no splitters between
        /// them. DevExpress lets the user drag the boundary between panels in a container.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<DockPanel> shown = ChildPanels().Where(p => p.Visibility != DockVisibility.Hidden).ToList();
            if (shown.Count == 0) return;
            Rectangle area = DisplayRectangle;
            arranging = true;
            try
            {
                for (int i = 0; i < shown.Count; i++)
                {
                    if (Vertical)
                    {
                        int top = area.Top + area.Height * i / shown.Count, bottom = area.Top + area.Height * (i + 1) / shown.Count;
                        shown[i].SetBounds(area.Left, top, area.Width, bottom - top);
                    }
                    else
                    {
                        int left = area.Left + area.Width * i / shown.Count, right = area.Left + area.Width * (i + 1) / shown.Count;
                        shown[i].SetBounds(left, area.Top, right - left, area.Height);
                    }
                }
            }
            finally
            {
                arranging = false;
            }
        }

        /// <summary>
        /// The caption shows only the text. The buttons that Options and DockingOptions switch on
        /// (close, auto-hide, maximize) are neither drawn nor handled in this stub, while
        /// DevExpress shows them in the panel caption.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsContainer)
            {
                Rectangle caption = new Rectangle(Padding.Left, Padding.Top - CaptionHeight, Width - Padding.Horizontal, CaptionHeight);
                using (Brush brush = new SolidBrush(Color.FromArgb(225, 230, 238))) e.Graphics.FillRectangle(brush, caption);
                TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(caption, -4, 0), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        private bool OnEdge(Point p)
        {
            if (Parent is DockPanel) return false;
            switch (dock)
            {
                case DockingStyle.Left: return p.X >= Width - EdgeWidth;
                case DockingStyle.Right: return p.X < EdgeWidth;
                case DockingStyle.Top: return p.Y >= Height - EdgeWidth;
                case DockingStyle.Bottom: return p.Y < EdgeWidth;
                default: return false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && OnEdge(e.Location))
            {
                Point screen = PointToScreen(e.Location);
                dragStart = Vertical ? screen.X : screen.Y;
                dragSize = Vertical ? Width : Height;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragStart < 0)
            {
                Cursor = OnEdge(e.Location) ? (Vertical ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
                return;
            }
            Point screen = PointToScreen(e.Location);
            int delta = (Vertical ? screen.X : screen.Y) - dragStart;
            if (dock == DockingStyle.Right || dock == DockingStyle.Bottom) delta = -delta;
            int size = Math.Max(40, dragSize + delta);
            if (Vertical) Width = size; else Height = size;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragStart = -1;
            Capture = false;
        }
    }
}
