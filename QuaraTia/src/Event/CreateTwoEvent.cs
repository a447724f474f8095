/*
 * Plain data holder for a second set of creation settings. It holds a save flag, a file name,
 * source and target languages, a term file choice, an incoming memory file, lists of outgoing
 * memory files, and an int priority.
 */
using System.Collections.Generic;

namespace QuaraTia.Event
{
    public class CreateTwoEvent
    {
        private bool isSave;

        public bool IsSave
        {
            get { return isSave; }
            set { isSave = value; }
        }

        private string pFileName;

        public string PFileName
        {
            get { return pFileName; }
            set { pFileName = value; }
        }

        /// <summary>
        /// The language and type strings start empty, while PFileName, SykTermFileId and
        /// MemFileInId start as null.
        /// </summary>
        private string souLang = "";

        public string SouLang
        {
            get { return souLang; }
            set { souLang = value; }
        }


        private string tanLang = "";

        public string TanLang
        {
            get { return tanLang; }
            set { tanLang = value; }
        }

        private string termFileType = "";

        public string TermFileType
        {
            get { return termFileType; }
            set { termFileType = value; }
        }


        private string sykTermFileId;

        public string SykTermFileId
        {
            get { return sykTermFileId; }
            set { sykTermFileId = value; }
        }

        private string memFileInType = "";

        public string MemFileInType
        {
            get { return memFileInType; }
            set { memFileInType = value; }
        }

        private string memFileInId;

        public string MemFileInId
        {
            get { return memFileInId; }
            set { memFileInId = value; }
        }

        /// <summary>
        /// The out-memory type and id lists are created non-null, so callers can Add to them at
        /// once. The setter stores the given list reference, so a caller can also replace the list
        /// with null.
        /// </summary>
        private List<string> memFileOutType = new List<string>();

        public List<string> MemFileOutType
        {
            get { return memFileOutType; }
            set { memFileOutType = value; }
        }

        private List<string> memFileOutId = new List<string>();

        public List<string> MemFileOutId
        {
            get { return memFileOutId; }
            set { memFileOutId = value; }
        }

        /// <summary>
        /// Priority is an int here, unlike the bool Priority of CreateOneEven.
        /// </summary>
        private int priority;

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }


    }
}
