/*
 * Paints and edits the translation grid: cell-drawing handlers highlight the text typed in
 * SouWordText and TranWordText, draw status icons and match badges, mark the saved selection on
 * the last-left row, and frame the focused cell. In rich-text mode the shared souServer and
 * tranServer document servers hold each cell's HTML. CustomColumnDisplayText loads that HTML, and
 * the highlight and leave-mark steps write it back into e.DisplayText. In plain mode the text is
 * painted directly and row heights are measured from it. Editor handlers set up spell checking,
 * font unification and a link context menu, which fills the shared link dialog before links are
 * created or removed in the active editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpellChecker;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Text;
using QuaraTia.Properties;
using UEFrame;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace QuaraTia
{
    public partial class TranslationForm : XtraForm
    {
        #region 窗体事件
        /// <summary>
        /// Runs each time the grid opens an in-place editor. The RichTextEdit hosts a
        /// RichEditControl as its first child, and both setup steps below act on that inner
        /// control.
        /// </summary>
        private void MainTranView_ShownEditor(object sender, EventArgs e)
        {
            if (MainTranView.FocusedColumn != null)
            {
                RichTextEdit currentEditor = (sender as GridView).ActiveEditor as RichTextEdit;

                if (currentEditor != null && currentEditor.Controls.Count > 0)
                {
                    RichEditControl richEdit = currentEditor.Controls[0] as RichEditControl;

                    if (richEdit != null)
                    {
                        //拼写检查
                        if (MainTranView.FocusedColumn == TranwordColumn && DataSource.TranLang == "英语")
                        {
                            // Spell checking is attached only for the translation column and only
                            // when TranLang equals "英语". Culture auto-detection is switched off,
                            // so the culture is not detected from the document.
                            richEdit.Options.SpellChecker.AutoDetectDocumentCulture = false;
                            richEdit.SpellChecker = spellChecker1;
                            // The popup handler trims the editor's context menu down to the
                            // spelling replacement items.
                            richEdit.PopupMenuShowing += richEditControl_PopupMenuShowing;
                        }

                        //统一字体
                        if (!IsRichTextEdit)
                        {
                            if (MainTranView.FocusedColumn == TranwordColumn || MainTranView.FocusedColumn == souword)
                            {
                                // In plain mode the whole document is restyled to the grid's row
                                // font name and size, so the editor text matches how
                                // SetPlainTextHighlight and CalcRowHeight paint and measure the
                                // cell.
                                Document document = richEdit.Document;
                                CharacterProperties cp = document.BeginUpdateCharacters(document.Range);
                                cp.FontName = MainTranView.Appearance.Row.Font.Name;
                                cp.FontSize = MainTranView.Appearance.Row.Font.Size;
                                document.EndUpdateCharacters(cp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 拼写检查 只添加替换的菜单项
        /// </summary>
        private void richEditControl_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            // Items are removed in place, so i is stepped back after each removal to revisit the
            // item that moved into slot i. For example, removing item 2 of 5 leaves the old item 3
            // at index 2.
            for (int i = 0; i < e.Menu.Items.Count; i++)
            {
                DevExpress.XtraRichEdit.Menu.RichEditMenuItem menuItem = e.Menu.Items[i] as DevExpress.XtraRichEdit.Menu.RichEditMenuItem;
                if (menuItem != null)
                {
                    //保留拼写替换菜单项 
                    if (menuItem.Id.ToString() != "407" || !Regex.IsMatch(menuItem.Caption, @"[a-zA-Z]"))
                    {
                        e.Menu.Items.Remove(e.Menu.Items[i]);
                        i--;
                    }
                }
                else//同义词菜单项
                {
                    e.Menu.Items.Remove(e.Menu.Items[i]);
                    i--;
                }
            }
        }

        //上下滚动滚轮行跳转
        private void MainTranView_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta moves focus one row up and a negative one moves it one row down;
            // zero does nothing. Each wheel event moves exactly one row, whatever the size of
            // Delta.
            if (e.Delta > 0)
            {
                MainTranView.FocusedRowHandle -= 1;
            }
            else if (e.Delta < 0)
            {
                MainTranView.FocusedRowHandle += 1;
            }
        }

        /// <summary>
        /// 获取内部richedit
        /// </summary>
        private RichEditControl GetInnerRichEdit(object sender)
        {
            // Returns the RichEditControl hosted as the first child of a RichTextEdit. It returns
            // null when the sender is not a RichTextEdit, has no children, or its first child is
            // some other control.
            if (sender is RichTextEdit)
            {
                RichTextEdit rich = sender as RichTextEdit;
                if (rich.Controls.Count > 0)
                {
                    RichEditControl richEdit = rich.Controls[0] as RichEditControl;
                    if (richEdit != null)
                    {
                        return richEdit;
                    }
                }
            }
            return null;
        }

        private void MainTranView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //富文本编辑器   绑定数据源显示
            if (IsRichTextEdit)
            {
                // In rich-text mode this loads the cell's HTML into the shared document server
                // while a search term is present. SetRichTextHighlight later works on whatever
                // souServer or tranServer holds, so this is where they receive the current cell's
                // content.
                if (e.Column == souword && !string.IsNullOrEmpty(SouWordText.Text))
                {
                    souServer.HtmlText = e.DisplayText;
                }
                if (e.Column == TranwordColumn && !string.IsNullOrEmpty(TranWordText.Text))
                {
                    tranServer.HtmlText = e.DisplayText;
                }
            }
        }

        /// <summary>
        /// Rich mode turns each searched cell into highlighted HTML in e.DisplayText, while plain
        /// mode paints the text directly and marks the cell handled. The status, leave-mark and
        /// focus-border steps then run for every cell in both modes.
        /// </summary>
        private void MainTranView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (IsRichTextEdit)//富文本编辑器
            {

                // Rich mode uses black text in the fixed "宋体" 12 font. The highlighted HTML is
                // returned through e.DisplayText rather than painted here.
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.Font = new System.Drawing.Font("宋体", 12);
                if (e.Column == souword && !string.IsNullOrEmpty(SouWordText.Text))
                {
                    RichEditDocumentServer server = souServer;
                    SetRichTextHighlight(e, server, SouWordText.Text);
                }


                if (e.Column == TranwordColumn && !string.IsNullOrEmpty(TranWordText.Text))
                {
                    RichEditDocumentServer server = tranServer;
                    SetRichTextHighlight(e, server, TranWordText.Text);
                }
            }
            else
            {
                // In plain mode word stays empty unless the cell belongs to a column whose search
                // box has text. An empty word still goes through SetPlainTextHighlight, which then
                // paints the text without a highlight.
                string word = string.Empty;

                if (e.Column == souword && !string.IsNullOrEmpty(SouWordText.Text))
                {
                    word = SouWordText.Text;
                }

                if (e.Column == TranwordColumn && !string.IsNullOrEmpty(TranWordText.Text))
                {
                    word = TranWordText.Text;
                }

                // The status column is skipped because SetPlainTextHighlight marks the cell
                // handled after painting text, while DrawStatus paints that column itself.
                if (e.Column != TranStatus)
                {
                    SetPlainTextHighlight(e, word);
                }
            }

            // DrawStatus and DrawLeaveMark act only on their own columns. The focus border is
            // drawn last so it sits on top of the cell content.
            DrawStatus(e);
            DrawLeaveMark(e);
            DrawFocusedCellBorder(sender, e);

        }

        /// <summary>
        /// IsFocusDepart is a static flag. While it is false, the focused cell gets a 2-pixel
        /// orange frame and the flag becomes true. Once it is true, the frame is drawn only while
        /// the view is editing that cell, and that cell is then marked handled.
        /// </summary>
        private static void DrawFocusedCellBorder(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (IsFocusDepart)
            {
                if (view.IsEditing && e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle)
                {

                    Brush brush = new SolidBrush(Color.Orange);
                    Pen pen = new Pen(brush, 2f);
                    e.Graphics.DrawRectangle(pen, e.Bounds);
                    e.Handled = true;

                }
            }
            else
            {
                if (e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle)
                {

                    Brush brush = new SolidBrush(Color.Orange);
                    Pen pen = new Pen(brush, 2f);
                    e.Graphics.DrawRectangle(pen, e.Bounds);

                    IsFocusDepart = true;

                }
            }


        }
        /// <summary>
        /// 绘制状态
        /// </summary>
        /// <param name="e"></param>
        private void DrawStatus(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Parses the status column's JSON into a Status and paints, left to right, a 16x16
            // state icon, a 40x15 match badge and an optional error icon. The cell is marked
            // handled even when its value is empty, so no default text is drawn there.
            if (e.Column == TranStatus)
            {

                Bitmap bit = null;
                Image img = null;
                if (!String.IsNullOrEmpty(e.CellValue.ToString()))
                {
                    // JSON that deserializes to null falls back to a Status whose state is "未翻译",
                    // which the switch below maps to the untranslated icon.
                    Status status = JsonSerializerHelper.JsonDeserialize<Status>(e.CellValue.ToString()) ?? new Status("未翻译", "", "", "", "");

                    // "已完成" selects Stat_transed and "草稿" selects Stat_draft. Any other state,
                    // including an unknown one, selects Stat_untrans.
                    switch (status.TranStatus)
                    {
                        case "已完成":
                            {
                                bit = Resources.Stat_transed;
                            }
                            break;
                        case "草稿":
                            {
                                bit = Resources.Stat_draft;
                            }
                            break;
                        default:
                            bit = Resources.Stat_untrans;
                            break;
                    }
                    e.Graphics.DrawImage(bit, e.Bounds.X, e.Bounds.Y, 16, 16);

                    if (!string.IsNullOrEmpty(status.Source))
                    {
                        // A Source ending in '#' is drawn as a grey outline with no fill; any
                        // other Source gets a white outline over a gradient fill. In both cases
                        // the '#' is trimmed from the displayed text.
                        var isCut = !status.Source.EndsWith("#");

                        // The badge starts right after the state bitmap's width and is 40 pixels
                        // wide, which is why the error icon below is placed at bit.Width + 41.
                        Rectangle rect = new Rectangle(e.Bounds.X + (int)bit.Width, e.Bounds.Y, 40, 15);

                        Brush brush = new SolidBrush(isCut ? Color.White : Color.FromArgb(255, 128, 128, 128));
                        Pen pen = new Pen(brush);
                        e.Graphics.DrawRectangle(pen, rect);


                        if (isCut)
                        {
                            Color color1 = Color.FromArgb(255, 72, 208, 204);
                            Color color2 = Color.FromArgb(255, 70, 136, 182);

                            string number = status.Source.TrimEnd('#');

                            int num;
                            // The colour pair follows the number. For example, "85%" trims to
                            // "85", parses to 85 and takes the below-100 pair, and "100%" takes
                            // the 100-and-above pair. Text that does not parse keeps the default
                            // pair.
                            if (int.TryParse(number.TrimEnd('%'), out num))
                            {

                                if (num < 100)
                                {
                                    color1 = Color.FromArgb(255, 254, 214, 0);
                                    color2 = Color.FromArgb(255, 186, 137, 11);
                                }
                                if (num >= 100)
                                {
                                    color1 = Color.FromArgb(255, 141, 187, 137);
                                    color2 = Color.FromArgb(255, 6, 104, 6);
                                }
                            }


                            System.Drawing.Drawing2D.LinearGradientBrush brush1 = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2,
                                System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                            e.Graphics.FillRectangle(brush1, rect);
                        }


                        StringFormat format = (StringFormat)StringFormat.GenericDefault.Clone();
                        format.Alignment = StringAlignment.Center;

                        // The badge text uses the same brush as the outline and is centred in the
                        // badge rectangle.
                        e.Graphics.DrawString(status.Source.TrimEnd('#'), new Font("Arial", 10), brush, rect, format);
                    }

                    // "Warning" and "Error" select their icons; any other ErrorStatus leaves img
                    // null and no error icon is drawn.
                    switch (status.ErrorStatus)
                    {
                        case "Warning":
                            {
                                img = Resources.ErrorType_Warning;
                            }
                            break;
                        case "Error":
                            {
                                img = Resources.ErrorType_Error;
                            }
                            break;
                        default:
                            img = null;
                            break;
                    }
                    if (img != null)
                    {
                        e.Graphics.DrawImage(img, new Point(e.Bounds.X + ((int)bit.Width + 41), e.Bounds.Y));
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only on the row stored in LastLeaveRow, and only when SouText or TranText has
        /// content. The cell's HTML is loaded into the shared server, and the saved selection range
        /// gets a fixed background colour and a custom mark. The resulting HTML then replaces
        /// e.DisplayText.
        /// </summary>
        private void DrawLeaveMark(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //原文显示
            if (e.Column == souword && !string.IsNullOrEmpty(this.SouText) && e.RowHandle == LastLeaveRow)
            {
                RichEditDocumentServer server;
                server = souServer;
                server.HtmlText = e.DisplayText;
                Document document = server.Document;

                // Specify the range.
                DocumentRange range = document.CreateRange(SouSelection.Start.ToInt(), SouSelection.Length);
                CharacterProperties cp = document.BeginUpdateCharacters(range);
                cp.BackColor = System.Drawing.Color.FromArgb(255, 166, 191, 232);
                var customMark = document.CreateCustomMark(range.Start, range);
                document.EndUpdateCharacters(cp);
                UpdateFont updateFont = new UpdateFont();
                // The source HTML passes through UpdateFont.UpdateFontName before it becomes the
                // display text.
                string text = updateFont.UpdateFontName(server.HtmlText);
                e.DisplayText = text;

            }
            // 译文显示
            if (e.Column == TranwordColumn && !string.IsNullOrEmpty(TranText) && e.RowHandle == LastLeaveRow)
            {
                RichEditDocumentServer server;
                server = tranServer;
                server.HtmlText = e.DisplayText;
                Document document2 = server.Document;
                // The translation range comes from MyRtbSelection, so its start and length have to
                // be valid offsets in the translation cell's document.
                DocumentRange range2 = document2.CreateRange(MyRtbSelection.Start.ToInt(), MyRtbSelection.Length);
                CharacterProperties cp2 = document2.BeginUpdateCharacters(range2);
                cp2.BackColor = System.Drawing.Color.FromArgb(255, 166, 191, 232);
                var customMark2 = document2.CreateCustomMark(range2.Start, range2);
                document2.EndUpdateCharacters(cp2);
                e.DisplayText = server.HtmlText;
            }
        }

        /// <summary>
        /// Paints the cell text itself in black with the grid's row font and marks the cell
        /// handled. Only the first occurrence of textToFind is highlighted, found with a
        /// current-culture, case-insensitive comparison.
        /// </summary>
        private void SetPlainTextHighlight(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, string textToFind)
        {
            e.Appearance.ForeColor = System.Drawing.Color.Black;
            e.Appearance.Font = MainTranView.Appearance.Row.Font;
            if (!string.IsNullOrEmpty(textToFind))
            {
                // For example, display text "Open the file" with textToFind "FILE" gives index 9,
                // and characters 9 to 12 are drawn on a gold background.
                var containsStartIndex = e.DisplayText.IndexOf(textToFind, StringComparison.CurrentCultureIgnoreCase);

                if (containsStartIndex != -1)
                {
                    DrawMultiColorString(
                        e.Cache, e.Bounds, e.DisplayText, textToFind, e.Appearance,
                        Color.Black, Color.Gold, false, containsStartIndex);
                }
                else
                {
                    // draw colored text
                    XPaint.Graphics.DrawString(e.Cache, e.DisplayText, e.Appearance.Font,
                        e.Appearance.GetForeBrush(e.Cache),
                        e.Bounds, StringFormat.GenericDefault);
                }
            }
            else
            {
                // draw colored text
                XPaint.Graphics.DrawString(e.Cache, e.DisplayText, e.Appearance.Font,
                    e.Appearance.GetForeBrush(e.Cache),
                    e.Bounds, StringFormat.GenericDefault);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Draws the text with one highlighted span starting at containsStartIndex and running for
        /// matchedText.Length characters, using highlight as the background and highlightText as
        /// the text colour. It returns early on a null cache or empty text.
        /// </summary>
        private void DrawMultiColorString(GraphicsCache cache, Rectangle bounds, string text,
            string matchedText, AppearanceObject appearance, Color highlightText,
            Color highlight, bool invert, int containsStartIndex)
        {
            if (cache == null || text == null || text.Length == 0)
                return;

            TextHighLight textHighlight = new TextHighLight(containsStartIndex, matchedText.Length, highlight,
                highlightText);

            StringFormat sf = appearance.GetStringFormat();
            // Assigning FormatFlags replaces any flags from the appearance's format with
            // DisplayFormatControl alone.
            sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
            TextUtils.DrawString(cache.Graphics, text, appearance.Font, appearance.ForeColor, bounds, sf,
                textHighlight);
        }

        /// <summary>
        /// Unlike the plain-text path, this highlights every match in the server's document:
        /// FindAll with SearchOptions.None returns all occurrences. Each range gets the skin's
        /// search-highlight back colour and a custom mark, with the edits batched between
        /// BeginUpdate and EndUpdate. The HTML, after UpdateFontName, becomes the cell's display
        /// text.
        /// </summary>
        private static void SetRichTextHighlight(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, RichEditDocumentServer server, string textToFind)
        {
            Document document = server.Document;
            document.BeginUpdate();
            DocumentRange[] ranges = document.FindAll(textToFind, SearchOptions.None);
            for (int i = 0; i < ranges.Length; i++)
            {
                CharacterProperties cp = document.BeginUpdateCharacters(ranges[i]);
                cp.BackColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetHighlightSearchAppearance(UserLookAndFeel.Default, false).BackColor;
                var customMark = document.CreateCustomMark(ranges[i].Start, ranges[i]);
                document.EndUpdateCharacters(cp);
            }
            document.EndUpdate();
            UpdateFont updateFont = new UpdateFont();
            string text = updateFont.UpdateFontName(server.HtmlText);
            e.DisplayText = text;

        }
        /// <summary>
        /// 行高
        /// </summary>
        private void MainTranView_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Only data rows, which have non-negative handles, are measured, and only in plain
            // mode; other rows keep the grid's own height.
            if (e.RowHandle >= 0 && !IsRichTextEdit)
            {
                Graphics g = MainTranView.GetViewInfo().GInfo.Graphics;

                string stext = MainTranView.GetRowCellDisplayText(e.RowHandle, souword);
                string ttext = MainTranView.GetRowCellDisplayText(e.RowHandle, TranwordColumn);

                // Each text is wrapped to its column's visible width minus 20 pixels with
                // unlimited height, so the measured height is that of the wrapped text.
                SizeF constraintSize1 = new SizeF(souword.VisibleWidth - 20, float.MaxValue);
                SizeF textSize1 = g.MeasureString(stext, MainTranView.Appearance.Row.Font, constraintSize1, StringFormat.GenericDefault);

                SizeF constraintSize2 = new SizeF(TranwordColumn.VisibleWidth - 20, float.MaxValue);
                SizeF textSize2 = g.MeasureString(ttext, MainTranView.Appearance.Row.Font, constraintSize2, StringFormat.GenericDefault);


                // The taller column decides, with a 50-pixel floor plus 5. For example, heights
                // 37.2 and 60.5 round up to 38 and 61, giving 66, while two texts of height 20
                // give 55.
                double maxHeight = Math.Max(Math.Ceiling(textSize1.Height), Math.Ceiling(textSize2.Height));
                int rowheight = (int)Math.Ceiling(maxHeight);

                e.RowHeight = Math.Max(50, rowheight) + 5;
            }

        }

        private void TranslationForm_Enter(object sender, EventArgs e)
        {
            if (q != null)
            {
                q(IsRichTextEdit);
            }
        }

        /// <summary>
        /// Refreshing the view's data makes the grid draw its cells again with the current search
        /// text.
        /// </summary>
        void SouWordText_TextChanged(object sender, EventArgs e)
        {
            MainTranView.RefreshData();
        }

        /// <summary>
        /// The link items are shown only in rich-text mode. They are enabled only when the focused
        /// row's source HTML contains hyperlinks.
        /// </summary>
        private void myrtbMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsRichTextEdit)
            {
                SelectLinkToolStripMenuItem.Visible = true;
                DeleteAllLinktoolStripMenuItem.Visible = true;

                string sDoc = MainTranView.GetRowCellValue(MainTranView.FocusedRowHandle, souword).ToString();
                RichEditDocumentServer ser = new RichEditDocumentServer();
                ser.HtmlText = sDoc;
                Document doc = ser.Document;

                // Maps each hyperlink's position to its displayed text and NavigateUri; for
                // example, the first link becomes key 0. The map is handed to the shared link
                // dialog before it opens.
                Dictionary<int, KeyValuePair<string, string>> pairs = new Dictionary<int, KeyValuePair<string, string>>();
                if (doc.Hyperlinks.Count > 0)
                {
                    SelectLinkToolStripMenuItem.Enabled = true;
                    DeleteAllLinktoolStripMenuItem.Enabled = true;
                }
                else
                {
                    SelectLinkToolStripMenuItem.Enabled = false;
                    DeleteAllLinktoolStripMenuItem.Enabled = false;
                }


                for (int i = 0; i < doc.Hyperlinks.Count; i++)
                {
                    KeyValuePair<string, string> pair = new KeyValuePair<string, string>(doc.GetText(doc.Hyperlinks[i].Range), doc.Hyperlinks[i].NavigateUri);
                    pairs.Add(i, pair);

                }
                XtraSelectLinkForm.Instance.linkDic = pairs;
            }
            else
            {
                SelectLinkToolStripMenuItem.Visible = false;
                DeleteAllLinktoolStripMenuItem.Visible = false;
            }
        }
        /// <summary>
        /// 选择超链接
        /// </summary>
        private void SelectLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is shared, so the handler is removed before it is added: one choice
            // creates the link once.
            XtraSelectLinkForm.Instance.CreateHyperlinkforSelectedText -= new Action<string>(Instance_CreateHyperlinkforSelectedText);
            XtraSelectLinkForm.Instance.CreateHyperlinkforSelectedText += new Action<string>(Instance_CreateHyperlinkforSelectedText);
            XtraSelectLinkForm.Instance.ShowDialog();

        }

        /// <summary>
        /// The active editor's selection offsets are reused in a temporary server loaded with the
        /// same HTML. A hyperlink to linkText is created over that range there, and the editor's
        /// HTML is then replaced with the result. This relies on the text offsets being the same in
        /// both documents.
        /// </summary>
        void Instance_CreateHyperlinkforSelectedText(string linkText)
        {
            var m_myrtb = GetActiveEditorRichEditControl();

            #region copy
            int start = m_myrtb.Document.Selection.Start.ToInt();
            int length = m_myrtb.Document.Selection.Length;

            RichEditDocumentServer tempserver1 = new RichEditDocumentServer();//源文
            tempserver1.HtmlText = m_myrtb.HtmlText;
            var h = tempserver1.Document.CreateHyperlink(
                tempserver1.Document.CreateRange(start, length));
            h.NavigateUri = linkText;
            m_myrtb.HtmlText = tempserver1.HtmlText;
            // The temporary server is disposed once its HTML has been copied back into the editor.
            tempserver1.Dispose();
            #endregion

        }
        /// <summary>
        /// 删除所有超链接
        /// </summary>
        private void DeleteAllLinktoolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichEditControl rcc = GetActiveEditorRichEditControl();
            // The loop always takes Hyperlinks[0], because each removal shrinks the collection.
            // Each link's characters are reset to black with no underline before the hyperlink is
            // removed.
            while (rcc.Document.Hyperlinks.Count > 0)
            {
                CharacterProperties cp = rcc.Document.BeginUpdateCharacters(rcc.Document.Hyperlinks[0].Range);
                cp.ForeColor = System.Drawing.Color.Black;
                cp.Underline = DevExpress.XtraRichEdit.API.Native.UnderlineType.None;
                rcc.Document.EndUpdateCharacters(cp);

                rcc.Document.RemoveHyperlink(rcc.Document.Hyperlinks[0]);

            }


        }

        #endregion

        #region 绘图
        /// <summary>
        /// 行标
        /// </summary>

        private void MainTranView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only row-indicator cells of data rows are renumbered. The number shown is the
            // RowIndex cell value plus one, so a stored 0 displays as "1".
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    if (!IsRichTextEdit)
                    {
                        // In plain mode the indicator uses the grid's row font, matching the
                        // cells.
                        e.Appearance.Font = MainTranView.Appearance.Row.Font;
                    }

                    var temp = int.Parse(MainTranView.GetRowCellValue(e.RowHandle, RowIndex).ToString());
                    e.Info.DisplayText = (temp + 1).ToString();
                }
            }
        }


        #endregion

        private void MYgridControl_Load(object sender, EventArgs e)
        {
            Positioning();
        }

        public TranslationForm(string filepath, string userpropath, bool b)
        {
            // The form's components are created before UserProPath is stored and OpenFile is
            // called with true.
            InitializeComponent();
            UserProPath = userpropath;
            OpenFile(filepath, true);
        }

        private void 快速查词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuickSearchWord();
        }

        private void web搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraWebSearch webSearch = XtraWebSearch.Instance;
            // The active editor's selected text becomes the search keyword, and createByConfig is
            // called before the window is shown and activated.
            RichEditControl m_myrtb = GetActiveEditorRichEditControl();
            webSearch.strKeyWord = getInnerControlSelectedText(m_myrtb);

            webSearch.createByConfig();
            webSearch.Show(); //注掉这句无法显示网络结果
            webSearch.Activate();
        }

    }
}
