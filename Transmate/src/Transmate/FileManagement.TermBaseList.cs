/*
 * Manages the project's list of term bases from the file management form. It covers attaching an
 * existing .uetb file, creating one through a dialog, handing the focused one's path and name on
 * through TermPath and TermName, removing it, and moving terms in and out of it. Each action that
 * works on a selected base reads the file path from column 3 of the focused gridView4 row and
 * stops when no row is focused. The list is stored in the XML file at UserProPath as
 * TerminologyDatabase entries under TerminologyManagement elements, and adding or deleting
 * rewrites that file before GetTermbaseFile refreshes the grid. Imports and exports go through
 * TermFileSwrvice, using the project's source and target languages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using UEFrame.FileOperate;
using UEFrame.FileStyle;
using QuaraTia;

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
           #region 添加术语库法
        /// <summary>
        /// 添加术语库到列表
        /// </summary>
        public void TermAddToList()
        {            
            // The dialog only offers .uetb files, and its file name is cleared so an earlier
            // selection is not shown again.
            this.openFileDialog1.Filter = "uetb files|*.uetb";
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Title = "添加术语库";
            this.openFileDialog1.FileName = "";
            string filepath = "";
            List<GlossaryClass> newListgc = new List<GlossaryClass>();
            // Cancelling the dialog returns before anything is read or written, so the project
            // file stays untouched.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filepath = openFileDialog1.FileName;
            }
            else
            {
                
                return;
            }
            // Duplicates are found by exact, case-sensitive string comparison of the chosen path
            // with each path already in listgc. A match stops the method with a message before
            // anything is written.
            foreach(GlossaryClass g in listgc)
            {
                if(g.TerminologyDatabasePath == filepath)
                {
                    XtraMessageBox.Show("该文件在列表中已存在", "Transmate");
                    return;
                }
            }
           
           
            // FileInfo supplies the bare file name, so D:\terms\glossary.uetb yields
            // glossary.uetb, which is stored as the entry's TerminologyDatabaseName.
            FileInfo topath = new FileInfo(filepath);
             
                 GlossaryClass gc = new GlossaryClass();
                 gc.TerminologyDatabaseName = topath.Name;
                 gc.TerminologyDatabasePath = filepath;
                 gc.TerminologySourceLanguage = projectSourceLanguage;
                 gc.TermTargetLanguage = projectTargetLanguage;
                 newListgc.Add(gc);

            // The project file is loaded fresh from UserProPath, so the new entry is appended to
            // its current contents on disk.
            XmlDocument doc = new XmlDocument();
            doc.Load(UserProPath);
            XmlNode root = doc.DocumentElement;
            foreach (XmlNode nd in root)
            {
                // Each TerminologyManagement child of the root gets its own new entry. If there is
                // none, the file is still saved unchanged and the success message still appears.
                if (nd.Name == "TerminologyManagement")
                {                   
                    // The entry starts with UseState and UpdateStatus set to "false" and an empty
                    // description, and records the project's language pair as Source and Target.
                    XmlElement node2 = doc.CreateElement("TerminologyDatabase");
                    CreateNode(doc, node2, "UseState", "false");
                    CreateNode(doc, node2, "UpdateStatus", "false");
                    CreateNode(doc, node2, "TerminologyDatabaseName", topath.Name);
                    CreateNode(doc, node2, "TerminologyDatabasePath", filepath);
                    CreateNode(doc, node2, "GlossaryDescription", "");
                    CreateNode(doc, node2, "Source", projectSourceLanguage);
                    CreateNode(doc, node2, "Target", projectTargetLanguage);
                    nd.AppendChild(node2);

                }
            }
            // The file is saved before GetTermbaseFile runs, and the grid is refreshed before
            // MoveLast, so the focus lands on the last row of the rebuilt list.
            doc.Save(UserProPath);
            XtraMessageBox.Show("术语库添加到列表成功", "Transmate");
            GetTermbaseFile();
            gridView4.MoveLast();
        }
        #endregion
         #region 新建
        /// <summary>
        ///  新建术语库
        /// </summary>
        public void TermNew()
        {            
            string flag = "创建术语库";
            XtraCreatingCorpora formnew = new XtraCreatingCorpora(UserProPath,projectSourceLanguage,projectTargetLanguage,ProjectName,flag);//新建术语库            
            // ShowDialog blocks until the dialog closes, so the grid refresh and the move to the
            // last row always run afterwards, whether or not a base was created.
            formnew.ShowDialog();
            GetTermbaseFile();
            gridView4.MoveLast();
         }
        #endregion 

        #region 编辑
        /// <summary>
        /// 编辑术语
        /// </summary>
        public void TermEdit()
        {
            // A negative handle means no data row is focused, so there is nothing to act on.
            int row = gridView4.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            // Column 3 of gridView4 holds the base's file path, which is trimmed before use. A
            // missing file stops the action with a message, so a dead path is not passed on.
            TermPath = gridView4.GetRowCellValue(row, gridView4.Columns[3]).ToString().Trim();
            if (!File.Exists(TermPath))
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // TermPath and TermName are both assigned before eh() is called, so they describe the
            // focused base at that point. TermName is the file name without its folder.
            FileInfo topath = new FileInfo(TermPath);
            TermName = topath.Name;
            eh();
        }

        #endregion

        #region 删除术语
        /// <summary>
        /// 删除术语
        /// </summary>
        public void TermDelete()
        {
            string utermpath = string.Empty;           
            int row = gridView4.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            // Nothing is changed unless the user confirms with OK, and the path is read only after
            // confirmation.
            if (XtraMessageBox.Show("确认删除？", "Transmate", System.Windows.Forms.MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK)
            {
                utermpath = gridView4.GetRowCellValue(row, gridView4.Columns[3]).ToString().Trim();

                // In the first pass, the entry whose TerminologyDatabasePath text exactly equals
                // the focused row's trimmed path is removed from the project file at UserProPath.
                // That file is then saved.
                XmlDocument doc = new XmlDocument();
                doc.Load(UserProPath);
                XmlNode root = doc.DocumentElement;
                if (root != null)
                {
                    foreach (XmlNode nd in root)
                    {
                        if (nd.Name == "TerminologyManagement")
                        {
                            XmlNodeList nl = nd.ChildNodes;
                            foreach (XmlNode nd1 in nl)
                            {
                                if (nd1.Name == "TerminologyDatabase")
                                {
                                    XmlNodeList nl1 = nd1.ChildNodes;
                                    foreach (XmlNode nd2 in nl1)
                                    {
                                        if (nd2.Name == "TerminologyDatabasePath" && utermpath == nd2.InnerText)
                                        {
                                            nd.RemoveChild(nd1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                doc.Save(UserProPath);

                // The second pass repeats the same match on the XML file at Messpaths, so the base
                // is removed from both files. The first document is saved before this one is
                // loaded.
                XmlDocument Messdoc = new XmlDocument();
                Messdoc.Load(Messpaths);

                XmlNode Messroot = Messdoc.DocumentElement;
                if (Messroot != null)
                {
                    foreach (XmlNode Messnd in Messroot)
                    {
                        if (Messnd.Name == "TerminologyManagement")
                        {
                            XmlNodeList Messnl = Messnd.ChildNodes;
                            foreach (XmlNode Messnd1 in Messnl)
                            {
                                if (Messnd1.Name == "TerminologyDatabase")
                                {
                                    XmlNodeList Messnl1 = Messnd1.ChildNodes;
                                    foreach (XmlNode Messnd2 in Messnl1)
                                    {
                                        if (Messnd2.Name == "TerminologyDatabasePath" && utermpath == Messnd2.InnerText)
                                        {
                                            Messnd.RemoveChild(Messnd1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Inside the try block the order is: save the second file, delete the .uetb from
                // disk if it still exists, then refresh the grid. The empty catch swallows any
                // failure without a message and skips the remaining steps, while the first file
                // stays saved.
                try
                {
                    Messdoc.Save(Messpaths);
                    if (File.Exists(utermpath))
                    {
                        File.Delete(utermpath);
                    }
                    GetTermbaseFile();
                    // Focus moves to the row above the removed one, so deleting row 4 focuses row
                    // 3.
                    gridView4.FocusedRowHandle = row - 1;
                    
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 导入
        /// <summary>
        /// 导入术语库
        /// </summary>
        public void TermImport()
        {
            int row = gridView4.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            // The target base is read from column 3, and the import is refused with a message if
            // that .uetb file no longer exists.
            string uetbpath = gridView4.GetRowCellValue(row, gridView4.Columns[3]).ToString().Trim();
            if (!File.Exists(uetbpath))
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            // A combined filter lists every supported type first, followed by one filter per type.
            // The switch below goes by the file's extension, not by the chosen filter.
            ofd.Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltb)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltb|文本文件|*.txt|Excel工作簿(Excel)|*.xlsx|Excel 97-2003 工作簿|*.xls|tbx文件|*.tbx|tmx文件|*.tmx|sdltb格式文件|*.sdltb";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo topath = new FileInfo(ofd.FileName);
                // The extension is lower-cased, so Terms.TXT and terms.txt both take the .txt
                // branch. Any other extension matches no case and nothing happens.
                switch (topath.Extension.ToLower())
                {
                    #region txt文件
                    case ".txt":
                        {
                            // Text and Excel imports open XtraTermForm with termpage, termgroup
                            // and the chosen file. Its boolean argument is false here and true in
                            // both Excel branches.
                            XtraTermForm formterm = new XtraTermForm(projectSourceLanguage, projectTargetLanguage, termpage, termgroup, false, ofd.FileName);            //导入txt
                            formterm.ShowDialog();
                            // The import continues only if the dialog's Result is true. The file
                            // inserted is formterm.TermPath with the dialog's TT setting, not
                            // necessarily ofd.FileName.
                            if (formterm.Result)
                            {

                                try
                                {

                                    TermFileSwrvice TFS = new TermFileSwrvice();
                                    string extension = System.IO.Path.GetExtension(formterm.TermPath);

                                    // A .uetb path returned by the dialog is skipped without a
                                    // message. Any other extension goes to InsertTerm, which
                                    // writes into the focused base at uetbpath. A count of 25
                                    // reports "一共导入25条", and zero shows the already-exists
                                    // message.
                                    if (extension != null && !extension.ToLower().Equals(".uetb"))
                                    {
                                        int count = TFS.InsertTerm(formterm.TermPath, projectSourceLanguage, projectTargetLanguage, formterm.TT, uetbpath);
                                        if (count > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("术语库文件导入成功！一共导入{0}条", count), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("内容在该术语库中已经存在", "Transmate");
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }


                            }

                            break;
                        }
                    #endregion
                    #region excel文件
                    // The .xlsx and .xls branches are identical: both build XtraTermForm with true
                    // and insert from the path and TT it returns.
                    case ".xlsx":
                        {
                            try
                            {
                                XtraTermForm formexcel = new XtraTermForm(projectSourceLanguage, projectTargetLanguage, termpage, termgroup, true, ofd.FileName);           //导入EXCEL
                                formexcel.ShowDialog();
                                if (formexcel.Result)
                                {
                                    TermFileSwrvice TFS = new TermFileSwrvice();
                                    string extension = System.IO.Path.GetExtension(formexcel.TermPath);
                                    if (extension != null && !extension.ToLower().Equals(".uetb"))
                                    {
                                        int count = TFS.InsertTerm(formexcel.TermPath, projectSourceLanguage, projectTargetLanguage, formexcel.TT, uetbpath);
                                        if (count > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("术语库文件导入成功！一共导入{0}条", count), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("内容在该术语库中已经存在", "Transmate");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            break;
                        }
                    case ".xls":
                        {
                            try
                            {
                                XtraTermForm formexcel = new XtraTermForm(projectSourceLanguage, projectTargetLanguage, termpage, termgroup, true, ofd.FileName);           //导入EXCEL
                                formexcel.ShowDialog();
                                if (formexcel.Result)
                                {
                                    TermFileSwrvice TFS = new TermFileSwrvice();
                                    string extension = System.IO.Path.GetExtension(formexcel.TermPath);
                                    if (extension != null && !extension.ToLower().Equals(".uetb"))
                                    {
                                        int count = TFS.InsertTerm(formexcel.TermPath, projectSourceLanguage, projectTargetLanguage, formexcel.TT, uetbpath);
                                        if (count > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("术语库文件导入成功！一共导入{0}条", count), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("内容在该术语库中已经存在", "Transmate");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            break;
                        }
                    #endregion
                    #region tbx文件
                    // TBX, TMX and SDLTB imports first parse the file into a MemoryFields list and
                    // then insert the whole list at once. The message shows both the parsed total
                    // and the inserted count, so 120 parsed and 80 inserted gives "总条数120条，导入80条".
                    case ".tbx":
                        {
                            try
                            {
                                //TBX格式
                                List<MemoryFields> listterm = new List<MemoryFields>();
                                TermFileSwrvice tfs = new TermFileSwrvice();
                                // this.filepath is set before the parameterless ImportTBXFile
                                // call. In this branch it is the only place the chosen file name
                                // is handed on.
                                this.filepath = ofd.FileName;
                                int count = 0;
                                listterm = ImportTBXFile();

                                // A null or empty list skips insertion and shows no message at
                                // all.
                                if (listterm != null && listterm.Count > 0)
                                {
                                    count = tfs.InsertTerm(listterm, projectSourceLanguage, projectTargetLanguage, uetbpath);
                                    if (count > 0)
                                    {
                                        XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，导入{1}条", listterm.Count, count), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("文件格式不正确或内容在该术语库中已经存在", "Transmate");
                                    }
                                }

                            }

                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            break;
                        }
                    #endregion
                    #region tmx文件
                    case ".tmx":
                        {
                            //tmx格式
                            {
                                try
                                {
                                    List<MemoryFields> listterm = new List<MemoryFields>();
                                    TermFileSwrvice tfs = new TermFileSwrvice();
                                    this.filepath = ofd.FileName;
                                    int count = 0;
                                    // As with TBX, this.filepath is assigned before the
                                    // parameterless ImportTMXFile call. The inner try reports
                                    // errors from insertion, and the outer one catches errors from
                                    // parsing.
                                    listterm = ImportTMXFile();
                                    if (listterm != null && listterm.Count > 0)
                                    {
                                        {
                                            try
                                            {
                                                count = tfs.InsertTerm(listterm, projectSourceLanguage, projectTargetLanguage, uetbpath);
                                                if (count > 0)
                                                {
                                                    XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，导入{1}条", listterm.Count, count), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show("内容在该术语库中已经存在", "Transmate");
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                            }
                                        }
                                    }

                                }

                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }
                                break;
                            }
                        }
                    #endregion
                    #region sdltb文件
                    case ".sdltb":
                        {
                            //sdltb格式
                            {
                                try
                                {
                                    // SDLTB parsing goes through XtraTermbaseData.ImportsdltbFile,
                                    // which receives the file name and the project language pair
                                    // directly. this.filepath is still updated to the chosen file.
                                    XtraTermbaseData xtd = new XtraTermbaseData();
                                    List<MemoryFields> listTerm = new List<MemoryFields>();
                                    TermFileSwrvice tfs = new TermFileSwrvice();
                                    this.filepath = ofd.FileName;
                                    int i = 0;
                                    listTerm = xtd.ImportsdltbFile(ofd.FileName, projectSourceLanguage, projectTargetLanguage);
                                    if (listTerm != null && listTerm.Count > 0)
                                    {
                                        {
                                            try
                                            {

                                                i = tfs.InsertTerm(listTerm, projectSourceLanguage, projectTargetLanguage, uetbpath);
                                                // When nothing is inserted, this branch shows its
                                                // message with a warning icon, and its outer catch
                                                // uses the Asterisk icon.
                                                if (i > 0)
                                                {
                                                    XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", listTerm.Count, i), "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Transmate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }
                                break;
                            }
                        }
                        #endregion
                }
            }
        }
        #endregion 

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        public void TermExport()
        {            int row = gridView4.FocusedRowHandle;
                    // The same guard as in the import applies here: no focused row, or a missing
                    // .uetb file, ends the export before the save dialog opens.
                    if (row < 0)
                    {
                        return;
                    }
                    string uetbpath = gridView4.GetRowCellValue(row, gridView4.Columns[3]).ToString().Trim();
                    if (!File.Exists(uetbpath))
                    {
                        XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }
            SaveFileDialog sfd = new SaveFileDialog();
            // FilterIndex is 1-based and follows the filter order, so 1 is txt, 2 xlsx, 3 xls, 4
            // tbx and 5 tmx. The switch uses the chosen filter, not the extension typed into the
            // file name.
            sfd.Filter = "文本文件(*.txt)|*.txt|Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx文件(*.tbx)|*.tbx;|tmx文件(*.tmx)|*.tmx";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                    switch (sfd.FilterIndex)
                    {
                        //txt
                        case 1:
                            {
                                try
                                {

                                   // The text export first shows XtraExportPresentation with
                                   // false, termpagename and termgroupname. It continues only if
                                   // the dialog's Result is true, and the dialog's TT value picks
                                   // the line layout.
                                   XtraExportPresentation formexport = new XtraExportPresentation(projectSourceLanguage, projectTargetLanguage, termpagename, termgroupname, false, sfd.FileName);
                                    formexport.ShowDialog();
                                    if (formexport.Result)
                                    {
                                        TermFileSwrvice tfs = new TermFileSwrvice();
                                        List<MemoryFields> listterm = new List<MemoryFields>();
                                        // QueryTerm is given the project language pair and the
                                        // focused base's path. An empty result creates no file and
                                        // shows the no-data message.
                                        listterm = tfs.QueryTerm(projectSourceLanguage, projectTargetLanguage,uetbpath);
                                        if (listterm.Count > 0)
                                        {
                                            // FileMode.Create replaces any existing file at the
                                            // chosen path with an empty one before writing.
                                            FileStream fs = new FileStream(sfd.FileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                                            // The text export is written in UTF-8, so terms in any
                                            // language keep their characters.
                                            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                            // OrigTran writes each pair on two lines, source
                                            // first, then target. Term writes one tab-separated
                                            // line per pair, so apple and pomme become
                                            // "apple\tpomme\r\n".
                                            if (formexport.TT == TermType.OrigTran)
                                            {
                                                foreach (var item in listterm)
                                                {
                                                    sw.WriteLine(item.Orig);
                                                    sw.WriteLine(item.Tran);
                                                }
                                            }
                                            if (formexport.TT == TermType.Term)
                                            {
                                                foreach (var item in listterm)
                                                {
                                                    sw.Write(item.Orig+"\t"+item.Tran+"\r\n");
                                                }
                                            }
                                            // The writer is closed before the stream so its
                                            // buffered text is flushed into the file.
                                            sw.Close();
                                            fs.Close();
                                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", listterm.Count), "Transmate");
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("术语库中没有数据","Transmate");
                                        }
                                    }
                                   
                                }
                                catch(Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Transmate");
                                }             
                                break;
                            }
                        //excel
                        case 2:
                            {
                                // The xlsx branch has no preview dialog and no try block. It
                                // converts the list with list2Datatable and writes it to Sheet1.
                                // The message shows the returned count minus one, so a return of
                                // 101 reports 100, and zero or less shows the no-data message.
                                TermFileSwrvice tfs = new TermFileSwrvice();
                                List<MemoryFields> listterm = new List<MemoryFields>();
                                listterm = tfs.QueryTerm(projectSourceLanguage, projectTargetLanguage,uetbpath);
                                CreateExcel ce = new CreateExcel();                             
                                int count = ce.DataTableToExcel(sfd.FileName, ce.list2Datatable<MemoryFields>(listterm), "Sheet1", true);                          
                                if (count > 0)
                                {
                                    XtraMessageBox.Show(string.Format("成功导出{0}条数据", count-1), "Transmate");
                                }
                                else
                                {
                                    XtraMessageBox.Show("术语库中没有数据","Transmate");
                                }
                                break;
                            }
                        case 3:
                            {
                                TermFileSwrvice tfs = new TermFileSwrvice();
                                List<MemoryFields> listterm = new List<MemoryFields>();
                                listterm = tfs.QueryTerm(projectSourceLanguage, projectTargetLanguage,uetbpath);
                                CreateExcel ce = new CreateExcel();
                                // The legacy .xls format allows at most 65536 rows per sheet, so
                                // with the header row longer lists are cut to their first 65535
                                // terms and the user is told the export is incomplete.
                                if (listterm.Count <= 65535)
                                {
                                    // A return of 1 gives count - 1 equal to 0, so the failure
                                    // message is shown instead of a count.
                                    int count = ce.DataTableToExcel(sfd.FileName, ce.list2Datatable<MemoryFields>(listterm), "Sheet1", true);
                                    XtraMessageBox.Show((count - 1) > 0 ? string.Format("成功导出{0}条数据", count-1) : "导出失败", "Transmate");
                                }
                                else 
                                {
                                    // For 70000 terms, Take(65535) keeps the first 65535 in list
                                    // order and the remaining 4465 are not written.
                                    int count = ce.DataTableToExcel(sfd.FileName, ce.list2Datatable<MemoryFields>(listterm.Take(65535).ToList<MemoryFields>()), "Sheet1", true);
                                    // The truncated message always states 65535 rather than the
                                    // returned count.
                                    XtraMessageBox.Show((count - 1) > 0 ? string.Format("未完整导出，导出{0}条数据（超出Xls最大索引，建议导出为Xlsx）",65535) : "导出失败", "Transmate");
                                }          
                                break;
                            }
                        //tbx
                        case 4:
                            {
                                // The TBX document is built in memory. It starts with an XML
                                // declaration, then a martif root with type TBX and a martifHeader
                                // holding a title, a source note and an XCS reference in
                                // encodingDesc.
                                XmlDocument doc1 = new XmlDocument();

                                XmlNode node1 = doc1.CreateXmlDeclaration("1.0", "utf-8", null);
                                doc1.AppendChild(node1);

                                // 创建节点martif   
                                XmlElement martif = doc1.CreateElement("martif");
                                martif.SetAttribute("type", "TBX");
                                martif.SetAttribute("xml:lang", "en");

                                // 创建节点martifHeader
                                XmlNode martifHeader = doc1.CreateElement("martifHeader");
                                XmlNode fileDesc = doc1.CreateElement("fileDesc");
                                XmlNode titleStmt = doc1.CreateElement("titleStmt");
                                XmlNode title = doc1.CreateElement("title");
                                title.InnerText = "TBX-Glossary";
                                titleStmt.AppendChild(title);
                                XmlNode sourceDesc = doc1.CreateElement("sourceDesc");
                                XmlNode psource = doc1.CreateElement("p");
                                psource.InnerText = "automatically created by Glossary Converter";
                                sourceDesc.AppendChild(psource);

                                fileDesc.AppendChild(titleStmt);
                                fileDesc.AppendChild(sourceDesc);

                                XmlNode encodingDesc = doc1.CreateElement("encodingDesc");
                                XmlElement p = doc1.CreateElement("p");
                                p.SetAttribute("type", "XCSURI");
                                p.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                                encodingDesc.AppendChild(p);

                                martifHeader.AppendChild(fileDesc);
                                martifHeader.AppendChild(encodingDesc);

                                // 创建节点text
                                XmlNode text = doc1.CreateElement("text");
                                // The text and body pair is created up front, and term entries are
                                // appended to body inside the loop.
                                XmlNode body = doc1.CreateElement("body");
                                text.AppendChild(body);

                                martif.AppendChild(martifHeader);

                                // The project language values are converted with
                                // fileconfig.ReplaceLangInverse, and the results become the
                                // xml:lang values of the source and target langSet elements.
                                string sourcelang = fileconfig.ReplaceLangInverse(projectSourceLanguage);
                                string targetlang = fileconfig.ReplaceLangInverse(projectTargetLanguage);
                                TermFileSwrvice tfs = new TermFileSwrvice();
                                List<MemoryFields> listterm = new List<MemoryFields>();
                                listterm = tfs.QueryTerm(projectSourceLanguage, projectTargetLanguage,uetbpath);
                                if (listterm.Count > 0)
                                {
                                    for (int j = 0; j < listterm.Count; j++)
                                    {
                                        // Each pair becomes a termEntry whose id is c plus its
                                        // 1-based position, so the first is c1 and the tenth c10.
                                        // Each entry holds one langSet per language, and each
                                        // langSet has a tig wrapping a single term.
                                        XmlElement term1 = doc1.CreateElement("termEntry");
                                        term1.SetAttribute("id", "c" + (j + 1).ToString());

                                        XmlElement olang = doc1.CreateElement("langSet");
                                        olang.SetAttribute("xml:lang", sourcelang);
                                        XmlNode tig1 = doc1.CreateElement("tig");
                                        XmlNode term2 = doc1.CreateElement("term");
                                        term2.InnerText = listterm[j].Orig;
                                        tig1.AppendChild(term2);
                                        olang.AppendChild(tig1);

                                        XmlElement tlang = doc1.CreateElement("langSet");
                                        tlang.SetAttribute("xml:lang", targetlang);
                                        XmlNode tig2 = doc1.CreateElement("tig");
                                        XmlNode term3 = doc1.CreateElement("term");
                                        term3.InnerText = listterm[j].Tran;
                                        tig2.AppendChild(term3);
                                        tlang.AppendChild(tig2);


                                        term1.AppendChild(olang);
                                        term1.AppendChild(tlang);
                                        body.AppendChild(term1);

                                        // Appending text on every pass still leaves it attached
                                        // only once under martif, because AppendChild moves a node
                                        // that is already in the tree to its new position.
                                        martif.AppendChild(text);
                                    }
                                    // The root is attached only after the loop, so the declaration
                                    // stays the first node. If the list is empty, no root is
                                    // added, nothing is saved and no message appears.
                                    doc1.AppendChild(martif);
                                    if (listterm.Count > 0)
                                    {
                                        // The reported count is the number of pairs returned by
                                        // QueryTerm, each written as one termEntry.
                                        doc1.Save(sfd.FileName);
                                        XtraMessageBox.Show(string.Format("成功导出{0}条数据", listterm.Count), "Transmate");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("术语库中没有数据", "Transmate");
                                    }
                                
                            }
                                break;
                            }
                        //tmx
                        case 5:
                            {
                                try
                                {
                                    
                                    // The TMX branch queries the same term list and hands it, with
                                    // the chosen path, to ExportTmxFile. An exception from either
                                    // step is shown with an error icon under the caption 错误.
                                    TermFileSwrvice TFS = new TermFileSwrvice();
                                   
                                    List<MemoryFields> listterm = new List<MemoryFields>();
                                    listterm = TFS.QueryTerm(projectSourceLanguage, projectTargetLanguage,uetbpath);
                                   
                                    ExportTmxFile(listterm, sfd.FileName);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                            }
                            break;
                    }
                }

        }
        #endregion
    }

}
