// Stand-in for DevExpress: ComboBoxEdit, a drop-down list of items whose edit value is the chosen item,
// written from the program's calls. Wraps a WinForms ComboBox; with the text editor hidden or disabled
// the user can only pick from the list. The edit value may be set before the items are there (as the
// designers do) and is matched to them when they come.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        /// <summary>
        /// This stub only keeps the buttons and draws none of them, unlike DevExpress, which draws
        /// each visible editor button beside the text.
        /// </summary>
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle = TextEditStyles.Standard;
        private int dropDownRows = 7;

        public RepositoryItemComboBox()
        {
            items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get { return items; } }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemComboBox combo = item as RepositoryItemComboBox;
            if (combo != null)
            {
                textEditStyle = combo.TextEditStyle;
                dropDownRows = combo.DropDownRows;
                items.Clear();
                foreach (object o in combo.Items) items.Add(o);
            }
            base.Assign(item);
        }

        public override BaseEdit CreateEditor() { return WithSettings(new ComboBoxEdit()); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox comboBox = new ComboBox();
        private bool showing;
        private int lastIndex = -1;

        public ComboBoxEdit()
        {
            comboBox.Dock = DockStyle.Fill;
            comboBox.SelectedIndexChanged += (s, e) =>
            {
                if (!showing && comboBox.SelectedIndex >= 0) EditValue = comboBox.SelectedItem;
            };
            comboBox.TextChanged += (s, e) =>
            {
                if (!showing && comboBox.DropDownStyle == ComboBoxStyle.DropDown) EditValue = comboBox.Text;
            };
            ForwardEvents(comboBox);
            Controls.Add(comboBox);
            Height = comboBox.PreferredHeight;
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public override string Text
        {
            get { return EditValue == null ? "" : EditValue.ToString(); }
            set { EditValue = value; }
        }

        /// <summary>The text of the chosen value (what the callers test to see whether one is chosen).</summary>
        public string SelectedText { get { return Text; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            CheckIndexChanged();
        }

        private void CheckIndexChanged()
        {
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowEditValue()
        {
            showing = true;
            try
            {
                int index = SelectedIndex;
                if (comboBox.SelectedIndex != index) comboBox.SelectedIndex = index;
                if (comboBox.DropDownStyle == ComboBoxStyle.DropDown && comboBox.Text != Text) comboBox.Text = Text;
            }
            finally { showing = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            showing = true;
            try
            {
                RepositoryItemComboBox p = Properties;
                comboBox.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                comboBox.MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
                bool same = comboBox.Items.Count == p.Items.Count;
                for (int i = 0; same && i < p.Items.Count; i++) same = Equals(comboBox.Items[i], p.Items[i]);
                if (!same)
                {
                    comboBox.Items.Clear();
                    foreach (object item in p.Items) comboBox.Items.Add(item);
                }
                p.Appearance.ApplyTo(comboBox);
            }
            finally { showing = false; }
            ShowEditValue();
            lastIndex = SelectedIndex;
        }
    }
}
