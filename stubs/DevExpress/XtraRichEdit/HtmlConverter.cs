// Stand-in for DevExpress: the HTML import and export of the rich-text document, written from the program's
// calls (HtmlText of RichEditControl and RichEditDocumentServer, InsertHtmlText). Reads the subset that
// segment cells hold: spans and other tags with font family/size, bold, italic, underline, strike-through,
// colour, background colour, sub/superscript (inline styles, <style> classes and the plain tags), links,
// line breaks and paragraphs. Writes one span with inline style per run, <a href> for links, <br> for breaks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Parse reads the HTML as a stream of comments, tags, text runs and stray '&lt;' characters.
    /// It keeps a stack of open tags, each with the format it gives its content. It collapses white
    /// space as a browser would, and an opening or closing block tag becomes a single line break
    /// before the next text. Write turns the text back into spans, starting a new span at each
    /// change of format and at each line break. Unlike the DevExpress importer and exporter, images
    /// are dropped, table rows become line breaks, paragraphs come back as &lt;br&gt;, and the
    /// output is a fragment with no html, head or body element.
    /// </summary>
    internal static class HtmlConverter
    {
        private static readonly Regex Token = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z][a-zA-Z0-9]*)((?:[^>""']|""[^""]*""|'[^']*')*)>|<[!?][^>]*>|[^<]+|<",
            RegexOptions.Singleline | RegexOptions.Compiled);
        private static readonly Regex Attr = new Regex(@"([a-zA-Z-:]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+))", RegexOptions.Compiled);
        private static readonly Regex CssRule = new Regex(@"([^{}]+)\{([^}]*)\}", RegexOptions.Compiled);
        private static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6", "table", "ul", "ol", "body" };
        private static readonly HashSet<string> Voids = new HashSet<string> { "br", "img", "meta", "link", "hr", "input", "col", "base" };
        private static readonly HashSet<string> Hidden = new HashSet<string> { "title", "script", "style" };

        private sealed class Open
        {
            public string Tag;
            public CharFormat Format;
        }

        /// <summary>Reads HTML into text with one format per character; mark is the format that new text at the
        /// end takes (the last character's).</summary>
        public static string Parse(string html, out List<CharFormat> fmts, out CharFormat mark)
        {
            StringBuilder text = new StringBuilder();
            fmts = new List<CharFormat>();
            Dictionary<string, string> classes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<Open> stack = new List<Open> { new Open { Tag = "", Format = new CharFormat() } };
            string hiddenUntil = null;
            bool pendingBreak = false;
            foreach (Match m in Token.Matches(html ?? ""))
            {
                string tag = m.Groups[2].Success ? m.Groups[2].Value.ToLowerInvariant() : null;
                bool closing = m.Groups[1].Value == "/";
                CharFormat cur = stack[stack.Count - 1].Format;
                if (hiddenUntil != null)
                {
                    if (tag == hiddenUntil && closing) hiddenUntil = null;
                    else if (hiddenUntil == "style" && tag == null) ReadClasses(m.Value, classes);
                    continue;
                }
                if (tag == null)
                {
                    if (m.Value.StartsWith("<!") || m.Value.StartsWith("<?")) continue;
                    string s = Regex.Replace(WebUtility.HtmlDecode(m.Value).Replace('\u00A0', '\u0001'), @"[ \t\r\n\f]+", " ");
                    bool lineStart = text.Length == 0 || text[text.Length - 1] == '\n' || pendingBreak;
                    if (s.StartsWith(" ") && (lineStart || text[text.Length - 1] == ' ')) s = s.Substring(1);
                    if (s.Length == 0) continue;
                    if (pendingBreak && text.Length > 0) Add(text, fmts, "\n", cur);
                    pendingBreak = false;
                    Add(text, fmts, s.Replace('\u0001', ' '), cur);
                    continue;
                }
                if (Hidden.Contains(tag) && !closing)
                {
                    if (!m.Value.EndsWith("/>")) hiddenUntil = tag;
                    continue;
                }
                if (tag == "br")
                {
                    if (!closing) { pendingBreak = false; Add(text, fmts, "\n", cur); }
                    continue;
                }
                if (Blocks.Contains(tag) && text.Length > 0) pendingBreak = true;
                if (closing)
                {
                    for (int i = stack.Count - 1; i > 0; i--)
                        if (stack[i].Tag == tag) { stack.RemoveRange(i, stack.Count - i); break; }
                    continue;
                }
                if (Voids.Contains(tag) || m.Value.EndsWith("/>")) continue;
                stack.Add(new Open { Tag = tag, Format = Opened(tag, m.Groups[3].Value, cur, classes) });
            }
            mark = (fmts.Count > 0 ? fmts[fmts.Count - 1] : stack[0].Format).WithoutLink();
            return text.ToString();
        }

        private static void Add(StringBuilder text, List<CharFormat> fmts, string s, CharFormat f)
        {
            text.Append(s);
            for (int i = 0; i < s.Length; i++) fmts.Add(f);
        }

        private static void ReadClasses(string css, Dictionary<string, string> classes)
        {
            foreach (Match r in CssRule.Matches(css))
                foreach (string sel in r.Groups[1].Value.Split(','))
                {
                    string name = sel.Trim();
                    int dot = name.LastIndexOf('.');
                    if (dot >= 0) classes[name.Substring(dot + 1)] = r.Groups[2].Value;
                }
        }

        private static CharFormat Opened(string tag, string attrs, CharFormat parent, Dictionary<string, string> classes)
        {
            CharFormat f = parent.Clone();
            switch (tag)
            {
                case "b": case "strong": f.Bold = true; break;
                case "i": case "em": f.Italic = true; break;
                case "u": case "ins": f.Underline = UnderlineType.Single; break;
                case "s": case "strike": case "del": f.Strikeout = StrikeoutType.Single; break;
                case "sub": f.Script = CharScript.Subscript; break;
                case "sup": f.Script = CharScript.Superscript; break;
                case "h1": case "h2": case "h3": case "h4": case "h5": case "h6": f.Bold = true; break;
            }
            foreach (Match a in Attr.Matches(attrs))
            {
                string name = a.Groups[1].Value.ToLowerInvariant();
                string value = WebUtility.HtmlDecode(a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value);
                if (name == "class")
                {
                    foreach (string c in value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string css;
                        if (classes.TryGetValue(c, out css)) ApplyCss(f, css);
                    }
                }
                else if (name == "href" && tag == "a") f.Link = new Hyperlink { NavigateUri = value };
                else if (tag == "font" && name == "face") f.FontName = FirstFamily(value);
                else if (tag == "font" && name == "color") f.ForeColor = ParseColor(value, f.ForeColor);
                else if (tag == "font" && name == "size")
                {
                    int n;
                    if (int.TryParse(value, out n)) f.FontSize = new[] { 7.5f, 7.5f, 10f, 12f, 13.5f, 18f, 24f, 36f }[Math.Max(0, Math.Min(7, n))];
                }
            }
            foreach (Match a in Attr.Matches(attrs))
                if (a.Groups[1].Value.ToLowerInvariant() == "style")
                    ApplyCss(f, WebUtility.HtmlDecode(a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value));
            return f;
        }

        private static void ApplyCss(CharFormat f, string css)
        {
            foreach (string decl in css.Split(';'))
            {
                int colon = decl.IndexOf(':');
                if (colon < 0) continue;
                string name = decl.Substring(0, colon).Trim().ToLowerInvariant();
                string value = decl.Substring(colon + 1).Replace("!important", "").Trim();
                string lower = value.ToLowerInvariant();
                switch (name)
                {
                    case "font-family": f.FontName = FirstFamily(value); break;
                    case "font-size": f.FontSize = ParseSize(lower, f.FontSize); break;
                    case "font-weight":
                        int w;
                        f.Bold = lower == "bold" || lower == "bolder" || (int.TryParse(lower, out w) && w >= 600);
                        break;
                    case "font-style": f.Italic = lower == "italic" || lower == "oblique"; break;
                    case "text-decoration":
                    case "text-decoration-line":
                        f.Underline = lower.Contains("underline") ? UnderlineType.Single : UnderlineType.None;
                        f.Strikeout = lower.Contains("line-through") ? StrikeoutType.Single : StrikeoutType.None;
                        break;
                    case "color": f.ForeColor = ParseColor(lower, f.ForeColor); break;
                    case "background":
                    case "background-color": f.BackColor = ParseColor(lower, f.BackColor); break;
                    case "vertical-align":
                        f.Script = lower == "sub" ? CharScript.Subscript : lower == "super" ? CharScript.Superscript : CharScript.None;
                        break;
                }
            }
        }

        private static string FirstFamily(string value)
        {
            return value.Split(',')[0].Trim().Trim('\'', '"').Trim();
        }

        private static float ParseSize(string v, float current)
        {
            Match m = Regex.Match(v, @"^([0-9.]+)\s*(pt|px|em|%)?$");
            float n;
            if (!m.Success || !float.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out n) || n <= 0) return current;
            switch (m.Groups[2].Value)
            {
                case "px": return n * 0.75f;
                case "em": return current * n;
                case "%": return current * n / 100f;
                default: return n;
            }
        }

        private static Color ParseColor(string v, Color current)
        {
            v = v.Trim();
            if (v == "transparent") return Color.Empty;
            try
            {
                Match rgb = Regex.Match(v, @"^rgba?\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)");
                if (rgb.Success)
                    return Color.FromArgb(Math.Min(255, int.Parse(rgb.Groups[1].Value)), Math.Min(255, int.Parse(rgb.Groups[2].Value)), Math.Min(255, int.Parse(rgb.Groups[3].Value)));
                if (Regex.IsMatch(v, "^#[0-9a-fA-F]{3}$")) v = "#" + v[1] + v[1] + v[2] + v[2] + v[3] + v[3];
                if (Regex.IsMatch(v, "^#[0-9a-fA-F]{6}$")) return Color.FromArgb(int.Parse(v.Substring(1), NumberStyles.HexNumber) | unchecked((int)0xFF000000));
                Color named = Color.FromName(v);
                return named.IsKnownColor ? Color.FromArgb(named.ToArgb()) : current;
            }
            catch (FormatException) { return current; }
        }

        /// <summary>Writes the document: one span per run of equal formatting, links as &lt;a href&gt;, breaks as &lt;br&gt;.</summary>
        public static string Write(SubDocument doc)
        {
            StringBuilder sb = new StringBuilder();
            string s = doc.Text.ToString();
            Hyperlink openLink = null;
            int i = 0;
            while (i < s.Length)
            {
                CharFormat f = doc.Formats[i];
                if (f.Link != openLink)
                {
                    if (openLink != null) sb.Append("</a>");
                    openLink = f.Link;
                    if (openLink != null) sb.Append("<a href=\"").Append(Encode(openLink.NavigateUri ?? "")).Append("\">");
                }
                if (s[i] == '\n') { sb.Append("<br>"); i++; continue; }
                int j = i + 1;
                while (j < s.Length && s[j] != '\n' && doc.Formats[j].SameAs(f)) j++;
                sb.Append("<span style=\"").Append(Style(f)).Append("\">");
                for (int k = i; k < j; k++)
                {
                    bool collapsible = s[k] == ' ' && (k == 0 || s[k - 1] == ' ' || s[k - 1] == '\n');
                    sb.Append(collapsible ? "&nbsp;" : Encode(s[k].ToString()));
                }
                sb.Append("</span>");
                i = j;
            }
            if (openLink != null) sb.Append("</a>");
            return sb.ToString();
        }

        /// <summary>Escapes markup characters only; other characters are written as they are.</summary>
        private static string Encode(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private static string Style(CharFormat f)
        {
            StringBuilder st = new StringBuilder();
            st.Append("font-family:'").Append(f.FontName).Append("';font-size:").Append(f.FontSize.ToString("0.##", CultureInfo.InvariantCulture)).Append("pt;");
            if (f.Bold) st.Append("font-weight:bold;");
            if (f.Italic) st.Append("font-style:italic;");
            if (f.Underline != UnderlineType.None || f.Strikeout != StrikeoutType.None)
                st.Append("text-decoration:").Append(f.Underline != UnderlineType.None ? "underline" : "")
                  .Append(f.Underline != UnderlineType.None && f.Strikeout != StrikeoutType.None ? " " : "")
                  .Append(f.Strikeout != StrikeoutType.None ? "line-through" : "").Append(';');
            if (f.Script != CharScript.None) st.Append("vertical-align:").Append(f.Script == CharScript.Subscript ? "sub" : "super").Append(';');
            if (!f.ForeColor.IsEmpty) st.Append("color:").Append(Hex(f.ForeColor)).Append(';');
            if (!f.BackColor.IsEmpty) st.Append("background-color:").Append(Hex(f.BackColor)).Append(';');
            return st.ToString();
        }

        private static string Hex(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
    }
}
