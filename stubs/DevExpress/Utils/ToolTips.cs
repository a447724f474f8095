// Stand-in for DevExpress: super tool tips and the tool-tip controller, written from the program's calls.
// A SuperToolTip is shown as the plain tool tip text of its control; the controller asks its
// GetActiveObjectInfo handlers what to show for the mouse position and shows it in a WinForms ToolTip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public partial class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public partial class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public partial class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string title)
        {
            ToolTipTitleItem item = new ToolTipTitleItem { Text = title };
            Add(item);
            return item;
        }
    }

    public partial class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return items; } }

        /// <summary>The title and the text lines, one a line, as a plain tool tip shows them.</summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
        }

        /// <summary>One WinForms tool tip serves the super tips of all controls.</summary>
        internal static readonly ToolTip Shared = new ToolTip();
    }

    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }

        public ToolTipControlInfo(object @object, string text, string title)
        {
            Object = @object;
            Text = text;
            Title = title;
        }

        public ToolTipControlInfo(object @object, string text) : this(@object, text, null) { }

        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            SelectedObject = obj;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public partial class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private object shownObject;

        public ToolTipController() { }

        public ToolTipController(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>
        /// Shows this controller's tips over <paramref name="control"/>: mouse moves over it or any of its
        /// child controls ask GetActiveObjectInfo, with the position in the control's client coordinates.
        /// </summary>
        internal void Attach(Control control)
        {
            Hook(control, control);
        }

        private void Hook(Control owner, Control part)
        {
            part.MouseMove += (s, e) => OnMouseMove(owner, owner.PointToClient(part.PointToScreen(e.Location)));
            part.MouseLeave += (s, e) => HideTip(owner);
            part.ControlAdded += (s, e) => Hook(owner, e.Control);
            foreach (Control child in part.Controls) Hook(owner, child);
        }

        private void OnMouseMove(Control owner, Point location)
        {
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(owner, null, null, location);
            GetActiveObjectInfo?.Invoke(this, args);
            ToolTipControlInfo info = args.Info;
            if (info == null || string.IsNullOrEmpty(info.Text))
            {
                HideTip(owner);
                return;
            }
            if (Equals(info.Object, shownObject)) return;
            shownObject = info.Object;
            toolTip.ToolTipTitle = info.Title ?? "";
            toolTip.Show(info.Text, owner, location.X + 12, location.Y + 18, 10000);
        }

        private void HideTip(Control owner)
        {
            if (shownObject == null) return;
            shownObject = null;
            toolTip.Hide(owner);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
