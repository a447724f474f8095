/*
 * Part of the main window that hosts translation editors as tabs and sends ribbon, menu and button
 * commands to the current editor held in ChildForm. CreateForm builds an editor, and FDelegate
 * then attaches it to this window, wiring its events to handlers here. While the user works,
 * SetMemAndTermCh builds a result table from memory and term hits off the UI thread and hands it
 * to the UI through AsyncUI, then adds machine translation and Tmxmall rows. The file commands,
 * pretranslation and find/replace return early when ChildForm is null or disposed, while the other
 * handlers call it directly. ModifyMachineTranslateSettings writes the option dialog back into
 * Program.Usercg and saves it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using QuaraTia;
using QuaraTia.Event;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace Transmate
{
    public partial class MainForm : RibbonForm
    {
        #region 字段
        /// <summary>
        /// 项目列表窗口
        /// </summary>
        private XtraProjectInfoForm proinfo;
        /// <summary>
        /// 当前翻译窗口
        /// </summary>
        private ChiForm ChildForm;
        private XtraMemoryForm memfm;
        private XtraMemoryData memorydata;
        private XtraCorpusForm corpusfm;
        private XtraTermbaseData termbasedata;
        /// <summary>
        /// Each alignment command closes any existing form and replaces it with a new one; the
        /// move-up and move-down handlers check it for null.
        /// </summary>
        private TransAlignerSpace.TransAlignerForm taf;
        private XtraTermExtraction te;
        /// <summary>
        /// 翻译窗口的查找替换窗口
        /// </summary>
        private XtraFindAndReplace xsr;
        /// <summary>
        /// 当前用户设置(用户名为空的一项)
        /// </summary>
        private AttrUser Au;
        /// <summary>
        /// 当前打开的utx文件
        /// </summary>
        private string UtxPath;
        /// <summary>
        /// 显示字体，新打开的翻译窗口也用它
        /// </summary>
        private Font ChiAllFont;
        private FileStream _fs;
        private StreamWriter _sw;
        /// <summary>
        /// 翻译结果对应的当前句原文
        /// </summary>
        private string souWord;
        /// <summary>
        /// Holds XtraFeedBackInfo.Instance once the feedback command has shown it.
        /// </summary>
        private XtraFeedBackInfo _XtraFeedBackInfo;
        /// <summary>
        /// 更换后的记忆库地址；没有更换时为null
        /// </summary>
        private string ChangeAddress;
        #endregion

        /// <summary>
        /// Runs on the UI thread once CreateForm has made the editor: it becomes a tab of this window,
        /// with the current user settings and this window's handlers.
        /// </summary>
        private void FDelegate()
        {
            // Settings and the tab title are set before Show, so the editor has them when it first
            // appears.
            ChildForm.Au = Au;
            // The tab shows the source file's name (FileManagement.ListDeleted finds the editor by it).
            if (!string.IsNullOrEmpty(ChildForm.SideFile)) ChildForm.Text = ChildForm.SideFile.Substring(ChildForm.SideFile.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            // Setting MdiParent makes the editor a page of the tabbed MDI manager, and
            // xtraTabbedMdiManager1_PageAdded then sizes its tab icon.
            ChildForm.MdiParent = this;
            // Each handler is removed before it is added, so it stays attached once if FDelegate
            // runs again for the same editor; without this every event would fire its handler
            // twice.
            ChildForm.ButtonChanged -= childForm_ButtonChanged;
            ChildForm.ButtonChanged += childForm_ButtonChanged;
            ChildForm.GetMemByNum -= GetTranslationResultByIndex;
            ChildForm.GetMemByNum += GetTranslationResultByIndex;
            ChildForm.Leave -= ChildForm_Leave;
            ChildForm.Leave += ChildForm_Leave;
            // This subscription runs the other way: the editor listens for this window's property
            // changes.
            PropertyChanged -= ChildForm.OnMainFormPropertyChanged;
            PropertyChanged += ChildForm.OnMainFormPropertyChanged;
            // Shown only after all wiring, so events raised while the editor opens already reach
            // these handlers.
            ChildForm.Show();
            // The progress item CreateForm showed while the file loaded.
            barEditItem2.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Runs the action on the UI thread, queued when called from another thread.
        /// </summary>
        private void AsyncUI(Action action)
        {
            // When called from a worker thread, BeginInvoke queues the action and returns at once
            // without waiting for it.
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                // On the UI thread the action runs synchronously before AsyncUI returns.
                action();
            }
        }

        /// <summary>
        /// 记忆库与术语结果 (raised on the editor's worker thread): fills the result grid with the
        /// memory and term hits of the current sentence, then adds machine translation and Tmxmall
        /// results when the settings turn them on.
        /// </summary>
        private void SetMemAndTermCh(object sender, MemAndTremEvent e)
        {
            // Columns: icon, category, number, source, match, target, origin (the layout the
            // machine translation and Tmxmall rows use), then the fields edit and delete need.
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Status", typeof(Image));
            tbl.Columns.Add("Category", typeof(string));
            tbl.Columns.Add("No", typeof(int));
            tbl.Columns.Add("SouWord", typeof(string));
            tbl.Columns.Add("Percentage", typeof(string));
            tbl.Columns.Add("TranWord", typeof(string));
            tbl.Columns.Add("FromAddress", typeof(string));
            tbl.Columns.Add("Notes", typeof(string));
            tbl.Columns.Add("Date", typeof(string));
            tbl.Columns.Add("DataBase", typeof(string));
            tbl.Columns.Add("Id", typeof(int));
            tbl.Columns.Add("Exa", typeof(bool));
            // Memory rows come first, then term rows, and No counts across both: two memory hits
            // and one term hit are numbered 1, 2 and 3. A null MemLst or TermLst makes foreach
            // throw.
            foreach (CustomTerm mem in e.MemLst)
            {
                // A null note becomes "", Date stays empty, and DataBase repeats FromAddress so
                // that edit and delete know which database the row came from.
                tbl.Rows.Add(new object[] { mem.Status, "记忆库", tbl.Rows.Count + 1, mem.Souword, mem.Percentage, mem.Tranword, mem.FromAddress, mem.Notes ?? "", "", mem.FromAddress, mem.Id, mem.Cex });
            }
            foreach (CustomTerm term in e.TermLst)
            {
                tbl.Rows.Add(new object[] { term.Status, "术语库", tbl.Rows.Count + 1, term.Souword, term.Percentage, term.Tranword, term.FromAddress, term.Notes ?? "", "", term.FromAddress, term.Id, term.Cex });
            }
            // The table is fully built before it is handed to the UI thread, and souWord, the
            // labels and the rich text box are reset in the same step as the grid binding.
            AsyncUI(() =>
            {
                this.souWord = e.SouWord;
                labelControl2.Text = "";
                labelControl4.Text = "";
                labelControl5.Text = "";
                ymRichTextBox1.Clear();
                gridControl1.DataSource = tbl;
            });
            // MTConfigs stays null until the options are first saved, so it is checked before
            // IsEnableAllMt is read; machine translation rows are appended to the same table.
            if (Program.Usercg.MTConfigs != null && Program.Usercg.MTConfigs.IsEnableAllMt)
            {
                InsertMachineTranslationResult(tbl);
            }
            // The Tmxmall plug-in's account, once saved by its settings command, turns the online
            // corpus on.
            if (File.Exists(TmxMall.TmxMallHelper.ConfigPath))
            {
                InsertTmxMallTranslationResult(tbl);
            }
        }

        /// <summary>
        /// Writes the option dialog's machine translation settings back into the user config (the
        /// inverse of ReadMachineTranslateSettings) and saves UserConfig.xml.
        /// </summary>
        private void ModifyMachineTranslateSettings(XtraOptionForm opf)
        {
            // The first save of the options creates the configuration object.
            if (Program.Usercg.MTConfigs == null)
            {
                Program.Usercg.MTConfigs = new MTConfigs();
            }
            Program.Usercg.MTConfigs.IsEnableAllMt = opf.IsEnableAllMt;
            // The list is cleared and rebuilt, so it ends with exactly one entry per dictionary
            // key, and APIs removed in the dialog disappear from the saved settings.
            Program.Usercg.MTConfigs.MTConfig.Clear();
            foreach (KeyValuePair<string, QuaraTia.MtSettings> setting in opf.mtSettingsDic)
            {
                Program.Usercg.MTConfigs.MTConfig.Add(new MTConfig
                {
                    ApiTypeName = setting.Key,
                    ApiName = setting.Value.ApiName,
                    ApiPassword = setting.Value.ApiPassword,
                    IsEnable = setting.Value.IsEnable
                });
            }
            // Program.Usercg is updated in memory as well as on disk, so SetMemAndTermCh sees the
            // new IsEnableAllMt for the next sentence.
            YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
        }

        #region 文件
        //保存
        private void iSaveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ChildForm can still refer to an editor whose tab has been closed, and IsDisposed
            // catches that case.
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            ChildForm.Save();
        }

        //另存为
        private void iSaveAsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            ChildForm.SaveAs();
        }

        //导出译文
        private void iExportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            try
            {
                // The translation export receives barEditItem2 as its progress item, while the
                // bilingual export below does not.
                ChildForm.Daochu(false, barEditItem2);
            }
            catch (Exception ex)
            {
                // Export errors are shown in a message box, so a failed export leaves the window
                // running.
                XtraMessageBox.Show(ex.Message, "Transmate");
            }
        }

        //导出双语对照
        private void iExportDoubleButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            try
            {
                ChildForm.Daochu(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
            }
        }

        //退出
        private void iExitButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 导航
        //下一句
        private void iNextButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.NextRow(1);
        }

        //上一句
        private void iBackButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.UpRow();
        }
        #endregion

        #region 翻译
        //复制原文：将当前翻译行的原文复制到译文行
        private void iCopySourceButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row of another type, the "as" cast gives null and nothing
            // is copied; the plain text is copied, not the formatted SouWord.
            TransmateData data = ChildForm.MainTranView.GetFocusedRow() as TransmateData;
            if (data == null)
            {
                return;
            }
            ChildForm.SetNowRowTranWordMem(data.SouWordPlainText);
        }

        //预翻译：用项目在用的记忆库和术语库翻译当前文件
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            // Called before MemoryUse and TerminologyUsed are read below.
            fm.QueryStatus();
            string litePath = ChildForm.DataSource.Litepath;
            // The project's memories are joined with "|", so two memories "a.db" and "b.db" become
            // "a.db|b.db"; the termbases are joined the same way.
            ChildForm.DataSource.Litepath = string.Join("|", fm.MemoryUse);
            string terlist = string.Join("|", fm.TerminologyUsed);
            bool saved = ChildForm.Pretranslation(Transmate.FromEvent.ConnectionString.DataProcedureStr, Transmate.FromEvent.ConnectionString.SqlitePwd, false, ChildForm.DataSource.SouLang, ChildForm.DataSource.TranLang, terlist);
            // Litepath carried the memories only for the pretranslation: the utx keeps pointing at the project file.
            ChildForm.DataSource.Litepath = litePath;
            // The file is saved only when Pretranslation returns true.
            if (saved)
            {
                ChildForm.Save();
            }
        }
        #endregion

        #region 剪贴板
        private void iCopyButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.Copy();
        }

        private void iPateButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.Paste();
        }

        private void iCutButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.MyrtbCut();
        }

        private void iSelectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.SelectAll();
        }
        #endregion

        #region 查找替换
        private void iSearchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFindAndReplace(SearchOrReplace.FindText);
        }

        private void iReplaceButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFindAndReplace(SearchOrReplace.ReplaceText);
        }

        /// <summary>
        /// Opens the find/replace window on the current document, starting at its current row and
        /// column; MainForm_MdiChildActivate moves it to the next document activated.
        /// </summary>
        private void ShowFindAndReplace(SearchOrReplace mode)
        {
            if (ChildForm == null || ChildForm.IsDisposed)
            {
                return;
            }
            // One find/replace window is reused across calls, and a new one is created only after
            // the user has closed the old one.
            if (xsr == null || xsr.IsDisposed)
            {
                xsr = new XtraFindAndReplace();
            }
            // Removing before setting the data and adding afterwards leaves this editor's handler
            // attached once, however often the window is opened.
            xsr.GetFintWord -= ChildForm.GetFintWord;
            xsr.TrandataLst = ChildForm.DataSource;
            // A negative row index, meaning no row is selected, starts the search at row 0; for
            // example, -1 becomes 0.
            xsr.RowIndex = ChildForm.DataSource.Rowindex < 0 ? 0 : ChildForm.DataSource.Rowindex;
            xsr.ColumnFieldName = ChildForm.GetColumFiedName();
            xsr.GetFintWord += ChildForm.GetFintWord;
            xsr.SetSearchOrReplace = mode;
            xsr.SetIco = Transmate.Properties.Resources.Transmate128;
            // Activate after Show brings the window to the front even when it is already open.
            xsr.Show();
            xsr.Activate();
        }
        #endregion

        #region 窗口
        //隐藏状态栏
        private void iStatusButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ribbonStatusBar.Visible = !ribbonStatusBar.Visible;
            // The caption follows the new state, so it always offers the opposite action.
            iStatusButton.Caption = ribbonStatusBar.Visible ? "隐藏状态栏" : "显示状态栏";
        }

        //双击标签页关闭该窗口
        private void xtraTabbedMdiManager1_MouseDown(object sender, MouseEventArgs e)
        {
            // The first click of a double click has already made the tab's window the active one.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && ActiveMdiChild != null)
            {
                ActiveMdiChild.Close();
            }
        }

        //注销登录：关闭所有打开的窗口
        private void iLogoutButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // MdiChildren returns an array, so closing windows during the loop does not disturb
            // the iteration; a window whose closing is cancelled stays open.
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
        }

        //视频教程：打开在线帮助
        private void iVideoButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Process.Start with a URL opens it in the default browser.
            Process.Start("http://www.transtool.example/help/");
        }
        #endregion

        #region 查词与术语
        //查词
        private void tranwordbutton_Click(object sender, EventArgs e)
        {
            // The word is copied into the lookup box and that tab is selected before the search
            // handler runs, so the search reads the new text.
            textBox1.Text = Tranwordtbox.Text;
            xtraTabControl3.SelectedTabPage = xtraTabPage5;
            simpleButton1_Click(null, null);
        }

        //新增术语
        private void 新增术语ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ItemClickEventArgs is passed as null, so the target handler must not use it.
            iAddTerm_ItemClick(sender, null);
        }

        //导入txt文件
        private void 导入术语ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Importing goes through the same handler as the Excel import menu item.
            导入excel文件ToolStripMenuItem_Click(sender, e);
        }
        #endregion

        #region 记忆库按钮
        //更换记忆库
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            fm.MemAddToLst();
        }

        //记忆库管理
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            iModifyMemoryButton_ItemClick(sender, null);
        }

        //导出记忆库
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            fm.MemExport();
        }

        //确定
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // The confirm button runs the ribbon's confirm command, which confirms the translation
            // and then saves the file.
            iCtrlEnterButton_ItemClick(sender, null);
        }
        #endregion
    }
}
