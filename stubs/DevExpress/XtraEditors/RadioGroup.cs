// Stand-in for DevExpress: RadioGroup, a row of radio buttons whose edit value is the chosen item's
// value, written from the program's calls. The items share the width in equal columns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup()
        {
            items.Changed += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get { return items; } }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemRadioGroup radio = item as RepositoryItemRadioGroup;
            if (radio != null)
            {
                items.Clear();
                foreach (RadioGroupItem i in radio.Items) items.Add(i);
            }
            base.Assign(item);
        }

        public override BaseEdit CreateEditor() { return WithSettings(new RadioGroup()); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Height = 25;
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == selectedIndex) return;
                selectedIndex = value;
                base.EditValue = value < 0 ? null : Properties.Items[value].Value;
                ShowEditValue();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                SelectedIndex = Properties.Items.GetItemIndexByValue(value);
            }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void ShowEditValue()
        {
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
        }

        protected internal override void OnPropertiesChanged()
        {
            RadioGroupItemCollection items = Properties.Items;
            if (buttons.Count != items.Count || buttons.Exists(b => !items.Contains((RadioGroupItem)b.Tag)))
            {
                foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    RadioButton button = new RadioButton { AutoCheck = false, Tag = items[i] };
                    button.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; OnClick(e); };
                    ForwardEvents(button, false);
                    buttons.Add(button);
                    Controls.Add(button);
                }
                // The first item whose value equals the edit value is the chosen one (DevExpress shows a
                // null edit value on an item whose value is null).
                if (selectedIndex < 0 || selectedIndex >= items.Count) selectedIndex = items.GetItemIndexByValue(EditValue);
            }
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Text = items[i].Description;
                buttons[i].Enabled = items[i].Enabled;
                Properties.Appearance.ApplyTo(buttons[i]);
            }
            ShowEditValue();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (buttons.Count == 0) return;
            Rectangle area = ClientRectangle;
            // This stub always places the items in a single row, unlike DevExpress, which arranges
            // them by Properties.Columns and can wrap them onto several rows.
            int width = area.Width / buttons.Count;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle(area.X + i * width + 4, area.Y, width - 4, area.Height);
        }
    }
}
