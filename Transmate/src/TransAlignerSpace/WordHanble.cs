/*
 * Reads Word documents and turns their text into a list of source and translation segment pairs.
 * OpenWord opens a .docx read-only, or first converts a .doc into a .docx in a temp folder.
 * GetText then walks Body into paragraphs and tables, then runs, then text. Text boxes and
 * alternate-content fallbacks re-enter the same body walk. Run text collects in NowString and is
 * flushed as one segment at each paragraph end or line break, skipping blank segments; Fc decides
 * whether segments pair up within one file or match by position across two files. Each GetText
 * closes the package, and a null MyMainDocumentPart tells the next call to open its file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace TransAlignerSpace
{
    public class WordHanble
    {
        /// <summary>
        /// Null means no document is open: GetText checks it to decide whether to call OpenWord,
        /// and Close sets it back to null.
        /// </summary>
        private MainDocumentPart MyMainDocumentPart;
        private WordprocessingDocument Package;
        /// <summary>
        /// Chooses where each flushed segment goes in dataLst; the two-file GetText overwrites it,
        /// so afterwards it stays DoubleTow.
        /// </summary>
        public FileCount Fc = FileCount.Single;  //读取形式  默认单个文件

        private string lang = "";
        public string Lang
        {
            get { return lang; }
            set { lang = value; }
        }

        /// <summary>
        /// Shared by the paragraph, break and text-box paths; it holds run text gathered since the
        /// last flush and is emptied after every flush.
        /// </summary>
        private System.Text.StringBuilder NowString = new StringBuilder();  //当前段落文本

        internal SouAndTranLst DataLst //翻译文件时使用
        {
            get { return dataLst; }
            set { dataLst = value; }
        }
        /// <summary>
        /// GetText never clears this list, so entries from earlier calls on the same instance stay
        /// and new segments are added to or matched against them.
        /// </summary>
        private SouAndTranLst dataLst = new SouAndTranLst(); // 返回的段落数据lst

        /// <summary>
        /// A 1-based counter. In Single mode it moves once per segment, so after incrementing,
        /// index/2 is the pair number; in the two-file modes it is the 1-based list position of the
        /// next entry.
        /// </summary>
        private int index = 1;
        private bool isadd = true;
        public WordHanble(FileCount fc)
        {
            this.Fc = fc;
        }
        public WordHanble() { }
        /// <summary>
        /// The existence check comes first; any extension other than .doc or .docx leaves Package
        /// and MyMainDocumentPart unchanged.
        /// </summary>
        public void OpenWord(string filename)  //打开word文件
        {
            if (!System.IO.File.Exists(filename))
            {
                throw new System.IO.FileNotFoundException("文件不存在！");
            }
            string exname = System.IO.Path.GetExtension(filename).ToLower();
            switch (exname)
            {
                case ".doc":
                    // WordprocessingDocument reads only Open XML packages, so the binary .doc is
                    // loaded with Aspose.Words and saved as .docx under the user's Documents temp
                    // folder.
                    Aspose.Words.Document doc = new Aspose.Words.Document(filename);
                    string foldername = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SampleVendor\\Temp\\";
                    if (!System.IO.Directory.Exists(foldername))
                    {
                        System.IO.Directory.CreateDirectory(foldername);
                    }
                    // Appends "x" to the file name, e.g. report.doc becomes report.docx in the
                    // temp folder; converting another file with the same name overwrites the
                    // earlier copy.
                    foldername = foldername + System.IO.Path.GetFileName(filename) + "x";
                    doc.Save(foldername);
                    try
                    {
                        // Opened read-only (false), so nothing is ever written back to the
                        // converted copy.
                        Package = WordprocessingDocument.Open(foldername, false);
                    }
                    catch
                    {
                        Package = null;
                        throw new System.IO.FileLoadException("打开word失败！");
                    }
                    try
                    {
                        MyMainDocumentPart = Package.MainDocumentPart;
                    }
                    catch (Exception e)
                    {
                        Close();
                        MyMainDocumentPart = null;
                        throw e;
                    }
                    break;
                case ".docx":
                    try
                    {
                        Package = WordprocessingDocument.Open(filename, false);
                        MyMainDocumentPart = Package.MainDocumentPart;
                    }
                    catch (Exception e)
                    {
                        Package = null;
                        MyMainDocumentPart = null;
                        throw e;
                    }
                    break;
            }
        }

        public SouAndTranLst GetText(string filenameone, string filenametow)  //翻译和校对时调用的获取段落
        {
            Fc = FileCount.DoubleOne;
            // First pass: each nonblank segment becomes a new entry holding SouWord. The second
            // pass resets index to 1 and fills TranWord at the same positions. Example: 3 segments
            // in the first file and 4 in the second give entries 1–3 with both texts and a 4th
            // with an empty SouWord.
            dataLst = GetText(filenameone);
            Fc = FileCount.DoubleTow;
            return GetText(filenametow);
        }
        /// <summary>
        /// The filename is used only when no document is open; if OpenWord was called beforehand,
        /// that already-open document is read instead.
        /// </summary>
        public SouAndTranLst GetText(string filename)  //获取段落文本
        {
            try //获取段落文本信息
            {
                if (MyMainDocumentPart == null)
                {
                    OpenWord(filename);
                }
                // Restarts numbering for this document, while the entries already in DataLst stay.
                index = 1;
                // Only the Body child of the document root is walked; any other child is ignored.
                IEnumerable<OpenXmlElement> elements = MyMainDocumentPart.Document.Elements();
                foreach (OpenXmlElement element in elements)
                {
                    switch (element.GetType().Name)
                    {
                        case "Body":
                            GetElementBody(element);
                            break;
                    }
                }
                // Closing resets MyMainDocumentPart, so the next GetText call opens its own file.
                Close();
                return DataLst;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Shared by the document body, table cells and text-box content, so segments from all
        /// three follow the same placement rules in reading order.
        /// </summary>
        public void GetElementBody(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    case "Paragraph":
                        GetElementParagraph(element);

                        // Blank or whitespace-only paragraphs create no entry and do not advance
                        // index, so pairing and positions count only nonblank segments.
                        if (string.IsNullOrEmpty(NowString.ToString().Trim()))
                        {
                        }
                        else
                        {
                            if (Fc == FileCount.Single)
                            {
                                // Single-mode trace: index starts at 1. The first segment makes
                                // index 2 and ParagraphIndex 1 as source; the second fills that
                                // entry's TranWord and makes index 3; the third starts a new entry
                                // with index 4 and ParagraphIndex 2.
                                if (DataLst.Count == 0)
                                {
                                    DataLst.Add(new SouAndTran() { ParagraphIndex = (index += 1) / 2, SouWord = NowString.ToString(), TranWord = "" });
                                }
                                else
                                {
                                    // A non-empty TranWord on the last entry means that pair is
                                    // complete; flushed text is never blank, so a filled TranWord
                                    // stays non-empty.
                                    if (!string.IsNullOrEmpty(DataLst[DataLst.Count - 1].TranWord))
                                    {
                                        DataLst.Add(new SouAndTran() { ParagraphIndex = (index += 1) / 2, SouWord = NowString.ToString(), TranWord = "" });
                                    }
                                    else
                                    {
                                        DataLst[DataLst.Count - 1].TranWord = NowString.ToString(); ++index;
                                    }
                                }
                            }
                            else
                            {
                                if (Fc == FileCount.DoubleOne)
                                {
                                    DataLst.Add(new SouAndTran() { ParagraphIndex = index++, SouWord = NowString.ToString(), TranWord = "" });
                                }
                                else
                                {
                                    // When index passes the list count, the second file has more
                                    // segments than the first, so the extra text is appended with
                                    // an empty SouWord.
                                    if (index > DataLst.Count)
                                    {
                                        DataLst.Add(new SouAndTran() { ParagraphIndex = index++, SouWord = "", TranWord = NowString.ToString() });
                                    }
                                    else
                                    {
                                        // index - 1 turns the 1-based position into a list index
                                        // before the counter moves on.
                                        DataLst[index++ - 1].TranWord = NowString.ToString();
                                    }
                                }
                            }
                        }

                        // Cleared after every paragraph, blank or not, so text never carries over
                        // into the next paragraph.
                        NowString.Length = 0;
                        break;
                    case "Table":
                        GetElementTableRow(element);
                        break;
                }
            }
        }
        /// <summary>
        /// Looks at the SDK class name of each child. Hyperlinks, smart tags and inserted (tracked)
        /// runs act only as wrappers, so their children are walked as paragraph content.
        /// </summary>
        public void GetElementParagraph(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            bool b;
            foreach (OpenXmlElement element in elements)
            {
                b = false;
                switch (element.GetType().Name)
                {
                    case "Run":
                        GetElementRun(element);
                        break;
                    case "SmartTagRun":
                        GetElementParagraph(element);
                        break;
                    case "Hyperlink":
                        GetElementParagraph(element);
                        break;
                    case "InsertedRun":
                        GetElementParagraph(element);
                        break;
                    // Children whose class name matched nothing fall back to their XML local name,
                    // so a "smartTag" or "r" element is still read when the SDK gives it another
                    // class.
                    default:
                        b = true;
                        break;
                }
                if (b)
                {
                    if (!string.IsNullOrEmpty(element.LocalName))
                    {
                        switch (element.LocalName.ToLower())
                        {
                            case "smarttag":
                                GetElementParagraph(element);
                                break;
                            case "r":
                                GetElementRun(element);
                                break;
                        }
                    }
                }
            }
        }
        public void GetElementRun(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            bool b;
            foreach (OpenXmlElement element in elements)
            {
                b = false;
                switch (element.GetType().Name)
                {
                    // A field code containing PAGEREF sets isadd to true.
                    case "FieldCode":
                        if (element.InnerText.IndexOf("PAGEREF") >= 0)
                        {
                            isadd = true;
                        }
                        break;
                    // A line or carriage break flushes the text gathered so far as its own
                    // segment, using the same rules as a paragraph end. A paragraph with two
                    // breaks can therefore yield three segments, the last flushed at the paragraph
                    // end.
                    case "Break":
                    case "CarriageReturn":
                        if (!string.IsNullOrEmpty(NowString.ToString().Trim()))
                        {
                            if (Fc == FileCount.Single)
                            {
                                if (DataLst.Count == 0)
                                {
                                    DataLst.Add(new SouAndTran() { ParagraphIndex = (index += 1) / 2, SouWord = NowString.ToString(), TranWord = "" });
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(DataLst[DataLst.Count - 1].TranWord))
                                    {
                                        DataLst.Add(new SouAndTran() { ParagraphIndex = (index += 1) / 2, SouWord = NowString.ToString(), TranWord = "" });
                                    }
                                    else
                                    {
                                        DataLst[DataLst.Count - 1].TranWord = NowString.ToString(); ++index;
                                    }
                                }
                            }
                            else
                            {
                                if (Fc == FileCount.DoubleOne)
                                {
                                    DataLst.Add(new SouAndTran() { ParagraphIndex = index++, SouWord = NowString.ToString(), TranWord = "" });
                                }
                                else
                                {
                                    if (index > DataLst.Count)
                                    {
                                        DataLst.Add(new SouAndTran() { ParagraphIndex = index++, SouWord = "", TranWord = NowString.ToString() });
                                    }
                                    else
                                    {
                                        DataLst[index++ - 1].TranWord = NowString.ToString();
                                    }
                                }
                            }
                        }
                        NowString.Length = 0;
                        break;
                    // Text is appended only while isadd is true; otherwise this text element is
                    // dropped and the flag goes back to true, so one skip affects one element at
                    // most.
                    case "Text":
                        if (isadd)
                        {
                            NowString.Append(element.InnerText);
                        }
                        else {
                            isadd = true;
                        }
                        break;
                    // Shapes inside a picture can hold text boxes whose paragraphs run through
                    // GetElementBody. NowString still holds the outer paragraph's text at that
                    // point, so that text is flushed together with the first text-box paragraph.
                    case "Picture":
                        GetElementPicture(element);
                        break;
                    // Only the Fallback branch of alternate content is read; text that appears
                    // only in the Choice branch is not collected.
                    case "AlternateContent":
                        GetElemetAlternateContentFallback(element);
                        break;
                    default:
                        b = true;
                        break;
                }
                if (b)
                {
                    if (!string.IsNullOrEmpty(element.LocalName))
                    {
                        switch (element.LocalName.ToLower())
                        {
                            case "t":
                                if (isadd)
                                {
                                    NowString.Append(element.InnerText);
                                }
                                else {
                                    isadd = true;
                                }
                                break;
                        }
                    }
                }
            }
        }
        public void GetElemetAlternateContentFallback(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    // Fallback content is walked like a run, so pictures and text inside it reach
                    // the same handlers.
                    case "AlternateContentFallback":
                        GetElementRun(element);
                        break;
                }
            }
        }
        public void GetElementPicture(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    case "Rectangle":
                        GetElementRectangle(element);
                        break;
                    case "Shape":
                        GetElementRectangle(element);
                        break;
                    // Groups recurse, so shapes nested at any depth of grouping are still searched
                    // for text boxes.
                    case "Group":
                        GetElementPicture(element);
                        break;
                }
            }
        }
        public void GetElementRectangle(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    case "TextBox":
                        foreach (OpenXmlElement box in element.Elements())
                        {
                            switch (box.GetType().Name)
                            {
                                // Text-box content is treated as a body, so its paragraphs and
                                // tables become ordinary segments.
                                case "TextBoxContent": GetElementBody(box); break;
                            }
                        }
                        break;
                }
            }
        }
        public void GetElementTableRow(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    // Only row children are followed; table properties and grid definitions carry
                    // no text and are skipped.
                    case "TableRow":
                        GetElementTableCell(element);
                        break;
                }
            }
        }
        public void GetElementTableCell(OpenXmlElement oxe)
        {
            IEnumerable<OpenXmlElement> elements = oxe.Elements();
            foreach (OpenXmlElement element in elements)
            {
                switch (element.GetType().Name)
                {
                    // Each cell is walked as a body, so cell paragraphs become segments in row
                    // order, left to right, and nested tables recurse through GetElementBody.
                    case "TableCell":
                        GetElementBody(element);
                        break;
                }
            }
        }

        public void Close()
        {
            // Does nothing when no package is open; after closing, both fields are nulled so that
            // GetText knows it must reopen a file.
            if (Package != null)
            {
                Package.Close();
                MyMainDocumentPart = null;
                Package = null;
            }
        }
    }
}
