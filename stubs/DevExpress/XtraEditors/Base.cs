// Stand-in for DevExpress: the editors' common bases (BaseEdit and its settings object RepositoryItem),
// written from the program's calls. Partial, so that each editor family adds what its callers use.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; also the in-place editor of a grid column or a bar item.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject appearance = new AppearanceObject();
        private bool readOnly;
        private ContextMenuStrip contextMenuStrip;

        public RepositoryItem()
        {
            appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public BaseEdit OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>The editor's shortcut menu; it replaces the menu the editor shows by itself.</summary>
        public virtual ContextMenuStrip ContextMenuStrip
        {
            get { return contextMenuStrip; }
            set { contextMenuStrip = value; OnPropertiesChanged(); }
        }

        // Raised for every editor that uses these settings, with the editor as sender.
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { OnPropertiesChanged(); }

        /// <summary>Copies the settings and the event handlers of <paramref name="item"/> (as an in-place editor gets them from its column's item).</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Name = item.Name;
            AutoHeight = item.AutoHeight;
            readOnly = item.ReadOnly;
            NullText = item.NullText;
            contextMenuStrip = item.ContextMenuStrip;
            AppearanceObject a = item.Appearance;
            if (a.Options.UseFont) appearance.Font = a.Font;
            if (a.Options.UseForeColor) appearance.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) appearance.BackColor = a.BackColor;
            appearance.Options.UseTextOptions = a.Options.UseTextOptions;
            appearance.TextOptions.HAlignment = a.TextOptions.HAlignment;
            appearance.TextOptions.VAlignment = a.TextOptions.VAlignment;
            appearance.TextOptions.WordWrap = a.TextOptions.WordWrap;
            EditValueChanged = item.EditValueChanged;
            EditValueChanging = item.EditValueChanging;
            Click = item.Click;
            Enter = item.Enter;
            Leave = item.Leave;
            KeyDown = item.KeyDown;
            KeyUp = item.KeyUp;
            KeyPress = item.KeyPress;
            MouseDown = item.MouseDown;
            MouseUp = item.MouseUp;
            OnPropertiesChanged();
        }

        /// <summary>Makes the editor control of this item (used for in-place editing), with these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            return WithSettings(new TextEdit());
        }

        protected T WithSettings<T>(T editor) where T : BaseEdit
        {
            editor.Properties.Assign(this);
            return editor;
        }

        /// <summary>Raised when a setting changes; a bar edit item shows its item's settings as they change.</summary>
        internal event EventHandler SettingsChanged;

        /// <summary>Tells the editor that owns these settings to show them.</summary>
        protected void OnPropertiesChanged()
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
            if (OwnerEdit == null) return;
            OwnerEdit.ApplyContextMenuStrip();
            OwnerEdit.OnPropertiesChanged();
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        protected internal virtual void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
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
                ChangingEventArgs args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                Properties.RaiseEditValueChanging(this, args);
                if (!args.Cancel)
                {
                    editValue = value;
                    ShowEditValue();
                    OnEditValueChanged();
                }
                else ShowEditValue();
            }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>The settings' shortcut menu, on the editor and the control it wraps.</summary>
        internal void ApplyContextMenuStrip()
        {
            ContextMenuStrip menu = Properties.ContextMenuStrip;
            if (menu == null) return;
            ContextMenuStrip = menu;
            foreach (Control c in Controls) c.ContextMenuStrip = menu;
        }

        /// <summary>Shows the edit value in the wrapped control; editors override it.</summary>
        protected virtual void ShowEditValue()
        {
        }

        /// <summary>Shows the settings (read-only state, appearance...) on the control; editors override it.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
        }

        /// <summary>
        /// Raises this editor's keyboard and mouse events for the WinForms control it wraps, so handlers
        /// subscribed to the editor see what the user does in it.
        /// </summary>
        protected void ForwardEvents(Control inner, bool click = true)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            if (click) inner.Click += (s, e) => OnClick(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnPropertiesChanged();
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(this, e); }
    }
}
