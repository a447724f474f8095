// Stand-in for the Youdao dictionary site dict.youdao.com/search?q=...: a result page built from the
// query and the word list WebStubData/dict.txt, with the element ids and classes the program's quick
// look-up reads (phrsListTab, webTrans/webTransToggle/tWebTrans, examples/examplesToggle/bilingual).
using System;
using System.Linq;
using System.Text;
using System.Web;

namespace WebStub
{
    internal static class YoudaoDictionary
    {
        public static StubResponse Answer(WebStubServer server, StubRequest r)
        {
            if (r.Url.AbsolutePath != "/search")
            {
                return StubResponse.NotFound(r);
            }
            string q = (r.Query["q"] ?? "").Trim();
            string[] entry = Glossary.ReadTable(server.DataFolder, "dict.txt")
                .FirstOrDefault(e => string.Equals(e[0], q, StringComparison.OrdinalIgnoreCase));

            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>")
              .Append(HttpUtility.HtmlEncode(q)).Append(" - 有道词典</title></head><body>");
            sb.Append("<div id=\"results-contents\">");
            if (entry == null)
            {
                sb.Append("<div class=\"error-typo\"><p>抱歉，没有找到与“").Append(HttpUtility.HtmlEncode(q)).Append("”相关的结果。</p></div>");
            }
            else
            {
                sb.Append("<div id=\"phrsListTab\"><h2 class=\"wordbook-js\"><span class=\"keyword\">")
                  .Append(HttpUtility.HtmlEncode(entry[0])).Append("</span></h2><div class=\"trans-container\"><ul>");
                foreach (string m in Field(entry, 1).Split('；'))
                {
                    sb.Append("<li>").Append(HttpUtility.HtmlEncode(m)).Append("</li>");
                }
                sb.Append("</ul></div></div>");

                sb.Append("<div id=\"webTrans\"><div id=\"webTransToggle\"><div id=\"tWebTrans\">");
                foreach (string m in Field(entry, 2).Split('；'))
                {
                    sb.Append("<div class=\"wt-container\"><div class=\"title\"><span>").Append(HttpUtility.HtmlEncode(m)).Append("</span></div></div>");
                }
                sb.Append("</div></div></div>");

                sb.Append("<div id=\"examples\"><div id=\"examplesToggle\"><div id=\"bilingual\"><ul class=\"ol\">");
                foreach (string pair in Field(entry, 3).Split('|').Where(p => p.Contains("=")))
                {
                    string[] two = pair.Split('=');
                    sb.Append("<li><p>").Append(HttpUtility.HtmlEncode(two[0])).Append("</p><p>")
                      .Append(HttpUtility.HtmlEncode(two[1])).Append("</p></li>");
                }
                sb.Append("</ul></div></div></div>");
            }
            sb.Append("</div></body></html>");
            return StubResponse.Text(200, "text/html; charset=utf-8", sb.ToString());
        }

        private static string Field(string[] entry, int i)
        {
            return entry.Length > i ? entry[i] : "";
        }
    }
}
