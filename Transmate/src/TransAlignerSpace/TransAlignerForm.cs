/*
 * Keeps a list of source/translation sentence pairs bound to a two-column grid and lets the main
 * window import, open, save, export and edit it. Importing reads .txt or Word files and aligns
 * them, opening and saving go through .uealg files, and exports go to SQLite memories or a TMX
 * file. Every cell edit passes through EditCell, which commits the open editor, runs one operation
 * on the list, refreshes the grid and refocuses a row. DataSource, the Sou/Tran language pair and
 * the public state/savefile flags are shared by all of these, and the caller reads the flags after
 * each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using Transmate;
using Transmate.FromEvent;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;

namespace TransAlignerSpace
{
    /// <summary>
    /// 双语对齐窗口：原文和译文两列，编辑命令由主窗体的功能区调用
    /// </summary>
    public partial class TransAlignerForm : XtraForm
    {
        /// <summary>
        /// 用户工程路径(Management.xml)
        /// </summary>
        private string ProPath;
        /// <summary>
        /// 导入或打开成功
        /// </summary>
        public bool state = false;
        /// <summary>
        /// 保存成功
        /// </summary>
        public bool savefile = false;
        /// <summary>
        /// 当前文件路径(导入的原文文件或打开的.uealg文件)
        /// </summary>
        public string FilePath;
        /// <summary>
        /// 源语言
        /// </summary>
        public string Sou = "";
        /// <summary>
        /// 目标语言
        /// </summary>
        public string Tran = "";

        private SouAndTranLst dataSource;
        /// <summary>
        /// 原文\译文列表
        /// </summary>
        public SouAndTranLst DataSource
        {
            get { return dataSource; }
            // Setting the property also rebinds the grid; writing dataSource directly would leave
            // the grid showing the previous list.
            set
            {
                dataSource = value;
                gridControl1.DataSource = value;
            }
        }

        public TransAlignerForm(string proPath)
        {
            InitializeComponent();
            ProPath = proPath;
        }

        #region 文件
        /// <summary>
        /// 导入文件：一个原文和译文交替排列的双语文件，或原文文件和译文文件(.txt/.doc/.docx)
        /// </summary>
        public void iOpen()
        {
            // Reset first so that every early return (cancel, failed read) leaves state false for
            // the caller.
            state = false;
            // Yes means one file with alternating source and translation paragraphs, No means two
            // separate files, and Cancel aborts.
            DialogResult single = XtraMessageBox.Show("是否导入单个双语文件？\r\n是：原文和译文逐段交替排列的一个文件\r\n否：分别选择原文文件和译文文件", "Transmate", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (single == DialogResult.Cancel)
            {
                return;
            }
            string filter = "双语文件(*.txt;*.doc;*.docx)|*.txt;*.doc;*.docx";
            OpenFileDialog dialog = new OpenFileDialog { Title = single == DialogResult.Yes ? "选择双语文件" : "选择原文文件", Filter = filter };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string soufile = dialog.FileName;
            // A null tranfile is what tells OpenFile to treat soufile as a bilingual file.
            string tranfile = null;
            if (single == DialogResult.No)
            {
                dialog = new OpenFileDialog { Title = "选择译文文件", Filter = filter };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                tranfile = dialog.FileName;
                // Only "is .txt" is compared, because OpenFile picks the reader from the source
                // extension alone: .doc with .docx passes, while .txt with .docx is rejected.
                if ((Path.GetExtension(soufile).ToLower() == ".txt") != (Path.GetExtension(tranfile).ToLower() == ".txt"))
                {
                    XtraMessageBox.Show("原文文件和译文文件的格式须相同", "Transmate");
                    return;
                }
            }
            // The language dialog comes after the files are chosen; anything but IsOk == 1 aborts
            // with nothing loaded.
            SelectLang sl = new SelectLang();
            sl.ShowDialog();
            if (sl.IsOk != 1)
            {
                return;
            }
            try
            {
                // OpenFile must run before Sou/Tran are assigned, because it clears both.
                OpenFile(soufile, tranfile);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
                return;
            }
            Sou = sl.SL;
            Tran = sl.TL;
            state = true;
        }

        /// <summary>
        /// 读取文件并按句子对齐；tranfile为null时soufile是双语文件
        /// </summary>
        private void OpenFile(string soufile, string tranfile)
        {
            SouAndTranLst lst;
            // ToLower lets ".TXT" also take the text reader; every other extension goes to the
            // Word reader.
            if (Path.GetExtension(soufile).ToLower() == ".txt")
            {
                TxtHanble txt = new TxtHanble();
                lst = tranfile == null ? txt.GetText(soufile) : txt.GetText(soufile, tranfile);
            }
            else
            {
                WordHanble word = new WordHanble(FileCount.Single);
                lst = tranfile == null ? word.GetText(soufile) : word.GetText(soufile, tranfile);
            }
            // The aligned list replaces the previous one through the property, so the grid
            // rebinds.
            DataSource = FileConfig.Alignment(lst);
            FilePath = soufile;
            // Cleared so that GetsLanguage detects the languages later unless iOpen fills them in.
            Sou = Tran = "";
            this.Text = "双语对齐-" + Path.GetFileName(soufile);
        }

        /// <summary>
        /// 打开.uealg文件
        /// </summary>
        public void OpenFileUealg(string path)
        {
            try
            {
                // On an exception, DataSource, FilePath and the title keep their previous values.
                DataSource = Uealg.OpenUealg(path);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
                return;
            }
            FilePath = path;
            // A .uealg file gives no language pair here; GetsLanguage detects it from the text
            // before export.
            Sou = Tran = "";
            this.Text = "双语对齐-" + Path.GetFileName(path);
            state = true;
        }

        /// <summary>
        /// 保存为.uealg文件，成功时savefile为true
        /// </summary>
        public void SaveFile(string path)
        {
            // With nothing loaded it returns without saving.
            if (DataSource == null)
            {
                return;
            }
            // Commits text still in the open cell editor so that it is written to the list before
            // serialising.
            gridView1.CloseEditor();
            try
            {
                savefile = Uealg.saveutx(DataSource, path);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
                return;
            }
            // FilePath and the title follow the new path only when saveutx reports success.
            if (savefile)
            {
                FilePath = path;
                this.Text = "双语对齐-" + Path.GetFileName(path);
            }
        }
        #endregion

        #region 导出
        /// <summary>
        /// 语言对：导入时选择的语言；打开.uealg时按原文和译文的文字判断
        /// </summary>
        public void GetsLanguage()
        {
            // Unless both languages are known, both are recomputed; for example, Sou "zh" with
            // Tran "" re-detects both.
            if (DataSource == null || (Sou != "" && Tran != ""))
            {
                return;
            }
            // All source texts are joined with spaces into one string for FileConfig.GetLang; the
            // translations are handled the same way.
            Sou = FileConfig.GetLang(string.Join(" ", DataSource.Select(x => x.SouWord)));
            Tran = FileConfig.GetLang(string.Join(" ", DataSource.Select(x => x.TranWord)));
        }

        /// <summary>
        /// 原文和译文都不为空的句对
        /// </summary>
        private List<MemoryFields> GetPairs()
        {
            // Commit the open editor so the pairs include text typed but not yet accepted.
            gridView1.CloseEditor();
            // Rows whose source or translation is null or whitespace are dropped; for example, 10
            // rows with 2 empty translations give 8 pairs.
            return DataSource.Where(x => !string.IsNullOrWhiteSpace(x.SouWord) && !string.IsNullOrWhiteSpace(x.TranWord))
                .Select(x => new MemoryFields { Orig = x.SouWord, Tran = x.TranWord }).ToList();
        }

        /// <summary>
        /// 导出到选中的记忆库，返回写入的条数(出错时为-1)
        /// </summary>
        public int ExportData(List<MemoryClass> lst)
        {
            // Languages are settled before the pairs are built and inserted.
            GetsLanguage();
            int count = 0;
            try
            {
                List<MemoryFields> pairs = GetPairs();
                MemFileService mfs = new MemFileService();
                // The same pairs go into each selected memory and the per-memory results are
                // summed; an exception returns -1 even though earlier memories were already
                // processed.
                foreach (MemoryClass mc in lst)
                {
                    count += mfs.InsertMemBy_Sqlite(pairs, Sou, Tran, mc.MemoryPaths, ConnectionString.SqlitePwd);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
                return -1;
            }
            return count;
        }

        /// <summary>
        /// 导出到TMX文件
        /// </summary>
        public void ExportTMX(string path)
        {
            if (DataSource == null)
            {
                XtraMessageBox.Show("请先导入文件", "Transmate");
                return;
            }
            GetsLanguage();
            List<MemoryFields> pairs = GetPairs();
            // One timestamp is shared by every unit's creation, change and last-usage dates.
            string datastring = TMXSerializer.DateNow();
            TMXSerializer tmx = new TMXSerializer { Version = "5.1" };
            Header header = new Header
            {
                Creationtoolversion = "7.0",
                Creationtool = "Transmate"
            };
            header.LstProp.Add(new Prop() { Type = "x-StructureContext:MultipleString" });
            header.LstProp.Add(new Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
            // The memory name in the header is built from the language pair, e.g. Sou + "_" +
            // Tran.
            header.LstProp.Add(new Prop() { Type = "x-TMName", Text = Sou + "_" + Tran });
            tmx.Header = header;
            tmx.Body = new TmxBody();
            foreach (MemoryFields pair in pairs)
            {
                Tu tu = new Tu();
                tu.Changedate = datastring;
                // The local host name serves as both change and creation id.
                tu.Changeid = Dns.GetHostName();
                tu.Creationdate = datastring;
                tu.Creationid = Dns.GetHostName();
                tu.Lastusagedate = datastring;
                tu.Usagecount = "0";
                tu.LstProp.Add(new Prop() { Type = "x-Context", Text = "0,0" });
                tu.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                tu.LstProp.Add(new Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });
                // The language codes pass through fileconfig.ReplaceLangInverse before being
                // written as each tuv's lang.
                tu.LstTuv.Add(new Tuv() { Lang = fileconfig.ReplaceLangInverse(Sou), Seg = new Seg() { Text = pair.Orig } });
                tu.LstTuv.Add(new Tuv() { Lang = fileconfig.ReplaceLangInverse(Tran), Seg = new Seg() { Text = pair.Tran } });
                tmx.Body.LstTu.Add(tu);
            }
            try
            {
                YmXmlSerializer.SaveXmlAsUnicodeEncoding(path, tmx);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Transmate");
                return;
            }
            // The reported count is the number of pairs written.
            XtraMessageBox.Show(string.Format("成功导出{0}条数据", pairs.Count), "Transmate");
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 对当前单元格执行一个操作：edit(行, 列名)返回操作后要定位的行
        /// </summary>
        private void EditCell(Func<int, string, int> edit)
        {
            // With no data or no focused column there is nothing to edit.
            if (DataSource == null || gridView1.FocusedColumn == null)
            {
                return;
            }
            // Row handles are used as list indexes; the designer disables sorting and filtering,
            // which keeps the two in step. A negative handle means no data row is focused.
            int index = gridView1.FocusedRowHandle;
            if (index < 0 || index >= DataSource.Count)
            {
                return;
            }
            try
            {
                // The editor is committed before the operation so it sees the typed text.
                gridView1.CloseEditor();
                int row = edit(index, gridView1.FocusedColumn.FieldName);
                gridView1.RefreshData();
                // The requested row is clamped to the list: deleting row 4 of 5 returns 4, Count
                // becomes 4, and focus goes to 3.
                gridView1.FocusedRowHandle = Math.Min(row, DataSource.Count - 1);
            }
            catch (Exception ex)
            {
                // The grid is refreshed even on failure so that it shows whatever the operation
                // had already changed.
                gridView1.RefreshData();
                XtraMessageBox.Show(ex.Message, "Transmate");
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public void Revocation()
        {
            // Clones taken before Undo are compared afterwards to see whether the undone step was
            // a full exchange.
            EditCell((i, c) => { List<SouAndTran> before = DataSource.Select(x => x.Clone()).ToList(); DataSource.Undo(); ExchangeLanguage(before); return i; });
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void Recovery()
        {
            EditCell((i, c) => { List<SouAndTran> before = DataSource.Select(x => x.Clone()).ToList(); DataSource.Redo(); ExchangeLanguage(before); return i; });
        }

        /// <summary>
        /// 撤销或恢复的是所有原/译文交换时，语言对也随之交换
        /// </summary>
        private void ExchangeLanguage(List<SouAndTran> before)
        {
            // Every row must be swapped and at least one row must have differing sides; without
            // that check, rows with identical sides would look swapped. For example, [("a","b")]
            // becoming [("b","a")] swaps Sou and Tran.
            if (before.Count == DataSource.Count && before.Any(x => x.SouWord != x.TranWord)
                && before.Select((x, k) => x.SouWord == DataSource[k].TranWord && x.TranWord == DataSource[k].SouWord).All(x => x))
            {
                string lang = Sou;
                Sou = Tran;
                Tran = lang;
            }
        }

        /// <summary>
        /// 复制：编辑中为选中的文字，否则为当前单元格
        /// </summary>
        public void Copy()
        {
            TextEdit editor = gridView1.ActiveEditor as TextEdit;
            // Convert.ToString turns a null cell into "", which the check below skips, since
            // Clipboard.SetText rejects empty text.
            string text = editor != null ? editor.SelectedText : Convert.ToString(gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn));
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// 粘贴到光标处
        /// </summary>
        public void Paste()
        {
            TextEdit editor = gridView1.ActiveEditor as TextEdit;
            // Paste works only inside an open cell editor and replaces its current selection.
            if (editor != null && Clipboard.ContainsText())
            {
                editor.SelectedText = Clipboard.GetText();
            }
        }

        /// <summary>
        /// 剪切选中的文字
        /// </summary>
        public void Shear()
        {
            TextEdit editor = gridView1.ActiveEditor as TextEdit;
            if (editor != null && editor.SelectionLength > 0)
            {
                Clipboard.SetText(editor.SelectedText);
                editor.SelectedText = "";
            }
        }

        /// <summary>
        /// 全选：编辑中为单元格的文字，否则为所有行
        /// </summary>
        public void SelectAll()
        {
            TextEdit editor = gridView1.ActiveEditor as TextEdit;
            if (editor != null)
            {
                editor.SelectAll();
                return;
            }
            // Selecting every row relies on MultiSelect, which is enabled in the designer.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.SelectRow(i);
            }
        }

        /// <summary>
        /// 在光标处拆分
        /// </summary>
        public void Split()
        {
            TextEdit editor = gridView1.ActiveEditor as TextEdit;
            if (editor == null)
            {
                XtraMessageBox.Show("请将光标置于要拆分的位置", "Transmate");
                return;
            }
            // The caret is read before EditCell runs, because EditCell closes the editor first.
            int caret = editor.SelectionStart;
            EditCell((i, c) => { DataSource.SplitParagraph(i, caret, c); return i; });
        }

        /// <summary>
        /// 合并上一句
        /// </summary>
        public void MergeWord()
        {
            EditCell((i, c) =>
            {
                // The first row has nothing above to merge into.
                if (i == 0)
                {
                    return i;
                }
                int count = DataSource.Count;
                DataSource.MergerUp(i, c);
                // MergerUp removes the upper row when it is left empty; the merged text is then at i - 1.
                return DataSource.Count < count ? i - 1 : i;
            });
        }

        /// <summary>
        /// 合并下一句
        /// </summary>
        public void MergeNextSentence()
        {
            EditCell((i, c) =>
            {
                // The last row has no next row, so it is left as is.
                if (i < DataSource.Count - 1)
                {
                    DataSource.MergerNext(i, c);
                }
                return i;
            });
        }

        /// <summary>
        /// 新增一行
        /// </summary>
        public void AddedLine()
        {
            // Focus moves to the row after the current one; EditCell clamps it to the list.
            EditCell((i, c) => { DataSource.AddRow(i); return i + 1; });
        }

        /// <summary>
        /// 当前行原/译文交换
        /// </summary>
        public void ContentExchange()
        {
            EditCell((i, c) => { DataSource.Exchange(i); return i; });
        }

        /// <summary>
        /// 所有行原/译文交换
        /// </summary>
        public void ExchangeButton()
        {
            EditCell((i, c) =>
            {
                // Exchange(0) records the whole list as one undo step; the other rows are swapped
                // directly so that one undo restores every row.
                DataSource.Exchange(0);
                foreach (SouAndTran item in DataSource.Skip(1))
                {
                    string word = item.SouWord;
                    item.SouWord = item.TranWord;
                    item.TranWord = word;
                }
                // The languages are swapped here directly; undo and redo detect the swap through
                // ExchangeLanguage.
                string lang = Sou;
                Sou = Tran;
                Tran = lang;
                return i;
            });
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        public void DeleteRows()
        {
            EditCell((i, c) => { DataSource.DeleteRow(i); return i; });
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        public void DeleteButton()
        {
            // The selection is read before EditCell commits the editor and changes the list.
            int[] rows = gridView1.GetSelectedRows();
            EditCell((i, c) =>
            {
                // With nothing selected, the list is left unchanged.
                if (rows.Length == 0)
                {
                    return i;
                }
                // DeleteRow records the whole list as one undo step; the other rows are removed
                // directly, from the bottom up so the indexes stay valid.
                DataSource.DeleteRow(rows[rows.Length - 1]);
                for (int k = rows.Length - 2; k >= 0; k--)
                {
                    DataSource.RemoveAt(rows[k]);
                }
                // Focus goes to the first selected index: rows {2,5,7} of 10 leave 7 rows with
                // focus on row 2.
                return rows[0];
            });
        }

        /// <summary>
        /// 删除当前单元格，下面的单元格上移
        /// </summary>
        public void DeleteCell()
        {
            EditCell((i, c) => { DataSource.DeleteCell(i, c); return i; });
        }

        /// <summary>
        /// 当前单元格上移
        /// </summary>
        public void MoveUp()
        {
            EditCell((i, c) =>
            {
                if (i == 0)
                {
                    return i;
                }
                // The focus follows the moved cell up one row.
                DataSource.UpUniteParagraph(i, c);
                return i - 1;
            });
        }

        /// <summary>
        /// 当前单元格下移
        /// </summary>
        public void MoveDown()
        {
            EditCell((i, c) =>
            {
                // The last row cannot move down.
                if (i >= DataSource.Count - 1)
                {
                    return i;
                }
                DataSource.DownUniteParagraph(i, c);
                return i + 1;
            });
        }
        #endregion
    }
}
