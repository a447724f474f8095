// Stand-in for DevExpress: TextEdit, a one-line text editor, written from the program's calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return new TextEdit(); }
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
            textBox.TextChanged += (s, e) => { base.EditValue = textBox.Text; OnTextChanged(e); };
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
            set { textBox.Text = value == null ? "" : value.ToString(); base.EditValue = value; }
        }
    }
}
