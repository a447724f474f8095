// Stand-in for the machine-translation engines the program's clients call, each answering in its
// engine's response format with a word-by-word translation from WebStubData/glossary.txt:
//   YouDao open API  http://fanyi.youdao.com/openapi.do?keyfrom=&key=&type=data&doctype=json&version=1.1&q=
//   Baidu            http://api.fanyi.baidu.com/api/trans/vip/translate?q=&from=&to=&appid=&salt=&sign=
//   Bing token       POST http://datamarket.accesscontrol.windows.net/v2/OAuth2-13 (client credentials)
//   Bing translate   http://api.microsofttranslator.com/v2/Http.svc/Translate?text=&from=&to= (Bearer token)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;

namespace WebStub
{
    internal static class MachineTranslation
    {
        public static StubResponse YouDao(WebStubServer server, StubRequest r)
        {
            string q = r.Query["q"] ?? "";
            // errorCode 50: invalid key.
            if (string.IsNullOrEmpty(r.Query["keyfrom"]) || string.IsNullOrEmpty(r.Query["key"]))
            {
                return Json.Answer("{\"errorCode\":50}");
            }
            if (q.Length == 0)
            {
                return Json.Answer("{\"errorCode\":30}");
            }
            string t = server.Glossary.TranslateAuto(q);
            return Json.Answer("{\"translation\":[" + Json.Str(t) + "],\"query\":" + Json.Str(q) + ",\"errorCode\":0}");
        }

        public static StubResponse Baidu(WebStubServer server, StubRequest r)
        {
            if (r.Url.AbsolutePath != "/api/trans/vip/translate")
            {
                return StubResponse.NotFound(r);
            }
            string q = r.Query["q"] ?? r.Form["q"];
            string from = r.Query["from"] ?? r.Form["from"];
            string to = r.Query["to"] ?? r.Form["to"];
            string appid = r.Query["appid"] ?? r.Form["appid"];
            string salt = r.Query["salt"] ?? r.Form["salt"];
            string sign = r.Query["sign"] ?? r.Form["sign"];
            if (string.IsNullOrEmpty(q) || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
            {
                return Json.Answer("{\"error_code\":\"54000\",\"error_msg\":\"PARAM_FROM_TO_OR_Q_EMPTY\"}");
            }
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(salt))
            {
                return Json.Answer("{\"error_code\":\"52003\",\"error_msg\":\"UNAUTHORIZED USER\"}");
            }
            // The stand-in knows no secret keys, so it checks only that the sign is an MD5 hex digest.
            if (sign == null || !Regex.IsMatch(sign, "^[0-9a-f]{32}$"))
            {
                return Json.Answer("{\"error_code\":\"54001\",\"error_msg\":\"Invalid Sign\"}");
            }
            IEnumerable<string> items = q.Split('\n').Select(line =>
                "{\"src\":" + Json.Str(line) + ",\"dst\":" + Json.Str(server.Glossary.Translate(line, to)) + "}");
            return Json.Answer("{\"from\":" + Json.Str(from) + ",\"to\":" + Json.Str(to) + ",\"trans_result\":[" + string.Join(",", items) + "]}");
        }
    }

    /// <summary>The Bing token service and translator: translations need a token the token step issued.</summary>
    internal class BingService
    {
        private readonly WebStubServer server;
        private readonly HashSet<string> tokens = new HashSet<string>();

        public BingService(WebStubServer server)
        {
            this.server = server;
        }

        public StubResponse Token(StubRequest r)
        {
            if (r.Method != "POST" || r.Url.AbsolutePath != "/v2/OAuth2-13")
            {
                return StubResponse.NotFound(r);
            }
            var form = r.Form;
            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
            {
                return StubResponse.Text(400, "application/json; charset=utf-8",
                    "{\"error\":\"invalid_client\",\"error_description\":\"ACS50012: Authentication failed.\"}");
            }
            // Any non-empty client_id and client_secret get a token here, where the real token
            // service checks them against a registered account; tokens are never removed from the
            // set, so a token stays valid past the 600 seconds the answer gives, unlike a real
            // one.
            string token = "stub-" + Guid.NewGuid().ToString("N");
            lock (tokens)
            {
                tokens.Add(token);
            }
            return Json.Answer("{\"token_type\":\"http://schemas.xmlsoap.org/ws/2009/11/swt-token-profile-1.0\",\"access_token\":"
                + Json.Str(token) + ",\"expires_in\":\"600\",\"scope\":" + Json.Str(form["scope"] ?? "http://api.microsofttranslator.com") + "}");
        }

        public StubResponse Translate(StubRequest r)
        {
            if (r.Url.AbsolutePath != "/v2/Http.svc/Translate")
            {
                return StubResponse.NotFound(r);
            }
            string auth;
            r.Headers.TryGetValue("Authorization", out auth);
            bool known;
            lock (tokens)
            {
                known = auth != null && auth.StartsWith("Bearer ") && tokens.Contains(auth.Substring(7));
            }
            if (!known)
            {
                return StubResponse.Text(400, "text/html; charset=utf-8",
                    "<html><body><h1>Argument Exception</h1><p>Method: Translate()</p><p>Parameter: appId</p><p>Message: Invalid appId</p></body></html>");
            }
            string text = r.Query["text"] ?? "";
            string to = r.Query["to"] ?? "";
            string result = server.Glossary.Translate(text, to);
            return StubResponse.Text(200, "application/xml; charset=utf-8",
                "<string xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/\">" + SecurityElement.Escape(result) + "</string>");
        }
    }
}
