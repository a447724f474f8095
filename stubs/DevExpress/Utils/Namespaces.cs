// Stand-in for DevExpress: namespaces the program imports without using a type from them. Each needs a
// type to exist.
namespace DevExpress.Utils.Frames
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespacePlaceholder { }
}
