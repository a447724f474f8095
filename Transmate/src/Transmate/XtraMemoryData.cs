/*
 * Pages through the memory entries of one language pair in a memory file and lets the user add,
 * delete, edit, import, export and find/replace them. The paging object holds the start offset
 * (Memoryst) and page size (Memoryed). Buttons and actions only move Memoryst, and SelectData then
 * clamps and aligns it and reloads the page. SelectData rereads the total each time, so the grid
 * and label stay in step after any change. Deletes, cell edits, imports, replace-all and save call
 * MemFileService with MemoryPath and ConnectionString.SqlitePwd. Find/replace sees only
 * GridDataSource, the current page, through the shared XtraFindAndReplaceForMemoryData instance,
 * which calls back GetFintWord.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using QuaraTia;
using QuaraTia.Event;
using Transmate.FromEvent;
using UEFrame.FileOperate;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace Transmate
{
    /// <summary>
    /// 记忆库数据:分页浏览一个记忆库(.uetm)中某语言对的记忆,新增、删除、修改、导入、导出、查找替换
    /// </summary>
    public partial class XtraMemoryData : XtraForm
    {
        /// <summary>
        /// Source and target language names. They are passed to every service call, and
        /// ToMemoryFields and the exports compare or convert them against the languages in files.
        /// </summary>
        public string Sou { get; set; }
        public string Tran { get; set; }

        /// <summary>
        /// 记忆库路径
        /// </summary>
        public string MemoryPath { get; set; }

        /// <summary>
        /// 当前页的起始条数、每页条数、总条数
        /// </summary>
        private Paging paging = new Paging();

        /// <summary>
        /// GridView绑定的源(当前页)
        /// </summary>
        private List<MemoryFields> GridDataSource = new List<MemoryFields>();

        /// <summary>
        /// 正在导入的tbx/tmx/sdltm文件,Import*File读它
        /// </summary>
        private string filepath = "";

        /// <summary>
        /// Leaves Sou, Tran and MemoryPath unset and loads no page; the three-argument
        /// ImportsdltmFile sets what it needs.
        /// </summary>
        public XtraMemoryData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MemoryPath must be set before SelectData, because the count and page queries both use
        /// it.
        /// </summary>
        public XtraMemoryData(string sl, string tl, string memoryPath)
        {
            InitializeComponent();
            Sou = sl;
            Tran = tl;
            MemoryPath = memoryPath;
            gridColumn1.Caption = sl;
            gridColumn2.Caption = tl;
            paging.Memoryst = 0;
            SelectData();
        }

        /// <summary>
        /// 读当前页的记忆;起始条数落在最后一页之后时退到最后一页
        /// </summary>
        private void SelectData()
        {
            MemFileService service = new MemFileService();
            // The total is reread on every load, so the clamp and page label below account for
            // entries added or removed since the last load.
            paging.MemoryTotal = service.GetLoclMemCount(Sou, Tran, MemoryPath, ConnectionString.SqlitePwd);
            // Clamps the offset to the last entry, then rounds it down to a page boundary. With
            // 120 entries and a page size of 50, an offset of int.MaxValue becomes min(MaxValue,
            // 119) = 119, 119 / 50 * 50 = 100, the start of the third page. With 0 entries the
            // offset becomes 0.
            paging.Memoryst = Math.Min(paging.Memoryst, Math.Max(0, paging.MemoryTotal - 1)) / paging.Memoryed * paging.Memoryed;
            GridDataSource = service.GetloaclMemFuzzy("", Sou, Tran, paging.Memoryst, paging.Memoryed, MemoryPath, ConnectionString.SqlitePwd);
            // Clears the old binding before the new page list is bound.
            gridControl1.DataSource = null;
            gridControl1.DataSource = GridDataSource;
            // Ceiling division with a minimum of one page, so an empty memory shows page 1/1. For
            // example, (120 + 49) / 50 = 3 pages.
            int pages = Math.Max(1, (paging.MemoryTotal + paging.Memoryed - 1) / paging.Memoryed);
            // Page number is offset / page size + 1, so offset 100 with size 50 shows page 3.
            labelControl1.Text = string.Format("第{0}/{1}页，共{2}条", paging.Memoryst / paging.Memoryed + 1, pages, paging.MemoryTotal);
        }

        #region 翻页
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            paging.Memoryst = 0;
            SelectData();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Stops at the first page instead of going negative.
            paging.Memoryst = Math.Max(0, paging.Memoryst - paging.Memoryed);
            SelectData();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // May step past the end; SelectData pulls the offset back to the last page's start.
            paging.Memoryst += paging.Memoryed;
            SelectData();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // int.MaxValue means the last page; the clamp in SelectData turns it into that page's
            // start offset.
            paging.Memoryst = int.MaxValue;
            SelectData();
        }
        #endregion

        public void AddEntry()
        {
            // The dialog gets the language pair and memory path; the page is reloaded only when
            // its Result is true.
            XtraAUForm xaf = new XtraAUForm(Sou, Tran, MemoryPath, "添加记忆", false);
            xaf.ShowDialog();
            if (xaf.Result)
            {
                // 新记忆编号最大,在最后一页
                paging.Memoryst = int.MaxValue;
                SelectData();
                gridView1.MoveLast();
            }
        }

        public void DeleteEntery()
        {
            // Negative row handles are skipped. The copies carry only Orig and Tran, which is all
            // the delete call receives besides the language pair and file.
            List<MemoryFields> lstdel = gridView1.GetSelectedRows().Where(r => r >= 0)
                .Select(r => (MemoryFields)gridView1.GetRow(r)).Select(m => new MemoryFields { Orig = m.Orig, Tran = m.Tran }).ToList();
            if (lstdel.Count == 0)
            {
                XtraMessageBox.Show("请选择要删除的数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("请确定是否删除当前数据", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The page is reloaded only when the service returns 0; any other result leaves
                // the grid as it was.
                if (new MemFileService().DeleteLocalMemLstBySouTran(lstdel, Sou, Tran, MemoryPath, ConnectionString.SqlitePwd) == 0)
                {
                    SelectData();
                }
            }
        }

        /// <summary>
        /// 改动的单元格立即按编号写入记忆库
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Writes the whole row (Orig, Tran, Exa) under its Id, not just the changed cell.
            MemoryFields item = (MemoryFields)gridView1.GetRow(e.RowHandle);
            new MemFileService().UpdataLoaclMem(item.Orig, item.Tran, item.Exa, Sou, Tran, item.Id, MemoryPath, ConnectionString.SqlitePwd);
        }

        #region 导入
        public void ImportData()
        {
            OpenFileDialog open = new OpenFileDialog { Title = "导入", Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm|文本文档(*.txt)|*.txt|Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx|sdltm格式文件(*.sdltm)|*.sdltm" };
            if (open.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MemFileService service = new MemFileService();
            // Lowercased so extensions like .TMX or .Xlsx take the same branches.
            string ext = Path.GetExtension(open.FileName).ToLower();
            try
            {
                // Text and Excel files go through XtraTermForm, with true passed for Excel. That
                // dialog supplies TermPath and TT, which InsertTerm uses.
                if (ext == ".txt" || ext == ".xls" || ext == ".xlsx")
                {
                    XtraTermForm xtf = new XtraTermForm(Sou, Tran, "导入记忆数据", "导入txt/Excel格式的记忆文件", ext != ".txt", open.FileName);
                    xtf.ShowDialog();
                    if (xtf.Result)
                    {
                        int success = service.InsertTerm(xtf.TermPath, Sou, Tran, xtf.TT, MemoryPath, ConnectionString.SqlitePwd);
                        XtraMessageBox.Show(string.Format("记忆文件导入成功！总条数为{0}条", success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // ImportsdltmFile reads the filepath field, so it must be set before the call
                    // below.
                    filepath = open.FileName;
                    // sdltm files go through ImportsdltmFile. tbx files are read by TBXFile and
                    // tmx files by TMXFile, both through ToMemoryFields.
                    List<MemoryFields> list = ext == ".sdltm" ? ImportsdltmFile() : ToMemoryFields(ext == ".tbx" ? new TBXFile().OpenTMX(filepath) : new TMXFile().OpenTMX(filepath));
                    // Null comes from ToMemoryFields when the file has no entries, or from
                    // ImportsdltmFile after it has shown a read error.
                    if (list == null)
                    {
                        XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (list[0].Orig == null)
                    {
                        XtraMessageBox.Show("导入失败，语言对选择错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The insert count decides the message. A count of 0 is reported as all
                        // entries already being in the memory.
                        int count = service.InsertMemBy_Sqlite(list, Sou, Tran, MemoryPath, ConnectionString.SqlitePwd);
                        XtraMessageBox.Show(count > 0 ? string.Format("导入记忆库成功，总条数{0}条，插入了{1}条", list.Count, count) : "导入失败，数据在文件中已存在", "Transmate");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the dialogs, file readers and insert calls alike, then
                // falls through to the reload.
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after every import attempt that got past the file dialog, including failed
            // ones.
            SelectData();
        }

        /// <summary>
        /// 读指定的sdltm文件：项目窗口在新建的窗体上调用，文件与语言对由调用方给出
        /// </summary>
        public List<MemoryFields> ImportsdltmFile(string path, string sl, string tl)
        {
            // Overwrites the form's own language pair, so later calls on this form use sl and tl.
            filepath = path;
            Sou = sl;
            Tran = tl;
            return ImportsdltmFile();
        }

        /// <summary>
        /// 读filepath指定的sdltm文件
        /// </summary>
        public List<MemoryFields> ImportsdltmFile()
        {
            // Read errors are shown here and turned into a null result, which ImportData treats
            // like an empty file.
            try
            {
                return ToMemoryFields(new SDLTMFile().OpenSDLTM(filepath));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// 文件中的条目 → 记忆:Tu[0]的语言是源语言时Tu[0]为原文,是目标语言时Tu[0]为译文,
        /// 都不是时原文、译文为null(语言对不符)。没有条目时返回null。
        /// </summary>
        private List<MemoryFields> ToMemoryFields(List<TMX> lsttmxf)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            foreach (TMX item in lsttmxf)
            {
                // Id is only the entry's position in this list (0, 1, 2…), not a value from the
                // file.
                MemoryFields mf = new MemoryFields { Id = list.Count };
                // Reads Tu[0] and Tu[1] as the two sides. For example, with Sou 中文简体 and Tran 英语,
                // an entry whose Tu[0].Lang is 英语 takes the second branch: Tran comes from Tu[0]
                // and Orig from Tu[1].
                if (item.Tu[0].Lang == Sou)
                {
                    mf.Orig = item.Tu[0].SouWord.Trim();
                    mf.Tran = item.Tu[1].SouWord.Trim();
                }
                else if (item.Tu[0].Lang == Tran)
                {
                    mf.Tran = item.Tu[0].SouWord.Trim();
                    mf.Orig = item.Tu[1].SouWord.Trim();
                }
                // Entries matching neither language are still added, with Orig and Tran left null.
                list.Add(mf);
            }
            return list.Count > 0 ? list : null;
        }
        #endregion

        #region 导出
        public void ExportData()
        {
            SaveFileDialog save = new SaveFileDialog { Title = "导出", Filter = "文本文档(*.txt)|*.txt|Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx" };
            if (save.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Export takes every entry of the language pair in the memory, not just the current
            // page.
            List<MemoryFields> list = new MemFileService().GetLoaclMemDate(Sou, Tran, MemoryPath, ConnectionString.SqlitePwd);
            if (list.Count == 0)
            {
                XtraMessageBox.Show("记忆库中没有数据", "Transmate");
                return;
            }
            try
            {
                // FilterIndex从1起,依次为txt、xlsx、xls、tbx、tmx
                switch (save.FilterIndex)
                {
                    case 1:
                        XtraExportPresentation xng = new XtraExportPresentation(Sou, Tran, "导出记忆库数据", "", false, save.FileName);
                        xng.ShowDialog();
                        if (!xng.Result)
                        {
                            // Cancelling the format dialog returns before the file is written and
                            // before the success message.
                            return;
                        }
                        // Overwrites any existing file and writes UTF-8.
                        using (StreamWriter sw = new StreamWriter(save.FileName, false, Encoding.UTF8))
                        {
                            foreach (MemoryFields item in list)
                            {
                                // With TermType.TXT each pair takes two lines, for example
                                // "你好\r\nHello\r\n"; otherwise one tab-separated line,
                                // "你好\tHello\r\n".
                                sw.Write(xng.TT == TermType.TXT ? item.Orig + "\r\n" + item.Tran + "\r\n" : item.Orig + "\t" + item.Tran + "\r\n");
                            }
                        }
                        break;
                    case 2:
                    case 3:
                        // Excel 97-2003 每张表最多65536行,去掉表头可放65535条
                        if (save.FilterIndex == 3 && list.Count > 65535)
                        {
                            // Truncation also changes list.Count, so the success message reports
                            // 65535 rather than the full total.
                            list = list.Take(65535).ToList();
                        }
                        CreateExcel ce = new CreateExcel();
                        ce.DataTableToExcel(save.FileName, ce.list2Datatable(list), "Sheet1", true);
                        break;
                    case 4:
                        ExportTbx(save.FileName, list);
                        break;
                    case 5:
                        ExportTmx(save.FileName, list);
                        break;
                }
                // Reached for every FilterIndex, and reports the count of the list as exported.
                XtraMessageBox.Show("成功导出" + list.Count + "条数据", "Transmate");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExportTbx(string file, List<MemoryFields> list)
        {
            // Builds martif/text/body and adds one termEntry per entry, each with a source and a
            // target langSet holding tig/term.
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement martif = doc.CreateElement("martif");
            martif.SetAttribute("type", "TBX");
            doc.AppendChild(martif);
            XmlNode body = martif.AppendChild(doc.CreateElement("text")).AppendChild(doc.CreateElement("body"));
            for (int i = 0; i < list.Count; i++)
            {
                XmlElement termEntry = doc.CreateElement("termEntry");
                // Entry ids are 1-based: c1, c2, and so on.
                termEntry.SetAttribute("id", "c" + (i + 1));
                string[,] langs = { { Sou, list[i].Orig }, { Tran, list[i].Tran } };
                for (int j = 0; j < 2; j++)
                {
                    XmlElement langSet = doc.CreateElement("langSet");
                    // Language names become codes through ReplaceLangInverse; names not in its
                    // table are written unchanged.
                    langSet.SetAttribute("xml:lang", fileconfig.ReplaceLangInverse(langs[j, 0]));
                    // The chained AppendChild calls return the new term element, whose InnerText
                    // receives the entry text.
                    langSet.AppendChild(doc.CreateElement("tig")).AppendChild(doc.CreateElement("term")).InnerText = langs[j, 1];
                    termEntry.AppendChild(langSet);
                }
                body.AppendChild(termEntry);
            }
            doc.Save(file);
        }

        private void ExportTmx(string file, List<MemoryFields> list)
        {
            // One timestamp is taken for the whole export and reused for every unit's creation,
            // change and last-usage dates.
            string date = DateTime.Now.ToString("yyyyMMdd'T'HHmmss'Z'");
            TMXSerializer tmx = new TMXSerializer { Version = "1.4", Header = new Header { Creationtool = "Transmate", Creationtoolversion = "7.0" }, Body = new TmxBody() };
            foreach (MemoryFields item in list)
            {
                // Creation and change ids are the local host name, and usage count starts at "0".
                Tu tu = new Tu { Creationdate = date, Creationid = Dns.GetHostName(), Changedate = date, Changeid = Dns.GetHostName(), Lastusagedate = date, Usagecount = "0" };
                // Source Tuv first, then target, each tagged with the code from
                // ReplaceLangInverse.
                tu.LstTuv.Add(new Tuv { Lang = fileconfig.ReplaceLangInverse(Sou), Seg = new Seg { Text = item.Orig } });
                tu.LstTuv.Add(new Tuv { Lang = fileconfig.ReplaceLangInverse(Tran), Seg = new Seg { Text = item.Tran } });
                tmx.Body.LstTu.Add(tu);
            }
            YmXmlSerializer.SaveXmlAsUnicodeEncoding(file, tmx);
        }
        #endregion

        #region 查找替换
        public void QueryReplace()
        {
            // One shared instance. Pointing its List at GridDataSource limits find and replace to
            // the current page.
            XtraFindAndReplaceForMemoryData f = XtraFindAndReplaceForMemoryData.Instance;
            f.List = GridDataSource;
            // Removing before adding keeps repeated QueryReplace calls from subscribing
            // GetFintWord more than once.
            f.GetFintWord -= GetFintWord;
            f.GetFintWord += GetFintWord;
            f.SetIco = Transmate.Properties.Resources.Transmate128;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// 查找:选中当前页中找到的文字;替换:替换编辑器中选中的文字;全部替换:替换当前页中的文字并写入记忆库
        /// </summary>
        public void GetFintWord(FintWordEvent e)
        {
            if (e.FintOrR == FintOrReplace.Find)
            {
                // Closes any open editor first so its text is committed before focus moves.
                gridView1.CloseEditor();
                // e.FieldName is used as the grid column's field name, and e.Rowindex as a row
                // handle of the current page.
                gridView1.FocusedColumn = gridView1.Columns[e.FieldName];
                gridView1.FocusedRowHandle = e.Rowindex;
                gridView1.ShowEditor();
                // The selection is set only when the active editor is a MemoEdit.
                MemoEdit editor = gridView1.ActiveEditor as MemoEdit;
                if (editor != null)
                {
                    editor.SelectionStart = e.Start;
                    editor.SelectionLength = e.Length;
                }
            }
            if (e.FintOrR == FintOrReplace.Replace)
            {
                MemoEdit editor = gridView1.ActiveEditor as MemoEdit;
                // Replaces only while the editor's selection still equals the search text under
                // the same case rule, so Replace acts on what a previous Find selected.
                if (editor != null && string.Equals(editor.SelectedText, e.SouText, e.NotUpperAndLower ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                {
                    editor.SelectedText = e.ReplaceText;
                }
            }
            if (e.FintOrR == FintOrReplace.ReplaceAll)
            {
                // 先关闭编辑器,写入其中改过的文字
                gridView1.CloseEditor();
                // Replace-all covers the current page only. FieldName "Tran" touches only Tran,
                // "Orig" only Orig, and any other value both.
                foreach (MemoryFields item in GridDataSource)
                {
                    string orig = e.FieldName != "Tran" ? ReplaceWord(item.Orig, e) : item.Orig;
                    string tran = e.FieldName != "Orig" ? ReplaceWord(item.Tran, e) : item.Tran;
                    // Only rows whose text changed are written back, each under its own Id.
                    if (orig != item.Orig || tran != item.Tran)
                    {
                        item.Orig = orig;
                        item.Tran = tran;
                        new MemFileService().UpdataLoaclMem(item.Orig, item.Tran, item.Exa, Sou, Tran, item.Id, MemoryPath, ConnectionString.SqlitePwd);
                    }
                }
                // Items were changed in place, so the grid must be told to redraw them.
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// 替换全部:NotUpperAndLower时不分大小写
        /// </summary>
        private static string ReplaceWord(string text, FintWordEvent e)
        {
            // Returns the text unchanged when it is null, empty or lacks the search text under the
            // chosen case rule.
            if (string.IsNullOrEmpty(text) || text.IndexOf(e.SouText, e.NotUpperAndLower ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) < 0)
            {
                return text;
            }
            // The case-insensitive path uses VB Strings.Replace with Text comparison from position
            // 1 and a count of -1, replacing every occurrence. The other path uses ordinal
            // string.Replace.
            return e.NotUpperAndLower ? Microsoft.VisualBasic.Strings.Replace(text, e.SouText, e.ReplaceText, 1, -1, Microsoft.VisualBasic.CompareMethod.Text) : text.Replace(e.SouText, e.ReplaceText);
        }
        #endregion

        /// <summary>
        /// 保存:写入编辑中的单元格,当前页中库里没有的记忆插入记忆库
        /// </summary>
        public void Save()
        {
            // Commits a cell still being edited, which also fires CellValueChanged for that row.
            gridView1.CloseEditor();
            if (File.Exists(MemoryPath))
            {
                // The whole current page is passed to the insert. Edits to existing rows have
                // already been written by CellValueChanged.
                new MemFileService().InsertMemBy_Sqlite(GridDataSource, Sou, Tran, MemoryPath, ConnectionString.SqlitePwd);
            }
        }

        /// <summary>
        /// The menu handlers only forward to the public methods, which can also be called from
        /// outside the form.
        /// </summary>
        private void 新增条目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEntry();
        }

        private void 删除条目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteEntery();
        }

        private void 导入记忆库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void 导出记忆库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void 查找和替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QueryReplace();
        }
    }
}
