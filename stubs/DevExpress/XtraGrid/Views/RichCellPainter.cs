// Stand-in for DevExpress: how a grid cell of a rich-text column shows its HTML value (fonts, colours,
// highlight backgrounds), written from the program's calls. Reads the HTML with the rich editor's converter.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal static class RichCellPainter
    {
        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private static readonly StringFormat format = CreateFormat();

        private static StringFormat CreateFormat()
        {
            StringFormat f = (StringFormat)StringFormat.GenericTypographic.Clone();
            f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return f;
        }

        /// <summary>Lays the HTML out in <paramref name="bounds"/> with word wrap, draws it when asked; returns the height used.</summary>
        public static float Layout(Graphics g, string html, Rectangle bounds, bool draw)
        {
            List<CharFormat> fmts;
            CharFormat mark;
            string text = HtmlConverter.Parse(html, out fmts, out mark);
            float x = bounds.Left, y = bounds.Top, lineHeight = 0;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\n' || c == '\r')
                {
                    y += lineHeight > 0 ? lineHeight : FontOf(fmts[i]).GetHeight(g);
                    x = bounds.Left;
                    lineHeight = 0;
                    i++;
                    continue;
                }
                // One piece = a word, a run of spaces or one CJK character, all in one format.
                int j = i + 1;
                if (c == ' ')
                    while (j < text.Length && text[j] == ' ' && fmts[j] == fmts[i]) j++;
                else if (!IsWide(c))
                    while (j < text.Length && fmts[j] == fmts[i] && text[j] != ' ' && text[j] != '\n' && text[j] != '\r' && !IsWide(text[j])) j++;
                string piece = text.Substring(i, j - i);
                CharFormat f = fmts[i];
                Font font = FontOf(f);
                SizeF size = g.MeasureString(piece, font, PointF.Empty, format);
                if (x + size.Width > bounds.Right && x > bounds.Left && c != ' ')
                {
                    y += lineHeight;
                    x = bounds.Left;
                    lineHeight = 0;
                }
                if (draw && y < bounds.Bottom)
                {
                    if (!f.BackColor.IsEmpty)
                        using (SolidBrush back = new SolidBrush(f.BackColor)) g.FillRectangle(back, x, y, size.Width, font.GetHeight(g));
                    using (SolidBrush fore = new SolidBrush(f.ForeColor.IsEmpty ? (f.Link != null ? Color.Blue : Color.Black) : f.ForeColor))
                        g.DrawString(piece, font, fore, x, y, format);
                }
                x += size.Width;
                lineHeight = System.Math.Max(lineHeight, font.GetHeight(g));
                i = j;
            }
            return y + lineHeight - bounds.Top;
        }

        private static bool IsWide(char c) { return c >= '\u2E80'; }

        private static Font FontOf(CharFormat f)
        {
            FontStyle style = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0)
                | (f.Underline != UnderlineType.None || f.Link != null ? FontStyle.Underline : 0) | (f.Strikeout != StrikeoutType.None ? FontStyle.Strikeout : 0);
            float size = f.FontSize > 0 ? f.FontSize : 11f;
            if (f.Script != CharScript.None) size *= 0.65f;
            string key = f.FontName + "|" + size + "|" + (int)style;
            Font font;
            lock (fonts)
                if (!fonts.TryGetValue(key, out font)) fonts[key] = font = new Font(f.FontName ?? "Arial", size, style);
            return font;
        }
    }
}
