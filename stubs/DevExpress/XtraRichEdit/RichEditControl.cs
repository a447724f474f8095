// Stand-in for DevExpress: RichEditControl and RichEditDocumentServer, written from the program's calls.
// RichEditControl is a RichTextBox that shows a Document (the run model in Document.cs): changes made
// through the Document API are drawn into the box; what the user types is diffed back into the model.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Menu;
using DevExpress.XtraSpellChecker;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public partial class SpellCheckerOptions
    {
        public bool AutoDetectDocumentCulture { get; set; } = true;
    }

    public partial class RichEditControlOptions
    {
        private readonly SpellCheckerOptions spellChecker = new SpellCheckerOptions();
        public SpellCheckerOptions SpellChecker { get { return spellChecker; } }
    }

    /// <summary>The text just typed (one character, before the caret); the handler may widen it to the left
    /// and set ReplaceWith, which then replaces it.</summary>
    public partial class AutoCorrectInfo
    {
        private readonly SubDocument doc;
        internal int Start, End;

        internal AutoCorrectInfo(SubDocument doc, int start, int end)
        {
            this.doc = doc;
            Start = start;
            End = end;
        }

        public string Text { get { return doc.Text.ToString(Start, End - Start); } }
        public object ReplaceWith { get; set; }

        public bool DecrementStartPosition()
        {
            if (Start <= 0) return false;
            Start--;
            return true;
        }

        public bool IncrementStartPosition()
        {
            if (Start >= End) return false;
            Start++;
            return true;
        }
    }

    public partial class AutoCorrectEventArgs : EventArgs
    {
        public AutoCorrectInfo AutoCorrectInfo { get; set; }
    }

    public delegate void AutoCorrectEventHandler(object sender, AutoCorrectEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public RichEditPopupMenu Menu { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class FontFormShowingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void FontFormShowingEventHandler(object sender, FontFormShowingEventArgs e);

    /// <summary>Named by the program only as a using-alias target.</summary>
    public partial class RichEditContainerFocusedChangedEventArgs : EventArgs
    {
    }

    public partial class RichEditControl : RichTextBox
    {
        private sealed class Snapshot
        {
            public string Text;
            public CharFormat[] Formats;
            public int SelStart, SelLength;
        }

        private static readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();
        private readonly Document document;
        private readonly RichEditControlOptions options = new RichEditControlOptions();
        private readonly List<Snapshot> undo = new List<Snapshot>(), redo = new List<Snapshot>();
        private int rendering;
        private bool syncing, pendingAutoCorrect;

        public RichEditControl()
        {
            DetectUrls = false;
            document = new Document { Owner = this };
            Render();
        }

        public Document Document { get { return document; } }
        public RichEditControlOptions Options { get { return options; } }
        public SpellChecker SpellChecker { get; set; }

        public event AutoCorrectEventHandler AutoCorrect;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        /// <summary>The font dialog is never shown here, so this is never raised.</summary>
        public event FontFormShowingEventHandler FontFormShowing;

        /// <summary>The document's text (the box's own Text is not overridden: Mono's RichTextBox reads it back
        /// while it is being set).</summary>
        public new string Text
        {
            get { return document.Text.ToString(); }
            set { document.SetContent(value ?? "", null, new CharFormat()); }
        }

        public string HtmlText
        {
            get { return document.GetHtml(); }
            set { document.SetHtml(value); }
        }

        public new bool CanUndo { get { return undo.Count > 0; } }
        public new bool CanRedo { get { return redo.Count > 0; } }

        public new void Undo() { Step(undo, redo); }
        public new void Redo() { Step(redo, undo); }

        private void Step(List<Snapshot> from, List<Snapshot> to)
        {
            if (from.Count == 0) return;
            PullSelection(document);
            to.Add(Take());
            Snapshot s = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            document.Text.Length = 0;
            document.Text.Append(s.Text);
            document.Formats.Clear();
            document.Formats.AddRange(s.Formats);
            document.SelStart = s.SelStart;
            document.SelLength = s.SelLength;
            Render();
            base.OnTextChanged(EventArgs.Empty);
        }

        private Snapshot Take()
        {
            return new Snapshot { Text = document.Text.ToString(), Formats = document.Formats.ToArray(), SelStart = document.SelStart, SelLength = document.SelLength };
        }

        internal void SaveUndoState()
        {
            undo.Add(Take());
            if (undo.Count > 100) undo.RemoveAt(0);
            redo.Clear();
        }

        /// <summary>Forgets the undo history (a new value was loaded).</summary>
        internal void ResetUndo()
        {
            undo.Clear();
            redo.Clear();
        }

        internal void PullSelection(SubDocument d)
        {
            if (syncing || rendering > 0 || d.Pending) return;
            d.SelStart = Math.Min(SelectionStart, d.TextLength);
            d.SelLength = Math.Min(SelectionLength, d.TextLength - d.SelStart);
        }

        internal void PushSelection()
        {
            if (!document.Pending) Select(document.SelStart, document.SelLength);
        }

        internal void OnDocumentChanged()
        {
            if (syncing) return;
            Render();
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Draws the model into the box: its text, each run's format, the selection.</summary>
        private void Render()
        {
            rendering++;
            try
            {
                string t = document.Text.ToString();
                base.Text = "";
                base.Text = t;
                // Runs are formatted from the last to the first: Mono misplaces the later runs of a line that
                // holds several sizes when they are formatted in reading order. Line breaks keep the box's format.
                for (int j = t.Length; j > 0;)
                {
                    if (t[j - 1] == '\n') { j--; continue; }
                    int i = j - 1;
                    while (i > 0 && t[i - 1] != '\n' && document.Formats[i - 1].SameAs(document.Formats[j - 1])) i--;
                    Select(i, j - i);
                    ShowFormat(document.Formats[i]);
                    j = i;
                }
                Select(document.SelStart, document.SelLength);
                if (document.SelLength == 0) ShowFormat(document.InheritedFormat(document.SelStart));
            }
            finally
            {
                rendering--;
            }
        }

        /// <summary>Formats set before the window existed are not kept by Mono's box, so draw again. The box is
        /// emptied first: Mono lays out the text drawn without a window once more when the window comes, and a line
        /// of several fonts there can register a font twice in its kerning table (ArgumentException, which ends
        /// the message loop).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            rendering++;
            try { base.Text = ""; }
            finally { rendering--; }
            base.OnHandleCreated(e);
            Render();
        }

        private void ShowFormat(CharFormat f)
        {
            FontStyle style = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0)
                | (f.Underline != UnderlineType.None ? FontStyle.Underline : 0) | (f.Strikeout != StrikeoutType.None ? FontStyle.Strikeout : 0);
            // Mono's box lays out a line wrongly once its fonts differ in size (and neither draws a background colour
            // nor raises/lowers text), so there sub/superscript keep their size and the background is not shown.
            // Only what differs from the box's defaults is set: each further format call risks Mono's layout.
            SelectionFont = GetFont(f.FontName, f.Script == CharScript.None || OnMono ? f.FontSize : f.FontSize * 0.7f, style);
            if (!f.ForeColor.IsEmpty) SelectionColor = f.ForeColor;
            if (!f.BackColor.IsEmpty && !OnMono) SelectionBackColor = f.BackColor;
            if (f.Script != CharScript.None) SelectionCharOffset = f.Script == CharScript.Subscript ? -4 : 4;
        }

        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        private static Font GetFont(string name, float size, FontStyle style)
        {
            string key = name + "|" + size + "|" + style;
            Font font;
            if (!Fonts.TryGetValue(key, out font))
            {
                try { font = new Font(name ?? "Calibri", Math.Max(1f, size), style); }
                catch (ArgumentException) { font = new Font(Control.DefaultFont.FontFamily, Math.Max(1f, size), style); }
                Fonts[key] = font;
            }
            return font;
        }

        /// <summary>Takes what the user changed in the box into the model (the changed middle part of the text).</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (rendering > 0 || document == null) return;
            string now = base.Text, old = document.Text.ToString();
            if (now != old)
            {
                int p = 0, s = 0;
                while (p < now.Length && p < old.Length && now[p] == old[p]) p++;
                while (s < now.Length - p && s < old.Length - p && now[now.Length - 1 - s] == old[old.Length - 1 - s]) s++;
                int removed = old.Length - p - s;
                CharFormat f = removed > 0 ? document.Formats[p].WithoutLink() : document.InheritedFormat(p);
                syncing = true;
                try { document.Splice(p, removed, now.Substring(p, now.Length - p - s), null, f); }
                finally { syncing = false; }
                document.SelStart = SelectionStart;
                document.SelLength = SelectionLength;
            }
            base.OnTextChanged(e);
            if (pendingAutoCorrect)
            {
                // After the box has finished with the key: redrawing the text inside its key handling garbles it.
                pendingAutoCorrect = false;
                if (IsHandleCreated) BeginInvoke(new Action(RaiseAutoCorrect)); else RaiseAutoCorrect();
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (rendering == 0) base.OnSelectionChanged(e);
        }

        /// <summary>A key a handler marked handled is swallowed whole; Ctrl+Z/Ctrl+Y use the model's undo.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.Control && !e.Alt && (e.KeyCode == Keys.Z || e.KeyCode == Keys.Y))
            {
                if (e.KeyCode == Keys.Z) Undo(); else Redo();
                e.Handled = true;
            }
            if (e.Handled) e.SuppressKeyPress = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !ReadOnly) pendingAutoCorrect = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            pendingAutoCorrect = false;
            base.OnKeyUp(e);
        }

        private void RaiseAutoCorrect()
        {
            if (IsDisposed) return;
            int caret = SelectionStart;
            if (AutoCorrect == null || caret <= 0 || SelectionLength > 0 || caret > document.TextLength) return;
            AutoCorrectEventArgs args = new AutoCorrectEventArgs { AutoCorrectInfo = new AutoCorrectInfo(document, caret - 1, caret) };
            AutoCorrect(this, args);
            AutoCorrectInfo info = args.AutoCorrectInfo;
            if (info != null && info.ReplaceWith != null)
                document.Replace(new DocumentRange(document, info.Start, info.End), info.ReplaceWith.ToString());
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) ShowPopupMenu(e.Location);
        }

        /// <summary>The editor's own menu (cut, copy, paste, select all), after PopupMenuShowing had its say.</summary>
        private void ShowPopupMenu(Point at)
        {
            RichTextEdit owner = Parent as RichTextEdit;
            if (ContextMenuStrip != null || ContextMenu != null
                || (owner != null && owner.Properties.OptionsBehavior.ShowPopupMenu == DocumentCapability.Hidden)) return;
            RichEditPopupMenu menu = new RichEditPopupMenu();
            bool selected = SelectionLength > 0;
            menu.Items.Add(new RichEditMenuItem("剪切", RichEditCommandId.CutSelection, selected && !ReadOnly, Cut));
            menu.Items.Add(new RichEditMenuItem("复制", RichEditCommandId.CopySelection, selected, Copy));
            menu.Items.Add(new RichEditMenuItem("粘贴", RichEditCommandId.PasteSelection, !ReadOnly && Clipboard.ContainsText(),
                () => SelectedText = Clipboard.GetText()));
            menu.Items.Add(new RichEditMenuItem("全选", RichEditCommandId.SelectAll, true, SelectAll));
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs { Menu = menu };
            if (PopupMenuShowing != null) PopupMenuShowing(this, args);
            if (args.Menu == null || args.Menu.Items.Count == 0) return;
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (RichEditMenuItem item in args.Menu.Items)
            {
                RichEditMenuItem it = item;
                ToolStripItem mi = strip.Items.Add(it.Caption, null, (s, ev) => it.Action());
                mi.Enabled = it.Enabled;
            }
            strip.Closed += (s, ev) => { if (!IsDisposed) BeginInvoke(new Action(strip.Dispose)); };
            strip.Show(this, at);
        }
    }

    /// <summary>A document without a control.</summary>
    public partial class RichEditDocumentServer : IDisposable
    {
        private readonly Document document = new Document();

        public Document Document { get { return document; } }

        public string HtmlText
        {
            get { return document.GetHtml(); }
            set { document.SetHtml(value); }
        }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraRichEdit.Menu
{
    public partial class RichEditMenuItem
    {
        internal readonly Action Action;

        internal RichEditMenuItem(string caption, RichEditCommandId id, bool enabled, Action action)
        {
            Caption = caption;
            Id = id;
            Enabled = enabled;
            Action = action;
        }

        public string Caption { get; set; }
        public RichEditCommandId Id { get; private set; }
        public bool Enabled { get; set; }
    }

    public partial class RichEditPopupMenu
    {
        private readonly List<RichEditMenuItem> items = new List<RichEditMenuItem>();
        public List<RichEditMenuItem> Items { get { return items; } }
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>Identifies an editor command; ToString gives its number.</summary>
    public struct RichEditCommandId
    {
        private readonly int id;
        public RichEditCommandId(int id) { this.id = id; }

        public static readonly RichEditCommandId CutSelection = new RichEditCommandId(1);
        public static readonly RichEditCommandId CopySelection = new RichEditCommandId(2);
        public static readonly RichEditCommandId PasteSelection = new RichEditCommandId(3);
        public static readonly RichEditCommandId SelectAll = new RichEditCommandId(4);

        public override string ToString() { return id.ToString(); }
    }
}

// Namespaces the program imports without using a type from them.
namespace DevExpress.XtraRichEdit.Commands.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Export.Rtf { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Services { internal static class NamespaceMarker { } }
