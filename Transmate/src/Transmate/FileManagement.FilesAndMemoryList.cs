/*
 * Manages the files and translation memories of one project, working directly on XML files on
 * disk. The project file at Messpaths holds a ProjectInformation section of File entries
 * (FileName, FilePath, SideFile, UtxPath, word counts, languages) and a MemoryManagement section;
 * UserProPath holds a second MemoryManagement list. Reimport, pretranslation and import each
 * rewrite File entries through a QuaraTia TranslationForm, save the XML, and then call
 * simpleButton2_Click, which rebuilds _myfilelist and rebinds the file grid. The memory methods
 * add, create, edit and delete Memory entries and reload the memory grid through GetMemoryFile.
 * Long steps start Progress on a separate thread and abort that thread when the work ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using System.Xml;
using Control = System.Windows.Forms.Control;
using UEFrame;
using QuaraTia;
using System.IO;
using Microsoft.Win32;
using Point = System.Drawing.Point;
using System.Threading;
using TransmateEnterprise;
using System.Security.Cryptography;
using System.Data.Common;
using UEFrame.FileStyle;
namespace Transmate
{
    public partial class FileManagement : XtraForm
    {
        #region 文件
        /// <summary>
        /// 重新导入
        /// </summary>
        public void ReimportDile()
        {
            // Reimport works on exactly one file, so when several rows are selected the user is
            // told and nothing changes.
            if (gridView2.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能对一个文件操作", "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // FocusedRowHandle is negative when no data row has focus, for example when the grid
            // is empty.
            int row = gridView2.FocusedRowHandle;
            if (row < 0)
            {
                XtraMessageBox.Show("没有项目可以重新导入的文件", "Transmate",
                               MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // Column 4 holds the source path, which is the value matched against FilePath entries
            // in the project XML below.
            string filePaths = gridView2.GetRowCellValue(row, gridView2.Columns[4]).ToString().Trim();
            string filename = gridView2.GetRowCellValue(row, gridView2.Columns[0]).ToString().Trim();
            if (!File.Exists(filePaths))
            {
                XtraMessageBox.Show("该文件的源文件已被删除", "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FileInfo fif = new System.IO.FileInfo(filePaths);
            // An exclusive read open that fails means another handle holds the file, so reimport
            // stops before the project XML is touched.
            if (IsFileLocked(fif))
            {
                XtraMessageBox.Show("源文件正在被占用", "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string epath = "";
            XmlDocument doc = new XmlDocument();
            // All of the work below runs only when the project file exists; otherwise the method
            // returns without a message.
            if (File.Exists(Messpaths))
            {
                // Progress runs on its own thread so its dialog can show while this thread does
                // the work; the thread is aborted both on success and in the catch block.
                Thread trProgress = new Thread(Progress);
                trProgress.Start();
                try
                {
                    doc.Load(Messpaths);
                    XmlNode xn = doc.DocumentElement;
                    if (xn != null)
                    {
                        foreach (XmlNode xm in xn)
                        {
                            if (xm.Name == "ProjectInformation")
                            {
                                XmlNodeList xml = xm.ChildNodes;
                                foreach (XmlNode x in xml)
                                {
                                    if (x.Name == "File")
                                    {
                                        var filels = x.ChildNodes;
                                        // path is reset for each File entry, and the UtxPath check
                                        // uses the FilePath seen so far, so the match works only
                                        // when FilePath comes before UtxPath among the children,
                                        // as CreateNode writes them below.
                                        string path = "";
                                        foreach (var xd in filels)
                                        {
                                            if (((XmlNode)xd).Name == "FilePath")
                                            {
                                                path = ((XmlNode)xd).InnerText;
                                            }
                                            if (((XmlNode)xd).Name == "UtxPath" && path == filePaths)
                                            {
                                                if (!string.IsNullOrEmpty(((XmlNode)xd).InnerText.Trim()))
                                                {
                                                    // epath becomes the folder that holds the old
                                                    // working utx; if UtxPath is blank, epath keeps its
                                                    // initial value.
                                                    epath = Path.GetDirectoryName(((XmlNode)xd).InnerText);
                                                }

                                                // The matched File entry is removed from
                                                // ProjectInformation so that a fresh entry with new
                                                // counts can be appended further down.
                                                xm.RemoveChild(x);

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The project is saved before the source is parsed again, because it is
                    // reloaded from disk into a new document below.
                    doc.Save(Messpaths);
                    // The old working folder is deleted with its contents unless the source file
                    // itself lies inside it; for example, with source D:\P\a\a.docx and epath
                    // D:\P\a, the folder is kept.
                    if (!filePaths.StartsWith(epath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                        Directory.Delete(epath, true);
                    FileInfo fi = new System.IO.FileInfo(filePaths);
                    // Building the TranslationForm parses the source again and supplies the utx
                    // path, the side file and the word count used for the new entry.
                    Tf = new QuaraTia.TranslationForm(filePaths, ProjectName);
                    // A utx source is its own working file.
                    string utx = string.IsNullOrEmpty(Tf.UtxFilePath) ? filePaths : Tf.UtxFilePath;
                    string sf = Tf.SideFile;
                    // AllWordCount becomes OriginalCount, and Translatedcount starts again at "0"
                    // because the entry describes freshly parsed text.
                    int allcount = Tf.AllWordCount;
                    //写入项目文件
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(Messpaths);
                    XmlNode root = xdoc.DocumentElement;
                    if (root != null)
                        foreach (XmlNode xnr in root)
                        {
                            if (xnr.Name == "ProjectInformation")
                            {
                                // One new File element is appended under each ProjectInformation
                                // node, with FilePath written before UtxPath so the readers in
                                // this class can match them.
                                var fail = xdoc.CreateElement("File");
                                CreateNode(xdoc, fail, "FileName", fi.Name);
                                CreateNode(xdoc, fail, "FilePath", filePaths);
                                CreateNode(xdoc, fail, "SideFile", sf);
                                CreateNode(xdoc, fail, "UtxPath", utx);
                                CreateNode(xdoc, fail, "OriginalCount", allcount.ToString());
                                CreateNode(xdoc, fail, "Translatedcount", "0");
                                CreateNode(xdoc, fail, "SourceLanguage", projectSourceLanguage);
                                CreateNode(xdoc, fail, "TargetLanguage", projectTargetLanguage);
                                xnr.AppendChild(fail);
                            }
                        }
                    xdoc.Save(Messpaths);
                    // Languages and Litepath are set on the data source before Save, so the
                    // written utx carries the project languages and points back to the project
                    // file.
                    Tf.DataSource.SouLang = projectSourceLanguage;
                    Tf.DataSource.TranLang = projectTargetLanguage;
                    Tf.DataSource.Litepath = Messpaths;
                    Tf.Save(utx);
                    trProgress.Abort();
                    // Reloads the file grid from disk so it shows the new entry and its counts.
                    simpleButton2_Click(null, null);
                }
                catch (Exception ex)
                {
                    // Any exception in parsing or XML work ends here with a generic message;
                    // anything already saved to disk before the failing step stays saved.
                    trProgress.Abort();
                    XtraMessageBox.Show("导入文件失败", "Transmate");
                }

            }

        }
        //判断文件是否被占用
        private bool IsFileLocked(FileInfo file)
        {
            // Opening with FileShare.None fails with an IOException while any other handle is
            // open; a missing file throws FileNotFoundException, which is also an IOException, so
            // it counts as locked too, while other exception types pass to the caller.
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // The test stream is closed so the check itself does not leave the file held.
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            // The button simply forwards to PreTranslation.
            PreTranslation();
        }
        /// <summary>
        /// 预翻译
        /// </summary>
        public void PreTranslation()
        {
            // Pretranslation handles a single file, so a multi-row selection is refused before any
            // XML is read.
            if (gridView2.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能对一个文件操作", "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int row = gridView2.FocusedRowHandle;
            if (row < 0)
            {
                XtraMessageBox.Show("请选择需要翻译的文件.", "Transmate",
                               MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The focused row's path in gridColumn5 is the value matched against FilePath entries
            // in the project file.
            string filePaths = gridView2.GetFocusedRowCellValue(gridColumn5).ToString().Trim();
            //获取选中文件的路径
            List<string> slist = new List<string>();
            // Each selected row is cast to MyFileinfo, the item type that simpleButton2_Click
            // binds to the grid, and its FilePath is collected to count the real selection.
            int[] rowList = gridView2.GetSelectedRows();
            foreach (int i in rowList)
            {
                slist.Add(((MyFileinfo)gridView2.GetRow(i)).FilePath);
            }
            if (slist.Count > 1)
            {
                XtraMessageBox.Show("对不起,预翻译只能支持单个文件", "Transmate");
                return;
            }
            // i1 is incremented each time Pretranslation returns true.
            int i1 = 0;
            string spath = "";
            XmlDocument doc = new XmlDocument();
            // Load throws if the project file is absent, and that exception leaves this method,
            // since nothing here catches it.
            doc.Load(Messpaths);
            XmlNode xn = doc.DocumentElement;
            if (xn != null)
                foreach (XmlNode xm in xn)
                {
                    if (xm.Name == "ProjectInformation")
                    {
                        XmlNodeList xml = xm.ChildNodes;
                        foreach (XmlNode x in xml)
                        {
                            if (x.Name == "File")
                            {
                                var filels = x.ChildNodes;
                                string path = "";
                                foreach (var xd in filels)
                                {
                                    if (((XmlNode)xd).Name == "FilePath")
                                    {
                                        path = ((XmlNode)xd).InnerText;
                                    }
                                    // As in ReimportDile, the UtxPath is matched through the
                                    // FilePath seen earlier in the same File entry, so child order
                                    // matters.
                                    if (((XmlNode)xd).Name == "UtxPath" && path == filePaths)
                                    {
                                        spath = ((XmlNode)xd).InnerText;
                                        // With an empty UtxPath no pretranslation runs, but the
                                        // user configuration is still saved at the end of the
                                        // branch.
                                        if (!string.IsNullOrEmpty(spath))
                                        {

                                            Tf = new QuaraTia.TranslationForm(spath,  ProjectName);


                                            // Each pass overwrites the same three fields, so Tf
                                            // keeps only the last LangConfig's name, password and
                                            // type, and keeps its own values when the list is
                                            // empty.
                                            foreach (LangConfig langConfig in Program.Usercg.LstLangConfigs.LangConfig)
                                            {
                                                Tf.name = langConfig.APIName;
                                                Tf.pws = langConfig.APIPassword;
                                                Tf.type = langConfig.type;
                                            }
                                            // The user configuration is written back to
                                            // UserConfigPath before the translation starts.
                                            YmGeneralLib.Generic.YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
                                            string terlist = "";
                                            // QueryStatus runs before TerminologyUsed and
                                            // MemoryUse are read.
                                            QueryStatus();
                                            List<string> us = TerminologyUsed;
                                            List<string> meml = MemoryUse;
                                            // The terminology paths are joined with "|":
                                            // ["a","b","c"] gives "a|b|c", one item gives just
                                            // that item, and an empty list leaves "".
                                            for (int g = 0; g < us.Count; g++)
                                            {
                                                if (g <= 0)
                                                {
                                                    terlist = us[g];
                                                }
                                                else
                                                {
                                                    terlist = terlist + "|" + us[g];
                                                }
                                            }
                                            string mpath = "";
                                            // The memory paths are joined the same way, and the
                                            // result goes into Litepath for the Pretranslation
                                            // call.
                                            for (int g = 0; g < meml.Count; g++)
                                            {
                                                if (g <= 0)
                                                {
                                                    mpath = meml[g];
                                                }
                                                else
                                                {
                                                    mpath = mpath + "|" + meml[g];
                                                }
                                            }
                                            Tf.DataSource.Litepath = mpath;
                                            // The call gets the connection string, the database
                                            // password, false, the project languages and the
                                            // joined terminology list; its boolean result only
                                            // drives the i1 counter.
                                            bool tpd = Tf.Pretranslation(Transmate.FromEvent.ConnectionString.DataProcedureStr, Transmate.FromEvent.ConnectionString.SqlitePwd, false, projectSourceLanguage, projectTargetLanguage, terlist);
                                            // The utx keeps pointing at the project file: Litepath
                                            // carried the memories only for the pretranslation.
                                            Tf.DataSource.Litepath = Messpaths;
                                            // The pretranslated data is saved back to the same utx
                                            // it was loaded from.
                                            Tf.Save(spath);
                                            if (tpd)
                                            {
                                                i1++;
                                            }
                                            //统计完工字数
                                            WordCount WordSumNumber = Tf.DataSource.GetWrodCount(WordCountType.TaskCount, false, true);
                                            int wordSum = WordSumNumber.TarWordSum;
                                            // filels holds the children of the current File entry
                                            // only, so just this entry's Translatedcount changes;
                                            // the edit stays in doc until the save after the
                                            // loops.
                                            foreach (XmlNode c in filels)
                                            {
                                                if (c.Name == "Translatedcount")
                                                {
                                                    c.InnerText = wordSum.ToString();
                                                }
                                            }
                                        }
                                        YmGeneralLib.Generic.YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
                                    }
                                }
                            }

                        }
                    }
                }
            // All edits are saved in one write, and the grid is reloaded so the new
            // Translatedcount and progress appear.
            doc.Save(Messpaths);
            simpleButton2_Click(null, null);
        }
        #region 记忆库

        public void ImportFile()
        {
            // The first filter, all files, is the default; the static overload then limits the
            // accepted extensions.
            openFileDialog1.Filter = "所有文件(*.*)|*.*|utx文档(*.utx)|*.utx|Word 文档 (*.doc;*.docx)|*.doc;*.docx|" +
"Excel 工作簿 (*.xlsx;*xls)|*.xlsx;*xls|Power Point(*.pptx;*.ppt)|*.pptx;*.ppt|" +
"金山Office(*.wps;*.et)|*.wps;*.et|Xml文件(*.xml)|*.xml|文本文件(*.txt)|*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "导入文件";
            // FileName is cleared so the dialog does not preselect the previous choice.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                //打开进度条
                Thread trProgress = new Thread(Progress);
                trProgress.Start();
                try
                {
                    // The static overload does the import; pInfoForm supplies the project file,
                    // project path and project languages.
                    ImportFile(filename, pInfoForm);
                }
                catch (Exception ex)
                {
                    // The error text from the static overload, such as an empty file, an
                    // unsupported format or a duplicate name, is shown to the user.
                    trProgress.Abort();
                    XtraMessageBox.Show(string.Format("导入文件失败，错误原因：{0}", ex.Message), "Transmate",
                                     MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                finally
                {
                    trProgress.Abort();
                }
                // After a successful import the grid is reloaded and focus moves to its last row.
                trProgress.Abort();
                simpleButton2_Click(null, null);
                gridView2.MoveLast();
            }
        }
        /// <summary>
        /// 进度条
        /// </summary>
        public void Progress()
        {
            // When called on a thread other than the form's creator, which is the case when
            // started as a Thread target, the progress form is shown modally and blocks that
            // thread until it closes or the thread is aborted; on the form's own thread it is
            // closed at once.
            XtraTheProgressBar xtp = new XtraTheProgressBar();
            if (InvokeRequired)
            {
                xtp.ShowDialog();
            }
            else
            {
                xtp.Close();
            }
        }

        #region 内部导入文件
        /// <summary>
        /// Validates the chosen file, copies a utx and its source document into a project subfolder
        /// when needed, parses the file with a TranslationForm, appends a File entry to the project
        /// XML and saves the utx; every rejection is thrown as an exception for the caller to show.
        /// </summary>
        private static void ImportFile(string filename, XtraProjectInfoForm p)
        {
            //创建Transmate项目文件后导入文件
            string[] files = new[] { ".utx", ".doc", ".docx", ".xlsx", ".xls", ".pptx", ".ppt", ".wps", ".et", ".xml", ".txt" };
            FileInfo fi = new FileInfo(filename);
            // An empty file is rejected before its extension is checked.
            if (fi.Length == 0)
            {
                throw new Exception("文件内容为空");
            }
            bool Is = files.Contains(fi.Extension.ToLower());
            if (!Is)
            {
                throw new Exception("该文件格式暂时不被支持。");
            }
            //判断文件是否已经在列表中存在
            if (File.Exists(p.MessagePath))
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(p.MessagePath);
                // The XPath //File[...] searches the whole project file, so a file is rejected if
                // any entry has the same FileName, even when it comes from another folder.
                XmlNode file = xmlDoc.DocumentElement.SelectSingleNode("//File[FileName=" + XPathLiteral(fi.Name) + "]");
                if (file != null)
                {
                    throw new Exception("同名文件已经存在");
                }
            }
            string utxPath = string.Empty;
            string sidePath = string.Empty;
            //项目导入时同时导入相应子项目
            bool isUtxFile = filename.EndsWith("utx", StringComparison.OrdinalIgnoreCase);
            // Any open splash form is closed before further work.
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.CloseForm();
            }
            // A utx is only copied into the project when the project file exists; otherwise it is
            // parsed where it is.
            if (isUtxFile && File.Exists(p.MessagePath))
            {
                var sourXdoc = new XmlDocument();
                sourXdoc.Load(filename);
                // The language attributes of the head element are compared only when they are
                // present, so a utx without them is accepted.
                var msgNode = sourXdoc.DocumentElement.SelectSingleNode("//head");
                if (msgNode.Attributes["SourceLanguage"] != null
                    && msgNode.Attributes["SourceLanguage"].Value != p.ProjectSourceLanguage)
                {
                    throw new Exception("Utx文件源语言与项目源语言不一致。");
                }
                if (msgNode.Attributes["TargetLanguage"] != null
                    && msgNode.Attributes["TargetLanguage"].Value != p.ProjectTargetLanguage)
                {
                    throw new Exception("Utx文件目标语言与项目目标语言不一致。");
                }

                // The subfolder is named after the utx without its extension and sits beside the
                // project file: project D:\P\p.xml with E:\x\doc1.utx gives D:\P\doc1.
                string apath = Path.GetDirectoryName(p.MessagePath);
                string spath = Path.Combine(apath, Path.GetFileNameWithoutExtension(filename));
                //创建文件对应的文件夹
                if (!Directory.Exists(spath))
                {
                    Directory.CreateDirectory(spath);
                }
                //复制源文件
                if (msgNode.Attributes["SourceDocumentPath"] != null
                    && File.Exists(msgNode.Attributes["SourceDocumentPath"].Value))
                {
                    // File.Copy is called without overwrite, so it throws if a file with that name
                    // already exists in the subfolder.
                    sidePath = Path.Combine(spath, Path.GetFileName(msgNode.Attributes["SourceDocumentPath"].Value));
                    File.Copy(msgNode.Attributes["SourceDocumentPath"].Value, sidePath);
                    //修改utx中相应源文件路径
                    msgNode.Attributes["SourceDocumentPath"].Value = sidePath;
                }
                //修改项目文件路径
                if (msgNode.Attributes["SourceDocumentPath"] != null)
                {
                    // The project copy of the utx is saved with the new paths; the utx chosen by the
                    // user is left as it is.
                    msgNode.Attributes["LitePath"].Value = p.MessagePath;
                    sourXdoc.Save(Path.Combine(spath, Path.GetFileName(filename)));
                }
                //复制utx
                string utxtPath = Path.Combine(spath, Path.GetFileName(filename));
                // A utx without a SourceDocumentPath attribute is copied unchanged, overwriting
                // any earlier copy.
                if (msgNode.Attributes["SourceDocumentPath"] == null)
                {
                    File.Copy(filename, utxtPath, true);
                }
                // From here both filename and utxPath name the project copy, so the FilePath and
                // UtxPath of a utx entry are equal.
                filename = utxtPath;//后来复制的utx
                utxPath = utxtPath;
            }
            //创建项目同时修改相应路径
            TranslationForm tf = new TranslationForm(filename, p.ProjectPath);
            // For non-utx files the TranslationForm decides where the working utx and the side
            // file are written.
            if (!isUtxFile)
            {
                utxPath = tf.UtxFilePath;
                sidePath = tf.SideFile;
            }
            // An empty utxPath means the parse produced no working file, which is reported as an
            // error.
            if (!string.IsNullOrEmpty(utxPath))
            {
                int allcount = tf.AllWordCount;
                //写入项目文件
                if (File.Exists(p.MessagePath))
                {
                    var xdoc = new XmlDocument();
                    xdoc.Load(p.MessagePath);
                    XmlNode root = xdoc.DocumentElement;
                    if (root != null)
                        foreach (XmlNode xn in root)
                        {
                            if (xn.Name == "ProjectInformation")
                            {
                                var fail = xdoc.CreateElement("File");
                                // FileName keeps the name of the chosen file, while FilePath may
                                // name the copy inside the project folder.
                                CreateNode(xdoc, fail, "FileName", fi.Name);
                                CreateNode(xdoc, fail, "FilePath", filename);
                                CreateNode(xdoc, fail, "SideFile", sidePath);
                                CreateNode(xdoc, fail, "UtxPath", utxPath);
                                CreateNode(xdoc, fail, "OriginalCount", allcount.ToString());
                                CreateNode(xdoc, fail, "Translatedcount", "0");
                                CreateNode(xdoc, fail, "SourceLanguage", p.ProjectSourceLanguage);
                                CreateNode(xdoc, fail, "TargetLanguage", p.ProjectTargetLanguage);
                                xn.AppendChild(fail);
                            }
                        }
                    xdoc.Save(p.MessagePath);
                    // The data source gets the project languages and the project file as Litepath
                    // before the utx is written.
                    tf.DataSource.SouLang = p.ProjectSourceLanguage;
                    tf.DataSource.TranLang = p.ProjectTargetLanguage;
                    tf.DataSource.Litepath = p.MessagePath;
                    tf.Save(utxPath);
                }
            }
            else
            {
                throw new Exception(string.Format("导入文件失败,{0}数据为空", filename));
            }
        }
        #endregion
        #endregion
        #endregion

        #region 内部方法
        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }


        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The list is cleared and the grid unbound first, so a missing project file leaves an
            // empty grid.
            _myfilelist.Clear();

            // Shows the file panel and hides panelControl3 and panelControl8.
            panelControl2.Visible = true;
            panelControl3.Visible = false;
            panelControl8.Visible = false;
            gridControl2.DataSource = null;
            var doc = new XmlDocument();
            if (!File.Exists(Messpaths)) { return; }
            doc.Load(Messpaths);
            if (doc.DocumentElement != null)
            {
                // Selects the Name node under ProjectInformation whose ProjectName child equals
                // projectName.
                XmlNode root = doc.DocumentElement.SelectSingleNode("ProjectInformation/Name[ProjectName=" + XPathLiteral(projectName) + "]");
                if (root != null)
                {
                    XmlNode xn = root.SelectSingleNode("FileInf");
                    if (xn != null)
                    {
                        // The FileInf text is a path to a second XML file, and the File entries
                        // are read from that file; Load throws if the path does not exist.
                        string txt = xn.InnerText;
                        var doc1 = new XmlDocument();
                        doc1.Load(txt);
                        var root1 = doc1.DocumentElement;
                        if (root1 != null)
                            foreach (XmlNode xn1 in root1)
                            {
                                if (xn1.Name == "ProjectInformation")
                                {
                                    XmlNodeList xml = xn1.ChildNodes;
                                    foreach (XmlNode x in xml)
                                    {
                                        if (x.Name == "File")
                                        {
                                            var filels = x.ChildNodes;
                                            MyFileinfo mfi = new MyFileinfo();
                                            foreach (var xm in filels)
                                            {
                                                if (((XmlNode)xm).Name == "FileName")
                                                {
                                                    mfi.FileName = ((XmlNode)xm).InnerText;
                                                }
                                                if (((XmlNode)xm).Name == "FilePath")
                                                {
                                                    mfi.FilePath = ((XmlNode)xm).InnerText;

                                                }
                                                if (((XmlNode)xm).Name == "OriginalCount")
                                                {
                                                    // Convert.ToInt32 throws a FormatException for
                                                    // non-numeric counts, which ends the reload.
                                                    mfi.OriginalCharacters = Convert.ToInt32(((XmlNode)xm).InnerText.Trim());
                                                }
                                                if (((XmlNode)xm).Name == "Translatedcount")
                                                {
                                                    mfi.TranslationWords = Convert.ToInt32(((XmlNode)xm).InnerText.Trim());

                                                }
                                                if (((XmlNode)xm).Name == "SourceLanguage")
                                                {
                                                    mfi.SourceLanguage = ((XmlNode)xm).InnerText.Trim();

                                                }
                                                if (((XmlNode)xm).Name == "TargetLanguage")
                                                {
                                                    mfi.TargetLanguage = ((XmlNode)xm).InnerText.Trim();
                                                }
                                                if (((XmlNode)xm).Name == "SideFile")
                                                {
                                                    mfi.SideFile = ((XmlNode)xm).InnerText;


                                                }
                                                if (((XmlNode)xm).Name == "UtxPath")
                                                {

                                                    mfi.UtxPath = ((XmlNode)xm).InnerText;

                                                }
                                            }
                                            // The ratio is rounded to two places before scaling:
                                            // 250 translated of 1000 gives 0.25 and "25%"; a zero
                                            // original count shows "0%" and avoids dividing by
                                            // zero.
                                            if (mfi.OriginalCharacters > 0)
                                            {
                                                double progressstr = Math.Round(Convert.ToDouble(mfi.TranslationWords) / mfi.OriginalCharacters, 2);
                                                mfi.Progress = (progressstr * 100) + "%";
                                            }
                                            else
                                            {
                                                mfi.Progress = 0 + "%";
                                            }

                                            _myfilelist.Add(mfi);
                                        }
                                    }
                                }
                            }
                    }

                }
            }
            // The project languages are taken from the first entry; with no entries, the previous
            // values stay in place.
            if (_myfilelist.Count > 0)
            {
                projectSourceLanguage = _myfilelist[0].SourceLanguage;
                projectTargetLanguage = _myfilelist[0].TargetLanguage;
                gridControl2.DataSource = _myfilelist;
            }
        }
        #endregion
        #region 记忆库管理

        /// <summary>
        /// 添加记忆库到项目中
        /// </summary>
        public void MemAddToLst()
        {
            // Only uetm files are offered for adding.
            openFileDialog1.Filter = "uetm files|*.uetm";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "添加记忆库";
            string memorypath = "";
            List<MemoryClass> lstm = new List<MemoryClass>();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                memorypath = openFileDialog1.FileName;
            }
            else
            {
                return;
            }
            // The duplicate check compares exact path strings, so a path that differs only in
            // letter case is not treated as the same memory.
            foreach (MemoryClass memcls in listmc)
            {
                if (memcls.MemoryPaths == memorypath)
                {
                    XtraMessageBox.Show("该文件在列表中已存在", "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            FileInfo fi = new System.IO.FileInfo(memorypath);
            MemoryClass mc = new MemoryClass();
            mc.MemoryName = fi.Name;
            mc.MemoryPaths = memorypath;
            mc.MemoriesSourceLanguage = projectSourceLanguage;
            mc.MemoryTargetLanguages = projectTargetLanguage;

            lstm.Add(mc);
            XmlDocument doc = new XmlDocument();
            // A new Memory entry goes under each MemoryManagement node of the user project file,
            // starting with UseState and UpdateStatus set to "false" and the current project
            // languages.
            doc.Load(UserProPath);
            XmlNode xn = doc.DocumentElement;
            if (xn != null)
                foreach (XmlNode xm in xn)
                {
                    if (xm.Name == "MemoryManagement")
                    {
                        XmlElement xmlTitle = doc.CreateElement("Memory");
                        CreateNode(doc, xmlTitle, "UseState", "false");
                        CreateNode(doc, xmlTitle, "UpdateStatus", "false");
                        CreateNode(doc, xmlTitle, "MemoryName", fi.Name);
                        CreateNode(doc, xmlTitle, "MemoryPaths", memorypath);
                        CreateNode(doc, xmlTitle, "Source", projectSourceLanguage);
                        CreateNode(doc, xmlTitle, "Target", projectTargetLanguage);
                        xm.AppendChild(xmlTitle);
                    }
                }
            doc.Save(UserProPath);
            XtraMessageBox.Show("记忆库添加到列表成功", "Transmate");
            // The memory grid is reloaded from disk and focus moves to its last row.
            GetMemoryFile();
            gridView3.MoveLast();
        }
        public void MemNew()
        {
            // The dialog creates the memory; after it closes, the grid is reloaded so any new
            // entry appears.
            XtraCreatingCorpora xcc = new XtraCreatingCorpora(UserProPath, projectSourceLanguage, projectTargetLanguage, projectName, "创建记忆库");
            xcc.ShowDialog();
            GetMemoryFile();
            gridView3.MoveLast();
        }

        public void MemEdit()
        {
            int row = gridView3.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            // Column 3 of the memory grid holds the memory file path.
            MemoryPaths = gridView3.GetRowCellValue(row, gridView3.Columns[3]).ToString().Trim();
            if (!File.Exists(MemoryPaths))
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate",
                              MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            FileInfo fi = new System.IO.FileInfo(MemoryPaths);
            // MemoryPaths and MemoryName are set as fields before eg() is called.
            MemoryName = fi.Name;
            eg();

        }
        public void MemDelete()
        {

            int row = gridView3.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            // The path in column 3 is the key used to find Memory entries in both XML files.
            string mpath = gridView3.GetRowCellValue(row, gridView3.Columns[3]).ToString().Trim();
            if (XtraMessageBox.Show("请确定是否删除当前文件", "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Deletion removes matching Memory entries from the user project file, then from
                // the project file, then deletes the memory file on disk.
                XmlDocument xd = new XmlDocument();
                xd.Load(UserProPath);
                XmlNode xn = xd.DocumentElement;
                if (xn != null)
                    foreach (XmlNode xm in xn)
                    {
                        if (xm.Name == "MemoryManagement")
                        {
                            XmlNodeList xml = xm.ChildNodes;
                            foreach (XmlNode x in xml)
                            {
                                if (x.Name == "Memory")
                                {
                                    var filels = x.ChildNodes;
                                    foreach (var xdd in filels)
                                    {
                                        if (((XmlNode)xdd).Name == "MemoryPaths" && mpath == ((XmlNode)xdd).InnerText)
                                        {
                                            // Every Memory entry whose MemoryPaths equals the
                                            // selected path is removed from its MemoryManagement
                                            // node.
                                            xm.RemoveChild(x);
                                        }
                                    }
                                }
                            }
                        }
                    }
                xd.Save(UserProPath);

                XmlDocument docp = new XmlDocument();
                docp.Load(Messpaths);
                XmlNode xnp = docp.DocumentElement;
                if (xnp != null)
                    foreach (XmlNode xmp in xnp)
                    {
                        if (xmp.Name == "MemoryManagement")
                        {
                            XmlNodeList xmlp = xmp.ChildNodes;
                            foreach (XmlNode xp in xmlp)
                            {
                                if (xp.Name == "Memory")
                                {
                                    var filels = xp.ChildNodes;
                                    MyProjectInfo pro = new MyProjectInfo();
                                    foreach (var xdd in filels)
                                    {
                                        if (((XmlNode)xdd).Name == "MemoryPaths" && mpath == ((XmlNode)xdd).InnerText)
                                        {
                                            xmp.RemoveChild(xp);

                                        }
                                    }
                                }
                            }
                        }
                    }
                try
                {
                    // The user project file is already saved outside this try; only saving the
                    // project file, deleting the memory file and reloading report errors here.
                    docp.Save(Messpaths);
                    if (File.Exists(mpath))
                    {
                        File.Delete(mpath);
                    }
                    GetMemoryFile();
                    // Focus moves to the row above the deleted one; deleting row 0 gives a handle
                    // of -1.
                    gridView3.FocusedRowHandle = (row - 1);

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Transmate",
                                 MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

            }

        }
        #endregion
    }
}
