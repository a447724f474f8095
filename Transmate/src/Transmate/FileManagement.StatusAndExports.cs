/*
 * Reads the project XML to find which translation memories and termbases are in use or marked for
 * update, and handles the file-management form's word-count and export actions. QueryStatus
 * rebuilds four shared lists (MemoryUse, MemoryUpdate, TerminologyUsed, GlossaryUpdated) from the
 * XML at Messpaths. CountingSelectedRowsWords calls QueryStatus first, so the word-count dialog
 * gets the memories in use right now. The export handlers take a path from the focused row of the
 * memory grid (gridView3) or the term grid (gridView4), ask for a target file, and load
 * source/target pairs for the project's language pair through MemFileService or TermFileSwrvice.
 * They then write those pairs as tab-separated text, Excel, TBX or TMX. The translation-result
 * export finds the focused file row of gridView2 in the same XML, takes its UtxPath and passes it
 * to TranslationForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using QuaraTia;
using Transmate.Control;
using Transmate.FromEvent;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using UEFrame.FileStyle;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using UEFrame.XmlOperate;
using UEFrame.FileOperate;
namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        #region 方法
        /// <summary>
        /// 获取记忆库工程状态
        /// </summary>
        public void QueryStatus()
        {
            #region ==1==
            // The four lists are emptied before anything else is done. A missing project file,
            // which returns early below, therefore leaves all four empty rather than holding
            // results from an earlier call.
            MemoryUse.Clear();
            MemoryUpdate.Clear();
            TerminologyUsed.Clear();
            GlossaryUpdated.Clear();
            // These are the memories registered in the management XML. A memory path from the
            // project file is used only if it appears in this list.
            List<MemoryClass> list = GetMemoryFromMgtXml();
            XmlDocument xmldoc = new XmlDocument();
            // Messpaths is the project XML. Without it there is nothing to read, and callers such
            // as CountingSelectedRowsWords then see empty lists.
            if (!File.Exists(Messpaths))
            {
                return;
            }
            xmldoc.Load(Messpaths);
            XmlNode root = xmldoc.DocumentElement;
            // Only direct children of the root are examined. MemoryManagement and
            // TerminologyManagement sections are processed, and any other section name is passed
            // over.
            foreach (XmlNode xx in root)
            {
                if (xx.Name == "MemoryManagement")
                {
                    XmlNodeList xnl0 = xx.ChildNodes;
                    foreach (XmlNode x in xnl0)
                    {
                        if (x.Name == "Memory")
                        {
                            XmlNodeList xnl = x.ChildNodes;
                            // Both flags start as false for each Memory element, so a missing
                            // UseState or UpdateStatus child counts as false.
                            bool btype = false;
                            bool bname = false;
                            // Flags are set while the children are walked in document order.
                            // UseState and UpdateStatus must come before MemoryPaths inside the
                            // element; if they come after it, the path is judged with the false
                            // defaults. Convert.ToBoolean accepts "true" or "false" in any letter
                            // case and with surrounding whitespace, but throws FormatException for
                            // other text, and nothing here catches it.
                            foreach (XmlNode xn in xnl)
                            {
                                if (xn.Name == "UseState")
                                {
                                    btype = Convert.ToBoolean(xn.InnerText);
                                }
                                if (xn.Name == "UpdateStatus")
                                {
                                    bname = Convert.ToBoolean(xn.InnerText);
                                }
                                if (xn.Name == "MemoryPaths")
                                {
                                    // The double negative means the path equals the MemoryPaths of
                                    // at least one registered memory. For example, with registered
                                    // paths A and B, path A passes, while path C is ignored even
                                    // when it is marked in use. An empty registered list rejects
                                    // every path.
                                    if (!list.All(u => u.MemoryPaths != xn.InnerText))
                                    {
                                        if (btype == true)
                                        {
                                            MemoryUse.Add(xn.InnerText);
                                        }
                                        if (bname == true)
                                        {
                                            // A memory marked for update must also exist on disk
                                            // to be listed. In-use memories are added without that
                                            // check.
                                            if (File.Exists(xn.InnerText))
                                            {
                                                MemoryUpdate.Add(xn.InnerText);
                                            }
                                        }

                                    }
                                }
                            }
                        }


                    }
                }
                // Termbases follow the same rule that flags must come before the path. Their paths
                // are not matched against the registered list and are not checked on disk.
                if (xx.Name == "TerminologyManagement")
                {
                    XmlNodeList xnl0 = xx.ChildNodes;
                    foreach (XmlNode x in xnl0)
                    {
                        if (x.Name == "TerminologyDatabase")
                        {
                            XmlNodeList xnl = x.ChildNodes;
                            // These flags are reset for each TerminologyDatabase element and
                            // default to false.
                            bool btype = false;
                            bool bname = false;
                            foreach (XmlNode xn in xnl)
                            {
                                if (xn.Name == "UseState")
                                {
                                    btype = Convert.ToBoolean(xn.InnerText);
                                }
                                if (xn.Name == "UpdateStatus")
                                {
                                    bname = Convert.ToBoolean(xn.InnerText);
                                }
                                if (xn.Name == "TerminologyDatabasePath")
                                {
                                    if (btype == true)
                                    {
                                        TerminologyUsed.Add(xn.InnerText);
                                    }
                                    if (bname == true)
                                    {
                                        // A termbase lands in both lists when both of its flags
                                        // are true.
                                        GlossaryUpdated.Add(xn.InnerText);
                                    }

                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }

        #endregion
        #region 事件

        #region 文件信息

        /// <summary>
        /// 查询字数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            // Word counting works on all selected rows of the file grid, not only the focused row.
            CountingSelectedRowsWords();
        }
        public void CountingSelectedRowsWords()
        {
            try
            {
                // The two lists run in parallel: index n in each belongs to the same selected row,
                // in the order GetSelectedRows returns them.
                List<string> mylistfile1 = new List<string>();
                List<string> mylistfile2 = new List<string>();
                // Each selected handle's row object supplies the SideFile and FileName passed to
                // the word-count dialog.
                int[] aa = gridView2.GetSelectedRows();
                foreach (int i in aa)
                {
                    MyFileinfo row = (MyFileinfo)gridView2.GetRow(i);
                    mylistfile1.Add(row.SideFile);
                    mylistfile2.Add(row.FileName);
                }
                // With nothing selected, no dialog opens and no message is shown.
                if (mylistfile1.Count > 0)
                {
                    // QueryStatus must run first so that MemoryUse matches the project XML at this
                    // moment. _mylistMem refers to that same list object, not a copy.
                    QueryStatus();
                    List<string> _mylistMem = MemoryUse;
                    XtraWordCountOptions wordcount;
                    // The dialog receives the files, the project path and name, the in-use
                    // memories and the language pair. It is shown modally, so this method returns
                    // only after the dialog closes.
                    wordcount = new XtraWordCountOptions(mylistfile1, mylistfile2, ProPath, projectName, _mylistMem, projectSourceLanguage, projectTargetLanguage);
                    wordcount.ShowDialog();

                }
            }
            catch (Exception ew)
            {
                // A wait form from splashScreenManager2 may still be open when an exception
                // reaches this point, so it is closed before the error message is shown.
                if (splashScreenManager2.IsSplashFormVisible)
                    splashScreenManager2.CloseWaitForm();

                XtraMessageBox.Show(ew.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
        /// <summary>
        /// 为文件表格创建序列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number. Handles of 0 and above are shown 1-based, so handle 0
            // shows "1" and handle 9 shows "10". Negative handles and cells that are not row
            // indicators keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion
        #region 记忆库导出
        /// <summary>
        /// 以制表符的方式导出txt文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 制表符分割ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused row of the memory grid names the memory to export. With no focused row
            // this handler does nothing and shows no message, unlike the Excel, TBX and TMX memory
            // exports.
            int focusedRow = this.gridView3.FocusedRowHandle;
            if (focusedRow >= 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "文本文档(*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Column index 3 of gridView3 holds the memory path, so changing the order
                        // of the grid's column collection changes which value is read. A null cell
                        // value makes ToString throw, and the catch below reports it.
                        string selectedPath = gridView3.GetRowCellValue(focusedRow, gridView3.Columns[3]).ToString().Trim();
                        MemFileService client = new MemFileService();
                        // Loads the memory's source/target pairs for the project's language pair,
                        // passing the SQLite password from ConnectionString.
                        List<MemoryFields> list = client.GetLoaclMemDate(projectSourceLanguage, projectTargetLanguage, selectedPath, ConnectionString.SqlitePwd);
                        // A null or empty result writes no file and reports the memory as empty.
                        if (list != null && list.Count > 0)
                        {
                            // Create empties an existing file before writing.
                            // Writing starts at offset 0.
                            FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, System.IO.FileAccess.ReadWrite);
                            // Each pair is written as one UTF-8 line: source, a tab, the target,
                            // then CRLF.
                            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                            foreach (MemoryFields item in list)
                            {
                                sw.Write(item.Orig + "\t" + item.Tran + "\r\n");
                            }
                            // Closing the writer flushes the buffered text to the file and also
                            // closes fs, so the Close after it has nothing left to release.
                            sw.Close();
                            fs.Close();
                            // The reported count is the number of pairs written.
                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", list.Count), "Transmate");
                        }
                        else
                        {
                            XtraMessageBox.Show("所选记忆库为空", "Transmate");
                        }
                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(ee.Message, "Transmate");
                    }
                }

            }
        }
        /// <summary>
        /// 以excel表格的格式导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void excel表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An unfocused grid shows a message here instead of silently doing nothing.
            int focusedRow = this.gridView3.FocusedRowHandle;
            if (focusedRow < 0)
            {
                XtraMessageBox.Show("没有记忆库可以导出", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The memory path is read from the same column index 3 as the text export uses.
            string selectedPath = gridView3.GetRowCellValue(focusedRow, gridView3.Columns[3]).ToString().Trim();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Both filters lead to the same call below. FilterIndex is not consulted, so only the
            // extension in the chosen file name differs between them.
            saveFileDialog.Filter = "Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                MemFileService client = new MemFileService();
                List<MemoryFields> list = client.GetLoaclMemDate(projectSourceLanguage, projectTargetLanguage, selectedPath, ConnectionString.SqlitePwd);
                CreateExcel excel = new CreateExcel();
                // The pairs are converted to a DataTable by list2Datatable and written to a sheet
                // named Sheet1, with true as the last argument.
                int num = excel.DataTableToExcel(saveFileDialog.FileName, excel.list2Datatable(list), "Sheet1", true);
                // The returned number minus one is reported as the record count. For example, a
                // return of 11 shows 10 records, and any return of 1 or less is shown as a
                // failure.
                if (num - 1 > 0)
                {
                    XtraMessageBox.Show(string.Format("成功导出{0}条数据", num - 1), "Transmate");

                }
                else
                {
                    XtraMessageBox.Show("导出失败", "Transmate");
                }
            }
        }
        /// <summary>
        /// 导出Tbx文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a TBX document from a memory's pairs by hand with XmlDocument. It reads the
            // path and shows the save dialog without a surrounding try block.
            int focusedRow = this.gridView3.FocusedRowHandle;
            if (focusedRow < 0)
            {
                XtraMessageBox.Show("没有记忆库可以导出", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            string selectedPath = gridView3.GetRowCellValue(focusedRow, gridView3.Columns[3]).ToString().Trim();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "(*.tbx)|*.tbx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xd = new XmlDocument();
                // The declaration is appended first so that it stays the document's first node.
                // The martif root is appended to the document only after the entries are built.
                XmlNode xnode = xd.CreateXmlDeclaration("1.0", "utf-8", null);
                xd.AppendChild(xnode);
                XmlElement root = xd.CreateElement("martif");
                root.SetAttribute("type", "TBX");
                root.SetAttribute("xml:lang", "en");
                // The header below holds a fixed title, a fixed source description and an XCS
                // reference. Only the body depends on the memory data.
                XmlNode nn = xd.CreateElement("martifHeader");
                XmlNode dd = xd.CreateElement("fileDesc");
                XmlNode nn1 = xd.CreateElement("titleStmt");
                XmlNode title = xd.CreateElement("title");
                title.InnerText = "TBX-Glossary";
                nn1.AppendChild(title);
                XmlNode nn2 = xd.CreateElement("sourceDesc");
                XmlNode p = xd.CreateElement("p");
                p.InnerText = "automatically created by Glossary Converter";
                nn2.AppendChild(p);
                dd.AppendChild(nn1);
                dd.AppendChild(nn2);
                XmlNode ncode = xd.CreateElement("encodingDesc");
                XmlElement p1 = xd.CreateElement("p");
                p1.SetAttribute("type", "XCSURI");
                p1.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                ncode.AppendChild(p1);
                nn.AppendChild(dd);
                nn.AppendChild(ncode);
                // text/body is created empty here and receives one termEntry per pair in the loop
                // below.
                XmlNode text = xd.CreateElement("text");
                XmlNode body = xd.CreateElement("body");
                text.AppendChild(body);
                root.AppendChild(nn);
                // The value derived from projectSourceLanguage labels the first langSet of each
                // entry, which holds Orig. The value derived from projectTargetLanguage labels the
                // second, which holds Tran.
                string targetlang = fileconfig.ReplaceLangInverse(projectSourceLanguage);
                string sourcelang = fileconfig.ReplaceLangInverse(projectTargetLanguage);
                MemFileService client = new MemFileService();
                List<MemoryFields> list = new List<MemoryFields>();
                list = client.GetLoaclMemDate(projectSourceLanguage, projectTargetLanguage, selectedPath, ConnectionString.SqlitePwd);
                // Entries are built only when the memory has pairs, but the document is saved
                // either way.
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        XmlElement term = xd.CreateElement("termEntry");
                        // Ids are numbered from c1 in list order, so the third pair gets id "c3".
                        term.SetAttribute("id", "c" + (i + 1).ToString());
                        XmlElement txzwLangSet = xd.CreateElement("langSet");
                        txzwLangSet.SetAttribute("xml:lang", targetlang);
                        XmlNode yuanwen = xd.CreateElement("tig");
                        XmlNode yuanwen_name = xd.CreateElement("term");
                        yuanwen_name.InnerText = list[i].Orig;
                        yuanwen.AppendChild(yuanwen_name);
                        txzwLangSet.AppendChild(yuanwen);
                        XmlElement s_targetLangSet = xd.CreateElement("langSet");
                        s_targetLangSet.SetAttribute("xml:lang", sourcelang);
                        XmlNode fanyi = xd.CreateElement("tig");
                        XmlNode fanyi_name = xd.CreateElement("term");
                        fanyi_name.InnerText = list[i].Tran;
                        fanyi.AppendChild(fanyi_name);
                        s_targetLangSet.AppendChild(fanyi);
                        term.AppendChild(txzwLangSet);
                        term.AppendChild(s_targetLangSet);
                        body.AppendChild(term);
                        // Appending the same text node again moves it to the end of root, so after
                        // the loop root holds martifHeader followed by one text element. With no
                        // pairs this line never runs, and the saved document has the header but no
                        // text element.
                        root.AppendChild(text);
                    }
                }
                xd.AppendChild(root);
                // XmlDocument.Save replaces any existing file at the chosen path.
                xd.Save(saveFileDialog.FileName);
                // The message shows list.Count, including when it is zero.
                XtraMessageBox.Show(string.Format("成功导出{0}条数据", list.Count), "Transmate");
            }
        }
        /// <summary>
        /// 导出tmx文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int focusedRow = this.gridView3.FocusedRowHandle;
            if (focusedRow < 0)
            {
                XtraMessageBox.Show("没有记忆库可以导出", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The memory path comes from column 3 and is read before the save dialog opens.
            string selectedPath = gridView3.GetRowCellValue(focusedRow, gridView3.Columns[3]).ToString().Trim();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "(*.tmx)|*.tmx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    MemFileService client = new MemFileService();
                    List<MemoryFields> list = client.GetLoaclMemDate(projectSourceLanguage, projectTargetLanguage, selectedPath, ConnectionString.SqlitePwd);
                    // ExportTmxFile does the writing. Any exception from loading or writing is
                    // shown in an error box.
                    ExportTmxFile(list, saveFileDialog.FileName);
                }
                catch (Exception eq)
                {

                    XtraMessageBox.Show(eq.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region 术语库导出
        /// <summary>
        /// 以制表符的方式导出txt文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 分割的文本文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused row of the term grid (gridView4) supplies the termbase. The pairs come
            // from TermFileSwrvice.QueryTerm, which takes no password, unlike the memory service
            // call.
            int focusedRow = this.gridView4.FocusedRowHandle;
            if (focusedRow >= 0)
            {

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "文本文件(*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // This handler reads the path by the column name TerminologyDatabasePath.
                        // The other termbase exports read column index 3 instead.
                        string selectedPath = gridView4.GetRowCellValue(focusedRow, gridView4.Columns["TerminologyDatabasePath"]).ToString().Trim();
                        TermFileSwrvice client = new TermFileSwrvice();
                        List<MemoryFields> list = client.QueryTerm(projectSourceLanguage, projectTargetLanguage, selectedPath);
                        // A null or empty result writes nothing and reports the termbase as empty.
                        if (list != null && list.Count > 0)
                        {

                            // As in the memory export, an existing file is emptied,
                            // and writing starts at its beginning.
                            FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, System.IO.FileAccess.ReadWrite);
                            // Pairs are written in UTF-8, one per CRLF line, with a tab between
                            // source and target.
                            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                            foreach (MemoryFields item in list)
                            {
                                sw.Write(item.Orig + "\t" + item.Tran + "\r\n");
                            }
                            // Closing the writer flushes the pairs and closes the stream before
                            // the count is shown.
                            sw.Close();
                            fs.Close();
                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", list.Count), "Transmate");

                        }
                        else
                        {
                            XtraMessageBox.Show("所选术语库为空", "Transmate");

                        }
                    }
                    catch (Exception eq)
                    {
                        XtraMessageBox.Show(eq.Message, "Transmate");

                    }
                }

            }
        }
        /// <summary>
        /// 以excel表格的格式导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void excel表格ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With no focused row the handler returns without a message.
            int focusedRow = this.gridView4.FocusedRowHandle;
            if (focusedRow < 0)
            {
                return;
            }
            string selectedPath = gridView4.GetRowCellValue(focusedRow, gridView4.Columns[3]).ToString().Trim();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1 for the .xlsx filter and 2 for .xls. Both branches run the same
                // query and export steps.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        TermFileSwrvice client = new TermFileSwrvice();
                        List<MemoryFields> list = client.QueryTerm(projectSourceLanguage, projectTargetLanguage, selectedPath); CreateExcel excel = new CreateExcel();
                        int num = excel.DataTableToExcel(saveFileDialog.FileName, excel.list2Datatable(list), "Sheet1", true);
                        // As in the memory Excel export, a return of 11 shows 10 records and a
                        // return of 1 or less shows failure.
                        if (num - 1 > 0)
                        {
                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", num - 1), "Transmate");

                        }
                        else
                        {
                            XtraMessageBox.Show("导出失败", "Transmate");
                        }
                        break;
                    case 2:
                        // This branch repeats the .xlsx steps with its own service, list and
                        // exporter instances.
                        TermFileSwrvice client1 = new TermFileSwrvice();
                        List<MemoryFields> list1 = client1.QueryTerm(projectSourceLanguage, projectTargetLanguage, selectedPath);
                        CreateExcel excel1 = new CreateExcel();
                        int num1 = excel1.DataTableToExcel(saveFileDialog.FileName, excel1.list2Datatable(list1), "Sheet1", true);
                        if (num1 - 1 > 0)
                        {
                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", num1 - 1), "Transmate");

                        }
                        else
                        {
                            XtraMessageBox.Show("导出失败", "Transmate");
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 导出Tbx文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Unlike the memory TBX export, every step here, including the read of column 3, sits
            // inside the try, so any error becomes a message box.
            int i = this.gridView4.FocusedRowHandle;
            if (i >= 0)
            {
                try
                {
                    string selectedPath = gridView4.GetRowCellValue(i, gridView4.Columns[3]).ToString().Trim();
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "tbx文件|*.tbx";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        XmlDocument xd = new XmlDocument();
                        XmlNode xnode = xd.CreateXmlDeclaration("1.0", "utf-8", null);
                        xd.AppendChild(xnode);
                        XmlElement root = xd.CreateElement("martif");
                        root.SetAttribute("type", "TBX");
                        root.SetAttribute("xml:lang", "en");
                        XmlNode nn = xd.CreateElement("martifHeader");
                        XmlNode dd = xd.CreateElement("fileDesc");
                        XmlNode nn1 = xd.CreateElement("titleStmt");
                        XmlNode title = xd.CreateElement("title");
                        title.InnerText = "TBX-Glossary";
                        nn1.AppendChild(title);
                        XmlNode nn2 = xd.CreateElement("sourceDesc");
                        XmlNode p = xd.CreateElement("p");
                        p.InnerText = "automatically created by Glossary Converter";
                        nn2.AppendChild(p);
                        dd.AppendChild(nn1);
                        dd.AppendChild(nn2);
                        XmlNode ncode = xd.CreateElement("encodingDesc");
                        XmlElement p1 = xd.CreateElement("p");
                        p1.SetAttribute("type", "XCSURI");
                        p1.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                        ncode.AppendChild(p1);
                        nn.AppendChild(dd);
                        nn.AppendChild(ncode);
                        XmlNode text = xd.CreateElement("text");
                        XmlNode body = xd.CreateElement("body");
                        text.AppendChild(body);
                        root.AppendChild(nn);
                        // As in the memory TBX export, the value from projectSourceLanguage labels
                        // the langSet holding Orig, and the value from projectTargetLanguage
                        // labels the one holding Tran.
                        string targetlang = fileconfig.ReplaceLangInverse(projectSourceLanguage);
                        string sourcelang = fileconfig.ReplaceLangInverse(projectTargetLanguage);
                        TermFileSwrvice client = new TermFileSwrvice();
                        List<MemoryFields> list = new List<MemoryFields>();
                        list = client.QueryTerm(projectSourceLanguage, projectTargetLanguage, selectedPath);
                        if (list.Count > 0)
                        {
                            for (int j = 0; j < list.Count; j++)
                            {
                                XmlElement term = xd.CreateElement("termEntry");
                                // Entry ids run c1, c2 and so on in list order.
                                term.SetAttribute("id", "c" + (j + 1).ToString());
                                XmlElement txzwLangSet = xd.CreateElement("langSet");
                                txzwLangSet.SetAttribute("xml:lang", targetlang);
                                XmlNode yuanwen = xd.CreateElement("tig");
                                XmlNode yuanwen_name = xd.CreateElement("term");
                                yuanwen_name.InnerText = list[j].Orig;
                                yuanwen.AppendChild(yuanwen_name);
                                txzwLangSet.AppendChild(yuanwen);
                                XmlElement s_targetLangSet = xd.CreateElement("langSet");
                                s_targetLangSet.SetAttribute("xml:lang", sourcelang);
                                XmlNode fanyi = xd.CreateElement("tig");
                                XmlNode fanyi_name = xd.CreateElement("term");
                                fanyi_name.InnerText = list[j].Tran;
                                fanyi.AppendChild(fanyi_name);
                                s_targetLangSet.AppendChild(fanyi);
                                term.AppendChild(txzwLangSet);
                                term.AppendChild(s_targetLangSet);
                                body.AppendChild(term);
                                // Appending text again only moves it to the end of root, leaving a
                                // single text element. With an empty list it is never added.
                                root.AppendChild(text);
                            }
                        }
                        xd.AppendChild(root);
                        xd.Save(saveFileDialog1.FileName);
                        // An empty termbase still produces a saved file, but the message reports
                        // failure instead of a count of zero.
                        if (list.Count > 0)
                        {
                            XtraMessageBox.Show(string.Format("成功导出{0}条数据", list.Count), "Transmate");
                        }
                        else
                        {
                            XtraMessageBox.Show("导出失败", "Transmate");
                        }
                    }
                }
                catch (Exception ej)
                {

                    XtraMessageBox.Show(ej.Message, "Transmate");
                }
            }
        }

        /// <summary>
        /// tmx格式导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmxToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With no focused row the handler returns silently. The path is then read from column
            // 3.
            int i = this.gridView4.FocusedRowHandle;
            if (i < 0)
            {
                return;
            }
            string selectedPath = gridView4.GetRowCellValue(i, gridView4.Columns[3]).ToString().Trim();
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "TMX文件|*.tmx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    TermFileSwrvice client = new TermFileSwrvice();
                    List<MemoryFields> list = client.QueryTerm(projectSourceLanguage, projectTargetLanguage, selectedPath);
                    // The TMX writing is shared with the memory TMX export through ExportTmxFile.
                    ExportTmxFile(list, saveFileDialog1.FileName);
                }
                catch (Exception ew)
                {

                    XtraMessageBox.Show(ew.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region 文件翻译结果
        /// <summary>
        /// 原文 译文 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 原文译文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportTranslationResult();
        }
        public void ExportTranslationResult()
        {
            #region ==3==
            // Only one file may be selected at a time. With several selected rows the user is
            // warned and nothing is exported.
            if (gridView2.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能对一个文件操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            int focusedRow = this.gridView2.FocusedRowHandle;
            if (focusedRow < 0)
            {
                XtraMessageBox.Show("请选择需要导出的文件.", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // Column index 4 of the file grid holds the path that is matched against FilePath in
            // the project XML.
            string selectedPath = gridView2.GetRowCellValue(focusedRow, gridView2.Columns[4]).ToString().Trim();
            // This stays empty if no File element matches, and is then passed on unchanged.
            string UtxPath = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Messpaths);
            XmlNode root = xmldoc.DocumentElement;
            // Walks the File elements under ProjectInformation. Within a File element, FilePath
            // must come before UtxPath, because aa holds the most recent FilePath when UtxPath is
            // reached. If several File elements match, the last one wins.
            foreach (XmlNode xx in root)
            {
                if (xx.Name == "ProjectInformation")
                {
                    XmlNodeList xnl0 = xx.ChildNodes;
                    foreach (XmlNode x in xnl0)
                    {
                        if (x.Name == "File")
                        {
                            XmlNodeList xnl = x.ChildNodes;
                            // aa is reset for each File element, so a FilePath from an earlier
                            // element never pairs with this element's UtxPath.
                            string aa = "";
                            foreach (XmlNode xn in xnl)
                            {
                                if (xn.Name == "FilePath")
                                {
                                    aa = xn.InnerText;
                                }
                                if (xn.Name == "UtxPath")
                                {
                                    if (aa == selectedPath)
                                    {
                                        UtxPath = xn.InnerText;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            try
            {

                // The new TranslationForm is stored in the Tf field, and Daochu is called on it
                // with false. Any exception from these two calls is caught and produces no
                // message.
                Tf = new TranslationForm(UtxPath, ProjectName);
                Tf.Daochu(false);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 原文 译文 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 译文原文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the work to ExportTranslationContrast.
            ExportTranslationContrast();
        }
        #endregion
        #endregion
    }
}
