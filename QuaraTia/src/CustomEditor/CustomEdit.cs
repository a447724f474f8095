/*
 * Defines a DevExpress rich-text editor type named CustomEdit, together with its repository item
 * and view info, and registers the three with the editor registry so the editor can be created by
 * name. Static constructors on both the editor and the repository item call RegisterCustomEdit, so
 * registration happens before either type is first used. The view info shows the edit value's
 * ToString as its display text.
 */
using DevExpress.Skins;

namespace CustomEditor {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.Drawing;

    public class CustomEdit : RichTextEdit {
        static CustomEdit() {
            RepositoryItemCustomEdit.RegisterCustomEdit();
        }

        public CustomEdit() {
        }

        /// <summary>
        /// This must match CustomEditName, the key under which RegisterCustomEdit stores the class
        /// info.
        /// </summary>
        public override string EditorTypeName { get { return "CustomEdit"; } }

        /// <summary>
        /// Hides the base Properties with the typed repository item. The as-cast yields null if the
        /// base holds a repository item of another type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomEdit Properties { get { return base.Properties as RepositoryItemCustomEdit; } }
    }

    #region RepositoryItem

    public class CustomEditViewInfo : RichTextEditViewInfo {
        
        public CustomEditViewInfo(RepositoryItem item): base(item) {}

        /// <summary>
        /// A null edit value shows as an empty string; any other value shows its ToString result.
        /// </summary>
        public override string DisplayText {
            get {
                object value = base.Viewer.EditValue;
                if (value == null) {
                    return string.Empty;
                }
                return value.ToString();
            }
        }
    }

    #region Must Do Item
    /// <summary>
    /// The attribute names RegisterCustomEdit as the static method that registers this repository
    /// item.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class RepositoryItemCustomEdit : RepositoryItemRichTextEdit {
        public const string CustomEditName = "CustomEdit";

        static RepositoryItemCustomEdit() {
            RegisterCustomEdit();
        }

        public RepositoryItemCustomEdit() {}

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterCustomEdit() {
            Image img = null;

            // Links the editor name to the editor, repository item and view info types plus a
            // RichTextEditPainter. img is null, so no image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomEdit), 
                typeof(RepositoryItemCustomEdit), typeof(CustomEditViewInfo), new RichTextEditPainter(), true, img));
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch change notifications while the base settings are copied.
        /// The finally block keeps EndUpdate paired with BeginUpdate even if base.Assign throws.
        /// </summary>
        public override void Assign(RepositoryItem item) {
            BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemCustomEdit source = item as RepositoryItemCustomEdit;
                if(source == null) return;
            }
            finally {
                EndUpdate();
            }
        }
    }
    #endregion  
    #endregion
}
