// Stand-in server for the program's outside web services: the entry point. Start it with
//   mono WebStub.exe [port]        (port: argument, else WEBSTUB_PORT, else 18080)
// and run the program with http_proxy=http://127.0.0.1:<port>. WEBSTUB_UPDATES may name another
// folder for the update server's version files.
using System;
using System.Threading;

namespace WebStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string text = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("WEBSTUB_PORT");
            int port = string.IsNullOrEmpty(text) ? 18080 : int.Parse(text);
            WebStubServer server = new WebStubServer(port);
            string updates = Environment.GetEnvironmentVariable("WEBSTUB_UPDATES");
            if (!string.IsNullOrEmpty(updates))
            {
                server.UpdateFolder = updates;
            }
            server.Start();
            Console.WriteLine("WebStub listening on 127.0.0.1:" + server.Port + " (use http_proxy=http://127.0.0.1:" + server.Port + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
