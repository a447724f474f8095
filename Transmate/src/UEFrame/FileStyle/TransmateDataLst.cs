/*
 * Holds every segment of a utx file as the list itself, along with document-level settings and
 * counters. AddUndo is called before a change to keep a snapshot, up to 10 of them, newest first;
 * Undo swaps the newest snapshot back into the list. GetWrodCount walks all segments and counts
 * words with WordRegex, or non-whitespace characters. Whether a segment counts as translated
 * depends on the WordCountType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using YmGeneralLib.Generic;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 字数统计的方式
    /// </summary>
    public enum WordCountType
    {
        /// <summary>
        /// 打开文件时后台统计（有译文的句段算已翻译）
        /// </summary>
        InBack,
        /// <summary>
        /// 任务统计（预翻译后，有译文的句段算已翻译）
        /// </summary>
        TaskCount,
        /// <summary>
        /// 有译文的句段算已翻译（导入外部审校后）
        /// </summary>
        Translation,
        /// <summary>
        /// 状态为“已完成”的句段算已翻译
        /// </summary>
        Translated
    }

    /// <summary>
    /// 字数统计结果
    /// </summary>
    public class WordCount
    {
        /// <summary>
        /// 原文字数
        /// </summary>
        public int SouWordSum { get; set; }
        /// <summary>
        /// 已翻译句段的原文字数
        /// </summary>
        public int TarWordSum { get; set; }
        /// <summary>
        /// 译文字数
        /// </summary>
        public int TraWordSum { get; set; }
    }

    /// <summary>
    /// 一个utx文件的全部句段
    /// </summary>
    public class TransmateDataLst : List<TransmateData>
    {
        /// <summary>
        /// 字数规则与字数统计窗口相同：连续的ASCII字母、数字和所列半角符号算一个词，每个汉字或所列全角符号算一个词
        /// </summary>
        private static readonly Regex WordRegex = new Regex(@"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]");

        /// <summary>
        /// 更改历史
        /// </summary>
        private readonly List<List<TransmateData>> UndoLst = new List<List<TransmateData>>();

        /// <summary>
        /// Link starts as an empty list rather than null; Rowindex starts at the first row.
        /// </summary>
        public TransmateDataLst()
        {
            Link = new List<string>();
            Rowindex = 0;
        }

        /// <summary>
        /// 上次编辑的行
        /// </summary>
        public int Rowindex { get; set; }
        /// <summary>
        /// 原文文件（项目中的侧文件）
        /// </summary>
        public string SouFilename { get; set; }
        /// <summary>
        /// utx文件路径
        /// </summary>
        public string UtxFileName { get; set; }
        /// <summary>
        /// 源语言（中文简体、英语……）
        /// </summary>
        public string SouLang { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        public string TranLang { get; set; }
        /// <summary>
        /// 项目文件路径（预翻译时为“|”连接的记忆库路径）
        /// </summary>
        public string Litepath { get; set; }
        /// <summary>
        /// 预览文件路径
        /// </summary>
        public string Preview { get; set; }
        /// <summary>
        /// 原文中的超链接文字
        /// </summary>
        public List<string> Link { get; set; }
        /// <summary>
        /// “|”连接的术语库路径
        /// </summary>
        public string CustomTermPath { get; set; }
        /// <summary>
        /// 双语对照导出：原文列宽（百分比）
        /// </summary>
        public int Number1 { get; set; }
        /// <summary>
        /// 双语对照导出：译文列宽（百分比）
        /// </summary>
        public int Number2 { get; set; }
        /// <summary>
        /// 双语对照导出：0 原文在左（前），1 译文在左（前）
        /// </summary>
        public int SouTranOrder { get; set; }
        /// <summary>
        /// 原文字数
        /// </summary>
        public int TheOriginalWord { get; set; }
        /// <summary>
        /// 已翻译字数
        /// </summary>
        public int TheNumberWords { get; set; }
        /// <summary>
        /// 译文字数
        /// </summary>
        public int ToTranslate { get; set; }

        /// <summary>
        /// 是否可以撤消
        /// </summary>
        public bool CanUndo
        {
            get { return UndoLst.Count > 0; }
        }

        /// <summary>
        /// 更改句段（拆分、合并等）前记下当前内容，最多10次
        /// </summary>
        public void AddUndo()
        {
            // The list runs newest first, so at 10 snapshots the oldest, at the end, is dropped
            // before the new one goes in at index 0.
            if (UndoLst.Count >= 10)
            {
                UndoLst.RemoveAt(UndoLst.Count - 1);
            }
            // The snapshot is a new list of each segment's Clone(), not the live items.
            UndoLst.Insert(0, this.Select(t => t.Clone()).ToList());
        }

        /// <summary>
        /// 撤消：恢复到最近一次记下的内容
        /// </summary>
        public void Undo()
        {
            if (CanUndo)
            {
                // Puts the snapshot's items themselves into the list and then discards the
                // snapshot, so each snapshot can be restored once.
                Clear();
                AddRange(UndoLst[0]);
                UndoLst.RemoveAt(0);
            }
        }

        /// <summary>
        /// 统计字数
        /// </summary>
        /// <param name="type">哪些句段算已翻译</param>
        /// <param name="isCharCount">true 按字符数（不含空白）统计，false 按词统计</param>
        /// <param name="isPlainText">true 先把HTML转为纯文本再统计</param>
        public WordCount GetWrodCount(WordCountType type, bool isCharCount, bool isPlainText)
        {
            var count = new WordCount();
            foreach (TransmateData item in this)
            {
                string sou = isPlainText ? item.SouWordPlainText : item.SouWord;
                string tran = isPlainText ? item.TranWordPlainText : item.TranWord;
                // Source text is counted for every segment, whatever its status.
                int souCount = Count(sou, isCharCount);
                count.SouWordSum += souCount;

                bool translated;
                if (type == WordCountType.Translated)
                {
                    // Only "Translated" reads the JSON status. A null result counts as not
                    // translated.
                    var status = item.TranStatus.JsonDeserialize<Status>();
                    translated = status != null && status.TranStatus == "已完成";
                }
                else
                {
                    // InBack, TaskCount and Translation are all handled the same here: any
                    // non-blank target counts as translated.
                    translated = !string.IsNullOrWhiteSpace(tran);
                }
                if (translated)
                {
                    // TarWordSum adds the segment's source count. For example, "Hello world"
                    // translated as "你好世界" adds 2 to SouWordSum, 2 to TarWordSum and 4 to
                    // TraWordSum, one per Han character.
                    count.TarWordSum += souCount;
                    count.TraWordSum += Count(tran, isCharCount);
                }
            }
            return count;
        }

        private static int Count(string text, bool isCharCount)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            // Character mode skips whitespace, so "Hello world" counts 10. Word mode counts
            // WordRegex matches, so it counts 2.
            return isCharCount ? text.Count(c => !char.IsWhiteSpace(c)) : WordRegex.Matches(text).Count;
        }
    }
}
