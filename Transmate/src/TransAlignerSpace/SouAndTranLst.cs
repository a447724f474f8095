/*
 * Holds aligned source and translation sentence rows and edits them in place, with bounded undo
 * and redo. The edits that move text between rows first throw if a row they check has Stat set to
 * true. Every edit then calls AddUndo, which empties the redo history and pushes a deep copy of
 * all rows onto the front of UndoLst before changing anything. Undo and Redo trade the live rows
 * for the newest snapshot in the other history, and each history is capped at ten snapshots,
 * newest at position 0. Edits choose their text with a column string, "SouWord" or "TranWord"; any
 * other value changes nothing and records no snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TransAlignerSpace
{
    /// <summary>
    /// 原文和译文类（句子级别）
    /// </summary>
    public class SouAndTran
    {
        /// <summary>
        /// A default row has empty strings rather than null, which the Length and Substring calls
        /// in the merge and split code need.
        /// </summary>
        public SouAndTran()
        {
            SouWord = "";
            this.ParagraphIndex = 0;
            this.Stat = false;
            TranWord = "";
        }
        /// <summary>
        /// 段落序号
        /// </summary>
        public int ParagraphIndex { get; set; }
        /// <summary>
        /// 原文
        /// </summary>
        public string SouWord{get;set;}
        /// <summary>
        /// 译文
        /// </summary>
        public string TranWord{get;set;}
        /// <summary>
        /// 修改状态
        /// </summary>
        public bool Stat { get; set; }
        /// <summary>
        /// 赋值
        /// </summary>
        /// <returns>SouAndTran</returns>
        public SouAndTran Clone()
        {
            // All four values are an int, a bool or immutable strings, so after copying, edits to
            // either row never affect the other; the undo snapshots depend on this.
            return new SouAndTran() {ParagraphIndex = this.ParagraphIndex, SouWord=this.SouWord,TranWord=this.TranWord,Stat=this.Stat };
        }
    }

    /// <summary>
    /// 原文\译文列表类
    /// </summary>
    public class SouAndTranLst:List<SouAndTran>
    {
        /// <summary>
        /// 更改历史的List
        /// </summary>
        private List<SouAndTranLst> UndoLst = new List<SouAndTranLst>();
        /// <summary>
        /// 取消更改历史的List
        /// </summary>
        private List<SouAndTranLst> RedoLst = new List<SouAndTranLst>();

        public SouAndTranLst(){}
        /// <summary>
        /// Takes the given rows as they are (the same objects, not clones), and the new list's undo
        /// and redo histories start empty.
        /// </summary>
        public SouAndTranLst(List<SouAndTran> t):base(t){}
        public bool CanUndo
        {
            get
            {
                if (UndoLst.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool CanRedo
        {
            get
            {
                if (RedoLst.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 撤消操作
        /// </summary>
        public void Undo()
        {
            // Does nothing when the history is empty. Otherwise the current rows are cloned onto
            // the front of RedoLst and then replaced by the newest undo snapshot, whose row
            // objects become the live rows. That snapshot is then dropped from the history.
            if (this.CanUndo)
            {
                AddRedo();
                this.Clear();
                this.AddRange(UndoLst[0]);
                UndoLst.RemoveAt(0);
            }
        }
        /// <summary>
        /// 恢复操作
        /// </summary>
        public void Redo()
        {
            if (this.CanRedo)
            {
                // Uses AddUndoNotClearRedo rather than AddUndo so the redo entries still waiting
                // behind this one survive; only a fresh edit empties RedoLst.
                AddUndoNotClearRedo();
                this.Clear();
                this.AddRange(RedoLst[0]);
                RedoLst.RemoveAt(0);
            }
        }
        /// <summary>
        /// 把此次操作添加到Redo集合
        /// </summary>
        private void AddRedo()
        {
            // Each row is cloned so that later in-place edits to the live rows cannot alter the
            // stored state, and the copy is first emptied so it holds only clones.
            SouAndTranLst xc = new SouAndTranLst(this);
            xc.Clear();
            foreach (SouAndTran item in this)
            {
                xc.Add(item.Clone());
            }
            // Keeps at most ten entries: at ten, the oldest entry at the end is dropped before the
            // newest goes in at position 0. AddUndoNotClearRedo applies the same cap to UndoLst.
            if (this.RedoLst.Count < 10)
            {
                this.RedoLst.Insert(0, xc);
            }
            else
            {
                this.RedoLst.RemoveAt(this.RedoLst.Count - 1);
                this.RedoLst.Insert(0, xc);
            }
        }
        /// <summary>
        /// 把此次操作添加到Undo集合
        /// </summary>
        private void AddUndoNotClearRedo()
        {
            SouAndTranLst xc = new SouAndTranLst(this);
            xc.Clear();
            foreach (SouAndTran item in this)
            {
                xc.Add(item.Clone());
            }
            if (this.UndoLst.Count < 10)
            {
                //把上一次集合插到 
                this.UndoLst.Insert(0, xc);
            }
            else
            {
                //先移除最末尾的    
                this.UndoLst.RemoveAt(this.UndoLst.Count - 1);
                this.UndoLst.Insert(0, xc);
            }
        }
        /// <summary>
        /// 更改对象时，把上一次的操作存至Undo集合
        /// </summary>
        private void AddUndo()
        {
            // A new edit makes any undone states unreachable, so the redo history is emptied
            // before the current rows are saved.
            this.RedoLst.Clear();
            AddUndoNotClearRedo();
        }

        /// <summary>
        /// 句子向上合并
        /// </summary>
        /// <param name="index">中间句子的索引</param>
        public void UpUniteParagraph(int index, string Column)
        {
            // Swaps the chosen column's text between row index and the row above it, leaving the
            // other column in place, so index must be at least 1. The lock check runs before the
            // column name is examined, so a locked row throws even for an unknown name.
            // DownUniteParagraph does the same with the row below.
            if (this[index - 1].Stat || this[index].Stat)
            {
                throw new Exception("已锁定的目标无法修改");
            }
            string S1 = "";
            if (Column == "SouWord")
            {
                AddUndo();
                S1 = this[index].SouWord;
                this[index].SouWord = this[index - 1].SouWord;
                this[index - 1].SouWord = S1;
            }
            else if (Column == "TranWord")
            {
                AddUndo();
                S1 = this[index].TranWord;
                this[index].TranWord = this[index - 1].TranWord;
                this[index - 1].TranWord = S1;
            }
        }

        /// <summary>
        /// 句子向下合并
        /// </summary>
        public void DownUniteParagraph(int index, string Column)
        {
            if (this[index + 1].Stat || this[index].Stat)
            {
                throw new Exception("已锁定的目标无法修改");
            } string S1 = "";
            if (Column == "SouWord")
            {
                AddUndo();
                S1 = this[index].SouWord;
                this[index].SouWord = this[index +1].SouWord;
                this[index + 1].SouWord = S1;
            }
            else if (Column == "TranWord")
            {
                AddUndo();
                S1 = this[index].TranWord;
                this[index].TranWord = this[index+1].TranWord;
                this[index + 1].TranWord = S1;
            }
        }

        /// <summary>
        /// 合并目标句
        /// </summary>
        /// <param name="index">合并的行号</param>
        /// <param name="Column">合并的列名</param>
        public void MergerUp(int index, string Column)
        {
            if (this[index - 1].Stat || this[index].Stat)
            {
                throw new Exception("已锁定的目标无法修改");
            }
            // Matches a Latin letter followed by '.', '!' or '?'. It is tested only against the
            // last two characters of the earlier text, to decide whether a space goes between the
            // joined parts.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[a-zA-Z][\.!\?]");
            if (Column == "SouWord")
            {
                AddUndo();
                // Example: "It works." joined with "Next" gives "It works. Next", while text
                // ending in "好。" is joined with no space. Text of two characters or fewer is
                // always joined without a space.
                if (this[index - 1].SouWord.Length > 2 && regex.IsMatch(this[index - 1].SouWord.Substring(this[index - 1].SouWord.Length - 2, 2)))
                {
                    this[index].SouWord = this[index - 1].SouWord + " " + this[index].SouWord;
                }
                else
                {
                    this[index].SouWord = this[index - 1].SouWord + this[index].SouWord;
                }
                // The upper row gives up this column's text. If its other column is also empty the
                // row is removed, so the merged row moves from index to index - 1. The same rule
                // applies to the translation branch below.
                this[index - 1].SouWord = "";
                if (string.IsNullOrEmpty(this[index - 1].SouWord) && string.IsNullOrEmpty(this[index - 1].TranWord))
                {
                    this.RemoveAt(index - 1);
                }
            }
            else if (Column == "TranWord")
            {
                AddUndo();
                if (this[index - 1].TranWord.Length > 2 && regex.IsMatch(this[index - 1].TranWord.Substring(this[index - 1].TranWord.Length - 2, 2)))
                {
                    this[index].TranWord = this[index - 1].TranWord + " " + this[index].TranWord;
                }
                else
                {
                    this[index].TranWord = this[index - 1].TranWord + this[index].TranWord;
                }
                this[index - 1].TranWord = "";
                if (string.IsNullOrEmpty(this[index - 1].SouWord) && string.IsNullOrEmpty(this[index - 1].TranWord))
                {
                    this.RemoveAt(index - 1);
                }
            }
        }
        /// <summary>
        /// 下一行的目标句覆盖到当前行的目标句
        /// </summary>
        /// <param name="index">合并的行号</param>
        /// <param name="Column">合并的列名</param>
        public void MergerNext(int index, string Column)
        {
            // Appends the next row's text to row index, the reverse direction of MergerUp, using
            // the same spacing rule; index + 1 must exist.
            if (this[index + 1].Stat || this[index].Stat)
            {
                throw new Exception("已锁定的目标无法修改");
            }
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[a-zA-Z][\.!\?]");
            if (Column == "SouWord")
            {
                AddUndo();
                if (this[index].SouWord.Length > 2 && regex.IsMatch(this[index].SouWord.Substring(this[index].SouWord.Length - 2, 2)))
                {
                    this[index].SouWord += " " + this[index + 1].SouWord;
                }
                else
                {
                    this[index].SouWord += this[index + 1].SouWord;
                }
                // The emptied next row is removed when both of its columns are blank. Row index
                // keeps its position and the later rows shift up.
                this[index + 1].SouWord = "";
                if (string.IsNullOrEmpty(this[index + 1].SouWord) && string.IsNullOrEmpty(this[index + 1].TranWord))
                {
                    this.RemoveAt(index + 1);
                }
            }
            else if (Column == "TranWord")
            {
                AddUndo();
                if (this[index].TranWord.Length > 2 && regex.IsMatch(this[index].TranWord.Substring(this[index].TranWord.Length - 2, 2)))
                {
                    this[index].TranWord += " " + this[index + 1].TranWord;
                }
                else
                {
                    this[index].TranWord += this[index + 1].TranWord;
                }
                this[index + 1].TranWord = "";
                if (string.IsNullOrEmpty(this[index + 1].SouWord) && string.IsNullOrEmpty(this[index + 1].TranWord))
                {
                    this.RemoveAt(index + 1);
                }
            }
        }
        /// <summary>
        /// 拆分目标句
        /// </summary>
        /// <param name="index">拆分的行号</param>
        /// <param name="length">从哪个长度位置拆分</param>
        /// <param name="Column">拆分的列名</param>
        public void SplitParagraph(int index, int length,string Column)
        {
            // Only the row being split is checked for a lock.
            if (this[index].Stat)
            {
                throw new Exception("已锁定的目标无法修改");
            }
            string YY = "";
            if (Column=="SouWord")
            {
                // length is the character position of the split. A value of 0, or a position at or
                // past the end, would leave one side empty, so the method throws before any
                // snapshot is taken.
                if (length == 0||this[index].SouWord.Length <= length) 
                {
                    throw new Exception("没有要拆分的内容");
                }
                AddUndo();
                // When a next row exists and its cell in this column is blank, the tail moves into
                // that cell instead of a new row being inserted, and the method returns early.
                if (index +1<this.Count)
                {
                    if (string.IsNullOrWhiteSpace(this[index + 1].SouWord))
                    {
                        string ZFC = this[index].SouWord;
                        if (length >= 2)
                        {
                            YY = ZFC.Substring(length - 2, 2);
                            // If the two characters before the split are a sentence end followed
                            // by a space, the kept part stops one character earlier so the space
                            // is dropped. Example: "Hi. There" split at 4 keeps "Hi." and moves
                            // "There" on.
                            if (YY.Equals(@". ") || YY.Equals(@"? ") || YY.Equals(@"! "))
                            {
                                this[index].SouWord = ZFC.Substring(0, length - 1);
                            }
                            else
                            {
                                this[index].SouWord = ZFC.Substring(0, length);
                            }
                        }
                        else
                        {
                            this[index].SouWord = ZFC.Substring(0, length);
                        }
                        this[index + 1].SouWord =ZFC.Substring(length);
                        return;
                    }
                }
                //判断最后一个单词是不是完整的，如果是完整的，需要多拆分一个，避免大小写没改
                if (length >= 2)
                {
                    // Without a blank cell below, InsertSubValue places a copy holding the head at
                    // index, which pushes the original row to index + 1. The same ". " rule
                    // decides the head's length.
                    YY = this[index].SouWord.Substring(length - 2, 2);
                    if (YY.Equals(@". ") || YY.Equals(@"? ") || YY.Equals(@"! "))
                    {
                        this.InsertSubValue(index, length - 1,Column);
                    }
                    else
                    {
                        this.InsertSubValue(index, length, Column);
                    }
                }
                else
                {
                    this.InsertSubValue(index, length, Column);
                }
                // Row index + 1 is now the original row: it keeps the text from length onward and
                // loses its translation, which stays only on the new head row.
                this[index + 1].SouWord = this[index + 1].SouWord.Substring(length);
                this[index + 1].TranWord = "";
            }
            else if (Column == "TranWord")
            {
                // The same split applied to the translation column; here the tail row loses its
                // source text instead.
                if (length == 0 || this[index].TranWord.Length <= length)
                {
                    throw new Exception("没有要拆分的内容");
                }
                AddUndo();
                if (index + 1 < this.Count)
                {
                    if (string.IsNullOrWhiteSpace(this[index + 1].TranWord))
                    {
                        string ZFC = this[index].TranWord;
                        if (length >= 2)
                        {
                            YY = ZFC.Substring(length - 2, 2);
                            if (YY.Equals(@". ") || YY.Equals(@"? ") || YY.Equals(@"! "))
                            {
                                this[index].TranWord = ZFC.Substring(0, length - 1);
                            }
                            else
                            {
                                this[index].TranWord = ZFC.Substring(0, length);
                            }
                        }
                        else
                        {
                            this[index].TranWord = ZFC.Substring(0, length);
                        }
                        this[index + 1].TranWord = ZFC.Substring(length);
                        return;
                    }
                }
                //判断最后一个单词是不是完整的，如果是完整的，需要多拆分一个，避免大小写没改
                if (length >= 2)
                {
                    YY = this[index].TranWord.Substring(length - 2, 2);
                    if (YY.Equals(@". ") || YY.Equals(@"? ") || YY.Equals(@"! "))
                    {
                        this.InsertSubValue(index, length - 1, Column);
                    }
                    else
                    {
                        this.InsertSubValue(index, length, Column);
                    }
                }
                else
                {
                    this.InsertSubValue(index, length, Column);
                }
                this[index + 1].TranWord = this[index + 1].TranWord.Substring(length);
                this[index + 1].SouWord = "";
            }
        }
        /// <summary>
        /// 把一个对象从指定的位置分一份插到下一个对象
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="length">从哪未知起拆分</param>
        /// <param name="columnName">拆分的列名</param>
        private void InsertSubValue(int index, int length, string columnName)
        {
            if (columnName == "SouWord")
            {
                // The initializer reads this[index] before Insert runs, so it copies the original
                // row. The new row goes in front of it and takes the original's paragraph index,
                // lock state, the other column in full and the first length characters of the
                // chosen column. Any columnName other than "SouWord" splits the translation.
                this.Insert(index, new SouAndTran()
                {
                    ParagraphIndex = this[index].ParagraphIndex,
                    SouWord = this[index].SouWord.Substring(0, length),
                    TranWord = this[index].TranWord,
                    Stat = this[index].Stat
                });
            }
            else
            {
                this.Insert(index, new SouAndTran()
                {
                    ParagraphIndex = this[index].ParagraphIndex,
                    SouWord = this[index].SouWord,
                    TranWord = this[index].TranWord.Substring(0, length),
                    Stat = this[index].Stat
                });
            }
        }
        /// <summary>
        /// 添加一行
        /// </summary>
        /// <param name="index">索引</param>
        public void AddRow(int index)
        {
            // The new blank row goes directly after index and shares that row's paragraph index;
            // no lock check is made.
            AddUndo();
            this.Insert(index + 1, new SouAndTran() { ParagraphIndex = this[index].ParagraphIndex });
        }
        /// <summary>
        /// 交互原文和译文
        /// </summary>
        /// <param name="index">索引</param>
        public void Exchange(int index)
        {
            // Swaps the source and translation of one row without checking its lock state.
            AddUndo();
            string X = this[index].SouWord;
            this[index].SouWord = this[index].TranWord;
            this[index].TranWord = X;
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="index">索引</param>
        public void DeleteRow(int index)
        {
            // Removes the row whatever its lock state; the snapshot taken first lets Undo bring it
            // back.
            AddUndo();
            this.RemoveAt(index);
        }
        /// <summary>
        /// 删除一格，后面的往前移动
        /// </summary>
        /// <param name="index"></param>
        /// <param name="Column"></param>
        public void DeleteCell(int index, string Column)
        {
            // Moves one column up by one row, from index to the end, and blanks that cell in the
            // last row, so the row count stays the same. Example: source cells A, B, C with
            // DeleteCell(0) become B, C and an empty cell.
            if (Column == "SouWord")
            {
                AddUndo();
                for (int i = index; i < this.Count - 1; i++)
                {
                    this[i].SouWord = this[i + 1].SouWord;
                }
                this[this.Count - 1].SouWord = "";
            }
            else if (Column == "TranWord")
            {
                AddUndo();
                for (int i = index; i < this.Count - 1; i++)
                {
                    this[i].TranWord= this[i + 1].TranWord;
                }
                this[this.Count - 1].TranWord = "";
            }
        }
        /// <summary>
        /// 查找字符串
        /// </summary>
        /// <param name="Text">要查找的字符串</param>
        /// <param name="start">开始位置索引</param>
        /// <param name="rowindex">行索引</param>
        /// <param name="columnfieldname">列名</param>
        /// <param name="AppOrLow">是否区分大小写Ture已  False未</param>
        /// <returns>返回找到的索引</returns>
        public int FintWord(string Text, int start, int rowindex, string columnfieldname,bool AppOrLow)
        {
            // Returns the character position of Text in one cell, searching from start. It returns
            // -1 when the cell is empty, the text is absent or the column name is unknown. start
            // must not exceed the cell's length.
            int IndexV = -1;
            switch (columnfieldname)
            {
                case "SouWord":
                    if (string.IsNullOrEmpty(this[rowindex].SouWord))
                    {
                        return -1;
                    }
                    // When AppOrLow is true, both strings are upper-cased first so the search
                    // ignores case; when it is false, case must match.
                    if (AppOrLow)
                    {
                        IndexV = this[rowindex].SouWord.ToUpper().IndexOf(Text.ToUpper(), start);
                    }
                    else
                    {
                        IndexV = this[rowindex].SouWord.IndexOf(Text,start);
                    }
                    return IndexV;
                case "TranWord":
                    if (string.IsNullOrEmpty(this[rowindex].TranWord))
                    {
                        return -1;
                    }
                    if (AppOrLow)
                    {
                        IndexV = this[rowindex].TranWord.ToUpper().IndexOf(Text.ToUpper(), start);
                    }
                    else
                    {
                        IndexV = this[rowindex].TranWord.IndexOf(Text, start);
                    }
                    return IndexV;
                default:
                    break;
            }
            return -1;
        }

    }
}
