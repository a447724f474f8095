/*
 * Handles the main window's tool and result-grid commands. These open the aligner, project-info
 * and term-extraction windows, hand translation-site links to the shell, export the open document
 * to TMX and copy source text into empty targets. They also edit or delete memory and term entries
 * shown in gridView1, send selected text to the memory reference dialog and run web search or
 * quick lookup. Most handlers read the active document through ChildForm.DataSource, its rows and
 * language pair. Edits and deletes first call fm.QueryStatus and then read fm's update lists,
 * which gate whether the chosen database may change.
 */
using MemoryDataBaseInfo.Entity;
using System.Collections.Generic;
using System.Linq;
using System;
using QuaraTia;
using TransAlignerSpace;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Columns;
using MemoryDataBaseInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using UEFrame;
using Transmate.FromEvent;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;
using System.Net;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using UEColumnView = DevExpress.XtraGrid.Views.Base.ColumnView;
using XtraRichEdit = DevExpress.XtraRichEdit.RichEditControl;
using XtraRichEditFocused = DevExpress.XtraRichEdit.RichEditContainerFocusedChangedEventArgs;
using XtraDocSelection = DevExpress.XtraRichEdit.API.Native.DocumentSelection;

namespace Transmate
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 事件

        /// <summary>
        /// Keeps at most one aligner window in taf, shown as an MDI child of this form. A second
        /// click closes the existing window and opens a new one rather than reusing it. Any
        /// exception is shown to the user instead of being rethrown.
        /// </summary>
        private void iEAligner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (taf == null)
                {
                    taf = new TransAlignerForm(ProPath);
                    taf.MdiParent = this;
                    taf.Show();
                }
                else
                {
                    // The old window is closed before the field is overwritten, so it does not
                    // stay open without a reference.
                    taf.Close();
                    taf = new TransAlignerForm(ProPath);
                    taf.MdiParent = this;
                    taf.Show();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
            }
        }

        private void treeList2_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the project-info window, or brings the existing one to the front. The IsDisposed
        /// test matters because a closed form's reference stays non-null. xtraTabControl2 is hidden
        /// on every click, whichever branch runs.
        /// </summary>
        public void iMyProjectButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (proinfo == null || proinfo.IsDisposed == true)
            {
                // The OpenFileCreateForm delegate wraps CreateForm, which lets the project window
                // ask this form to open a document.
                proinfo = new XtraProjectInfoForm(ProPath,new OpenFileCreateForm(CreateForm)) { MdiParent = this };
                proinfo.Show();
            }
            else
            {
                proinfo.Activate();
            }
            this.xtraTabControl2.Visible = false;
        }

        /// <summary>
        /// Closes any earlier extraction window, then picks the data source from the active MDI
        /// child type. A FileManagement child supplies every list from fm.GetDtList. A ChiForm
        /// child with a ChildForm supplies that document's rows. With any other child a "file not
        /// open" message is shown.
        /// </summary>
        private void barTermExtraction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)  //术语抽取
        {
            if (te != null)
                te.Close();

            if (ActiveMdiChild is FileManagement)
            {
                List<TransmateDataLst> New_Info = fm.GetDtList();
                List<MemoryFields> StrList = new List<MemoryFields>();
                foreach (var item in New_Info)
                {
                    // Each row becomes one MemoryFields with only Orig set from the plain source
                    // text, so the extractor gets source text only and no translations.
                    StrList.AddRange(item.Select(t => new MemoryFields { Orig = t.SouWordPlainText }));
                }
                // The language pair comes from the project settings held by fm, not from a single
                // document.
                te = new XtraTermExtraction(StrList, fm.projectSourceLanguage, fm.projectTargetLanguage);
                te.ShowDialog();
            }

            else if (ActiveMdiChild is ChiForm && ChildForm != null)
            {
                // Runs TermExtraction through Invoke, so it completes before this handler returns.
                Invoke(new MethodInvoker(TermExtraction));
            }
            else
            {
                XtraMessageBox.Show("文件未打开,请先打开文件", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void TermExtraction()
        {
            // An empty window title is taken to mean no file is loaded in ChildForm.
            if (ChildForm.Text != "")
            {
                // Takes the plain source text of every row in the document. The language pair is
                // the document's own SouLang and TranLang.
                List<MemoryFields> StrList = ChildForm.DataSource.Select(t => new MemoryFields { Orig = t.SouWordPlainText }).ToList();
                te = new XtraTermExtraction(StrList, ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang);
                te.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("文件未打开,请先打开文件", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //有道翻译
        private void iYouDaoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Process.Start hands the URL to the shell, which opens it in the default browser. The
            // three handlers below work the same way.
            Process.Start("http://fanyi.youdao.com/translate");
        }

        //金山词霸词典
        private void iIcibaButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("http://fy.iciba.com/");
        }

        //谷歌翻译
        private void iGoogleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("http://translate.google.cn/");
        }

        //雅虎翻译
        private void iYahooButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("http://honyaku.yahoo.co.jp/");
        }

        //导出TMX
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports translated rows of the active document as TMX 5.1. The default file name is
            // the current time formatted as yyyyMMddHHmmss.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "记忆库TMX|*.tmx";
            saveFileDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The language values are converted with ReplaceLangInverse because these are
                // written as the lang attribute of each tuv. The x-TMName header property below
                // uses the unconverted values joined by an underscore.
                string tmxSouLang = fileconfig.ReplaceLangInverse(ChildForm.DataSource.SouLang);
                string tmxtranLang = fileconfig.ReplaceLangInverse(ChildForm.DataSource.TranLang);
                // One timestamp, with a literal T and Z, is reused for the change, creation and
                // last-usage dates of every unit.
                string enddate = DateTime.Now.ToString("yyyyMMdd'T'HHmmss'Z'");
                try
                {
                    int count = this.ChildForm.DataSource.Count;
                    TMXSerializer TForm = new TMXSerializer();
                    TForm.Version = "5.1";
                    Header headForm = new Header();
                    headForm.Creationtoolversion = "7.0";
                    headForm.Creationtool = "Transmate";
                    headForm.LstProp.Add(new Prop { Type = "x-StructureContext:MultipleString" });
                    headForm.LstProp.Add(new Prop { Type = "x-Recognizers", Text = "RecognizeAll" });
                    headForm.LstProp.Add(new Prop { Type = "x-TMName", Text = ChildForm.DataSource.SouLang + "_" + ChildForm.DataSource.TranLang });
                    TForm.Header = headForm;
                    TmxBody bodyForm = new TmxBody();
                    TForm.Body = bodyForm;
                    //seg
                    for (int i = 0; i < count; i++)
                    {
                        // Rows with no translation are left out of the TMX.
                        if (string.IsNullOrEmpty(ChildForm.DataSource[i].TranWord))
                            continue;
                        string sousou = ChildForm.DataSource[i].SouWord;
                        // The listed punctuation and then all spaces are removed only for this
                        // test, and the row is skipped if digits alone remain. For example, "12,
                        // 345." becomes "12345" and is skipped, while "v2.0" becomes "v20" and is
                        // kept. The Seg still gets the untouched SouWord.
                        sousou = Regex.Replace(sousou, @"[,，。.;；?？*&%~@\$]", "");
                        Regex regex = new Regex(@"^[0-9]+$");
                        if (regex.Match(sousou.Replace(" ", "")).Success)
                            continue;
                        Tu tu1 = new Tu();
                        tu1.Changedate = enddate;
                        // The machine's host name is recorded as both the change id and the
                        // creation id, and the usage count starts at "0".
                        tu1.Changeid = Dns.GetHostName();
                        tu1.Creationdate = enddate;
                        tu1.Creationid = Dns.GetHostName();
                        tu1.Lastusagedate = enddate;
                        tu1.Usagecount = "0";
                        tu1.LstProp.Add(new Prop { Type = "x-Context", Text = "0,0" });
                        tu1.LstProp.Add(new Prop { Type = "x-Origin", Text = "TM" });
                        tu1.LstProp.Add(new Prop { Type = "x-ConfirmationLevel", Text = "Translated" });
                        // Each unit holds exactly two tuv entries, source then target, each with
                        // the stored text including any markup.
                        tu1.LstTuv.Add(new Tuv
                        {
                            Lang = tmxSouLang,
                            Seg = new Seg { Text = this.ChildForm.DataSource[i].SouWord }
                        });
                        tu1.LstTuv.Add(new Tuv
                        {
                            Lang = tmxtranLang,
                            Seg = new Seg { Text = this.ChildForm.DataSource[i].TranWord }
                        });
                        TForm.Body.LstTu.Add(tu1);

                    }

                    // Nothing is written until the loop finishes, so an exception while building
                    // units leaves no file and shows only the error message.
                    YmXmlSerializer.SaveXmlAsUnicodeEncoding(saveFileDialog.FileName, TForm);
                    XtraMessageBox.Show("导出TMX成功！", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region  CopySourceButton_ItemClick
        /// <summary>
        /// After a yes/no confirmation, copies SouWord into TranWord for every row whose plain
        /// target text is blank or only whitespace. Rows that already have a translation are left
        /// unchanged.
        /// </summary>
        private void CopySourceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            DialogResult dr6 = XtraMessageBox.Show("是否确认复制全文原文?", "Transmate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr6 == DialogResult.Yes)
            {

                foreach (var item in this.ChildForm.DataSource)
                {
                    if (item.TranWordPlainText.Trim() == "")
                        item.TranWord = item.SouWord;
                }
                // When the target column has focus, its rich-text editor may be open. The focused
                // row's source is converted to plain text and written into that editor, at the
                // range given by ChildForm.myrtb's selection, so the open editor shows the copied
                // text.
                if (ChildForm.MainTranView.FocusedColumn.FieldName == "TranWord")
                {
                    XtraRichEdit rtctrl = GetActiveEditorRichEditControl();
                    if (rtctrl != null)
                    {
                        rtctrl.Document.Replace(ChildForm.myrtb.Document.Selection, FormatHelper.HtmlToPlainText((ChildForm.MainTranView.GetFocusedRow() as TransmateData).SouWord));

                    }

                }
                // RefreshData makes the grid redraw the TranWord values changed in the loop above.
                ChildForm.MainTranView.RefreshData();

            }

        }

        #endregion

        #region 修改的时候

        /// <summary>
        /// Routes the edit command by the focused row's category text. "记忆库" edits a memory entry
        /// and "术语库" edits a term entry. Any other value does nothing.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UEColumnView view = (UEColumnView)this.gridView1;
            string type = (view.GetRowCellValue(view.FocusedRowHandle, CategoryColumn)).ToString();
            switch (type)
            {
                case "记忆库":
                    EditMemory();
                    break;
                case "术语库":
                    EditTerm();
                    break;
            }
        }

        /// <summary>
        /// Reads the focused result row: source, target, a boolean from gridColumn11, a value from
        /// gridColumn10, and the database name in gridColumn3. The edit dialog opens only if that
        /// term database appears in fm.GlossaryUpdated after QueryStatus refreshes it.
        /// </summary>
        private void EditTerm()
        {
            if (gridView1.FocusedRowHandle < 0)
                return;
            UEColumnView view = (UEColumnView)this.gridView1;
            int RowIndex = view.FocusedRowHandle;
            string oldsou = view.GetRowCellValue(RowIndex, SouWordColumn).ToString().Trim();
            string oldtran = view.GetRowCellValue(RowIndex, TranwordColumn).ToString().Trim();
            bool oldExactly = Convert.ToBoolean(view.GetRowCellValue(RowIndex, gridColumn11));
            object oldfwe = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridColumn10);
            string oldTermDatabaseName = view.GetRowCellValue(RowIndex, gridColumn3).ToString().Trim();
            fm.QueryStatus();
            List<string> listupdated = fm.GlossaryUpdated;
            if (listupdated.Count > 0)
            {
                // The grid holds only a database file name, while the update list holds full
                // paths. The directory prefix is taken from the first list entry by removing its
                // lowercased file name. For example, "C:\prj\term\abc.db" gives "C:\prj\term\",
                // and a grid name "xyz.db" then becomes "C:\prj\term\xyz.db", which must be in the
                // list exactly.
                string _prjstring = listupdated[0].Replace(listupdated[0].Substring(listupdated[0].LastIndexOf(Path.DirectorySeparatorChar) + 1).ToLower(), "");
                oldTermDatabaseName = _prjstring + oldTermDatabaseName;
                if (listupdated.Contains(oldTermDatabaseName))
                {
                    int oldint = Convert.ToInt32(oldfwe);
                    string newdate = view.GetRowCellValue(RowIndex, this.gridColumn1).ToString().Trim();
                    // The gridColumn10 value is converted to int here and passed with
                    // gridColumn1's text, which is read as newdate, and the label "修改术语".
                    // ShowDialog blocks until the dialog closes. SetMemAndTer then reloads the
                    // memory and term results.
                    XtraUpdateTerm updateTerm = new XtraUpdateTerm(this.ChildForm.DataSource.SouLang, this.ChildForm.DataSource.TranLang, oldTermDatabaseName, oldsou, oldtran, oldExactly, oldint, "修改术语",newdate);
                    updateTerm.ShowDialog();
                    ChildForm.SetMemAndTer();
                }
                else
                {
                    XtraMessageBox.Show("请先更改该术语库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                XtraMessageBox.Show("请先更改该术语库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Same flow as EditTerm, but for memory databases. The grid name is checked against
        /// fm.MemoryUpdate as it stands, with no directory prefix added. The gridColumn10 value is
        /// converted before the status query, so a value that is not a number throws before any
        /// check is made.
        /// </summary>
        private void EditMemory()
        {
            if (gridView1.FocusedRowHandle < 0)
                return;
            UEColumnView view = (UEColumnView)this.gridView1;
            int RowIndex = view.FocusedRowHandle;
            string oldsou = view.GetRowCellValue(RowIndex, SouWordColumn).ToString().Trim();
            string oldtran = view.GetRowCellValue(RowIndex, TranwordColumn).ToString().Trim();
            bool oldExactly = Convert.ToBoolean(view.GetRowCellValue(RowIndex, gridColumn11));
            object oldfwe = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridColumn10);
            string oldTermDatabaseName = view.GetRowCellValue(RowIndex, gridColumn3).ToString().Trim();
            int oldint = Convert.ToInt32(oldfwe);
            fm.QueryStatus();
            List<string> listupdated = fm.MemoryUpdate;
            if (listupdated.Count > 0)
            {
                if (listupdated.Contains(oldTermDatabaseName))
                {
                    XtraUpdataCorpus xtmCorpus = new XtraUpdataCorpus(this.ChildForm.DataSource.SouLang, this.ChildForm.DataSource.TranLang, oldTermDatabaseName, oldsou, oldtran, oldExactly, oldint, "修改记忆库");
                    xtmCorpus.ShowDialog();
                    ChildForm.SetMemAndTer();
                }
                else
                {
                    XtraMessageBox.Show("请先更改该记忆库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                XtraMessageBox.Show("请先更改该记忆库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        #endregion

        #region 删除

        /// <summary>
        /// Routes the delete command by the same category text used for editing. Other values do
        /// nothing.
        /// </summary>
        private void 删除这一条ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UEColumnView view = (UEColumnView)this.gridView1;
            string type = (view.GetRowCellValue(view.FocusedRowHandle, CategoryColumn)).ToString();
            switch (type)
            {
                case "记忆库":
                    DeleteMemory();
                    break;
                case "术语库":
                    DeleteTerm();
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation before checking the focused row, so declining exits even when no
        /// row is selected.
        /// </summary>
        private void DeleteTerm()
        {
            DialogResult dr6 = XtraMessageBox.Show("是否删除所选中数据?", "Transmate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr6 != DialogResult.Yes) return;
            int index = gridView1.FocusedRowHandle;
            if (index < 0)
            {
                XtraMessageBox.Show("没有数据可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            fm.QueryStatus();
            List<string> listupdated = fm.GlossaryUpdated;
            string SouWord = gridView1.GetRowCellValue(index, SouWordColumn).ToString().Trim();
            string TranWord = gridView1.GetRowCellValue(index, TranwordColumn).ToString().Trim();
            string TermDatabaseName = gridView1.GetRowCellValue(index, gridColumn3).ToString().Trim();
            // The term to delete is identified only by its trimmed source and target pair.
            List<MemoryFields> list = new List<MemoryFields>() { new MemoryFields() { Orig = SouWord, Tran = TranWord } };
            TermFileSwrvice tms = new TermFileSwrvice();
            // Status is queried again and the list re-read. This second list is the one the check
            // below uses. The path prefix is rebuilt the same way as in EditTerm.
            fm.QueryStatus();
            listupdated = fm.GlossaryUpdated;
            if (listupdated.Count > 0)
            {
                string _prjstring = listupdated[0].Replace(listupdated[0].Substring(listupdated[0].LastIndexOf(Path.DirectorySeparatorChar) + 1).ToLower(), "");
                TermDatabaseName = _prjstring + TermDatabaseName;
                if (listupdated.Contains(TermDatabaseName))
                {
                    // A return value of 0 is treated as success, and only then are the results
                    // reloaded. Any other value shows a failure message.
                    int k = tms.DeleteTermLstBySouTran(list, this.ChildForm.DataSource.SouLang, this.ChildForm.DataSource.TranLang, TermDatabaseName);
                    if (k == 0)
                    {
                        XtraMessageBox.Show("删除成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //加载修改的信息
                        ChildForm.SetMemAndTer();
                    }
                    else
                    {
                        XtraMessageBox.Show("删除数据失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                    XtraMessageBox.Show("请先更改该术语库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else
            {
                XtraMessageBox.Show("请先更改该术语库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }



        /// <summary>
        /// Deletes a memory entry after confirmation. The record passed to the service carries Exa
        /// from gridColumn11, Id from gridColumn10, and the source and target. The database name is
        /// checked against fm.MemoryUpdate without a path prefix.
        /// </summary>
        private void DeleteMemory()
        {
            DialogResult dr6 = XtraMessageBox.Show("是否删除所选中数据?", "Transmate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr6 != DialogResult.Yes) return;
            int index = gridView1.FocusedRowHandle;
            if (index < 0)
            {
                XtraMessageBox.Show("没有数据可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            string SouWord = gridView1.GetRowCellValue(index, SouWordColumn).ToString().Trim();
            string TranWord = gridView1.GetRowCellValue(index, TranwordColumn).ToString().Trim();
            bool exa = Convert.ToBoolean(gridView1.GetRowCellValue(index, gridColumn11));
            string TermDatabaseName = gridView1.GetRowCellValue(index, gridColumn3).ToString().Trim();
            object fwe = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridColumn10);
            int Fwe = Convert.ToInt32(fwe);
            List<MemoryFields> list = new List<MemoryFields>() { new MemoryFields () {Exa= exa,Id=Fwe,Orig=SouWord,Tran=TranWord } };
            MemFileService ms = new MemFileService();
            fm.QueryStatus();
            List<string> listupdated = fm.MemoryUpdate;
            if (listupdated.Count > 0)
            {
                if (listupdated.Contains(TermDatabaseName))
                {

                    // The service also receives ConnectionString.SqlitePwd. As with terms, 0 means
                    // success and triggers a reload.
                    int m = ms.DeleteLocalMemLstBySouTran(list, this.ChildForm.DataSource.SouLang, this.ChildForm.DataSource.TranLang, TermDatabaseName, ConnectionString.SqlitePwd);
                    if (m == 0)
                    {
                        XtraMessageBox.Show("删除成功", "Transmate");
                        //加载修改的信息
                        ChildForm.SetMemAndTer();
                    }
                    else
                    {
                        XtraMessageBox.Show("删除记忆库数据失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                else
                    XtraMessageBox.Show("请先更改该记忆库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else
            {
                XtraMessageBox.Show("请先更改该记忆库更新状态", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        #endregion

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        // 引用到记忆库
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends the selected text to the memory reference dialog, with the memories listed in
            // fm.MemoryUse after QueryStatus. The text comes from ChildForm.GetModeSelectText
            // first. If that is empty, it comes from the active rich editor's selection. Any
            // exception, including one from an absent ChildForm, is shown in a message box.
            fm.QueryStatus();
            List<string> memorylst = fm.MemoryUse;
            var seltext = "";
            try
            {
                seltext = ChildForm.GetModeSelectText();
                if (string.IsNullOrEmpty(seltext))
                {
                    seltext = ChildForm.getInnerControlSelectedText(ChildForm.GetActiveEditorRichEditControl());
                }
                XtrReferenceToMemory xref = new XtrReferenceToMemory(ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, memorylst, "", seltext, "", false);
                xref.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
            }
        }

        #endregion
        #region 网络搜索
        /// <summary>
        /// Uses the same selection order as the memory reference: GetModeSelectText first, then the
        /// active editor's selection. The result is stored in the shared _keyWord field, which each
        /// search handler overwrites.
        /// </summary>
        private void iWebSearchBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            this._keyWord = "";
            this._keyWord = ChildForm.GetModeSelectText();
            if (string.IsNullOrEmpty(_keyWord))
            {
                _keyWord = ChildForm.getInnerControlSelectedText(ChildForm.GetActiveEditorRichEditControl());
            }
            // XtraWebSearch.Instance returns one shared search window. createByConfig rebuilds its
            // tabs for the new keyword, and Show plus Activate bring it to the front even if it is
            // already open.
            XtraWebSearch _searchForm = XtraWebSearch.Instance;
            _searchForm.strKeyWord = this._keyWord;
            _searchForm.createByConfig(); // 按照配置创建Tab
            _searchForm.Show();
            _searchForm.Activate();
        }

        /// <summary>
        /// Same as the ribbon search, but the keyword is the trimmed text typed into textBox1, kept
        /// in its original case.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this._keyWord = this.textBox1.Text.Trim();
            XtraWebSearch _searchForm = XtraWebSearch.Instance;
            _searchForm.strKeyWord = this._keyWord;
            _searchForm.createByConfig(); // 按照配置创建Tab
            _searchForm.Show();
            _searchForm.Activate();
        }

        /// <summary>
        /// Quick lookup of the lowercased textBox1 text in webBrowser3. An empty keyword does
        /// nothing. A Chinese-to-English or English-to-Chinese document runs the matching lookup on
        /// a background task. Any other pair writes and shows a fixed notice page instead.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            this._keyWord = this.textBox1.Text.ToLower().Trim();
            // ScriptErrorsSuppressed keeps script errors in loaded pages from raising dialog
            // boxes.
            this.webBrowser3.ScriptErrorsSuppressed = true;
            if (!string.IsNullOrEmpty(this._keyWord))
            {

                this._strSourceLanguage = fileconfig.ReplaceLangInverse(ChildForm.DataSource.SouLang);
                this._strTransLanguage = fileconfig.ReplaceLangInverse(ChildForm.DataSource.TranLang);
                // The converted codes are compared in lowercase, so "zh-CN" and "zh-cn" both
                // match.
                if (this._strSourceLanguage.ToLower().Equals("zh-cn") && this._strTransLanguage.ToLower().Equals("en-us"))
                {
                    // LogExceptions is attached so exceptions from the background lookup are
                    // handled by TaskExtension. The return keeps the notice page from also being
                    // written.
                    TaskExtension.LogExceptions(Task.Factory.StartNew(Chi_EnQuickFind));
                    return;
                }
                if (this._strSourceLanguage.ToLower().Equals("en-us") && this._strTransLanguage.ToLower().Equals("zh-cn"))
                {
                    TaskExtension.LogExceptions(Task.Factory.StartNew(En_ChiQuickFind));
                    return;
                }
                try
                {
                    // Any earlier page at _strPath is removed and the notice is written as a fresh
                    // file each time.
                    if (File.Exists(this._strPath))
                    {
                        File.Delete(this._strPath);
                    }

                    this._fs = new FileStream(this._strPath, FileMode.Create, FileAccess.ReadWrite);
                    this._sw = new StreamWriter(this._fs);

                    this._sw.Write("<html>");
                    this._sw.Write("<head>");
                    this._sw.Write("<meta charset='UTF-8' />");
                    this._sw.Write("<meta http-equiv='X-UA-Compatible' content='IE=edge'>");
                    this._sw.Write("<title>");
                    this._sw.Write("</title>");
                    this._sw.Write("</head>");
                    this._sw.Write("<body>");
                    this._sw.Write("<font font-size:12px font-family:新宋体>目前仅支持<font color='red'> <b>中文<=>英文</b></font>互译,其他语言敬请期待</font>");
                    this._sw.Write("</body>");
                    this._sw.Write("</html>");
                    // The writer and stream are closed before Navigate, so the page content is on
                    // disk when the browser reads it.
                    this._sw.Close();
                    this._fs.Close();
                    this.webBrowser3.Navigate(this._strPath);
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

    }
}
