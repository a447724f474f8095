// Stand-in for the web-search sites of WebSearch.xml (WebSearchConfig.cs): iciba, Bing dictionary,
// thefreedictionary, Baidu Baike, Tmxmall sentence search, Linguee, Jukuu, Baike.com. Each answers a
// search with a small page naming the site and the word, with what the word list, the glossary and
// the Tmxmall corpus hold for it. (dict.youdao.com is answered by YoudaoDictionary.)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace WebStub
{
    internal static class SearchSites
    {
        private static readonly Dictionary<string, string> Sites = new Dictionary<string, string>
        {
            { "www.iciba.com", "爱词霸" },
            { "cn.bing.com", "必应词典" },
            { "encyclopedia.thefreedictionary.com", "thefreedictionary" },
            { "baike.baidu.com", "百度百科" },
            { "www.tmxmall.com", "Tmxmall" },
            { "cn.linguee.com", "Linguee" },
            { "www.jukuu.com", "句酷" },
            { "www.baike.com", "互动百科" },
        };

        /// <summary>The page for a known site, null for any other host.</summary>
        public static StubResponse Answer(WebStubServer server, StubRequest r)
        {
            string name;
            if (!Sites.TryGetValue(r.Url.Host.ToLowerInvariant(), out name))
            {
                return null;
            }
            // The word is in the query (q, word, query, text) or is the last part of the path.
            string word = r.Query["q"] ?? r.Query["word"] ?? r.Query["query"] ?? r.Query["text"]
                ?? HttpUtility.UrlDecode(r.Url.AbsolutePath.Split('/').Last());
            word = (word ?? "").Trim();

            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>").Append(HttpUtility.HtmlEncode(word + " - " + name))
              .Append("</title></head><body><h2>").Append(HttpUtility.HtmlEncode(name)).Append("：").Append(HttpUtility.HtmlEncode(word)).Append("</h2>");
            List<string> lines = new List<string>();
            foreach (string[] e in Glossary.ReadTable(server.DataFolder, "dict.txt").Where(e => string.Equals(e[0], word, StringComparison.OrdinalIgnoreCase)))
            {
                lines.AddRange(e.Skip(1).SelectMany(f => f.Split('|')));
            }
            foreach (string[] p in Glossary.ReadTable(server.DataFolder, "tmxmall.txt").Where(p => p.Length > 1))
            {
                if (word.Length > 0 && (p[0].Contains(word) || p[1].IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    lines.Add(p[1] + " = " + p[0]);
                }
            }
            if (lines.Count == 0)
            {
                lines.Add("没有找到相关结果。");
            }
            sb.Append("<ul>");
            foreach (string l in lines.Distinct())
            {
                sb.Append("<li>").Append(HttpUtility.HtmlEncode(l)).Append("</li>");
            }
            sb.Append("</ul></body></html>");
            return StubResponse.Text(200, "text/html; charset=utf-8", sb.ToString());
        }
    }
}
