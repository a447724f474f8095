/*
 * Shows one language pair of a termbase file in an editable grid and keeps the file in step
 * through TermFileSwrvice. The constructor stores the pair and path, then SelectData fills
 * GridDataSource, the list the grid is bound to. Adding, deleting, importing and updating through
 * the link column write to the file and then reload that list; cell edits and replace-all write
 * row by row. The filter only rebinds the grid to a filtered copy. Imports choose a reader by file
 * extension and map each unit onto source and target by its language, exports choose a writer by
 * the dialog's filter index, and find-and-replace drives the grid's cell editor through
 * GetFintWord events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Linq;
using YmGeneralLib;
using YmGeneralLib.Generic;
using System.Data.OleDb;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using MemoryDataBaseInfo.Entity;
using MemoryDataBaseInfo;
using System.Net;
using UEFrame.FileOperate;
using UEFrame.FileStyle;

namespace Transmate
{
    public partial class XtraTermbaseData : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Path of the termbase file. Every TermFileSwrvice call here receives it, and Save and
        /// SaveModifiedRow do nothing unless a file exists at this path.
        /// </summary>
        private string termpath;

        /// <summary>
        /// 术语库路径
        /// </summary>
        public string Termpath
        {
            get { return termpath; }
            set { termpath = value; }
        }
        /// <summary>
        /// Language codes of the pair, not term texts: they are compared with each imported unit's
        /// Lang and passed to every TermFileSwrvice call. Several handlers declare locals named sou
        /// and tran for the cell texts, and those locals hide these fields inside them.
        /// </summary>
        private string sou;
        private string tran;

        public string Sou
        {
            get { return sou; }
            set { sou = value; }
        }

        public string Tran
        {
            get { return tran; }
            set { tran = value; }
        }

        /// <summary>
        /// GridView绑定的源
        /// </summary>
        private List<MemoryFields> GridDataSource;
        /// <summary>
        /// Caption texts handed to the import and export dialogs. The .txt import passes
        /// termgroupname in the fourth position, while the .xlsx and .xls imports pass termpath
        /// there instead.
        /// </summary>
        private string termpagename = "导入术语数据";
        private string termgroupname = "导入txt/Excel格式的术语文件";
        /// <summary>
        /// Input to the parameterless readers ImportTBXFile, ImportTMXFile and ImportsdltbFile(),
        /// so it must be assigned before any of them is called; ImportData sets it just before
        /// calling them.
        /// </summary>
        private string filepath = "";
        /// <summary>
        /// Units from the most recent file read. Each reader clears it and then replaces it with
        /// whatever the file reader returns, so it never mixes units from two files.
        /// </summary>
        private List<TMX> lsttmxf = new List<TMX>();
        /// <summary>
        /// Set by the filter to the same list object as GridDataSource; it is a reference to that
        /// list, not a copy.
        /// </summary>
        private List<MemoryFields> List = new List<MemoryFields>();
        /// <summary>
        /// Builds only the controls. No language pair, path or data is set, so the grid stays
        /// empty; ImportsdltbFile(path, sl, tl) still works on such an instance because it sets its
        /// own inputs.
        /// </summary>
        public XtraTermbaseData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造显示术语库数据方法
        /// </summary>
        /// <param name="sl">sou对应语言</param>
        /// <param name="tl">tran对应语言</param>
        /// <param name="termpath">术语库路径</param>
        public XtraTermbaseData(string sl, string tl, string termpath)
        {
            // The properties must be set before SelectData runs, because it reads Sou, Tran and
            // Termpath.
            InitializeComponent();
            this.Termpath = termpath;
            this.Sou = sl;
            this.Tran = tl;
            // Columns[1] and Columns[2] are gridColumn2 (Orig) and gridColumn3 (Tran), because the
            // view's AddRange lists gridColumn1 first. The headers therefore show the language
            // codes.
            gridView1.Columns[1].Caption = sl;
            gridView1.Columns[2].Caption = tl;
            // The grid is bound only when the query returns a list; on null it stays unbound and
            // the later handlers that loop over GridDataSource would hit a null list.
            GridDataSource = SelectData();
            if (GridDataSource != null)
            {
                gridControl1.DataSource = GridDataSource;
            }
        }

        /// <summary>
        /// 查询术语数据
        /// </summary>
        /// <returns></returns>
        public List<MemoryFields> SelectData()
        {
            // The empty list created here is replaced by whatever QueryTerm returns, so callers
            // can receive null if the service returns null.
            List<MemoryFields> lstsourece = new List<MemoryFields>();
            TermFileSwrvice GetTerm = new TermFileSwrvice();
            lstsourece = GetTerm.QueryTerm(Sou, Tran, Termpath);
            return lstsourece;
        }

        /// <summary>
        /// 导入TBX文件
        /// </summary>
        /// <returns></returns>
        private List<MemoryFields> ImportTBXFile()
        {
            // Reads the TBX file named by filepath and turns each unit into a MemoryFields entry
            // with the pair orientation fixed.
            UEFrame.FileStyle.TBXFile tbx = new UEFrame.FileStyle.TBXFile();
            List<MemoryFields> lstsourece = new List<MemoryFields>();
            // The shared unit list is emptied before the read so a failed read cannot leave units
            // from an earlier file in it.
            lsttmxf.Clear();
            try
            {
                lsttmxf = tbx.OpenTMX(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    for (int i = 0; i < lsttmxf.Count; i++)
                    {
                        MemoryFields am = new MemoryFields();
                        // Orientation is decided by the first unit's language alone. If Tu[0] is
                        // in Sou, it becomes Orig and Tu[1] becomes Tran. If Tu[0] is in Tran, the
                        // two are swapped. If neither matches, neither text is assigned, yet the
                        // entry is still added. A unit with fewer than two elements throws here
                        // and ends in the catch.
                        if (lsttmxf[i].Tu[0].Lang == Sou)
                        {
                            am.Orig = lsttmxf[i].Tu[0].SouWord.Trim();
                            am.Tran = lsttmxf[i].Tu[1].SouWord.Trim();
                        }
                        else if (lsttmxf[i].Tu[0].Lang == Tran)
                        {
                            am.Tran = lsttmxf[i].Tu[0].SouWord.Trim();
                            am.Orig = lsttmxf[i].Tu[1].SouWord.Trim();
                        }
                        // Id is the unit's position in the file, from 0, not a key from the
                        // termbase. For example, the third unit gets Id 2.
                        am.Id = i;
                        lstsourece.Add(am);
                    }
                }
                // An empty result is reported as null rather than an empty list, so callers check
                // for both.
                if (lstsourece.Count != 0)
                {

                    return lstsourece;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {


                // Any read or mapping error is shown to the user and turned into a null result;
                // nothing is rethrown.
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }


        }

        /// <summary>
        /// 导入TMX文件
        /// </summary>
        /// <returns></returns>
        private List<MemoryFields> ImportTMXFile()
        {
            // Same mapping as ImportTBXFile, but the units come from the TMX reader and are
            // numbered with a running counter.
            UEFrame.FileStyle.TMXFile tmx = new UEFrame.FileStyle.TMXFile();
            List<MemoryFields> lstsourece = new List<MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = tmx.OpenTMX(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    // k counts every unit, including those whose language matched neither side, so
                    // Ids run 0, 1, 2 and so on without gaps.
                    int k = 0;
                    foreach (TMX item in lsttmxf)
                    {
                        MemoryFields am = new MemoryFields();
                        if (item.Tu[0].Lang == Sou)
                        {
                            am.Orig = item.Tu[0].SouWord.Trim();
                            am.Tran = item.Tu[1].SouWord.Trim();
                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            am.Tran = item.Tu[0].SouWord.Trim();
                            am.Orig = item.Tu[1].SouWord.Trim();
                        }
                        am.Id = k++;
                        lstsourece.Add(am);
                    }
                }
                if (lstsourece != null && lstsourece.Count != 0)
                {

                    return lstsourece;
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {


                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }


        }
        /// <summary>
        /// 导入指定的sdl术语库文件：项目窗口在新建的窗体上调用，文件与语言对由调用方给出
        /// </summary>
        public List<MemoryFields> ImportsdltbFile(string path, string sl, string tl)
        {
            // Sets the three inputs that the parameterless overload reads, then delegates to it.
            // The assignment must come first, because that overload reads filepath, Sou and Tran.
            // Sou and Tran stay changed on this form after the call.
            filepath = path;
            Sou = sl;
            Tran = tl;
            return ImportsdltbFile();
        }

        /// <summary>
        /// 导入sdl
        /// </summary>
        /// <returns></returns>
        public List<MemoryFields> ImportsdltbFile()
        {
            // Reads the SDL termbase at filepath through GetSDLDb and maps the units exactly as
            // the TMX reader does: orientation from Tu[0].Lang, a running Id, null when empty, and
            // a message box plus null on any exception.
            UEFrame.FileStyle.SDLDBFile tmx = new UEFrame.FileStyle.SDLDBFile();
            List<MemoryFields> lstsourece = new List<MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = tmx.GetSDLDb(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    int k = 0;
                    foreach (TMX item in lsttmxf)
                    {
                        MemoryFields am = new MemoryFields();
                        if (item.Tu[0].Lang == Sou)
                        {
                            am.Orig = item.Tu[0].SouWord.Trim();
                            am.Tran = item.Tu[1].SouWord.Trim();
                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            am.Tran = item.Tu[0].SouWord.Trim();
                            am.Orig = item.Tu[1].SouWord.Trim();
                        }
                        am.Id = k++;
                        lstsourece.Add(am);
                    }
                }
                if (lstsourece != null && lstsourece.Count != 0)
                {

                    return lstsourece;
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {


                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }


        }

        /// <summary>
        /// 回车筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return in KeyPress. Both filter boxes are wired to this
            // handler, so Enter in either box runs the same filter as the button.
            if (e.KeyChar == '\r')
            {
                simpleButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Builds a new list from GridDataSource and binds the grid to it; the termbase and
            // GridDataSource are not changed. GridDataSource must not be null here, or the loop
            // throws.
            List = GridDataSource;
            List<MemoryFields> List1 = new List<MemoryFields>();
            // The four tests cover every combination of empty and non-empty boxes, so each entry
            // is added at most once. Matching is a case-sensitive substring test. For example,
            // with the source box set to "world", "Hello world" passes and "World" does not.
            foreach (MemoryFields item in List)
            {
                //查询条件都为空
                if (string.IsNullOrEmpty(textEdit1.Text.Trim()) && string.IsNullOrEmpty(textEdit2.Text.Trim()))
                {
                    List1.Add(item);
                }
                //条件都不为空
                if (!string.IsNullOrEmpty(textEdit1.Text.Trim()) && !string.IsNullOrEmpty(textEdit2.Text.Trim())
                    && item.Orig.IndexOf(textEdit1.Text.Trim()) > -1 && item.Tran.IndexOf(textEdit2.Text.Trim()) > -1)
                {
                    List1.Add(item);
                }
                // Only the target box is filled: only the Tran column is tested.
                if (string.IsNullOrEmpty(textEdit1.Text.Trim()) && !string.IsNullOrEmpty(textEdit2.Text.Trim())
               && item.Tran.IndexOf(textEdit2.Text) > -1)
                {
                    List1.Add(item);
                }
                // Only the source box is filled: only the Orig column is tested.
                if (!string.IsNullOrEmpty(textEdit1.Text.Trim()) && string.IsNullOrEmpty(textEdit2.Text.Trim())
                && item.Orig.IndexOf(textEdit1.Text.Trim()) > -1)
                {
                    List1.Add(item);
                }
            }
            // The data source is cleared first, so the grid drops its old binding before the new
            // list is attached.
            gridControl1.DataSource = null;
            gridControl1.DataSource = List1;

        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // Saves the focused row through the link column. Unlike a cell edit, this passes empty
            // notes and reloads the whole list on success.
            TermFileSwrvice SavaTerm = new TermFileSwrvice();
            List<MemoryFields> list = new List<MemoryFields>();
            int rowHandle = gridView1.FocusedRowHandle;
            // Columns[1] is Orig and Columns[2] is Tran. A null cell would throw on ToString
            // before the empty check is reached.
            string sou = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[1]).ToString().Trim();
            string tran = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[2]).ToString().Trim();

            // A blank or whitespace-only text on either side stops the update before the file is
            // touched.
            if (sou == "" || tran == "")
            {
                MessageBox.Show("数据不能为空");

                return;
            }
            try
            {
                object IDCell = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                int ID = Convert.ToInt32(IDCell);
                // Argument order: the row Id, the language pair (the Sou and Tran properties), the
                // new texts (the lowercase locals), the file path, and empty notes.
                bool result = SavaTerm.UpdataLoaclTermBy_ID(ID, Sou, Tran, sou, tran, Termpath, "");
                if (result)
                {
                    XtraMessageBox.Show("修改成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful update, the list is re-read from the file so the grid
                    // shows what was stored, not what was typed.
                    gridControl1.DataSource = null;
                    GridDataSource = SelectData();
                    gridControl1.DataSource = GridDataSource;
                }
                else
                {
                    XtraMessageBox.Show("修改失败", "Transmate");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查找和替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            XtraFindAndReplaceForMemoryData f = XtraFindAndReplaceForMemoryData.Instance;
            f.List = GridDataSource;
            f.GetFintWord += GetFintWord;
            f.SetIco = Transmate.Properties.Resources.Transmate128;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// 实现获取查找替换信息事件
        /// FintOrR            查找或者替换（1-查找，2-替换当前的，3-全部替换）
        /// SouText            查找对象
        /// ReplaceText        被替换的对象
        /// FieldName          col名（Orig,Tran,"NULL"）
        /// NotupperAndLower   是否与大小写
        /// Contain            是否匹配整个单词
        /// Start              当前词汇的起始位置
        /// Length             当前词汇的长度
        /// Rowindex           当前列索引
        /// </summary>
        /// <param name="e"></param>
        public void GetFintWord(QuaraTia.Event.FintWordEvent e)
        {
            // Find opens the grid's editor on the matched cell. The Replace step below relies on
            // that editor and its selection still being active.
            if (e.FintOrR == QuaraTia.Event.FintOrReplace.Find)
            {
                // The current editor is closed first, so moving focus does not leave an editor
                // open on the previous cell.
                gridView1.CloseEditor();
                gridView1.FocusedColumn = gridView1.Columns[e.FieldName];
                // Rowindex is used directly as a row handle, so it matches the grid rows only
                // while the grid shows GridDataSource in its own order.
                gridView1.FocusedRowHandle = e.Rowindex;
                gridView1.ShowEditor();

                MemoEdit textEditor = (gridView1.ActiveEditor as MemoEdit);
                if (textEditor != null)
                {
                    // The selection is set only for the Orig and Tran columns, because only those
                    // columns use the memo editor.
                    if (e.FieldName == gridColumn2.FieldName || e.FieldName == gridColumn3.FieldName)
                    {
                        textEditor.SelectionStart = e.Start;
                        textEditor.SelectionLength = e.Length;
                    }
                }
            }
            // Replaces only the text selected by the previous Find, and only if that selection
            // still equals the search text. When NotUpperAndLower is true the comparison ignores
            // case, so selected "Cat" matches the search "cat".
            if (e.FintOrR == QuaraTia.Event.FintOrReplace.Replace)
            {
                MemoEdit edit = (gridView1.ActiveEditor as MemoEdit);
                if (!e.NotUpperAndLower)
                {
                    if (edit != null && edit.SelectedText == e.SouText)
                        edit.SelectedText = e.ReplaceText;
                }
                else
                {
                    if (edit != null && edit.SelectedText.ToLower() == e.SouText.ToLower())
                        edit.SelectedText = e.ReplaceText;
                }

            }
            // Changes every entry in GridDataSource in place and writes each changed row to the
            // file. An empty FieldName selects both the Orig and Tran columns.
            if (e.FintOrR == QuaraTia.Event.FintOrReplace.ReplaceAll)
            {
                if (!e.NotUpperAndLower)
                {
                    foreach (MemoryFields item in GridDataSource)
                    {
                        if (e.FieldName == gridColumn2.FieldName || e.FieldName == string.Empty)
                            if (item.Orig.IndexOf(e.SouText.Trim()) >= 0)
                            {
                                item.Orig = item.Orig.Replace(e.SouText, e.ReplaceText);
                                // The row is saved after each column change, so a row changed in
                                // both columns is written twice, the second time with both new
                                // texts.
                                SaveModifiedRow(item.Orig, item.Tran, item.Id, item.Notes);
                            }
                        if (e.FieldName == gridColumn3.FieldName || e.FieldName == string.Empty)
                            if (item.Tran.IndexOf(e.SouText.Trim()) >= 0)
                            {
                                item.Tran = item.Tran.Replace(e.SouText, e.ReplaceText);
                                SaveModifiedRow(item.Orig, item.Tran, item.Id, item.Notes);
                            }
                    }
                }
                else
                {
                    foreach (MemoryFields item in GridDataSource)
                    {
                        if (e.FieldName == gridColumn2.FieldName || e.FieldName == string.Empty)
                            if (item.Orig.ToUpper().IndexOf(e.SouText.ToUpper().Trim()) >= 0)
                            {
                                // Strings.Replace with CompareMethod.Text, start 1 and count -1
                                // replaces every match while ignoring case. For example, "Red red"
                                // with search "red" and replacement "blue" becomes "blue blue";
                                // the case-sensitive branch would give "Red blue".
                                item.Orig = Microsoft.VisualBasic.Strings.Replace(item.Orig, e.SouText, e.ReplaceText, 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
                                SaveModifiedRow(item.Orig, item.Tran, item.Id, item.Notes);
                            }
                        if (e.FieldName == gridColumn3.FieldName || e.FieldName == string.Empty)
                            if (item.Tran.ToUpper().IndexOf(e.SouText.ToUpper().Trim()) >= 0)
                            {
                                item.Tran = Microsoft.VisualBasic.Strings.Replace(item.Tran, e.SouText, e.ReplaceText, 1, -1, Microsoft.VisualBasic.CompareMethod.Text);
                                SaveModifiedRow(item.Orig, item.Tran, item.Id, item.Notes);
                            }
                    }
                }
                // The entries were changed directly rather than through the grid, so the view must
                // refresh to show the new texts.
                gridView1.RefreshData();
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (File.Exists(termpath))
            {
                TermFileSwrvice swervice = new TermFileSwrvice();
                if (swervice.CreateTerm(termpath, Sou, Tran))
                {
                    int i = 0;
                    if (GridDataSource != null && GridDataSource.Count > 0)
                    {
                        i = swervice.InsertTerm(GridDataSource, Sou, Tran, Termpath);
                        if (0 != i)
                        {
                            XtraMessageBox.Show("术语库保存成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

            }

        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles from 0 upward, and each shows its handle plus one, so the
            // first row shows 1. Negative handles, such as the auto-filter row, fall through to
            // the check below.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                return;
            }
            if (e.Info.ImageIndex == 8)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void XtraTermbaseData_Load(object sender, EventArgs e)
        {
            // Widens the indicator column to 70 pixels so that row numbers with several digits
            // fit.
            gridView1.IndicatorWidth = 70;
        }

        public void AddEntry()
        {
            // Shows the add dialog modally. The grid is reloaded from the file only when the
            // dialog reports a result, so cancelling leaves the current binding, including any
            // filter, as it is.
            XtraAUForm xaf = new XtraAUForm(Sou, Tran, termpath, "添加术语", true);
            xaf.ShowDialog();
            if (xaf.Result)
            {
                gridControl1.DataSource = null;
                GridDataSource = SelectData();
                if (GridDataSource != null)
                {
                    gridControl1.DataSource = GridDataSource;
                }
            }
        }

        public void DeleteEntery()
        {
            List<MemoryFields> lstdel = new List<MemoryFields>();
            // Multi-select is on in the view, so this collects every selected row. Only the Orig
            // and Tran texts are sent, not the Id, so the deletion is matched by text pair.
            int[] rows = gridView1.GetSelectedRows();
            foreach (var item in rows)
            {
                var result = new MemoryFields
                {
                    Orig = gridView1.GetRowCellValue(item, gridColumn2).ToString(),
                    Tran = gridView1.GetRowCellValue(item, gridColumn3).ToString()
                };
                lstdel.Add(result);
            }
            if (lstdel.Count > 0)
            {
                TermFileSwrvice SavaTerm = new TermFileSwrvice();
                // The user is asked to confirm only when at least one row is selected; with none,
                // a warning is shown instead.
                if (XtraMessageBox.Show("请确定是否删除当前数据", "删除提示",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        // A return of 0 is what triggers the reload. Any other value leaves the
                        // grid showing the rows as they were.
                        int result = SavaTerm.DeleteTermLstBySouTran(lstdel, Sou, Tran, termpath);
                        if (0 == result)
                        {
                            gridControl1.DataSource = null;
                            GridDataSource = SelectData();
                            gridControl1.DataSource = GridDataSource;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            else
            {
                XtraMessageBox.Show("请选择要删除的数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void ImportData()
        {
            // The selected file's lower-cased extension chooses the import path, so ".TMX" and
            // ".tmx" are handled alike. An extension with no case does nothing, but the grid is
            // still reloaded at the end.
            OpenFileDialog open = new OpenFileDialog { Title = "导入", Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltb)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltb|文本文档(*.txt)|*.txt|Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx|sdltb格式文件(*.sdltb)|;*.sdltb" };
            if (open.ShowDialog() == DialogResult.OK)
            {
                var fi = new FileInfo(open.FileName);
                switch (fi.Extension.ToLower())
                {
                    case ".txt":
                        {
                            // Text files go through a dialog that returns the real path and term
                            // layout in TermPath and TT. Insertion happens only when the dialog's
                            // Result is true.
                            var form = new QuaraTia.XtraTermForm(Sou, Tran, termpagename, termgroupname, false, open.FileName);
                            form.ShowDialog();
                            if (form.Result)
                            {
                                try
                                {
                                    var ST = new TermFileSwrvice();
                                    string exname = System.IO.Path.GetExtension(form.TermPath);
                                    // Files whose path ends in .uetb are skipped here.
                                    // Path.GetExtension returns null for a null path, and that
                                    // case is also skipped by the null test.
                                    if (exname != null && !exname.ToLower().Equals(".uetb"))
                                    {
                                        var n = ST.InsertTerm(form.TermPath, Sou, Tran, form.TT, termpath);
                                        // The count is shown even when it is 0.
                                        XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", n), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    case ".xlsx":
                        {

                            // The Excel paths do not check form.Result; they proceed whenever the
                            // dialog leaves a non-blank TermPath that does not end in .uetb. A
                            // null TermPath yields a null extension and is skipped.
                            var form = new QuaraTia.XtraTermForm(Sou, Tran, termpagename, termpath, true, open.FileName);
                            form.ShowDialog();

                            var ST = new TermFileSwrvice();
                            string exname = System.IO.Path.GetExtension(form.TermPath);
                            if (exname != null && !exname.ToLower().Equals(".uetb"))
                                if (!string.IsNullOrWhiteSpace(form.TermPath))
                                {
                                    var n = ST.InsertTerm(form.TermPath, Sou, Tran, form.TT, termpath);
                                    // Success is reported only when at least one row was added.
                                    // Zero is shown as a failure with no icon.
                                    if (n > 0)
                                    {
                                        XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", n), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("导入失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                                    }
                                }
                        }
                        break;
                    case ".xls":
                        {
                            var form = new QuaraTia.XtraTermForm(Sou, Tran, termpagename, termpath, true, open.FileName);
                            form.ShowDialog();

                            var ST = new TermFileSwrvice();
                            string exname = System.IO.Path.GetExtension(form.TermPath);
                            if (exname != null && !exname.ToLower().Equals(".uetb"))
                                if (!String.IsNullOrWhiteSpace(form.TermPath))
                                {
                                    var n = ST.InsertTerm(form.TermPath, Sou, Tran, form.TT, termpath);
                                    if (n > 0)
                                    {
                                        XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", n), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("导入失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                                    }
                                }
                        }
                        break;
                    case ".tbx":
                        {
                            TermFileSwrvice Savei = new TermFileSwrvice();
                            // filepath must be set before ImportTBXFile runs, because that method
                            // reads it.
                            filepath = open.FileName;
                            int n_insertcount = 0;
                            List<MemoryFields> lstsourece = ImportTBXFile();
                            if (lstsourece != null && lstsourece.Count > 0)
                            {
                                n_insertcount = Savei.InsertTerm(lstsourece, Sou, Tran, termpath);
                                // The message shows the units read and the rows inserted. For
                                // example, 10 read and 7 inserted shows both numbers. Zero
                                // inserted is reported as a warning.
                                if (n_insertcount > 0)
                                {
                                    XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", lstsourece.Count, n_insertcount), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        break;
                    case ".tmx":
                        {
                            try
                            {
                                // Same flow as TBX, with two try blocks: the inner one catches
                                // errors from inserting, and the outer one catches errors from
                                // reading, including any raised before ImportTMXFile catches its
                                // own.
                                List<MemoryFields> lstsourece = new List<MemoryFields>();
                                TermFileSwrvice Savei = new TermFileSwrvice();
                                filepath = open.FileName;
                                int n_insertcount = 0;
                                lstsourece = ImportTMXFile();
                                if (lstsourece != null && lstsourece.Count > 0)
                                {
                                    try
                                    {
                                        n_insertcount = Savei.InsertTerm(lstsourece, Sou, Tran, termpath);
                                        if (n_insertcount > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", lstsourece.Count, n_insertcount), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        break;
                    case ".sdltb":
                        {
                            try
                            {
                                // Same flow as the TMX path, using the SDL reader.
                                // ImportsdltbFile() uses the Sou and Tran already on this form.
                                List<MemoryFields> lstsourece = new List<MemoryFields>();
                                TermFileSwrvice Savei = new TermFileSwrvice();
                                filepath = open.FileName;
                                int n_insertcount = 0;
                                lstsourece = ImportsdltbFile();
                                if (lstsourece != null && lstsourece.Count > 0)
                                {
                                    try
                                    {
                                        n_insertcount = Savei.InsertTerm(lstsourece, Sou, Tran, termpath);
                                        if (n_insertcount > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", lstsourece.Count, n_insertcount), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        break;
                }
            }
            // The grid is reloaded from the file after every import attempt, including a cancelled
            // dialog or a failed import, which also clears any filter in use.
            gridControl1.DataSource = null;
            GridDataSource = SelectData();
            gridControl1.DataSource = GridDataSource;
        }

        public void ExportData()
        {

            // The writer is chosen by FilterIndex, which starts at 1, not by the typed extension.
            // A name ending in .tmx saved with the first filter is still written as text.
            SaveFileDialog open = new SaveFileDialog { Title = "导出", Filter = "文本文档(*.txt)|*.txt|Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx" };
            if (open.ShowDialog() == DialogResult.OK)
            {
                switch (open.FilterIndex)
                {
                    case 1:
                        {
                            try
                            {
                                // The dialog supplies the line layout in TT. The terms are then
                                // re-read from the file, so the export ignores any filter applied
                                // to the grid.
                                var form = new QuaraTia.XtraExportPresentation(Sou, Tran, "导出术语数据", termgroupname, false, open.FileName);
                                form.ShowDialog();
                                if (form.Result)
                                {
                                    TermFileSwrvice GetTerm = new TermFileSwrvice();
                                    List<MemoryFields> lstsourece = GetTerm.QueryTerm(Sou, Tran, termpath);
                                    if (lstsourece.Count > 0)
                                    {
                                        FileStream fs = new FileStream(open.FileName, FileMode.Create, FileAccess.ReadWrite);
                                        // The text export is written in UTF-8.
                                        StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                        // OneLIne writes each pair on two lines, source then
                                        // target; for example, "apple" and "pomme" become two
                                        // lines.
                                        if (form.TT == TermType.OneLIne)
                                        {
                                            foreach (var item in lstsourece)
                                            {
                                                sw.WriteLine(item.Orig);
                                                sw.WriteLine(item.Tran);
                                            }

                                        }
                                        // PageBreak writes each pair on one tab-separated line
                                        // ending in CRLF, for example "apple\tpomme".
                                        if (form.TT == TermType.PageBreak)
                                        {
                                            foreach (var item in lstsourece)
                                            {
                                                sw.Write(item.Orig + "\t" + item.Tran + "\r\n");
                                            }
                                        }
                                        sw.Close();
                                        fs.Close();
                                        XtraMessageBox.Show(string.Format("成功导出{0}条数据到TXT术语库", lstsourece.Count), "Transmate");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("数据没有术语库", "Transmate");
                                    }
                                }

                            }
                            catch (Exception)
                            {

                            }

                        }
                        break;
                    case 2:
                        {
                            TermFileSwrvice GetTerm = new TermFileSwrvice();
                            List<MemoryFields> list = GetTerm.QueryTerm(Sou, Tran, termpath);
                            if (list.Count > 0)
                            {
                                CreateExcel createexcel = new CreateExcel();
                                // The number shown is the return value minus one, so a return of
                                // 101 is reported as 100 entries and a return of 1 or less as a
                                // failure.
                                int count = createexcel.DataTableToExcel(open.FileName, createexcel.list2Datatable(list), "Sheet1", true);
                                XtraMessageBox.Show(count - 1 > 0 ? string.Format("成功导出{0}条数据到Excel术语库", count - 1) : "导出失败", count - 1 > 0 ? "Transmate" : "Transmate");
                            }
                            else
                            {
                                XtraMessageBox.Show("数据为空", "Transmate");
                            }
                        }
                        break;
                    case 3:
                        {
                            try
                            {
                                TermFileSwrvice GetTerm = new TermFileSwrvice();
                                List<MemoryFields> list = GetTerm.QueryTerm(Sou, Tran, termpath);
                                // The Excel 97-2003 format holds at most 65536 rows per sheet, so
                                // lists longer than 65535 entries are cut.
                                if (list.Count <= 65535)
                                {
                                    if (list.Count > 0)
                                    {
                                        CreateExcel createexcel = new CreateExcel();
                                        int count = createexcel.DataTableToExcel(open.FileName, createexcel.list2Datatable(list), "Sheet1", true);
                                        if (count - 1 > 0)
                                        {
                                            XtraMessageBox.Show(string.Format("成功导出{0}条数据到Excel术语库", count - 1), "Transmate");
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("导出失败", "Transmate");
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("数据为空", "Transmate");
                                    }

                                }
                                else
                                {
                                    CreateExcel createexcel = new CreateExcel();
                                    // Only the first 65535 entries are written. The message always
                                    // states 65535 rather than the count that was returned.
                                    var count = createexcel.DataTableToExcel(open.FileName, createexcel.list2Datatable(list.Take<MemoryFields>(65535).ToList()), "Sheet1", true);
                                    if (count - 1 > 0)
                                    {
                                        XtraMessageBox.Show(string.Format("未完整导出，导出{0}条数据（超出Xls最大索引，建议导出为Xlsx）", 65535), "Transmate");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("导出失败", "Transmate");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                                XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    case 4:
                        {
                            // Builds a TBX document in memory: martif, then a header with the
                            // title, source and encoding notes, then text/body holding one
                            // termEntry per pair, and saves it in one step.
                            XmlDocument xmldoc = new XmlDocument();
                            XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
                            xmldoc.AppendChild(xmlnode);

                            XmlElement xmlelem = xmldoc.CreateElement("martif");
                            xmlelem.SetAttribute("type", "TBX");
                            xmlelem.SetAttribute("xml:lang", "en");

                            XmlNode martifHeader = xmldoc.CreateElement("martifHeader");
                            XmlNode fileDesc = xmldoc.CreateElement("fileDesc");

                            XmlNode titleStmt = xmldoc.CreateElement("titleStmt");
                            XmlNode title = xmldoc.CreateElement("title");
                            title.InnerText = "TBX-Glossary";
                            titleStmt.AppendChild(title);

                            XmlNode sourceDesc = xmldoc.CreateElement("sourceDesc");
                            XmlNode p1 = xmldoc.CreateElement("p");
                            p1.InnerText = "automatically created by Glossary Converter";
                            sourceDesc.AppendChild(p1);

                            fileDesc.AppendChild(titleStmt);
                            fileDesc.AppendChild(sourceDesc);


                            XmlNode encodingDesc = xmldoc.CreateElement("encodingDesc");
                            var xmlelem1 = xmldoc.CreateElement("p");
                            xmlelem1.SetAttribute("type", "XCSURI");
                            xmlelem1.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                            encodingDesc.AppendChild(xmlelem1);

                            //主题词条
                            XmlNode text = xmldoc.CreateElement("text");
                            XmlNode body = xmldoc.CreateElement("body");
                            text.AppendChild(body);

                            //根节点
                            xmlelem.AppendChild(martifHeader);
                            martifHeader.AppendChild(fileDesc);
                            martifHeader.AppendChild(encodingDesc);

                            // The stored language codes are passed through ReplaceLangInverse
                            // before being written as xml:lang values.
                            string change1 = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Sou);
                            string change2 = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Tran);
                            TermFileSwrvice GetTermFile = new TermFileSwrvice();
                            List<MemoryFields> lstsourece = new List<MemoryFields>();
                            lstsourece = GetTermFile.QueryTerm(Sou, Tran, termpath);
                            if (lstsourece.Count > 0)
                            {
                                for (int i = 0; i < lstsourece.Count; i++)
                                {
                                    XmlElement xmlelem5 = xmldoc.CreateElement("termEntry");
                                    // Entry ids count from 1 with a "c" prefix, so the first pair
                                    // is c1 and the tenth is c10.
                                    xmlelem5.SetAttribute("id", "c" + (i + 1));

                                    XmlElement xmlelem1Sou = xmldoc.CreateElement("langSet");
                                    xmlelem1Sou.SetAttribute("xml:lang", change1);
                                    XmlNode xmlnode1Sou = xmldoc.CreateElement("tig");
                                    XmlNode xmlnode2Sou = xmldoc.CreateElement("term");

                                    xmlnode2Sou.InnerText = lstsourece[i].Orig;

                                    xmlnode1Sou.AppendChild(xmlnode2Sou);
                                    xmlelem1Sou.AppendChild(xmlnode1Sou);

                                    XmlElement xmlelem2Tran = xmldoc.CreateElement("langSet");
                                    xmlelem2Tran.SetAttribute("xml:lang", change2);
                                    XmlNode xmlnode1Tran = xmldoc.CreateElement("tig");
                                    XmlNode xmlnode2Tran = xmldoc.CreateElement("term");

                                    xmlnode2Tran.InnerText = lstsourece[i].Tran;

                                    xmlnode1Tran.AppendChild(xmlnode2Tran);
                                    xmlelem2Tran.AppendChild(xmlnode1Tran);


                                    xmlelem5.AppendChild(xmlelem1Sou);
                                    xmlelem5.AppendChild(xmlelem2Tran);
                                    body.AppendChild(xmlelem5);

                                    xmlelem.AppendChild(text);
                                }

                            }
                            // The root is attached even when there are no terms, so an empty
                            // glossary file is still written before the failure message.
                            xmldoc.AppendChild(xmlelem);
                            xmldoc.Save(open.FileName);
                            if (lstsourece.Count > 0)
                            {
                                XtraMessageBox.Show(string.Format("成功导出{0}条数据到tbx术语库", lstsourece.Count), "Transmate");
                            }
                            else
                            {
                                XtraMessageBox.Show("导出失败", "Transmate");
                            }

                        }
                        break;
                    case 5:
                        {
                            List<MemoryFields> lstsourece = new List<MemoryFields>();
                            string change1 = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Sou);
                            string change2 = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Tran);
                            // Built once so every unit carries the same timestamp. The fields come
                            // from DateTime.UtcNow and are zero padded.
                            string CreateTime = TMXSerializer.DateNow();
                            try
                            {
                                TermFileSwrvice GetTerm = new TermFileSwrvice();
                                lstsourece = GetTerm.QueryTerm(Sou, Tran, termpath);
                                int i = lstsourece.Count;

                                // Builds the TMX model as version 5.1, with a header naming the
                                // creation tool and the pair, and one translation unit for each
                                // stored term.
                                TMXSerializer tmxse = new TMXSerializer();
                                tmxse.Version = "5.1";
                                Header header = new Header();
                                header.Creationtoolversion = "7.0";
                                header.Creationtool = "Transmate";
                                header.LstProp.Add(new Prop { Type = "x-StructureContext:MultipleString" });
                                header.LstProp.Add(new Prop { Type = "x-Recognizers", Text = "RecognizeAll" });
                                header.LstProp.Add(new Prop { Type = "x-TMName", Text = Sou + "_" + Tran });
                                tmxse.Header = header;
                                TmxBody tbody = new TmxBody();
                                tmxse.Body = tbody;
                                for (int j = 0; j < i; j++)
                                {
                                    Tu tu = new Tu();
                                    tu.Changedate = CreateTime;
                                    // The machine's host name from Dns.GetHostName is written as
                                    // both the creation id and the change id of every unit.
                                    tu.Changeid = Dns.GetHostName();
                                    tu.Creationdate = CreateTime;
                                    tu.Creationid = Dns.GetHostName();
                                    tu.Lastusagedate = CreateTime;
                                    tu.Usagecount = "0";
                                    tu.LstProp.Add(new Prop { Type = "x-Context", Text = "0,0" });
                                    tu.LstProp.Add(new Prop { Type = "x-Origin", Text = "TM" });
                                    tu.LstProp.Add(new Prop { Type = "x-ConfirmationLevel", Text = "Translated" });
                                    // Each unit holds two variants, source first and target
                                    // second, using the converted language codes. The import
                                    // readers decide orientation by comparing the first variant's
                                    // language with the pair.
                                    tu.LstTuv.Add(new Tuv { Lang = change1, Seg = new Seg { Text = lstsourece[j].Orig } });
                                    tu.LstTuv.Add(new Tuv { Lang = change2, Seg = new Seg { Text = lstsourece[j].Tran } });
                                    tmxse.Body.LstTu.Add(tu);
                                }
                                YmXmlSerializer.SaveXmlAsUnicodeEncoding(open.FileName, tmxse);
                                if (i > 0)
                                {
                                    YmXmlSerializer.SaveXml(open.FileName, tmxse);
                                    XtraMessageBox.Show(string.Format("成功导出{0}条数据到tmx术语库", i), "Transmate");

                                }
                                else
                                {
                                    XtraMessageBox.Show("导出失败", "Transmate");
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;

                }
            }
        }

        public void QueryReplace()
        {
            // Opens the shared find-and-replace window and gives it GridDataSource itself, not a
            // copy, so the row indexes it reports match that list and replace-all changes are
            // visible here.
            XtraFindAndReplaceForMemoryData f = XtraFindAndReplaceForMemoryData.Instance;
            f.List = GridDataSource;
            f.GetFintWord += GetFintWord;
            f.SetIco = Transmate.Properties.Resources.Transmate128;
            f.Show();
            f.Activate();
        }

        public void Save()
        {
            // Re-creates the term store for the pair and inserts the whole bound list, but only
            // when the file already exists and the list has entries. The insert count is not shown
            // to the user.
            if (File.Exists(termpath))
            {
                TermFileSwrvice swervice = new TermFileSwrvice();
                if (swervice.CreateTerm(termpath, Sou, Tran))
                {
                    int i = 0;
                    if (GridDataSource != null && GridDataSource.Count > 0)
                    {
                        i = swervice.InsertTerm(GridDataSource, Sou, Tran, Termpath);
                    }
                }
            }
        }

        /// <summary>
        /// The five context-menu items each delegate to the public method of the same action, so
        /// the same actions can also be called from outside the form.
        /// </summary>
        private void 新增条目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEntry();
        }

        private void 删除条目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteEntery();
        }

        private void 导入术语库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void 导出术语库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void 查找和替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QueryReplace();
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // Empties both filter boxes and binds the grid to the full list again, without
            // reloading from the file.
            textEdit1.Text = string.Empty;
            textEdit2.Text = string.Empty;
            gridControl1.DataSource = GridDataSource;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every cell edit is written to the file straight away. The whole row is read back by
            // column object: Orig, Tran, the Id from gridColumn5 and the notes from gridColumn6. A
            // null notes cell throws on ToString.
            string source = gridView1.GetRowCellValue(e.RowHandle, gridColumn2).ToString();
            string target = gridView1.GetRowCellValue(e.RowHandle, gridColumn3).ToString();
            int ID = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, gridColumn5));
            string Noth = gridView1.GetRowCellValue(e.RowHandle, gridColumn6).ToString();
            SaveModifiedRow(source, target, ID, Noth);
        }

        private void SaveModifiedRow(string sou, string tran, int id, string Noth)
        {
            // The write happens only when the file exists and the bound list is non-empty. The
            // update's return value is ignored, so a failed write gives no message.
            if (File.Exists(termpath))
            {
                TermFileSwrvice swervice = new TermFileSwrvice();
                if (GridDataSource != null && GridDataSource.Count > 0)
                {
                    swervice.UpdataLoaclTermBy_ID(id, Sou, Tran, sou, tran, Termpath, Noth);
                }
            }
        }

        /// <summary>
        /// 高亮选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Highlights the text typed in a column's auto-filter cell wherever it occurs in that
            // column's data cells. The filter-row cell and columns with an empty filter keep the
            // default drawing.
            GridView view = sender as GridView;
            if (!view.OptionsView.ShowAutoFilterRow || !view.IsDataRow(e.RowHandle)) return;
            // The auto-filter row has its own row handle, so its display text for this column is
            // the filter the user typed.
            string filterText = view.GetRowCellDisplayText(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, e.Column);
            if (string.IsNullOrEmpty(filterText)) return;
            // The filter text is passed through GenericClass.SpeciaCalc before being used as a
            // regex pattern, and matching ignores case.
            MatchCollection mc = Regex.Matches(e.DisplayText, GenericClass.SpeciaCalc(filterText), RegexOptions.IgnoreCase);
            foreach (Match item in mc)
            {
                // Each match redraws the whole cell text with one highlighted span, starting at
                // the match index and as long as the filter text. With "Hello world, world" and
                // filter "world", the text is drawn twice, once highlighting from index 6 and once
                // from index 13.
                DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, filterText, e.Appearance, Color.Black, Color.Gold, false, item.Index);
            }
            // Marking the event handled stops the grid from drawing the cell again over the
            // highlighted text.
            e.Handled = true;
        }
        private void DrawMultiColorString(GraphicsCache cache, Rectangle bounds, string text, string matchedText,
            AppearanceObject appearance, Color highlightText, Color highlight, bool invert, int containsStartIndex)
        {
            if (cache == null || string.IsNullOrEmpty(text)) return;
            // TextHighLight takes the start, the length, the background colour and the text
            // colour. The caller passes Gold as the background and Black as the text.
            DevExpress.Utils.Text.TextHighLight th = new DevExpress.Utils.Text.TextHighLight(containsStartIndex, matchedText.Length, highlight, highlightText);
            StringFormat sf = appearance.GetStringFormat();
            // Replaces the appearance's format flags with DisplayFormatControl for this draw call.
            sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
            DevExpress.Utils.Text.TextUtils.DrawString(cache.Graphics, text, appearance.Font, appearance.ForeColor, bounds, sf, th);
        }
    }
}
