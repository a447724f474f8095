// Stand-in for DevExpress: the spell checker components, written from the program's calls. The program only
// assigns a SpellChecker to its editors and calls no checking, so these hold nothing and check nothing.
using System.ComponentModel;

namespace DevExpress.XtraSpellChecker
{
    public partial class SpellChecker : Component
    {
        public SpellChecker() { }
        public SpellChecker(IContainer container) { if (container != null) container.Add(this); }
    }

    public partial class SharedDictionaryStorage : Component
    {
        public SharedDictionaryStorage() { }
        public SharedDictionaryStorage(IContainer container) { if (container != null) container.Add(this); }
    }
}
