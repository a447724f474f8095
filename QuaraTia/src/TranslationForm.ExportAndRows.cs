/*
 * Exports the translated document, exports an external-review Word file, moves focus between grid
 * rows, reacts to the rich-text editors' events, shows the status-column tooltip, saves the
 * project as .utx and clears toolbar flags when the form closes. The export and save paths share
 * saveFileDialog1, so each one sets its own Title, Filter and FileName before showing it. The
 * editor handlers and the row-movement methods change flags on BE and then call z with it, but
 * only if z is not null. Some calls depend on earlier ones: Load fills hwnd for the IME calls, and
 * entering the translation editor sets myrtb.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpellChecker;
using UEFrame;
using UEFrame.FileStyle;
using QuaraTia.Event;
using QuaraTia.Generic;
using YmGeneralLib.Generic;

namespace QuaraTia
{
    public partial class TranslationForm : XtraForm
    {
        #region 导出......

        /// <summary>
        ///     导出
        /// </summary>
        /// <param name="issou">是否导出原文</param>
        /// <param name="bar">菜单项</param>
        public void Daochu(bool issou, BarEditItem bar = null)
        {
            // bar is optional; a new unattached BarEditItem lets the visibility and value updates
            // below run when no menu item is passed.
            if (bar == null)
            {
                bar = new BarEditItem();
            }
            // The bar is shown with value 10 while the export runs; each exit path below that
            // follows a failure or a finished export sets it back to Never and 0.
            bar.Visibility = BarItemVisibility.Always;
            bar.EditValue = 10;
            // The source file is checked before any dialog opens; on failure the bar is hidden and
            // the exception reaches the caller.
            if (string.IsNullOrEmpty(trandata.SouFilename) || !File.Exists(trandata.SouFilename))
            {
                bar.Visibility = BarItemVisibility.Never;
                bar.EditValue = 0;
                throw new Exception("源文件地址错误！");
            }

            // The handler type is chosen from the source file's extension. The same type supplies
            // the dialog filter and is instantiated below, so the chosen FilterIndex means
            // something to that handler's Export.
            Type type = UEFrame.FileStyle.fileconfig.GetFileStyle(Path.GetExtension(trandata.SouFilename));
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = UEFrame.FileStyle.fileconfig.GetFilter(type);

            // Takes the text after the last backslash and removes its lowercased extension.
            // Example: "C:\a\Report.docx" gives "Report", so the default name is "Report_译文".
            // Replace is case-sensitive, so "Report.DOCX" stays whole and gives "Report.DOCX_译文".
            var pathArr = trandata.SouFilename.Split('\\').ToList();
            var oldfilename = pathArr[pathArr.Count - 1];
            var extesion = Path.GetExtension(oldfilename);
            if (extesion != null)
            {
                var lower = extesion.ToLower();
                oldfilename = oldfilename.Replace(lower, "");
            }
            saveFileDialog1.FileName = oldfilename + "_译文";
            saveFileDialog1.Title = "导出译文";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Progress runs on its own thread, and Abort is called on that thread on each
                // later path, whether the export succeeds or fails.
                var pro = new System.Threading.Thread(Progress);
                pro.Start();
                ABSFile newFile;
                try
                {
                    // CreateInstance throws if the type cannot be built. The as-cast gives null if
                    // the object is not an ABSFile, and a null is treated as a failed export below
                    // rather than as an error.
                    newFile = Activator.CreateInstance(type) as ABSFile;
                }
                catch
                {
                    pro.Abort();
                    bar.Visibility = BarItemVisibility.Never;
                    bar.EditValue = 0;
                    throw new Exception("文件类型错误！");
                }
                try
                {
                    // Export gets the chosen path, the translation data, the filter index, false
                    // and issou. A false result shows the failure box and hides the bar instead of
                    // throwing.
                    if (newFile != null && newFile.Export(saveFileDialog1.FileName, trandata, saveFileDialog1.FilterIndex, false,issou))
                    {
                        pro.Abort();
                        XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        pro.Abort();
                        XtraMessageBox.Show("导出失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bar.Visibility = BarItemVisibility.Never;
                        bar.EditValue = 0;
                    }
                }
                catch (Exception)
                {
                    // The bar is reset before the rethrow, and the bare throw keeps the handler's
                    // stack trace.
                    pro.Abort();
                    bar.Visibility = BarItemVisibility.Never;
                    bar.EditValue = 0;
                    throw;
                }
               
                bar.Visibility = BarItemVisibility.Never;
                bar.EditValue = 0;
            }
        }
        /// <summary>
        /// On a worker thread InvokeRequired is true, so the method builds a modal progress form,
        /// and ShowDialog blocks that thread until the thread is aborted. Called on the UI thread,
        /// it only closes the form it has just created.
        /// </summary>
        public void Progress()
        {
            XtraTheProgressBar fm=new XtraTheProgressBar();
            if (InvokeRequired)
            {
                fm.Text = "提示";
                fm.labelControl1.Text = "正在导出，请稍后...";
                fm.labelControl2.Visible = false;
                fm.ShowDialog();
            }
            else
            {
                fm.Close();
            }
        }

        /// <summary>
        ///     外部审校
        /// </summary>
        public void DaochuContrast(bool issou)
        {
            // ExportFlag stays false until CreateTableToExcel returns, so an exception during the
            // export leaves it false.
            ExportFlag = false;
            // The filter is fixed to Word formats whatever the source type is.
            saveFileDialog1.Filter = "word-7-10文档(*.docx)|*.docx|word03文档(*.doc)|*.doc";

            // The default name is derived the same way as in Daochu. SouFilename is not checked
            // here, so a null value throws at Split.
            var pathArr = trandata.SouFilename.Split('\\').ToList();
            var oldfilename = pathArr[pathArr.Count - 1];
            var extesion = Path.GetExtension(oldfilename);
            if (extesion != null)
            {
                var lower = extesion.ToLower();
                oldfilename = oldfilename.Replace(lower, "");
            }
            saveFileDialog1.FileName = oldfilename + "_外部审校";
            saveFileDialog1.Title = "导出外部审校";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var export = new ContrastFile();
                string filename = saveFileDialog1.FileName;
                _cmd.ShowOpaqueLayer(MYgridControl, 125, true);
                // This thread only sleeps for two seconds. Nothing joins it, so it does not delay
                // the export or the overlay.
                System.Threading.Thread thread = new System.Threading.Thread(Waiting);
                thread.Start();
                // _sum is the number of rows written. The overlay is hidden once the export ends,
                // whether or not it succeeded.
                try
                {
                    _sum = export.CreateTableToExcel(filename, trandata);
                }
                finally
                {
                    _cmd.HideOpaqueLayer();
                }
                ExportFlag = true;
            }
        }

        private void Waiting()
        {
            System.Threading.Thread.Sleep(2000);
        }

        #endregion
        /// <summary>
        /// Copy and cut are toggled only on a change between an empty and a non-empty selection, so
        /// z is called once per change, not on every caret move.
        /// </summary>
        private void myrtb_SelectionChanged(object sender, EventArgs e)
        {
            // Does nothing when there is no active rich editor or it has no document.
            RichEditControl control = this.GetActiveEditorRichEditControl();
            if ((control != null) && (control.Document != null))
            {
                if (this.IsRichTextEdit && (this.SeClipBoard != null))
                {
                    this.SeClipBoard(sender, e);
                }
                if (control.Document.Selection.Length > 0)
                {
                    if (!this.ToolStripMenuItem5.Enabled)
                    {
                        this.ToolStripMenuItem5.Enabled = true;
                        this.剪切ToolStripMenuItem.Enabled = true;
                        if (this.z != null)
                        {
                            this.BE.ICopy = true;
                            this.BE.ICut = true;
                            this.z(sender, this.BE);
                        }
                    }
                    return;
                }
                if (this.ToolStripMenuItem5.Enabled)
                {
                    this.ToolStripMenuItem5.Enabled = false;
                    this.剪切ToolStripMenuItem.Enabled = false;
                    if (this.z != null)
                    {
                        this.BE.ICopy = false;
                        this.BE.ICut = false;
                        this.z(sender, this.BE);
                    }
                }
            }
        }

        #region 下一行


        /// <summary>
        ///     下一行
        /// </summary>
        public void NextRow(int Rowint)
        {
            // The current row is marked translated before the move. A negative handle returns at
            // once, with no flag update and no event.
            if (MainTranView.FocusedRowHandle >= 0)
            {
                (MainTranView.GetRow(MainTranView.FocusedRowHandle) as TransmateData).StateTranslation = true;
            }
            else
            {
                return;
            }
            // Closing the editor commits pending text, so the cell values read below include the
            // latest edit.
            MainTranView.CloseEditor();

            // BE.NextRow is false while Rowindex is the last data row and true otherwise, and z is
            // called only when the flag changes.
            if (trandata.Rowindex == MainTranView.DataRowCount - 1)
            {
                if (this.BE.NextRow)
                {
                    this.BE.NextRow = false;
                    if (this.z != null)
                    {
                        this.z(null, this.BE);
                    }
                }
            }
            else if (!this.BE.NextRow)
            {
                this.BE.NextRow = true;
                if (this.z != null)
                {
                    this.z(null, this.BE);
                }
            }
            // ToString on a null cell value throws. Rich-text cells are converted from HTML to
            // plain text for the event.
            string oldsouword1 = MainTranView.GetFocusedRowCellValue(this.souword).ToString();
            string oldtranword2 = MainTranView.GetFocusedRowCellValue(this.TranwordColumn).ToString();
            RowChengeEvent r2 = new RowChengeEvent
            {
                OldSouText = IsRichTextEdit ? UEFrame.FormatHelper.HtmlToPlainText(oldsouword1) : oldsouword1,
                OldTranText = IsRichTextEdit ? UEFrame.FormatHelper.HtmlToPlainText(oldtranword2) : oldtranword2,
                Direction = RowChengeEnum.Next
            };
            // The row-change wrapper runs only after Ctrl+Enter, and the flag is then cleared.
            // r2.State is checked afterwards, and a true value stops the move.
            if (IsPressCtlAndEnter)
            {
                OnRowChangedWrapper(r2);
                IsPressCtlAndEnter = false;
            }
            // On the last row the row is still marked and the event still raised, but focus does
            // not move.
            if (MainTranView.FocusedRowHandle == MainTranView.DataRowCount - 1)
            {
                return;
            }
            if (!r2.State)
            {
                this.MainTranView.CloseEditor();
                this.MainTranView.FocusedColumn = this.MainTranView.Columns[this.TranColumn];
                // All rows are cleared first so that only the new row is selected. Example: handle
                // 3 with Rowint 1 moves focus to 4 and opens its translation editor.
                this.UnSelectedAllRows();
                this.MainTranView.FocusedRowHandle += Rowint;
                this.MainTranView.SelectRow(this.MainTranView.FocusedRowHandle);
                this.MainTranView.ShowEditor();
            }
        }

        #endregion

        #region 上一行
        /// <summary>
        ///     上一行
        /// </summary>
        public void UpRow()
        {
            // Handle 0 or below returns. Otherwise the old row is unselected, focus moves up one
            // row and the translation editor opens.
            if (this.MainTranView.FocusedRowHandle <= 0)
            {
                return;
            }
            this.MainTranView.UnselectRow(this.MainTranView.FocusedRowHandle);
            this.MainTranView.FocusedRowHandle--;
            MainTranView.SelectRow(this.MainTranView.FocusedRowHandle);
            MainTranView.FocusedColumn = MainTranView.Columns[this.TranColumn];
            MainTranView.ShowEditor();
            // Example: moving from row 1 to row 0 clears BE.UpRows, and any other target sets it.
            // z is called only when the flag changes.
            if (this.MainTranView.FocusedRowHandle == 0)
            {
                if (this.BE.UpRows)
                {
                    this.BE.UpRows = false;
                    if (this.z != null)
                        this.z(myrtb, this.BE);
                }
            }
            else if (!this.BE.UpRows)
            {
                this.BE.UpRows = true;
                if (this.z != null)
                {
                    this.z(myrtb, this.BE);
                }
            }
        }

        /// <summary>
        /// Empty in this class; a derived class may override it.
        /// </summary>
        protected virtual void OnRowCheged(RowChengeEvent e)
        {
        }
        #endregion

        #region IME输入法事件


        private void myrtb_TextChanged(object sender, EventArgs e)
        {
            // Stores the IME conversion state in conversion and sentence, and
            // repositoryItemRichTextEdit2_Enter restores it from there.
            ImmGetConversionStatus(this.hwnd, ref this.conversion, ref this.sentence);
            if (!this.撤销UToolStripMenuItem.Enabled)
            {
                this.撤销UToolStripMenuItem.Enabled = true;
                if (this.z != null)
                {
                    this.BE.IUndo = true;
                    this.z(sender, this.BE);
                }
            }
            // Adds the unsaved mark once and clears Refe. Example: "a.utx" becomes "a.utx  *", and
            // the next change sees a trailing '*' and skips. For an empty title both sides are -1,
            // so no mark is added.
            if (this.Text.LastIndexOf('*') != (this.Text.Length - 1))
            {
                this.Text = this.Text + "  *";
                Refe = false;
            }
        }
        /// <summary>
        /// Entering the source editor clears SouText, takes the inner RichEditControl, deselects it
        /// and reports copy as off and select-all as on.
        /// </summary>
        private void repositoryItemRichTextEdit1_Enter(object sender, EventArgs e)
        {
            SouText = string.Empty;
            RichTextEdit editor = sender as RichTextEdit;
            if (editor != null)
            {
                // If sender is not a RichTextEdit, innerRichEditControl keeps whatever value it
                // had before.
                this.innerRichEditControl = editor.Controls[0] as RichEditControl;
            }
            if (this.innerRichEditControl != null)
            {
                this.innerRichEditControl.DeselectAll();
                this.toolStripMenuItem3.Enabled = false;

                if (this.z != null)
                {

                    this.BE.ICopy = false;
                    this.BE.IAll = true;
                    this.z(innerRichEditControl, this.BE);
                }
            }
        }

        /// <summary>
        /// Builds a range from the selection start and length and returns its text. A null control
        /// or document gives an empty string.
        /// </summary>
        public string getInnerControlSelectedText(RichEditControl rte)
        {
            if (rte != null)
            {
                var doc = rte.Document;
                if (doc != null)
                {
                    DocumentRange range = doc.CreateRange(doc.Selection.Start, doc.Selection.Length);
                    return doc.GetText(range);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Empty in this class; a derived class may override it.
        /// </summary>
        protected virtual void SelectTerm(string text, SelectTermEnum e)
        {
        }

        #endregion

        #region 设置窗体参数

        private void TranslationForm_Load(object sender, EventArgs e)
        {
            this.toolTipController1.GetActiveObjectInfo +=
                this.toolTipController1_GetActiveObjectInfo;

            // The IME context is taken once here, and the text-changed and editor-enter handlers
            // use it.
            hwnd = ImmGetContext(Handle);

            // The font follows the target language. The 有道 menu item is enabled only for
            // Simplified Chinese to English or English to Simplified Chinese.
            if (DataSource != null)
            {
                DefaultFont = DataSource.TranLang == "中文简体"
                    ? new Font("宋体", 12f)
                    : new Font("Arial", 12f);
                if ((DataSource.SouLang == "中文简体" && DataSource.TranLang == "英语") || (DataSource.SouLang == "英语" && DataSource.TranLang == "中文简体"))
                {
                    有道ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    有道ToolStripMenuItem.Enabled = false;
                }
                SetMainTranViewIndicatorWidth();
            }

            foreach (string str in _strLst)
            {
                comboBoxEdit1.Properties.Items.Add(str);
            }
        }


        /// <summary>
        /// Shows a tooltip only over the grid's TranStatus column. The cell text is read as JSON
        /// into Status, and if that gives null, an "未翻译" status is used.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(
          object sender,
          ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != MYgridControl)
            {
                return;
            }
            ToolTipControlInfo info = null;
            var view = MYgridControl.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null)
            {
                return;
            }
            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.Column != null && hitInfo.Column == this.TranStatus)
            {
                // The tooltip identity is built from the hit-test name and the column.
                object o = hitInfo.HitTest.ToString() + hitInfo.Column;
                string text = view.GetRowCellDisplayText(hitInfo.RowHandle, this.TranStatus);
                Status translateStatus = JsonSerializerHelper.JsonDeserialize<Status>(text) ??
                                         new Status("未翻译", "", "", "", "");
                StringBuilder _tip = new StringBuilder();
                if (!string.IsNullOrEmpty(translateStatus.TranStatus))
                {
                    _tip.Append("\n" + "状态:" + translateStatus.TranStatus + "\n\n");
                }
                if (!string.IsNullOrEmpty(translateStatus.Source))
                {
                    bool effort = false;
                    // A trailing '#' adds "+手动". Example: "TM#" shows "TM匹配+手动", and "MT" shows
                    // "机器翻译". The trim changes only the deserialized copy.
                    if (translateStatus.Source.EndsWith("#"))
                    {
                        effort = true;
                        translateStatus.Source = translateStatus.Source.TrimEnd('#');
                    }
                    var source = translateStatus.Source;
                    var sources = source == "MT" ? "机器翻译" : source + "匹配";
                    if (effort)
                    {
                        sources += "+手动";
                    }
                    _tip.Append("译文来源:" + sources + "\n\n");
                }
                // The warning line shows when ErrorStatus is set, but its text comes from
                // ErrorInfo.
                if (!string.IsNullOrEmpty(translateStatus.ErrorStatus))
                {
                    _tip.Append("警告:" + translateStatus.ErrorInfo + "\n");
                }
                info = new ToolTipControlInfo(o, _tip.ToString(), "翻译详情");
            }
            if (info != null)
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Sizes the row indicator to fit the largest row number. Example: for Count 12345, a
        /// measured width of 47.3 gives 48 + 12 = 60 pixels, and anything under 40 becomes 40.
        /// DataSource must not be null here.
        /// </summary>
        private void SetMainTranViewIndicatorWidth()
        {
            var font = IsRichTextEdit ? DefaultFont : MainTranView.Appearance.Row.Font;
            var graphic = this.CreateGraphics();
            graphic.PageUnit = GraphicsUnit.Pixel;
            var measuredSize = graphic.MeasureString(DataSource.Count.ToString(), font ?? new Font("宋体", 12f), 500,
                StringFormat.GenericDefault);
            var width = (int)Math.Ceiling(measuredSize.Width) + 12;
            MainTranView.IndicatorWidth = Math.Max(40, width);
        }

        /// <summary>
        /// Entering the translation editor starts UpdateStatusTimer, clears _clearHistory and
        /// TranText, takes the inner control as myrtb, stops its font dialog from opening and sets
        /// the default font on blank text.
        /// </summary>
        private void repositoryItemRichTextEdit2_Enter(object sender, EventArgs e)
        {
            this.UpdateStatusTimer.Start();
            _clearHistory = string.Empty;
            TranText = string.Empty;
            
            RichTextEdit editor = sender as RichTextEdit;
            if (editor != null)
            {
                myrtb = editor.Controls[0] as RichEditControl;
              
                if (myrtb != null)
                {
                    myrtb.FontFormShowing += (o, ea) => { ea.Handled = true; };
                    if (string.IsNullOrWhiteSpace(myrtb.Text))
                    {
                        myrtb.Text = string.Empty;
                        SetRichEditDefaultFont(myrtb.Document);
                    }
                    
                    // Removing each handler before adding it keeps one subscription per handler,
                    // however often the editor is entered.
                    myrtb.TextChanged -= myrtb_TextChanged;
                    myrtb.TextChanged += myrtb_TextChanged;
                    myrtb.SelectionChanged -= myrtb_SelectionChanged;
                    myrtb.SelectionChanged += myrtb_SelectionChanged;
                    myrtb.AutoCorrect -= myrtb_AutoCorrect;
                    myrtb.AutoCorrect += myrtb_AutoCorrect;
                }
            }
            // Restores the IME state saved by myrtb_TextChanged.
            ImmSetConversionStatus(this.hwnd, this.conversion, this.sentence);
            string souText =
                UEFrame.FormatHelper.HtmlToPlainText(this.MainTranView.GetFocusedRowCellValue(MainTranView.Columns["SouWord"]).ToString());
            if (this.z != null)
            {
                this.BE.IAll = true;
                this.BE.ICopySource = true;
                if (this.IsClipboard())
                {
                    this.BE.IPaste = true;
                    this.粘贴ToolStripMenuItem.Enabled = true;
                }
                // The links are looked up only when z is set. IInsertLinkButton is set to true
                // here but is not cleared when no links are found.
                newlinks = ChildformOperate.GetLk(souText, trandata.Link);
                if (newlinks != null)
                {
                    this.BE.IInsertLinkButton = true;
                }
                this.BE.ICopy = false;
                this.BE.UpRows = true;
                this.BE.NextRow = true;
                this.z(myrtb, this.BE);
            }
            Onmyrtb_Enter(sender, e);
        }

        private bool IsAutoUpper
        {
            get;
            set;
        }

        public void OnMainFormPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsAutoUpper")
            {
                // The value is read through dynamic, so any sender with an IsAutoUpper property
                // works. A sender without one throws a runtime binder exception.
                IsAutoUpper = ((dynamic)sender).IsAutoUpper;
            }
        }

        private void myrtb_AutoCorrect(object sender, AutoCorrectEventArgs e)
        {
            var autoCorrectInfo = e.AutoCorrectInfo;
            // The correction is cleared first, so each early return below cancels it.
            e.AutoCorrectInfo = null;
            int originalPosition = 0;
            if (!IsAutoUpper)
            {
                return;
            }
            if (autoCorrectInfo.Text.Length > 0)
            {
                var rtc = sender as RichEditControl;
                var curPos = rtc.Document.Selection.Start.ToInt();
                if (curPos != rtc.Document.Range.Length - 1)//不是最后一个字符时不会触发
                {
                    return;
                }
                string uppercase;
                // Walks back over whitespace from the typed letter. Example: in "Hi. w", typing w
                // moves back over " " to ".", originalPosition becomes 2 and "W" is used. At the
                // document start the decrement fails and the letter is also capitalised.
                if (Char.IsLetter(autoCorrectInfo.Text[0]))
                {
                    uppercase = Char.ToUpper(autoCorrectInfo.Text[0]).ToString();
                    bool atStart = false;
                    do
                    {
                        if (!autoCorrectInfo.DecrementStartPosition())
                        {
                            atStart = true;
                            break;
                        }
                        originalPosition++;
                    } while (char.IsWhiteSpace(autoCorrectInfo.Text[0]));
                    if (!atStart && autoCorrectInfo.Text[0] != '.')
                        return;
                    autoCorrectInfo.ReplaceWith = uppercase;
                    e.AutoCorrectInfo = autoCorrectInfo;
                }

                // Moves the start position forward again by the number of steps taken back, so the
                // replacement covers the typed letter only.
                for (int i = 0; i < originalPosition; i++)
                {
                    autoCorrectInfo.IncrementStartPosition();
                }
            }
        }
        /// <summary>
        /// Applies to rich text only. The whole document gets either DefaultFont or the source
        /// row's formatting.
        /// </summary>
        private void SetRichEditDefaultFont(Document doc)
        {
            if (IsRichTextEdit)
            {
                CharacterProperties cp = doc.BeginUpdateCharacters(doc.Range);
                if (!IsAutoFontSize)
                {
                    cp.FontName = DefaultFont.Name;
                    cp.FontSize = DefaultFont.Size;
                }
                else
                {
                    SetCpBySouWordFormat(cp);
                }
                doc.EndUpdateCharacters(cp);
            }
        }
        /// <summary>
        /// Loads the source HTML into a separate document server and reads the properties of its
        /// first character.
        /// </summary>
        private void SetCpBySouWordFormat(CharacterProperties cp)
        {
            string souText = MainTranView.GetFocusedRowCellValue("SouWord").ToString();
            RichEditDocumentServer svr = new RichEditDocumentServer();
            svr.HtmlText = souText;
            DocumentRange range = svr.Document.CreateRange(0, 1);
            CharacterProperties cp2 = svr.Document.BeginUpdateCharacters(range);

            string subStr = "span";
            int index = 0;
            int count = 0;
            // Counts every "span" substring, including any in the text itself. Example: "<span
            // style=…>Hi</span>" counts 2, so the formatting is copied with DefaultFont's name. A
            // count of 4 copies nothing, and cp keeps its values.
            while ((index = souText.IndexOf(subStr, index)) != -1)
            {
                count++;
                index += subStr.Length;
            }
            if (count <= 2)
            {
                cp.FontName = DefaultFont.Name;
                cp.FontSize = cp2.FontSize;
                cp.Bold = cp2.Bold;
                cp.Italic = cp2.Italic;
                cp.Underline = cp2.Underline;
                cp.Strikeout = cp2.Strikeout;
                cp.BackColor = cp2.BackColor;
                cp.ForeColor = cp2.ForeColor;
            }
            svr.Document.EndUpdateCharacters(cp2);
        }
        protected virtual void Onmyrtb_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        #region 撤销 恢复 全选 剪切 粘贴
        /// <summary>
        /// These menu handlers call the form's own methods directly. The Enabled flags set by the
        /// editor handlers above decide whether the items can be clicked.
        /// </summary>
        private void 撤销UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Undo();
        }

        private void 恢复YToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Redo();
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MyrtbCut();
        }

        private void ToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        #endregion

        #region 保存

        /// <summary>
        /// Raised first, so counts the handlers store on DataSource are read afterwards.
        /// </summary>
        public event CountWords CountWor;
        /// <summary>
        ///     保存
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // 总字数
            if (CountWor != null)
            {
                CountWor();
            }

            OriginalCharacters = DataSource.TheOriginalWord;
            TranslationWords = DataSource.TheNumberWords;
            return Save(DataSource.UtxFileName);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool Save(string filepath)
        {
            // An open translation editor is written back to the DataSource entry named by the
            // RowIndex cell, not by the grid handle. int.Parse throws if that cell is not an
            // integer.
            if (MainTranView.IsEditing && (MainTranView.FocusedColumn == TranwordColumn))
            {
                var richTextEdit = this.GetActiveEditorRichEditControl();
                var fucosNum = int.Parse(MainTranView.GetFocusedRowCellValue(RowIndex).ToString());//当前编辑行的行号
                DataSource[fucosNum].TranWord = IsRichTextEdit ? richTextEdit.HtmlText : richTextEdit.Text;
            }
            // With the unsaved mark, only an empty path opens Save As. Without it, a missing file
            // does. saveutx writes to DataSource.UtxFileName, and resetting the title removes the
            // mark.
            if ((Text.LastIndexOf('*') == (Text.Length - 1)))
            {
                if (string.IsNullOrEmpty(filepath))
                {
                    return SaveAs();
                }

                ABSFile.saveutx(DataSource);
                Text = Path.GetFileName(DataSource.UtxFileName);
                return true;
            }
            else
            {
                if (!File.Exists(filepath))
                {
                    return SaveAs();
                }

                ABSFile.saveutx(DataSource);
                Text = Path.GetFileName(DataSource.UtxFileName);
                return true;
            }
        }
        /// <summary>
        ///另存为
        /// </summary>
        /// <returns></returns>
        public bool SaveAs()
        {
            // The shared dialog is set up again each time, and its FileName is cleared.
            saveFileDialog1.Title = "保存";
            saveFileDialog1.Filter = "utx file(*.utx)|*.utx";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MainTranView.FocusedColumn = this.MainTranView.Columns["SouWord"];
                string str = "";
                // The data is written to the chosen path, and then the old UtxFileName is restored
                // if there was one. Example: with "a.utx" open and "b.utx" chosen, b.utx is
                // written and the title stays "a.utx".
                if (!string.IsNullOrEmpty(DataSource.UtxFileName))
                {
                    str = DataSource.UtxFileName;
                }
                DataSource.UtxFileName = saveFileDialog1.FileName;
                ABSFile.saveutx(DataSource);
                if (!string.IsNullOrEmpty(str))
                {
                    DataSource.UtxFileName = str;
                }
                Text = Path.GetFileName(DataSource.UtxFileName);
                return true;
            }

            // Cancelling writes nothing and returns false.
            return false;
        }

        #endregion

        private void TranslationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // OnTranslationClosing may cancel the close. Only if it does not are all ten BE flags
            // cleared and z called once with this form.
            OnTranslationClosing(e);
            
            if (!e.Cancel)
            {
                if (this.z != null)
                {
                    this.BE.UpRows = false;
                    this.BE.NextRow = false;
                    this.BE.IAll = false;
                    this.BE.ICopy = false;
                    this.BE.IUndo = false;
                    this.BE.IRedo = false;
                    this.BE.ICut = false;
                    this.BE.IPaste = false;
                    this.BE.ICopySource = false;
                    this.BE.IInsertLinkButton = false;
                    this.z(this, this.BE);
                }
            }
        }
    }
}
