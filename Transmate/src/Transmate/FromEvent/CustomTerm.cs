/*
 * Holds one term entry: a source word, its translation and the address it came from. All three are
 * read-write properties with no checks.
 */
namespace Transmate.FromEvent
{
    public class CustomTerm
    {
        string souword;
        string tranword;
        string fromAddress;

        public string Souword
        {
            get { return souword; }
            set { souword = value; }
        }
        public string Tranword
        {
            get { return tranword; }
            set { tranword = value; }
        }
        public string FromAddress
        {
            get { return fromAddress; }
            set { fromAddress = value; }
        }

    }
}
