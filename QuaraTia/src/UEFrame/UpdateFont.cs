/*
 * Rewrites CSS hex escapes inside font-family values of an HTML string back into characters,
 * leaving the rest of the HTML as it was.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UEFrame
{
    /// <summary>
    /// 整理HTML中的字体名，供表格显示
    /// </summary>
    public class UpdateFont
    {
        /// <summary>
        /// Group 1 keeps the "font-family:" prefix; group 2 is the value up to the next semicolon,
        /// double quote or closing brace.
        /// </summary>
        private static readonly Regex FontFamily = new Regex(@"(font-family\s*:\s*)([^;""}]*)", RegexOptions.IgnoreCase);
        private static readonly Regex CssEscape = new Regex(@"\\([0-9a-fA-F]{1,6}) ?");

        /// <summary>
        /// 把font-family中以CSS转义写出的字体名（如\5B8B\4F53）还原为文字（宋体）
        /// </summary>
        public string UpdateFontName(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return html;
            }
            // Each escape of one to six hex digits, with its optional trailing space, becomes one
            // character. A code point above U+10FFFF or in the surrogate range makes
            // ConvertFromUtf32 throw.
            return FontFamily.Replace(html, m => m.Groups[1].Value + CssEscape.Replace(m.Groups[2].Value,
                e => char.ConvertFromUtf32(int.Parse(e.Groups[1].Value, NumberStyles.HexNumber))));
        }
    }
}
