// Stand-in for the Tmxmall online memory service the Tmxmall plug-in's TmxMallHelper calls:
//   http://api.tmxmall.com/v1/http/search?text=&user_name=&client_id=&related=true|false
// It answers {"error_code","error_msg","tu_set":[{src,tgt,fuzzy}],"gls_set":[{src,tgt}]} from the corpus
// WebStubData/tmxmall.txt and the glossary's terms: related=false gives fuzzy matches of the whole
// sentence (score at least 0.5), related=true the pairs whose source contains the text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WebStub
{
    internal static class TmxmallService
    {
        public static StubResponse Answer(WebStubServer server, StubRequest r)
        {
            if (r.Url.AbsolutePath != "/v1/http/search")
            {
                return StubResponse.NotFound(r);
            }
            if (string.IsNullOrEmpty(r.Query["user_name"]) || string.IsNullOrEmpty(r.Query["client_id"]))
            {
                return Json.Answer("{\"error_code\":10001,\"error_msg\":" + Json.Str("Tmxmall用户名或client_id无效") + "}");
            }
            string text = (r.Query["text"] ?? "").Trim();
            bool related = string.Equals(r.Query["related"], "true", StringComparison.OrdinalIgnoreCase);
            bool zh = Glossary.HasChinese(text);

            List<string> tus = new List<string>();
            foreach (string[] pair in Glossary.ReadTable(server.DataFolder, "tmxmall.txt").Where(p => p.Length > 1))
            {
                string src = zh ? pair[0] : pair[1];
                string tgt = zh ? pair[1] : pair[0];
                double score = Similarity(text, src);
                bool take = related ? text.Length > 0 && src.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 : score >= 0.5;
                if (take)
                {
                    tus.Add("{\"src\":" + Json.Str(src) + ",\"tgt\":" + Json.Str(tgt) + ",\"fuzzy\":" + Json.Str(score.ToString("0.00", CultureInfo.InvariantCulture)) + "}");
                }
            }
            IEnumerable<string> gls = server.Glossary.TermsIn(text).Select(t => "{\"src\":" + Json.Str(t[0]) + ",\"tgt\":" + Json.Str(t[1]) + "}");
            return Json.Answer("{\"error_code\":0,\"error_msg\":\"\",\"tu_set\":[" + string.Join(",", tus) + "],\"gls_set\":[" + string.Join(",", gls) + "]}");
        }

        /// <summary>1 - edit distance / longer length, on characters, ignoring case.</summary>
        private static double Similarity(string a, string b)
        {
            a = a.ToLowerInvariant();
            b = b.ToLowerInvariant();
            int max = Math.Max(a.Length, b.Length);
            if (max == 0)
            {
                return 1;
            }
            int[] prev = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int[] cur = new int[b.Length + 1];
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    cur[j] = Math.Min(Math.Min(cur[j - 1] + 1, prev[j] + 1), prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
                }
                prev = cur;
            }
            return 1.0 - (double)prev[b.Length] / max;
        }
    }
}
