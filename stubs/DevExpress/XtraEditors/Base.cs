// Stand-in for DevExpress: the editors' common bases (BaseEdit and its settings object RepositoryItem),
// written from the program's calls. Partial, so that each editor family adds what its callers use.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; also the in-place editor of a grid column or a bar item.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject appearance = new AppearanceObject();

        public string Name { get; set; }
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public string NullText { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Name = item.Name;
            AutoHeight = item.AutoHeight;
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
        }

        /// <summary>Makes the editor control of this item (used for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            return new TextEdit();
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        protected internal virtual void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Base of all editors: a control with an edit value and its settings object.</summary>
    public partial class BaseEdit : UserControl
    {
        private object editValue;
        private RepositoryItem properties;

        public BaseEdit()
        {
        }

        public virtual string EditorTypeName { get { return GetType().Name; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateRepositoryItem();
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }
    }
}
