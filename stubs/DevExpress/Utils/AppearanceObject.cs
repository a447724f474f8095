// Stand-in for DevExpress: appearance settings (font, colours, text options) of a control or grid part,
// written from the program's calls.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public partial class AppearanceObject
    {
        private Font font;
        private Color foreColor = SystemColors.ControlText;
        private Color backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        /// <summary>Raised when a colour or the font changes, so the owning control can show it (setting the
        /// value it already has raises nothing: handlers that set appearances while painting repaint once).</summary>
        internal event EventHandler Changed;

        public Font Font
        {
            get { return font ?? System.Windows.Forms.Control.DefaultFont; }
            set { if (Equals(font, value)) return; font = value; Options.UseFont = value != null; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { if (foreColor == value) return; foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { if (backColor == value) return; backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: format.Alignment = StringAlignment.Center; break;
                case HorzAlignment.Far: format.Alignment = StringAlignment.Far; break;
                default: format.Alignment = StringAlignment.Near; break;
            }
            // VAlignment is ignored and text is always centred vertically, unlike DevExpress,
            // which maps VAlignment.
            format.LineAlignment = StringAlignment.Center;
            if (TextOptions.WordWrap == WordWrap.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        /// <summary>
        /// The cache is ignored and each call makes a new brush, unlike DevExpress, which hands out
        /// a brush kept by the cache.
        /// </summary>
        public Brush GetForeBrush(GraphicsCache cache)
        {
            return new SolidBrush(ForeColor);
        }

        /// <summary>Puts the colours and font that are in use onto a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (Options.UseFont && font != null) control.Font = font;
            if (Options.UseForeColor) control.ForeColor = foreColor;
            if (Options.UseBackColor) control.BackColor = backColor;
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
