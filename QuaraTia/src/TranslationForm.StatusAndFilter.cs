/*
 * Handles editing in the translation grid's rich-text cells and keeps each row's translation
 * status up to date. Copying a format takes two steps: CopyFormatOfSelectedText stores the
 * selection's character properties in sourceCharactersProperties, and ApplyFormatToSelectedText
 * writes them onto a later selection once. Each row's status is a JSON string in DataSource;
 * UpdateStatus and UpStatusByReplace deserialize it, set the draft or untranslated state and a
 * trailing '#' on Source, then serialize it back. Ctrl+Enter marks the selected rows complete,
 * runs the row-change hook and error checks, and moves focus past them. Rows can be narrowed by
 * text search or by binding a per-status list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraRichEdit.Commands;
using QuaraTia.Event;
using UEFrame;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace QuaraTia
{
    public partial class TranslationForm : DevExpress.XtraEditors.XtraForm
    {
        private void repositoryItemRichTextEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F is marked handled so the cell editor does nothing further with it.
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
            }
        }

        public void CopyFormatOfSelectedText()
        {
            // A null editor means no rich-text cell is active, and the call then does nothing.
            DevExpress.XtraRichEdit.RichEditControl rtb = GetActiveEditorRichEditControl();
            if (rtb != null)
            {
                DevExpress.XtraRichEdit.API.Native.DocumentRange range = rtb.Document.Selection; //获取当前选中
                // The characters are read through a BeginUpdateDocument/BeginUpdateCharacters
                // pair; the End calls below close them in reverse order and run even when cp is
                // null.
                DevExpress.XtraRichEdit.API.Native.SubDocument doc = range.BeginUpdateDocument();
                DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = doc.BeginUpdateCharacters(range); //设置创建。。
                if (cp != null)
                {
                    sourceCharactersProperties = new CharacterPropertiesObject();
                    // The snapshot stays in sourceCharactersProperties until
                    // ApplyFormatToSelectedText uses it.
                    CopyObject(cp, sourceCharactersProperties, typeof(DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase));
                }
                doc.EndUpdateCharacters(cp); 
                range.EndUpdateDocument(doc);
            }
        }

        public virtual void ApplyFormatToSelectedText()
        {
            DevExpress.XtraRichEdit.RichEditControl rtb = GetActiveEditorRichEditControl();
            if (rtb != null)
            {
                DevExpress.XtraRichEdit.API.Native.DocumentRange range = rtb.Document.Selection;
                DevExpress.XtraRichEdit.API.Native.SubDocument doc = range.BeginUpdateDocument();
                DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = doc.BeginUpdateCharacters(range);
                // With no stored snapshot the selection is left as it is; after one apply the
                // snapshot is cleared, so a second apply needs a new copy first.
                if (sourceCharactersProperties != null)
                {
                    CopyObject(sourceCharactersProperties, cp, typeof(DevExpress.XtraRichEdit.API.Native.CharacterPropertiesBase));
                    sourceCharactersProperties = null;
                }
                doc.EndUpdateCharacters(cp);
                range.EndUpdateDocument(doc);
            }
        }

        /// <summary>
        /// Properties are listed from t, not from the runtime type of either object, so only what t
        /// declares is copied, and both objects must fit t for GetValue and SetValue to work.
        /// Read-only properties and FontName are skipped. For example, bold, size and colour carry
        /// over, while the target keeps its own font name.
        /// </summary>
        private void CopyObject(object o, object targetObject, Type t)
        {
            PropertyInfo[] pis = t.GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                if (pi.CanWrite)
                {
                    if(pi.Name == "FontName")
                        continue;
                    pi.SetValue(targetObject, pi.GetValue(o, null), null);
                }
            }
        }
        /// <summary>
        /// The copy menu item follows whether the editor has selected text. Only a change of state
        /// flips the item and calls z with BE.ICopy set, so repeated clicks with the same selection
        /// send nothing new.
        /// </summary>
        private void repositoryItemRichTextEdit1_MouseUp(object sender, MouseEventArgs e)
        {
            if (getInnerControlSelectedText(innerRichEditControl).Length > 0)
            {
                if (!toolStripMenuItem3.Enabled)
                {
                    toolStripMenuItem3.Enabled = true;
                    if (z != null)
                    {
                        BE.ICopy = true;
                        z(this.innerRichEditControl, BE);
                    }
                }          
            }
            else
            {
                if (toolStripMenuItem3.Enabled)
                {
                    toolStripMenuItem3.Enabled = false;
                    if (z != null)
                    {
                        BE.ICopy = false;
                        z(this.innerRichEditControl, BE);
                    }
                } 
            }
        }

        /// <summary>
        /// This is the same logic as the mouse-up handler, for selections made with the keyboard,
        /// such as Shift+arrow keys.
        /// </summary>
        private void repositoryItemRichTextEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (getInnerControlSelectedText(innerRichEditControl).Length > 0)
            {
                if (!toolStripMenuItem3.Enabled)
                {
                    toolStripMenuItem3.Enabled = true;
                    if (z != null)
                    {
                        BE.ICopy = true;
                        z(this.innerRichEditControl, BE);
                    }
                }
            }
            else
            {
                if (toolStripMenuItem3.Enabled)
                {
                    toolStripMenuItem3.Enabled = false;
                    if (z != null)
                    {
                        BE.ICopy = false;
                        z(this.innerRichEditControl, BE);
                    }
                }
            }
        }

        /// <summary>
        /// On leaving the editor, the selection and its text are kept in SouSelection and SouText,
        /// and the focused handle in LastLeaveRow. Unlike the mouse and key handlers, this calls z
        /// every time, with ICopy and IAll both false.
        /// </summary>
        private void repositoryItemRichTextEdit1_Leave(object sender, EventArgs e)
        {
            if (innerRichEditControl.Document != null)
            {
                SouSelection = innerRichEditControl.Document.Selection;
                SouText = innerRichEditControl.Document.GetText(SouSelection);
            }
            LastLeaveRow = MainTranView.FocusedRowHandle;
            toolStripMenuItem3.Enabled = false;
            if (z != null)
            {
                BE.ICopy = false;
                BE.IAll = false;
                z(this.innerRichEditControl, BE);
            }
        }

        //当行行号改变 改变焦点行
        private void MainTranView_TopRowChanged(object sender, EventArgs e)
        {
            // Scrolling moves focus to the top visible row, so the focused row follows the scroll.
            MainTranView.FocusedRowHandle = MainTranView.TopRowIndex;
        }

        //当文本框内内容改变(并不失去焦点时)
        private void UpdateStatusAndRefresh(object sender, EventArgs e)
        {
            // The status JSON is updated before the TranStatus cell is refreshed, so the grid
            // redraws the new value.
            UpdateStatus();
            MainTranView.RefreshRowCell(MainTranView.FocusedRowHandle,TranStatus);
        }
        //更新翻译状态

        private void UpdateStatus()
        {
            if (myrtb == null)
            {
                return;
            }
            var transText = myrtb.Text;
            var row = 0;//获取focusedHandle
            // The focused row's RowIndex cell value, not its grid handle, is the index into
            // DataSource; a null or non-numeric value skips the whole update.
            var rowIndex = MainTranView.GetFocusedRowCellValue(RowIndex);
            if (rowIndex != null && int.TryParse(rowIndex.ToString(), out row))
            {
                var statusJson = DataSource[row].TranStatus;
                //未翻译
                var sta = JsonSerializerHelper.JsonDeserialize<Status>(statusJson) ?? new Status("未翻译", "", "", "","");
                // Blank or whitespace-only text resets the row to untranslated and clears Source.
                if (string.IsNullOrWhiteSpace(transText))
                {
                    sta.TranStatus = "未翻译";
                    sta.Source = string.Empty;
                }
                else
                {
                    // A completed row stays complete unless the editor value has changed
                    // (isTranChanged, set in EditValueChanged); otherwise nothing is written.
                    if (sta.TranStatus == "已完成" && !isTranChanged)
                    {
                        return;
                    }
                    sta.TranStatus = "草稿";
                    if (!string.IsNullOrEmpty(sta.Source))
                    {
                        // A trailing '#' on Source marks text that differs from SourceWord.
                        // Example: Source "TM" and SourceWord "hello"; typing "hello!" gives
                        // "TM#", and typing back "hello" trims it to "TM". The EndsWith check
                        // stops a second '#' from being added.
                        if (!sta.Source.EndsWith("#") && sta.SourceWord != transText)
                        {
                            sta.Source += "#";
                        }
                        else if (sta.SourceWord == transText && sta.Source.EndsWith("#"))
                        {
                            sta.Source = sta.Source.TrimEnd('#');
                        }
                    }
                    else
                    {
                        sta.Source = "";
                    }
                }

                // This serialized string is what the status combo box and the TranStatus column
                // read.
                DataSource[row].TranStatus = JsonSerializerHelper.JsonSerializer(sta);
            }
        }

        /// <summary>
        /// 通过替换更新翻译状态
        /// </summary>
        public void UpStatusByReplace()
        {
            if (myrtb == null)
            {
                return;
            }
            //当前正在编辑的文本
            var transText = myrtb.Text;
            var row = 0;//获取focusedHandle
            var rowIndex = MainTranView.GetFocusedRowCellValue(RowIndex);
            if (rowIndex != null && int.TryParse(rowIndex.ToString(), out row))
            {
                var statusJson = DataSource[row].TranStatus;                
                var sta = JsonSerializerHelper.JsonDeserialize<Status>(statusJson) ?? new Status("未翻译", "", "", "", "");
                if (string.IsNullOrWhiteSpace(transText))
                {
                    sta.TranStatus = "未翻译";
                    sta.Source = string.Empty;
                }
                else
                {
                    // These are the same rules as in UpdateStatus, but with no early return for
                    // completed rows, so a replace always turns a completed row with non-blank
                    // text back into a draft.
                    sta.TranStatus = "草稿";
                    if (!string.IsNullOrEmpty(sta.Source))
                    {
                        if (!sta.Source.EndsWith("#")&&sta.SourceWord!=transText)
                        {
                            sta.Source += "#";
                        }
                        else if(sta.SourceWord==transText&&sta.Source.EndsWith("#"))
                        {
                            sta.Source = sta.Source.TrimEnd('#');
                        }
                    }
                    else
                    {
                        sta.Source = "";
                    }
                }

                DataSource[row].TranStatus = JsonSerializerHelper.JsonSerializer(sta);
            }
        }

        #region 查询

        //筛选事件调用
        private void MainTranView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The filter applies only when a search box has text; otherwise the grid's default
            // visibility stands.
            if (!string.IsNullOrEmpty(SouWordText.Text) ||
                !string.IsNullOrEmpty(TranWordText.Text))
            {
                bool rowShow = true;
                // e.ListSourceRow indexes whatever list is currently bound to MYgridControl, which
                // may be DataSource or one of the status lists.
                TransmateData boundRow = (TransmateData)((System.Collections.IList)MYgridControl.DataSource)[e.ListSourceRow];
                string souWord = boundRow.SouWord;
                // In rich-text mode the cells hold HTML, so the text is made plain first;
                // otherwise markup such as tag names could match the search.
                string checkSouWord = IsRichTextEdit ? FormatHelper.HtmlToPlainText(souWord) : souWord;
                string tranWord = boundRow.TranWord;
                string checkTranWord = IsRichTextEdit ? FormatHelper.HtmlToPlainText(tranWord) : tranWord;
                //获取原文列里的值
                if (!string.IsNullOrEmpty(SouWordText.Text) &&
                    checkSouWord.IndexOf(SouWordText.Text, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    // The match is a case-insensitive substring test; when both boxes are filled,
                    // a row must match both.
                    rowShow = false;
                }
                //获取译文列里的值
                if (!string.IsNullOrEmpty(TranWordText.Text) &&
                    checkTranWord.IndexOf(TranWordText.Text, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    rowShow = false;
                }

                //进行匹配的设置
                if (!rowShow)
                {
                    // Handled must be set for the grid to use Visible=false; rows that match leave
                    // e untouched and keep their default visibility.
                    e.Visible = false;
                    e.Handled = true; //拦截
                }
            }
        }
        #endregion

        /// <summary>
        /// 译文内容改变
        /// </summary>
        private void repositoryItemRichTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus reads this flag to let a completed row become a draft again.
            isTranChanged = true;
        }

        private void MainTranView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // i is a grid row handle, while a (read from the RowIndex cell) is the index into
                // DataSource.
                int[] rows = MainTranView.GetSelectedRows(); //获取选中行的行号(数组)
                if (rows.Count() > 0) //判断是否全选
                {
                    foreach (int i in rows)
                    {
                        int a = int.Parse(MainTranView.GetRowCellValue(i, RowIndex).ToString());
                        string cell = MainTranView.GetRowCellValue(i, TranStatus).ToString();
                        //当行输入前,输入后的值
                        var tranChegeE = new RowChengeEvent()
                        {
                            OldSouText = IsRichTextEdit ? FormatHelper.HtmlToPlainText(MainTranView.GetRowCellValue(i, souword).ToString()) : MainTranView.GetRowCellValue(i, souword).ToString(),
                            OldTranText = IsRichTextEdit ? FormatHelper.HtmlToPlainText(MainTranView.GetRowCellValue(i, TranwordColumn).ToString()) : MainTranView.GetRowCellValue(i, TranwordColumn).ToString(),
                            Direction = RowChengeEnum.Next
                        };
                        // A false result means OnRowCheged threw; the loop stops, later rows keep
                        // their status, and focus does not move.
                        if (!OnRowChangedWrapper(tranChegeE))
                        {
                            return;
                        }
                        // UpdateTranStatus builds the new JSON from the row's current status
                        // string and the completed state.
                        DataSource[a].TranStatus = TransStatusHelper.UpdateTranStatus(cell, "已完成");
                        #region 进行错误检验

                        LowLevelErrorCheck(i);
                        #endregion
                    }
                    // Focus moves to the row after the last handle in the selection array, limited
                    // to the last row. Example: rows {3,4} with RowCount 10 gives 5; rows {9}
                    // stays at 9.
                    MainTranView.FocusedRowHandle = rows.Last() + 1 < MainTranView.RowCount ? rows.Last() + 1 : MainTranView.RowCount - 1;
                    MainTranView.FocusedColumn = TranwordColumn;
                }
            }
        }

        //textbox中ctrl+enter校验
        public void ctrlEnter()
        {
            // Any exception here is caught without a message, so rows already handled stay
            // complete and the rest are left as they were.
            try
            {
                // As the Ctrl+Enter key does: the open editor posts the typed text and closes as confirmed.
                IsPressCtlAndEnter = true;
                // IsPressCtlAndEnter is true only while CloseEditor runs, so handlers fired by
                // closing the editor see it set.
                MainTranView.CloseEditor();
                IsPressCtlAndEnter = false;
                int[] rows = MainTranView.GetSelectedRows(); //获取选中行的行号(数组)
                if (rows.Count() > 0) //判断是否全选
                {
                    foreach (int i in rows)
                    {
                        int a = int.Parse(MainTranView.GetRowCellValue(i, RowIndex).ToString());
                        string cell = MainTranView.GetRowCellValue(i, TranStatus).ToString();
                        // This local shadows the souword column field, so the column is reached
                        // through this.
                        string souword = MainTranView.GetRowCellValue(i, this.souword).ToString();
                        string tranword = MainTranView.GetRowCellValue(i, TranwordColumn).ToString();
                        //当行输入前,输入后的值
                        var tranChegeE = new RowChengeEvent()
                        {
                            OldSouText = IsRichTextEdit ? FormatHelper.HtmlToPlainText(souword) : souword,
                            OldTranText = IsRichTextEdit ? FormatHelper.HtmlToPlainText(tranword) : tranword,
                            Direction = RowChengeEnum.Next
                        };
                        if (!OnRowChangedWrapper(tranChegeE))
                        {
                            return;
                        }
                        DataSource[a].TranStatus = TransStatusHelper.UpdateTranStatus(cell, "已完成");
                        #region 进行错误检验

                        LowLevelErrorCheck(i);
                        #endregion
                    }
                    MainTranView.FocusedRowHandle = rows.Last() + 1 < MainTranView.RowCount ? rows.Last() + 1 : MainTranView.RowCount - 1;
                    MainTranView.FocusedColumn = TranwordColumn;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 行改变情况
        /// </summary>
        /// <param name="rc"></param>
        /// <returns>行改变是否成功</returns>
        private bool OnRowChangedWrapper(RowChengeEvent rc)
        {
            try
            {
                // An exception from OnRowCheged is shown in a message box and turned into false,
                // which makes both Ctrl+Enter loops stop.
                this.OnRowCheged(rc);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        private void MainTranView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected and focused rows are given a light yellow background on the whole view,
            // each time a row is styled.
            MainTranView.Appearance.SelectedRow.BackColor = Color.LightYellow;
            MainTranView.Appearance.FocusedRow.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// 焦点离开当前窗体
        /// </summary>
        private void TranslationForm_Leave(object sender, EventArgs e)
        {
            // IsFocusDepart is cleared whenever the form loses focus.
            IsFocusDepart = false;
        }

        /// <summary>
        /// 按状态选择数据绑定
        /// </summary>
        private void comboBoxEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The status lists are rebuilt on every change, so they match the current statuses in
            // DataSource.
            unTransmationList.Clear();
            alreadyTranslationList.Clear();
            draftTransmalationList.Clear();
            //对数据分类
            foreach (TransmateData td in DataSource)
            {
                // Rows are sorted by matching a substring in the raw JSON, which relies on the
                // serializer writing "TranStatus":"value" with no spaces; a row matching no
                // pattern goes into no list.
                if (td.TranStatus.Contains("\"TranStatus\":\"未翻译\""))
                {
                    unTransmationList.Add(td);
                }
                if (td.TranStatus.Contains("\"TranStatus\":\"草稿\""))
                {
                    draftTransmalationList.Add(td);
                }
                if (td.TranStatus.Contains("\"TranStatus\":\"已完成\""))
                {
                    alreadyTranslationList.Add(td);
                }
            }

            // The default item binds the full DataSource again; an item that matches no case
            // leaves the current binding in place.
            switch ((comboBoxEdit1.SelectedItem).ToString().Trim())
            {
                case "未翻译":
                    MYgridControl.DataSource = unTransmationList;
                    break;
                case "草稿":                    
                    MYgridControl.DataSource = draftTransmalationList;
                    break;
                case "已完成":
                    MYgridControl.DataSource = alreadyTranslationList;
                    break;
                case "状态筛选"://刷新绑定数据源,置为默认选项
                    MYgridControl.DataSource = DataSource;
                    break;

            }
        }

        /// <summary>
        /// The designer's components are disposed only on an explicit dispose, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
