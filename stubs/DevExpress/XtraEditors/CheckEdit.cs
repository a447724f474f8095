// Stand-in for DevExpress: CheckEdit, a check box whose edit value is a bool, written from the program's
// calls. As in DevExpress, Click is raised before Checked toggles.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        /// <summary>The text beside the box.</summary>
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            if (check != null) caption = check.Caption;
            base.Assign(item);
        }

        public override BaseEdit CreateEditor() { return WithSettings(new CheckEdit()); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class CheckEdit : BaseEdit
    {
        protected readonly CheckBox checkBox = new CheckBox();

        public CheckEdit()
        {
            checkBox.AutoCheck = false;
            checkBox.Dock = DockStyle.Fill;
            checkBox.Click += (s, e) =>
            {
                OnClick(e);
                if (!Properties.ReadOnly) Checked = !Checked;
            };
            ForwardEvents(checkBox, false);
            Controls.Add(checkBox);
            base.EditValue = false;
            Height = 19;
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public bool Checked
        {
            // Any edit value that is not a bool reads as unchecked in this stub, while DevExpress
            // compares the value with Properties.ValueChecked, ValueUnchecked and ValueGrayed.
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.Caption ?? ""; }
            set { Properties.Caption = value; }
        }

        public event EventHandler CheckedChanged;

        protected override void ShowEditValue()
        {
            checkBox.Checked = Checked;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            checkBox.Text = Properties.Caption ?? "";
            Properties.Appearance.ApplyTo(checkBox);
        }
    }
}
