/*
 * Moves translation-memory data between the memory file selected in gridView3 and outside files,
 * and keeps the memory list in the user's XML settings files in order. Each action starts from the
 * focused grid row, whose fourth column holds the memory file path that every import and export
 * uses. An import picks a reader by file extension, turns the file into MemoryFields entries and
 * passes them to MemFileService along with the project source and target languages and the SQLite
 * password. An export reads every entry for that language pair back through MemFileService and
 * writes it in the format of the chosen save filter. Reordering and enabling a memory edit the XML
 * settings in place, save them, and then call GetMemoryFile to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.VisualBasic;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using Plugin;
using UEFrame.FileOperate;
using QuaraTia;

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        //导入记忆库
        public void MemImport()
        {
            // A negative focused handle means no data row is selected, so the import ends here
            // without any message.
            int iRow = gridView3.FocusedRowHandle;
            if (iRow < 0)
            {
                return;
            }
            // Column index 3 holds the memory file path, trimmed. It is the database path given to
            // every insert below.
            string localpath = gridView3.GetRowCellValue(iRow, gridView3.Columns[3]).ToString().Trim();
            // Checked before any dialog opens, so the user is never asked for a source file when
            // the target memory file is gone.
            if (!System.IO.File.Exists(localpath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            System.Windows.Forms.OpenFileDialog memOpenDialog = new System.Windows.Forms.OpenFileDialog();
            // The first filter entry lists every extension together. The switch below looks only
            // at the extension of the chosen file, not at which filter was used.
            memOpenDialog.Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm|文本文件(*.txt)|*.txt|Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件|*.tbx|tmx格式文件|*.tmx|sdltm格式文件|*.sdltm";

            if (memOpenDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo fin = new System.IO.FileInfo(memOpenDialog.FileName);
                // Lower-casing lets names such as "A.TMX" match. An extension not listed here does
                // nothing and shows no message.
                switch (fin.Extension.ToLower())
                {
                    case ".txt":
                        // Text files open XtraTermForm with false as its fifth argument; the Excel
                        // branches pass true. After the modal dialog closes, the code reads
                        // Result, TermPath and TT from the form.
                        XtraTermForm newTermFormTxt = new XtraTermForm(this.projectSourceLanguage, this.projectTargetLanguage, termpagename, termgroupname, false, memOpenDialog.FileName);
                        newTermFormTxt.ShowDialog();
                        if (newTermFormTxt.Result)
                        {
                            try
                            {
                                MemFileService myFile = new MemFileService();
                                // The insert runs only when the path returned by the form does not
                                // end in ".uetb" (compared case-insensitively). For a .uetb path
                                // this branch ends with no message.
                                if (!System.IO.Path.GetExtension(newTermFormTxt.TermPath).ToLower().Equals(".uetb"))
                                {
                                    // InsertTerm takes the path from the form rather than the file
                                    // first chosen, and the layout type TT. Its return value is
                                    // read as the number of entries added.
                                    int iEffect = myFile.InsertTerm(newTermFormTxt.TermPath, this.projectSourceLanguage, this.projectTargetLanguage, newTermFormTxt.TT, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                    // The test is >= 0, so a result of 0 still shows the success
                                    // message, reading "added 0 entries".
                                    if (iEffect >= 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("记忆库文件导入成功！一共添加{0}条", iEffect), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case ".xlsx":
                        // Both Excel formats take the same route as text files, with true as the
                        // fifth argument and no .uetb check on the returned path.
                        XtraTermForm newTermFormxlsx = new XtraTermForm(this.projectSourceLanguage, this.projectTargetLanguage, termpagename, termgroupname, true, memOpenDialog.FileName);
                        newTermFormxlsx.ShowDialog();
                        if (newTermFormxlsx.Result)
                        {
                            try
                            {
                                MemFileService myFile = new MemFileService();
                                int iEffect = myFile.InsertTerm(newTermFormxlsx.TermPath, this.projectSourceLanguage, this.projectTargetLanguage, newTermFormxlsx.TT, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                if (iEffect >= 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("记忆库文件导入成功！一共添加{0}条", iEffect), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case ".xls":
                        XtraTermForm newTermFormxls = new XtraTermForm(this.projectSourceLanguage, this.projectTargetLanguage, termpagename, termgroupname, true, memOpenDialog.FileName);
                        newTermFormxls.ShowDialog();
                        if (newTermFormxls.Result)
                        {
                            try
                            {
                                MemFileService myFile = new MemFileService();
                                int iEffect = myFile.InsertTerm(newTermFormxls.TermPath, this.projectSourceLanguage, this.projectTargetLanguage, newTermFormxls.TT, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                if (iEffect >= 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("记忆库文件导入成功！一共添加{0}条", iEffect), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case ".tbx":
                        try
                        {
                            // This empty list is only a placeholder; ImportTBXFile's return value
                            // replaces it.
                            List<MemoryFields> listmf = new List<MemoryFields>();
                            MemFileService fileservice = new MemFileService();
                            // The shared filepath field is assigned just before ImportTBXFile,
                            // which takes no parameters.
                            filepath = memOpenDialog.FileName;
                            int importSum = 0;
                            listmf = ImportTBXFile();
                            // A null or empty parse result skips the database and shows a "no data
                            // in file" message instead.
                            if (listmf != null && listmf.Count > 0)
                            {
                                // The message reports two numbers: entries parsed (listmf.Count)
                                // and entries inserted (importSum). For example, 10 parsed and 7
                                // inserted shows total 10, inserted 7.
                                importSum = fileservice.InsertMemBy_Sqlite(listmf, this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                if (importSum >= 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导入记忆库成功,总条数" + listmf.Count.ToString() + "条，插入了" + importSum.ToString() + "条", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate");
                        }
                        break;
                    // Works like the .tbx branch, with ImportTMXFile as the reader. Here an empty
                    // parse result shows no message at all.
                    case ".tmx":
                        try
                        {
                            List<MemoryFields> listmf = new List<MemoryFields>();
                            MemFileService fileservice = new MemFileService();
                            filepath = memOpenDialog.FileName;
                            int importSum = 0;
                            listmf = ImportTMXFile();
                            if (listmf != null && listmf.Count > 0)
                            {
                                // This inner catch reports insert errors with an exclamation icon.
                                // Errors raised while parsing reach the outer catch, which uses an
                                // asterisk icon.
                                try
                                {
                                    importSum = fileservice.InsertMemBy_Sqlite(listmf, this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                    if (importSum >= 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入记忆库成功,总条数" + listmf.Count.ToString() + "条，插入了" + importSum.ToString() + "条", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;

                    case ".sdltm":
                        try
                        {
                            // Parsing .sdltm is left to a new XtraMemoryData instance, which
                            // receives the file path and both project languages directly instead
                            // of reading the filepath field.
                            XtraMemoryData memoryform = new XtraMemoryData();
                            List<MemoryFields> listmf = new List<MemoryFields>();
                            MemFileService fileservice = new MemFileService();
                            filepath = memOpenDialog.FileName;
                            int importSum = 0;
                            listmf = memoryform.ImportsdltmFile(memOpenDialog.FileName, projectSourceLanguage, projectTargetLanguage);
                            if (listmf != null && listmf.Count > 0)
                            {
                                try
                                {
                                    importSum = fileservice.InsertMemBy_Sqlite(listmf, this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                    // Unlike the .tbx and .tmx branches, this one needs more than
                                    // zero inserts for success. A result of 0 shows the message
                                    // that the data already exists.
                                    if (importSum > 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入记忆库成功,总条数" + listmf.Count.ToString() + "条，插入了" + importSum.ToString() + "条", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                }
            }
        }
        //导出记忆库
        public void MemExport()
        {
            // Unlike MemImport, an export with no selected row tells the user to choose a memory.
            int iRow = gridView3.FocusedRowHandle;
            if (iRow < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择记忆库导出", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The same column-3 path as in import; here it is the memory that the entries are read
            // from.
            string localpath = gridView3.GetRowCellValue(iRow, gridView3.Columns[3]).ToString().Trim();
            if (!System.IO.File.Exists(localpath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            System.Windows.Forms.SaveFileDialog memSaveDialog = new System.Windows.Forms.SaveFileDialog();
            memSaveDialog.Filter = "文本文档(*.txt)|*.txt|Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx";

            if (memSaveDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the filter string's order: 1 txt, 2 xlsx, 3
                // xls, 4 tbx, 5 tmx. The chosen filter, not the typed extension, decides the
                // format.
                switch (memSaveDialog.FilterIndex)
                {
                    case 1:
                        try
                        {
                            // XtraExportPresentation lets the user pick the text layout. If its
                            // Result is false, nothing is read or written.
                            XtraExportPresentation newExportForm = new XtraExportPresentation(this.projectSourceLanguage, this.projectTargetLanguage, termpagename, termgroupname, false, memSaveDialog.FileName);
                            newExportForm.ShowDialog();
                            if (newExportForm.Result)
                            {
                                MemFileService memFile = new MemFileService();
                                // GetLoaclMemDate returns every stored entry for the project
                                // language pair from the selected memory file. The other export
                                // branches call it the same way.
                                List<MemoryFields> list = memFile.GetLoaclMemDate(this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                                if (list.Count > 0)
                                {
                                    // FileMode.Create truncates an existing file, so an export
                                    // replaces the file's contents.
                                    System.IO.FileStream memTxtFile = new System.IO.FileStream(memSaveDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                                    // Text is written in UTF-8, so every character is written
                                    // as it is.
                                    System.IO.StreamWriter writer = new System.IO.StreamWriter(memTxtFile, System.Text.Encoding.UTF8);
                                    // Bilingual layout writes two lines per entry, source then
                                    // translation. Three entries give six lines.
                                    if (newExportForm.TT == TermType.Bilingual)
                                    {
                                        foreach (MemoryFields data in list)
                                        {
                                            writer.WriteLine(data.Orig);
                                            writer.WriteLine(data.Tran);
                                        }
                                    }
                                    // Tab-separated layout writes one line per entry, source and
                                    // translation joined by a tab and ended with CRLF whatever the
                                    // system newline is.
                                    if (newExportForm.TT == TermType.Tabseperated)
                                    {
                                        foreach (MemoryFields data in list)
                                        {
                                            writer.Write(data.Orig + "\t" + data.Tran + "\r\n");
                                        }
                                    }
                                    // The writer is closed before the stream so its buffered text
                                    // is flushed into the file first.
                                    writer.Close();
                                    memTxtFile.Close();
                                    // The count shown is the number of entries read, list.Count.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据到TXT记忆库", list.Count), "Transmate");
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导出失败", "Transmate");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate");
                        }
                        break;
                    case 2:
                        MemFileService myFilexlsx = new MemFileService();
                        List<MemoryFields> listxlsx = myFilexlsx.GetLoaclMemDate(this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                        UEFrame.FileOperate.CreateExcel dc = new UEFrame.FileOperate.CreateExcel();
                        // list2Datatable turns the entries into a table, and DataTableToExcel
                        // writes it to "Sheet1" with true as its last argument. The code takes
                        // result - 1 as the exported count: a result of 101 reports 100 entries,
                        // and 1 or less shows failure.
                        int result = dc.DataTableToExcel(memSaveDialog.FileName, dc.list2Datatable(listxlsx), "Sheet1", true);
                        if (result - 1 > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据到Excel记忆库", result - 1), "Transmate");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("导出失败", "Transmate");
                        }
                        break;
                    case 3:
                        MemFileService myFilexls = new MemFileService();
                        List<MemoryFields> listxls = myFilexls.GetLoaclMemDate(this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                        UEFrame.FileOperate.CreateExcel dcx = new UEFrame.FileOperate.CreateExcel();
                        // The .xls branch caps output at 65535 entries. With 70000 entries, only
                        // the first 65535 (Take keeps list order) are written, and the message
                        // suggests .xlsx.
                        if (listxls.Count <= 65535)
                        {
                            // An empty memory returns here with a "data empty" message, and no
                            // file is created.
                            if (listxls.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("数据为空", "Transmate");
                                return;
                            }
                            int resultsx = dcx.DataTableToExcel(memSaveDialog.FileName, dcx.list2Datatable(listxls), "Sheet1", true);
                            // Uses the same result - 1 rule as the .xlsx branch to choose between
                            // the count message and failure.
                            DevExpress.XtraEditors.XtraMessageBox.Show(resultsx - 1 > 0 ? string.Format("成功导出{0}条数据", resultsx - 1) : "导出失败", "Transmate");
                        }
                        else
                        {
                            int resultsx = dcx.DataTableToExcel(memSaveDialog.FileName, dcx.list2Datatable(listxls.Take(65535).ToList()), "Sheet1", true);
                            // When the list was cut, the message always states 65535, not the
                            // value returned by the writer.
                            DevExpress.XtraEditors.XtraMessageBox.Show(resultsx - 1 > 0 ? string.Format("未完整导出，导出{0}条数据（超出Xls最大索引，建议导出为Xlsx）", 65535) : "导出失败", "Transmate");
                        }
                        break;
                    case 4:
                        // The TBX file is built by hand: an XML declaration, a martif root of type
                        // TBX, a martifHeader with fileDesc and encodingDesc, then text/body
                        // holding one termEntry per entry.
                        XmlDocument doc = new XmlDocument();
                        XmlNode xmlnode = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                        doc.AppendChild(xmlnode);
                        XmlElement xmlelement001 = doc.CreateElement("martif");
                        xmlelement001.SetAttribute("type", "TBX");
                        xmlelement001.SetAttribute("xml:lang", "en");
                        XmlNode xmlnodeheader = doc.CreateElement("martifHeader");
                        XmlNode xmlnodefileDesc = doc.CreateElement("fileDesc");
                        XmlNode xmlnodetitleStmt = doc.CreateElement("titleStmt");
                        XmlNode xmlnodetitle = doc.CreateElement("title");
                        xmlnodetitle.InnerText = "TBX-Glossary";
                        xmlnodetitleStmt.AppendChild(xmlnodetitle);
                        XmlNode xmlnodesourceDesc = doc.CreateElement("sourceDesc");
                        XmlNode xmlnodep02 = doc.CreateElement("p");
                        xmlnodep02.InnerText = "automatically created by Glossary Converter";
                        xmlnodesourceDesc.AppendChild(xmlnodep02);
                        xmlnodefileDesc.AppendChild(xmlnodetitleStmt);
                        xmlnodefileDesc.AppendChild(xmlnodesourceDesc);
                        XmlNode xmlnodeencodingDesc = doc.CreateElement("encodingDesc");
                        XmlElement xmlnodep03 = doc.CreateElement("p");
                        xmlnodep03.SetAttribute("type", "XCSURI");
                        xmlnodep03.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                        xmlnodeencodingDesc.AppendChild(xmlnodep03);
                        xmlnodeheader.AppendChild(xmlnodefileDesc);
                        xmlnodeheader.AppendChild(xmlnodeencodingDesc);

                        XmlNode xmlnodetext = doc.CreateElement("text");
                        XmlNode xmlnodebody = doc.CreateElement("body");
                        xmlnodetext.AppendChild(xmlnodebody);

                        xmlelement001.AppendChild(xmlnodeheader);
                        // ReplaceLangInverse turns each project language into the string written
                        // to each langSet's xml:lang attribute. It is computed once, outside the
                        // loop.
                        string source_tbx = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(this.projectSourceLanguage);
                        string destination_tbx = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(this.projectTargetLanguage);
                        MemFileService myFiletbx = new MemFileService();
                        List<MemoryFields> lists = new List<MemoryFields>();
                        lists = myFiletbx.GetLoaclMemDate(this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                        // An empty list skips the loop, so text/body is never attached. The file
                        // is still saved with only the header, and the failure message follows.
                        if (lists.Count > 0)
                        {
                            for (int i = 0; i < lists.Count; i++)
                            {
                                XmlElement xmlnodetermEntry = doc.CreateElement("termEntry");
                                // Entry ids count from 1 with a "c" prefix: the third entry gets
                                // "c3".
                                xmlnodetermEntry.SetAttribute("id", "c" + (i + 1).ToString());
                                XmlElement xmlnodelangSetorign = doc.CreateElement("langSet");
                                xmlnodelangSetorign.SetAttribute("xml:lang", source_tbx);
                                // Each langSet holds one tig containing one term. The first
                                // langSet carries the source text, the second the translation.
                                XmlNode xmlnodetigsorign = doc.CreateElement("tig");
                                XmlElement xmlnodetermsorign = doc.CreateElement("term");
                                xmlnodetermsorign.InnerText = lists[i].Orig;
                                xmlnodetigsorign.AppendChild(xmlnodetermsorign);
                                xmlnodelangSetorign.AppendChild(xmlnodetigsorign);

                                XmlElement xmlnodelangSetgoal = doc.CreateElement("langSet");
                                xmlnodelangSetgoal.SetAttribute("xml:lang", destination_tbx);
                                XmlNode xmlnodetigsgoal = doc.CreateElement("tig");
                                XmlElement xmlnodetermsgoal = doc.CreateElement("term");
                                xmlnodetermsgoal.InnerText = lists[i].Tran;
                                xmlnodetigsgoal.AppendChild(xmlnodetermsgoal);
                                xmlnodelangSetgoal.AppendChild(xmlnodetigsgoal);

                                xmlnodetermEntry.AppendChild(xmlnodelangSetorign);
                                xmlnodetermEntry.AppendChild(xmlnodelangSetgoal);
                                xmlnodebody.AppendChild(xmlnodetermEntry);
                                // This append runs on every pass. AppendChild moves a node that is
                                // already in the tree, so text ends up once, as the last child of
                                // martif after the header.
                                xmlelement001.AppendChild(xmlnodetext);
                            }

                        }
                        // The root is attached only after all entries are built. Save then writes
                        // the whole tree, overwriting an existing file.
                        doc.AppendChild(xmlelement001);
                        doc.Save(memSaveDialog.FileName);
                        if (lists.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据到tbx记忆库", lists.Count), "Transmate");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("导出失败", "Transmate");
                        }
                        break;
                    case 5:
                        try
                        {
                            MemFileService memFile = new MemFileService();
                            List<MemoryFields> list = memFile.GetLoaclMemDate(this.projectSourceLanguage, this.projectTargetLanguage, localpath, Transmate.FromEvent.ConnectionString.SqlitePwd);
                            // All TMX writing, and any message it shows, is left to ExportTmxFile.
                            // An exception from reading or writing is shown in an error box.
                            ExportTmxFile(list, memSaveDialog.FileName);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
            } 
        }
        //上移
        public void MemMoveUp()
        {
            // upselectIndex is stored before the guards, so it is recorded even when the row is -1
            // or already at the top.
            int iRow = gridView3.FocusedRowHandle;
            upselectIndex = iRow;
            if (iRow < 0)
            {
                return;
            }
            // The first row has nothing above it, so it cannot move up.
            if (iRow == 0)
            {
                return;
            }
            // upClickFalg is set only when a move is actually attempted.
            upClickFalg = true;
            string localpath = gridView3.GetRowCellValue(iRow, gridView3.Columns[3]).ToString().Trim();
            // Grid rows are matched to XML Memory nodes by the text of their MemoryPaths child.
            // The swap therefore relies on the grid order following the XML order.
            string uplocalpath = gridView3.GetRowCellValue(iRow - 1, gridView3.Columns[3]).ToString().Trim();
            XmlDocument doc = new XmlDocument();
            // UserProPath is read as root > MemoryManagement > Memory > MemoryPaths, and the same
            // file is saved afterwards.
            doc.Load(this.UserProPath);
            XmlNode xn = doc.DocumentElement;
            XmlNode downNode = null;
            XmlNode upNode = null;
            foreach (XmlNode xn1 in xn)
            {
                if (xn1.Name == "MemoryManagement")
                {
                    XmlNodeList xnl = xn1.ChildNodes;
                    foreach (System.Xml.XmlNode xn2 in xnl)
                    {
                        if (xn2.Name == "Memory")
                        {
                            XmlNodeList xnlxn2 = xn2.ChildNodes;
                            foreach (System.Xml.XmlNode n in xnlxn2)
                            {
                                if (n.Name == "MemoryPaths")
                                {
                                    // The row above comes earlier in document order, so downNode
                                    // is set before the current row's node is reached.
                                    if (uplocalpath == n.InnerText)
                                        downNode = xn2;
                                    if (localpath == n.InnerText)
                                    {
                                        upNode = xn2;
                                        // The current Memory node is removed and reinserted before
                                        // the node of the row above, which swaps the two.
                                        xn1.RemoveChild(xn2);
                                        xn1.InsertBefore(upNode, downNode);
                                    }

                                }

                            }
                        }
                    }
                }
            }
            // The changed order is saved to disk before GetMemoryFile reloads the grid from the
            // settings.
            doc.Save(this.UserProPath);
            GetMemoryFile();
            return;
        }
        //下移
        public void MemMoveNext()
        {
            int iRow = gridView3.FocusedRowHandle;
            // downselectIndex is recorded before the guards, as upselectIndex is in MemMoveUp.
            downselectIndex = iRow;
            if (iRow < 0)
            {
                return;
            }
            // Comparing with listmc.Count - 1 treats listmc as matching the grid rows one for one.
            // The last row cannot move down.
            if (iRow == this.listmc.Count - 1)
            {
                return;
            }
            // downClickFlag is set only when a move is actually attempted.
            downClickFlag = true;
            string localpath = gridView3.GetRowCellValue(iRow, gridView3.Columns[3]).ToString().Trim();
            string downlocalpath = gridView3.GetRowCellValue(iRow + 1, gridView3.Columns[3]).ToString().Trim();
            XmlDocument doc = new XmlDocument();
            doc.Load(this.UserProPath);
            XmlNode xn = doc.DocumentElement;
            XmlNode upNode = null;
            // Unlike MemMoveUp, this method checks for a missing document element before walking
            // the XML.
            if (xn != null)
            {
                foreach (XmlNode xn1 in xn)
                {
                    if (xn1.Name == "MemoryManagement")
                    {
                        XmlNodeList xnl = xn1.ChildNodes;
                        foreach (System.Xml.XmlNode xn2 in xnl)
                        {
                            if (xn2.Name == "Memory")
                            {
                                XmlNodeList xnlxn2 = xn2.ChildNodes;
                                foreach (System.Xml.XmlNode n in xnlxn2)
                                {
                                    if (n.Name == "MemoryPaths")
                                    {
                                        // The current row's node comes first in document order, so
                                        // upNode is captured before the next row's node is found.
                                        if (localpath == n.InnerText)
                                            upNode = xn2;
                                        if (downlocalpath == n.InnerText)
                                        {
                                            XmlNode downNode = xn2;
                                            // The current node is removed and reinserted right
                                            // after the next row's node, which swaps the two.
                                            xn1.RemoveChild(upNode);
                                            xn1.InsertAfter(upNode, downNode);
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }
            // The file is saved and the grid reloaded.
            doc.Save(this.UserProPath);
            GetMemoryFile();
            // simpleButton3_Click is then called with null arguments.
            simpleButton3_Click(null, null);
            return;
        }
        //复选框点击事件
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            int iRow = gridView3.FocusedRowHandle;
            if (iRow < 0)
            {
                return;
            }
            // Guards against a row handle with no matching listmc entry.
            if (iRow > this.listmc.Count - 1)
            {
                return;
            }
            // The row's UseState is flipped before the file check, so the flip stays in listmc
            // even when the check below returns early.
            if (!this.listmc[iRow].UseState)
            {
                this.listmc[iRow].UseState = true;
            }
            else
            {
                this.listmc[iRow].UseState = false;
            }
            // The existence check uses the path stored in listmc, while the XML edits below use
            // the grid's column-3 text.
            if (!System.IO.File.Exists(this.listmc[iRow].MemoryPaths))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // This sets the form-level UseState field to true, which is separate from the per-row
            // UseState in listmc.
            UseState = true;
            this.upselectIndex = iRow;
            string MemoryPaths = gridView3.GetRowCellValue(iRow, gridView3.Columns[3]).ToString().Trim();
            // Column index 2 holds the memory's display name; it is stored as MemoryName.
            string MemPaths = gridView3.GetRowCellValue(iRow, gridView3.Columns[2]).ToString().Trim();
            // Enabling appends a new Memory element to MemoryManagement in the Messpaths file,
            // which is a different file from the UserProPath that the move methods edit. The new
            // element's children are UseState "true", UpdateStatus "false", the name, the path and
            // both project languages.
            if (this.listmc[iRow].UseState)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.Messpaths);
                XmlNode xn = doc.DocumentElement;
                foreach (XmlNode xn1 in xn)
                {
                    if (xn1.Name == "MemoryManagement")
                    {
                        XmlElement xe1 = doc.CreateElement("Memory");
                        // The flags are stored as the text "true" and "false", not as booleans.
                        CreateNode(doc, xe1, "UseState", "true");
                        CreateNode(doc, xe1, "UpdateStatus", "false");
                        CreateNode(doc, xe1, "MemoryName", MemPaths);
                        CreateNode(doc, xe1, "MemoryPaths", MemoryPaths);
                        CreateNode(doc, xe1, "Source", this.projectSourceLanguage);
                        CreateNode(doc, xe1, "Target", this.projectTargetLanguage);
                        xn1.AppendChild(xe1);
                    }
                }
                doc.Save(this.Messpaths);
                GetMemoryFile();
                // Returns here so the removal block below cannot also run in the same click.
                return;
            }
            // Disabling removes each Memory element whose MemoryPaths text matches the row's path
            // exactly.
            if (!this.listmc[iRow].UseState)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.Messpaths);
                XmlNode xn = doc.DocumentElement;
                foreach (XmlNode xn1 in xn)
                {
                    if (xn1.Name == "MemoryManagement")
                    {
                        XmlNodeList xnl = xn1.ChildNodes;
                        foreach (System.Xml.XmlNode xn2 in xnl)
                        {
                            if (xn2.Name == "Memory")
                            {
                                XmlNodeList xnlxn2 = xn2.ChildNodes;
                                foreach (System.Xml.XmlNode n in xnlxn2)
                                {
                                    if (n.Name == "MemoryPaths" && MemoryPaths == n.InnerText)
                                    {
                                        xn1.RemoveChild(xn2);
                                    }
                                }
                            }
                        }
                    }
                }
                // Saved and reloaded, as in the enabling branch.
                doc.Save(this.Messpaths);
                GetMemoryFile();
            }
        }
        //gridview双击打开文件
        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            // Reacts only to a left-button double click, where Clicks equals 2. Single clicks and
            // other buttons are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // CalcHitInfo maps the mouse position to a part of gridView2. A double click on a
                // header or an empty area is ignored.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = this.gridView2.CalcHitInfo(new Point(e.X, e.Y));
                if (!hit.InRow)
                {
                    return;
                }
                // Reuses the open-file click handler with null arguments, so a double click on a
                // row does the same as the open command.
                iOpenFile_Click(null, null);
            }
        }

    }
}
