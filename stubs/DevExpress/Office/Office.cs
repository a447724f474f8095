// Stand-in for DevExpress: the Office services the program names (its RichEditExporter implements
// IUriProvider for HTML export), written from the program's calls.
namespace DevExpress.Office.Utils
{
    /// <summary>An image of a document, handed to an IUriProvider.</summary>
    public partial class OfficeImage
    {
    }
}

namespace DevExpress.Office.Services
{
    using DevExpress.Office.Utils;

    /// <summary>Gives the addresses under which HTML export writes a document's images and style sheets.</summary>
    public interface IUriProvider
    {
        string CreateImageUri(string rootUri, OfficeImage image, string relativeUri);
        string CreateCssUri(string rootUri, string styleText, string relativeUri);
    }
}
