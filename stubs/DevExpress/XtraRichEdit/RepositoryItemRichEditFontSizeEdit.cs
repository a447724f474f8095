// Stand-in for DevExpress: the font-size box of the rich editor's bar (a combo box of sizes the designer fills),
// written from the program's calls.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.Design
{
    public partial class RepositoryItemRichEditFontSizeEdit : RepositoryItemComboBox
    {
    }
}
