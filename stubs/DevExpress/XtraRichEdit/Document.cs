// Stand-in for DevExpress: the rich-text document API (DevExpress.XtraRichEdit.API.Native), written from the
// program's calls. A document is a run model: its text plus one format per character, and one more format for
// the final paragraph mark (so Range.Length is the text length + 1, as in DevExpress). Positions are plain
// character offsets; a range is a snapshot of two offsets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// Keeps a document as a string plus one format per character, and every text edit goes through
    /// Splice and every format change through ApplyFormat, which keep the format list one longer
    /// than the text. A link exists only as the Link of its characters' formats, so Hyperlinks and
    /// Hyperlink.Range find links by scanning every character. CharacterProperties reads the
    /// formats of its range once, when it is created, and records each value set;
    /// EndUpdateCharacters then writes those values through ApplyFormat. Each change notifies the
    /// owning control, but not before the last EndUpdate. Unlike DevExpress, there are no
    /// paragraphs, tables, images or styles: a paragraph is only a newline in the text.
    /// </summary>
    public enum UnderlineType { None, Single, Double, Dotted, Dashed, Wave }
    public enum StrikeoutType { None, Single, Double }

    [Flags]
    public enum SearchOptions { None = 0, CaseSensitive = 1, WholeWord = 2 }

    internal enum CharScript { None, Subscript, Superscript }

    /// <summary>The format of one character.</summary>
    internal sealed class CharFormat
    {
        public string FontName = "Calibri";
        public float FontSize = 11f;
        public bool Bold, Italic;
        public UnderlineType Underline;
        public StrikeoutType Strikeout;
        public CharScript Script;
        public Color ForeColor = Color.Empty;
        public Color BackColor = Color.Empty;
        public Hyperlink Link;

        public CharFormat Clone() { return (CharFormat)MemberwiseClone(); }

        public CharFormat WithoutLink()
        {
            if (Link == null) return this;
            CharFormat f = Clone();
            f.Link = null;
            return f;
        }

        public bool SameAs(CharFormat o)
        {
            return o == this || (o.FontName == FontName && o.FontSize == FontSize && o.Bold == Bold && o.Italic == Italic
                && o.Underline == Underline && o.Strikeout == Strikeout && o.Script == Script
                && o.ForeColor.ToArgb() == ForeColor.ToArgb() && o.ForeColor.IsEmpty == ForeColor.IsEmpty
                && o.BackColor.ToArgb() == BackColor.ToArgb() && o.BackColor.IsEmpty == BackColor.IsEmpty && o.Link == Link);
        }
    }

    /// <summary>The character properties DevExpress shares between its property objects; the program copies
    /// formatting through these properties by reflection.</summary>
    public interface CharacterPropertiesBase
    {
        string FontName { get; set; }
        float? FontSize { get; set; }
        bool? Bold { get; set; }
        bool? Italic { get; set; }
        UnderlineType? Underline { get; set; }
        StrikeoutType? Strikeout { get; set; }
        bool? Subscript { get; set; }
        bool? Superscript { get; set; }
        Color? ForeColor { get; set; }
        Color? BackColor { get; set; }
    }

    /// <summary>Formatting of a range: a value is null when the range mixes values. Values set are applied by
    /// EndUpdateCharacters; setting null changes nothing.</summary>
    public partial class CharacterProperties : CharacterPropertiesBase
    {
        private readonly SubDocument doc;
        private readonly int start, end;
        private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
        private string fontName;
        private float? fontSize;
        private bool? bold, italic, subscript, superscript;
        private UnderlineType? underline;
        private StrikeoutType? strikeout;
        private Color? foreColor, backColor;

        internal CharacterProperties(SubDocument doc, int start, int end)
        {
            this.doc = doc;
            this.start = start;
            this.end = end;
            List<CharFormat> fs = doc.FormatsOf(start, end);
            fontName = Same(fs, f => f.FontName);
            fontSize = SameV(fs, f => f.FontSize);
            bold = SameV(fs, f => f.Bold);
            italic = SameV(fs, f => f.Italic);
            underline = SameV(fs, f => f.Underline);
            strikeout = SameV(fs, f => f.Strikeout);
            subscript = SameV(fs, f => f.Script == CharScript.Subscript);
            superscript = SameV(fs, f => f.Script == CharScript.Superscript);
            foreColor = SameV(fs, f => f.ForeColor);
            backColor = SameV(fs, f => f.BackColor);
        }

        private static T Same<T>(List<CharFormat> fs, Func<CharFormat, T> get) where T : class
        {
            T v = get(fs[0]);
            foreach (CharFormat f in fs) if (!Equals(get(f), v)) return null;
            return v;
        }

        private static T? SameV<T>(List<CharFormat> fs, Func<CharFormat, T> get) where T : struct
        {
            T v = get(fs[0]);
            foreach (CharFormat f in fs) if (!Equals(get(f), v)) return null;
            return v;
        }

        private void Set<T>(ref T field, T value, string name)
        {
            if (value == null) return;
            field = value;
            changes[name] = value;
        }

        public string FontName { get { return fontName; } set { Set(ref fontName, value, "FontName"); } }
        public float? FontSize { get { return fontSize; } set { Set(ref fontSize, value, "FontSize"); } }
        public bool? Bold { get { return bold; } set { Set(ref bold, value, "Bold"); } }
        public bool? Italic { get { return italic; } set { Set(ref italic, value, "Italic"); } }
        public UnderlineType? Underline { get { return underline; } set { Set(ref underline, value, "Underline"); } }
        public StrikeoutType? Strikeout { get { return strikeout; } set { Set(ref strikeout, value, "Strikeout"); } }
        public Color? ForeColor { get { return foreColor; } set { Set(ref foreColor, value, "ForeColor"); } }
        public Color? BackColor { get { return backColor; } set { Set(ref backColor, value, "BackColor"); } }

        public bool? Subscript
        {
            get { return subscript; }
            set { Set(ref subscript, value, "Subscript"); if (value == true) { superscript = false; changes.Remove("Superscript"); } }
        }

        public bool? Superscript
        {
            get { return superscript; }
            set { Set(ref superscript, value, "Superscript"); if (value == true) { subscript = false; changes.Remove("Subscript"); } }
        }

        internal void Apply()
        {
            if (changes.Count == 0) return;
            doc.ApplyFormat(start, end, ApplyTo);
        }

        private void ApplyTo(CharFormat f)
        {
            object v;
            if (changes.TryGetValue("FontName", out v)) f.FontName = (string)v;
            if (changes.TryGetValue("FontSize", out v)) f.FontSize = (float)v;
            if (changes.TryGetValue("Bold", out v)) f.Bold = (bool)v;
            if (changes.TryGetValue("Italic", out v)) f.Italic = (bool)v;
            if (changes.TryGetValue("Underline", out v)) f.Underline = (UnderlineType)v;
            if (changes.TryGetValue("Strikeout", out v)) f.Strikeout = (StrikeoutType)v;
            if (changes.TryGetValue("ForeColor", out v)) f.ForeColor = (Color)v;
            if (changes.TryGetValue("BackColor", out v)) f.BackColor = (Color)v;
            if (changes.TryGetValue("Subscript", out v))
            {
                if ((bool)v) f.Script = CharScript.Subscript;
                else if (f.Script == CharScript.Subscript) f.Script = CharScript.None;
            }
            if (changes.TryGetValue("Superscript", out v))
            {
                if ((bool)v) f.Script = CharScript.Superscript;
                else if (f.Script == CharScript.Superscript) f.Script = CharScript.None;
            }
        }
    }

    public partial class DocumentPosition
    {
        internal readonly int Pos;
        internal DocumentPosition(int pos) { Pos = pos; }
        public int ToInt() { return Pos; }
        public override string ToString() { return Pos.ToString(); }
    }

    public partial class DocumentRange
    {
        internal readonly SubDocument Doc;
        internal readonly int From, To;

        internal DocumentRange(SubDocument doc, int from, int to)
        {
            Doc = doc;
            From = from;
            To = Math.Max(from, to);
        }

        public DocumentPosition Start { get { return new DocumentPosition(From); } }
        public DocumentPosition End { get { return new DocumentPosition(To); } }
        public int Length { get { return To - From; } }

        public SubDocument BeginUpdateDocument() { return Doc; }
        /// <summary>
        /// Does nothing in this stub, because the returned document was never locked; in
        /// DevExpress, this call ends the update that BeginUpdateDocument began.
        /// </summary>
        public void EndUpdateDocument(SubDocument document) { }
        public override string ToString() { return "Start: " + From + "; Length: " + Length; }
    }

    /// <summary>Named by the program only as a using-alias target.</summary>
    public partial class DocumentSelection : DocumentRange
    {
        internal DocumentSelection(SubDocument doc, int from, int to) : base(doc, from, to) { }
    }

    public partial class CustomMark
    {
        /// <summary>
        /// The position is stored as given and does not shift when text is inserted or deleted
        /// before it, unlike a DevExpress custom mark.
        /// </summary>
        internal CustomMark(DocumentPosition position) { Position = position; }
        public DocumentPosition Position { get; private set; }
        public object UserData { get; set; }
    }

    public partial class Hyperlink
    {
        internal SubDocument Doc;
        public string NavigateUri { get; set; }

        /// <summary>The characters that carry this link.</summary>
        public DocumentRange Range
        {
            get
            {
                int from = -1, to = -1;
                if (Doc != null)
                    for (int i = 0; i < Doc.TextLength; i++)
                        if (Doc.Formats[i].Link == this) { if (from < 0) from = i; to = i + 1; }
                return from < 0 ? new DocumentRange(Doc, 0, 0) : new DocumentRange(Doc, from, to);
            }
        }
    }

    public partial class HyperlinkCollection
    {
        private readonly List<Hyperlink> items;
        internal HyperlinkCollection(List<Hyperlink> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public Hyperlink this[int index] { get { return items[index]; } }
    }

    /// <summary>The run model with the operations on characters.</summary>
    public partial class SubDocument
    {
        internal readonly StringBuilder Text = new StringBuilder();
        /// <summary>One format per character plus the final paragraph mark's.</summary>
        internal readonly List<CharFormat> Formats = new List<CharFormat> { new CharFormat() };
        internal RichEditControl Owner;
        internal int SelStart, SelLength;
        private int updateLevel;
        private bool changed;

        internal int TextLength { get { return Text.Length; } }

        internal int Clamp(int pos) { return Math.Max(0, Math.Min(pos, TextLength)); }

        /// <summary>The format new text at pos takes: the character before, else the first one (or the mark).</summary>
        internal CharFormat InheritedFormat(int pos)
        {
            pos = Clamp(pos);
            return (pos > 0 ? Formats[pos - 1] : Formats[0]).WithoutLink();
        }

        internal List<CharFormat> FormatsOf(int start, int end)
        {
            start = Clamp(start);
            end = Math.Min(end, TextLength);
            if (end <= start) return new List<CharFormat> { InheritedFormat(start) };
            return Formats.GetRange(start, end - start);
        }

        /// <summary>True while changes made inside BeginUpdate/EndUpdate are not yet shown by the owner control.</summary>
        internal bool Pending { get { return changed; } }

        internal void BeginChange()
        {
            if (!changed && Owner != null)
            {
                Owner.PullSelection(this);
                Owner.SaveUndoState();
            }
            changed = true;
        }

        internal void EndChange()
        {
            if (updateLevel > 0) return;
            changed = false;
            if (Owner != null) Owner.OnDocumentChanged();
        }

        internal void LockChanges() { updateLevel++; }

        internal void UnlockChanges()
        {
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0 && changed) EndChange();
        }

        /// <summary>Replaces [start, start+length) with s, formatted by fmts (one per char) or by fmt.</summary>
        internal void Splice(int start, int length, string s, IList<CharFormat> fmts, CharFormat fmt)
        {
            start = Clamp(start);
            length = Math.Max(0, Math.Min(length, TextLength - start));
            s = (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            if (length == 0 && s.Length == 0) return;
            BeginChange();
            Text.Remove(start, length).Insert(start, s);
            Formats.RemoveRange(start, length);
            for (int i = 0; i < s.Length; i++)
            {
                CharFormat f = fmts != null ? fmts[i] : fmt;
                if (f.Link != null) f.Link.Doc = this;
                Formats.Insert(start + i, f);
            }
            // The selection follows the edit: ends at or after the replaced part move by the change in length;
            // a caret where text is inserted moves behind it; a selection that was replaced covers the new text.
            int delta = s.Length - length, n = s.Length;
            Func<int, bool, int> map = (p, isEnd) =>
                p < start || (p == start && length > 0) ? p : p >= start + length ? p + delta : (isEnd ? start + n : start);
            int selEnd = map(SelStart + SelLength, true);
            SelStart = map(SelStart, false);
            SelLength = Math.Max(0, selEnd - SelStart);
            EndChange();
        }

        internal void ApplyFormat(int start, int end, Action<CharFormat> change)
        {
            start = Clamp(start);
            end = Math.Min(end, TextLength + 1);
            if (end <= start && start == TextLength) end = start + 1;
            BeginChange();
            Dictionary<CharFormat, CharFormat> done = new Dictionary<CharFormat, CharFormat>();
            for (int i = start; i < end; i++)
            {
                CharFormat f;
                if (!done.TryGetValue(Formats[i], out f))
                {
                    f = Formats[i].Clone();
                    change(f);
                    done[Formats[i]] = f;
                }
                Formats[i] = f;
            }
            EndChange();
        }

        /// <summary>Sets the whole content: text with its formats, and the paragraph mark's format.</summary>
        internal void SetContent(string s, List<CharFormat> fmts, CharFormat mark)
        {
            BeginChange();
            Text.Length = 0;
            Formats.Clear();
            Formats.Add(mark);
            SelStart = SelLength = 0;
            updateLevel++;
            Splice(0, 0, s, fmts, mark.WithoutLink());
            updateLevel--;
            SelStart = SelLength = 0;
            EndChange();
        }

        internal string GetHtml() { return HtmlConverter.Write(this); }

        internal void SetHtml(string html)
        {
            List<CharFormat> fmts;
            CharFormat mark;
            string s = HtmlConverter.Parse(html, out fmts, out mark);
            SetContent(s, fmts, mark);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(this, range.From, range.To);
        }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            if (properties != null) properties.Apply();
        }
    }

    public partial class Document : SubDocument
    {
        internal Document() { }

        public DocumentRange Range { get { return new DocumentRange(this, 0, TextLength + 1); } }

        public DocumentRange Selection
        {
            get
            {
                if (Owner != null) Owner.PullSelection(this);
                return new DocumentRange(this, SelStart, SelStart + SelLength);
            }
            set
            {
                SelStart = Clamp(value.From);
                SelLength = Clamp(value.To) - SelStart;
                if (Owner != null) Owner.PushSelection();
            }
        }

        public DocumentPosition CaretPosition
        {
            get { return Selection.End; }
            set { Selection = new DocumentRange(this, value.Pos, value.Pos); }
        }

        public DocumentPosition CreatePosition(int start) { return new DocumentPosition(Clamp(start)); }
        public DocumentRange CreateRange(int start, int length) { return new DocumentRange(this, start, start + length); }
        public DocumentRange CreateRange(DocumentPosition start, int length) { return CreateRange(start.Pos, length); }

        public string GetText(DocumentRange range)
        {
            int from = Clamp(range.From);
            return Text.ToString(from, Clamp(range.To) - from);
        }

        public DocumentRange InsertText(DocumentPosition pos, string text)
        {
            int at = Clamp(pos.Pos);
            Splice(at, 0, text, null, InheritedFormat(at));
            return new DocumentRange(this, at, at + (text ?? "").Length);
        }

        public void InsertHtmlText(DocumentPosition pos, string htmlText)
        {
            List<CharFormat> fmts;
            CharFormat mark;
            string s = HtmlConverter.Parse(htmlText, out fmts, out mark);
            Splice(pos.Pos, 0, s, fmts, null);
        }

        public void Replace(DocumentRange range, string text)
        {
            int from = Clamp(range.From);
            Splice(from, range.To - from, text, null, from < Clamp(range.To) ? Formats[from].WithoutLink() : InheritedFormat(from));
        }

        public void Delete(DocumentRange range)
        {
            Splice(range.From, range.To - range.From, "", null, null);
        }

        public void BeginUpdate() { LockChanges(); }
        public void EndUpdate() { UnlockChanges(); }

        public DocumentRange[] FindAll(string textToFind, SearchOptions options)
        {
            List<DocumentRange> found = new List<DocumentRange>();
            if (string.IsNullOrEmpty(textToFind)) return found.ToArray();
            string s = Text.ToString();
            StringComparison cmp = (options & SearchOptions.CaseSensitive) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = s.IndexOf(textToFind, cmp); i >= 0; i = s.IndexOf(textToFind, i + textToFind.Length, cmp))
            {
                int end = i + textToFind.Length;
                if ((options & SearchOptions.WholeWord) != 0
                    && ((i > 0 && char.IsLetterOrDigit(s[i - 1])) || (end < s.Length && char.IsLetterOrDigit(s[end])))) continue;
                found.Add(new DocumentRange(this, i, end));
            }
            return found.ToArray();
        }

        /// <summary>A mark that would follow its position through edits; the program never reads it back.</summary>
        public CustomMark CreateCustomMark(DocumentPosition position, object userData)
        {
            return new CustomMark(position) { UserData = userData };
        }

        public HyperlinkCollection Hyperlinks
        {
            get
            {
                List<Hyperlink> links = new List<Hyperlink>();
                for (int i = 0; i < TextLength; i++)
                    if (Formats[i].Link != null && !links.Contains(Formats[i].Link)) links.Add(Formats[i].Link);
                return new HyperlinkCollection(links);
            }
        }

        /// <summary>Links the range and gives it the hyperlink look (blue, underlined).</summary>
        public Hyperlink CreateHyperlink(DocumentRange range)
        {
            Hyperlink link = new Hyperlink { Doc = this };
            ApplyFormat(range.From, Math.Min(range.To, TextLength), f => { f.Link = link; f.ForeColor = Color.Blue; f.Underline = UnderlineType.Single; });
            return link;
        }

        /// <summary>Unlinks the text; its look stays.</summary>
        public void RemoveHyperlink(Hyperlink hyperlink)
        {
            DocumentRange r = hyperlink.Range;
            if (r.Length > 0) ApplyFormat(r.From, r.To, f => f.Link = null);
        }
    }
}
