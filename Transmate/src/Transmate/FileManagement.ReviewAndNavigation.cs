/*
 * Handles exporting and importing external review files for the file focused in the project file
 * grid, and switches the form between its file, memory and termbase panels. Each export or import
 * reads the path from column 4 of the focused row and looks it up among the File entries of the
 * project XML at Messpaths to find that file's UtxPath, then builds a TranslationForm into Tf from
 * that path. The panel handlers rebuild their grid lists from the project XML and from the user
 * XML at UserProPath. Memory and termbase lists keep only entries whose languages match the
 * project, take their UseState and UpdateStatus flags from the project XML, and delete project
 * entries whose path is missing from that filtered list. navBarItem5_LinkClicked must fill listmc
 * from GetMemoryFromMgtXml before calling GetValidlistFromPrjXml, because the second method reads
 * and changes that list.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraNavBar;
using UEFrame.FileStyle;
using DevExpress.XtraRichEdit;
using Aspose.Words;
using DevExpress.XtraSplashScreen;

using System.Collections.Generic;
using QuaraTia;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using System;
using DevExpress.XtraNavBar;
#endregion

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Looks up the utx file of the single focused grid row and calls Daochu(true) on a new
        /// TranslationForm built from it; the new form is kept in Tf.
        /// </summary>
        public void ExportTranslationContrast()
        {
            // Rejects a multi-row selection with a warning, because only the focused row's path is
            // used below.
            if (gridView2.SelectedRowsCount>1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("每次只能对一个文件操作", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // FocusedRowHandle is negative when no data row has focus, so that case stops here
            // with a prompt to pick a file.
            var index = gridView2.FocusedRowHandle;
            if (index<0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要导出的文件.", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                return;
            }
            // Only the grid value is trimmed, so a FilePath in the XML with surrounding spaces
            // will not match it.
            var filepaths = gridView2.GetRowCellValue(index, this.gridView2.Columns[4]).ToString().Trim();
            string pahts = "";
            XmlDocument doc = new XmlDocument();
            doc.Load(Messpaths);
            XmlNode root = doc.DocumentElement;
            // Within each File element, paths holds the latest FilePath seen. A UtxPath is taken
            // only if it comes after a FilePath equal to the grid value, and a later match
            // overwrites an earlier one. If nothing matches, pahts stays "" and the form is built
            // with an empty path.
            foreach (XmlNode node in root)
            {
                if (node.Name == "ProjectInformation")
                {
                    XmlNodeList list = node.ChildNodes;
                    foreach (XmlNode node2 in list)
                    {
                        if (node2.Name == "File")
                        {
                            XmlNodeList filelist = node2.ChildNodes;
                            string paths = "";
                            foreach (XmlNode node3 in filelist)
                            {
                                if (node3.Name == "FilePath")
                                {
                                    paths = node3.InnerText;
                                }
                                if (node3.Name== "UtxPath" && paths==filepaths)
                                {
                                    pahts = node3.InnerText;
                                }
                            }
                        }
                    }
                }
            }
            // Tf is replaced on every call, so any earlier TranslationForm held in it is no longer
            // referenced from here.
            Tf = new TranslationForm(pahts, ProjectName);
            Tf.Daochu(true);
        }

        /// <summary>
        /// Does the same row and utx lookup as ExportTranslationContrast, but calls DaochuContrast
        /// inside a wait form and reports the result in a message box.
        /// </summary>
        public void ExportOutFile()
        {
            // Closes any splash form still open under the default manager before
            // splashScreenManager2 shows its own wait form.
            if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(); 
            if (gridView2.SelectedRowsCount > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("每次只能对一个文件操作", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            var index = gridView2.FocusedRowHandle;
            if (index < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要导出的文件.", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                return;
            }
            // The wait form opens only after both selection checks, so their early returns cannot
            // leave it open.
            splashScreenManager2.ShowWaitForm();
            splashScreenManager2.SetWaitFormCaption("请稍候");
            splashScreenManager2.SetWaitFormDescription("正在导出外部审校文件...");

            var filepaths = gridView2.GetRowCellValue(index, this.gridView2.Columns[4]).ToString().Trim();
            string pahts = "";
            XmlDocument doc = new XmlDocument();
            // A null Messpaths leaves doc empty, so DocumentElement is null, the lookup is skipped
            // and pahts stays "".
            if (Messpaths!=null)
            {
                doc.Load(Messpaths);
            }
            XmlNode root = doc.DocumentElement;
            if (root!=null)
            {
                foreach (XmlNode node in root)
                {
                    if (node.Name == "ProjectInformation")
                    {
                        XmlNodeList list = node.ChildNodes;
                        foreach (XmlNode node2 in list)
                        {
                            if (node2.Name == "File")
                            {
                                XmlNodeList filelist = node2.ChildNodes;
                                string paths = "";
                                foreach (XmlNode node3 in filelist)
                                {
                                    if (node3.Name == "FilePath")
                                    {
                                        paths = node3.InnerText;
                                    }
                                    if (node3.Name == "UtxPath" && paths == filepaths)
                                    {
                                        pahts = node3.InnerText;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Both building the TranslationForm and the export run inside the try, so an exception
            // from either closes the wait form before the error message is shown.
            try
            {
                Tf = new TranslationForm(pahts, ProjectName);
                Tf.DaochuContrast(true);
                splashScreenManager2.CloseWaitForm();
                // Success is reported only when the form sets ExportFlag; otherwise the wait form
                // closes with no message.
                if (Tf.ExportFlag)
                   DevExpress.XtraEditors.XtraMessageBox.Show("导出外部审校成功", "Transmate", MessageBoxButtons.OK,
                       MessageBoxIcon.None);
            }
            catch (Exception)
            {
                splashScreenManager2.CloseWaitForm();
                XtraMessageBox.Show("导出外部审校发生错误,可能的原因为Office没有正确安装.");
            }
           
        }

        /// <summary>
        /// Menu handler that only calls ExportOutFile; sender and e are not used.
        /// </summary>
        public void 导出word表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportOutFile();
           
        }

        /// <summary>
        /// Imports a reviewed Word file into the focused file's TranslationForm. On a successful
        /// import it writes the new translated word count into the project XML, saves the utx file
        /// and refreshes the grid.
        /// </summary>
        public void ImportOutFile()
        {
            if (gridView2.SelectedRowsCount > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("每次只对一个文件操作", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            var index = gridView2.FocusedRowHandle;
            if (index < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择需要导入的文件", "Transmate", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            var filepaths = gridView2.GetRowCellValue(index, this.gridView2.Columns[4]).ToString().Trim();
            string pahts = "";
            XmlDocument doc = new XmlDocument();
            // This document and its root are reused further down, where the Translatedcount
            // element is changed and the file is saved again.
            doc.Load(Messpaths);
            XmlNode root = doc.DocumentElement;
            foreach (XmlNode node in root)
            {
                if (node.Name == "ProjectInformation")
                {
                    XmlNodeList list = node.ChildNodes;
                    foreach (XmlNode node2 in list)
                    {
                        if (node2.Name == "File")
                        {
                            XmlNodeList filelist = node2.ChildNodes;
                            string paths = "";
                            foreach (XmlNode node3 in filelist)
                            {
                                if (node3.Name == "FilePath")
                                {
                                    paths = node3.InnerText;
                                }
                                if (node3.Name == "UtxPath" && paths == filepaths)
                                {
                                    pahts = node3.InnerText;
                                }
                            }
                        }
                    }
                }
            }
            // Tf is built before the dialog opens, so it is replaced even when the user cancels.
            Tf = new TranslationForm(pahts, ProjectName);
            // FileName is cleared so the dialog does not show the last chosen file; the filter
            // offers .docx first and .doc second.
            openFileDialog1.Filter = "word-07-10文档(*.docx)|*.docx|word03文档(*.doc)|*.doc";
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "导入外部审校";
           
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Any default splash form is closed before the wait form opens, as in
                // ExportOutFile.
                if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(); 
                splashScreenManager2.ShowWaitForm();
                splashScreenManager2.SetWaitFormCaption("请稍候");
                splashScreenManager2.SetWaitFormDescription("正在导入外部审校文件并保存...");

                // Tf.count is read after this call to decide whether anything was imported.
                Tf.OpenExcel(openFileDialog1.FileName);
               
                // The messages below treat Tf.count - 1 as the number of imported rows, so a value
                // of 1 or less means nothing was imported and nothing is saved.
                if (Tf.count > 1)
                {
                    // The wait form is closed before the message boxes below, so they do not
                    // appear while it is still open.
                    splashScreenManager2.CloseWaitForm();
                    // The word count is taken after the import, so Translatedcount in the project
                    // XML reflects the reviewed text.
                    var wordcount = Tf.DataSource.GetWrodCount(WordCountType.Translation, false, true);
                    int internalTransWordSum = wordcount.TarWordSum;
               

                    // For example, with DataSource.Count 10 and Tf.count 11 the plain success
                    // message is shown. With Tf.count 6 the message reports 10 rows in total and 5
                    // imported.
                    if (Tf.DataSource.Count == Tf.count - 1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("导入外部审校成功", "Transmate", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "共" + Tf.DataSource.Count + "条,成功导入" + (Tf.count - 1) + "条", "Transmate",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Unlike the UtxPath lookup, this works in any element order. Once the
                    // FilePath matches, the inner loop goes over the whole File element again and
                    // sets every Translatedcount child it finds.
                    foreach (XmlNode node in root)
                    {
                        if (node.Name == "ProjectInformation")
                        {
                            XmlNodeList list = node.ChildNodes;
                            foreach (XmlNode node2 in list)
                            {
                                if (node2.Name == "File")
                                {
                                    XmlNodeList filelist = node2.ChildNodes;
                                    string paths = "";
                                    foreach (XmlNode node3 in filelist)
                                    {
                                        if (node3.Name == "FilePath")
                                        {
                                            paths = node3.InnerText;
                                            if (paths == filepaths)
                                            {
                                                foreach (XmlNode node4 in filelist)
                                                {
                                                    if (node4.Name == "Translatedcount")
                                                    {
                                                        node4.InnerText = internalTransWordSum.ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The project XML is saved first, then Tf is saved to the utx path found
                    // earlier, and simpleButton2_Click(null, null) rebuilds the grid from the
                    // saved data.
                    doc.Save(Messpaths);
                    Tf.Save(pahts);
                    /*负责刷新数据*/
                    simpleButton2_Click(null, null);
                }
                else
                {
                     // When nothing was imported, only the wait form is closed: neither the XML
                     // nor the utx file is written.
                     splashScreenManager2.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Menu handler that only calls ImportOutFile; sender and e are not used.
        /// </summary>
        public void 导入word表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportOutFile();
            
        }

        /// <summary>
        /// Calls translation_Enter_Leave with the current EnterNumber when the form gains focus,
        /// then raises SetFileManagement with this form; with no subscribers nothing is raised.
        /// </summary>
        private void FileManagement_Enter(object sender, EventArgs e)
        {
            translation_Enter_Leave(this.EnterNumber);
            SetFileManagement?.Invoke(this);
        }
        /// <summary>
        /// Shows the file panel (panelControl2) with EnterNumber 1 and fills the grid with one
        /// MyFileinfo per File element in the project XML.
        /// </summary>
        private void navBarItem4_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            _myfilelist.Clear();
            panelControl2.Visible = true;
            panelControl3.Visible = false;
            panelControl8.Visible = false;
            EnterNumber = 1;
            translation_Enter_Leave(1);
            // The grid is detached while _myfilelist is cleared and refilled, then bound again at
            // the end.
            gridControl2.DataSource = null;
            XmlDocument xd = new XmlDocument();

            // When the project file is missing, the method returns here and the grid stays
            // detached with an empty list.
            if (!File.Exists(Messpaths))
                return;
            xd.Load(Messpaths);
            XmlNode root = xd.DocumentElement;
            // Child elements that are absent leave the matching MyFileinfo property at its
            // default, and an unknown element name is ignored.
            foreach (XmlNode node in root)
            {
                if (node.Name == "ProjectInformation")
                {
                    XmlNodeList list = node.ChildNodes;
                    foreach (XmlNode node2 in list)
                    {
                        if (node2.Name == "File")
                        {
                            XmlNodeList filelist = node2.ChildNodes;
                            MyFileinfo mf = new MyFileinfo();
                            foreach (XmlNode node3 in filelist)
                            {
                                if (node3.Name == "FileName")//文件名
                                {
                                    mf.FileName = node3.InnerText;
                                }
                                if (node3.Name == "FilePath")//文件路径
                                {
                                    mf.FilePath = node3.InnerText;
                                }
                                if (node3.Name == "OriginalCount")//原文字符数
                                {
                                    // Convert.ToInt32 throws FormatException on non-numeric text,
                                    // which aborts the whole rebuild and leaves the grid detached.
                                    mf.OriginalCharacters = Convert.ToInt32(node3.InnerText);
                                }
                                if (node3.Name == "Translatedcount")//译文字符数
                                {
                                    mf.TranslationWords = Convert.ToInt32(node3.InnerText);
                                }
                                if (node3.Name == "SourceLanguage")//源语言
                                {
                                    mf.SourceLanguage = node3.InnerText;
                                }
                                if (node3.Name == "TargetLanguage")//目标语言
                                {
                                    mf.TargetLanguage = node3.InnerText;
                                }
                                if (node3.Name == "SideFile")//单文件工作路径
                                {
                                    mf.SideFile = node3.InnerText;
                                }
                                if (node3.Name == "UtxPath")
                                {
                                    mf.UtxPath = node3.InnerText;
                                }
                            }
                            // Progress is the translated count over the original count, rounded to
                            // two decimals and then shown as a percentage. For example, 300 and
                            // 400 give 0.75 and "75%", and 500 and 400 give 1.25 and "125%". A
                            // zero original count gives "0%" and avoids dividing by zero.
                            if (mf.OriginalCharacters>0)
                            {
                                double progress = Math.Round(Convert.ToDouble(mf.TranslationWords) / mf.OriginalCharacters, 2);
                                mf.Progress = (progress * 100) + "%";
                            }
                            else
                            {
                                mf.Progress = 0 + "%";
                            }
                            _myfilelist.Add(mf);
                        }
                    }
                }
            }
            gridControl2.DataSource = _myfilelist;
        }

        /// <summary>
        /// Shows the memory panel (panelControl3) with EnterNumber 2 and binds gridControl1 to the
        /// memories that match the project's languages, with usage flags taken from the project
        /// XML.
        /// </summary>
        private void navBarItem5_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            EnterNumber = 2;
            
            translation_Enter_Leave(this.EnterNumber);
            gridControl1.DataSource = null;
            panelControl2.Visible = false;
            panelControl3.Visible = true;
            panelControl8.Visible = false;
            // listfile is cleared here because GetValidlistFromPrjXml only appends to it.
            listfile.Clear();
            listmc.Clear();
            // The order matters: listmc first gets the language-filtered user memories, then
            // GetValidlistFromPrjXml copies project flags onto those same objects and returns the
            // same list.
            listmc = GetMemoryFromMgtXml();
            listmc=GetValidlistFromPrjXml();
            gridControl1.DataSource = listmc;
            /*负责刷新*/
            if (upClickFalg == true)
            {
                // After an up-move refresh, focus goes to the row above the saved index
                // (upselectIndex 3 focuses row 2), and the flag is cleared so later refreshes
                // leave focus alone.
                gridView3.FocusedRowHandle = upselectIndex - 1;
                upClickFalg = false;
            }

            if (downClickFlag == true)
            {
                // Same for a down-move: downselectIndex 3 focuses row 4, and downClickFlag is
                // reset.
                gridView3.FocusedRowHandle = downselectIndex + 1;
                downClickFlag = false;
            }

        }

        /*获取有效记忆库*/
        private List<MemoryClass> GetValidlistFromPrjXml()
        {
            // Reads every Memory entry of the project XML into listfile. It copies each entry's
            // UseState and UpdateStatus onto the listmc item with the same MemoryPaths, and
            // removes project entries that have no such item. If the project file is missing,
            // listmc is returned unchanged.
            XmlDocument xd = new XmlDocument();
            if (File.Exists(Messpaths))
            {
                xd.Load(Messpaths);
                XmlNode root = xd.DocumentElement;
                foreach (XmlNode node in root)
                {
                    if (node.Name == "MemoryManagement")
                    {
                        XmlNodeList list = node.ChildNodes;
                        foreach (XmlNode node2 in list)
                        {
                            if (node2.Name == "Memory")
                            {
                                XmlNodeList memorylist = node2.ChildNodes;
                                MemoryClass mc = new MemoryClass();
                                foreach (XmlNode node3 in memorylist)
                                {
                                    if (node3.Name == "UseState")
                                    {
                                        // Convert.ToBoolean accepts "True" or "False" in any
                                        // letter case and throws FormatException on other text.
                                        mc.UseState = Convert.ToBoolean(node3.InnerText);
                                    }
                                    if (node3.Name == "UpdateStatus")
                                    {
                                        mc.UpdateStatus = Convert.ToBoolean(node3.InnerText);
                                    }
                                    if (node3.Name == "MemoryName")
                                    {
                                        mc.MemoryName = node3.InnerText;
                                    }
                                    if (node3.Name == "MemoryPaths")
                                    {
                                        mc.MemoryPaths = node3.InnerText;
                                    }
                                    if (node3.Name=="Source")
                                    {
                                        mc.MemoriesSourceLanguage = node3.InnerText;
                                    }
                                    if (node3.Name=="Target")
                                    {
                                        mc.MemoryTargetLanguages = node3.InnerText;
                                    }
                                }
                                    // Every project Memory is added here without a language check;
                                    // only listmc has been filtered by language.
                                    listfile.Add(mc);
                                
                            }
                        }
                    }
                }

                // Paths are compared as exact, case-sensitive strings. If two listmc items share a
                // path, both receive the flags.
                foreach (MemoryClass mcs in listfile)//有效记忆库
                {
                    bool isfind = false;
                    foreach (MemoryClass mcc in listmc)
                    {
                        if (mcs.MemoryPaths== mcc.MemoryPaths)
                        {
                                mcc.UseState = mcs.UseState;
                                mcc.UpdateStatus = mcs.UpdateStatus;
                                isfind = true; 
                        }
                    }
                    if (!isfind)
                    {
                        // XPathLiteral turns the path into an XPath string literal, and
                        // SelectSingleNode removes only the first Memory with that path. The file
                        // is saved once for each unmatched entry, so two unmatched entries with
                        // the same path remove two nodes.
                        var nodeMgtelement = root.SelectSingleNode("MemoryManagement");
                        var memoryNode =
                            root.SelectSingleNode("MemoryManagement/Memory[MemoryPaths=" + XPathLiteral(mcs.MemoryPaths) + "]");
                        if (nodeMgtelement != null)
                        {
                            if (memoryNode != null) nodeMgtelement.RemoveChild(memoryNode);
                        }
                        xd.Save(Messpaths);
                    }
                }
            }
            // The list returned is the listmc field itself, so the caller's assignment keeps the
            // same instance.
            return listmc;
        }

        /*获取总的记忆库列表*/

        private List<MemoryClass> GetMemoryFromMgtXml()
        {
            // Builds a new list from the MemoryManagement entries of the user XML at UserProPath,
            // including MemoryDescription, which the project-side reader does not read.
            List<MemoryClass> mclist = new List<MemoryClass>();
            XmlDocument xd = new XmlDocument();
            xd.Load(UserProPath);
            XmlNode root = xd.DocumentElement;
            foreach (XmlNode node in root)
            {
                if (node.Name=="MemoryManagement")
                {
                    XmlNodeList list = node.ChildNodes;
                    foreach (XmlNode node2 in list)
                    {
                        if (node2.Name=="Memory")
                        {
                            XmlNodeList memorylist = node2.ChildNodes;
                            MemoryClass mc=new MemoryClass();
                            foreach (XmlNode node3 in memorylist)
                            {
                                if (node3.Name=="UseState")
                                {
                                    mc.UseState = Convert.ToBoolean(node3.InnerText);
                                }
                                if (node3.Name=="UpdateStatus")
                                {
                                    mc.UpdateStatus = Convert.ToBoolean(node3.InnerText);
                                }
                                if (node3.Name=="MemoryName")
                                {
                                    mc.MemoryName = node3.InnerText;
                                }
                                if (node3.Name=="MemoryPaths")
                                {
                                    mc.MemoryPaths = node3.InnerText;
                                }
                                if (node3.Name=="Source")
                                {
                                    mc.MemoriesSourceLanguage = node3.InnerText;
                                }
                                if (node3.Name=="Target")
                                {
                                    mc.MemoryTargetLanguages = node3.InnerText;
                                }
                                if (node3.Name=="MemoryDescription")
                                {
                                    mc.MemoryDescription = node3.InnerText;
                                }
                            }
                            // An entry is kept only when its Source and Target are exactly equal
                            // to projectSourceLanguage and projectTargetLanguage; a difference in
                            // letter case or a missing element excludes it.
                            if (mc.MemoriesSourceLanguage==projectSourceLanguage&&mc.MemoryTargetLanguages==projectTargetLanguage)
                            {
                                mclist.Add(mc);
                            }
                        }
                    }
                }
            }

            return mclist;
        }


        /// <summary>
        /// Shows the termbase panel (panelControl8) with EnterNumber 3. Binds gridControl3 to the
        /// language-matched termbases from the user XML, whose flags come from the project XML, and
        /// removes project termbases that are not in that list.
        /// </summary>
        private void navBarItem6_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            EnterNumber = 3;
           
            translation_Enter_Leave(this.EnterNumber);
            // Both lists are cleared because the loops below only append to them.
            listgc.Clear();
            listclass.Clear();
            gridControl3.DataSource = null;
            panelControl2.Visible = false;
            panelControl3.Visible = false;
            panelControl8.Visible = true;
            // The user XML is loaded with no existence check, unlike the project file further
            // down.
            XmlDocument xd1 = new XmlDocument();
            xd1.Load(UserProPath);
            XmlNode root = xd1.DocumentElement;
            foreach (XmlNode node in root)
            {
                if (node.Name=="TerminologyManagement")
                {
                    XmlNodeList list = node.ChildNodes;
                    foreach (XmlNode node2 in list)
                    {
                        if (node2.Name=="TerminologyDatabase")
                        {
                            XmlNodeList list2 = node2.ChildNodes;
                            GlossaryClass gc  = new GlossaryClass();
                            foreach (XmlNode node3 in list2)
                            {
                                if (node3.Name=="UseState")
                                {
                                    gc.TerminologyUsed = Convert.ToBoolean(node3.InnerText);
                                }
                                if (node3.Name=="UpdateStatus")
                                {
                                    gc.TerminologyUpdateStatus = Convert.ToBoolean(node3.InnerText);
                                }
                                if (node3.Name=="TerminologyDatabaseName")
                                {
                                    gc.TerminologyDatabaseName = node3.InnerText;
                                }
                                if (node3.Name=="TerminologyDatabasePath")
                                {
                                    gc.TerminologyDatabasePath = node3.InnerText;
                                }
                                if (node3.Name== "GlossaryDescription")
                                {
                                    gc.GlossaryDescription = node3.InnerText;
                                }
                                if (node3.Name== "Source")
                                {
                                    gc.TerminologySourceLanguage = node3.InnerText;
                                }
                                if (node3.Name== "Target")
                                {
                                    gc.TermTargetLanguage = node3.InnerText;
                                }
                            }
                            // Same exact language filter as GetMemoryFromMgtXml; only matching
                            // termbases go into listgc and the grid.
                            if (gc.TerminologySourceLanguage==projectSourceLanguage && gc.TermTargetLanguage==projectTargetLanguage)
                            {
                                listgc.Add(gc);
                            }
                        }
                    }
                }
            }

            #region 术语库有效排列
            // The project side records only flags, name and path per termbase; languages and
            // description are not read here.
            XmlDocument xd = new XmlDocument();

            if (File.Exists(Messpaths))
            {
                xd.Load(Messpaths);
                var root2 = xd.DocumentElement;
                foreach (XmlNode node in root2)
                {
                    if (node.Name == "TerminologyManagement")
                    {
                        XmlNodeList list = node.ChildNodes;
                        foreach (XmlNode node2 in list)
                        {
                            if (node2.Name == "TerminologyDatabase")
                            {
                                XmlNodeList filelist = node2.ChildNodes;
                                GlossaryClass gc = new GlossaryClass();
                                foreach (XmlNode node3 in filelist)
                                {
                                    if (node3.Name == "UseState")
                                    {
                                        gc.TerminologyUsed = Convert.ToBoolean(node3.InnerText);
                                    } 
                                    if (node3.Name == "UpdateStatus")
                                    {
                                        gc.TerminologyUpdateStatus = Convert.ToBoolean(node3.InnerText);
                                    }

                                    if (node3.Name=="TerminologyDatabaseName")
                                    {
                                        gc.TerminologyDatabaseName = node3.InnerText;
                                    }

                                    if (node3.Name=="TerminologyDatabasePath")
                                    {
                                        gc.TerminologyDatabasePath = node3.InnerText;
                                    }
                                }
                                // Every project termbase goes into listclass, whatever its
                                // languages.
                                listclass.Add(gc);
                            }
                        }

                    }

                    // This pass sits inside the loop over the project root's children, so it runs
                    // after each child. Passes before TerminologyManagement is reached see an
                    // empty listclass, and later passes repeat the same flag copy.
                    foreach (var g in listclass)
                    {
                        bool isfind = false;
                        foreach (var g2 in listgc)
                        {
                            if (g.TerminologyDatabasePath==g2.TerminologyDatabasePath)
                            {
                                g2.TerminologyUsed = g.TerminologyUsed;
                                g2.TerminologyUpdateStatus = g.TerminologyUpdateStatus;
                                isfind = true;
                            }
                        }
                        if (!isfind)
                        {
                            var nodeMgtelement = root2.SelectSingleNode("TerminologyManagement");
                            // As with memories, only the first TerminologyDatabase with this path
                            // is removed, and the project file is saved each time an unmatched
                            // entry is handled.
                            var memoryNode = root2.SelectSingleNode("TerminologyManagement/TerminologyDatabase[TerminologyDatabasePath=" + XPathLiteral(g.TerminologyDatabasePath) + "]");
                            if (nodeMgtelement != null)
                            {
                                if (memoryNode != null) nodeMgtelement.RemoveChild(memoryNode);
                            }
                            xd.Save(Messpaths);
                        }
                    }
                }
            }

            // The grid is bound even when the project file is missing; in that case listgc keeps
            // the flags read from the user XML.
            gridControl3.DataSource = this.listgc;

            if (termUpClickFlag == true)
            {
                // Focus restore after a termbase up or down move: termUpSelectIndex 3 focuses row
                // 2 and termDownSelectIndex 3 focuses row 4, and each flag is cleared after use.
                gridView4.FocusedRowHandle = termUpSelectIndex - 1;
                   termUpClickFlag = false;
            }

            if (termDownClickFlag == true)
            {
                gridView4.FocusedRowHandle = termDownSelectIndex + 1;
                termDownClickFlag = false;
            }
            #endregion
            
        }
    }
}
