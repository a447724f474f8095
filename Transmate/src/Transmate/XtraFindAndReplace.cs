using System.Collections.Generic;
using System.Linq;
using MemoryDataBaseInfo;
using QuaraTia.Event;
using UEFrame.FileStyle;

namespace Transmate
{
    /// <summary>
    /// 翻译窗口的查找替换: the memory data find/replace window over the rows of an open document.
    /// Its source and target fields are the rows' SouWord and TranWord, which the window calls Orig
    /// and Tran; the events it raises name the document's columns.
    /// </summary>
    public class XtraFindAndReplace : XtraFindAndReplaceForMemoryData
    {
        private readonly Dictionary<FintWord, FintWord> handlers = new Dictionary<FintWord, FintWord>();
        private TransmateDataLst trandataLst;

        /// <summary>
        /// The document searched: its rows' plain source and target text.
        /// </summary>
        public TransmateDataLst TrandataLst
        {
            get { return trandataLst; }
            set
            {
                trandataLst = value;
                List = value.Select(t => new MemoryFields { Orig = t.SouWordPlainText, Tran = t.TranWordPlainText }).ToList();
            }
        }

        /// <summary>
        /// The document column the search starts in: SouWord searches the source first, any other
        /// column (TranWord, Annotation) the target.
        /// </summary>
        public string ColumnFieldName
        {
            get { return CurrentColumn == "Orig" ? "SouWord" : "TranWord"; }
            set { CurrentColumn = value == "SouWord" ? "Orig" : "Tran"; }
        }

        public new event FintWord GetFintWord
        {
            add
            {
                if (value == null || handlers.ContainsKey(value))
                {
                    return;
                }
                FintWord handler = e =>
                {
                    e.FieldName = e.FieldName == "Orig" ? "SouWord" : "TranWord";
                    value(e);
                };
                handlers.Add(value, handler);
                base.GetFintWord += handler;
            }
            remove
            {
                FintWord handler;
                if (value != null && handlers.TryGetValue(value, out handler))
                {
                    base.GetFintWord -= handler;
                    handlers.Remove(value);
                }
            }
        }
    }
}
