// Stand-in for the update server http://updates.example/UpdatePackage/ (ConnectionString.HttpPath):
// serves the version files (TransmateUpdate_20.xml) from the server's update folder.
using System.IO;

namespace WebStub
{
    internal static class UpdateSite
    {
        public static StubResponse Answer(WebStubServer server, StubRequest r)
        {
            const string prefix = "/UpdatePackage/";
            string path = r.Url.AbsolutePath;
            if (!path.StartsWith(prefix))
            {
                return StubResponse.NotFound(r);
            }
            string name = Path.GetFileName(path.Substring(prefix.Length));
            string file = Path.Combine(server.UpdateFolder, name);
            if (name.Length == 0 || !File.Exists(file))
            {
                return StubResponse.NotFound(r);
            }
            return new StubResponse { ContentType = "text/xml", Body = File.ReadAllBytes(file) };
        }
    }
}
