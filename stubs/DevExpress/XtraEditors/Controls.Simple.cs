// Stand-in for DevExpress: the plain controls of the editors library (XtraForm, XtraMessageBox,
// SimpleButton, LabelControl, PanelControl, GroupControl, ListBoxControl), written from the program's
// calls. Each is the nearest WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
    }

    /// <summary>Message boxes: the WinForms MessageBox, returning the user's answer.</summary>
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// Every overload shows the standard WinForms dialog, unlike DevExpress, which shows its
        /// own skinned message form. Each overload returns the button the user chose.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public partial class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private SuperToolTip superTip;

        public SimpleButton()
        {
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }

        /// <summary>The tool tip of the button, shown as plain text.</summary>
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                SuperToolTip.Shared.SetToolTip(this, value == null ? null : value.ToString());
            }
        }
    }

    public partial class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>NoBorder draws none; the others draw a thin grey frame.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        private string caption = "";
        private bool showCaption = true;

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : ""; }
        }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? ""; base.Text = showCaption ? caption : ""; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list of strings; SelectedValue is the chosen item and the first item is chosen once shown.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// In this stub the value is always the chosen item itself, even when ValueMember is set.
        /// DevExpress, like the WinForms ListBox, returns that member of the item instead.
        /// </summary>
        public new object SelectedValue
        {
            get { return SelectedItem; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (SelectedIndex < 0 && Items.Count > 0) SelectedIndex = 0;
        }
    }
}
