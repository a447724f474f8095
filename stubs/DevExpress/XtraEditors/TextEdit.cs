// Stand-in for DevExpress: TextEdit, a one-line text editor, and MemoEdit, its multi-line form, written
// from the program's calls. Both wrap a WinForms TextBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return WithSettings(new TextEdit()); }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool acceptsReturn = true;
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        public bool AcceptsReturn { get { return acceptsReturn; } set { acceptsReturn = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemMemoEdit memo = item as RepositoryItemMemoEdit;
            if (memo != null)
            {
                acceptsReturn = memo.AcceptsReturn;
                scrollBars = memo.ScrollBars;
                wordWrap = memo.WordWrap;
            }
            base.Assign(item);
        }

        public override BaseEdit CreateEditor() { return WithSettings(new MemoEdit()); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox();

        public TextEdit()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) =>
            {
                base.EditValue = textBox.Text;
                OnTextChanged(e);
            };
            ForwardEvents(textBox);
            Controls.Add(textBox);
            Height = textBox.PreferredHeight;
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value; }
        }

        public override Color BackColor
        {
            get { return textBox.BackColor; }
            set { textBox.BackColor = value; base.BackColor = value; }
        }

        public string SelectedText
        {
            get { return textBox.SelectedText; }
            set { textBox.SelectedText = value ?? ""; }
        }

        public int SelectionStart
        {
            get { return textBox.SelectionStart; }
            set { textBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return textBox.SelectionLength; }
            set { textBox.SelectionLength = value; }
        }

        public void SelectAll() { textBox.SelectAll(); }

        protected override void ShowEditValue()
        {
            string text = EditValue == null ? "" : EditValue.ToString();
            if (textBox.Text != text) textBox.Text = text;
        }

        protected internal override void OnPropertiesChanged()
        {
            textBox.ReadOnly = Properties.ReadOnly;
            Properties.Appearance.ApplyTo(textBox);
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            textBox.Multiline = true;
            textBox.AcceptsReturn = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            // Only the mouse wheel raises Spin here, and only MemoEdit has it; in DevExpress,
            // TextEdit itself raises Spin, for the wheel and for the Up and Down arrow keys.
            textBox.MouseWheel += (s, e) => OnSpin(new SpinEventArgs(e.Delta > 0));
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        /// <summary>Raised when the mouse wheel turns over the memo.</summary>
        public event SpinEventHandler Spin;

        protected virtual void OnSpin(SpinEventArgs e)
        {
            Spin?.Invoke(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            textBox.AcceptsReturn = Properties.AcceptsReturn;
            textBox.ScrollBars = Properties.ScrollBars;
            textBox.WordWrap = Properties.WordWrap;
        }
    }
}
