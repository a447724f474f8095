/*
 * Walks a list of memory rows, each with an Orig and a Tran string, cell by cell, and reports each
 * hit to GetFintWord subscribers as a FintWordEvent. The search cursor is shared state: rowIndex,
 * currentColumn and Start mark the row, the column and the character offset where the next search
 * resumes, and the RowIndex and CurrentColumn setters reset Start to 0. The button handlers call
 * one of the two Fint overloads, which loop over cells through SelectFintWord on the find tab or
 * SelectAndReplaceFintWord on the replace tab until they get a hit or run out of rows.
 * ReplaceButton and ReplaceAllButton do not change List themselves; they raise Replace or
 * ReplaceAll events, and the single replace also records offsets so later searches in that row see
 * the replaced text. List must be assigned before any search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using QuaraTia;
using QuaraTia.Event;

namespace Transmate
{
    public partial class XtraFindAndReplaceForMemoryData : XtraForm
    {
        #region 委托

        /// <summary>
        /// Signature of the handlers behind GetFintWord; each handler receives one FintWordEvent
        /// describing a hit, a single replace or a replace-all request.
        /// </summary>
        public delegate void FintWord(FintWordEvent e);

        #endregion

        /// <summary>
        /// Rows being searched. Fint checks rowIndex against List.Count and both Select methods
        /// index it directly, so it must be set before the first search. The row index sent to
        /// subscribers as Rowindex refers to this list.
        /// </summary>
        public List<MemoryFields> List;

        #region 变量声明

        /// <summary>
        /// The single shared dialog, created on first access to Instance and cleared when the form
        /// closes.
        /// </summary>
        private static XtraFindAndReplaceForMemoryData _instance;

        /// <summary>
        /// Backing delegate for GetFintWord; when it is null, searches still move the cursor but
        /// nothing is reported.
        /// </summary>
        private FintWord dx;

        /// <summary>
        /// Row of the search cursor; Fint returns false once it leaves the range 0 to List.Count -
        /// 1.
        /// </summary>
        private int rowIndex;

        /// <summary>
        /// Offset in the current cell where the next IndexOf starts. Fint sets it one past each
        /// reported hit, so repeated clicks step through every occurrence. Example: in "abab",
        /// searching "ab" gives a hit at 0 and Start 1, then a hit at 2 and Start 3, then a miss
        /// that moves to the next cell.
        /// </summary>
        private int Start = 0;

        #endregion

        #region 变量声明

        /// <summary>
        /// Column of the cursor, either "Orig" or "Tran"; any other value makes both Select methods
        /// return -1.
        /// </summary>
        private string currentColumn = "Orig";
        private object ob = new object();
        /// <summary>
        /// Search text in effect for the row in rowNo, captured by ReplaceButton_Click only when a
        /// replace lands in a different row.
        /// </summary>
        private string souText = string.Empty;
        /// <summary>
        /// Replacement text paired with souText and captured at the same moment.
        /// </summary>
        private string replaceText = string.Empty;
        /// <summary>
        /// Row whose replacements are held in startAddsOrig and startAddsTran; it stays -1 until
        /// the first replace, so no row matches it before then.
        /// </summary>
        private int rowNo = -1;

        /// <summary>
        /// Offsets recorded by ReplaceButton_Click in the Orig cell of row rowNo;
        /// SelectAndReplaceFintWord re-applies them to a copy of that text before it searches.
        /// </summary>
        private System.Collections.Generic.List<int> startAddsOrig = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Same as startAddsOrig, for the Tran cell; both lists are cleared together.
        /// </summary>
        private System.Collections.Generic.List<int> startAddsTran = new System.Collections.Generic.List<int>();

        #endregion

        public XtraFindAndReplaceForMemoryData()
        {
            InitializeComponent();
        }

        #region 公共方法

        public static XtraFindAndReplaceForMemoryData Instance
        {
            // After FormClosing sets _instance to null, the next access builds a fresh form with
            // the default cursor and options.
            get { return _instance ?? (_instance = new XtraFindAndReplaceForMemoryData()); }
        }

        private void XtraFindAndReplaceForMemoryData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dropping the reference makes Instance create a new form next time instead of
            // returning the closed one.
            _instance = null;
        }

        /// <summary>
        /// Each accessor reads dx, builds a combined or reduced delegate, and publishes it with
        /// Interlocked.CompareExchange only if dx still holds the value it read; otherwise it
        /// retries with the newer value, so concurrent add or remove calls do not lose each other's
        /// handlers.
        /// </summary>
        public event FintWord GetFintWord
        {
            add
            {
                var getFintWord = dx;
                FintWord tmp;
                FintWord f;
                do
                {
                    tmp = getFintWord;
                    f = (FintWord)Delegate.Combine(tmp, value);
                    getFintWord = Interlocked.CompareExchange(ref dx, f, tmp);
                } while (getFintWord != tmp);
            }
            remove
            {
                var getFintWord = dx;
                FintWord tmp;
                FintWord f;
                do
                {
                    tmp = getFintWord;
                    f = (FintWord)Delegate.Remove(tmp, value);
                    getFintWord = Interlocked.CompareExchange(ref dx, f, tmp);
                } while (getFintWord != tmp);
            }
        }

        /// <summary>
        /// Moving to another row restarts the search at offset 0. The button handlers write the
        /// rowIndex field directly, which skips this reset.
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set
            {
                Start = 0;
                rowIndex = value;
            }
        }

        /// <summary>
        /// Setting the column through this property also restarts at offset 0; Fint changes the
        /// field directly and resets Start itself.
        /// </summary>
        public string CurrentColumn
        {
            get { return currentColumn; }
            set
            {
                Start = 0;
                currentColumn = value;
            }
        }

        /// <summary>
        /// FindText selects the find tab (index 0) and every other value selects the replace tab
        /// (index 1); this also decides which checkboxes gate SelectAndReplaceFintWord.
        /// </summary>
        public SearchOrReplace SetSearchOrReplace
        {
            set
            {
                if (value == SearchOrReplace.FindText)
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                else
                {
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
            }
        }

        #endregion

        /// <summary>
        /// 激发替换事件
        /// </summary>
        /// <param name="textToFind">待查对象</param>
        /// <param name="isUp">是否向上搜索</param>
        /// <param name="IsDx">是否区分大小写</param>
        /// <param name="IsR">是否替换</param>
        /// <returns></returns>
        private bool Fint(string textToFind, bool isUp, bool IsDx, bool IsR)
        {
            // Returns true after one hit is reported and false when the cursor leaves the list.
            // Each pass asks SelectAndReplaceFintWord for a hit in the current cell from Start; on
            // a miss it moves to the next cell and tries again, so empty cells and switched-off
            // columns are skipped. After a hit the cursor is left one past it, ready for the next
            // call.
            bool flag = true;
            while (flag)
            {
                // Checked on every pass because the miss branch moves RowIndex one step past
                // either end; this is the only way out of the loop without a hit.
                if (rowIndex >= List.Count || rowIndex < 0)
                {
                    return false;
                }

                // A result of -1 means the current cell has no hit at or after Start.
                Start = SelectAndReplaceFintWord(textToFind, Start, RowIndex, IsDx);
                if (Start >= 0)
                {
                    // With no subscribers the hit is still used up: Start advances and true is
                    // returned.
                    if (dx != null)
                    {
                        var d = new FintWordEvent()
                        {
                            FieldName = CurrentColumn,
                            Length = textToFind.Length,
                            Rowindex = RowIndex,
                            Start = Start,
                            NotUpperAndLower = IsDx
                        };
                        if (IsR)
                        {
                            if (currentColumn == "Orig")
                            {
                                List[RowIndex].Orig = List[RowIndex].Orig.Substring(0, Start) + textEdit3.Text +
                                                      List[RowIndex].Orig.Substring(Start + d.Length, Start);
                            }
                            if (currentColumn == "Tran")
                            {
                                List[RowIndex].Tran = List[RowIndex].Tran.Substring(0, Start) + textEdit3.Text +
                                                      List[RowIndex].Tran.Substring(Start + d.Length, Start);
                            }
                            d.SouText = textToFind;
                            d.ReplaceText = textEdit3.Text;
                            d.FintOrR = FintOrReplace.Replace;
                        }
                        else
                        {
                            // FintOrR tells subscribers this event is a hit to show, not a
                            // replacement.
                            d.FintOrR = FintOrReplace.Fint;
                        }

                        dx(d);
                    }
                    // Advancing by one rather than by the match length also finds overlapping
                    // occurrences: searching "aa" in "aaa" reports 0 and then 1.
                    Start++;
                    flag = false;
                }
                else
                {
                    // Downward, the order is Orig then Tran of a row, then Orig of the next row.
                    // Upward, it is Tran then Orig, then Tran of the previous row. Example: a miss
                    // at row 3 Orig while going up moves to row 2 Tran, then row 2 Orig, then row
                    // 1 Tran. Inside a cell the search always runs forward.
                    if (!isUp)
                    {
                        //向下搜索，一行搜索完后搜索下一行

                        if (currentColumn == "Orig")
                            currentColumn = "Tran";
                        else
                        {
                            currentColumn = "Orig";
                            // Going through the property also zeroes Start.
                            RowIndex++;
                        }
                    }
                    else
                    {
                        //往上搜索，同一行存在多个搜索内容
                        if (currentColumn == "Tran")
                            currentColumn = "Orig";
                        else
                        {
                            currentColumn = "Tran";
                            RowIndex--;
                        }
                    }
                    // Each new cell is searched from its first character.
                    Start = 0;
                    flag = true;
                }
            }
            return true;
        }

        /// <summary>
        /// 激发搜索事件
        /// </summary>
        /// <param name="textToFind">待查词</param>
        /// <param name="isUp">是否为向上查找</param>
        /// <param name="IsDx">设置是否区分大小写</param>
        /// <param name="IsR">是否为替换</param>
        /// <param name="str">随便定义个str</param>
        /// <returns></returns>
        private bool Fint(string textToFind, bool isUp, bool IsDx, bool IsR, string str)
        {
            // Same walk as the four-argument Fint, used by the find tab. It searches through
            // SelectFintWord, so the Find-original and Find-translation boxes decide which columns
            // count, and it never alters List. The str argument is not read; it only makes the
            // signature distinct.
            bool flag = true;
            while (flag)
            {
                if (rowIndex >= List.Count || rowIndex < 0)
                {
                    return false;
                }

                Start = SelectFintWord(textToFind, Start, RowIndex, IsDx);
                if (Start >= 0)
                {
                    if (dx != null)
                    {
                        var d = new FintWordEvent()
                        {
                            FieldName = CurrentColumn,
                            Length = textToFind.Length,
                            Rowindex = RowIndex,
                            Start = Start,
                            NotUpperAndLower = IsDx
                        };
                        if (IsR)
                        {
                            d.SouText = textToFind;
                            d.ReplaceText = textEdit3.Text;
                            d.FintOrR = FintOrReplace.Replace;
                        }
                        else
                        {
                            d.FintOrR = FintOrReplace.Fint;
                        }

                        dx(d);
                    }
                    // Same one-step advance as the other overload, so overlapping hits are
                    // reported too.
                    Start++;
                    flag = false;
                }
                else
                {
                    // Cell order matches the four-argument overload in both directions.
                    if (!isUp)
                    {
                        //向下搜索，一行搜索完后搜索下一行

                        if (currentColumn == "Orig")
                            currentColumn = "Tran";
                        else
                        {
                            currentColumn = "Orig";
                            RowIndex++;
                        }
                    }
                    else
                    {
                        //往上搜索，同一行存在多个搜索内容
                        if (currentColumn == "Tran")
                            currentColumn = "Orig";
                        else
                        {
                            currentColumn = "Tran";
                            RowIndex--;
                        }
                    }
                    Start = 0;
                    flag = true;
                }
            }
            return true;
        }

        /// <summary>
        /// 在该行中查找目标词汇并返回索引值
        /// </summary>
        /// <param name="Text">带查询的词汇</param>
        /// <param name="start"></param>
        /// <param name="rowindex"></param>
        /// <param name="AppOrLow"></param>
        /// <returns>词汇所在的字符串索引，找不到则返回–1</returns>
        public int SelectAndReplaceFintWord(string Text, int start, int rowindex, bool AppOrLow)
        {
            // Searches one cell for the replace tab and returns the offset of Text at or after
            // start, or -1. For the row in rowNo it first re-applies the recorded replacements to
            // a local copy, so offsets match the text as it reads after those replacements; other
            // rows are searched as stored. A true AppOrLow means case-insensitive.
            int num = -1;
            switch (currentColumn)
            {
                case @"Orig":
                    // On the replace tab the Orig column is searched only when Replace-original is
                    // ticked; on the find tab it is not gated.
                    if (!ReplaceSouWordcheckEdit.Checked && xtraTabControl1.SelectedTabPage != xtraTabPage1)
                    {
                        return -1;
                    }

                    string str1 = List[rowindex].Orig;
                    // Only the row of the latest replace has recorded offsets; every other row is
                    // searched as stored.
                    if ((rowindex == rowNo) && (startAddsOrig.Count >= 1))
                    {
                        int[] startAdd = startAddsOrig.ToArray();


                        //冒泡法：小 -> 大排序
                        for (var i = 1; i < startAdd.Length - 1; i++)
                        {
                            for (var j = 1; j < startAdd.Length - i; j++)
                            {
                                if (startAdd[j] > startAdd[j + 1])
                                {
                                    var temp = startAdd[j + 1];
                                    startAdd[j + 1] = startAdd[j];
                                    startAdd[j] = temp;
                                }
                            }
                        }
                        //修改替换后的空间坐标，从buddle[0] 开始修改
                        for (int i = 0; i < startAdd.Length; i++)
                        {
                            // Each recorded offset p is applied in turn to the already changed
                            // copy, and only when p + souText.Length is less than its length.
                            // Example: "abcabc" with souText "ab", replaceText "X" and offset 0
                            // gives 6 > 2, so the copy becomes "" + "X" + "cabc" = "Xcabc".
                            if (str1.Length > startAdd[i] + souText.Length)
                            {
                                str1 = str1.Substring(0,
                                    startAdd[i]) +
                                       replaceText + str1.Substring(startAdd[i] + souText.Length,
                                    str1.Length - startAdd[i] - souText.Length);
                            }
                        }
                    }

                    // A null or empty cell cannot hold a hit, so the walk moves on.
                    if (string.IsNullOrEmpty(str1))
                    {
                        return -1;
                    }
                    else
                    {
                        if (AppOrLow)
                        {
                            // Case-insensitive matching upper-cases both strings and compares
                            // ordinally: "Memory" and "mem" become "MEMORY" and "MEM" and match at
                            // 0.
                            num = str1.ToUpper().IndexOf(Text.ToUpper(), start, StringComparison.Ordinal);
                        }
                        else
                        {
                            // An exception from IndexOf, such as a start past the end of the text,
                            // is swallowed and leaves num at -1, which counts as a miss.
                            try
                            {
                                num = str1.IndexOf(Text, start, StringComparison.Ordinal);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        return num;
                    }
                case @"Tran":
                    // Tran is searched when Replace-translation is ticked (it starts ticked) or
                    // when the find tab is selected.
                    if (ReplaceTranWordcheckEdit.Checked || xtraTabControl1.SelectedTabPage == xtraTabPage1)
                    {
                        string str2 = List[rowindex].Tran;
                        // Same re-apply step as for Orig, using startAddsTran.
                        if ((rowindex == rowNo) && (startAddsTran.Count >= 1))
                        {
                            int[] startAdd = startAddsTran.ToArray();

                            //冒泡法：小 -> 大排序
                            for (var i = 1; i < startAdd.Length - 1; i++)
                            {
                                for (var j = 1; j < startAdd.Length - i; j++)
                                {
                                    if (startAdd[j] > startAdd[j + 1])
                                    {
                                        var temp = startAdd[j + 1];
                                        startAdd[j + 1] = startAdd[j];
                                        startAdd[j] = temp;
                                    }
                                }
                            }
                            //修改替换后的空间坐标，从buddle[0] 开始修改
                            for (int i = 0; i < startAdd.Length; i++)
                            {
                                if (str2.Length > startAdd[i] + souText.Length)
                                {
                                    str2 = str2.Substring(0,
                                        startAdd[i]) +
                                           replaceText + str2.Substring(startAdd[i] + souText.Length,
                                        str2.Length - startAdd[i] - souText.Length);
                                }
                            }
                        }

                        if (string.IsNullOrEmpty(str2))
                        {
                            return -1;
                        }
                        else
                        {
                            if (AppOrLow)
                            {
                                num = str2.ToUpper().IndexOf(Text.ToUpper(), start, StringComparison.Ordinal);
                            }
                            else
                            {
                                try
                                {
                                    num = str2.IndexOf(Text, start, StringComparison.Ordinal);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            return num;
                        }
                    }
                    // Reached when the translation column is switched off on the replace tab.
                    return -1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 在该行中查找目标词汇并返回索引值
        /// </summary>
        /// <param name="Text">带查询的词汇</param>
        /// <param name="start"></param>
        /// <param name="rowindex"></param>
        /// <param name="AppOrLow"></param>
        /// <returns>词汇所在的字符串索引，找不到则返回–1</returns>
        public int SelectFintWord(string Text, int start, int rowindex, bool AppOrLow)
        {
            // Find-tab counterpart of SelectAndReplaceFintWord: it searches the stored Orig or
            // Tran text as is, with no recorded replacements applied, and gates the columns with
            // the Find-original and Find-translation boxes. It returns the offset of Text at or
            // after start, or -1.
            int num = -1;
            switch (currentColumn)
            {
                case @"Orig":
                    // Find-original starts unticked, so by default only translations are searched.
                    // With both boxes unticked every cell misses, and Fint runs to the end of the
                    // list and returns false.
                    if (!FindOriginal.Checked)
                    {
                        return -1;
                    }

                    string str1 = List[rowindex].Orig;
                    if (string.IsNullOrEmpty(str1))
                    {
                        return -1;
                    }
                    else
                    {
                        if (AppOrLow)
                        {
                            num = str1.ToUpper().IndexOf(Text.ToUpper(), start, StringComparison.Ordinal);
                        }
                        else
                        {
                            try
                            {
                                num = str1.IndexOf(Text, start, StringComparison.Ordinal);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        return num;
                    }
                case @"Tran":
                    if (FindTranslations.Checked)
                    {
                        string str2 = List[rowindex].Tran;
                        if (string.IsNullOrEmpty(str2))
                        {
                            return -1;
                        }
                        else
                        {
                            if (AppOrLow)
                            {
                                num = str2.ToUpper().IndexOf(Text.ToUpper(), start, StringComparison.Ordinal);
                            }
                            else
                            {
                                try
                                {
                                    num = str2.IndexOf(Text, start, StringComparison.Ordinal);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            return num;
                        }
                    }
                    return -1;
                default:
                    return -1;
            }
        }

        public Icon SetIco
        {
            set { Icon = value; }
        }

        /// <summary>
        /// 向下查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FindNextButton_Click(object sender, EventArgs e)
        {
            // Find-next on the replace tab. It uses the replace tab's search text, and passes
            // checkEdit3 (search upward) and checkEdit4 (case-insensitive) to the four-argument
            // Fint.
            if (String.IsNullOrEmpty(textEdit2.Text))
            {
                XtraMessageBox.Show(@"要查询的内容不能为空！", "Transmate", MessageBoxButtons.OK);
            }
            else
            {
                if (!Fint(textEdit2.Text, checkEdit3.Checked, checkEdit4.Checked, false))
                {
                    XtraMessageBox.Show(@"搜索完毕！", "Transmate", MessageBoxButtons.OK);
                    // This writes the field, so the RowIndex setter does not run. Start is already
                    // 0 because the last missed cell reset it, and currentColumn keeps its last
                    // value: after a downward run the next search starts at row 0 Orig, after an
                    // upward run at row 0 Tran.
                    rowIndex = 0;
                }
            }
        }

        /// <summary>
        /// 查找下一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Find-next on the find tab; checkEdit2 means search upward and checkEdit1 means
            // case-insensitive, and the extra empty string selects the five-argument Fint.
            if (String.IsNullOrEmpty(textEdit1.Text))
            {
                XtraMessageBox.Show(@"要查询的内容不能为空！", "Transmate", MessageBoxButtons.OK);
            }
            else
            {
                if (!Fint(textEdit1.Text, checkEdit2.Checked, checkEdit1.Checked, false, "")) //Fint has overloaded methods
                {
                    XtraMessageBox.Show(@"搜索完毕！", "Transmate", MessageBoxButtons.OK);
                    // Same reset as in FindNextButton_Click.
                    rowIndex = 0;
                }
            }
        }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReplaceButton_Click(object sender, EventArgs e)
        {
            // Sends a Replace event built from the current cursor and records its offset for the
            // row, so SelectAndReplaceFintWord sees the replaced text. It then calls Fint to find
            // the next hit. Any exception in these steps is swallowed and leaves the dialog as it
            // is.
            try
            {
                if (String.IsNullOrEmpty(textEdit2.Text))
                {
                    XtraMessageBox.Show(@"要替换的内容不能为空！", "Transmate", MessageBoxButtons.OK);
                }
                else
                {
                    if (dx != null)
                    {
                        // Start here is the value Fint left, one past the start of the last
                        // reported hit, and that value is both sent and recorded.
                        var e1 = new FintWordEvent()
                        {
                            FieldName = currentColumn,
                            Length = (textEdit2.Text).Length,
                            Rowindex = RowIndex,
                            Start = Start,
                            SouText = textEdit2.Text,
                            ReplaceText = textEdit3.Text,
                            FintOrR = FintOrReplace.Replace,
                            NotUpperAndLower = checkEdit4.Checked
                        };

                        // A replace in a new row starts fresh: both offset lists are cleared and
                        // souText and replaceText are captured. Further replaces in the same row
                        // only append offsets and keep the captured strings.
                        if (e1.Rowindex != rowNo)
                        {
                            souText = e1.SouText;
                            replaceText = e1.ReplaceText;
                            rowNo = e1.Rowindex;
                            startAddsOrig.Clear();
                            startAddsTran.Clear();
                            if (currentColumn == "Orig")
                            {
                                startAddsOrig.Add(e1.Start);
                            }
                            else if (currentColumn == "Tran")
                            {
                                startAddsTran.Add(e1.Start);
                            }
                        }
                        else
                        {
                            if (currentColumn == "Orig")
                            {
                                startAddsOrig.Add(e1.Start);
                            }
                            else if (currentColumn == "Tran")
                            {
                                startAddsTran.Add(e1.Start);
                            }
                        }

                        // Subscribers get the event after the offset has been recorded.
                        dx(e1);
                    }

                    // Fint is called with IsR false, so it only reports the next hit and leaves
                    // List unchanged.
                    if (!Fint(textEdit2.Text, checkEdit3.Checked, checkEdit4.Checked, false))
                    {
                        XtraMessageBox.Show(@"内容替换完毕！", "Transmate", MessageBoxButtons.OK);
                        rowIndex = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 替换全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReplaceAllButton_Click(object sender, EventArgs e)
        {
            // Sends one ReplaceAll event carrying the search text, the replacement and the current
            // cursor, then shows the completion message and resets the row.
            if (String.IsNullOrEmpty(textEdit2.Text))
            {
                XtraMessageBox.Show(@"要查询的内容不能为空！", "Transmate", MessageBoxButtons.OK);
            }
            else
            {
                string column = string.Empty;
                // FieldName is "Orig" when only Replace-original is ticked, "Tran" when only
                // Replace-translation is ticked, and the empty string when both or neither are
                // ticked.
                if (ReplaceSouWordcheckEdit.Checked && !ReplaceTranWordcheckEdit.Checked)
                {
                    column = "Orig";
                }
                if (!ReplaceSouWordcheckEdit.Checked && ReplaceTranWordcheckEdit.Checked)
                {
                    column = "Tran";
                }
                if (dx != null)
                {
                    var e1 = new FintWordEvent()
                    {
                        FieldName = column,
                        Length = textEdit2.Text.Length,
                        Rowindex = RowIndex,
                        Start = Start,
                        SouText = textEdit2.Text,
                        ReplaceText = textEdit3.Text,
                        FintOrR = FintOrReplace.ReplaceAll,
                        NotUpperAndLower = checkEdit4.Checked
                    };
                    dx(e1);
                }
                // The completion message and row reset happen even when dx is null and no event
                // was raised.
                XtraMessageBox.Show(@"内容替换完毕！", "Transmate", MessageBoxButtons.OK);
                rowIndex = 0;
            }
        }
    }
}
