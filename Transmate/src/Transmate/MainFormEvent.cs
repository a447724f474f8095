/*
 * Fills the main window's suggestion panel and handles a few menu actions. For the focused source
 * segment in ChildForm's main view, it adds Tmxmall corpus matches and machine translations to a
 * result table. When a suggestion row in gridView1 is focused, painted or double-clicked, the text
 * of its category cell ("记忆库", "术语库", "机器翻译", "Tmxmall在线翻译" or anything else) decides which detail
 * labels appear, which colour is used and how the suggestion is written back to ChildForm. The
 * rest highlights an element in the embedded web browser, limits checking and sets context-menu
 * captions in the term trees, imports term files and compares a remote update XML with the running
 * ProductVersion.
 */
using System;
using System.Collections.Generic;

using UEFrame;
using UEFrame.FileStyle;

using QuaraTia;
using QuaraTia.Generic;

using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using mshtml;
using System.Drawing;
using DevExpress.XtraTreeList;
using MemoryDataBaseInfo;
using System.Text.RegularExpressions;
using TmxMall;
using YmGeneralLib.Generic;
using System.Xml;
using System.IO;
using MemoryDataBaseInfo.Entity;

namespace Transmate
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Looks up the focused source segment in the Tmxmall online corpus and appends each
        /// returned translation unit and glossary entry to tbl. It returns without adding rows when
        /// there is no focused source, the lookup throws, or no result comes back.
        /// </summary>
        private void InsertTmxMallTranslationResult(DataTable tbl)
        {
            object st = ChildForm.MainTranView.GetFocusedRowCellValue("SouWord");
            if (st == null)
            {
                return;
            }
            // The cell may hold HTML markup, so it is reduced to plain text before the lookup.
            string strinfo = FormatHelper.HtmlToPlainText(st.ToString());
            TmxMallResult mllResult = null;
            try
            {
                mllResult = TmxMall.TmxMallHelper.GetTmxMallResult(strinfo, false);
            }
            catch(Exception ex)
            {
                // A failure whose inner exception is a WebException is only logged to the console,
                // so an unreachable service does not interrupt the user. Any other error shows the
                // inner exception's message if there is one, else the outer message.
                if (ex.InnerException is System.Net.WebException)
                {
                    Console.WriteLine("Tmxmall不能访问...");
                    return;
                }
                string msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                XtraMessageBox.Show(msg);
                return;
            }
            if (mllResult == null)
            {
                return;
            }
            // Each row holds an image, the category label, a 1-based number (current row count
            // plus one), source, match value, target and origin label. gridView1 later reads the
            // category label to choose its behaviour.
            AsyncUI(() =>
            {
                if (mllResult.tu_set != null)
                {
                    for (int i = 0; i < mllResult.tu_set.Length; i++)
                    {
                        TmxMall.Tu tu = mllResult.tu_set[i];
                        // fuzzy is parsed as a number and shown as a percentage, so a fuzzy of
                        // 0.85 becomes a string such as 85.00 %, with the exact form following the
                        // current culture. Glossary rows below leave this cell empty.
                        tbl.Rows.Add(new object[] { Properties.Resources.x, "Tmxmall在线翻译", tbl.Rows.Count + 1, tu.src, double.Parse(tu.fuzzy).ToString("P"), tu.tgt, "Tmxmall语料" });
                    }
                }
                if (mllResult.gls_set != null)
                {
                    for (int i = 0; i < mllResult.gls_set.Length; i++)
                    {
                        Gls gls = mllResult.gls_set[i];
                        tbl.Rows.Add(new object[] { Properties.Resources.x, "Tmxmall在线翻译", tbl.Rows.Count + 1, gls.src, "", gls.tgt, "Tmxmall术语" });
                    }
                }
            });
        }
        /// <summary>
        /// 机器翻译
        /// </summary>
        /// <param name="tbl"></param>
        private void InsertMachineTranslationResult(DataTable tbl)
        {
            // Nothing runs unless a machine translation config exists and its IsEnableAllMt switch
            // is on. Each engine entry also needs its own IsEnable flag.
            if (Program.Usercg.MTConfigs == null || !Program.Usercg.MTConfigs.IsEnableAllMt)
            {
                return;
            }
            object st = ChildForm.MainTranView.GetFocusedRowCellValue("SouWord");
            if (st == null)
            {
                return;
            }
            string text = FormatHelper.HtmlToPlainText(st.ToString());
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Engines are tried one after another in config order. Any exception from one engine
            // is swallowed by the empty catch at the end of the loop body, and the loop moves on
            // to the next engine.
            foreach (MTConfig config in Program.Usercg.MTConfigs.MTConfig)
            {
                if (!config.IsEnable)
                {
                    continue;//没有启用的就不翻译
                }
                try
                {
                    if (config.ApiTypeName == "YouDao")//有道
                    {
                        //只有中英文翻译才能启用
                        if ((ChildForm.DataSource.SouLang != "中文简体" || ChildForm.DataSource.TranLang != "英语") && (ChildForm.DataSource.SouLang != "英语" || ChildForm.DataSource.TranLang != "中文简体"))
                        {
                            // The condition lets through only two pairs: 中文简体 to 英语, and 英语 to
                            // 中文简体. Any other language pair skips this engine.
                            continue;
                        }
                        // An engine with a blank API name or password is skipped without a
                        // message; the same check guards the Bing and Baidu branches.
                        if (string.IsNullOrWhiteSpace(config.ApiName) || string.IsNullOrWhiteSpace(config.ApiPassword))
                        {
                            continue;
                        }
                        YouDaoTranslator youdao = new YouDaoTranslator(config.ApiName, config.ApiPassword);
                        string strResult = youdao.Translate(text);
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            // Invoke runs the delegate on the UI thread and waits for it. The
                            // header label is renamed and the match-detail labels hidden only
                            // while tbl has no rows yet, so an earlier suggestion keeps the header
                            // it set.
                            this.Invoke(new EventHandler((delegate
                                            {
                                                if (tbl.Rows.Count <= 0)
                                                {
                                                    this.labelControl2.Text = "有道机器翻译";
                                                    this.labelControl3.Visible = false;
                                                    this.labelControl4.Visible = false;
                                                    this.labelControl5.Visible = false;
                                                    this.labelControl6.Visible = false;
                                                }
                                            })));
                            AsyncUI(() =>
                            {
                                // The plain source text fills the source column, and the engine's
                                // name fills both the match column and the origin column.
                                tbl.Rows.Add(new object[] { Properties.Resources.有道翻译16, "机器翻译", tbl.Rows.Count + 1,
                                    text, "有道", strResult, "有道" });
                            });
                        }
                    }
                    else if (config.ApiTypeName == "Bing")//必应
                    {
                        if (string.IsNullOrWhiteSpace(config.ApiName) || string.IsNullOrWhiteSpace(config.ApiPassword))
                        {
                            continue;
                        }
                        // Unlike the Youdao branch, Bing and Baidu receive the document's source
                        // and target languages and have no language-pair restriction here.
                        BingTranslator bing = new BingTranslator(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, config.ApiName, config.ApiPassword);
                        string strResult = bing.Translate(text);
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            this.Invoke(new EventHandler((delegate
                            {
                                if (tbl.Rows.Count <= 0)
                                {
                                    this.labelControl2.Text = "必应机器翻译";
                                    this.labelControl3.Visible = false;
                                    this.labelControl4.Visible = false;
                                    this.labelControl5.Visible = false;
                                    this.labelControl6.Visible = false;

                                }
                            })));

                            AsyncUI(() =>
                            {
                                tbl.Rows.Add(new object[] { Properties.Resources.bing16, "机器翻译", tbl.Rows.Count + 1, 
                                    text, "必应", strResult,"必应" });
                            });
                        }
                    }
                    else if (config.ApiTypeName == "Baidu")//百度
                    {
                        if (string.IsNullOrWhiteSpace(config.ApiName) || string.IsNullOrWhiteSpace(config.ApiPassword))
                        {
                            continue;
                        }
                        BaiduTranslator bd = new UEFrame.BaiduTranslator(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, config.ApiName, config.ApiPassword);
                        string strResult = bd.Translate(text);
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            this.Invoke(new EventHandler((delegate
                            {
                                if (tbl.Rows.Count <= 0)
                                {
                                    this.labelControl2.Text = "百度机器翻译";
                                    this.labelControl3.Visible = false;
                                    this.labelControl4.Visible = false;
                                    this.labelControl5.Visible = false;
                                    this.labelControl6.Visible = false;
                                }
                            })));
                            AsyncUI(() =>
                            {
                                tbl.Rows.Add(new object[] { Properties.Resources.baidu, "机器翻译", tbl.Rows.Count + 1, 
                                    text, "百度", strResult, "百度" });

                            });

                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Scrolls the embedded browser to the element with the given id and marks it with a red
        /// border, after clearing red borders from paragraph styles. An id of "0" does nothing.
        /// </summary>
        private void SetWebBRow(string id)
        {


            if (id == "0") return;
            if (!this.webBrowser1.IsDisposed && this.webBrowser1.Document != null)
            {
                // Scrolling to the top first makes the bounding rectangle's top, which is measured
                // from the viewport, equal to the element's distance from the start of the
                // document.
                this.webBrowser1.Document.Window.ScrollTo(0, 0);
                IHTMLDocument3 document = (IHTMLDocument3)this.webBrowser1.Document.DomDocument;
                IHTMLElement2 myElemet = document.getElementById(id) as IHTMLElement2;
                int i = 0;
                // When the id is missing but numeric, the following ids are tried in turn. For
                // example, with no element "5" but an element "6", element 6 is used. A
                // non-numeric id, or about a thousand misses, ends the method without scrolling or
                // marking.
                while (myElemet == null)
                {
                    int indexId;
                    if (int.TryParse(id, out indexId))
                    {
                        id = (indexId + 1).ToString();
                        myElemet = document.getElementById(id) as IHTMLElement2;
                    }
                    else
                    {
                        return;
                    }
                    i++;
                    if (i > 1000)
                    {
                        return;
                    }
                }
                // ele is looked up after the loop, so it refers to the id actually found, not
                // necessarily the one passed in.
                HtmlElement ele = this.webBrowser1.Document.GetElementById(id);
                this.webBrowser1.Document.GetElementsByTagName("");

                int height = myElemet.getBoundingClientRect().top;

                // Subtracting 80 pixels leaves the element a little below the top edge instead of
                // flush with it.
                this.webBrowser1.Document.Window.ScrollTo(0, height - 80);
                string strStyle;
                // Red border fragments are removed from every paragraph's inline style, in both
                // the form with a trailing semicolon and the form without one, because the style
                // string may hold either. One text-align and margin fragment is removed as well.
                foreach (HtmlElement item in webBrowser1.Document.GetElementsByTagName("p"))
                {
                    if (item == null || item.Style == null)
                    {
                        continue;
                    }
                    strStyle = item.Style;
                    strStyle = strStyle.Replace("BORDER-TOP: red 1px solid;", "");
                    strStyle = strStyle.Replace("TEXT-ALIGN: justify; MARGIN: 0pt; ORPHANS: 0; WIDOWS: 0", "");
                    strStyle = strStyle.Replace("BORDER-TOP: red 1px solid", "");
                    strStyle = strStyle.Replace("BORDER-RIGHT: red 1px solid;", "");
                    strStyle = strStyle.Replace("BORDER-RIGHT: red 1px solid", "");
                    strStyle = strStyle.Replace("BORDER-BOTTOM: red 1px solid;", "");
                    strStyle = strStyle.Replace("BORDER-BOTTOM: red 1px solid", "");
                    strStyle = strStyle.Replace("BORDER-LEFT: red 1px solid;", "");
                    strStyle = strStyle.Replace("BORDER-LEFT: red 1px solid", "");
                    item.Style = strStyle;
                }
                // Only the target element gets a red border added back, so after the call no
                // paragraph other than the target keeps one.
                ele.Style = ele.Style + ";border:1px solid red";
                ele.Focus();
                webBrowser1.Update();
            }



        }

        /// <summary>
        /// 结果集区域鼠标点击某一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative focused handle leaves the detail area unchanged.
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            // A handle past the last row is moved to row 0, or to -1 when the grid is empty.
            if (gridView1.FocusedRowHandle >= this.gridView1.RowCount)
            {
                if (gridView1.RowCount > 0)
                {
                    gridView1.FocusedRowHandle = 0;
                }
                else
                {
                    gridView1.FocusedRowHandle = -1;
                }
            }
            // The category text decides the detail area. labelControl2 names where the suggestion
            // came from, labelControl4 shows a match value, and labelControl5 and labelControl6
            // are shown only for term rows.
            string sourse = this.gridView1.GetFocusedRowCellValue(CategoryColumn).ToString();
            if (sourse == "Tmxmall在线翻译")
            {
                ymRichTextBox1.Text = "";
                this.labelControl1.Visible = true;

                // For online corpus rows, the FromAddress cell is trimmed and shown, and the
                // gridColumn9 cell is shown as the match value.
                this.labelControl2.Text = this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["FromAddress"]).ToString().Trim();
                this.labelControl3.Visible = true;
                this.labelControl4.Visible = true;

                this.labelControl4.Text = this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridColumn9).ToString();
                this.labelControl5.Visible = false;
                this.labelControl6.Visible = false;
            }
            else if (sourse == "机器翻译")
            {
                this.labelControl2.Text = string.Empty;
                this.labelControl4.Text = string.Empty;
                this.labelControl1.Visible = true;
                this.labelControl2.Visible = true;

                int dr = gridView1.FocusedRowHandle;
                string fromaddress = this.gridView1.GetRowCellValue(dr, gridView1.Columns["FromAddress"]).ToString().Trim();
                // The trimmed FromAddress cell is followed by the "机器翻译" suffix, and all
                // match-detail labels are hidden.
                this.labelControl2.Text = fromaddress + "机器翻译";
                this.labelControl3.Visible = false;
                this.labelControl4.Visible = false;
                this.labelControl5.Visible = false;
                this.labelControl6.Visible = false;
            }
            else if (sourse == "术语库")
            {
                int dr = gridView1.FocusedRowHandle;
                if (dr >= 0)
                {
                    ymRichTextBox1.Text = "";
                    string file = this.gridView1.GetRowCellValue(dr, gridView1.Columns["FromAddress"]).ToString().Trim();
                    // Only the file name of the FromAddress path is shown, and the trimmed Notes
                    // cell goes to labelControl5.
                    file = System.IO.Path.GetFileName(file);
                    string notes = this.gridView1.GetRowCellValue(dr, gridView1.Columns["Notes"]).ToString().Trim();//备注内容
                    this.labelControl2.Text = file;
                    this.labelControl5.Text = notes;
                    this.labelControl1.Visible = true;
                    this.labelControl2.Visible = true;
                    this.labelControl3.Visible = false;
                    this.labelControl4.Visible = false;
                    this.labelControl5.Visible = true;
                    this.labelControl6.Visible = true;
                }

            }
            else
            {
                // k counts the "记忆库" rows above the focused row, giving the focused row's position
                // among memory rows. With categories [术语库, 记忆库, 记忆库] and focus on row 2, k is 1.
                // Any category not handled above comes through this branch.
                int k = 0;
                for (int i = 0; i < gridView1.FocusedRowHandle; i++)
                {
                    if (this.gridView1.GetRowCellValue(i, CategoryColumn).ToString() == "记忆库")
                    {
                        k++;
                    }
                }
                if (k >= 0)
                {
                    this.labelControl3.Visible = true;
                    this.labelControl4.Visible = true;

                    this.labelControl5.Visible = false;
                    this.labelControl6.Visible = false;
                    List<SentenceResult> obj1 = new List<SentenceResult>();
                    SentenceResult obj2 = new SentenceResult();
                    //排序
                    List<SentenceResult> aa = null;
                    // ChildForm.Lst is sorted by the Centi of each entry's first TranWordLst item,
                    // highest first, and entry k is taken. This pairs the kth memory row in the
                    // grid with the kth best entry, and every entry needs at least one TranWordLst
                    // item for the sort.
                    aa = ChildForm.Lst.OrderByDescending(s => s.TranWordLst[0].Centi).ToList();

                    // If Lst has k entries or fewer, the labels are made visible but no content is
                    // shown for this row.
                    if (ChildForm.Lst.Count > k)
                    {
                        obj2.SLang = aa[k].SLang;
                        obj2.SouWord = aa[k].SouWord;
                        obj2.TranWordLst = aa[k].TranWordLst;
                        obj2.Type = aa[k].Type;
                        // The rich text box gets a one-element list bound to it. Its entry copies
                        // only the language, source, translations and type of the chosen entry,
                        // and the box's text is first set to souWord.
                        obj1.Add(obj2);
                        this.ymRichTextBox1.Clear();
                        this.ymRichTextBox1.Text = this.souWord;
                        string typename = Path.GetFileName(obj1[0].TranWordLst[0].TypeName);
                        this.labelControl2.Text = typename;
                        this.labelControl4.Text = obj1[0].TranWordLst[0].Percentage;
                        this.ymRichTextBox1.DataSource = obj1;

                    }
                }
            }
        }

        /// <summary>
        /// Paints the number column of every row and every cell of the focused row. The number cell
        /// takes the darker shade of the category colour, the focused row's other cells the lighter
        /// shade. Machine translation rows and any unlisted category get the orange default.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            //根据指定单元格的值来修改指定单元格的背景色  
            if (e.Column == this.NoColumn || e.RowHandle == this.gridView1.FocusedRowHandle)
            {
                string source = this.gridView1.GetRowCellValue(e.RowHandle, CategoryColumn).ToString();
                switch (source)
                {
                    case "Tmxmall在线翻译"://绿色
                        e.Appearance.BackColor = e.Column == this.NoColumn ? Color.FromArgb(255, 79, 162, 87) : Color.FromArgb(255, 184, 220, 187);
                        break;
                    case "记忆库"://蓝色
                        e.Appearance.BackColor = e.Column == this.NoColumn ? Color.FromArgb(255, 120, 191, 232) : Color.FromArgb(255, 180, 225, 240);
                        break;
                    case "术语库"://浅蓝色
                        e.Appearance.BackColor = e.Column == this.NoColumn ? Color.FromArgb(255, 120, 137, 232) : Color.FromArgb(255, 201, 207, 245);
                        break;

                    default://橘色
                        e.Appearance.BackColor = e.Column == this.NoColumn ? Color.FromArgb(255, 250, 99, 26) : Color.FromArgb(255, 253, 208, 186);
                        break;
                }
            }
        }

        /// <summary>
        /// Double-clicking a suggestion applies it to the editor's current row. Nothing happens
        /// when no row is focused or the focused translation cell is null.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle <= -1)
            {
                return;
            }
            if (gridView1.GetFocusedRowCellValue(TranwordColumn) == null)
            {
                return;
            }

            int rowhandle = this.gridView1.FocusedRowHandle;
            GetTranslationResultByIndex(rowhandle);
        }

        /// <summary>
        /// Chooses how to apply a row by its category. Memory and machine rows go through
        /// GetMemWordByIndex. Term rows and every other category, including online corpus rows, go
        /// through GetTermValueByIndex. An empty category does nothing.
        /// </summary>
        private void GetTranslationResultByIndex(int rowIndex)
        {
            if (rowIndex >= this.gridView1.RowCount)
            {
                return;
            }
            string typeName = this.gridView1.GetRowCellValue(rowIndex, CategoryColumn).ToString();
            if (!string.IsNullOrEmpty(typeName))
            {
                switch (typeName)
                {
                    case "记忆库"://放入译文
                        GetMemWordByIndex(rowIndex);
                        break;
                    case "术语库"://直接打出单词
                        GetTermValueByIndex(rowIndex);
                        break;

                    case "机器翻译":
                        GetMemWordByIndex(rowIndex);
                        break;
                    default:
                        GetTermValueByIndex(rowIndex);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the row's translation and a match status into ChildForm's current row. Numbers
        /// are adapted when the stored source differs from the current source only in its digits.
        /// </summary>
        private void GetMemWordByIndex(int index)
        {
            if (index > this.gridView1.RowCount - 1)
            {
                return;
            }
            string originalSentence = this.gridView1.GetRowCellValue(index, SouWordColumn).ToString().Trim();//从记忆库汇总出来的原文
            // Non-breaking spaces in the stored translation become ordinary spaces before the text
            // is used.
            string tranSentence = this.gridView1.GetRowCellValue(index, TranwordColumn).ToString().Trim().Replace('\u00A0', ' ');
            var data = ChildForm.MainTranView.GetFocusedRow() as TransmateData;
            if (data == null)
            {
                return;
            }
            string souSentence = data.SouWordPlainText;//当前行的原文
            //原文相同
            if (originalSentence == souSentence)
            {
                // When the sources match exactly, the status keeps the row's own gridColumn9
                // value.
                ChildForm.SetNowRowTranWordMem(tranSentence);//译文放入当前行
                ChildForm.SetNowRowTranWordTranStat(this.gridView1.GetRowCellValue(index, gridColumn9).ToString(), tranSentence);
            }
            else
            {
                //存储原文数字
                List<string> souWord = new List<string>();
                //存储记忆库译文数字
                List<string> memtranWord = new List<string>();
                // Digit runs are collected in order from the current source and from the stored
                // translation. Both sources then have their digits stripped so the remaining text
                // can be compared.
                foreach (Match m in Regex.Matches(souSentence, @"\d+"))
                {
                    string strTemp = m.Value;
                    souWord.Add(strTemp);
                }
                foreach (Match m in Regex.Matches(tranSentence, @"\d+"))
                {
                    string strTemp = m.Value;
                    memtranWord.Add(strTemp);
                }

                //去掉原文中的数字
                souSentence = Regex.Replace(souSentence, @"\d+", "");
                //去掉记忆库原文中的数字
                originalSentence = Regex.Replace(originalSentence, @"\d+", "");

                if (originalSentence == souSentence)
                {
                    if (souWord.Count == memtranWord.Count)
                    {
                        int n = 0;
                        // Numbers are replaced by position, not by value. Example: stored source
                        // "Buy 3 apples", translation "Achète 3 pommes", current source "Buy 5
                        // apples". The stripped sources match and both lists hold one number, so
                        // the translation becomes "Achète 5 pommes".
                        tranSentence = Regex.Replace(tranSentence, @"\d+", m => souWord[n++]);
                    }
                    // When the counts differ, the translation is written unchanged. In both cases
                    // the status is set to "100%", because the sources differ only in digits.
                    ChildForm.SetNowRowTranWordMem(tranSentence);//译文放入当前行
                    ChildForm.SetNowRowTranWordTranStat("100%", tranSentence);
                }
                else
                {
                    // Sources that differ in more than their digits keep the row's own gridColumn9
                    // value as status.
                    ChildForm.SetNowRowTranWordMem(tranSentence);//译文放入当前行
                    ChildForm.SetNowRowTranWordTranStat(this.gridView1.GetRowCellValue(index, gridColumn9).ToString(), tranSentence);
                }
            }
        }

        private void GetTermValueByIndex(int index)
        {
            if (index > this.gridView1.RowCount - 1)
            {
                return;
            }
            // The translation cell is passed to ChildForm.InsertNowRowTranWord. No status is set
            // here, unlike the memory path.
            string termValue = this.gridView1.GetRowCellValue(index, TranwordColumn).ToString();//术语库中出来的译文
            ChildForm.InsertNowRowTranWord(termValue);
        }

        #region webBrowser

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each of these handlers passes a fixed web address to Process.Start, which opens it
            // with the system's default handler.
            Process.Start("http://fanyi.youdao.com/translate");
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Process.Start("http://fy.iciba.com/");
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Process.Start("http://translate.google.cn/");
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Process.Start("http://honyaku.yahoo.co.jp/");
        }

        #endregion
        #region 术语内容事件

        private void treeList3_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Checking a child node also focuses it; root nodes cannot be checked at all, as the
            // handler below enforces.
            if (e.Node.Level != 0)
            {
                var tlMain = sender as TreeList;
                if (tlMain != null)
                    tlMain.FocusedNode = e.Node;
            }
        }

        /// <summary>
        /// 目录只有打开的选项，不能进行多选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList3_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Setting CanCheck to false cancels the check for any top-level node.
            if (e.Node.Level == 0)
            {
                e.CanCheck = false;
            }
        }

        private void treeList2_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click focuses the node under the pointer so the context menu acts on it. The
            // menu caption becomes collapse or expand for a root node, depending on its current
            // state, and open for any deeper node. A click on empty space changes nothing.
            if (e.Button == MouseButtons.Right)
            {
                var tlMain = sender as TreeList;
                TreeListHitInfo hi = tlMain.CalcHitInfo(e.Location);
                var node = hi.Node;
                if (node != null)
                {
                    tlMain.FocusedNode = node;
                    if (node.Level == 0)//目录
                    {
                        if (node.Expanded)
                        {
                            this.展开OToolStripMenuItem.Text = "折叠(&D)";
                        }
                        else
                        {
                            this.展开OToolStripMenuItem.Text = "展开(&C)";
                        }
                    }
                    else//者不带图片的在右键菜单中显示为打开....
                    {
                        this.展开OToolStripMenuItem.Text = "打开(&O)";
                    }
                }
            }
        }

        #endregion

        #region 窗口1右键菜单

        private void 导入excel文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and nothing is imported unless it reports Result as true.
            XtraTermForm form1 = new XtraTermForm(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, termpagename, termgroupname, true);
            form1.ShowDialog();
            if (form1.Result)
            {
                try
                {


                    TermFileSwrvice terms = new TermFileSwrvice();
                    string extName = Path.GetExtension(form1.TermPath);
                    // The extension test ignores case, so a file ending in .uetb or .UETB is
                    // skipped here without any message.
                    if (!extName.ToLower().Equals(".uetb"))//不是.uetb术语库
                    {
                        // A count of zero is reported as the file already existing. Any exception
                        // from reading or inserting is shown as a warning.
                        int count = terms.InsertTerm(form1.TermPath, ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, form1.TT, path);
                        if (count == 0)
                        {
                            XtraMessageBox.Show("导入的术语文件已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", count), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                      
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Reads terms from the term path chosen in the dialog, then inserts the terms that are not
        /// yet present.
        /// </summary>
        private void 导入uetm文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraTermForm form = new XtraTermForm(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, termpagename, termgroupname, true);
            form.ShowDialog();
            if (!form.Result)
            {
                return;
            }
            TermFileSwrvice term = new TermFileSwrvice();
            List<MemoryFields> list = term.QueryTerm(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, form.TermPath);
            // When QueryTerm returns null or an empty list, the method ends without any message.
            int count = 0;
            if (list != null && list.Count > 0)
            {
                count = term.InsertTerm(list, ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, path);
                // Zero inserted means every term read from the file was already in the term base.
                if (count == 0)
                {
                    XtraMessageBox.Show("术语库中已存在要导入的数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                XtraMessageBox.Show(string.Format("术语文件导入成功,添加{0}条！", count), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 启动后检查更新
        /// </summary>
        private void CheckUpdate()
        {
            // Any exception from update, such as an unreachable server or a malformed update file,
            // is only written to the console, so the startup check does not interrupt the user.
            try
            {
                update(false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// 更新按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iUpdateButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check runs on a worker task so the network request does not block the UI; update
            // sends its dialogs back through Invoke.
            Task.Factory.StartNew(NewCheckUpdate).LogExceptions();
        }
        /// <summary>
        /// 有新版本的状态
        /// </summary>
        private void NewCheckUpdate()
        {
            update(true);
        }

        /// <summary>
        /// Downloads the update XML and reads the version, message text and download address from
        /// it. The version is compared with the running program's ProductVersion, and isButton only
        /// decides whether an up-to-date result is announced.
        /// </summary>
        private void update(bool isButton)
        {
            YmWebInfo webInfo = new YmWebInfo(Transmate.FromEvent.ConnectionString.HttpPath);
            using (webInfo)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, loading the document does not fetch external resources it
                // refers to.
                doc.XmlResolver = null;
                Stream updateStream = webInfo.GetStream(Transmate.FromEvent.ConnectionString.UpdateXmlFile);
                // A null stream ends the check silently, even when it was started from the button.
                if (updateStream == null)
                {
                    return;
                }
                doc.Load(updateStream);
                // Nodes and attributes are read without null checks, so a file lacking any of them
                // throws here.
                XmlNode nodeVersion = doc.SelectSingleNode("//TransmateSingle");
                string strVersion = nodeVersion.Attributes["Version"].Value;
                //当前程序的版本
                string strAppVersion = System.Windows.Forms.Application.ProductVersion;

                XmlNode content = doc.SelectSingleNode("//TransmateContent");
                string showcontent = content.Attributes["Content"].Value;

                XmlNode url = doc.SelectSingleNode("//TransmateURL");
                string showURL = url.Attributes["URL"].Value;

                // Versions are compared as plain strings, so any difference, in either direction,
                // is treated as a new version.
                if (!strVersion.Equals(strAppVersion))//有新版本
                {
                    // Invoke is needed because update can run on the worker task started by the
                    // button.
                    Invoke(new MethodInvoker(() =>
                    {
                        if (XtraMessageBox.Show(string.Format(showcontent), "Transmate", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Uri updateUri;
                            // The address from the file is opened only when it parses as an
                            // absolute http or https URI; anything else is ignored without a
                            // message.
                            if (Uri.TryCreate(showURL, UriKind.Absolute, out updateUri)
                                && (updateUri.Scheme == Uri.UriSchemeHttp || updateUri.Scheme == Uri.UriSchemeHttps))
                            {
                                YmGeneralLib.Generic.GenericClass.ShellOpen(updateUri.AbsoluteUri);
                            }
                        }
                    }));
                }
                else//没有新版本
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        if (isButton)
                        {
                            XtraMessageBox.Show("您使用的是最新版本！", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }));
                }
            }

        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ShowDialog blocks, so MainForm_Load runs only after the shortcut dialog closes, and
            // it is called with a null sender and null arguments.
            XtraCustomShortcuts frm = new XtraCustomShortcuts();
            frm.ShowDialog();
            //重新加载按钮状态
            this.MainForm_Load(null, null);
        }

        #endregion

    }
}
