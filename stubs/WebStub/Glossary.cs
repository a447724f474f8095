// Stand-in data of the outside services: the glossary the machine-translation engines translate with
// (word by word) and the Tmxmall term set, plus the small tab-separated lists under WebStubData.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace WebStub
{
    internal class Glossary
    {
        /// <summary>English term and Chinese term, in file order.</summary>
        public readonly List<string[]> Entries;
        private readonly Dictionary<string, string> enZh = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> zhEn = new Dictionary<string, string>();

        public Glossary(string folder)
        {
            Entries = ReadTable(folder, "glossary.txt");
            foreach (string[] e in Entries)
            {
                if (!enZh.ContainsKey(e[0])) enZh[e[0]] = e[1];
                if (!zhEn.ContainsKey(e[1])) zhEn[e[1]] = e[0];
            }
        }

        /// <summary>Rows of a tab-separated list; lines starting with # are comments.</summary>
        public static List<string[]> ReadTable(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            if (!File.Exists(file))
            {
                return new List<string[]>();
            }
            return File.ReadAllLines(file, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .ToList();
        }

        public static bool HasChinese(string s)
        {
            return s.Any(c => c >= '\u4e00' && c <= '\u9fff');
        }

        /// <summary>Translates into Chinese (toCode "zh...") or English ("en..."); any other target gets the text back.</summary>
        public string Translate(string text, string toCode)
        {
            string to = (toCode ?? "").ToLowerInvariant();
            if (to.StartsWith("zh")) return EnToZh(text);
            if (to.StartsWith("en")) return ZhToEn(text);
            return text;
        }

        /// <summary>The direction a language-blind engine (YouDao) takes: Chinese text to English, else to Chinese.</summary>
        public string TranslateAuto(string text)
        {
            return HasChinese(text) ? ZhToEn(text) : EnToZh(text);
        }

        public string EnToZh(string text)
        {
            string s = Regex.Replace(text, "[A-Za-z]+", m =>
            {
                string zh;
                return enZh.TryGetValue(m.Value, out zh) ? zh : m.Value;
            });
            // Chinese words are written without spaces between them.
            s = Regex.Replace(s, @"(?<=[\u4e00-\u9fff])\s+(?=[\u4e00-\u9fff])", "");
            return s.Replace(".", "。").Replace(",", "，").Replace("?", "？").Replace("!", "！");
        }

        public string ZhToEn(string text)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < text.Length)
            {
                string hit = null;
                // Only glossary terms of up to four characters are matched, longest first, and
                // characters that match none are copied as they are, so the output is far from
                // what the real engines return for the same text.
                for (int len = Math.Min(4, text.Length - i); len > 0 && hit == null; len--)
                {
                    string en;
                    if (zhEn.TryGetValue(text.Substring(i, len), out en))
                    {
                        hit = en;
                        i += len;
                    }
                }
                if (hit != null)
                {
                    sb.Append(' ').Append(hit).Append(' ');
                    continue;
                }
                char c = text[i++];
                switch (c)
                {
                    case '。': sb.Append(". "); break;
                    case '，': sb.Append(", "); break;
                    case '？': sb.Append("? "); break;
                    case '！': sb.Append("! "); break;
                    default: sb.Append(c); break;
                }
            }
            string s = Regex.Replace(sb.ToString(), @"\s+", " ").Trim();
            s = Regex.Replace(s, @"\s+([.,?!])", "$1");
            return s.Length > 0 ? char.ToUpperInvariant(s[0]) + s.Substring(1) : s;
        }

        /// <summary>Entries whose term on the text's side occurs in the text: {source-side term, other side}.</summary>
        public List<string[]> TermsIn(string text)
        {
            bool zh = HasChinese(text);
            List<string[]> hits = new List<string[]>();
            foreach (string[] e in Entries)
            {
                bool found = zh ? text.Contains(e[1])
                    : Regex.IsMatch(text, @"\b" + Regex.Escape(e[0]) + @"\b", RegexOptions.IgnoreCase);
                if (found && e.Length > 2 && e[2] == "term")
                {
                    hits.Add(zh ? new[] { e[1], e[0] } : new[] { e[0], e[1] });
                }
            }
            return hits;
        }
    }

    /// <summary>Writes the few JSON strings the engines answer with.</summary>
    internal static class Json
    {
        public static string Str(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s ?? "")
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c); else sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }

        public static StubResponse Answer(string json)
        {
            return StubResponse.Text(200, "application/json; charset=utf-8", json);
        }
    }
}
