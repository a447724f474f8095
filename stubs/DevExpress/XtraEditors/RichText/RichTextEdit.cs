// Stand-in for DevExpress: RichTextEdit (an editor holding one RichEditControl, also the grid's in-place
// rich-text editor), its settings RepositoryItemRichTextEdit, and the editor registration, view info and
// painter types that own editors derive from, written from the program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemRichTextEditOptionsBehavior
    {
        public DocumentCapability ShowPopupMenu { get; set; }
    }

    public partial class RepositoryItemRichTextEdit : RepositoryItem
    {
        private readonly RepositoryItemRichTextEditOptionsBehavior optionsBehavior = new RepositoryItemRichTextEditOptionsBehavior();

        public override string EditorTypeName { get { return "RichTextEdit"; } }

        /// <summary>How EditValue is read and written: Html = HTML text, anything else = plain text.</summary>
        public DocumentFormat DocumentFormat { get; set; }
        public RepositoryItemRichTextEditOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }

        /// <summary>The editor registered under EditorTypeName (e.g. an own CustomEdit), else a RichTextEdit,
        /// with these settings and event handlers.</summary>
        public override BaseEdit CreateEditor()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            RichTextEdit edit = info != null && typeof(RichTextEdit).IsAssignableFrom(info.EditorType)
                ? (RichTextEdit)Activator.CreateInstance(info.EditorType)
                : new RichTextEdit();
            return WithSettings(edit);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemRichTextEdit source = item as RepositoryItemRichTextEdit;
            if (source == null) return;
            DocumentFormat = source.DocumentFormat;
            OptionsBehavior.ShowPopupMenu = source.OptionsBehavior.ShowPopupMenu;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An editor whose first child control is a RichEditControl; EditValue is its HTML or plain text.</summary>
    public partial class RichTextEdit : BaseEdit
    {
        private readonly RichEditControl richEdit = new RichEditControl();
        private object value;
        private bool loading;

        public RichTextEdit()
        {
            richEdit.Dock = DockStyle.Fill;
            richEdit.BorderStyle = BorderStyle.None;
            Controls.Add(richEdit);
            ForwardEvents(richEdit);
            richEdit.TextChanged += (s, e) => OnContentChanged();
        }

        public new RepositoryItemRichTextEdit Properties { get { return (RepositoryItemRichTextEdit)base.Properties; } }

        /// <summary>The settings type registered for this editor's name (e.g. RepositoryItemCustomEdit for CustomEdit).</summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            if (info != null && typeof(RepositoryItemRichTextEdit).IsAssignableFrom(info.PropertiesType))
                return (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
            return new RepositoryItemRichTextEdit();
        }

        private bool IsHtml { get { return Properties.DocumentFormat == DocumentFormat.Html; } }

        /// <summary>
        /// The document as HTML or plain text: the value loaded until the document changes. Setting it only loads
        /// the value (as the grid does when it opens the editor on a cell): no change events. Edits in the document
        /// raise EditValueChanging and EditValueChanged.
        /// </summary>
        public override object EditValue
        {
            get { return value; }
            set
            {
                this.value = value;
                Load();
            }
        }

        private void Load()
        {
            loading = true;
            try
            {
                string s = value == null ? "" : value.ToString();
                if (IsHtml) richEdit.HtmlText = s; else richEdit.Text = s;
                richEdit.ResetUndo();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>A change of the value (not of formatting alone in plain text) asks EditValueChanging first; a
        /// cancelled change puts the last value back.</summary>
        private void OnContentChanged()
        {
            if (loading) return;
            string now = IsHtml ? richEdit.HtmlText : richEdit.Text;
            if (now == Convert.ToString(value)) return;
            ChangingEventArgs args = new ChangingEventArgs(value, now);
            Properties.RaiseEditValueChanging(this, args);
            if (args.Cancel)
            {
                int caret = richEdit.SelectionStart;
                Load();
                richEdit.Select(Math.Min(caret, richEdit.TextLength), 0);
                return;
            }
            value = now;
            OnEditValueChanged();
        }

        protected internal override void OnPropertiesChanged()
        {
            richEdit.ReadOnly = Properties.ReadOnly;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            richEdit.Focus();
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Marks a repository item class with the name of its static registration method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; private set; }
    }

    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, RichTextEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            Image = image;
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public RichTextEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
    }

    /// <summary>Registered editors by name; adding a name again replaces the earlier entry.</summary>
    public partial class EditorClassInfoCollection
    {
        private readonly Dictionary<string, EditorClassInfo> items = new Dictionary<string, EditorClassInfo>();

        public void Add(EditorClassInfo info) { lock (items) items[info.Name] = info; }

        public EditorClassInfo this[string name]
        {
            get
            {
                EditorClassInfo info;
                lock (items) return name != null && items.TryGetValue(name, out info) ? info : null;
            }
        }
    }

    public partial class EditorRegistrationInfo
    {
        private static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public static EditorRegistrationInfo Default { get { return defaultInfo; } }
        public EditorClassInfoCollection Editors { get { return editors; } }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Holds the value a rich-text cell shows.</summary>
    public partial class RichEditViewer
    {
        public object EditValue { get; set; }
    }

    public partial class RichTextEditViewInfo
    {
        private readonly RichEditViewer viewer = new RichEditViewer();

        public RichTextEditViewInfo(RepositoryItem item) { }

        public RichEditViewer Viewer { get { return viewer; } }
        public object EditValue { get { return viewer.EditValue; } set { viewer.EditValue = value; } }
        public virtual string DisplayText { get { return EditValue == null ? string.Empty : EditValue.ToString(); } }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws a rich-text editor's value.</summary>
    public partial class RichTextEditPainter
    {
    }
}
