/*
 * Ribbon command handlers for the main MDI window. Most buttons forward to a shared field: proinfo
 * for projects, fm for the file-management window, taf for bilingual alignment, and memorydata or
 * termbasedata for the memory and term base editors. openfile and FileManagement_SetFileManagement
 * set fm. The Open* methods close any live memory or term window before creating its replacement,
 * so the earlier window is not left open when its field is reassigned. Formatting buttons read and
 * toggle character properties of the active rich-edit selection. Font choices flow to child forms
 * and to the saved user config. Handlers that use fm, taf, memorydata or termbasedata expect that
 * field to have been set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using Transmate.TransmateAligner;

using MemoryDataBaseInfo;
using MemoryDataBaseInfo.ORM;

using UEFrame.FileStyle;

using YmGeneralLib.Generic;


namespace Transmate
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Syncs the pressed state of the six character-format buttons with the active editor's
        /// selection. With no usable selection, every button is released.
        /// </summary>
        private void UpdateRibbonItemStatus(object sender, EventArgs e)
        {
            RichEditControl richEdit = GetActiveEditorRichEditControl();
            // A selection counts only if it is non-empty and the editor text is not blank.
            // Selected whitespace in an otherwise empty editor leaves the buttons released.
            bool hasSelection = richEdit != null
                && richEdit.Document != null
                && richEdit.Document.Selection.Length > 0
                && !string.IsNullOrWhiteSpace(richEdit.Text);
            if (hasSelection)
            {
                Document document = richEdit.Document;
                DocumentRange range = document.CreateRange(document.Selection.Start, document.Selection.Length);
                // BeginUpdateCharacters must be matched by the EndUpdateCharacters call below
                // before returning, which is why the early return comes after it.
                CharacterProperties props = document.BeginUpdateCharacters(range);

                // A property with no value is shown as not pressed.
                iBoldFontStyle.Down = props.Bold.HasValue ? props.Bold.Value : false;
                iItalicFontStyle.Down = props.Italic.HasValue ? props.Italic.Value : false;
                // Underline and strikeout are enums, so any style other than None, such as a
                // double line, presses the button.
                iUnderlinedFontStyle.Down = props.Underline.HasValue && props.Underline.Value != UnderlineType.None;
                iStrikeout.Down = props.Strikeout.HasValue && props.Strikeout.Value != StrikeoutType.None;
                iSubscript.Down = props.Subscript.HasValue ? props.Subscript.Value : false;
                iSuperscript.Down = props.Superscript.HasValue ? props.Superscript.Value : false;

                document.EndUpdateCharacters(props);
                return;
            }

            iBoldFontStyle.Down = false;
            iItalicFontStyle.Down = false;
            iUnderlinedFontStyle.Down = false;
            iStrikeout.Down = false;
            iSubscript.Down = false;
            iSuperscript.Down = false;
        }

        private void iStrikeout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toggle turns any existing strikeout style, including Double, into None. None or
            // an unset value becomes Single. ModifySelectedTextStyle applies it to the selection.
            Action<CharacterProperties> toggle = props =>
            {
                if (props.Strikeout.HasValue)
                {
                    props.Strikeout = props.Strikeout.Value != StrikeoutType.None ? StrikeoutType.None : StrikeoutType.Single;
                    return;
                }
                props.Strikeout = StrikeoutType.Single;
            };
            ModifySelectedTextStyle(toggle);
        }

        private void Fname_EditValueChanged(object sender, EventArgs e)
        {
            // A font is built only when both name and size are chosen. It goes to every open
            // ChiForm and is kept in ChiAllFont, while other MDI children are skipped.
            if (Fname.EditValue != null && Fsize.EditValue != null)
            {
                Font font = new Font(Fname.EditValue.ToString(), GenericClass.StrToSingle(Fsize.EditValue.ToString()));
                foreach (Form child in MdiChildren)
                {
                    ChiForm chiForm = child as ChiForm;
                    if (chiForm != null)
                    {
                        chiForm.SetFont = font;
                    }
                }
                ChiAllFont = font;
            }

            string userName = "";
            // Language config entries whose username equals userName take the chosen name and
            // size. The size is kept unchanged when none is chosen. The whole user config is then
            // written back to Program.UserConfigPath.
            foreach (LangConfig config in Program.Usercg.LstLangConfigs.LangConfig)
            {
                if (config.username == userName)
                {
                    config.FName = Convert.ToString(Fname.EditValue);
                    if (Fsize.EditValue != null)
                    {
                        config.FSize = Fsize.EditValue.ToString();
                    }
                }
            }
            YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
        }

        /// <summary>
        /// Closes only the first FileManagement child with this exact title. Other form types with
        /// the same title are left open.
        /// </summary>
        private void CloseMdiWindowByText(string text)
        {
            foreach (Form child in MdiChildren)
            {
                if (child.Text == text && child is FileManagement)
                {
                    child.Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Looks for an open FileManagement with the same project name and message path. A match is
        /// brought to the front instead of opening a second window for the same project.
        /// </summary>
        private void openfile()
        {
            for (int i = 1; i < MdiChildren.Length + 1; i++)
            {
                Form child = MdiChildren[i - 1];
                if (child.Text == proinfo.ProjectName && child is FileManagement)
                {
                    FileManagement management = child as FileManagement;
                    if (management != null && management.Messpaths == proinfo.MessagePath)
                    {
                        child.Activate();
                        return;
                    }
                }
            }
            // The new window receives CreateForm as its file-opening callback and becomes the
            // current fm, so later fm commands act on it.
            fm = new FileManagement(proinfo, new OpenFileCreateForm(CreateForm))
            {
                Text = proinfo.ProjectName,
                MdiParent = this
            };
            fm.Show();
        }

        /// <summary>
        /// Lets a FileManagement window make itself the current fm, redirecting the ribbon's fm
        /// commands to it.
        /// </summary>
        private void FileManagement_SetFileManagement(FileManagement obj)
        {
            fm = obj;
        }

        /// <summary>
        /// Only one memory window is kept. A live one is closed before the window for fm's memory
        /// and language pair is opened.
        /// </summary>
        private void OpenMemory()
        {
            if (memorydata != null && !memorydata.IsDisposed)
            {
                memorydata.Close();
            }
            // The title is the memory file name without its last extension, so "Legal.uetm" shows
            // as "Legal". The name must contain a dot, since LastIndexOf returns -1 otherwise and
            // Substring rejects that length.
            memorydata = new XtraMemoryData(fm.projectSourceLanguage, fm.projectTargetLanguage, fm.MemoryPaths)
            {
                Text = fm.MemoryName.Substring(0, fm.MemoryName.LastIndexOf(".")),
                MdiParent = this
            };
            memorydata.Show();
        }

        /// <summary>
        /// Same pattern as OpenMemory for the term base. The title drops everything from the last
        /// dot, compared ordinally, and the name must contain a dot.
        /// </summary>
        private void OpenTerm()
        {
            if (termbasedata != null && !termbasedata.IsDisposed)
            {
                termbasedata.Close();
            }
            termbasedata = new XtraTermbaseData(fm.projectSourceLanguage, fm.projectTargetLanguage, fm.TermPath)
            {
                Text = fm.TermName.Substring(0, fm.TermName.LastIndexOf(".", StringComparison.Ordinal)),
                MdiParent = this
            };
            termbasedata.Show();
        }

        /// <summary>
        /// Memory window opened from memfm's selection rather than from fm, titled with
        /// memfm.uetmName as is.
        /// </summary>
        private void OpenMemoryList()
        {
            if (memorydata != null && !memorydata.IsDisposed)
            {
                memorydata.Close();
            }
            memorydata = new XtraMemoryData(memfm.Sou, memfm.Tran, memfm.MemoryPaths);
            memorydata.Text = memfm.uetmName;
            memorydata.MdiParent = this;
            memorydata.Show();
        }

        /// <summary>
        /// Choosing "自动" as the size uses a 12-point default and turns auto sizing on. Otherwise
        /// the size text is parsed as a float, so "10.5" gives 10.5f with auto sizing off.
        /// </summary>
        private void InitialFont_EditValueChanged(object sender, EventArgs e)
        {
            if (cFontSize.EditValue.ToString() == "自动")
            {
                ChildForm.DefaultFont = new Font(cFont.EditValue.ToString(), 12f);
                ChildForm.IsAutoFontSize = true;
                return;
            }
            // float.Parse follows the current culture and throws on text it cannot read.
            ChildForm.DefaultFont = new Font(cFont.EditValue.ToString(), float.Parse(cFontSize.EditValue.ToString()));
            ChildForm.IsAutoFontSize = false;
        }

        /// <summary>
        /// Term window opened from corpusfm's selection, replacing any live term window in the same
        /// way as OpenTerm.
        /// </summary>
        public void OpenTermList()
        {
            if (termbasedata != null && !termbasedata.IsDisposed)
            {
                termbasedata.Close();
            }
            termbasedata = new XtraTermbaseData(corpusfm.Sou, corpusfm.Tran, corpusfm.TermPath);
            termbasedata.Text = corpusfm.uetbName;
            termbasedata.MdiParent = this;
            termbasedata.Show();
        }

        /// <summary>
        /// Writes the translated target word count of the current document into the project message
        /// XML at fm.Messpaths. If the file is missing, a message shows the path and nothing is
        /// written.
        /// </summary>
        private void selectcout()
        {
            string path = fm.Messpaths;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;
            if (!File.Exists(path))
            {
                XtraMessageBox.Show(string.Format("路径: {0}不存在.", path), "Transmate");
                return;
            }
            doc.Load(path);

            // Walks root to ProjectInformation, then to each File element. In a File whose UtxPath
            // equals this form's UtxPath, every Translatedcount sibling gets the count. Sections
            // with other names are skipped.
            foreach (XmlNode section in doc.DocumentElement)
            {
                if (section.Name != "ProjectInformation")
                    continue;

                foreach (XmlNode fileNode in section.ChildNodes)
                {
                    if (fileNode.Name != "File")
                        continue;

                    XmlNodeList fields = fileNode.ChildNodes;
                    foreach (XmlNode field in fields)
                    {
                        if (field.Name == "UtxPath" && UtxPath == field.InnerText)
                        {
                            foreach (XmlNode countNode in fields)
                            {
                                if (countNode.Name == "Translatedcount")
                                {
                                    WordCount count = ChildForm.DataSource.GetWrodCount(WordCountType.Translated, false, true);
                                    countNode.InnerText = count.TarWordSum.ToString();
                                }
                            }
                        }
                    }
                }
            }
            // The document is saved even when no File matched, which rewrites the file unchanged.
            doc.Save(path);
        }

        private void xtraTabControl3_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Invoke runs the caption update on the UI thread. The dock panel takes the title of
            // the page being switched to.
            Invoke(new MethodInvoker(() =>
            {
                souCompareDockPanel.Text = e.Page.Text;
            }));
        }

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ExportTranslationResult();
        }

        private void barButtonItem30_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ExportTranslationContrast();
        }

        private void resetLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form active = ActiveMdiChild;
            // Only an active child whose exact type is ChiForm triggers the reset, so subclasses
            // and other windows are ignored.
            if (active != null && active.GetType() == typeof(ChiForm))
            {
                // The default layout overwrites the current layout file first, so the restore and
                // any later load both see the default. Its folder is made on a first reset.
                Directory.CreateDirectory(Path.GetDirectoryName(CurrentDockingLayoutFile));
                File.Copy(DefaultDockingLayoutFile, CurrentDockingLayoutFile, true);
                dockManager1.RestoreLayoutFromXml(CurrentDockingLayoutFile);
                active.Activate();
            }
        }

        /// <summary>
        /// Project buttons forward to proinfo, which owns project creation, opening, loading,
        /// deletion and showing the folder.
        /// </summary>
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.CreateProject();
        }

        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.openFile();
        }

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.loadPrj();
        }

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.deletePrj();
        }

        private void barButtonItem32_ItemClick(object sender, ItemClickEventArgs e)
        {
            proinfo.openPrjPath();
        }

        private void iSubscript_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action<CharacterProperties> toggle = props =>
            {
                props.Subscript = props.Subscript.HasValue ? !props.Subscript.Value : true;
            };
            ModifySelectedTextStyle(toggle);
        }

        private void iSuperscriprt_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action<CharacterProperties> toggle = props =>
            {
                props.Superscript = props.Superscript.HasValue ? !props.Superscript.Value : true;
            };
            ModifySelectedTextStyle(toggle);
        }

        /// <summary>
        /// File, import, pre-translation and word-count buttons act on fm, the FileManagement
        /// window last opened or set.
        /// </summary>
        private void ImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ImportFile();
        }

        private void ReimportDile_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ReimportDile();
        }

        private void ImportingFolders_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ImportingFolders();
        }

        private void ListDeleted_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ListDeleted();
        }

        private void PreTranslation_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.PreTranslation();
        }

        private void CountingWords_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.CountingSelectedRowsWords();
        }

        /// <summary>
        /// Opens within the alignment window when it is still alive. Otherwise the user is told to
        /// open bilingual alignment first.
        /// </summary>
        private void barButtonItem32_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (taf != null && !taf.IsDisposed)
            {
                taf.iOpen();
                return;
            }
            XtraMessageBox.Show("请打开双语对齐", "Transmate");
        }

        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ImportOutFile();
        }

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.ExportOutFile();
        }

        /// <summary>
        /// Project memory and term list buttons also go to fm, which manages the memory and term
        /// lists of its project.
        /// </summary>
        private void addToLst_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemAddToLst();
        }

        private void addNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemNew();
        }

        private void Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemEdit();
        }

        private void delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemDelete();
        }

        private void import_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemImport();
        }

        private void export_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemExport();
        }

        private void MemUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemMoveUp();
        }

        private void MemNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.MemMoveNext();
        }

        private void TermAddToLst_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermAddToList();
        }

        private void TermDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermDelete();
        }

        private void TermEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermEdit();
        }

        private void TermExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermExport();
        }

        private void TermImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermImport();
        }

        private void TermUP_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermMoveUp();
        }

        private void TermNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermMoveNext();
        }

        private void addnewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.TermNew();
        }

        /// <summary>
        /// The dialog lists only .uealg alignment files, and the chosen path is handed to taf to
        /// load.
        /// </summary>
        private void iTwoLanOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "双语对齐文件(*.uealg)|*.uealg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                taf.OpenFileUealg(dialog.FileName);
            }
        }

        private void iTwoLanSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetExtension returns null for a null path, so nothing is saved when taf has no file
            // path.
            string extension = Path.GetExtension(taf.FilePath);
            if (extension == null)
                return;

            // A .uealg file is saved in place. Any other extension, such as an imported source
            // file, goes through a Save As dialog restricted to .uealg.
            if (extension == ".uealg")
            {
                taf.SaveFile(taf.FilePath);
                // The success message depends on taf.savefile. Clearing it afterwards means the
                // next save reports on its own result only.
                if (taf.savefile)
                {
                    XtraMessageBox.Show("保存成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    taf.savefile = false;
                }
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog { Title = "保存", Filter = "双语对齐文件(*.uealg)|*.uealg" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            taf.SaveFile(dialog.FileName);
            if (taf.savefile)
            {
                XtraMessageBox.Show("保存成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                taf.savefile = false;
            }
        }

        /// <summary>
        /// Refreshes taf's language pair before reading it. An alignment without data, or a pair
        /// that is equal after trimming (so "en " and "en" clash), is rejected before any dialog
        /// opens.
        /// </summary>
        private void iFastImportMem_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.GetsLanguage();
            string sourceLanguage = taf.Sou;
            string targetLanguage = taf.Tran;
            if (taf.DataSource == null)
            {
                XtraMessageBox.Show("请先导入文件", "Transmate");
                return;
            }
            if (sourceLanguage.Trim() == targetLanguage.Trim())
            {
                XtraMessageBox.Show("语言对不能选择相同", "Transmate");
                return;
            }

            // The user picks target memories in a modal dialog. If it closes without ExportFlag
            // set, nothing is exported.
            TransmateAligner.XtraMemoryList memoryList = new TransmateAligner.XtraMemoryList(sourceLanguage, targetLanguage, ProPath);
            memoryList.ShowDialog();
            if (!memoryList.ExportFlag)
                return;

            List<MemoryClass> memories = memoryList.lst;
            // ExportData returns the number of entries written. Above zero shows success, zero
            // shows failure, and a negative count shows no message.
            int exported = taf.ExportData(memories);
            if (memoryList.ExportFlag && exported > 0)
            {
                XtraMessageBox.Show("成功导出到记忆库", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                memoryList.ExportFlag = false;
                return;
            }
            if (memoryList.ExportFlag && exported == 0)
            {
                XtraMessageBox.Show("导出到记忆库失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Alignment editing buttons forward to taf, the bilingual alignment window.
        /// </summary>
        private void iTwoLanExchange_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.ExchangeButton();
        }

        private void iDeleteSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.DeleteButton();
        }

        private void iTwoLanExportTMX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chosen .tmx path is passed to taf for the TMX export. Cancelling the dialog
            // exports nothing.
            SaveFileDialog dialog = new SaveFileDialog { Title = "导出到TMX", Filter = "记忆库TMX|*.tmx" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                taf.ExportTMX(dialog.FileName);
            }
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help file is expected as Help.chm in the application's startup folder.
            string helpPath = Application.StartupPath + "\\Help.chm";
            Help.ShowHelp(this, helpPath);
        }

        private void iRecovery_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Recovery();
        }

        private void iCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Revocation();
        }

        private void iCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Copy();
        }

        private void iPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Paste();
        }

        private void iCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Shear();
        }

        private void iSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.SelectAll();
        }

        private void iSeparate_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.Split();
        }

        private void iMergeUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.MergeWord();
        }

        private void iMergeNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.MergeNextSentence();
        }

        private void iAddNewRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.AddedLine();
        }

        private void iExchange_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.ContentExchange();
        }

        private void iDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.DeleteRows();
        }

        private void iDeleteCell_ItemClick(object sender, ItemClickEventArgs e)
        {
            taf.DeleteCell();
        }

        /// <summary>
        /// Memory editor buttons act on memorydata, the window from OpenMemory or OpenMemoryList.
        /// </summary>
        private void iMemInsertOnePiece_ItemClick(object sender, ItemClickEventArgs e)
        {
            memorydata.AddEntry();
        }

        private void iMemDeletePiece_ItemClick(object sender, ItemClickEventArgs e)
        {
            memorydata.DeleteEntery();
        }

        private void iMemImportMem_ItemClick(object sender, ItemClickEventArgs e)
        {
            memorydata.ImportData();
        }

        private void iMemExportMem_ItemClick(object sender, ItemClickEventArgs e)
        {
            memorydata.ExportData();
        }

        private void iMemFindAndReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            memorydata.QueryReplace();
        }

        /// <summary>
        /// Term editor buttons act on termbasedata, the window from OpenTerm or OpenTermList.
        /// </summary>
        private void iTermOpenOnePiece_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.AddEntry();
        }

        private void iTermDeleteOnePiece_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.DeleteEntery();
        }

        private void iTermImportTerm_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.ImportData();
        }

        private void iTermExportTerm_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.ExportData();
        }

        private void iTermFindAndReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            termbasedata.QueryReplace();
        }

        /// <summary>
        /// Opens the file currently selected in the fm window.
        /// </summary>
        private void iOpenFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            fm.OpenSelectFile();
        }
    }
}
