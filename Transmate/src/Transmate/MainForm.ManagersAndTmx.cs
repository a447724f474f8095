/*
 * Routes ribbon, menu and window events of the main form to the active child windows: the
 * translation form (ChildForm), the memory and term base managers (memfm, corpusfm), their data
 * editors (memorydata, termbasedata), the file management form (fm) and the alignment form (taf).
 * Enter and Leave handlers on those windows show and hide the ribbon groups that belong to each
 * one. When the selected MDI tab changes, the type of the active child decides which ribbon pages,
 * groups and dock panels are visible. ExportToTmx builds a TMX object graph from the open
 * document's translated rows and writes it with YmXmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using HtmlAgilityPack;
using Microsoft.Win32;
using mshtml;
using Transmate.Properties;
using UEFrame;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;
using System.Xml.Serialization;

namespace Transmate
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer;
            // the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 右键菜单
        #region 记忆库右键菜单事件
        //新建
        private void barNewMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The term base handler below uses the same dialog class and the same ProPath; only
            // the title string passed here differs.
            XtraCreatingCorpora xcc = new XtraCreatingCorpora(ProPath,"创建记忆库");
            xcc.ShowDialog();
        }

        #endregion

        #region 术语库右菜单事件
        //新建
        private void barNewTerminology_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraCreatingCorpora xcc = new XtraCreatingCorpora(ProPath,"创建术语库");
            xcc.ShowDialog();
        }
        #endregion
        #endregion

        #region 新建排名编辑对话框
        /// <summary>
        /// Each click replaces any existing alignment form with a new MDI child built from ProPath.
        /// iOpen runs before Show, and the window is shown only if state is true afterwards. If
        /// state is false, the unshown instance still stays in taf, and the next click closes it
        /// before creating another.
        /// </summary>
        private void barNewBilingualAligned_ItemClick(object sender, ItemClickEventArgs e)
        {
            //判断如果该窗体未显示过,则直接调用
            if (taf == null)
            {
                taf = new TransAlignerSpace.TransAlignerForm(ProPath) { MdiParent = this };
                taf.iOpen();
                if (taf.state)
                {
                    taf.Show();
                }
            }
                //如果已经显示过则先关闭再进行显示
            else
            {
                // The old instance is closed first so that it does not stay open next to the new
                // one assigned to taf.
                taf.Close();
                taf = new TransAlignerSpace.TransAlignerForm(ProPath) { MdiParent = this };
                taf.iOpen();
                if (taf.state)
                {
                    taf.Show();
                }
            }
        }
        #endregion

        #region 清空译文与查找翻译

        //清空译文
        private void iClearTranwordButton_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Works on whichever translation form is currently held in ChildForm.
            ChildForm.ClearTranWord();
        }       

        //确认译文并定位下一段
        private void iCtrlEnterButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ChildForm is null when no translation window is open, so the shortcut returns
            // without doing anything.
            if (ChildForm == null)
            {
                return;
            }
            ChildForm.ctrlEnter();//当前窗体无"插入到译文"提示时，情况下，ctrl+enter键后快捷键失效
            // Save runs after ctrlEnter, so the translation confirmed by ctrlEnter is saved
            // straight away.
            ChildForm.Save();
        }

        //查找翻译
        private void iQuickFindButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.QuickSearchWord();
        }
        #endregion
        #region SubForm window event processing methods
        /// <summary>
        /// Leaving the alignment window hides its two ribbon groups; taf_Enter shows them again.
        /// </summary>
        void taf_Leave(object sender, EventArgs e)
        {
            ExpectedAlignFileOperations.Visible = false;
            ExpectedAlignRightButton.Visible = false;
        }

        //排名编辑窗口激活时显示对齐ribbonTab 
        void taf_Enter(object sender, EventArgs e)
        {
            ExpectedAlignFileOperations.Visible = true;
            ExpectedAlignRightButton.Visible = true;
            // Hiding groups 15 and 21 is also done by memorydata_Enter and termbasedata_Enter
            // respectively; none of the Leave handlers here make them visible again.
            ribbonPageGroup15.Visible = false;
            ribbonPageGroup21.Visible = false;
        }

        //记忆库窗口失去焦点时，对齐操作隐藏
        void memfm_Leave(object sender, EventArgs e)
        {
            // The memory file ribbon group is visible only while the memory window has focus.
            MemoryFile.Visible = false;
        }
        //记忆库窗口激活时显示对齐ribbonTab
        void memfm_Enter(object sender, EventArgs e)
        {
            MemoryFile.Visible = true;
        }

        //术语库窗口失去焦点时，对齐操作隐藏
        void corpusfm_Leave(object sender, EventArgs e)
        {
            // The term base file ribbon group follows the focus of the term base window in the
            // same way.
            TermbaseFile.Visible = false;
        }
        //术语库窗口激活时显示对齐ribbonTab
        void corpusfm_Enter(object sender, EventArgs e)
        {
            TermbaseFile.Visible = true;
        }
        #endregion
        #region SubForm Memory 记忆操作
        /// <summary>
        /// 添加记忆
        /// </summary>
        private void barManagedAddList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each memory command is forwarded to memfm without a null check, so these buttons
            // rely on the memory window having been created.
            memfm.AddMemory();
        }
        /// <summary>
        /// 编辑记忆
        /// </summary>
        private void barEditingMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            memfm.EditingMemory();
        }
        /// <summary>
        /// 新建记忆
        /// </summary>

        private void barManageNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            memfm.NewMemory();
        }
        /// <summary>
        /// 删除记忆
        /// </summary>

        private void barManageDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            memfm.DeleteMemory();
        }
        /// <summary>
        /// 导入记忆
        /// </summary>

        private void barManageImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            memfm.ImportData();
        }
        /// <summary>
        /// 导出记忆
        /// </summary>

        private void barManageExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            memfm.ExportData();
        }
        #endregion
        #region Termbase Data Service 术语操作
        /// <summary>
        /// 添加术语
        /// </summary>

        private void barButtonItem35_ItemClick(object sender, ItemClickEventArgs e)
        {
            // As with the memory commands, each term command goes straight to corpusfm, which must
            // already exist.
            corpusfm.AddGlossary();
        }
        /// <summary>
        /// 新建术语
        /// </summary>
        private void barButtonItem36_ItemClick(object sender, ItemClickEventArgs e)
        {
            corpusfm.NewGlossary();
        }
        /// <summary>
        /// 删除术语
        /// </summary>
        private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e)
        {
            corpusfm.DeleteGlossary();
        }
        /// <summary>
        /// 导入术语
        /// </summary>
        private void barButtonItem38_ItemClick(object sender, ItemClickEventArgs e)
        {
            corpusfm.ImportData();
        }
        /// <summary>
        /// 导出术语
        /// </summary>
        private void barButtonItem39_ItemClick(object sender, ItemClickEventArgs e)
        {
            corpusfm.ExportData();
        }
        /// <summary>
        /// 编辑术语
        /// </summary>
        private void barEditGlossary_ItemClick(object sender, ItemClickEventArgs e)
        {
            corpusfm.EditGlossary();
        }
        #endregion
        #region Memory Data Edit Window event processing methods
        void memorydata_Leave(object sender, EventArgs e)
        {
            // Both Leave and Enter select ribbonPage4, so focus moving in or out of the memory
            // editor always returns the ribbon to that page.
            iMemRibbonPageGroup.Visible = false;
            ribbonControl.SelectedPage = ribbonPage4;
        }

        void memorydata_Enter(object sender, EventArgs e)
        {
            iMemRibbonPageGroup.Visible = true;
            ribbonPageGroup15.Visible = false;
            ribbonControl.SelectedPage = ribbonPage4;
        }
        #endregion

        #region Terminology Data Edit Window event processing methods


        void termbasedata_Leave(object sender, EventArgs e)
        {
            // Mirrors the memory editor handlers, with the term group and ribbonPageGroup21 in
            // place of the memory group and ribbonPageGroup15.
            iTermRibbonPageGroup.Visible = false;
            ribbonControl.SelectedPage = ribbonPage4;
        }

        void termbasedata_Enter(object sender, EventArgs e)
        {
            iTermRibbonPageGroup.Visible = true;
            ribbonPageGroup21.Visible = false;
            ribbonControl.SelectedPage = ribbonPage4;
        }


        #endregion

        #region Export TMX file at the record level
        #region 导出TMX File

        #region  文件管理中导出TMX
        /// <summary>
        ///  导出TMX
        /// </summary>
        private void ExportTMX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This export is handled by the file management form itself, unlike ExportToTmx, which
            // reads the open translation document.
            fm.fileManagementFormExportTMX();
        }
        #endregion

        #region 导出当前打开文件的原文+译文记录为TMX
        public void ExportToTmx()
        {
            // The suggested file name is the local time as yyyyMMddHHmmss followed by "_TMX". The
            // dialog is shown before the ChildForm check, so with no document open the user picks
            // a file and only then gets the warning.
            SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "TMX文件(*.tmx)|*.tmx", FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_TMX" };
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (ChildForm == null)
            {
                XtraMessageBox.Show("请打开文件再进行导出操作", "Transmate");
                return;
            }
            // ReplaceLangInverse turns the internal language codes back into the codes written as
            // each tuv's lang, while x-TMName below uses the internal codes unchanged.
            string souLang = fileconfig.ReplaceLangInverse(ChildForm.DataSource.SouLang);  //将原文语言代码转换成原有代码，便于导出TMX原文和译文头标识
            string tranLang = fileconfig.ReplaceLangInverse(ChildForm.DataSource.TranLang);//将译文语言代码转换成原有代码，便于导出TMX原文和译文头标识 
            // Taken once before the loop and shared by every unit's change, creation and
            // last-usage dates, as the current UTC time in the form yyyyMMddTHHmmssZ.
            string timestamp = TMXSerializer.DateNow();//tuv的changedate值
            // Any exception while building or writing the TMX is shown to the user as a message
            // box and is not rethrown.
            try
            {
                int count = ChildForm.DataSource.Count;

                //根类
                TMXSerializer root = new TMXSerializer();
                // The version string and header properties are fixed values written identically on
                // every export.
                root.Version = "5.1";

                //文件头
                Header pHeader = new Header();
                pHeader.Creationtoolversion = "7.0";
                pHeader.Creationtool = "Transmate";
                pHeader.LstProp.Add(new Prop() { Type = "x-StructureContext:MultipleString" });
                pHeader.LstProp.Add(new Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
                // The memory name joins the two internal language codes with an underscore, e.g.
                // codes A and B give "A_B".
                pHeader.LstProp.Add(new Prop() { Type = "x-TMName", Text = ChildForm.DataSource.SouLang + "_" + ChildForm.DataSource.TranLang });
                root.Header = pHeader;


                TmxBody pBody = new TmxBody();
                root.Body = pBody;

                //导出记录
                for (int i = 0; i < count; i++)
                {
                    // Rows whose plain translated text is null or empty are skipped; the else
                    // branch with continue has the same effect as falling through.
                    if (!String.IsNullOrEmpty(ChildForm.DataSource[i].TranWordPlainText))
                    {
                        string sourceWord = ChildForm.DataSource[i].SouWord;
                        // Listed punctuation and symbols are removed, then spaces, and the row is
                        // exported only if the result is not all digits. For example, "12, 345."
                        // becomes "12 345", then "12345", which matches and is skipped; "Page 3"
                        // becomes "Page3" and is exported. A source made only of listed symbols
                        // becomes "", which fails the one-or-more-digits pattern, so that row is
                        // exported. The stripped text is only used for this test; the segment
                        // written uses SouWordPlainText.
                        sourceWord = Regex.Replace(sourceWord, "[,，。.;；?？*&%~@\\$]", "");
                        Regex regex = new Regex("^[0-9]+$");
                        if (!regex.Match(sourceWord.Replace(" ", "")).Success)
                        {
                            // Every unit gets the shared timestamp, the local host name as both
                            // change and creation id, a usage count of "0" and the same three
                            // fixed properties.
                            Tu pTu = new Tu();
                            pTu.Changedate = timestamp;
                            pTu.Changeid = Dns.GetHostName();
                            pTu.Creationdate = timestamp;
                            pTu.Creationid = Dns.GetHostName();
                            pTu.Lastusagedate = timestamp;
                            pTu.Usagecount = "0";
                            pTu.LstProp.Add(new Prop() { Type = "x-Context", Text = "0,0" });
                            pTu.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                            pTu.LstProp.Add(new Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });


                            //原文记录
                            pTu.LstTuv.Add(new Tuv() { Lang = souLang, Seg = new Seg() { Text = ChildForm.DataSource[i].SouWordPlainText } });
                            //译文记录
                            pTu.LstTuv.Add(new Tuv() { Lang = tranLang, Seg = new Seg() { Text = ChildForm.DataSource[i].TranWordPlainText } });
                            // Each unit holds exactly two tuv entries, source first and then
                            // target, in the order the rows appear in DataSource.
                            root.Body.LstTu.Add(pTu);
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                //生成XML文件
                YmXmlSerializer.SaveXmlAsUnicodeEncoding(saveFileDialog.FileName, root);
                // The success message appears only after the save call returns without throwing.
                XtraMessageBox.Show("导出TMX成功！", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
        #endregion


        #region 主窗体控件事件处理方法
        #region 当窗体激活时，设置父窗体及其子控件的状态
        /// <summary>
        /// Exact type comparisons are used, so subclasses of FileManagement or ChiForm do not
        /// count. With no active MDI child the ribbon and dock panels keep their current state.
        /// </summary>
        private void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                SetFileRibbonTabStatus(this.ActiveMdiChild.GetType() == typeof(FileManagement));
                SetDockPanelVisibleStatus(this.ActiveMdiChild.GetType() == typeof(ChiForm));
            }
        }
        /// <summary>
        /// Groups 7, 31 and 32 follow the flag. When the flag is true, ribbonPage2 is always made
        /// visible; it is also selected only when fm.EnterNumber is 1, and otherwise ribbonPage4 is
        /// selected.
        /// </summary>
        private void SetFileRibbonTabStatus(bool isVisible)
        {

            if (isVisible)
            {
                this.ribbonPageGroup7.Enabled = this.ribbonPageGroup31.Enabled = this.ribbonPageGroup32.Enabled = true;
                //文件管理窗口中没有记录的情况下，“文件操作”菜单中的按钮禁用，当我们进入文件管理窗口，需要让用户导入文件，需要让ribbonPage2默认选中才可以进入文件管理窗口
                if (fm.EnterNumber == 1)
                {
                    ribbonPage2.Visible = true;
                    ribbonControl.SelectedPage = ribbonPage2;
                }
                else
                {
                    ribbonPage2.Visible = true;
                    ribbonControl.SelectedPage = ribbonPage4;
                }
            }
            else
            {
                this.ribbonPageGroup7.Enabled = this.ribbonPageGroup31.Enabled = this.ribbonPageGroup32.Enabled = false;
                this.ribbonPage2.Visible = false;
            }

        }
        /// <summary>
        /// The saved docking layout is used when its file exists, and otherwise the default layout
        /// is restored. The dock panels are set from the flag at the end, in both branches.
        /// </summary>
        private void SetDockPanelVisibleStatus(bool isVisible)
        {
            if (isVisible)
            {
                if (File.Exists(CurrentDockingLayoutFile))
                {
                    dockManager1.RestoreLayoutFromXml(CurrentDockingLayoutFile);
                }
                else
                {
                    dockManager1.RestoreLayoutFromXml(DefaultDockingLayoutFile);
                }
                //打开翻译窗口时，菜单中显示“重置布局”，关闭时，菜单不显示“重置布局”
                resetLayout.Visibility = BarItemVisibility.Always;
                ribbonPage1.Visible = true;
                this.ribbonPageGroup4.Enabled = this.ribbonPageGroup10.Enabled = this.ribbonPageGroup8.Enabled = this.ribbonPageGroup1.Enabled = this.ribbonPageGroup2.Enabled = this.ribbonPageGroup9.Enabled = this.ribbonPageGroup28.Enabled = true;
                ribbonPageGroup6.Visible = true; this.ribbonPageGroup6.Enabled = true;
                // This branch reads ChildForm, so it depends on ChildForm pointing at the
                // translation form that has just become active.
                this.cFont.EditValue = ChildForm.DefaultFont.Name;
                ribbonControl.SelectedPage = ribbonPage1;
                // If SouFilename is null, ExportContrast keeps whatever enabled state it had
                // before.
                if (ChildForm.DataSource.SouFilename != null)
                {
                    string filename = ChildForm.DataSource.SouFilename;
                    // The extension is the text after the last dot, in lower case, e.g.
                    // "Deck.PPTX" gives "pptx" and disables ExportContrast. A name with no dot
                    // yields the whole name, because LastIndexOf returns -1.
                    string type = filename.Substring(filename.LastIndexOf(".") + 1).ToLower();
                    if (type == "pptx" || type == "ppt")
                    {
                        ExportContrast.Enabled = false;
                    }
                    else
                    {
                        ExportContrast.Enabled = true;
                    }
                }
            }
            else
            {
                // Without a translation window, the reset-layout item and ribbonPage1 are hidden
                // and the editing groups are disabled, but ribbonPageGroup6 stays visible and
                // enabled so that TMX export is still offered.
                resetLayout.Visibility = BarItemVisibility.Never;
                ribbonPage1.Visible = false;
                //没有打开翻译窗口，菜单中显示“导出到TMX中”
                ribbonPageGroup6.Visible = true;
                this.ribbonPageGroup6.Enabled = true;
                this.ribbonPageGroup4.Enabled = this.ribbonPageGroup10.Enabled = this.ribbonPageGroup8.Enabled = this.ribbonPageGroup1.Enabled = this.ribbonPageGroup2.Enabled = this.ribbonPageGroup9.Enabled = this.ribbonPageGroup28.Enabled = false;
            }
            //源文件对照控件与记忆碎片控件只有在翻译窗体时才会出现
            souCompareDockPanel.Visible = memDockPanel.Visible = isVisible;
        }
        #endregion

        #region 字体格式刷
        private void iFormatPainter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The format is copied only when the toggle button is pressed down; releasing the
            // button does nothing here.
            if (iFormatPainter.Down)
            {
                ChildForm.CopyFormatOfSelectedText();
            }
        }
        #endregion

        #region 项目信息窗口
        private void barButtonItem43_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.ModifyPrjInfo();
        }
        #endregion

        #region 源文件对照右键菜单
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            // A negative row handle means no data row is focused, so the menu is suppressed.
            if (gridView1.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }
            string info = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, CategoryColumn).ToString();
            // The menu opens only for rows whose category is the memory or term base category;
            // machine translation rows and any other value cancel it.
            switch (info)
            {
                case "记忆库":
                case "术语库":
                    break;
                case "机器翻译":
                    e.Cancel = true;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion
        #region 禁止子网页弹出Ie浏览器
        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            // Cancelling NewWindow keeps links that would open a new window inside the embedded
            // browser instead of launching a separate one.
            e.Cancel = true;
        }
        #endregion

        #region 保存记忆库、术语库当前行
        private void barMemorySave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the current row of the memory editor; the term base button does the same for
            // the term editor.
            memorydata.Save();
        }
        private void barTerminologySave_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.Save();
        }
        #endregion
        #region 皮肤控件事件处理

        private void rgbiSkins_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The skin name comes from the gallery item's Tag and is saved to user settings at
            // once.
            Settings.Default["ApplicationSkinName"] = e.Item.Tag;
            Settings.Default.Save();
        }

        #endregion
        #endregion

        #region 标签式界面事件
        //导出TMX
        private void TransTabExportTMX_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToTmx();
        }

        #region 调整图片大小显示
        private void xtraTabbedMdiManager1_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            DevExpress.XtraTabbedMdi.XtraMdiTabPage xtraMdiTabPage = e.Page;
            // The tab image is rebuilt from the child form's icon as a bitmap.
            Image icon = e.Page.MdiChild.Icon.ToBitmap();

            if (xtraMdiTabPage == null)
            {
                return;
            }
            Image temp = null;

            if (icon.Height > 0)//出错判断
            {
                // The height is fixed at 20 and the width is scaled to keep the aspect ratio, then
                // capped at 20. For example, 16x32 gives width 10 (10x20), and 32x16 gives 40,
                // capped to 20 (20x20). If the width rounds down to 0, temp stays null and the tab
                // shows no image.
                int width = 20 * icon.Width / icon.Height;
                if (width > 0)
                {
                    if (width > 20)
                        width = 20;
                    temp = new System.Drawing.Bitmap(icon, width, 20);
                }
            }
            xtraMdiTabPage.Image = temp;
        }
        #endregion
        #endregion
        #region 双语对齐窗口对齐操作

        private void barButtonMoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Move operations run only while an alignment form exists.
            if (taf != null)
            {
                taf.MoveUp();
            }
        }

        private void barButtonMoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (taf != null)
            {
                taf.MoveDown();
            }
        }
        #endregion

        #region 在线翻译
        private void YouDaoButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each online translation button forwards to the matching method on the current
            // translation form.
            ChildForm.YouDaoTranslator();
        }

        private void BingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.BingTranslators();
        }

        private void BaiduButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildForm.BaiduTranslator();
        }
        #endregion
        #region 反馈菜单
        #region 使用手册
        private void barButtonItem55_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the user manual address through the shell.
            YmGeneralLib.Generic.GenericClass.ShellOpen("http://www.transtool.example/help/");
        }
        #endregion

        #endregion
        #region 长文本翻译窗口中鼠标右键菜单，插入到译文
        void 插入到译文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is read from webBrowser3 through the MSHTML document interface.
                // When the selection is not a text range, the cast gives null and nothing is
                // inserted. Any exception is swallowed, so a failed insert leaves the translation
                // unchanged without any message.
                IHTMLDocument2 doc = this.webBrowser3.Document.DomDocument as IHTMLDocument2;
                var selection = doc.selection;
                if (selection != null)
                {
                    IHTMLTxtRange range = selection.createRange() as IHTMLTxtRange;
                    if (range != null)
                    {
                        // The selected text goes into the translation of the current row of the
                        // translation form.
                        this.ChildForm.InsertNowRowTranWord(range.text);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 帮助菜单
        private void FeedBackInfoBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is taken from XtraFeedBackInfo.Instance, and Activate after Show brings it
            // to the front if it is already open.
            _XtraFeedBackInfo = XtraFeedBackInfo.Instance;
            _XtraFeedBackInfo.Show();
            _XtraFeedBackInfo.Activate();
        }
        #endregion
    }
}
