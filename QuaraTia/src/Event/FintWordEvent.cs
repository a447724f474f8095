/*
 * Holds two data classes. FintWordEvent describes a find or replace location in a row: the row
 * index, the start and length within a named field, the search and replacement texts, and a case
 * flag. MemAndTremEvent bundles source and target text with lists of memory and term matches.
 */
namespace QuaraTia.Event {
    public class FintWordEvent {
        /// <summary>
        /// Start and Length locate the text inside the FieldName value of row Rowindex.
        /// </summary>
        public int Rowindex { get; set; }

        public int Start { get; set; }

        public int Length { get; set; }

        public string FieldName { get; set; }

        public FintOrReplace FintOrR { get; set; }

        public string SouText { get; set; }

        public string ReplaceText { get; set; }

        public bool NotUpperAndLower { get; set; }
    }

    public class MemAndTremEvent {
        private string souWord = "";

        public string SouWord
        {
            get { return souWord; }
            set { souWord = value; }
        }
        private string tranWord = "";

        public string TranWord
        {
            get { return tranWord; }
            set { tranWord = value; }
        }
        /// <summary>
        /// Both match lists start empty, so callers can add to them without a null check.
        /// </summary>
        private System.Collections.Generic.List<CustomTerm> memLst = new System.Collections.Generic.List<CustomTerm>();

        public System.Collections.Generic.List<CustomTerm> MemLst
        {
            get { return memLst; }
            set { memLst = value; }
        }
        private System.Collections.Generic.List<CustomTerm> termLst = new System.Collections.Generic.List<CustomTerm>();

        public System.Collections.Generic.List<CustomTerm> TermLst
        {
            get { return termLst; }
            set { termLst = value; }
        }
        /// <summary>
        /// Pindex is a string that starts as "0", not an int.
        /// </summary>
        private string pindex="0";

        public string Pindex
        {
            get { return pindex; }
            set { pindex = value; }
        }
    }
}
