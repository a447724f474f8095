// Stand-in for the outside web services the program calls over plain http:// (written from the
// program's calls). One server on 127.0.0.1 answers as every host, chosen by the request's host and
// path; the program reaches it as an HTTP proxy (http_proxy=http://127.0.0.1:<port>), so no address
// in the program changes and no request leaves this machine.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace WebStub
{
    /// <summary>One request as the handlers see it: absolute URL, query, headers and body.</summary>
    public class StubRequest
    {
        public string Method;
        public Uri Url;
        public NameValueCollection Query;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body = "";

        /// <summary>The form fields of a url-encoded POST body.</summary>
        public NameValueCollection Form { get { return HttpUtility.ParseQueryString(Body, Encoding.UTF8); } }
    }

    public class StubResponse
    {
        public int Status = 200;
        public string ContentType = "text/html; charset=utf-8";
        public byte[] Body = new byte[0];

        public static StubResponse Text(int status, string contentType, string text)
        {
            return new StubResponse { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }

        public static StubResponse NotFound(StubRequest r)
        {
            return Text(404, "text/html; charset=utf-8", "<html><body><h1>404 Not Found</h1>" + HttpUtility.HtmlEncode(r.Url.ToString()) + "</body></html>");
        }
    }

    public class WebStubServer : IDisposable
    {
        private readonly TcpListener listener;
        private Thread acceptThread;

        /// <summary>The folder of the word lists, the glossary and the Tmxmall corpus.</summary>
        public string DataFolder { get; private set; }

        /// <summary>The folder the update server serves its version files from.</summary>
        public string UpdateFolder { get; set; }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        internal Glossary Glossary { get; private set; }
        internal BingService Bing { get; private set; }

        /// <summary>Port 0 takes a free port; dataFolder null takes the data shipped beside the server.</summary>
        public WebStubServer(int port, string dataFolder = null)
        {
            DataFolder = dataFolder ?? Path.Combine(Path.GetDirectoryName(typeof(WebStubServer).Assembly.Location), "WebStubData");
            UpdateFolder = Path.Combine(DataFolder, "UpdatePackage");
            Glossary = new Glossary(DataFolder);
            Bing = new BingService(this);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "WebStub" };
            acceptThread.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                // A thread of its own, so a busy thread pool in the process that hosts the server can't delay the answer.
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StubRequest req = ReadRequest(stream);
                    if (req == null)
                    {
                        return;
                    }
                    StubResponse resp;
                    try
                    {
                        resp = Route(req);
                    }
                    catch (Exception ex)
                    {
                        resp = StubResponse.Text(500, "text/plain; charset=utf-8", ex.ToString());
                    }
                    // Every connection carries one request and is closed after the answer, while
                    // HTTP/1.1 keeps connections open by default; the Connection: close header
                    // tells the client so.
                    string head = "HTTP/1.1 " + resp.Status + " " + Reason(resp.Status) + "\r\n"
                        + "Content-Type: " + resp.ContentType + "\r\n"
                        + "Content-Length: " + resp.Body.Length + "\r\n"
                        + "Connection: close\r\n\r\n";
                    byte[] h = Encoding.ASCII.GetBytes(head);
                    stream.Write(h, 0, h.Length);
                    if (req.Method != "HEAD")
                    {
                        stream.Write(resp.Body, 0, resp.Body.Length);
                    }
                    stream.Flush();
                }
                catch (IOException)
                {
                }
            }
        }

        private static StubRequest ReadRequest(NetworkStream stream)
        {
            string requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine))
            {
                return null;
            }
            string[] parts = requestLine.Split(' ');
            StubRequest req = new StubRequest { Method = parts[0].ToUpperInvariant() };
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    req.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            string target = parts.Length > 1 ? parts[1] : "/";
            string host;
            req.Headers.TryGetValue("Host", out host);
            // A proxied request names the whole address; a direct one only the path.
            req.Url = target.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                ? new Uri(target)
                : new Uri("http://" + (host ?? "localhost") + target);
            req.Query = HttpUtility.ParseQueryString(req.Url.Query, Encoding.UTF8);

            string expect;
            if (req.Headers.TryGetValue("Expect", out expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(cont, 0, cont.Length);
            }
            string length;
            // Only a body sized by Content-Length is read; a chunked request body, which an
            // HTTP/1.1 server must accept, is not read here and Body stays empty.
            if (req.Headers.TryGetValue("Content-Length", out length))
            {
                int n = int.Parse(length);
                byte[] body = new byte[n];
                int read = 0;
                while (read < n)
                {
                    int got = stream.Read(body, read, n - read);
                    if (got <= 0)
                    {
                        break;
                    }
                    read += got;
                }
                req.Body = Encoding.UTF8.GetString(body, 0, read);
            }
            return req;
        }

        private static string ReadLine(NetworkStream stream)
        {
            List<byte> bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                {
                    break;
                }
                if (b != '\r')
                {
                    bytes.Add((byte)b);
                }
            }
            return Encoding.ASCII.GetString(bytes.ToArray());
        }

        private static string Reason(int status)
        {
            // Statuses other than 200, 400, 401 and 404 get the reason phrase Error, so a 500 goes
            // out as "500 Error" rather than the standard "Internal Server Error"; HTTP clients
            // act on the number, not the phrase.
            switch (status)
            {
                case 200: return "OK";
                case 400: return "Bad Request";
                case 401: return "Unauthorized";
                case 404: return "Not Found";
                default: return "Error";
            }
        }

        /// <summary>Chooses the service by the host the program asked for.</summary>
        private StubResponse Route(StubRequest r)
        {
            // A real proxy answers CONNECT by opening a tunnel to the named host; here it gets a
            // 400, so any https request sent through this proxy fails.
            if (r.Method == "CONNECT")
            {
                // Only plain http is answered; nothing is tunnelled out.
                return StubResponse.Text(400, "text/plain", "https is not served by the stand-in");
            }
            string host = r.Url.Host.ToLowerInvariant();
            string path = r.Url.AbsolutePath;
            switch (host)
            {
                case "updates.example":
                    return UpdateSite.Answer(this, r);
                case "dict.youdao.com":
                    return YoudaoDictionary.Answer(this, r);
                case "fanyi.youdao.com":
                    if (path == "/openapi.do")
                    {
                        return MachineTranslation.YouDao(this, r);
                    }
                    break;
                case "datamarket.accesscontrol.windows.net":
                    return Bing.Token(r);
                case "api.microsofttranslator.com":
                    return Bing.Translate(r);
                case "api.fanyi.baidu.com":
                    return MachineTranslation.Baidu(this, r);
                case "api.tmxmall.com":
                    return TmxmallService.Answer(this, r);
                case "www.transtool.example":
                    return HelpSite.Answer(r);
            }
            StubResponse page = SearchSites.Answer(this, r);
            return page ?? StubResponse.NotFound(r);
        }
    }
}
