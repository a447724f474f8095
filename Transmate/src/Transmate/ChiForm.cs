/*
 * A translation window of type Chi that looks up translation memory and term files for the row
 * being edited and lets the user add terms, find or replace text, and save confirmed segments.
 * Entering the editor reads the focused row on the UI thread. A background task then runs the
 * lookups under _memLock and, when a memory match exists, may fill an empty target through the UI
 * thread. It then raises OnMemAndTermChenged with memory and term lists in CustomTerm form. Moving
 * to the next row with a non-blank translation writes that pair to every memory in MemoryUpdate.
 * Rowindex, NowRowSouWord and Lst are the state shared between the UI thread and the lookup task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using MemoryDataBaseInfo.Entity;
using UEFrame;
using UEFrame.FileStyle;
using QuaraTia;
using QuaraTia.Event;
using MemoryDataBaseInfo;
using Transmate.Properties;
using Transmate.FromEvent;
using CustomTerm = QuaraTia.Event.CustomTerm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using System.Collections;
using YmGeneralLib;
using System.IO;

namespace Transmate
{
    public partial class ChiForm : TranslationForm
    {
        /// <summary>
        /// User settings read by SetMemThread: MatchPercent sets the fuzzy threshold and Maximum
        /// caps the number of memory hits. It must be assigned before the editor is entered,
        /// because the lookup dereferences it.
        /// </summary>
        public AttrUser Au;

        /// <summary>
        /// 最近创建的翻译窗口
        /// </summary>
        public static ChiForm johnform;

        /// <summary>
        /// 当前行索引
        /// </summary>
        public int Rowindex;

        /// <summary>
        /// 当前句库结果集
        /// </summary>
        public List<SentenceResult> Lst;

        /// <summary>
        /// 术语路径
        /// </summary>
        List<string> termpath = new List<string>();

        /// <summary>
        /// 当前行原文数据
        /// </summary>
        private string NowRowSouWord = "";

        /// <summary>
        /// Held for the whole of each lookup, so two tasks started by quick row changes never write
        /// Rowindex, NowRowSouWord or Lst at the same time. They run one after the other in
        /// whatever order they get the lock.
        /// </summary>
        private readonly object _memLock = new object();

        /// <summary>
        /// Two results count as duplicates only when their source text and first translation both
        /// match. A result with an empty translation list never equals another, so Distinct keeps
        /// it.
        /// </summary>
        private readonly Compare<SentenceResult> _sentenceResultComparer = new Compare<SentenceResult>(
           (x, y) => x.SouWord.Equals(y.SouWord)
                     && x.TranWordLst.Count > 0
                     && y.TranWordLst.Count > 0
                     && x.TranWordLst[0].TranWord.Equals(y.TranWordLst[0].TranWord));

        /// <summary>
        /// Equality comes from a delegate. Hashing uses ToString, so Distinct compares two items
        /// with the delegate only when their ToString hashes collide. A null delegate makes every
        /// pair unequal.
        /// </summary>
        public class Compare<T> : IEqualityComparer<T>
        {
            CompareDelegate<T> _compare;
            public Compare(CompareDelegate<T> d)
            {
                this._compare = d;
            }
            public bool Equals(T x, T y)
            {
                // With no delegate every item counts as distinct, so Distinct returns the input
                // unchanged.
                return _compare != null && _compare(x, y);
            }
            public int GetHashCode(T obj)
            {
                return obj.ToString().GetHashCode();
            }
        }
        public delegate bool CompareDelegate<T>(T x, T y);

        private delegate void GetWordCount();

        /// <summary>
        /// All three constructors do the same after the base call. They set the static johnform to
        /// the newest window, hide the annotation column and caption it "校稿".
        /// </summary>
        public ChiForm(String filename, String userpro, int num)
            : base(filename, userpro, TransLationFormType.Chi, num)
        {
            this.InitializeComponent();
            johnform = this;
            this.AnnotationVisible = false;
            this.AnnotationColumnText = "校稿";
        }

        public ChiForm(String filename, String userpro)
            : base(filename, userpro, TransLationFormType.Chi)
        {
            this.InitializeComponent();
            johnform = this;
            this.AnnotationVisible = false;
            this.AnnotationColumnText = "校稿";
        }

        public ChiForm()
            : base(TransLationFormType.Chi)
        {
            this.InitializeComponent();
            johnform = this;
            this.AnnotationVisible = false;
            this.AnnotationColumnText = "校稿";
        }

        #region 事件

        /// <summary>
        /// Routes selected text to the shared add-term window kept in MainForm.AddTermForm. It
        /// creates the window when there is none or it was disposed, and otherwise reuses it. The
        /// base handler runs in every case, including empty text.
        /// </summary>
        protected override void SelectTerm(string text, SelectTermEnum e)
        {
            switch (e)
            {
                case SelectTermEnum.OriginalLanguage:
                    // Only the exact empty string is skipped. Whitespace-only text passes and is
                    // trimmed to empty before it is handed over.
                    if (text != "")
                    {
                        if (MainForm.AddTermForm == null)
                        {
                            // A fresh window gets the source text, both document languages and
                            // this form's term paths, which SetTermPath builds on Load.
                            MainForm.AddTermForm = XtraNewAUForm.Instance;
                            MainForm.AddTermForm.SetSouWord = text.Trim();
                            MainForm.AddTermForm.Sl = this.DataSource.SouLang;
                            MainForm.AddTermForm.Tl = this.DataSource.TranLang;
                            MainForm.AddTermForm.Field = this.termpath;
                            MainForm.AddTermForm.Show();
                        }
                        else if (MainForm.AddTermForm.IsDisposed)
                        {
                            MainForm.AddTermForm = XtraNewAUForm.Instance;
                            MainForm.AddTermForm.SetSouWord = text.Trim();
                            MainForm.AddTermForm.Sl = this.DataSource.SouLang;
                            MainForm.AddTermForm.Tl = this.DataSource.TranLang;
                            MainForm.AddTermForm.Field = this.termpath;
                            MainForm.AddTermForm.Show();
                        }
                        else
                        {
                            // A window that is already open only gets the new text and is brought
                            // forward. Its languages and field list stay as they were when it was
                            // created.
                            MainForm.AddTermForm.SetSouWord = text.Trim();
                            MainForm.AddTermForm.Activate();
                        }


                    }
                    break;
                // A target-language selection fills the translation side and, unlike the source
                // branch, sets no Field list.
                case SelectTermEnum.TargetLanguage:
                    if (text != "")
                    {
                        if (MainForm.AddTermForm == null)
                        {
                            MainForm.AddTermForm = XtraNewAUForm.Instance;
                            MainForm.AddTermForm.SetSouTranWord = text.Trim();
                            MainForm.AddTermForm.Sl = this.DataSource.SouLang;
                            MainForm.AddTermForm.Tl = this.DataSource.TranLang;
                            MainForm.AddTermForm.Show();
                        }
                        else if (MainForm.AddTermForm.IsDisposed)
                        {
                            MainForm.AddTermForm = XtraNewAUForm.Instance;
                            MainForm.AddTermForm.SetSouTranWord = text.Trim();
                            MainForm.AddTermForm.Sl = this.DataSource.SouLang;
                            MainForm.AddTermForm.Tl = this.DataSource.TranLang;
                            MainForm.AddTermForm.Show();
                        }
                        else
                        {
                            MainForm.AddTermForm.SetSouTranWord = text.Trim();
                            MainForm.AddTermForm.Activate();
                        }
                    }
                    break;
                default:
                    break;
            }


            base.SelectTerm(text, e);
        }

        protected override void Onmyrtb_Enter(object sender, EventArgs e)
        {
            this.SetMemAndTer();
        }

        internal void SetMemAndTer()
        {
            // Row, source and target are read on the UI thread before the task starts. Each task
            // copies them into Rowindex and NowRowSouWord under a lock, so lookups run one at a time.
            int row = this.MainTranView.FocusedRowHandle;
            // Both cells go through HtmlToPlainText, so lookups and the event carry that plain
            // text, not the raw cell value. The source is trimmed here and the target at the call
            // below.
            var souWord = FormatHelper.HtmlToPlainText(this.MainTranView.GetRowCellValue(row, this.MainTranView.Columns["SouWord"]).ToString()).Trim();
            var nowTranWord=FormatHelper.HtmlToPlainText(this.MainTranView.GetRowCellValue(row, this.MainTranView.Columns["TranWord"]).ToString());
            //数据加载异步处理
            Task.Factory.StartNew(() =>
            {
                lock (_memLock)
                {
                    // Rowindex is fixed here for the rest of the lookup. AutoFill and the
                    // ParagraphIndex read then use this row even if focus has moved on by the time
                    // the task runs.
                    Rowindex = row;
                    NowRowSouWord = souWord;
                    SetMemThread(nowTranWord.Trim());
                }
            }).LogExceptions();

        }

        /// <summary>
        /// 记忆相关的异步线程
        /// </summary>
        private void SetMemThread(string nowTranWord)
        {
            MemFileService msvice = new MemFileService();
            // Lst is cleared in place, not replaced, so on later calls it stays non-null even when
            // every memory file is missing.
            if (Lst != null && Lst.Count > 0)
            {
                Lst.Clear();
            }
            //记忆库结果集获取
            MainForm.fm.QueryStatus();
            List<String> MemPath = MainForm.fm.MemoryUse;
            foreach (var path in MemPath)
            {
                if (File.Exists(path))
                {
                    // Exact matches from each existing file in MemoryUse are appended in file
                    // order. Missing files are skipped.
                    var exactLst = msvice.ExacmatchMemBy_Sqlite(NowRowSouWord, this.DataSource.SouLang, this.DataSource.TranLang, path, ConnectionString.SqlitePwd);
                    if (this.Lst == null)
                    {
                        // The first file's result list becomes Lst itself, and later files append
                        // to it.
                        this.Lst = exactLst;
                    }
                    else
                    {
                        this.Lst.AddRange(exactLst);
                    }
                }
            }
            // Lst is null only when it was never assigned, that is, the first lookup found no
            // existing file. In every other case AutoFill runs here, before fuzzy results are
            // added, so its first entry can only be an exact match.
            if (this.Lst == null)
            {
                this.Lst = new List<SentenceResult>();
            }
            else
            {
                //自动载入译文
                AutoFill();
            }
            //扫描路径，注入语源语文
            foreach (var path in MemPath)
            {
                //获取记忆库数据
                Lst.AddRange(msvice.FuzzyMemBy_Sqlite(NowRowSouWord, this.DataSource.SouLang, this.DataSource.TranLang, path, this.Au.MatchPercent, ConnectionString.SqlitePwd));
            }
            // Distinct keeps the first occurrence, so an exact match beats a fuzzy hit with the
            // same source and first translation.
            Lst = Lst.Distinct(_sentenceResultComparer).ToList();
            //取Cm(匹置配置最大行数)条记忆,加载到页面右侧
            var selectSR = Lst.Where(item => Convert.ToDouble(item.TranWordLst[0].Percentage.Replace("%",""))>=Convert.ToDouble(this.Au.MatchPercent)).ToList();
            // Hits whose first percentage, after stripping "%", is below MatchPercent were dropped
            // above. For example, with MatchPercent 70, "85%" stays and "60%" goes. With Maximum 3
            // and five survivors, they are sorted by Centi, highest first, and the top three kept.
            // With three or fewer, the list keeps its lookup order unsorted.
            if (selectSR.Count > this.Au.Maximum)
            {
                var OrderList = (selectSR.OrderByDescending(s => s.TranWordLst[0].Centi)).ToList();
                Lst = OrderList.Take(this.Au.Maximum).ToList();
            }
            else
            {
                Lst = selectSR;
            }

            //将记忆库与术语传回主页面
            String pindex = this.MainTranView.GetRowCellValue(Rowindex, this.MainTranView.Columns["ParagraphIndex"]).ToString();
            // The event carries the paragraph index, source, target and memory hits. One
            // CustomTerm is made per translation, not per result.
            MemAndTremEvent memEvent = new MemAndTremEvent();
            memEvent.Pindex = pindex;
            memEvent.SouWord = NowRowSouWord;
            memEvent.TranWord = nowTranWord;
            memEvent.MemLst = GetCustomTermLst(this.Lst);

            TermFileSwrvice termsew = new TermFileSwrvice();
            List<SentenceResult> _termLst = new List<SentenceResult>();
            List<SentenceResult> allTermLst = new List<SentenceResult>();
            //术语结果集获取
            MainForm.fm.QueryStatus();
            List<String> TermPath = MainForm.fm.TerminologyUsed;
            // When no term files are in use, TermLst ends up as an empty list.
            if (TermPath != null)
            {
                for (int i = 0; i < TermPath.Count; ++i)
                {
                    String path = TermPath[i];
                    if (File.Exists(path))
                    {
                        _termLst = termsew.GetLoaclTermBy_Souword(NowRowSouWord, this.DataSource.SouLang, this.DataSource.TranLang, path);
                    }

                    String fileName = Path.GetFileName(path);
                    foreach (SentenceResult sentenceResult in _termLst)
                    {
                        //去重
                        sentenceResult.TranWordLst = sentenceResult.TranWordLst.Distinct(new Compare<ResultTranWord>((x, y) => (x != null && y != null && x.TranWord == y.TranWord))).ToList();
                        // The term file's name is written to every translation's TypeName, which
                        // GetCustomTermLst shows as FromAddress. Duplicate translations within one
                        // entry were removed first, keeping the first.
                        sentenceResult.TranWordLst.ForEach(u => u.TypeName = fileName);
                        allTermLst.Add(sentenceResult);
                    }
                }
            }
            // Duplicates across term files are removed, so the entry from the earliest file in
            // TerminologyUsed is the one kept.
            allTermLst = allTermLst.Distinct(_sentenceResultComparer).ToList();
            memEvent.TermLst = GetCustomTermLst(allTermLst);


            // This is raised on the worker thread while _memLock is still held. Handlers that
            // touch controls must marshal to the UI thread themselves.
            OnMemAndTermChenged(memEvent);
        }

        /// <summary>
        /// 自动填充
        /// </summary>
        private void AutoFill()
        {
            // Invoke runs the fill on the UI thread and blocks the worker until it finishes. With
            // no hits nothing is invoked.
            if (this.Lst.Count > 0)
            {
                this.Invoke(new MethodInvoker(
                     () =>
                     {
                         // If the looked-up row is still focused and the editor has a document,
                         // the editor's text decides whether the target is empty. Otherwise the
                         // stored cell for Rowindex decides, so text typed in the editor counts as
                         // well.
                         bool editorOnRow = Rowindex == this.MainTranView.FocusedRowHandle && this.myrtb.Document != null;
                         if (editorOnRow ? String.IsNullOrWhiteSpace(this.myrtb.Text) : String.IsNullOrWhiteSpace(FormatHelper.HtmlToPlainText(Convert.ToString(this.MainTranView.GetRowCellValue(Rowindex, TranColumn)))))//判断目标区是否为未插入文本
                         {
                             // The top hit is trimmed and its non-breaking spaces become ordinary
                             // spaces before insertion.
                             String nTran = this.Lst[0].TranWordLst[0].TranWord.Trim().Replace('\u00A0', ' ');
                             if (editorOnRow)
                             {
                                 SetNowRowTranWordMem(nTran);
                             }
                             else
                             {
                                 // When the row is no longer being edited, the translation is
                                 // written straight into its grid cell.
                                 this.MainTranView.SetRowCellValue(Rowindex, TranColumn, nTran);
                             }

                             string rowindex = this.MainTranView.GetRowCellValue(Rowindex, "RowIndex").ToString();
                             // The row's status is rebuilt as a 100% match with the inserted text.
                             string tranStatus = TransStatusHelper.UpdateSource(this.MainTranView.GetRowCellValue(Rowindex, "TranStatus").ToString(), "100%", nTran);
                             int mRowIndex = 0;

                             // DataSource is indexed by the row's RowIndex value, not the grid
                             // handle. If that value does not parse, the status is not stored.
                             if (Int32.TryParse(rowindex, out mRowIndex))
                             {
                                 this.DataSource[mRowIndex].TranStatus = tranStatus;
                             }

                         }


                     }));
                return;
            }
        }

        /// <summary>
        /// 将musters记忆对象转换成memandTerenent可接受记忆对象
        /// </summary>
        /// <param name="srlst"></param>
        /// <returns></returns>
        private List<CustomTerm> GetCustomTermLst(List<SentenceResult> srlst)
        {
            // A null or empty input gives an empty list, so the event never carries null.
            if (srlst == null || srlst.Count == 0)
            {
                return new List<CustomTerm>();
            }
            List<CustomTerm> cts = new List<CustomTerm>();


            // Results are flattened. For example, two results with three and one translations give
            // four entries. Results with null or empty translation lists add nothing.
            foreach (var item in srlst)
            {
                if (item != null && item.TranWordLst != null && item.TranWordLst.Count != 0)
                {
                    foreach (var subItem in item.TranWordLst)
                    {
                        CustomTerm t = new CustomTerm();
                        t.Souword = item.SouWord;
                        t.Percentage = subItem.Percentage;
                        t.Centi = subItem.Centi;
                        t.Tranword = subItem.TranWord;
                        // Status is set only for Self and Option results, using Exa to choose
                        // between the two icons. Other types keep the CustomTerm default.
                        switch (item.Type)
                        {
                            case ResultType.Self:
                            case ResultType.Option:
                                t.Status = subItem.Exa ? Resources.memYes1 : Resources.MemNo1;
                                break;
                        }

                        t.FromAddress = subItem.TypeName;
                        t.Notes = subItem.Notes;
                        t.Cex = subItem.Exa;
                        t.Id = subItem.Id;

                        cts.Add(t);
                    }

                }
            }
            return cts;
        }

        /// <summary>
        /// 捕获光标选择行变更，做记忆库修改操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowCheged(RowChengeEvent e)
        {
            try
            {
                #region 修改记忆库信息
                MainForm.fm.QueryStatus();
                // Paths are read before the checks. The insert below runs only for Next with a
                // non-blank old translation, and both texts are trimmed before saving.
                List<String> MemPath = MainForm.fm.MemoryUpdate;
                // A confirmed segment (the editor sends Next on Ctrl+Enter) with a non-blank
                // translation saves its source and translation pair to every updatable memory.
                if (e.Direction == RowChengeEnum.Next && !String.IsNullOrWhiteSpace(e.OldTranText))
                {

                    MemFileService msvice = new MemFileService();
                    for (int i = 0; i < MemPath.Count; ++i)
                    {
                        String path = MemPath[i];
                        msvice.InsertMemBy_Sqlite(e.OldSouText.Trim(), e.OldTranText.Trim(), false,
                            this.DataSource.SouLang, this.DataSource.TranLang, path, ConnectionString.SqlitePwd);

                    }

                }
                // With no updatable memory, e.State is set and an exception is thrown even when
                // nothing was to be saved. The catch rethrows it, so base.OnRowCheged is not
                // reached.
                if (MemPath.Count <= 0)
                {
                    e.State = true;
                    throw new Exception("对不起，没有可更新的记忆库。");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }

            base.OnRowCheged(e);
        }

        /// <summary>
        /// 获取主视图选中的列
        /// </summary>
        /// <returns></returns>
        public string GetColumFiedName()
        {
            // Only the three known data columns are returned as they are. Any other focused column
            // maps to "TranWord".
            switch (this.MainTranView.FocusedColumn.FieldName)
            {
                case "TranWord":
                case "Annotation":
                case "SouWord":
                    return this.MainTranView.FocusedColumn.FieldName;
                default:
                    return "TranWord";
            }

        }

        //查找替换跳转
        public void GetFintWord(FintWordEvent e)
        {
            //1.查找模式 
            if (e.FintOrR == FintOrReplace.FIND)
            {
                // The editor is closed before the row moves and reopened after, so the active
                // editor belongs to the target row and column when the selection is set.
                this.MainTranView.FocusedColumn = this.MainTranView.Columns[e.FieldName];
                this.MainTranView.CloseEditor();
                this.MainTranView.FocusedRowHandle = e.Rowindex;
                this.MainTranView.ShowEditor();
                // Matches outside the translation column are selected in innerRichEditControl.
                // Start and Length are document positions there.
                if (e.FieldName != TranColumn)
                {
                    DocumentRange docRange = this.innerRichEditControl.Document.CreateRange(e.Start, e.Length);
                    this.innerRichEditControl.Document.Selection = docRange;
                }
                else
                {
                    this.MainTranView.FocusedRowHandle = e.Rowindex;

                    // The translation match is selected in myrtb when it has a document, otherwise
                    // in the grid's active editor.
                    if (this.myrtb.Document != null)
                    {
                        this.myrtb.Document.Selection = this.myrtb.Document.CreateRange(e.Start, e.Length);
                    }
                    else
                    {
                        var activeEditor = GetActiveEditorRichEditControl();
                        activeEditor.Document.Selection = activeEditor.Document.CreateRange(e.Start, e.Length);
                    }

                }
            }
            //2.替换模式 单个修改
            if (e.FintOrR == FintOrReplace.Replace && e.FieldName == TranColumn)
            {
                // A single replace acts only when the current selection already equals the search
                // text, ignoring case when NotUpperAndLower is set. It therefore depends on a
                // prior Find that selected the match.
                var activeEditor = GetActiveEditorRichEditControl();
                //是否区分大小写
                if (e.NotUpperAndLower)
                {
                    if (activeEditor != null && activeEditor.Document.GetText(activeEditor.Document.Selection).ToLower() == e.SouText.ToLower())
                    {
                        activeEditor.Document.BeginUpdate();
                        activeEditor.Document.Replace(activeEditor.Document.Selection, e.ReplaceText);
                        activeEditor.Document.EndUpdate();
                        // Closing the editor commits the replaced text to the cell before
                        // UpStatusByReplace runs. That update runs whether or not a replacement
                        // happened.
                        this.MainTranView.CloseEditor();
                    }
                }
                else if (activeEditor != null && activeEditor.Document.GetText(activeEditor.Document.Selection) == e.SouText)
                {
                    activeEditor.Document.BeginUpdate();
                    activeEditor.Document.Replace(activeEditor.Document.Selection, e.ReplaceText);
                    activeEditor.Document.EndUpdate();
                    this.MainTranView.CloseEditor();
                }

                //更新状态
                this.UpStatusByReplace();

            }
            //3.替换模式 全部替换
            if (e.FintOrR == FintOrReplace.ReplaceAll || e.FintOrR == FintOrReplace.ReplaceSensitive)
            {
                // Bulk replace edits DataSource items directly, and only when TranColumn is
                // "TranWord". RefreshData then redraws the grid from the changed items.
                foreach (TransmateData t in this.DataSource)
                {
                    if (TranColumn == "TranWord")
                    {
                        if (e.FintOrR == FintOrReplace.ReplaceSensitive)
                        {
                            // The search text is escaped so it matches literally, and matching
                            // ignores case. "$" in the replacement is doubled so Regex emits it
                            // literally: "$5" becomes "$$5" and is written back as "$5".
                            t.TranWord = Regex.Replace(t.TranWord, Regex.Escape(e.SouText), e.ReplaceText.Replace("$", "$$"), RegexOptions.IgnoreCase);
                        }
                        else
                        {
                            // string.Replace matches ordinally, so this branch is case-sensitive.
                            t.TranWord = t.TranWord.Replace(e.SouText, e.ReplaceText);
                        }
                    }

                }

                this.MainTranView.Focus();
                this.MainTranView.RefreshData();

            }
        }

        #endregion

        private void ChiForm_Load(object sender, EventArgs e)
        {
            // termpath stays an empty list until Load runs, so an add-term window opened before
            // then gets no field paths.
            SetTermPath();
        }

        /// <summary>
        /// 关闭没有放进主窗口的翻译窗口（打开后未显示的）；已显示在主窗口中的不关闭
        /// </summary>
        public void CloseMe()
        {
            // Only a window that is still alive, has no MDI parent and is hidden gets closed and
            // disposed.
            if (!this.IsDisposed && this.MdiParent == null && !this.Visible)
            {
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// 设置术语路径
        /// </summary>
        public void SetTermPath()
        {
            // A null path is replaced with an empty string so Split does not throw. For example,
            // "a|b" gives the two entries "a" and "b".
            if (String.IsNullOrEmpty(this.DataSource.CustomTermPath))
            {
                this.DataSource.CustomTermPath = "";
            }
            termpath = this.DataSource.CustomTermPath.Split('|').ToList();
        }

        private void ChiForm_ReferenceClick(object sender, string Text)
        {
            MainForm.fm.QueryStatus();
            List<String> paths = MainForm.fm.MemoryUse;
            // Opens a modal reference dialog over the memories in MemoryUse with the clicked text
            // and both document languages.
            var v = new XtrReferenceToMemory(DataSource.SouLang, DataSource.TranLang, paths, "", Text, "", false);
            v.ShowDialog();
        }
        /// <summary>
        /// 获取活动编辑器
        /// </summary>
        /// <returns></returns>
        private RichEditControl GetActiveEditorRichEditControl()
        {

            // Returns the active grid editor's first child as a RichEditControl. It returns null
            // when no editor is open or that child is another control type.
            if (this.MainTranView.ActiveEditor != null && this.MainTranView.ActiveEditor.Controls.Count > 0)
            {
                return this.MainTranView.ActiveEditor.Controls[0] as RichEditControl;
            }
            return null;
        }
    }
}
