/*
 * Implements the translation grid's row-level text operations: filling empty targets from sources
 * that need no translation, writing memory, term and machine results into the active cell editor,
 * per-row status updates, and the rule check run before moving on. Row status lives in each row's
 * TranStatus as a JSON string; methods deserialize it into Status or pass it to TransStatusHelper,
 * then write the result back to the row. Ctrl+Enter in the target editor sets IsPressCtlAndEnter,
 * runs LowLevelErrorCheck and calls NextRow. The Leave handler reads that flag to mark the row
 * completed, and it saves the editor selection that InsertNowRowTranWord restores when it has to
 * reopen the editor. Bilingual file import and the pretranslation dialog replace target text or
 * the whole DataSource in bulk.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpellChecker;
using YmGeneralLib.Generic;
using System.Threading.Tasks;
using UEFrame;
using DevExpress.XtraRichEdit;
using DevExpress.Office.Utils;
using QuaraTia.Event;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Linq;
using System.Collections;
using UEFrame.FileStyle;
using MemoryDataBaseInfo;
using System.Drawing.Imaging;

namespace QuaraTia
{
    /// <summary>
    /// 翻译主界面
    /// </summary>
    public partial class TranslationForm : XtraForm
    {
        /// <summary>
        /// Walks every row in DataSource and, for rows whose target is still empty, copies the
        /// source straight into the target when the source contains nothing of the script named by
        /// test. For "中文简体" that means no CJK ideograph, and for "英语" no Latin letter. The copied
        /// source has its punctuation converted to the other width first. Any other value of test
        /// leaves the rows unchanged.
        /// </summary>
        public void ShowDown(string test)
        {
            switch (test)
            {
                case "中文简体":
                    // The range 一 to 龥 spans the common CJK ideographs, so one matching character
                    // anywhere is enough to keep the row untranslated.
                    Regex regex = new Regex("[一-龥]"); //判断原文是否有中文
                    foreach (var item in DataSource)
                    {
                        string transtate;
                        // Only empty targets are filled. A row that already has target text skips
                        // the copy and is simply marked as draft below.
                        if (item.TranWord == "")
                        {
                            // Markup is stripped to plain text, and the literal marker "[Enter\]"
                            // is replaced by "&#10;" before the script test runs.
                            string SouStr = System.Text.RegularExpressions.Regex.Replace(FormatHelper.HtmlToPlainText(item.SouWord), @"\[Enter\\\]", "&#10;");
                            var text = regex.Match(SouStr); //查找对应的字符串
                            // A source that is exactly a line break is excluded here, so such a
                            // row stays "未翻译" rather than receiving a copied newline.
                            if (!text.Success && SouStr != "\r\n")
                            {
                                // Full-width marks become their ASCII counterparts, for example
                                // "（1）。" becomes "(1).", and "……" becomes a single "…".
                                SouStr = SouStr.Replace("。", ".");
                                SouStr = SouStr.Replace("，", ",");
                                SouStr = SouStr.Replace("；", ";");
                                SouStr = SouStr.Replace("：", ":");
                                SouStr = SouStr.Replace("？", "?");
                                SouStr = SouStr.Replace("！", "!");
                                SouStr = SouStr.Replace("……", "…");
                                SouStr = SouStr.Replace("—", "-");
                                SouStr = SouStr.Replace("～", "~");
                                SouStr = SouStr.Replace("（", "(");
                                SouStr = SouStr.Replace("）", ")");
                                SouStr = SouStr.Replace("￥", "$");
                                SouStr = SouStr.Replace("《", "<");
                                SouStr = SouStr.Replace("》", ">");
                                SouStr = SouStr.Replace('”', '"');
                                SouStr = SouStr.Replace('“', '"');
                                SouStr = SouStr.Replace("‘", "'");
                                SouStr = SouStr.Replace("’", "'");
                                transtate = "草稿";

                                // In rich-text mode the original HTML source is copied unchanged,
                                // so the punctuation conversion above only reaches the target in
                                // plain-text mode.
                                item.TranWord = IsRichTextEdit ? item.SouWord : SouStr;
                            }
                            else
                            {
                                transtate = "未翻译";
                            }
                        }
                        else
                        {
                            transtate = "草稿";
                        }
                        // A status string that deserializes to null is replaced by a fresh
                        // untranslated Status with empty fields, so the assignment below always
                        // has an object.
                        var CurStatus = item.TranStatus.JsonDeserialize<Status>() ?? new Status("未翻译", "", "", "", "");
                        // Rows already marked "已完成" keep that status, even when the loop above
                        // just filled their target.
                        if (CurStatus.TranStatus != "已完成")
                        {
                            CurStatus.TranStatus = transtate;
                        }
                        // The status is always written back as JSON, which also normalizes rows
                        // whose status was previously unreadable.
                        item.TranStatus = CurStatus.JsonSerializer();
                    }
                    break;
                case "英语":
                    Regex regex1 = new Regex("[a-zA-Z]"); //判断原文是否有英文字母
                    foreach (var item in DataSource)
                    {
                        string transtate;
                        if (item.TranWord == "")
                        {
                            string SouStr = System.Text.RegularExpressions.Regex.Replace(FormatHelper.HtmlToPlainText(item.SouWord), @"\[Enter\\\]", "&#10;");
                            var text = regex1.Match(SouStr); //查找对应的字符串
                            if (!text.Success)
                            {
                                // The length guard keeps an empty source from calling Substring
                                // with a negative start. Only a trailing "." becomes "。", so inner
                                // decimal points survive: "3.5." becomes "3.5。".
                                var SouStr1 = SouStr.Length > 0 ? SouStr.Substring(SouStr.Length - 1, 1) : string.Empty;
                                if (SouStr1 == ".")
                                {
                                    var SouStr2 = SouStr.Remove(SouStr.Length - 1);
                                    SouStr = SouStr2 + "。";
                                }
                                // ASCII marks become full-width ones; for example "(a, b)" becomes
                                // "（a， b）".
                                SouStr = SouStr.Replace(",", "，");
                                SouStr = SouStr.Replace(";", "；");
                                SouStr = SouStr.Replace(":", "：");
                                SouStr = SouStr.Replace("?", "？");
                                SouStr = SouStr.Replace("!", "！");
                                SouStr = SouStr.Replace("…", "……");
                                SouStr = SouStr.Replace("-", "—");
                                SouStr = SouStr.Replace("~", "～");
                                SouStr = SouStr.Replace("(", "（");
                                SouStr = SouStr.Replace(")", "）");
                                SouStr = SouStr.Replace("$", "￥");
                                SouStr = SouStr.Replace("<", "《");
                                SouStr = SouStr.Replace(">", "》");
                                SouStr = SouStr.Replace("'", "‘");
                                SouStr = SouStr.Replace("'", "’");
                                SouStr = SouStr.Replace('"', '”');
                                SouStr = SouStr.Replace('"', '“');
                                transtate = "草稿";
                                // As in the Chinese branch, rich-text mode copies the untouched
                                // HTML source instead of the converted text.
                                item.TranWord = IsRichTextEdit ? item.SouWord : SouStr;
                            }
                            else
                            {
                                transtate = "未翻译";
                            }
                        }
                        else
                        {
                            transtate = "草稿";
                        }
                        // Same status handling as the Chinese branch: null becomes untranslated,
                        // and completed rows are left alone.
                        var CurStatus = item.TranStatus.JsonDeserialize<Status>() ?? new Status("未翻译", "", "", "", "");
                        if (CurStatus.TranStatus != "已完成")
                        {
                            CurStatus.TranStatus = transtate;
                        }
                        item.TranStatus = CurStatus.JsonSerializer();
                    }
                    break;
                default:
                    break;
            }
            DataSource = DataSource;
        }

        /// <summary>
        /// 设置当前选中单元格翻译为单元格记忆内容
        /// </summary>
        /// <param name="str"></param>
        public void SetNowRowTranWordMem(string str)
        {
            // 如果不是当前选中的单元格 直接返回
            if (MainTranView.FocusedColumn != TranwordColumn) { return; }
            // Writing only works through the grid's active in-place editor. If no editor is open,
            // one is opened for the focused cell and looked up again, and the method gives up
            // silently when that still fails.
            var editor = this.GetActiveEditorRichEditControl();
            if (editor == null)
            {
                MainTranView.ShowEditor();
                editor = this.GetActiveEditorRichEditControl();
                if (editor == null) { return; }
            }
            if (editor != null && editor.Document != null)
            {
                // The start position is created before the delete; after the whole range is
                // removed, offset 0 is the only valid position anyway.
                var insertPosition = editor.Document.CreatePosition(0);
                // Plain mode replaces the whole cell with str as raw text.
                if (!IsRichTextEdit)
                {
                    editor.Document.Delete(editor.Document.Range);
                    editor.Document.InsertText(insertPosition, str);
                }
                else
                {
                    // In rich-text mode str is first typed into a throwaway document formatted by
                    // SetRichEditDefaultFont. Its HTML is then inserted, so the new text carries
                    // that default font instead of plain unformatted text.
                    RichEditDocumentServer tempDocumentServer = new RichEditDocumentServer();
                    SetRichEditDefaultFont(tempDocumentServer.Document);
                    tempDocumentServer.Document.InsertText(tempDocumentServer.Document.Range.End, str);
                    editor.Document.Delete(editor.Document.Range);
                    editor.Document.InsertHtmlText(insertPosition, tempDocumentServer.HtmlText);
                }
                // The caret is put back at the start so the cell opens at the beginning of the
                // replaced text.
                editor.Document.CaretPosition = editor.Document.CreatePosition(0);
            }
        }

        /// <summary>
        /// 在当前选中单元格插入翻译内容
        /// </summary>
        /// <param name="str"></param>
        public void InsertNowRowTranWord(string str)
        {
            // 如果不是当前选中的单元格 直接返回
            if (MainTranView.FocusedColumn != TranwordColumn) { return; }
            // Unlike SetNowRowTranWordMem, this inserts at the caret or over the selection instead
            // of replacing the whole cell.
            var editor = this.GetActiveEditorRichEditControl();
            if (editor == null)
            {
                MainTranView.ShowEditor();
                editor = this.GetActiveEditorRichEditControl();
                if (editor != null)
                {
                    // A freshly opened editor has lost the user's selection, so the range saved by
                    // the Leave handler in MyRtbSelection is recreated on the new document before
                    // inserting.
                    editor.Document.Selection = editor.Document.CreateRange(MyRtbSelection.Start, MyRtbSelection.Length);
                }
                else
                {
                    return;
                }
            }
            if (editor != null && editor.Document != null)
            {
                int position = 0;
                DocumentPosition insertPosition = null;
                // With nothing selected, str goes in at the caret. Otherwise the selection is
                // deleted first, so str replaces it.
                if (editor.Document.Selection.Length == 0)
                {
                    position = editor.Document.CaretPosition.ToInt();
                }
                else
                {
                    // The selection start is captured as an integer before the delete. For
                    // example, selecting offsets 4 to 9 and inserting "abc" removes those five
                    // characters and places "abc" at offset 4.
                    var pos = editor.Document.Selection.Start.ToInt();
                    position = editor.Document.CreatePosition(pos).ToInt();
                    editor.Document.Delete(editor.Document.Selection);
                }
                insertPosition = editor.Document.CreatePosition(position);
                //等于普通文本的话就正常插入,否则就用富文本编辑器的做法,先插到一个临时富文本框,然后插入文本框的html
                if (!IsRichTextEdit)
                {
                    editor.Document.InsertText(insertPosition, str);
                }
                else
                {
                    // Same temporary-document route as SetNowRowTranWordMem, so inserted text
                    // picks up the default rich-text font.
                    RichEditDocumentServer tempDocumentServer = new RichEditDocumentServer();
                    SetRichEditDefaultFont(tempDocumentServer.Document);
                    tempDocumentServer.Document.InsertText(tempDocumentServer.Document.Range.End, str);
                    editor.Document.InsertHtmlText(insertPosition, tempDocumentServer.HtmlText);
                }
            }
        }

        /// <summary>
        /// 设置当前选中行翻译状态
        /// </summary>
        /// <param name="transtat"></param>
        public void SetNowRowTranWordTranStat(string transtat, string word)
        {
            int index; 
            // The row index comes from the focused row's RowIndex cell value, not from the grid's
            // row handle, and it indexes DataSource directly. A value that does not parse as an
            // integer makes the method do nothing.
            if (int.TryParse(MainTranView.GetFocusedRowCellValue(RowIndex).ToString(), out index))
            {
                var curstatus = DataSource[index].TranStatus;
                // These three engine names are all recorded as the single source "MT" in the
                // status.
                if (transtat == "有道" || transtat == "必应" || transtat == "百度")
                {
                    transtat = "MT";
                }
                // TransStatusHelper merges the source and word into the existing status string.
                // The grid is refreshed afterwards so the status column redraws.
                var result = TransStatusHelper.UpdateSource(curstatus, transtat, word);

                DataSource[index].TranStatus = result;
                MainTranView.RefreshData();
            }            
        }

        /// <summary>
        /// 在当前选中单元格术语记忆插入翻译内容
        /// </summary>
        /// <param name="str"></param>
        public void SetNowRowTranWordTrem(string str)
        {
            // 编辑器不可用时直接返回
            if (myrtb == null || myrtb.Document == null) { return; }
            // The text is added at the end of the current selection, so selected text is kept and
            // str follows it; nothing is replaced.
            myrtb.Document.InsertText(myrtb.Document.Selection.End, str);
        }

        /// <summary>
        /// 定位到上次翻译行
        /// </summary>
        public void Positioning()
        {
            try
            {
                // The prompt appears only while s is 0 and Index is above 0, so a saved position
                // on the first row never asks. Answering yes sets s to 1, so the question is not
                // shown again.
                if (s == 0 && Index > 0 && XtraMessageBox.Show("是否跳转到上次翻译行，跳转点击是,不跳转则点击否", "Transmate", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    s = 1;
                    // The target column is focused before the row handle, so the ShowEditor call
                    // below opens the target cell's editor on the saved row.
                    MainTranView.FocusedColumn = TranwordColumn;
                    MainTranView.FocusedRowHandle = Index;
                    UnSelectedAllRows();
                    MainTranView.SelectRow(MainTranView.FocusedRowHandle);
                    MainTranView.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                // Any failure while moving the focus is shown as a message box instead of
                // propagating.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the grid's multi-row selection so only the row selected afterwards stays
        /// highlighted.
        /// </summary>
        private void UnSelectedAllRows()
        {
            // The selected handles are copied into an array first, so unselecting rows does not
            // disturb the list being iterated.
            int[] selectedIndexs = MainTranView.GetSelectedRows();
            if (selectedIndexs != null)
            {
                foreach (int i in selectedIndexs)
                {
                    MainTranView.UnselectRow(i);
                }
            }
        }

        private void toolStripMenuItemWebSearch_Click(object sender, EventArgs e)
        {
            // The web search window is a shared instance. It gets the cell editor's selected text
            // as its keyword and is rebuilt from configuration before it is shown and brought to
            // the front.
            XtraWebSearch webSearch = XtraWebSearch.Instance;
            webSearch.strKeyWord = getInnerControlSelectedText(innerRichEditControl);
            webSearch.createByConfig();
            webSearch.Show();
            webSearch.Activate();
        }

        /// <summary>
        /// 右键菜单参照记忆库事件(外部发起调用参照记忆库操作)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 参照记忆库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // aa is called only when the inner editor exists, has a non-empty selection and aa has
            // a subscriber; it receives the sender and the selected text.
            if (innerRichEditControl != null && !String.IsNullOrEmpty(getInnerControlSelectedText(innerRichEditControl)) && aa != null)
            {
                aa.Invoke(sender, getInnerControlSelectedText(innerRichEditControl));
            }
        }

        /// <summary>
        /// Imports target text from a bilingual file. The list returned by OpenWordBilingual is
        /// read as alternating source and target entries, and the first pair is skipped by starting
        /// at index 2.
        /// </summary>
        public void OpenExcel(string filename)
        {
            try
            {
                // count starts at 1 and is incremented once per matched row, so a value still at 1
                // afterwards means nothing matched. The same field is later passed to the
                // pretranslation dialog.
                count = 1;
                var alist = Wordfile.OpenWordBilingual(filename);
                if (alist.Count <= 0)
                {
                    XtraMessageBox.Show("请选择正确的双语文件", "Transmate", MessageBoxButtons.OK);
                    return;
                }
                // Matching is positional, not a search. Row k is compared only with entry 2k+2 and
                // takes entry 2k+3, so row 0 checks alist[2] and receives alist[3]. icol advances
                // by two whether or not the row matched.
                var icol = 2;
                foreach (var item in DataSource)
                {
                    if ((icol / 2) <= DataSource.Count && icol < alist.Count)
                    {
                        string webText = alist[icol];
                        // Both sides are trimmed, so differences in surrounding whitespace do not
                        // prevent a match.
                        if (item.SouWordPlainText.Trim() == webText.Trim())
                        {
                            item.TranWord = "";
                            item.TranStat = "";
                            item.TranWord = alist[icol + 1];
                            count = count + 1;
                        }
                        icol = icol + 2;
                    }
                }
                // If no row matched, the file is rejected with a message even though nothing was
                // changed.
                if (count <= 1)
                {
                    XtraMessageBox.Show("双语文件选择错误,请重新选择", "Transmate", MessageBoxButtons.OK);
                    return;
                }
                // The open editor's text is cleared, then its selection is replaced with the newly
                // imported target of the row recorded in trandata.Rowindex, so the visible editor
                // matches the updated row.
                if (myrtb != null && myrtb.Text != "")
                {
                    myrtb.Text = "";
                }
                if (myrtb != null && myrtb.Document != null && trandata.Rowindex >= 0)
                {
                    myrtb.Document.Replace(myrtb.Document.Selection, (MainTranView.GetRow(trandata.Rowindex) as TransmateData).TranWord);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清空用户输入项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            //原文
            SouWordText.Text = "";
            //翻译文本
            TranWordText.Text = "";
            // Besides clearing both text boxes, this re-focuses the row whose RowIndex cell value
            // names a handle. It then selects only that row and reopens its editor; with no
            // focused row, focus goes to row 0.
            var rowIndex = MainTranView.FocusedRowHandle;
            if (rowIndex >= 0)
            {
                int newRowIndex = 0;
                var rIndex = MainTranView.GetFocusedRowCellValue(RowIndex).ToString();
                // A RowIndex value that fails to parse or is negative leaves the focus where it
                // was.
                if (int.TryParse(rIndex, out newRowIndex) && newRowIndex >= 0)
                {
                    MainTranView.FocusedRowHandle = newRowIndex;
                }
                UnSelectedAllRows();
                MainTranView.SelectRow(MainTranView.FocusedRowHandle);
                MainTranView.ShowEditor();
            }
            else
            {
                MainTranView.FocusedRowHandle = 0;
            }
        }
        #region 获取选中文本

        /// <summary>
        /// Returns the text selected in the inner rich-edit control, as read by
        /// getInnerControlSelectedText.
        /// </summary>
        public string GetModeSelectText()
        {
            return getInnerControlSelectedText(innerRichEditControl);
        }
        #endregion

        #region 快速查询
        /// <summary>
        /// 快速查询事件
        /// </summary>
        private LookDelegate ad;
        /// <summary>
        /// ad holds the combined handler list. Add and remove swap in a new combined delegate with
        /// CompareExchange and retry whenever another thread changed ad between the read and the
        /// swap, so concurrent subscriptions are not lost without taking a lock.
        /// </summary>
        public event LookDelegate SearchingEvents
        {
            add
            {
                LookDelegate func = ad;
                LookDelegate func2;
                do
                {
                    func2 = func;
                    LookDelegate value2 = (LookDelegate)System.Delegate.Combine(func2, value);
                    func = System.Threading.Interlocked.CompareExchange(ref ad, value2, func2);
                }
                while ((object)func != func2);
            }
            remove
            {
                LookDelegate func = ad;
                LookDelegate func2;
                do
                {
                    func2 = func;
                    LookDelegate value2 = (LookDelegate)System.Delegate.Remove(func2, value);
                    func = System.Threading.Interlocked.CompareExchange(ref ad, value2, func2);
                }
                while ((object)func != func2);
            }
        }

        public void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuickSearchWord();
        }
        /// <summary>
        /// 触发查询事件
        /// </summary>
        public void QuickSearchWord()
        {
            // Nothing happens while no handler is subscribed. The handlers take no arguments, so
            // selText is set before they run.
            if (ad != null)
            {
                var editor = this.GetActiveEditorRichEditControl();
                // selText is updated only when an active editor has a non-empty selection;
                // otherwise it keeps the value from an earlier search.
                if (editor != null && !String.IsNullOrEmpty(getInnerControlSelectedText(editor)))
                {
                    selText = getInnerControlSelectedText(editor);
                }
                ad.Invoke();
            }
        }
        #endregion

        #region 改变列要触发的事件
        /// <summary>
        /// 改变列要触发的事件
        /// 更改状态，判断是否保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemRichTextEdit2_Leave(object sender, EventArgs e)
        {
            // The status timer is stopped first so it does not fire while the row's status is
            // being settled here.
            UpdateStatusTimer.Stop();
            //获取单元格内容
            var transWord = MainTranView.GetFocusedRowCellValue(TranColumn).ToString();
            //Ctrl+Enter换到下一行时或有进入到筛选或漏译时
            if (IsPressCtlAndEnter && !string.IsNullOrWhiteSpace(FormatHelper.HtmlToPlainText(transWord)))
            {
                var TranSt = MainTranView.GetFocusedRowCellValue(TranStatus).ToString();
                var Result = TransStatusHelper.UpdateTranStatus(TranSt, "已完成");
                MainTranView.SetFocusedRowCellValue(TranStatus, Result);
            }
            else
            {
                Task.Factory.StartNew(UpdateStatus).LogExceptions();
            }
            //记录选中内容和离开的行
            if (myrtb.Document != null)
            {
                // The selection and its text are saved so InsertNowRowTranWord can restore the
                // range after the editor is recreated.
                MyRtbSelection = myrtb.Document.Selection;
                TranText = myrtb.Document.GetText(MyRtbSelection);
            }
            LastLeaveRow = MainTranView.FocusedRowHandle;
            // When z is set, every BE flag except IUndo is cleared, IUndo is taken from
            // trandata.CanUndo, and z is called with myrtb and BE.
            if (z != null)
            {
                BE.IAll = false;
                BE.ICopy = false;
                BE.IUndo = trandata.CanUndo;
                BE.IRedo = false;
                BE.ICut = false;
                BE.IPaste = false;
                BE.ICopySource = false;
                BE.IInsertLinkButton = false;
                z(myrtb, BE);
            }
        }

        /// <summary>
        /// 译文单元格按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemRichTextEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling runs in order: input-method cleanup, clipboard and undo overrides,
            // numbered shortcuts, Ctrl+Enter, then plain Enter and draft marking. An earlier step
            // that sets Handled stops the rest at the check below.
            var editor = GetInnerRichEdit(sender);
            //输入法输入时先删除选中内容
            if (editor != null && editor.Document != null && editor.Document.Selection.Length != 0 && e.KeyValue == 229)
            {
                editor.Document.Delete(editor.Document.Selection);
            }
            // Ctrl+F is swallowed so the editor does not act on it.
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
            }
            // Ctrl+C and Ctrl+V are routed to the form's own Copy and Paste instead of the
            // editor's built-in clipboard handling.
            if (e.Control && e.KeyCode == Keys.C)
            {
                e.Handled = true;
                Copy();
            }
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.Handled = true;
                Paste();
            }
            // Ctrl+Z is only taken over when _clearHistory holds text; otherwise the editor's own
            // undo handles the key.
            if (e.Control && e.KeyCode == Keys.Z && !string.IsNullOrEmpty(_clearHistory))
            {
                e.Handled = true;
                Undo();
            }
            // An empty shortcut table gets the default Ctrl modifier for numbered memory lookups,
            // so Ctrl+digit works before any settings are loaded.
            if (ShortcutsDic != null && ShortcutsDic.Count == 0)
            {
                ShortcutsDic.Add("GetMemByNum", "Ctrl");
            }
            TriggerShortcuts(e, "GetMemByNum", r);
            // A digit shortcut handled by TriggerShortcuts returns here, so the same key press is
            // not also treated as typing and does not turn the row into a draft.
            if (e.Handled)
            {
                return;
            }
            //Ctrl+Enter 检查本行并跳到下一行
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // The flag is set before NextRow because the Leave handler reads it to decide
                // whether the row becomes completed.
                IsPressCtlAndEnter = true;
                LowLevelErrorCheck(MainTranView.FocusedRowHandle);
                NextRow(1);
                e.Handled = true;
                return;
            }
            // A plain Enter is swallowed so no line break is typed into the cell.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            //输入数字、字母、空格或退格时状态改为草稿
            if ((e.KeyValue > 47 && e.KeyValue < 58) || (e.KeyValue > 64 && e.KeyValue < 91) || (e.KeyValue > 96 && e.KeyValue < 123) || e.KeyValue == 32 || e.KeyValue == 8)
            {
                var rowData = MainTranView.GetRow(MainTranView.FocusedRowHandle) as TransmateData;
                var rowStatus = rowData.TranStatus;
                var CurStatus = rowStatus.JsonDeserialize<Status>() ?? new Status("未翻译", "", "", "", "");
                CurStatus.TranStatus = "草稿";
                rowData.TranStatus = CurStatus.JsonSerializer();
            }
        }
        #endregion

        #region 清除未完结的错误信息
        /// <summary>
        /// 清除本单元的警报
        /// </summary>
        public void ClearLowLevelError()
        {
            // Clears the warning on the focused row by writing empty error status and info into
            // its status JSON; it does nothing when no data row is focused.
            int rowHandle = MainTranView.FocusedRowHandle;
            if (rowHandle >= 0)
            {
                var OldStatus = MainTranView.GetFocusedRowCellValue(TranStatus).ToString();
                var newStatus = TransStatusHelper.UpdateErrorStatusAndInfo(OldStatus, string.Empty, string.Empty);
                MainTranView.SetFocusedRowCellValue(TranStatus, newStatus);
            }
        }

        /// <summary>
        /// 本行译文规则检查
        /// </summary>
        /// <param name="rowHandle"></param>
        public void LowLevelErrorCheck(int rowHandle)
        {
            // Checks run in a fixed order: missing translation, numbers, brackets, punctuation,
            // terms and repeats. The bracket and punctuation checks run only while no error is
            // recorded, but the term and repeat checks overwrite errorinfo, so the stored message
            // comes from the last failing check.
            if (rowHandle >= 0)
            {
                // PostEditor commits the open cell editor first, so the check reads the text just
                // typed rather than the last saved value.
                MainTranView.PostEditor();
                var OldStatus = MainTranView.GetRowCellValue(rowHandle, TranStatus).ToString();
                var souChoosyword = MainTranView.GetRowCellValue(rowHandle, "SouWord").ToString();
                var sourceStr = IsRichTextEdit ? FormatHelper.HtmlToPlainText(souChoosyword) : souChoosyword;
                var tranChoosyword = MainTranView.GetRowCellValue(rowHandle, "TranWord").ToString();
                var sourceTransWord = IsRichTextEdit ? FormatHelper.HtmlToPlainText(tranChoosyword) : tranChoosyword;

                //错误信息
                string errorinfo = string.Empty;

                //检查漏译
                if (string.IsNullOrEmpty(errorinfo) && string.IsNullOrWhiteSpace(sourceTransWord))
                {
                    errorinfo = "此句漏译";
                }
                else
                {
                    #region 数字一致性
                    // 数字不一致
                    List<string> SNumbers = new List<string>();
                    List<string> TNumbers = new List<string>();
                    // Digit runs are compared in order of appearance. For source "3 of 5" and
                    // target "5 of 3" the counts match, but both pairs differ and the loop keeps
                    // going, so the message names the last pair, 5 against 3.
                    foreach (Match SWords in Regex.Matches(sourceStr, @"\d+"))
                    {
                        var new1 = SWords.Value;
                        SNumbers.Add(new1);
                    }
                    foreach (Match TWords in Regex.Matches(sourceTransWord, @"\d+"))
                    {
                        var new1 = TWords.Value;
                        TNumbers.Add(new1);
                    }
                    if (SNumbers.Count != TNumbers.Count)
                    {
                        errorinfo = "原译文数字不一致";
                    }
                    else
                    {
                        int iSNumCount = SNumbers.Count;
                        for (int iNum = 0; iNum < iSNumCount; iNum++)
                        {
                            if (SNumbers[iNum] != TNumbers[iNum])
                            {
                                errorinfo = "原文数字(" + SNumbers[iNum] + ")与译文数字(" + TNumbers[iNum] + ")不一致";
                            }
                        }
                    }
                    #endregion
                    #region 符号是否匹配
                    // 符号数量不一致
                    if (string.IsNullOrEmpty(errorinfo) && !ParseString(sourceTransWord))
                    {
                        errorinfo = "译文有符号()[]{}（）《》错误";
                    }
                    #endregion
                    #region 符号是否正确
                    //符号使用不正确
                    if (string.IsNullOrEmpty(errorinfo))
                    {
                        string symbolFormat = string.Empty;
                        // The punctuation rule depends on the document's target language. For
                        // English any full-width Chinese mark fails. For Simplified Chinese the
                        // check flags a comma between two non-digits, a trailing . : ! or ?, and
                        // any ; or ". For example, "1,000" passes, while "a,b" is reported as
                        // "a,b".
                        if (DataSource.TranLang == "英语")
                        {
                            symbolFormat = "[，。、；：？！”“（）]";
                        }
                        if (DataSource.TranLang == "中文简体")
                        {
                            symbolFormat = @"(\D,\D)|([.:!?]$)|([;\""])";
                        }
                        if (!string.IsNullOrEmpty(symbolFormat))
                        {
                            Regex regex = new Regex(symbolFormat);
                            Match m2 = regex.Match(sourceTransWord);
                            if (sourceTransWord != "" && m2.Success)
                            {
                                errorinfo = "有标点符号(" + m2.Value + ")不正确";
                            }
                        }
                    }
                    #endregion
                    #region 检查术语
                    var notconform = new List<CustomTerm>(); //术语不一致
                    var clonelist = new List<string>();
                    // Each term's target text is searched as a whole word, ignoring case. A source
                    // term that appears in list with several target variants passes if any one
                    // variant is found, because clonelist later removes every entry sharing that
                    // source word.
                    if (list.Count > 0)
                    {
                        for (int iClist = 0; iClist < list.Count; iClist++)
                        {
                            Regex regex = new Regex(string.Format(@"\b{0}\b", Regex.Escape(list[iClist].Tranword ?? string.Empty)), RegexOptions.IgnoreCase);
                            MatchCollection mats = regex.Matches(sourceTransWord);
                            //如果检测不到术语 则放入不一致集合
                            if (mats.Count == 0)
                            {
                                notconform.Add(list[iClist]);
                            }
                            else
                            {
                                clonelist.Add(list[iClist].Souword);
                            }
                        }
                        //排除掉 有多个 但只有一个匹配
                        foreach (var souCopy in clonelist)
                        {
                            notconform.RemoveAll(u => u.Souword == souCopy);
                        }
                        if (notconform.Count != 0)
                        {
                            // The remaining terms are reported as "source|target" pairs separated
                            // by commas.
                            string strerror = string.Join(",", notconform.Select(p => p.Souword + "|" + p.Tranword));
                            errorinfo = string.Format("术语不一致({0})", strerror);
                        }
                    }
                    #endregion
                    #region 检验重复
                    string strRepeat = string.Empty;
                    // Only rows above this one are compared. A row with the same trimmed source
                    // whose target does not contain this row's target is listed by its 1-based
                    // number; for example, differing rows 0 and 2 give "1、3" after the trailing
                    // separator is removed.
                    for (int i = 0; i < rowHandle; i++)
                    {
                        var datasource = MainTranView.GetRow(i) as TransmateData;
                        if (datasource.SouWordPlainText.Trim().Equals(sourceStr.Trim()) && !datasource.TranWordPlainText.Trim().Contains(sourceTransWord.Trim()))
                        {
                            strRepeat = strRepeat + (i + 1) + "、";
                        }
                    }
                    if (!string.IsNullOrEmpty(strRepeat))
                    {
                        errorinfo = "译文与第" + strRepeat.Substring(0, strRepeat.Length - 1) + "行译文不同";
                    }
                    #endregion
                }

                //判断信息是否为空
                if (string.IsNullOrEmpty(errorinfo))
                {
                    // A row with no error has its previous warning cleared; otherwise a "Warning"
                    // status with the message is written into the checked row's status.
                    ClearLowLevelError();
                }
                else
                {
                    var newStatus = TransStatusHelper.UpdateErrorStatusAndInfo(OldStatus, "Warning", errorinfo);
                    MainTranView.SetRowCellValue(rowHandle, TranStatus, newStatus);

                }
                // The refresh is marshalled to the UI thread with Invoke, which waits until the
                // grid has redrawn.
                Invoke(new EventHandler(delegate
                {
                    MainTranView.RefreshData();
                }));
            }
        }
        #endregion



        /// <summary>
        /// 检查括号是否匹配
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static bool ParseString(string str)
        {
            // Works as a stack matcher: each opening bracket is pushed, and a closer pops only
            // when its partner is on top. An empty string passes; for example "(a[b)]" fails at
            // ")" because "[" is on top, and "《书》(1" fails because "(" is left over.
            bool result = false;
            Stack<char> s = new Stack<char>();
            for (int i = 0; i < str.Length; i++)
            {
                char cur = str[i];
                //查找遇到的是不是处理的字符，这些字符是我们需要放入的所以把左边放入栈里，右边弹出判断是否与
                //栈里面的符号匹配，不对应就返回false
                if (cur == '(' || cur == '[' || cur == '<' || cur == '{' || cur == '《' || cur == '（')
                {
                    s.Push(cur);
                    continue;
                }
                if (cur == ']' && s.Count > 0 && s.Peek() == '[')
                {
                    s.Pop();
                    continue;
                }
                if (cur == '}' && s.Count > 0 && s.Peek() == '{')
                {
                    s.Pop();
                    continue;
                }
                if (cur == ')' && s.Count > 0 && s.Peek() == '(')
                {
                    s.Pop();
                    continue;
                }
                if (cur == '）' && s.Count > 0 && s.Peek() == '（')
                {
                    s.Pop();
                    continue;
                }
                if (cur == '》' && s.Count > 0 && s.Peek() == '《')
                {
                    s.Pop();
                    continue;
                }
                // A closer that did not match the top of the stack, including one seen with an
                // empty stack, ends the check at once.
                if (cur == ']' || cur == '}' || cur == ')' || cur == '）' || cur == '》')
                {
                    return false;
                }
                // ">" has its own branch because "<" is pushed as an opener but has no paired
                // closing test above.
                if (cur == '>')
                {
                    if (s.Count > 0 && s.Peek() == '<')
                        s.Pop();
                    else
                        return false;
                }
            }
            if (s.Count == 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 对外部 行记忆库操作快捷键触发
        /// <para> 之后可以优化成通用快捷键操作</para>
        /// </summary>
        /// <returns></returns>
        private void TriggerShortcuts(KeyEventArgs e, string shortcutName, Action<int> onGet)
        {
            //检测modifier是否为按下状态
            bool isModDown = false;
            // The modifier named in ShortcutsDic is compared case-insensitively. A missing entry
            // or an unknown name leaves isModDown false, so no shortcut fires.
            if (ShortcutsDic.ContainsKey(shortcutName))
            {
                // A shortcut left unset in the settings (null) is no modifier.
                string modifier = ShortcutsDic[shortcutName] ?? string.Empty;
                switch (modifier.ToUpper())
                {
                    case "CTRL"://ctrl key
                        isModDown = e.Control;
                        break;
                    case "SHIFT"://shift key
                        isModDown = e.Shift;
                        break;
                    case "ALT"://alt key
                        isModDown = e.Alt;
                        break;
                    default:
                        break;
                }
            }
            //按键值是否为数字键
            if (isModDown)
            {
                // The key code without the modifiers: Mono's KeyValue carries them too.
                int keyValue = (int)e.KeyCode;
                // Top-row 1 to 9 (codes 49 to 57) and numpad 1 to 9 (codes 97 to 105) map to
                // indexes 0 to 8, and either 0 key maps to 9. For example, Ctrl+3 gives code 51
                // and calls onGet(2).
                if (keyValue >= 49 && keyValue <= 57)
                {
                    e.Handled = true;
                    onGet?.Invoke(keyValue - 49);
                }
                else if (keyValue >= 97 && keyValue <= 105)
                {
                    e.Handled = true;
                    onGet?.Invoke(keyValue - 97);
                }
                else if (keyValue == 96 || keyValue == 48)
                {
                    e.Handled = true;
                    onGet?.Invoke(9);
                }
            }
        }

        /// <summary>
        /// 焦点行改变，
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTranView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //由于焦点行改变后 换行会刷新 遂清空成员
            SouText = string.Empty;
            // trandata.Rowindex keeps the new focused handle, which OpenExcel uses to refill the
            // editor after an import.
            TranText = string.Empty;
            trandata.Rowindex = MainTranView.FocusedRowHandle;
        }

        /// <summary>
        /// 在原文单元格里滚动取词        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemRichTextEdit2_MouseUp(object sender, MouseEventArgs e)
        {
            // l is invoked only for the left button and only in rich-text mode; other clicks do
            // nothing here.
            if (e.Button == MouseButtons.Left && IsRichTextEdit)
            {
                l.Invoke(sender, e);
            }
        }
        /// <summary>
        /// 禁止修改单元格内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemRichTextEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Every change to the value is cancelled, so cells using repositoryItemRichTextEdit1
            // never accept edits.
            e.Cancel = true;
        }
        /// <summary>
        /// 预翻译
        /// </summary>       
        public bool Pretranslation(string sqlserver, string sqlitepwd, bool isonline, string SouWord, string TranWord, string str)
        {
            // The term path is stored on Temp before the dialog is built. The dialog is shown
            // modally, so the code below runs only after it closes.
            Temp.CustomTermPath = str;
            XtraPretranslation Pretranslation = new XtraPretranslation(Temp, sqlserver, sqlitepwd, isonline, this.type, this.name, this.pws, this.count);
            Pretranslation.ShowDialog();
            // The API name and password chosen in the dialog are kept in the form's fields, so the
            // next pretranslation starts with them.
            this.name = Pretranslation.APIName;
            this.pws = Pretranslation.APIPws;

            // Rows are replaced and saved only when the dialog reports Redi as 1 and returns a
            // list. The success flag is returned in every case.
            if (Pretranslation.Redi == 1 && Pretranslation.DataLst != null)
            {
                DataSource = Pretranslation.DataLst;
                Save();
            }

            return Pretranslation.isSuccess;
        }
    }
}
