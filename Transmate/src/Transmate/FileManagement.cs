/*
 * Shows and maintains the list of source files in one translation project, using the project's XML
 * file (Messpaths) as the record of each file's paths, language pair and word counts. The
 * constructor finds that file through the user's project XML (UserProPath), turns every
 * ProjectInformation/File entry into a MyFileinfo and binds the list to gridView2. Opening, bulk
 * loading and deleting all start from the selected grid rows, find the matching File entry by its
 * FilePath text and act on the working file named in its UtxPath. Folder import builds a working
 * file for each new source file through TranslationForm and appends a File entry. Each of these
 * reloads Messpaths before changing it and saves it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList.Columns;
using HtmlAgilityPack;
using Transmate.DataBase;
using Transmate.Information;
using Transmate.ProgressBar;
using UEFrame.FileStyle;
using UEFrame.MemToolInterface;
using QuaraTia;
using YmGeneralLib;
using DataTable = System.Data.DataTable;

using System.Drawing.Imaging;
using DevExpress.Skins;

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        #region 事件
        /// <summary>
        /// Path of the user-level XML file. The constructor looks in it for the Name entry whose
        /// FileInf text equals Messpaths. Openutx does nothing when this file is missing.
        /// </summary>
        public string UserProPath { get; set; }
        /// <summary>
        /// Path of the project XML file whose ProjectInformation/File entries describe the imported
        /// files. The delete methods and the folder import load it, change it and save it back.
        /// </summary>
        public string Messpaths { get; set; }
        public string projectName { get; set; }
        public string projectSourceLanguage { get; set; }
        public string projectTargetLanguage { get; set; }
        /// <summary>
        /// Filled from pInfo.ProjectPath, not from the project name, and passed to the
        /// TranslationForm constructor during import. The default constructor sets it to an empty
        /// string.
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// Static, so any handler added here stays attached across all FileManagement instances
        /// until it is removed.
        /// </summary>
        public static event Action<FileManagement> SetFileManagement;

        #endregion
        #region 字段

        public TranslationForm Tf;
        private XtraProjectInfoForm pInfoForm;
        /// <summary>
        /// One MyFileinfo per File entry read by the constructor. It is the grid's data source, and
        /// folder import compares each new path with the FilePath values stored here to reject
        /// duplicates.
        /// </summary>
        private readonly List<MyFileinfo> _myfilelist = new List<MyFileinfo>();
        /// <summary>
        /// Built under the user's Personal (Documents) folder and ends in a backslash, so a file or
        /// folder name can be appended directly.
        /// </summary>
        private readonly string ProPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Dratetia\\MyProject\\";

        /// <summary>
        /// Overwritten by every Openutx call with the trimmed first-column text of that row. After
        /// GetDtList it holds the last selected row's value.
        /// </summary>
        public string Filename = "";
        private bool UseState = false;
        private bool UpdateStatus = false;
        /// <summary>
        /// Filled by Get during GetDtList. GetDtList clears it at the start and returns this same
        /// instance, so a list already handed out changes on the next call.
        /// </summary>
        private readonly List<TransmateDataLst> _lst = new List<TransmateDataLst>();
        #region 导入记忆
        /// <summary>
        /// Captions and state for the memory and term import pages. The two group captions hold the
        /// same text.
        /// </summary>
        private const string termpage = "导入术语数据";
        private const string termgroup = "导入txt/Excel格式的术语文件";
        private List<MemoryClass> listmc = new List<MemoryClass>();
        private List<MemoryClass> listfile = new List<MemoryClass>();
        private List<GlossaryClass> listgc = new List<GlossaryClass>();
        private List<GlossaryClass> listclass = new List<GlossaryClass>();
        private string termpagename = "导入记忆数据";
        private string termgroupname = "导入txt/Excel格式的术语文件";
        private string filepath = "";
        private List<TMX> lsttmxf = new List<TMX>();
        #endregion
        #region 问题
        private bool upClickFalg;
        private bool downClickFlag;
        private int upselectIndex;
        private int downselectIndex;
        /// <summary>
        /// Public static delegate field, so any code can replace or clear it. Callers must check it
        /// for null before invoking it.
        /// </summary>
        public static Action<int> translation_Enter_Leave;
        #endregion
        #region 术语

        private bool termUpClickFlag;
        private bool termDownClickFlag;
        private int termUpSelectIndex;
        private int termDownSelectIndex;
        #endregion
        public int EnterNumber = 1;
        public string MemoryPaths = "";
        public string MemoryName = "";

        public string TermPath = "";
        public string TermName = "";

        public List<string> MemoryUse = new List<string>();
        public List<string> TerminologyUsed = new List<string>();

        public List<string> MemoryUpdate = new List<string>();
        public List<string> GlossaryUpdated = new List<string>();
        private OpenFilesCreateForm eg;       
        private OpenTermDelegate eh;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打开文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重列表删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新导入文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 字数统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预翻译ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出目标文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 原文译文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 译文原文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出交换文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入交换文件ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 制表符分割ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excel表格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tbxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tmxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导入ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 分割的文本文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excel表格ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tbxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tmxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarControl fileManagementNavBarControl;
        private DevExpress.XtraNavBar.NavBarGroup fileManagementNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem transFileNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem memNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem termNavBarItem;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private System.Windows.Forms.ToolStripMenuItem 导入文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 加载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加载ToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        #endregion
        #region 生成
        /// <summary>
        /// Designer-friendly constructor: no project data is loaded and the grid gets no data
        /// source. ProjectName is set to empty so it is never null.
        /// </summary>
        public FileManagement()
        {
            ProjectName = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// Copies the project's paths and languages from pInfo, shows only the file panel, then
        /// fills _myfilelist from the project XML. If UserProPath is missing it returns before the
        /// grid is bound. If the user file has no entry for Messpaths, the grid is bound to an
        /// empty list.
        /// </summary>
        public FileManagement(XtraProjectInfoForm pInfo, MainForm.OpenFileCreateForm of)
        {
            InitializeComponent();

            pInfoForm = pInfo;

            UserProPath = pInfo.UserManagementPath;

            ProjectName = pInfo.ProjectPath;
            Messpaths = pInfo.MessagePath;
            projectName = pInfo.ProjectName;
            projectSourceLanguage = pInfo.ProjectSourceLanguage;
            projectTargetLanguage = pInfo.ProjectTargetLanguage;
            Ofc = of;
            // The three panels fill the same area, so whichever one is Visible is the one the user
            // sees. The file list panel starts in front.
            panelControl2.Dock = DockStyle.Fill;
            panelControl3.Dock = DockStyle.Fill;
            panelControl8.Dock = DockStyle.Fill;

            panelControl2.Visible = true;
            panelControl3.Visible = false;
            panelControl8.Visible = false;
            // Widens gridView2's row indicator column to 50 pixels.
            gridView2.IndicatorWidth = 50;

            var docUserpro = new XmlDocument();
            if (File.Exists(UserProPath))
            {
                docUserpro.Load(UserProPath);
                if (docUserpro.DocumentElement != null)
                {
                    // Selects the Name entry whose FileInf child text equals Messpaths.
                    // XPathLiteral quotes the path, so a folder name containing an apostrophe
                    // cannot break the expression.
                    XmlNode xnup = docUserpro.DocumentElement.SelectSingleNode("ProjectInformation/Name[FileInf=" + XPathLiteral(Messpaths) + "]");

                    if (xnup != null)
                    {
                        XmlNode xn = xnup.SelectSingleNode("FileInf");
                        if (xn != null)
                        {
                            // When the Name entry has a single FileInf child, this text matched
                            // Messpaths in the predicate above, so the file read below is the
                            // project file itself.
                            string path = xn.InnerText;

                            var doc = new XmlDocument();
                            if (File.Exists(path))
                            {
                                doc.Load(path);

                                XmlNode root = doc.DocumentElement;
                                if (root != null)
                                    foreach (XmlNode xnl in root)
                                    {
                                        // Only File children of a ProjectInformation element
                                        // become rows. Other elements at either level are skipped.
                                        if (xnl.Name == "ProjectInformation")
                                        {
                                            XmlNodeList nl = xnl.ChildNodes;
                                            foreach (XmlNode c in nl)
                                            {
                                                if (c.Name == "File")
                                                {
                                                    XmlNodeList xnlst = c.ChildNodes;
                                                    // Child elements with unexpected names are ignored,
                                                    // and missing ones leave the MyFileinfo defaults.
                                                    // Non-numeric count text makes Convert.ToInt32 throw
                                                    // a FormatException, and that exception leaves the
                                                    // constructor.
                                                    MyFileinfo filelist = new MyFileinfo();
                                                    foreach (XmlNode xn1 in xnlst)
                                                    {
                                                        if (xn1.Name == "FileName")
                                                            filelist.FileName = xn1.InnerText;
                                                        if (xn1.Name == "FilePath")
                                                            filelist.FilePath = xn1.InnerText;
                                                        if (xn1.Name == "OriginalCount")
                                                            filelist.OriginalCharacters = Convert.ToInt32(xn1.InnerText.Trim());
                                                        if (xn1.Name == "Translatedcount")
                                                            filelist.TranslationWords = Convert.ToInt32(xn1.InnerText.Trim());
                                                        if (xn1.Name == "SourceLanguage")
                                                            filelist.SourceLanguage = xn1.InnerText;
                                                        if (xn1.Name == "TargetLanguage")
                                                            filelist.TargetLanguage = xn1.InnerText;
                                                        if (xn1.Name == "SideFile")
                                                            filelist.SideFile = xn1.InnerText;
                                                        if (xn1.Name == "UtxPath")
                                                            filelist.UtxPath = xn1.InnerText;
                                                    }
                                                    // Progress is the translated count divided by the
                                                    // original count, rounded to two decimals, then
                                                    // times 100. For example, 30 of 120 gives 0.25,
                                                    // which becomes "25%". Nothing caps the ratio, so a
                                                    // translated count larger than the original shows
                                                    // more than 100%.
                                                    if (filelist.OriginalCharacters > 0)
                                                    {
                                                        double d = Math.Round(Convert.ToDouble(filelist.TranslationWords) / filelist.OriginalCharacters, 2);
                                                        filelist.Progress = (d * 100) + "%";
                                                    }
                                                    else
                                                    {
                                                        // An original count of zero is shown as "0%" and is
                                                        // never divided, which avoids an infinite or NaN
                                                        // ratio.
                                                        filelist.Progress = (0) + "%";
                                                    }
                                                    _myfilelist.Add(filelist);
                                                }
                                            }



                                        }
                                    }


                            }
                            else
                            {
                                // Only the missing-file case is reported. The grid is still bound
                                // below, to an empty list.
                                XtraMessageBox.Show("找不到配置文件", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }



                        }

                    }
                }



            }
            else
            {
                // Leaves the grid without a data source, so the row-based methods find no rows.
                return;
            }
            // The grid is bound to this list instance; the delete methods read each selected row's
            // object from the grid, because row handles and list positions only agree while the
            // grid is unsorted and unfiltered.
            gridControl2.DataSource = _myfilelist;


        }

        /// <summary>
        /// Wraps a string as an XPath literal. XPath 1.0 string literals have no escape character,
        /// so the quote style depends on the content. "a'b" becomes "a'b" in double quotes. A value
        /// containing both kinds of quote is split into pieces joined with concat: say "it's"
        /// becomes concat('say "it',"'",'s"'). Null is treated as an empty string and becomes ''.
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (value == null)
                value = "";
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private void iOpenFile_Click(object sender, EventArgs e)
        {
            OpenSelectFile();
        }

        /// <summary>
        /// Opens the focused row's working file through Ofc. It refuses a multi-row selection with
        /// a warning.
        /// </summary>
        public void OpenSelectFile()
        {
            if (gridView2.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能对一个文件操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var rowIndex = gridView2.FocusedRowHandle;

            // A negative handle means no data row is focused, so there is nothing to open.
            if (rowIndex < 0) return;
            // The working file path is handed to the Ofc delegate through BeginInvoke, which
            // queues the call asynchronously. The remaining delegate arguments, the callback and
            // the state are all null.
            Action<string> mt = (u) => { Ofc.BeginInvoke(u, null, null, null, null); };
            Openutx(rowIndex, mt);
        }

        /// <summary>
        /// Loads the data of every selected row's working file into _lst. A row whose File entry,
        /// UtxPath element or working file cannot be found adds nothing, so the result can be
        /// shorter than the selection.
        /// </summary>
        public List<TransmateDataLst> GetDtList()
        {
            int[] index = gridView2.GetSelectedRows();
            _lst.Clear();
            for (int a = 0; a < index.Count(); a++)
            {
                Action<string> t = Get;
                Openutx(index[a], t);
            }
            return _lst;
        }

        /// <summary>
        /// A short-lived TranslationForm is created only to read the working file through OpenFile,
        /// then disposed once the result is stored.
        /// </summary>
        private void Get(string utxPath)
        {
            TranslationForm Tf = new TranslationForm();
            _lst.Add(Tf.OpenFile(utxPath));
            Tf.Dispose();
        }

        /// <summary>
        /// Resolves a grid row to its working file and passes that path to t. It stays silent
        /// whenever the user file, the project file, the File entry, its UtxPath element or the
        /// working file itself is missing.
        /// </summary>
        private void Openutx(int rowIndex, Action<string> t)
        {

            // Reads the first column's cell text. A null cell value makes ToString throw here,
            // before any other check runs.
            Filename = gridView2.GetRowCellValue(rowIndex, gridView2.Columns[0]).ToString().Trim();

            if (!File.Exists(UserProPath))
                return;

            var ProjectPath = Messpaths;

            var doc = new XmlDocument();
            if (File.Exists(ProjectPath))
            {
                doc.Load(ProjectPath);

                XmlNode root = doc.DocumentElement;

                // The entry is matched by the row's full source path, so two imported files with
                // the same name but different folders resolve to their own working files.
                MyFileinfo row = gridView2.GetRow(rowIndex) as MyFileinfo;
                // Falls back to matching by FileName only when the row object is not a MyFileinfo.
                // In that case the first same-named entry wins.
                string key = row != null ? "FilePath=" + XPathLiteral(row.FilePath) : "FileName=" + XPathLiteral(Filename);
                XmlNodeList x = root.SelectNodes("ProjectInformation/File[" + key + "]");
                if (x != null && x.Count > 0)
                {
                    // Only the first matching File entry is used, even if the same path was
                    // recorded more than once.
                    XmlNode e = x[0].SelectSingleNode("UtxPath");
                    if (e != null)
                    {
                        string path = e.InnerText;
                        if (File.Exists(path))
                        {
                            t(path);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected files from the project. Each selected file's working folder is
        /// removed from disk and its File entry is removed from Messpaths. Unlike ListDeleted, it
        /// leaves open editor windows alone.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            List<string> lststr = new List<string>();
            int[] index = gridView2.GetSelectedRows();
            // The source paths are collected before anything changes, because the refresh after
            // each deletion can renumber the grid's row handles.
            foreach (int a in index)
            {
                MyFileinfo row = gridView2.GetRow(a) as MyFileinfo;
                if (row != null)
                    lststr.Add(row.FilePath);
            }
            if (lststr.Count <= 0)
            {
                XtraMessageBox.Show("没有项目可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (XtraMessageBox.Show("确认删除?", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                DialogResult.OK)
            {
                // Messpaths is reloaded on every pass, so each save builds on the file as the
                // previous pass left it.
                for (int j = 0; j < lststr.Count; j++)
                {
                    string filepaths = lststr[j];
                    string utxpaths = "";
                    var doc = new XmlDocument();
                    if (File.Exists(Messpaths))
                    {
                        doc.Load(Messpaths);
                        XmlNode root = doc.DocumentElement;
                        if (root != null)
                        {
                            XmlNode xn = root.SelectSingleNode("ProjectInformation");
                            XmlNodeList xnl = root.SelectNodes("ProjectInformation/File[FilePath=" + XPathLiteral(filepaths) + "]");
                            if (xn != null && xnl != null && xnl.Count > 0)
                            {
                                XmlNode x = xnl[0];
                                XmlNode xp = x.SelectSingleNode("UtxPath");
                                if (xp != null)
                                {
                                    // Keeps the folder part of the working file path. For example,
                                    // "C:\proj\a\a.utx" gives "C:\proj\a", and that whole folder
                                    // is deleted below together with everything in it.
                                    utxpaths = xp.InnerText.Substring(0, xp.InnerText.LastIndexOf("\\"));
                                }
                                // Only the first File entry with this FilePath is removed. Any
                                // further duplicates stay in the project file.
                                xn.RemoveChild(xnl[0]);
                            }
                        }
                    }
                    // Any exception from deleting the folder, saving or the refresh is caught, and
                    // the loop moves on to the next path with no message.
                    try
                    {
                        // When no UtxPath was found, utxpaths stays empty and no folder is
                        // deleted, but the entry removal is still saved.
                        if (Directory.Exists(utxpaths.Trim()))
                        {
                            Directory.Delete(utxpaths, true);
                        }

                        doc.Save(Messpaths);
                        // Called with null arguments after each file, so the handler must not
                        // depend on sender or e.
                        simpleButton2_Click(null, null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

      

        /// <summary>
        /// 列表删除选中的文件
        /// </summary>
        public void ListDeleted()
        {
            // Same flow as simpleButton1_Click, with one extra step: open child windows showing a
            // deleted file are closed before its folder is removed.
            List<string> lststr = new List<string>();
            int[] index = gridView2.GetSelectedRows();
            foreach (int a in index)
            {
                MyFileinfo row = gridView2.GetRow(a) as MyFileinfo;
                if (row != null)
                    lststr.Add(row.FilePath);
            }
            if (lststr.Count <= 0)
            {
                XtraMessageBox.Show("没有项目可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (XtraMessageBox.Show("确认删除?", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                DialogResult.OK)
            {
                for (int j = 0; j < lststr.Count; j++)
                {
                    string filepaths = lststr[j];
                    string utxpaths = "";
                    var doc = new XmlDocument();
                    if (File.Exists(Messpaths))
                    {
                        doc.Load(Messpaths);
                        XmlNode root = doc.DocumentElement;
                        if (root != null)
                        {
                            XmlNode xn = root.SelectSingleNode("ProjectInformation");
                            XmlNodeList xnl = root.SelectNodes("ProjectInformation/File[FilePath=" + XPathLiteral(filepaths) + "]");
                            if (xn != null && xnl != null && xnl.Count > 0)
                            {
                                XmlNode x = xnl[0];
                                XmlNode xp = x.SelectSingleNode("UtxPath");
                                if (xp != null)
                                {
                                    utxpaths = xp.InnerText.Substring(0, xp.InnerText.LastIndexOf("\\"));
                                }
                                xn.RemoveChild(xnl[0]);
                                // Requires this form to have an MDI parent. A null MdiParent
                                // throws here, before the folder delete and the save.
                                foreach (Form form in base.MdiParent.MdiChildren)
                                {
                                    // A window is closed only if its caption is the source file's
                                    // name and its SideFile is that name inside the deleted
                                    // folder. For example, with "D:\src\a.docx" and folder
                                    // "C:\proj\a", the caption must be "a.docx" and SideFile must
                                    // be "C:\proj\a\a.docx". LastIndexOfAny accepts either slash,
                                    // and a path with neither gives index 0, so the whole string
                                    // is used.
                                    if (form.Text == filepaths.Substring(filepaths.LastIndexOfAny(new[] { '\\', '/' }) + 1)
                                        && ((ChiForm)form).SideFile == (utxpaths + "\\" + form.Text))
                                    {
                                        form.Close();
                                    }
                                }
                            }
                        }
                    }
                    try
                    {
                        if (Directory.Exists(utxpaths.Trim()))
                        {
                            Directory.Delete(utxpaths, true);
                        }

                        doc.Save(Messpaths);
                        simpleButton2_Click(null, null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 导入文件夹
        /// </summary>
        public void ImportingFolders()//导入文件夹
        {
                // Imports the top-level files of a chosen folder. For each accepted file,
                // TranslationForm builds a working file, a File entry is appended to Messpaths,
                // and both are saved. Subfolders are not searched. Every skipped or failed file is
                // listed in one dialog at the end.
                int number = 0;
                var liststr = new List<string>();//导入失败的文件
                var list = new List<string>();
                var openFileFolderDialog = new FolderBrowserDialog();
                openFileFolderDialog.ShowDialog();
                var path = openFileFolderDialog.SelectedPath;                  //此路径是选择的文件夹路径
                // SelectedPath stays empty when the dialog is cancelled, so nothing happens.
                if (!string.IsNullOrEmpty(path))
                {
                    var directoryInfo = new DirectoryInfo(path);
                    if (directoryInfo.Exists == true)
                    {
                        FileInfo[] tfileinfo = directoryInfo.GetFiles();
                        foreach (FileInfo tinfo in tfileinfo)
                        {
                            // Hidden files are reported as skipped and never reach the extension
                            // check.
                            if ((tinfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)//文件隐藏
                            {
                                liststr.Add(tinfo.FullName + "---跳过隐藏文件");

                                continue;
                            }
                            var strfilepath = tinfo.FullName;

                            list.Add(strfilepath);
                        }
                    }
                    // Also reached when every file was hidden or the folder no longer exists. In
                    // that case the hidden-file notes are not shown.
                    if (list.Count == 0)
                    {
                        XtraMessageBox.Show("文件夹为空，请重新选择文件夹", "Transmate");
                        return;
                    }

                    // Progress runs on its own thread while this loop does the imports on the
                    // calling thread.
                    var thread = new Thread(new ThreadStart(Progress));
                    thread.Start();
                    for (int i = 0; i < list.Count; i++)
                    {
                        string[] imagesextension = new[] { "utx", "doc", "docx", "xlsx", "pptx", "ppt", "wps", "et", "xml" ,"txt"};

                        // Takes the text after the last dot and lowercases it, so "Report.DOCX"
                        // gives "docx". A name with no dot gives the whole name, so "README"
                        // becomes "readme" and is rejected as unrecognised.
                        string streetenison = list[i].Substring(list[i].LastIndexOf(".") + 1,
                                                                   list[i].Length - list[i].LastIndexOf(".") - 1);
                        streetenison = streetenison.ToLower();
                        bool exists = imagesextension.Contains(streetenison);
                        if (!exists)
                        {
                            number++;
                            liststr.Add(System.IO.Path.GetFileName(list[i]) + "---导入失败，不能识别的文件");
                            continue;
                        }

                        // Duplicates are detected by exact full-path match against the rows
                        // already loaded, so the same file under a differently written path is not
                        // caught.
                        MyFileinfo tm = _myfilelist.FirstOrDefault(p => p.FilePath == list[i]);

                        if (tm != null)//防止相同的文件名
                        {
                            liststr.Add(Path.GetFileName(list[i]) + "---导入失败，项目中已经存在");
                        }
                        else
                        {
                            
                            try
                            {
                                var doc2 = new XmlDocument();
                                // The TranslationForm stays in the public Tf field after the loop,
                                // so Tf refers to the last file that reached this point.
                                Tf = new TranslationForm(list[i], ProjectName);
                                string targetPath = Tf.UtxFilePath;
                                string sidefile = Tf.SideFile;
                                int tor = Tf.AllWordCount;
                                // An empty working file path counts as a failure. The progress
                                // thread is stopped and nothing is written for this file.
                                if (!String.IsNullOrEmpty(targetPath))
                                {
                                    doc2.Load(Messpaths);
                                    XmlNode root2 = doc2.DocumentElement;
                                    if (root2 != null)
                                        foreach (XmlNode xn in root2)
                                        {
                                            // A new File element is created for each
                                            // ProjectInformation child of the root, so every such
                                            // section receives its own entry.
                                            if (xn.Name == "ProjectInformation")
                                            {
                                                var xnlt = doc2.CreateElement("File");

                                                var fileinfo = new FileInfo(list[i]);
                                                // These element names must match the ones the
                                                // constructor reads, including the case of
                                                // "Translatedcount", or the counts load as 0 and the
                                                // progress as "0%".
                                                CreateNode(doc2, xnlt, "FileName", fileinfo.Name);
                                                CreateNode(doc2, xnlt, "FilePath", list[i]);
                                                CreateNode(doc2, xnlt, "SideFile", sidefile);
                                                CreateNode(doc2, xnlt, "UtxPath", targetPath);
                                                CreateNode(doc2, xnlt, "OriginalCount", tor.ToString());
                                                CreateNode(doc2, xnlt, "Translatedcount", "0");
                                                CreateNode(doc2, xnlt, "SourceLanguage", projectSourceLanguage);
                                                CreateNode(doc2, xnlt, "TargetLanguage", projectTargetLanguage);


                                                xn.AppendChild(xnlt);
                                            }
                                        }
                                    // The project's language pair and the project file path are
                                    // set on the data source before the working file is saved. The
                                    // project XML is saved only after the working file is written.
                                    Tf.DataSource.SouLang = projectSourceLanguage;
                                    Tf.DataSource.TranLang = projectTargetLanguage;
                                    Tf.DataSource.Litepath = Messpaths;
                                    Tf.Save(targetPath);

                                    doc2.Save(Messpaths);
                                }
                                else
                                {
                                    thread.Abort();
                                    liststr.Add(System.IO.Path.GetFileName(list[i]) + "---导入失败，写入配置文件失败");
                                }
                            }
                            catch (Exception)
                            {
                                liststr.Add(System.IO.Path.GetFileName(list[i]) + "---导入失败，生成中间文件失败");
                            }
                            // Runs after every file that passed the extension and duplicate
                            // checks, whether its import succeeded or not.
                            simpleButton2_Click(null, null);
                        }
                    }
                    thread.Abort();
                    // The XtraNotImport dialog opens only if at least one file was skipped or
                    // failed. Fully successful imports finish silently.
                    if (liststr.Count > 0)
                    {
                        XtraNotImport fx = new XtraNotImport(liststr);
                        fx.ShowDialog();
                    }
                }
           
        }

        /// <summary>
        /// Appends a child element with no namespace, holding value as its text. Setting InnerText
        /// escapes markup characters, so values such as paths are stored literally.
        /// </summary>
        public static void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;

        public void simpleButton13_Click(object sender, EventArgs e)
        {
            ReimportDile();
        }

        #endregion
    }
}
