/*
 * Implements the translation form's editing commands (undo, redo, paste, copy, cut and select-all)
 * and the properties that shape its grid. Each command acts on a rich text editor: either myrtb
 * when it is focused, or the control returned by GetActiveEditorRichEditControl. Undo falls back
 * to the grid's data list trandata when the editor is not focused. After undo, redo, and a copy or
 * cut that leaves text on the clipboard, the menu items are reset from the new state and, when z
 * is set, that state is written into BE and passed to z. A task extension logs faulted tasks, and
 * two small classes give the shape of translation JSON results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraGrid.Columns;
using UEFrame.FileStyle;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using QuaraTia.Event;
using System.Drawing.Text;

namespace QuaraTia
{
    public partial class TranslationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one dictionary is shared by every instance of the form.
        /// </summary>
        public static Dictionary<string, string> ShortcutsDic = new Dictionary<string, string>(); 


        public delegate void ButtonChangedHandler(object sender, ButtonEvent e);
        /// <summary>
        /// 撤销
        /// </summary>
        public void Undo()
        {
            // The editor path runs only while myrtb exists, has a document and holds focus;
            // otherwise the undo goes to the grid's data list.
            if (myrtb != null && myrtb.Document != null && myrtb.Focused)
            {

                // When _clearHistory holds saved text, undo restores that text instead of using
                // the editor's own undo stack.
                if (!string.IsNullOrEmpty(_clearHistory))
                {
                    // Rich text is inserted as HTML at the start of the document, while plain text
                    // replaces the whole Text.
                    if (IsRichTextEdit)//富文本使用下面方法
                    {
                       myrtb.Document.InsertHtmlText(myrtb.Document.CreatePosition(0), this._clearHistory);
                    }
                    else
                    {
                        myrtb.Text = this._clearHistory;
                    }

                    // Clearing the saved text makes the next Undo go to myrtb.Undo() rather than
                    // restoring the same text again.
                    _clearHistory = string.Empty;
                }
                else
                {
                    myrtb.Undo();
                }

                // An undo always leaves something to redo, so the redo item is enabled without
                // checking CanRedo.
                恢复YToolStripMenuItem.Enabled = true;
                撤销UToolStripMenuItem.Enabled = myrtb.CanUndo;
                // When z is set, BE receives the new undo and redo state and is passed to z with
                // the editor as sender.
                if (z != null)
                {
                    BE.IRedo = true;
                    BE.IUndo = myrtb.CanUndo;
                    z(myrtb, BE);
                }
            }
            else
            {

                // RefreshData makes the grid show the restored values, and both undo menu items
                // then follow CanUndo.
                trandata.Undo();
                撤销ToolStripMenuItem.Enabled = trandata.CanUndo;
                撤销ToolStripMenuItem1.Enabled = trandata.CanUndo;

                MainTranView.RefreshData();
                if (z != null)
                {
                    BE.IUndo = trandata.CanUndo;
                    z(this, BE);
                }
            }
        }

        public bool Refe { get; set; }

        public object Refer { get; set; }

        public XmlDocument PreviewXml { get; set; }

       /// <summary>
        /// 恢复
       /// </summary>
        public void Redo()
        {

            // Redo has no grid branch, so nothing happens when the editor is not focused.
            if (myrtb != null && myrtb.Focused)
            {
                myrtb.Redo();
                撤销UToolStripMenuItem.Enabled = true;
                // The menu items follow the editor's state after the redo, and BE reports that
                // undo is now possible.
                恢复YToolStripMenuItem.Enabled = myrtb.CanRedo;
                撤销UToolStripMenuItem.Enabled = myrtb.CanUndo;
                if (z != null)
                {
                    BE.IRedo = myrtb.CanRedo;
                    BE.IUndo = true;
                    z(myrtb, BE);
                }
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        public void Paste()
        {

            // GetActiveEditorRichEditControl may return null, in which case paste does nothing.
            RichEditControl EditorControl = this.GetActiveEditorRichEditControl();
            if (EditorControl != null)
            {
                DevExpress.XtraRichEdit.API.Native.Document doc = EditorControl.Document;
                // Clipboard.GetText returns plain text only, so pasted content carries no
                // formatting. The current selection is replaced, even when it is an empty range at
                // the caret.
                doc.Replace(doc.Selection, Clipboard.GetText());
                // If a selection remains after the replacement, it is collapsed to a zero-length
                // range at its end so the caret sits after it.
                if (doc.Selection.Length > 0)
                {
                    doc.Selection = doc.CreateRange(doc.Selection.End, 0);
                }

            }
        }

        /// <summary>
        /// 是否含有内容
        /// </summary>
        /// <returns></returns>
        private bool IsClipboard()
        {

            try
            {
                // An empty clipboard gives no data object under Mono.
                IDataObject dataObject = Clipboard.GetDataObject();
                // Returns true only when the clipboard offers text. Any exception from the
                // clipboard is shown in a message box and reported as false.
                if (dataObject != null && dataObject.GetDataPresent(DataFormats.Text))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        
        /// <summary>
        /// 全选
        /// </summary>
        public void SelectAll()
        {

            RichEditControl EditorControl = this.GetActiveEditorRichEditControl();
            if (EditorControl != null)
            {
                EditorControl.SelectAll();
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        public void Copy()
        {


            // With no active editor nothing is copied, but the clipboard check below still runs.
            RichEditControl EditorControl = this.GetActiveEditorRichEditControl();
            if (EditorControl != null)
            {
                EditorControl.Copy();
            }
            // DoEvents lets pending window messages be handled before the clipboard is read back.
            Application.DoEvents();
            if (IsClipboard())
            {
                // The paste menu item and BE.IPaste are set only inside this check, with the
                // active editor passed to z as sender.
                if (z != null)
                {
                    BE.IPaste = true;
                    粘贴ToolStripMenuItem.Enabled = true;
                    z(EditorControl, BE);
                }
            }
        }


        /// <summary>
        /// 剪切
        /// </summary>
        public void MyrtbCut()
        {

            RichEditControl EditorControl = this.GetActiveEditorRichEditControl();
            if (EditorControl != null)
            {
                EditorControl.Cut();
            }
           
            // The flow is the same as in Copy, except that z receives myrtb as sender rather than
            // the active editor.
            Application.DoEvents();
            if (IsClipboard())
            {
                if (z != null)
                {
                    BE.IPaste = true;
                    粘贴ToolStripMenuItem.Enabled = true;
                    z(myrtb, BE);
                }
            }

        }

        #region RichEdit HTML export
        /// <summary>
        /// Answers every image and style-sheet URI request from an exporter with an empty string.
        /// </summary>
        internal class RichEditExporter : DevExpress.Office.Services.IUriProvider
        {
            public string CreateImageUri(string rootUri, DevExpress.Office.Utils.OfficeImage image, string relativeUri)
            {
                return string.Empty;
            }
            public string CreateCssUri(string rootUri, string styleText, string relativeUri)
            {
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Static, so one document server of each kind is shared by all instances of the form.
        /// </summary>
        static DevExpress.XtraRichEdit.RichEditDocumentServer souServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();
        static DevExpress.XtraRichEdit.RichEditDocumentServer tranServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();

        public static bool IsFocusDepart = true;

        public delegate void UpdataMemHandler(object sender, string Text);
        public delegate void ReferenceHandler(object sender, string Text);

        public delegate void FocusedCellHandler();
        public delegate void MemAndTermHandler(object sender, MemAndTremEvent e);

        public delegate void LookDelegate();
        public delegate void CountWords();
        

        #region 属性

        /// <summary>
        /// Gets or sets the set font.
        /// </summary>
        /// <value>The set font.</value>
        public Font SetFont
        {
            get
            {
                // The getter reads only Appearance.Row.Font, which the setter keeps equal to the
                // other three row fonts.
                return MainTranView.Appearance.Row.Font;
            }
            set
            {
                // Off the UI thread the assignment is marshalled with Invoke, which waits for it
                // to run, and the setter then returns without repeating it.
                if (this.InvokeRequired)
                {
                    MethodInvoker action = () =>
                    {
                        // The chained assignment gives one font to the normal and selected row
                        // appearances in both Appearance and PaintAppearance.
                        MainTranView.PaintAppearance.Row.Font = MainTranView.Appearance.Row.Font =
                     MainTranView.PaintAppearance.SelectedRow.Font = MainTranView.Appearance.SelectedRow.Font = value;
                    };
                    this.Invoke(action);
                    return;
                }
                MainTranView.PaintAppearance.Row.Font = MainTranView.Appearance.Row.Font =
                     MainTranView.PaintAppearance.SelectedRow.Font = MainTranView.Appearance.SelectedRow.Font = value;

            }
        }

        /// <summary>
        /// 句子编号列可见或不可见
        /// </summary>
        /// <value><c>true</c> if [paindex visible]; otherwise, <c>false</c>.</value>
        public bool PaindexVisible
        {
            set
            {
                paindex.Visible = value;
            }
        }

        /// <summary>
        /// 源句列可见或不可见
        /// </summary>
        /// <value><c>true</c> if [souword visible]; otherwise, <c>false</c>.</value>
        public bool SouwordVisible
        {
            set
            {
                souword.Visible = value;
            }
        }

        /// <summary>
        /// 注释列显示名称
        /// </summary>
        /// <value>The annotation column text.</value>
        public string AnnotationColumnText
        {
            set
            {
                AnnotationColumn.Caption = value;
            }
        }

        /// <summary>
        /// 目标句列可见性
        /// </summary>
        /// <value><c>true</c> if [tranword visible]; otherwise, <c>false</c>.</value>
        public bool TranwordVisible
        {
            set
            {
                TranwordColumn.Visible = value;
            }
            get
            {
                return TranwordColumn.Visible;
            }
        }

        /// <summary>
        /// 注释列可见性
        /// </summary>
        /// <value><c>true</c> if [annotation visible]; otherwise, <c>false</c>.</value>
        public bool AnnotationVisible
        {
            get
            {
                return AnnotationColumn.Visible;
            }
            set
            {
                AnnotationColumn.Visible = value;
            }
        }


        /// <summary>
        /// 工作表格的数据源
        /// </summary>
        /// <value>The data source.</value>
        public TransmateDataLst DataSource
        {
            get
            {
                return trandata;
            }
            set
            {
                // A null value throws and leaves the current list and grid binding unchanged. A
                // non-null list is kept in trandata and bound to the grid.
                TransmateDataLst DataSource = value;
                if (DataSource != null)
                {
                    this.trandata = DataSource;
                    MYgridControl.DataSource = this.trandata;
                    MYgridControl.Refresh();
                }
                else
                {
                    throw new Exception("数据类型错误");
                }
                

            }
        }

        #endregion


    }
    public static class TaskExtension
    {
        /// <summary>
        /// Attaches a continuation that runs only when the task faults. The continuation is not
        /// returned, so callers cannot wait on the logging.
        /// </summary>
        public static void LogExceptions(this Task task)
        {
            task.ContinueWith(
                t =>
                {
                    // Flatten unwraps nested AggregateExceptions. For example, one plain inner
                    // exception plus an aggregate of three prints four messages, one per line.
                    var aggException = t.Exception.Flatten();
                    foreach (var exception in aggException.InnerExceptions)
                        Console.WriteLine(exception.Message);
                },
                TaskContinuationOptions.OnlyOnFaulted);
        }
    }
    //翻译json类
    public class TranClass
    {
        /// <summary>
        /// Property names are kept exactly as the JSON keys so they bind by name; trans_result
        /// holds a list of src/dst pairs.
        /// </summary>
        public string from { get; set; }
        public string to { get; set; }
        public List<Trans_result> trans_result { get; set; }
    }

    public class Trans_result
    {
        public string src { get; set; }
        public string dst { get; set; }
    }
}
