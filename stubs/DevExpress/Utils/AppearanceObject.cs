// Stand-in for DevExpress: appearance settings (font, colours, text options) of a control or grid part,
// written from the program's calls.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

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

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Font Font
        {
            get { return font ?? Control.DefaultFontOrFallback; }
            set { font = value; Options.UseFont = value != null; }
        }

        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color BackColor { get; set; } = Color.Empty;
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
            format.LineAlignment = StringAlignment.Center;
            if (TextOptions.WordWrap == WordWrap.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        public Brush GetForeBrush(GraphicsCache cache)
        {
            return new SolidBrush(ForeColor);
        }

        private static class Control
        {
            public static Font DefaultFontOrFallback { get { return System.Windows.Forms.Control.DefaultFont; } }
        }
    }
}
