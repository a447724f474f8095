using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace UEFrame
{
    /// <summary>
    /// 文本格式转换
    /// </summary>
    public static class FormatHelper
    {
        /// <summary>
        /// After '&lt;' and an optional '/', a letter or '!' must follow. So "a &lt; b" is not
        /// taken as HTML, while "&lt;!-- --&gt;" and "&lt;!DOCTYPE" are.
        /// </summary>
        private static readonly Regex TagRegex = new Regex(@"<\s*/?\s*[a-zA-Z!][^>]*>");

        private static readonly HashSet<string> BlockTags = new HashSet<string>
        {
            "p", "div", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6", "table"
        };

        /// <summary>
        /// 文本中是否有HTML标签
        /// </summary>
        internal static bool IsHtml(string text)
        {
            return !string.IsNullOrEmpty(text) && TagRegex.IsMatch(text);
        }

        /// <summary>
        /// HTML转纯文本：去掉标签、样式与脚本，解码实体，段落之间、&lt;br&gt;处换行（\r\n）；不含标签的文本原样返回
        /// </summary>
        public static string HtmlToPlainText(string html)
        {
            if (!IsHtml(html))
            {
                // null becomes an empty string. Text without tags keeps its own line breaks, since
                // only HTML goes through the conversion below.
                return html ?? string.Empty;
            }
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            var body = doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode;
            var sb = new StringBuilder();
            AppendText(body, sb);
            // Only CR and LF are trimmed, so a tab left after the last table cell stays.
            return sb.ToString().Trim('\r', '\n');
        }

        private static void AppendText(HtmlNode node, StringBuilder sb)
        {
            foreach (var child in node.ChildNodes)
            {
                switch (child.NodeType)
                {
                    case HtmlNodeType.Text:
                        var raw = child.InnerText;
                        // 标签之间只含换行的空白不是正文
                        if (raw.Trim().Length == 0 && raw.Contains("\n"))
                        {
                            break;
                        }
                        // As in a browser, a line break inside text becomes a space ("a", break,
                        // "b" gives "a b"). Only <br> and block tags make line breaks.
                        raw = raw.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
                        // Non-breaking spaces, such as those from &nbsp;, become plain spaces.
                        sb.Append(WebUtility.HtmlDecode(raw).Replace('\u00A0', ' '));
                        break;
                    case HtmlNodeType.Element:
                        var name = child.Name.ToLower();
                        if (name == "style" || name == "script" || name == "head" || name == "title")
                        {
                            break;
                        }
                        if (name == "br")
                        {
                            sb.Append("\r\n");
                            break;
                        }
                        bool block = BlockTags.Contains(name);
                        // A break goes before a block only when text precedes it and does not
                        // already end a line, so blocks give no leading or doubled blank lines.
                        if (block && sb.Length > 0 && !EndsWithNewLine(sb))
                        {
                            sb.Append("\r\n");
                        }
                        AppendText(child, sb);
                        // td and th are not block tags, so the cells of a row are joined by tabs
                        // and the closing tr then ends the line.
                        if (name == "td" || name == "th")
                        {
                            sb.Append('\t');
                        }
                        if (block && !EndsWithNewLine(sb))
                        {
                            sb.Append("\r\n");
                        }
                        break;
                }
            }
        }

        private static bool EndsWithNewLine(StringBuilder sb)
        {
            // "\r\n" also ends in '\n', so this one check covers both kinds of line end.
            return sb.Length > 0 && sb[sb.Length - 1] == '\n';
        }
    }
}
