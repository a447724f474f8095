/*
 * Adds commands to TranslationForm's grid: clearing the focused row's translation, filling it from
 * the Youdao, Bing or Baidu machine translation services, and splitting or merging segments. The
 * three machine translation commands all go through MachineTranslate. It reads the source cell as
 * plain text, finds the account in the user config file, and writes any result through
 * SetNowRowTranWordMem and SetNowRowTranWordTranStat. Split and merge edit the trandata list
 * directly. They call trandata.AddUndo before the change and SegmentsChanged after it, which
 * renumbers rows, rebinds the grid and marks the form unsaved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuaraTia.Event;
using QuaraTia.Generic;
using UEFrame;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace QuaraTia
{
    public partial class TranslationForm : XtraForm
    {
        /// <summary>
        /// 获取活动编辑器：表格中正在编辑的单元格内的RichEditControl，没有打开的编辑器时为null
        /// </summary>
        public RichEditControl GetActiveEditorRichEditControl()
        {
            // The rich editor is looked for as the first child of the grid's active editor; any
            // other child type yields null through the as cast.
            if (this.MainTranView.ActiveEditor != null && this.MainTranView.ActiveEditor.Controls.Count > 0)
            {
                return this.MainTranView.ActiveEditor.Controls[0] as RichEditControl;
            }
            return null;
        }

        /// <summary>
        /// 窗体关闭前调用，子类可置e.Cancel取消关闭
        /// </summary>
        protected virtual void OnTranslationClosing(FormClosingEventArgs e)
        {
        }

        #region 清空译文

        /// <summary>
        /// 清空当前行译文；清空前的内容（富文本为HTML）记在_clearHistory中，撤销时恢复
        /// </summary>
        public void ClearTranWord()
        {
            // Negative row handles are not data rows, so there is nothing to clear.
            if (MainTranView.FocusedRowHandle < 0)
            {
                return;
            }
            // The translation column is focused first so that the editor ShowEditor opens belongs
            // to the translation cell, not the source cell.
            MainTranView.FocusedColumn = TranwordColumn;
            var editor = this.GetActiveEditorRichEditControl();
            if (editor == null)
            {
                MainTranView.ShowEditor();
                editor = this.GetActiveEditorRichEditControl();
                if (editor == null) { return; }
            }
            if (editor.Document != null)
            {
                // The copy must be taken before the delete. In rich-text mode it is HTML, so the
                // formatting can be restored along with the text.
                _clearHistory = IsRichTextEdit ? editor.HtmlText : editor.Text;
                editor.Document.Delete(editor.Document.Range);
            }
        }

        #endregion

        #region 机器翻译

        /// <summary>
        /// 有道机器翻译当前行（只做中英互译）
        /// </summary>
        public void YouDaoTranslator()
        {
            // The check passes only for the two exact pairs 中文简体 to 英语 and 英语 to 中文简体, compared as
            // literal language-name strings.
            if ((DataSource.SouLang != "中文简体" || DataSource.TranLang != "英语") && (DataSource.SouLang != "英语" || DataSource.TranLang != "中文简体"))
            {
                XtraMessageBox.Show("有道机器翻译只支持中文简体与英语互译", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The lambda delays building the client until MachineTranslate has found the account.
            // Unlike Bing and Baidu, the Youdao client is given no language pair.
            MachineTranslate("有道", "YouDao", (name, pwd) => new UEFrame.YouDaoTranslator(name, pwd).Translate);
        }

        /// <summary>
        /// 必应机器翻译当前行
        /// </summary>
        public void BingTranslators()
        {
            MachineTranslate("必应", "Bing", (name, pwd) => new BingTranslator(DataSource.SouLang, DataSource.TranLang, name, pwd).Translate);
        }

        /// <summary>
        /// 百度机器翻译当前行
        /// </summary>
        public void BaiduTranslator()
        {
            MachineTranslate("百度", "Baidu", (name, pwd) => new UEFrame.BaiduTranslator(DataSource.SouLang, DataSource.TranLang, name, pwd).Translate);
        }

        /// <summary>
        /// 用选项中设置的接口账号翻译当前行原文（纯文本），结果放入译文并把译文来源记为机器翻译
        /// </summary>
        /// <param name="engine">有道、必应、百度</param>
        /// <param name="apiTypeName">选项中该接口的类型名</param>
        /// <param name="translator">由账号和密码得到的翻译方法</param>
        private void MachineTranslate(string engine, string apiTypeName, Func<string, string, Func<string, string>> translator)
        {
            if (MainTranView.FocusedRowHandle < 0)
            {
                return;
            }
            // The source cell may hold HTML, so it is reduced to trimmed plain text. A null cell
            // becomes an empty string through Convert.ToString and ends the command without a
            // message.
            string text = FormatHelper.HtmlToPlainText(Convert.ToString(MainTranView.GetFocusedRowCellValue(souword))).Trim();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The accounts are the ones saved by the options dialog in the user's UserConfig.xml.
            string configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            // A missing file, or a result that is not a UserConfig, leaves userConfig null and
            // leads to the prompt below.
            var userConfig = File.Exists(configPath) ? YmXmlSerializer.openxml(configPath, typeof(Transmate.UserConfig)) as Transmate.UserConfig : null;
            var configs = userConfig == null ? null : userConfig.MTConfigs;
            // Only the first entry whose ApiTypeName matches is used; later duplicates for the
            // same engine are ignored.
            var config = configs == null ? null : configs.MTConfig.FirstOrDefault(c => c.ApiTypeName == apiTypeName);
            if (config == null || string.IsNullOrWhiteSpace(config.ApiName) || string.IsNullOrWhiteSpace(config.ApiPassword))
            {
                XtraMessageBox.Show("请先在选项中设置" + engine + "机器翻译的接口账号和密码", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string result;
            try
            {
                // translator builds the client from the account and returns its Translate method,
                // which is then applied to the text. Both steps sit inside the try, so a
                // constructor error and a failed call both end in the warning and leave the row
                // unchanged.
                result = translator(config.ApiName, config.ApiPassword)(text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(engine + "机器翻译失败：" + ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(result))
            {
                XtraMessageBox.Show(engine + "机器翻译没有返回译文", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row is written only after every check has passed, so a refused, failed or empty
            // translation never alters it.
            MainTranView.FocusedColumn = TranwordColumn;
            SetNowRowTranWordMem(result);
            SetNowRowTranWordTranStat(engine, result);
        }

        private void 有道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            YouDaoTranslator();
        }

        private void 机器翻译BingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BingTranslators();
        }

        private void 百度翻译BingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaiduTranslator();
        }

        #endregion

        #region 原文复制

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Copy();
        }

        #endregion

        #region 句段合并、拆分与撤销

        private void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In-place editing is ended before Undo, so Undo acts on the stored rows rather than
            // on an open editor.
            MainTranView.CloseEditor();
            Undo();
        }

        private void 合并上一句ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Merging with the previous sentence is done as merging the previous row with this
            // one; index 0 has no previous row.
            int index = FocusedDataIndex();
            if (index > 0)
            {
                MergeRows(index - 1);
            }
        }

        private void 合并下一句ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = FocusedDataIndex();
            // The last row has no next row, and -1 means no row has focus.
            if (index >= 0 && index < trandata.Count - 1)
            {
                MergeRows(index);
            }
        }

        /// <summary>
        /// 在原文光标处把当前句拆成两句：光标后的原文成为新的一句（无译文），原译文留在前一句
        /// </summary>
        private void 拆分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = FocusedDataIndex();
            // The split point is the caret of the source cell's open editor, so that editor must
            // exist and the source column must have focus.
            if (index < 0 || innerRichEditControl == null || innerRichEditControl.IsDisposed || MainTranView.FocusedColumn != souword)
            {
                return;
            }
            int position = innerRichEditControl.Document.CaretPosition.ToInt();
            var item = trandata[index];
            string plain = FormatHelper.HtmlToPlainText(item.SouWord);
            // The caret is compared against the plain-text length, and a caret at the very start
            // or end would leave one half empty. For example, with "Hello world" (11 characters)
            // and caret 5, the plain branch gives "Hello" and "world" after trimming.
            if (position <= 0 || position >= plain.Length)
            {
                XtraMessageBox.Show("没有要拆分的内容", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MainTranView.CloseEditor();
            // The undo point is recorded after the editor closes and before the list is altered.
            trandata.AddUndo();
            string first, second;
            if (IsRichTextEdit)
            {
                // In rich mode, two document servers load the same HTML. One keeps the text before
                // the caret; the other keeps the text from the caret on. Each is read back as
                // HTML, so formatting survives on both halves. The first delete stops one
                // character short of the document's end.
                var before = new RichEditDocumentServer();
                before.HtmlText = item.SouWord;
                before.Document.Delete(before.Document.CreateRange(position, before.Document.Range.Length - 1 - position));
                var after = new RichEditDocumentServer();
                after.HtmlText = item.SouWord;
                after.Document.Delete(after.Document.CreateRange(0, position));
                first = before.HtmlText;
                second = after.HtmlText;
            }
            else
            {
                first = item.SouWord.Substring(0, position).TrimEnd();
                second = item.SouWord.Substring(position).TrimStart();
            }
            item.SouWord = first;
            // The new row carries only the source half and no translation. It keeps the same
            // ParagraphIndex, so MergeRows will accept it again.
            trandata.Insert(index + 1, new TransmateData { SouWord = second, ParagraphIndex = item.ParagraphIndex });
            SegmentsChanged(index);
        }

        /// <summary>
        /// 第index句与下一句合并为一句；只合并同一段落中的句子
        /// </summary>
        private void MergeRows(int index)
        {
            MainTranView.CloseEditor();
            var first = trandata[index];
            var next = trandata[index + 1];
            // The paragraph check runs before AddUndo, so a refused merge records no undo step.
            if (first.ParagraphIndex != next.ParagraphIndex)
            {
                XtraMessageBox.Show("只能合并同一段落中的句子", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            trandata.AddUndo();
            first.SouWord = JoinSegments(first.SouWord, next.SouWord, trandata.SouLang);
            first.TranWord = JoinSegments(first.TranWord, next.TranWord, trandata.TranLang);
            // The status is updated from the merged translation: 未翻译 is passed when its plain text
            // is blank, otherwise 草稿.
            first.TranStatus = TransStatusHelper.UpdateTranStatus(first.TranStatus,
                string.IsNullOrWhiteSpace(first.TranWordPlainText) ? "未翻译" : "草稿");
            // The next row is removed only after its texts have been copied into the first row.
            trandata.RemoveAt(index + 1);
            SegmentsChanged(index);
        }

        /// <summary>
        /// 两句相连：中文、日语直接相连，其他语种以空格隔开
        /// </summary>
        private static string JoinSegments(string a, string b, string lang)
        {
            // A side that is blank as plain text is dropped, so no stray separator is added. For
            // example, English "Hello" and "world" give "Hello world", while 中文简体 "你好" and "世界"
            // give "你好世界".
            if (string.IsNullOrWhiteSpace(FormatHelper.HtmlToPlainText(a)))
            {
                return b;
            }
            if (string.IsNullOrWhiteSpace(FormatHelper.HtmlToPlainText(b)))
            {
                return a;
            }
            return a + (lang == "中文简体" || lang == "日语" ? "" : " ") + b;
        }

        /// <summary>
        /// 当前行在DataSource中的序号（RowIndex列），没有当前行时为-1
        /// </summary>
        private int FocusedDataIndex()
        {
            int index;
            // The RowIndex cell is parsed instead of using the row handle. SegmentsChanged keeps
            // RowIndex equal to the row's position in trandata.
            if (MainTranView.FocusedRowHandle >= 0 && int.TryParse(Convert.ToString(MainTranView.GetFocusedRowCellValue(RowIndex)), out index))
            {
                return index;
            }
            return -1;
        }

        /// <summary>
        /// 句段增减后：重编行号，刷新表格，焦点回到第index句，撤销可用，标题标记未保存
        /// </summary>
        private void SegmentsChanged(int index)
        {
            // Renumbering keeps each RowIndex equal to its list position after an insert or
            // removal, which FocusedDataIndex depends on.
            for (int i = 0; i < trandata.Count; i++)
            {
                trandata[i].RowIndex = i;
            }
            DataSource = trandata;
            MainTranView.RefreshData();
            MainTranView.FocusedRowHandle = index;
            撤销ToolStripMenuItem.Enabled = true;
            撤销ToolStripMenuItem1.Enabled = true;
            if (this.z != null)
            {
                this.BE.IUndo = true;
                this.z(this, this.BE);
            }
            // " *" is added only when the title does not already end in '*', so repeated edits
            // mark it once. An empty title gives -1 on both sides, so nothing is added.
            if (this.Text.LastIndexOf('*') != (this.Text.Length - 1))
            {
                this.Text = this.Text + "  *";
            }
        }

        #endregion
    }
}
