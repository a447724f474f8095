/*
 * Moves translation-memory and termbase data between the file-management form and files on disk.
 * Memory entries, or the translated segments of one project file, are written to TMX through
 * TMXSerializer. TMX or TBX files named by the filepath field are read back into MemoryFields
 * lists through the shared lsttmxf list. Termbase and memory rows in the grids are reordered or
 * toggled by editing XML configuration files (UserProPath for order, Messpaths for use and update
 * flags). After each save, GetTermbaseFile or GetMemoryFile reloads the grids, so the on-disk XML
 * stays the source of truth.
 */
using DevExpress.XtraTreeList;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Vml.Wordprocessing;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using UEFrame.FileStyle;
using QuaraTia;
using YmGeneralLib.Generic;
using UEFrame.Records;
using HtmlAgilityPack;
using System.Net;
using DevExpress.XtraSplashScreen;
using System.Net.Sockets;
using System.IO;

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        #region 委托
        /// <summary>
        /// 开启事件
        /// </summary>
        public event OpenFilesCreateForm openfileform
        {
            // Adds a handler without a lock: it reads the current delegate list, builds the
            // combined list, and publishes it with CompareExchange only if the field still holds
            // the list that was read.
            add
            {
                OpenFilesCreateForm createNew = eg;
                OpenFilesCreateForm oldValue;
                do
                {
                    oldValue = createNew;
                    OpenFilesCreateForm newValue = (OpenFilesCreateForm)Delegate.Combine(oldValue, value);
                    // CompareExchange returns what the field held at the moment of the swap. If
                    // another thread subscribed in between, that value differs from oldValue, and
                    // the loop retries by combining onto the newer list, so neither handler is
                    // lost.
                    createNew = System.Threading.Interlocked.CompareExchange(ref eg, newValue, oldValue);
                } while (createNew != oldValue);
            }
            // Mirrors the add accessor with Delegate.Remove, which returns the list unchanged when
            // value is not in it, so removing an unknown handler still ends the loop after one
            // pass.
            remove
            {
                OpenFilesCreateForm createNew = eg;
                OpenFilesCreateForm oldValue;
                do
                {
                    oldValue = createNew;
                    OpenFilesCreateForm newValue = (OpenFilesCreateForm)Delegate.Remove(oldValue, value);
                    createNew = System.Threading.Interlocked.CompareExchange(ref eg, newValue, oldValue);
                } while (createNew != oldValue);
            }
        }

        /// <summary>
        /// Same compare-and-swap subscription pattern as openfileform, applied to the openTerm
        /// handlers.
        /// </summary>
        public event OpenTermDelegate openTerm
        {
            add
            {
                OpenTermDelegate createNew = eh;
                OpenTermDelegate oldValue;
                do
                {
                    oldValue = createNew;
                    OpenTermDelegate newValue = (OpenTermDelegate)Delegate.Combine(oldValue, value);
                    createNew = System.Threading.Interlocked.CompareExchange(ref eh, newValue, oldValue);
                } while (createNew != oldValue);
            }
            remove
            {
                OpenTermDelegate createNew = eh;
                OpenTermDelegate oldValue;
                do
                {
                    oldValue = createNew;
                    OpenTermDelegate newValue = (OpenTermDelegate)Delegate.Remove(oldValue, value);
                    createNew = System.Threading.Interlocked.CompareExchange(ref eh, newValue, oldValue);
                } while (createNew != oldValue);
            }
        }
        #endregion

        /// <summary>
        /// 将记忆库数据导出为TMX文件
        /// </summary>
        private void ExportTmxFile(List<MemoryDataBaseInfo.MemoryFields> dt, string saveName)
        {
            // The two converted codes are what each unit's tuv lang attribute carries, while the
            // x-TMName header property below is built from the unconverted project language names.
            string souLang = fileconfig.ReplaceLangInverse(projectSourceLanguage);
            string tranLang = fileconfig.ReplaceLangInverse(projectTargetLanguage);

            // The stamp is the current UTC time in the form yyyyMMddTHHmmssZ. Every unit written
            // in this call gets the same stamp.
            string date = TMXSerializer.DateNow();

            // Taken before the loop and used only for the result message; with no filtering, it
            // equals the number of units written.
            int count = dt.Count;
            TMXSerializer serializer = new TMXSerializer();
            // Version, tool name and the header properties are fixed values that are the same in
            // every export.
            serializer.Version = "5.1";
            UEFrame.FileStyle.Header header = new UEFrame.FileStyle.Header();
            header.Creationtoolversion = "7.0";
            header.Creationtool = "Transmate";
            header.LstProp.Add(new Prop() { Type = "x-StructureContext:MultipleString" });
            header.LstProp.Add(new Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
            header.LstProp.Add(new Prop() { Type = "x-TMName", Text = projectSourceLanguage + "_" + projectTargetLanguage });
            serializer.Header = header;
            serializer.Body = new TmxBody();

            // One unit per entry, with no filtering, unlike fileManagementFormExportTMX, which
            // drops untranslated and numeric-only segments.
            foreach (MemoryDataBaseInfo.MemoryFields field in dt)
            {
                UEFrame.FileStyle.Tu unit = new UEFrame.FileStyle.Tu();
                unit.Changedate = date;
                // The machine's host name is recorded as both the creator and the last changer of
                // every unit.
                unit.Changeid = Dns.GetHostName();
                unit.Creationdate = date;
                unit.Creationid = Dns.GetHostName();
                unit.Lastusagedate = date;
                unit.Usagecount = "0";
                unit.LstProp.Add(new Prop() { Type = "x-Context", Text = "0,0" });
                unit.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                unit.LstProp.Add(new Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });
                // Source segment first, target second; the importers below assume this order when
                // they read Tu[0] and Tu[1].
                unit.LstTuv.Add(new Tuv() { Lang = souLang, Seg = new Seg() { Text = field.Orig } });
                unit.LstTuv.Add(new Tuv() { Lang = tranLang, Seg = new Seg() { Text = field.Tran } });
                serializer.Body.LstTu.Add(unit);
            }
            // The file is saved before count is checked, so an empty list still produces a TMX
            // file with an empty body, followed by the empty-data message.
            YmXmlSerializer.SaveXml(saveName, serializer);

            if (count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据", count), "Transmate");
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("数据为空", "Transmate");
        }

        #region 管理文件右侧按钮
        /// <summary>
        /// 管理文件右侧导出TMX
        /// </summary>
        public void fileManagementFormExportTMX()
        {
            // Exports the focused translation file's segments to a TMX file that the user chooses,
            // skipping segments that have no translation and segments whose source is only a
            // number.
            try
            {
                if (gridView2.SelectedRowsCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择文件", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Only the focused row is exported, even when several rows are selected.
                string utxPath = gridView2.GetFocusedRowCellValue("UtxPath").ToString();
                if (String.IsNullOrEmpty(utxPath))
                    return;
                // Tf is assigned a new TranslationForm built from the file path and project name;
                // its DataSource supplies the segments and both language names used below.
                Tf = new TranslationForm(utxPath, ProjectName);
                string str1 = fileconfig.ReplaceLangInverse(Tf.DataSource.SouLang);
                string str2 = fileconfig.ReplaceLangInverse(Tf.DataSource.TranLang);

                // The stamp is taken before the save dialog opens, so every unit in this export
                // carries the time the export began.
                string date = TMXSerializer.DateNow();

                // The default file name uses the local time, for example 20240102030405_TMX, while
                // unit stamps come from TMXSerializer.DateNow.
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    Filter = "TMX文件(*.tmx)|*.tmx",
                    Title = "导出TMX",
                    FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_TMX"
                };
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // This counts all segments; the loop below decides which of them become units.
                int count = Tf.DataSource.Count;
                TMXSerializer tMXSerializer = new TMXSerializer();
                tMXSerializer.Version = "5.1";
                UEFrame.FileStyle.Header header = new UEFrame.FileStyle.Header();
                header.Creationtoolversion = "7.0";
                header.Creationtool = "Transmate";
                header.LstProp.Add(new Prop() { Type = "x-StructureContext:MultipleString" });
                header.LstProp.Add(new Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
                header.LstProp.Add(new Prop() { Type = "x-TMName", Text = Tf.DataSource.SouLang + "_" + Tf.DataSource.TranLang });
                tMXSerializer.Header = header;
                TmxBody tmxBody = new TmxBody();
                tMXSerializer.Body = tmxBody;
                for (int i = 0; i < count; i++)
                {
                    // An empty or null TranWordPlainText means the segment is untranslated, so it
                    // is not exported.
                    if (!string.IsNullOrEmpty(Tf.DataSource[i].TranWordPlainText))
                    {
                        string souWord = Tf.DataSource[i].SouWord;


                        // Strips the listed ASCII and full-width punctuation before the numeric
                        // test; for example, "1,234." becomes "1234".
                        souWord = System.Text.RegularExpressions.Regex.Replace(souWord, @"[,，。.;；?？*&%~@\$]", "");   //过滤逗号及符号
                        Regex rg = new Regex(@"^[0-9]+$");//数字
                        // Spaces are removed, and the segment is skipped only when what remains is
                        // all digits: "1 234" gives "1234" and is skipped, while "3.5 kg" gives
                        // "35kg" and is kept. A source made only of punctuation becomes empty,
                        // which does not match ^[0-9]+$, so it is exported.
                        if (!rg.Match(souWord.Replace(" ", "")).Success)
                        {
                            UEFrame.FileStyle.Tu item = new UEFrame.FileStyle.Tu()
                            {
                                Changedate = date,
                                Changeid = Dns.GetHostName(),
                                Creationdate = date,
                                Creationid = Dns.GetHostName(),
                                Lastusagedate = date,
                                Usagecount = "0"
                            };
                            item.LstProp.Add(new Prop() { Type = "x-Context", Text = "0,0" });
                            item.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                            item.LstProp.Add(new Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });
                            // The filter above tests SouWord, but the unit stores the plain-text
                            // forms of both source and target.
                            item.LstTuv.Add(new Tuv() { Lang = str1, Seg = new Seg() { Text = Tf.DataSource[i].SouWordPlainText } });
                            item.LstTuv.Add(new Tuv() { Lang = str2, Seg = new Seg() { Text = Tf.DataSource[i].TranWordPlainText } });
                            tMXSerializer.Body.LstTu.Add(item);
                        }
                    }
                }
                // Saved with Unicode encoding, whereas ExportTmxFile uses YmXmlSerializer.SaveXml.
                YmXmlSerializer.SaveXmlAsUnicodeEncoding(saveFileDialog.FileName, tMXSerializer);
                DevExpress.XtraEditors.XtraMessageBox.Show("导出TMX成功！", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any failure, including from the dialog, the data load or the save, ends in this
                // error box and nothing more.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 术语库顺序向上
        /// </summary>
        public void TermMoveUp()
        {

            // The focused index is stored in termUpSelectIndex before the guards, so it is
            // recorded even when no move happens.
            int selectIndex = gridView4.FocusedRowHandle;
            termUpSelectIndex = selectIndex;
            if (selectIndex < 0)
                return;
            // The first row has no row above it to swap with.
            if (selectIndex == 0)
                return;
            termUpClickFlag = true;

            // Column 3 holds the termbase path. The paths of the focused row and the row above
            // identify the two TerminologyDatabase elements to swap in UserProPath.
            string path = gridView4.GetRowCellValue(selectIndex, gridView4.Columns[3]).ToString().Trim();//当前项目路径
            string path2 = gridView4.GetRowCellValue(selectIndex - 1, gridView4.Columns[3]).ToString().Trim();//要换的路径
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(UserProPath);
            XmlNode xmlNode = xmlDocument.DocumentElement;
            XmlNode prevNode = null;
            XmlNode currentNode = null;
            // Walks root > TerminologyManagement > TerminologyDatabase > TerminologyDatabasePath
            // and compares each path's text with the two grid paths.
            foreach (XmlNode item in xmlNode)
            {
                if (item.Name == "TerminologyManagement")
                {
                    XmlNodeList xmlNodelist = item.ChildNodes;
                    foreach (XmlNode xmlNode2 in xmlNodelist)
                    {
                        if (xmlNode2.Name == "TerminologyDatabase")
                        {
                            XmlNodeList xmlNodeList3 = xmlNode2.ChildNodes;
                            foreach (XmlNode xmlNode3 in xmlNodeList3)
                            {
                                if (xmlNode3.Name == "TerminologyDatabasePath")
                                {

                                    // This relies on the row above having its element earlier in
                                    // the document, so that prevNode is set before the focused
                                    // row's element is reached.
                                    if (path2 == xmlNode3.InnerText)
                                    {
                                        prevNode = xmlNode2;
                                    }
                                    if (path == xmlNode3.InnerText)
                                    {
                                        currentNode = xmlNode2;
                                        // Detaches the focused element and reinserts it directly
                                        // before the element of the row above, swapping them. If
                                        // prevNode is still null, XmlNode.InsertBefore appends the
                                        // element at the end instead.
                                        item.RemoveChild(xmlNode2);
                                        item.InsertBefore(currentNode, prevNode);
                                    }
                                }
                            }
                        }


                    }
                }
            }
            // The reordered XML is saved first; GetTermbaseFile then rebuilds the grid from it.
            xmlDocument.Save(UserProPath);
            GetTermbaseFile();
        }
        /// <summary>
        /// TermMoveNext
        /// </summary>
        public void TermMoveNext()
        {
            int selectIndex = gridView4.FocusedRowHandle;
            termDownSelectIndex = selectIndex;
            if (selectIndex < 0)
                return;
            // The last row has nothing below it. The grid's row count is taken to equal
            // listgc.Count.
            if (selectIndex == listgc.Count - 1)
                return;
            termDownClickFlag = true;
            string path = gridView4.GetRowCellValue(selectIndex, gridView4.Columns[3]).ToString().Trim();//当前项目路径
            string path2 = gridView4.GetRowCellValue(selectIndex + 1, gridView4.Columns[3]).ToString().Trim();//要换的路径
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(UserProPath);
            XmlNode xmlNode = xmlDocument.DocumentElement;
            XmlNode prevNode = null;
            XmlNode currentNode = null;

            foreach (XmlNode item in xmlNode)
            {
                if (item.Name == "TerminologyManagement")
                {
                    XmlNodeList xmlNodelist = item.ChildNodes;
                    foreach (XmlNode xmlNode2 in xmlNodelist)
                    {
                        if (xmlNode2.Name == "TerminologyDatabase")
                        {
                            XmlNodeList xmlNodeList3 = xmlNode2.ChildNodes;
                            foreach (XmlNode xmlNode3 in xmlNodeList3)
                            {
                                if (xmlNode3.Name == "TerminologyDatabasePath")
                                {
                                    // Here the focused row's element is the one to move, and it is
                                    // expected before the next row's element in document order.
                                    if (path == xmlNode3.InnerText)
                                    { 
                                        prevNode = xmlNode2;
                                    }
                                    if (path2 == xmlNode3.InnerText)
                                    {
                                        currentNode = xmlNode2;
                                        // The swap happens only if the focused element was already
                                        // met; otherwise the file is saved unchanged.
                                        if (prevNode != null)
                                        {
                                            item.RemoveChild(prevNode);
                                            // Reinserting the focused element after the next row's
                                            // element moves it one place down.
                                            item.InsertAfter(prevNode, currentNode);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xmlDocument.Save(UserProPath);
            GetTermbaseFile();
        }
        #endregion

        /// <summary>
        /// Toggles the UpdateStatus flag of the focused memory in Messpaths, but only for a memory
        /// marked as in use whose file still exists.
        /// </summary>
        private void repositoryItemCheckEdit2_Click(object sender, EventArgs e)
        {
            int selectIndex = gridView3.FocusedRowHandle;
            if (selectIndex < 0)
                return;
            // Guards against a focused handle outside listmc, such as a row added after the last
            // reload.
            if (selectIndex > listmc.Count - 1)
                return;
            UpdateStatus = true;
            downselectIndex = selectIndex;
            // For a memory that is not in use, nothing is written; only the UpdateStatus and
            // downselectIndex fields above change.
            if (listmc[selectIndex].UseState)
            {

                if (!System.IO.File.Exists(listmc[selectIndex].MemoryPaths))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // Column 3 holds the memory path, which is matched against each Memory element's
                // MemoryPaths text.
                string path = gridView3.GetRowCellValue(selectIndex, gridView3.Columns[3]).ToString().Trim();//当前项目路径
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Messpaths);
                XmlNode xmlNode = xmlDocument.DocumentElement;
                foreach (XmlNode item in xmlNode)
                {
                    if (item.Name == "MemoryManagement")
                    {
                        XmlNodeList xmlNodelist = item.ChildNodes;
                        foreach (XmlNode xmlNode2 in xmlNodelist)
                        {
                            if (xmlNode2.Name == "Memory")
                            {
                                XmlNodeList xmlNodeList3 = xmlNode2.ChildNodes;

                                foreach (XmlNode xmlNode3 in xmlNodeList3)
                                {
                                    if (xmlNode3.Name == "MemoryPaths")
                                    {
                                        if (path == xmlNode3.InnerText)
                                        {
                                            foreach (XmlNode xmlNode4 in xmlNodeList3)
                                            {
                                                if (xmlNode4.Name == "UpdateStatus")
                                                {
                                                    // The new XML value is the opposite of the in-memory
                                                    // listmc flag, not of the XML text; for example, a
                                                    // listmc value of false writes "true".
                                                    if (listmc[selectIndex].UpdateStatus == false)
                                                        xmlNode4.InnerText = "true";
                                                    else
                                                        xmlNode4.InnerText = "false";
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                xmlDocument.Save(Messpaths);
                GetMemoryFile();
                // After GetMemoryFile rebuilds the grid, focus is put back on the clicked row.
                gridView3.FocusedRowHandle = selectIndex;
            }
        }
        //导入数据源TBX文件
        private List<MemoryDataBaseInfo.MemoryFields> ImportTBXFile()
        {
            // Reads the file named by the filepath field into lsttmxf and maps each entry to a
            // MemoryFields record oriented to the project's language pair.
            UEFrame.FileStyle.TBXFile tbxfile = new UEFrame.FileStyle.TBXFile();
            List<MemoryDataBaseInfo.MemoryFields> list = new List<MemoryDataBaseInfo.MemoryFields>();
            // lsttmxf is shared with ImportTMXFile; it is cleared and then replaced by the
            // reader's result.
            lsttmxf.Clear();
            try
            {
                lsttmxf = tbxfile.OpenTMX(filepath);

                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    for (int i = 0; i < lsttmxf.Count; i++)
                    {
                        MemoryDataBaseInfo.MemoryFields mem = new MemoryDataBaseInfo.MemoryFields();
                        // If the first tuv is in the project source language, it supplies Orig and
                        // the second supplies Tran. If it is in the target language, the roles
                        // swap. An entry in neither language is still added, with Orig and Tran
                        // left unset.
                        if (lsttmxf[i].Tu[0].Lang == projectSourceLanguage)
                        {
                            mem.Orig = lsttmxf[i].Tu[0].SouWord.Trim();
                            mem.Tran = lsttmxf[i].Tu[1].SouWord.Trim();
                        }
                        else if (lsttmxf[i].Tu[0].Lang == projectTargetLanguage)
                        {
                            mem.Tran = lsttmxf[i].Tu[0].SouWord.Trim();
                            mem.Orig = lsttmxf[i].Tu[1].SouWord.Trim();
                        }
                        // Id is the entry's position in the file, starting at 0.
                        mem.Id = i;
                        list.Add(mem);
                    }
                }

                // An empty file and a read error both yield null; on error, the message box has
                // already been shown.
                if (list.Count != 0)
                    return list;
                else
                    return null;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //导入数据源TMX文件
        private List<MemoryDataBaseInfo.MemoryFields> ImportTMXFile()
        {
            // Same mapping as ImportTBXFile, but the file is read with TMXFile.
            UEFrame.FileStyle.TMXFile tmxfile = new UEFrame.FileStyle.TMXFile();
            List<MemoryDataBaseInfo.MemoryFields> list = new List<MemoryDataBaseInfo.MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = tmxfile.OpenTMX(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    int i = 0;
                    foreach (var tmx in lsttmxf)
                    {
                        MemoryDataBaseInfo.MemoryFields mem = new MemoryDataBaseInfo.MemoryFields();
                        if (tmx.Tu[0].Lang == projectSourceLanguage)
                        {
                            mem.Orig = tmx.Tu[0].SouWord.Trim();
                            mem.Tran = tmx.Tu[1].SouWord.Trim();
                        }
                        else if (tmx.Tu[0].Lang == projectTargetLanguage)
                        {
                            mem.Tran = tmx.Tu[0].SouWord.Trim();
                            mem.Orig = tmx.Tu[1].SouWord.Trim();
                        }
                        // Postfix increment: the first entry gets Id 0, the second 1, and so on.
                        mem.Id = i++;
                        list.Add(mem);
                    }
                }

                // Returns null when nothing was read, so callers must treat null as "no data".
                if (list != null && list.Count != 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

        /// <summary>
        /// Toggles whether the focused termbase is used by the project by adding or removing its
        /// TerminologyDatabase element in Messpaths.
        /// </summary>
        private void repositoryItemCheckEdit3_Click(object sender, EventArgs e)
        {
            int selectIndex = gridView4.FocusedRowHandle;
            // The listgc flag is flipped first, and the branch below acts on the flipped value.
            if (listgc[selectIndex].TerminologyUsed == false)
            {
                listgc[selectIndex].TerminologyUsed = true;
            }
            else
            {
                listgc[selectIndex].TerminologyUsed = false;
            }
            if (System.IO.File.Exists(listgc[selectIndex].TerminologyDatabasePath) == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            UseState = true;
            termUpSelectIndex = selectIndex;
            // Column 3 holds the termbase path and column 2 its display name; both are copied into
            // the XML entry.
            string path = gridView4.GetRowCellValue(selectIndex, gridView4.Columns[3]).ToString().Trim();//当前项目路径
            string name = gridView4.GetRowCellValue(selectIndex, gridView4.Columns[2]).ToString().Trim();
            // When the termbase is now in use, a new entry is appended; otherwise, every entry
            // with the same path is removed.
            if (listgc[selectIndex].TerminologyUsed)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Messpaths);
                XmlNode xmlNode = xmlDocument.DocumentElement;
                //添加节点
                foreach (XmlNode item in xmlNode)
                {
                    if (item.Name == "TerminologyManagement")
                    {
                        // The new entry starts with UseState true and UpdateStatus false and
                        // records the project's current source and target languages; it is
                        // appended under each TerminologyManagement element found.
                        XmlElement xmlElement3 = xmlDocument.CreateElement("TerminologyDatabase");

                        CreateNode(xmlDocument, xmlElement3, "UseState", "true");
                        CreateNode(xmlDocument, xmlElement3, "UpdateStatus", "false");
                        CreateNode(xmlDocument, xmlElement3, "TerminologyDatabaseName", name);
                        CreateNode(xmlDocument, xmlElement3, "TerminologyDatabasePath", path);
                        CreateNode(xmlDocument, xmlElement3, "Source", projectSourceLanguage);
                        CreateNode(xmlDocument, xmlElement3, "Target", projectTargetLanguage);
                        item.AppendChild(xmlElement3);
                    }
                }
                xmlDocument.Save(Messpaths);
                GetTermbaseFile();
            }
            else
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Messpaths);
                XmlNode xmlNode = xmlDocument.DocumentElement;
                foreach (XmlNode item in xmlNode)
                {
                    if (item.Name == "TerminologyManagement")
                    {
                        XmlNodeList xmlNodelist = item.ChildNodes;

                        foreach (XmlNode xmlNode2 in xmlNodelist)
                        {
                            if (xmlNode2.Name == "TerminologyDatabase")
                            {

                                XmlNodeList xmlNodeList3 = xmlNode2.ChildNodes;
                                MemoryClass mc = new MemoryClass();

                                foreach (XmlNode xmlNode3 in xmlNodeList3)
                                {
                                    if (xmlNode3.Name == "TerminologyDatabasePath")
                                    {
                                        // Every TerminologyDatabase whose path text equals the
                                        // grid path is deleted.
                                        if (path == xmlNode3.InnerText)
                                        {
                                            //删除
                                            item.RemoveChild(xmlNode2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                xmlDocument.Save(Messpaths);
                GetTermbaseFile();

            }

        }

        /// <summary>
        /// Flips the UpdateStatus flag of the focused termbase entry in Messpaths, but only for a
        /// termbase that is in use and whose file exists.
        /// </summary>
        private void repositoryItemCheckEdit4_Click(object sender, EventArgs e)
        {
            int selectIndex = gridView4.FocusedRowHandle;
            // The UpdateStatus and termDownSelectIndex fields are set before the in-use check, so
            // they change even when nothing is written.
            UpdateStatus = true;
            termDownSelectIndex = selectIndex;
            if (listgc[selectIndex].TerminologyUsed)
            {
                string path = gridView4.GetRowCellValue(selectIndex, gridView4.Columns[3]).ToString().Trim();//当前项目路径
                if (System.IO.File.Exists(listgc[selectIndex].TerminologyDatabasePath) == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Messpaths);
                XmlNode xmlNode = xmlDocument.DocumentElement;
                foreach (XmlNode item in xmlNode)
                {
                    if (item.Name == "TerminologyManagement")
                    {
                        XmlNodeList xmlNodelist = item.ChildNodes;
                        foreach (XmlNode xmlNode2 in xmlNodelist)
                        {
                            if (xmlNode2.Name == "TerminologyDatabase")
                            {
                                XmlNodeList xmlNodeList3 = xmlNode2.ChildNodes;

                                foreach (XmlNode xmlNode3 in xmlNodeList3)
                                {
                                    if (xmlNode3.Name == "TerminologyDatabasePath")
                                    {
                                        if (path == xmlNode3.InnerText)
                                        {
                                            foreach (XmlNode xmlNode4 in xmlNodeList3)
                                            {
                                                if (xmlNode4.Name == "UpdateStatus")
                                                {
                                                    // As with memories, the written value is the
                                                    // opposite of the listgc flag; for example,
                                                    // TerminologyUpdateStatus true writes "false".
                                                    if (listgc[selectIndex].TerminologyUpdateStatus == false)
                                                        xmlNode4.InnerText = "true";
                                                    else
                                                        xmlNode4.InnerText = "false";
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                xmlDocument.Save(Messpaths);
                // Reloads the termbase grid from the saved file so that listgc picks up the new
                // flag.
                GetTermbaseFile();
            }
        }
    }
}
