/*
 * Holds the state of a grid-based translation editor and the code that loads a translation file
 * into it and exports a bilingual file from it. Every constructor runs InitializeComponent first;
 * most then run InitialConfig, which wires the status timer, hides the paragraph column, opens the
 * file if a path is given and applies the form type's menu settings. OpenFile picks an ABSFile
 * handler by extension, loads a TransmateDataLst into Temp, stores word counts, numbers the rows
 * and can bind the list to the grid. Daochu exports trandata through a save dialog while a
 * progress thread runs and a bar item shows status. The imm32 wrappers stop calling native code
 * once the library or an entry point cannot be loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UEFrame;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using UEFrame.FileStyle;
using System.Drawing;
using QuaraTia.Event;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using System.Threading;

namespace QuaraTia
{
    public partial class TranslationForm : DevExpress.XtraEditors.XtraForm
    {

        #region 常量
        /// <summary>
        /// Its Tick is wired to UpdateStatusAndRefresh in InitialConfig. Being a Windows Forms
        /// timer, each tick runs on the UI thread, so the handler may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer UpdateStatusTimer = new System.Windows.Forms.Timer { Interval = 800 };
        /// <summary>
        /// Set by OpenFile only when the loaded data's source file no longer exists and the opened
        /// file has to be copied next to the utx file. It stays empty otherwise.
        /// </summary>
        public string CopyToPath = string.Empty;

        /// <summary>
        /// 记录上一次离开单元格的行
        /// </summary>
        public int LastLeaveRow = -1;
        /// <summary>
        /// 记录修改史
        /// </summary>
        public ButtonEvent BE = new ButtonEvent();

        /// <summary>
        /// These three handles match the arguments of ImmGetContext and ImmGet/SetConversionStatus
        /// below. All start as IntPtr.Zero.
        /// </summary>
        private IntPtr hwnd = IntPtr.Zero;
        private IntPtr conversion = IntPtr.Zero;
        private IntPtr sentence = IntPtr.Zero;

        /// <summary>
        /// OpenFile returns this field. If the extension has no handler it keeps its earlier value;
        /// otherwise it takes the handler's result, which may be null or empty.
        /// </summary>
        public TransmateDataLst Temp = new TransmateDataLst();

        #endregion

        #region 字段
        public int Index;
        public RichEditControl myrtb;
        protected RichEditControl innerRichEditControl;
        public DocumentRange MyRtbSelection;
        public string TranText;
        private DocumentRange SouSelection;
        public string SouText;
        public int AllWordCount;
        private int _sum;
        public bool ExportFlag;
        private bool IsPressCtlAndEnter;
        public int OriginalCharacters;
        public int TranslationWords;
        public int coun;
        public string type;
        private TransmateDataLst dataLst;
        private int s;
        public static XtraWebSearch frmWebSearch;
        public int Length;
        public int NumberSegments;
        private CharacterPropertiesObject sourceCharactersProperties;
        private bool isTranChanged;
        private List<string> newlinks;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip TransDataMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 撤销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 合并上一句ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 合并下一句ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        internal System.Windows.Forms.ContextMenuStrip myrtbMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem 撤销UToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 恢复YToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 合并上一句ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 合并下一句ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 拆分ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 撤销ToolStripMenuItem1;
        protected System.Windows.Forms.ContextMenuStrip ReadOnlyColumnMenuStrip;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraSpellChecker.SharedDictionaryStorage sharedDictionaryStorage1;
        private System.Windows.Forms.ToolStripMenuItem 机器翻译BingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 百度翻译BingToolStripMenuItem;
        protected DevExpress.XtraGrid.GridControl MYgridControl;
        private DevExpress.XtraGrid.Columns.GridColumn paindex;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn souword;
        private DevExpress.XtraGrid.Columns.GridColumn TranwordColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnnotationColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Annotation;
        public DevExpress.XtraGrid.Views.Grid.GridView MainTranView;
        public System.Windows.Forms.ToolStripMenuItem 有道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWebSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.ToolStripMenuItem 参照记忆库ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit TranWordText;
        private DevExpress.XtraEditors.TextEdit SouWordText;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private CustomEditor.RepositoryItemCustomEdit repositoryItemRichTextEdit1;
        private CustomEditor.RepositoryItemCustomEdit repositoryItemRichTextEdit2;
        private System.Windows.Forms.ToolStripMenuItem SelectLinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteAllLinktoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 快速查词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem web搜索ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn TranStatus;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn RowIndex;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        #endregion

        /// <summary>
        /// Raw imm32 entry points. The code here calls them only through the public wrappers below,
        /// which catch the load failures.
        /// </summary>
        [DllImport("imm32.dll", EntryPoint = "ImmGetContext")]
        private extern static IntPtr NativeImmGetContext(IntPtr hwnd);
        [DllImport("imm32.dll", EntryPoint = "ImmGetConversionStatus")]
        private extern static bool NativeImmGetConversionStatus(IntPtr himc, ref IntPtr lpdw, ref IntPtr lpdw2);
        [DllImport("imm32.dll", EntryPoint = "ImmSetConversionStatus")]
        private extern static bool NativeImmSetConversionStatus(IntPtr himc, IntPtr dw1, IntPtr dw2);

        /// <summary>
        /// 系统没有imm32.dll（如Linux）时不再调用，输入法状态保持不变
        /// </summary>
        private static bool immMissing;

        /// <summary>
        /// The first DllNotFoundException or EntryPointNotFoundException sets the static immMissing
        /// flag. From then on, all three wrappers return at once for every form instance.
        /// IntPtr.Zero is returned both for that case and for a native call that finds no context.
        /// </summary>
        public static IntPtr ImmGetContext(IntPtr hwnd)
        {
            if (immMissing) return IntPtr.Zero;
            try { return NativeImmGetContext(hwnd); }
            catch (DllNotFoundException) { immMissing = true; }
            catch (EntryPointNotFoundException) { immMissing = true; }
            return IntPtr.Zero;
        }

        /// <summary>
        /// When native code is not called, both ref arguments come back unchanged. The false result
        /// tells the caller nothing was read.
        /// </summary>
        public static bool ImmGetConversionStatus(IntPtr himc, ref IntPtr lpdw, ref IntPtr lpdw2)
        {
            if (immMissing) return false;
            try { return NativeImmGetConversionStatus(himc, ref lpdw, ref lpdw2); }
            catch (DllNotFoundException) { immMissing = true; }
            catch (EntryPointNotFoundException) { immMissing = true; }
            return false;
        }

        /// <summary>
        /// Returns false without touching the input method once immMissing is set. A false result
        /// therefore does not tell "call failed" apart from "library absent".
        /// </summary>
        public static bool ImmSetConversionStatus(IntPtr himc, IntPtr dw1, IntPtr dw2)
        {
            if (immMissing) return false;
            try { return NativeImmSetConversionStatus(himc, dw1, dw2); }
            catch (DllNotFoundException) { immMissing = true; }
            catch (EntryPointNotFoundException) { immMissing = true; }
            return false;
        }

        #region 公共属性
        /// <summary>
        /// OpenFile sets this from Temp.UtxFileName only on the path where the source file is
        /// missing.
        /// </summary>
        public string UtxFilePath = "";//utx项目文件路徑
        /// <summary>
        /// OpenFile overwrites this with Temp.SouFilename after every load that returns at least
        /// one row.
        /// </summary>
        public string SideFile = "";//文件侧文件位置
        private List<CustomTerm> list = new List<CustomTerm>();

        public string UserProPath { get; set; }
        #endregion

        /// <summary>
        /// The first entry is the filter caption. The remaining three are the statuses:
        /// untranslated, finished and draft.
        /// </summary>
        readonly OpaqueCommand _cmd = new OpaqueCommand();
        readonly IList<string> _strLst = new List<string>
        {
            "状态筛选", "未翻译", "已完成", "草稿"
        };

        private string _clearHistory = string.Empty;

        /// <summary>
        /// 百度语言
        /// </summary>
        Dictionary<string, string> baiduLangShort = new Dictionary<string, string>();
        public string name = "";
        public string pws = "";
        public int count = 1;
        public string selText = "";

        #region Member

        /// <summary>
        /// Occurs when [show mini toolbar].
        /// </summary>
        public static event EventHandler ShowMiniToolbar;
        /// <summary>
        /// Occurs when [update format ribbon status].
        /// </summary>
        public static event EventHandler UpdateFormatRibbonStatus;
        /// <summary>
        /// Occurs when [set tran word ribbon enable status].
        /// </summary>
        public static event Action<bool> SetTranWordRibbonEnableStatus;
        /// <summary>
        /// Occurs when [get mem by num].
        /// </summary>
        public event Action<int> GetMemByNum;

        // The parts raise these events through the short names below.
        private static EventHandler l { get { return ShowMiniToolbar; } }
        /// <summary>
        /// Each getter returns the event's invocation list at the moment of the call. It is null
        /// while nothing is subscribed, so every caller needs a null check before invoking. l and q
        /// are static and read the static events; the others are per instance.
        /// </summary>
        private EventHandler SeClipBoard { get { return UpdateFormatRibbonStatus; } }
        private static Action<bool> q { get { return SetTranWordRibbonEnableStatus; } }
        private Action<int> r { get { return GetMemByNum; } }
        private ButtonChangedHandler z { get { return ButtonChanged; } }
        private ReferenceHandler aa { get { return ReferenceClick; } }

        #endregion

        #region 公有属性
        public Font DefaultFont { get; set; }
        public bool IsAutoFontSize { get; set; }
        /// <summary>
        /// Gets a value indicating whether this instance is rich text edit.
        /// </summary>
        /// <value><c>true</c> if this instance is rich text edit; otherwise, <c>false</c>.</value>
        public bool IsRichTextEdit { get; private set; }
        #endregion

        #region 翻译数据表格
        private List<TransmateData> unTransmationList = new List<TransmateData>();

        private List<TransmateData> alreadyTranslationList = new List<TransmateData>();

        private List<TransmateData> draftTransmalationList = new List<TransmateData>();

        /// <summary>
        /// Field name of the target-text column. Code that reads or writes the translation by
        /// column name relies on this default.
        /// </summary>
        public string TranColumn = "TranWord";

        /// <summary>
        /// Daochu reads SouFilename from this list and writes Number1, Number2 and SouTranOrder
        /// into it. OpenFile reads its SouFilename when a .utx file is opened.
        /// </summary>
        private TransmateDataLst trandata = new TransmateDataLst();
        #endregion

        #region 翻译相关

        public string LitePath;
        /// <summary>
        /// Chains to the TransLationFormType overload with Default, so annotations start hidden and
        /// no file is opened.
        /// </summary>
        public TranslationForm()
            : this(TransLationFormType.Default)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationForm"/> class.
        /// </summary>
        /// <param name="tlft">The TLFT.</param>
        public TranslationForm(TransLationFormType tlft)
        {
            // InitializeComponent must come first, because InitialConfig reads MainTranView
            // columns and the repository items that it creates.
            InitializeComponent();
            InitialConfig(string.Empty, string.Empty, tlft);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationForm"/> class.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        public TranslationForm(string filepath)
            : this(filepath, TransLationFormType.Default)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationForm"/> class.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <param name="tlft">The TLFT.</param>
        public TranslationForm(string filepath, TransLationFormType tlft)
        {
            InitializeComponent();
            InitialConfig(filepath, string.Empty, tlft);
        }

        public TranslationForm(string filepath, string userpropath, TransLationFormType tlft, int num)
        {
            InitializeComponent();
            InitialConfig(filepath, userpropath, tlft);
        }
        /// <summary>
        /// Unlike the other constructors, this one calls OpenFile directly and never runs
        /// InitialConfig. The status timer's Tick is therefore not wired, the paragraph column and
        /// find panel keep their designer settings, and no form type is applied.
        /// </summary>
        public TranslationForm(string filepath, string userpropath)
        {
            InitializeComponent();
            this.UserProPath = userpropath;
            OpenFile(filepath, true);
        }

        public TranslationForm(string filepath, string userpropath, TransLationFormType tlft)
        {
            InitializeComponent();
            InitialConfig(filepath, userpropath, tlft);
        }

        /// <summary>
        /// Initials the config.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <param name="userpropath">The userpropath.</param>
        /// <param name="tlft">The TLFT.</param>
        private void InitialConfig(string filepath, string userpropath, TransLationFormType tlft)
        {
            // InitialConfig runs once per construction, so exactly one handler is attached to the
            // timer.
            UpdateStatusTimer.Tick += new EventHandler(UpdateStatusAndRefresh);
            MainTranView.Columns["ParagraphIndex"].Visible = false;
            IsAutoFontSize = true;
            PreviewXml = null;
            Refe = false;
            this.UserProPath = userpropath;
            // An empty path leaves the form without data. A non-empty path is opened with binding
            // on, so the loaded list becomes the DataSource before the popup-menu check below.
            if (!string.IsNullOrEmpty(filepath))
            {
                OpenFile(filepath, true);
            }
            // Runs after the file is opened, so menu visibility for the form type is applied
            // whether or not loading produced rows.
            TranslationTypeSet(tlft);
            MainTranView.FindPanelVisible = false;

            // The spelling popup on the target editor is shown only when a list is bound and its
            // target language is "英语" (English). With no data, or any other language, it stays
            // hidden.
            this.repositoryItemRichTextEdit2.OptionsBehavior.ShowPopupMenu = DataSource != null && DataSource.TranLang == "英语"
                                                                                 ? DocumentCapability.Default
                                                                                 : DocumentCapability.Hidden;

        }

        /// <summary>
        /// Translations the type set.
        /// </summary>
        /// <param name="tlft">The transpe.</param>
        private void TranslationTypeSet(TransLationFormType tlft)
        {
            // Only Default and Froo change anything. Default hides the annotation column. Froo
            // hides split, merge and undo items and removes the grid's context menu entirely. The
            // other types keep the designer settings.
            switch (tlft)
            {
                case TransLationFormType.Default:
                    this.AnnotationVisible = false;//注释是否可加于2014.3.3

                    break;
                case TransLationFormType.Froo:
                    this.拆分ToolStripMenuItem.Visible = false;
                    this.合并上一句ToolStripMenuItem1.Visible = false;
                    this.合并下一句ToolStripMenuItem1.Visible = false;
                    this.MYgridControl.ContextMenuStrip = null;
                    this.撤销ToolStripMenuItem1.Visible = false;

                    break;
                case TransLationFormType.Student:
                case TransLationFormType.Treach:
                case TransLationFormType.Custom:
                case TransLationFormType.Trans:
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// Occurs when [memory and term chenged].
        /// </summary>
        public event MemAndTermHandler MemAndTermChenged;
        /// <summary>
        /// 行单元格切换事件
        /// </summary>
        /// <param name="e">要传递的参数</param>
        protected virtual void OnMemAndTermChenged(MemAndTremEvent e)
        {
            // list is replaced only when a subscriber exists. With no handler, e.TermLst is
            // dropped and list keeps its earlier terms.
            if (MemAndTermChenged != null)
            {
                //传递技艺
                this.list = e.TermLst;
                //激发时间
                MemAndTermChenged(this, e);

            }


        }

        /// <summary>
        /// Occurs when [focused cell chenged].
        /// </summary>
        public event FocusedCellHandler FocusedCellChenged;

        /// <summary>
        /// Occurs when [button changed].
        /// </summary>
        public event ButtonChangedHandler ButtonChanged;

        /// <summary>
        /// Occurs when [reference click].
        /// </summary>
        public event ReferenceHandler ReferenceClick;

        /// <summary>
        /// Occurs when [updata mem click].
        /// </summary>
        public event UpdataMemHandler UpdataMemClick;

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <returns>TransmateDataLst.</returns>
        public TransmateDataLst OpenFile(string filepath)
        {
            // Loads without binding: the caller gets the list back and the grid keeps its current
            // DataSource.
            return OpenFile(filepath, false);

        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <returns>TransmateDataLst.</returns>
        public TransmateDataLst OpenFile(string filepath, bool isUpDateDateSource)
        {
            // Path.GetExtension gives null only for a null path, and an empty string when there is
            // no extension. The result is lowercased before lookup, so ".DOCX" and ".docx" select
            // the same handler.
            var ex = Path.GetExtension(filepath);

            if (ex != null)
            {
                var extension = ex.ToLower();

                Type type = fileconfig.GetFileStyle(extension);
                if (type != null)
                {
                    // Word, Excel and PowerPoint handlers switch both rich-text repository items
                    // to HTML. Any other handler only clears IsRichTextEdit and leaves
                    // DocumentFormat as it was.
                    ABSFile t = Activator.CreateInstance(type) as ABSFile;
                    if (t is Wordfile || t is Excelfile || t is PPT)
                    {
                        IsRichTextEdit = true;
                        this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                        this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                    }
                    else
                        IsRichTextEdit = false;
                    t.ProjectPath = UserProPath;
                    Temp = t.OpenFile(filepath);
                    // A null or empty result skips every side effect below: no copy, no counts, no
                    // numbering, no binding. Temp is still returned.
                    if (Temp != null && Temp.Count > 0)
                    {
                        //检查侧文件替换
                        if (!System.IO.File.Exists(Temp.SouFilename))
                        {

                            UtxFilePath = Temp.UtxFileName;
                            var info = new FileInfo(filepath);
                            if (!File.Exists(Path.GetDirectoryName(UtxFilePath) + "\\" + info.Name))
                            {
                                CopyToPath = Path.GetDirectoryName(UtxFilePath);
                                File.Copy(filepath, CopyToPath + "\\" + info.Name);
                            }
                        }
                        SideFile = Temp.SouFilename;

                        #region 计算侧面的统计数据

                        // One count pass feeds the three totals stored on Temp. The source total
                        // also becomes AllWordCount. Index takes the row stored in the file.
                        var x = Temp.GetWrodCount(WordCountType.InBack, false, true);
                        Temp.TheOriginalWord = x.SouWordSum;
                        Temp.TheNumberWords = x.TarWordSum;
                        Temp.ToTranslate = x.TraWordSum;
                        this.AllWordCount = x.SouWordSum;
                        this.Index = Temp.Rowindex;
                        #endregion
                        //查找更新到当前数据段落号行
                        for (int i = 0; i < Temp.Count; i++)
                        {
                            // Renumbers RowIndex to the list position, 0 to Count-1, whatever
                            // values the file held. Later row lookups can then treat RowIndex as
                            // an index into the list.
                            Temp[i].RowIndex = i;
                        }
                        // Binding happens after renumbering, so the grid never shows rows with
                        // stale RowIndex values.
                        if (isUpDateDateSource)
                            DataSource = Temp;
                        // This check reads trandata, not the list just loaded. For a .utx file
                        // whose recorded source is a Word, Excel or PowerPoint file (case
                        // ignored), it forces HTML editing.
                        if (extension == ".utx"
                            && trandata.SouFilename != null)
                            if (trandata.SouFilename.EndsWith(".docx", StringComparison.OrdinalIgnoreCase)
                                || trandata.SouFilename.EndsWith(".doc", StringComparison.OrdinalIgnoreCase)
                             || trandata.SouFilename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)
                             || trandata.SouFilename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)
                                || trandata.SouFilename.EndsWith(".pptx", StringComparison.OrdinalIgnoreCase)
                                || trandata.SouFilename.EndsWith(".ppt", StringComparison.OrdinalIgnoreCase))
                            {
                                this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                                this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                                IsRichTextEdit = true;
                            }



                    }
                }

            }


            // Returned on every path, including an unknown extension, where Temp is unchanged.
            return Temp;
        }

        /// <summary>
        /// With issou true, it shows XtrSelectTable modally and copies num1, num2 and SouTranOrder
        /// into trandata before exporting, using the dialog's iss as the export switch. With issou
        /// false, it goes to the two-argument overload.
        /// </summary>
        public void Daochu(bool issou)
        {
            if (issou)
            {
                XtrSelectTable dc = new XtrSelectTable();
                dc.ShowDialog();
                trandata.Number1 = dc.num1;
                trandata.Number2 = dc.num2;
                trandata.SouTranOrder = dc.SouTranOrder;
                var iss = dc.iss;
                this.Daochu(true, null, iss);
            }
            else
            {
                this.Daochu(false, null);
            }
        }

        /// <summary>
        /// Nothing happens unless issos is true. A null bar is replaced by a fresh BarEditItem that
        /// is never added to a bar, so the status updates below need no null checks.
        /// </summary>
        public void Daochu(bool issou, BarEditItem bar, bool issos)
        {

            if (issos)
            {


                if (bar == null)
                {
                    bar = new BarEditItem();
                }

                // The bar shows value 10 while the export runs. Every exit path below resets it to
                // hidden and 0.
                bar.Visibility = BarItemVisibility.Always;
                bar.EditValue = 10;
                // The source file is checked before any dialog appears. A missing or empty path
                // hides the bar and throws "源文件地址错误！" ("source file path error").
                if (string.IsNullOrEmpty(trandata.SouFilename) ||
                    !System.IO.File.Exists(trandata.SouFilename))
                {
                    bar.Visibility = BarItemVisibility.Never;
                    bar.EditValue = 0;
                    throw new Exception("源文件地址错误！");
                }

                // The handler type comes from the source file's own extension. Its filter string
                // fills the save dialog.
                Type type = fileconfig.GetFileStyle(Path.GetExtension(trandata.SouFilename));

                saveFileDialog1.AddExtension = true;
                saveFileDialog1.Filter = fileconfig.GetFilter(type);
                // The suggested name is the last backslash-separated part with the lowercased
                // extension removed. For example, "report.docx" becomes "report", then
                // "report_双语对照" ("bilingual comparison"). Because Replace is case-sensitive,
                // "Report.DOCX" keeps its extension.
                var temp = trandata.SouFilename.Split('\\').ToList();
                var tempfile = temp[temp.Count - 1];
                var ext = Path.GetExtension(tempfile);
                if (ext != null)
                {
                    var ext2 = ext.ToLower();
                    tempfile = tempfile.Replace(ext2, "");
                }

                saveFileDialog1.FileName = tempfile + "_双语对照";
                saveFileDialog1.Title = "导出双语对照";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //临时增加的进度条
                    var thread = new Thread(Progress);
                    thread.Start();

                    ABSFile t;
                    try
                    {
                        // If the handler cannot be created, the progress thread is stopped, the
                        // bar is hidden and "文件类型错误！" ("file type error") is thrown instead of the
                        // original exception.
                        t = Activator.CreateInstance(type) as ABSFile;

                    }
                    catch
                    {
                        try
                        {
                            thread.Abort();
                        }
                        catch (Exception)
                        {


                        }
                        bar.Visibility = BarItemVisibility.Never;
                        bar.EditValue = 0;
                        throw new Exception("文件类型错误！");
                    }

                    try
                    {
                        // FilterIndex passes the filter entry chosen in the dialog to the handler.
                        // Only a true result shows the "导出成功！" ("export succeeded") message. A
                        // false result just stops progress and hides the bar without any message.
                        if (t != null && t.Export(saveFileDialog1.FileName, trandata, saveFileDialog1.FilterIndex, false, issou))
                        {
                            try
                            {
                                thread.Abort();
                            }
                            catch (Exception)
                            {
                            }
                            XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            try
                            {
                                thread.Abort();
                            }
                            catch (Exception)
                            {
                            }
                            bar.Visibility = BarItemVisibility.Never;
                            bar.EditValue = 0;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from Export is rethrown with its stack intact, after the
                        // thread is stopped and the bar is reset.
                        try
                        {
                            thread.Abort();
                        }
                        catch (Exception)
                        {
                        }
                        bar.Visibility = BarItemVisibility.Never;
                        bar.EditValue = 0;
                        throw;
                    }
                    // Reached after both success and a false result. On the false path this
                    // repeats the reset already done, which has no further effect.
                    bar.Visibility = BarItemVisibility.Never;
                    bar.EditValue = 0;
                }
            }
        }
        #endregion
    }
}
