// Stand-in for DevExpress: the text painters the program's custom-draw handlers call (XPaint, TextUtils
// with one highlighted range), written from the program's calls. Plain GDI+ underneath.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils.Paint
{
    public partial class XPaint
    {
        private static readonly XPaint graphics = new XPaint();

        /// <summary>The painter in use.</summary>
        public static XPaint Graphics { get { return graphics; } }

        public virtual void DrawString(GraphicsCache cache, string s, Font font, Brush foreBrush, Rectangle bounds, StringFormat format)
        {
            cache.Graphics.DrawString(s ?? "", font, foreBrush, bounds, format);
        }
    }
}

namespace DevExpress.Utils.Text
{
    /// <summary>A range of the text drawn with its own back and fore colours.</summary>
    public partial class TextHighLight
    {
        public TextHighLight(int start, int length, Color backColor, Color foreColor)
        {
            Start = start;
            Length = length;
            BackColor = backColor;
            ForeColor = foreColor;
        }

        public int Start { get; private set; }
        public int Length { get; private set; }
        public Color BackColor { get; private set; }
        public Color ForeColor { get; private set; }
    }

    public static partial class TextUtils
    {
        /// <summary>
        /// Draws <paramref name="text"/> in <paramref name="bounds"/>; the highlighted range gets its back colour filled
        /// behind it and is drawn again in its fore colour.
        /// </summary>
        public static void DrawString(Graphics g, string text, Font font, Color foreColor, Rectangle bounds, StringFormat format, TextHighLight highLight)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (Brush fore = new SolidBrush(foreColor))
                g.DrawString(text, font, fore, bounds, format);
            if (highLight == null || highLight.Length <= 0 || highLight.Start < 0 || highLight.Start + highLight.Length > text.Length) return;

            using (StringFormat measure = (StringFormat)format.Clone())
            {
                measure.SetMeasurableCharacterRanges(new[] { new CharacterRange(highLight.Start, highLight.Length) });
                Region[] regions = g.MeasureCharacterRanges(text, font, bounds, measure);
                if (regions.Length == 0) return;
                Region old = g.Clip;
                using (Brush back = new SolidBrush(highLight.BackColor))
                using (Brush hiFore = new SolidBrush(highLight.ForeColor))
                {
                    g.FillRegion(back, regions[0]);
                    g.SetClip(regions[0], System.Drawing.Drawing2D.CombineMode.Intersect);
                    g.DrawString(text, font, hiFore, bounds, format);
                    g.Clip = old;
                }
                regions[0].Dispose();
            }
        }
    }
}
