/*
 * Computes word and segment statistics for a set of source files and shows them in a read-only
 * grid that can be exported to HTML or CSV. The constructor reads every file. When the state flag
 * is true it grades the segments against the listed translation memories into exact, four fuzzy
 * bands, repeats and new. When the flag is false it counts only repeats. The resulting rows are
 * bound to the grid. The detail checkbox reruns the same summary and appends per-file rows, built
 * the same way one file at a time. Every counting block uses the form fields Length and
 * NumberSegments as scratch counters, so each block zeroes them, fills them and copies them into a
 * row before the next block overwrites them.
 */
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UEFrame.FileStyle;
using QuaraTia;
using Message = DevExpress.XtraEditors.XtraMessageBox;

namespace Transmate
{
    public partial class XtraCountingWords : XtraForm
    {
        /// <summary>
        /// Designer-only constructor: the file and memory lists stay empty, Stat stays false and no
        /// query runs, so the grid gets no data source here.
        /// </summary>
        public XtraCountingWords()
        {
            InitializeComponent();
        }

        #region 参数初始化
        
        /// <summary>
        /// Source file paths, each passed to TranslationForm together with the project path; their
        /// indexes line up with ListFileName, which the per-file detail rows read by the same
        /// index.
        /// </summary>
        List<string> ls = new List<string>();         //存放源文件的集合
        /// <summary>
        /// Memory names are queried in list order; in the exact stage each memory sees only the
        /// segments that earlier memories left unmatched.
        /// </summary>
        List<string> Memorystr = new List<string>();  //存放记忆库名
        List<string> ListFileName = new List<string>(); //存放每个文件名称的集合
        /// <summary>
        /// Path and Name are joined by plain concatenation into the project path argument of
        /// TranslationForm, with no separator inserted. Name is a field that hides the form's
        /// inherited Name property inside this class.
        /// </summary>
        string Path = "";
        string Name = "";
        /// <summary>
        /// The source and target language values are passed unchanged to every memory lookup.
        /// </summary>
        string Sou;                                 //原文语言
        string Tran;                                //译文语言

        /// <summary>
        /// 共有Field字段
        /// </summary>
        private bool Stat;

        /// <summary>
        /// Scratch counters shared by every statistics block. After any query returns, they hold
        /// only the values of the last block that ran.
        /// </summary>
        public int Length;
        public int NumberSegments;

        public FileManagement fm;

        /// <summary>
        /// 存放统计的文件
        /// </summary>
        private List<WordCountStatistics> listwcs;

        #endregion

        /// <summary>
        /// Stores the inputs, then runs the memory-graded query when state is true or the
        /// repeat-only query when false, with a wait form shown. It then binds the rows. The work
        /// runs synchronously on the calling thread before the form is displayed, so construction
        /// takes as long as reading all files and querying all memories.
        /// </summary>
        public XtraCountingWords(List<String> str, List<String> fileName, String proPath, String projectName, List<String> MenoryList, String SourceLanguage, String TargetLanguage, bool state)
        {
            InitializeComponent();
            gridView1.OptionsCustomization.AllowSort = false;
          
            ls = str;
            ListFileName = fileName;
            Memorystr = MenoryList;
            Sou = SourceLanguage;
            Tran = TargetLanguage;
            Path = proPath;
            Name = projectName;
            // Stat keeps the mode so that the detail checkbox later reruns the same kind of query.
            Stat = state;

            if (state)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("请稍候");
                splashScreenManager1.SetWaitFormDescription("正在统计文件字数...");
                listwcs = MemoryQuery();
                splashScreenManager1.CloseWaitForm();
            }
            else
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("请稍候");
                splashScreenManager1.SetWaitFormDescription("正在统计文件字数...");
                listwcs = NoMemoryQuery();
                splashScreenManager1.CloseWaitForm();
            }
            // The grid's five columns bind to FileName, Type, NumberSegments, WordCount and
            // PerCent, which every row fills with preformatted text.
            gridControl1.DataSource = listwcs;
        }

        /// <summary>
        /// 主要记忆库统计（默认显示统计）
        /// </summary>
        private List<WordCountStatistics> MemoryQuery()
        {
            // The first row carries only the file count in its FileName cell; ls.Count includes
            // any null entries that the loop below skips.
            WordCountStatistics wcs2 = new WordCountStatistics();
            List<WordCountStatistics> list = new List<WordCountStatistics>(); //存储最后呈现出来的统计数据
            wcs2.FileName = "文件数：" + ls.Count;
            list.Add(wcs2);
            
            TransmateDataLst trf = new TransmateDataLst();

            List<string> fileList = new List<string>();//读取切割好的句段的集合

            List<string> fileList2 = new List<string>();

            // Sum adds each file's AllWordCount as reported by TranslationForm, not the regex
            // count used for the bands, so the band word counts need not add up to it.
            int Sum = 0;//统计项目总词数

            int totalNumberSegments = 0; //总句段数(不同模糊度的句段数相加)
            int totalNumberWords = 0;    //总字数(不同模糊度的字数相加)
            double totalPercentage = 0;  //总百分比(不同模糊度的百分比相加)
            
            for (int i = 0; i < ls.Count; i++)
            {
                // A file that throws is reported in a message box and skipped; its segments and
                // words are left out of every row, while the file count row still includes it.
                try
                {
                    if (ls[i] == null)
                    {
                        continue;
                    }
                    
                    TranslationForm tlf = new TranslationForm(ls[i], Path + Name, false);
                    Sum += tlf.AllWordCount;

                    for (int j = 0; j < tlf.Temp.Count; j++)
                    {
                        // Segments are kept in file order with duplicates, so the repeat pass
                        // below finds repeats across files as well as within one.
                        fileList.Add(tlf.Temp[j].SouWordPlainText);//获取切割完的所有句段
                    }
                }
                catch (Exception ex)
                {
                    Message.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // NumberSegments is passed by reference to the memory call below, and its value
            // afterwards is reported as the 100% segment count, so it is zeroed first.
            Length = 0;
            //开始计算完全匹配项
            NumberSegments = 0;
            List<SentenceResult> listSubNew = new List<SentenceResult>();//存储每次查询完剩下的句段
            MemFileService mfs = new MemFileService();
            // list2 starts as the same list object as fileList. Each call receives list2 and can
            // replace it through the ref parameter. The loop passes that result on, so every
            // memory is queried only with what the earlier ones handed back.
            List<string> list2 = fileList;
            foreach (string memory in Memorystr)
            {
                //每次带入记忆库查询后剩下的值存储下来，供模糊匹配使用
                mfs.ExacmatchMemByList(list2, Sou, Tran, memory, FromEvent.ConnectionString.SqlitePwd, ref list2, ref NumberSegments);
            }
            // 完全匹配的句段(不在剩下的句段中)的字数
            foreach (string segment in fileList)
            {
                // Exact-match words come from the segments in fileList that are no longer in
                // list2. Every occurrence is counted, so a segment appearing three times adds its
                // words three times. Null segments are skipped.
                if (segment != null && !list2.Contains(segment))
                {
                    // A run of ASCII letters, digits or listed symbols is one word, and each CJK
                    // ideograph or listed CJK punctuation mark is one. Example: "Save file 你好，世界"
                    // gives Save, file, 你, 好, ，, 世, 界 = 7, because the space is in neither class
                    // and splits the ASCII run.
                    Length += System.Text.RegularExpressions.Regex.Matches(segment, @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                }
            }
            //以上为筛选出100%的

            WordCountStatistics wcs = new WordCountStatistics();
            wcs.Type = "100%";
            wcs.NumberSegments = NumberSegments.ToString();
            totalNumberSegments += NumberSegments;
            wcs.WordCount = Length.ToString();
            totalNumberWords += Length;
            // The share of the project total is rounded to four decimals by formatting and
            // reparsing, then scaled. Example: a Length of 123 with a Sum of 1000 gives 0.123 and
            // the text "12.3%".
            double proprotion = Convert.ToDouble(Length) / Sum;
            proprotion = double.Parse(proprotion.ToString("0.0000"));
            totalPercentage += proprotion;
            wcs.PerCent = (proprotion * 100) + "%";

            // From here on, fileList refers to the unmatched segments only. Each call below
            // removes the segments it grades from that same list, so the bands must run from
            // highest to lowest: a segment graded 95%-99% is no longer offered to 85%-94% or to
            // the repeat pass.
            fileList = list2;
            WordCountStatistics ws1 = WordCountStatistics(fileList, mfs, Sum, 95, 99,ref totalNumberSegments,ref totalNumberWords,ref totalPercentage);//统计95-99%
            WordCountStatistics ws2 = WordCountStatistics(fileList, mfs, Sum, 85, 94, ref totalNumberSegments, ref totalNumberWords, ref totalPercentage);//统计85-94%
            WordCountStatistics ws3 = WordCountStatistics(fileList, mfs, Sum, 75, 84, ref totalNumberSegments, ref totalNumberWords, ref totalPercentage);//统计75-84%
            WordCountStatistics ws4 = WordCountStatistics(fileList, mfs, Sum, 50, 74, ref totalNumberSegments, ref totalNumberWords, ref totalPercentage);//统计50-74%
            
            //重复，新词计算
            //计算重复新词,total集合中的每条记录等于剩下的集合
            fileList2.Clear();
            Length = 0;
            NumberSegments = 0;
            // Among the remaining segments, every occurrence after the first counts as a repeat.
            // Example: remaining A, B, A, A gives two repeat segments, and fileList2 keeps A and
            // B.
            for (int con = 0; con < fileList.Count; con++)
            {
                if (fileList2.Contains(fileList[con]))//重复
                {
                    Length += System.Text.RegularExpressions.Regex.Matches(fileList[con], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                    NumberSegments++;
                }
                else//新词
                {
                    fileList2.Add(fileList[con]);//将修改重复后的字符串赋值给fileList2
                }
            }
            WordCountStatistics wcs1 = new WordCountStatistics();
            wcs1.Type = "重复";
            wcs1.NumberSegments = NumberSegments.ToString();
            totalNumberSegments += NumberSegments;
            wcs1.WordCount = Length.ToString();
            totalNumberWords += Length;
            proprotion = Convert.ToDouble(Length) / Sum;
            proprotion = double.Parse(proprotion.ToString("0.0000"));
            totalPercentage += proprotion;
            wcs1.PerCent = (proprotion * 100) + "%";

            Length = 0;
            NumberSegments = 0;
            List<string> fileList3 = new List<string>();
            // fileList2 already holds each remaining segment once, so this pass counts every one
            // of them as new; in the example above that is two segments, A and B.
            for (int con = 0; con < fileList2.Count; con++)
            {
                if (!fileList3.Contains(fileList2[con]))
                {
                    Length += System.Text.RegularExpressions.Regex.Matches(fileList2[con], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                    NumberSegments++;
                    fileList3.Add(fileList2[con]);
                }
            }
            WordCountStatistics wcs5 = new WordCountStatistics();
            wcs5.Type = "新字";
            wcs5.NumberSegments = NumberSegments.ToString();
            totalNumberSegments += NumberSegments;
            wcs5.WordCount = Length.ToString();
            proprotion = Convert.ToDouble(Length) / Sum;
            proprotion = double.Parse(proprotion.ToString("0.0000"));
            wcs5.PerCent = (proprotion * 100) + "%";

            // The total row reports Sum from the files' own word counts and the segment counts of
            // all bands added together, with the share fixed at 100%.
            WordCountStatistics wcsSum = new WordCountStatistics();
            wcsSum.Type = "合计";
            wcsSum.NumberSegments = totalNumberSegments.ToString();
            wcsSum.WordCount = Sum.ToString();
            wcsSum.PerCent = "100%";

            // Display order is repeats, 100%, the four fuzzy bands, new, then the total; the file
            // count row added first stays on top.
            list.Add(wcs1);
            list.Add(wcs);
            list.Add(ws1);
            list.Add(ws2);
            list.Add(ws3);
            list.Add(ws4);
            list.Add(wcs5);
            list.Add(wcsSum);
            return list;
        }

        //上述方法中封装的一个方法，方便完全匹比外的文本相加
        WordCountStatistics WordCountStatistics(List<String> list, MemFileService mfs, int Sum, int start, int end, ref int Count, ref int totalNumberWords, ref double totalPercentage)
        {
            // Pools fuzzy hits from every memory, using start as the threshold, and grades each
            // segment whose results contain a word with PercentageValue at most end. Each graded
            // segment is removed from list in place, so later bands and the caller's repeat pass
            // no longer see it. The band's counts also flow into the caller's totals through the
            // ref parameters.
            List<SentenceResult> listSubNew = new List<SentenceResult>();
            Length = 0;
            NumberSegments = 0;

            // Walking from the end lets RemoveAt(i) drop the current segment without shifting the
            // indexes still to be visited.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                int s = start;
                listSubNew = new List<SentenceResult>();
                foreach (string memory in Memorystr)
                {
                    listSubNew.AddRange(mfs.FuzzyMemBy_Sqlite(list[i], Sou, Tran, memory, s, FromEvent.ConnectionString.SqlitePwd));
                }
                if (listSubNew.Count > 0)
                {
                    // counted stops a segment from being added and removed a second time when
                    // several results or words fall in range.
                    bool counted = false;
                    foreach (SentenceResult result in listSubNew)
                    {
                        foreach (ResultTranWord word in result.TranWordLst)
                        {
                            // Example with start 85 and end 94: a returned word at 90 grades the
                            // segment into this band, while one at 97 does not.
                            if (!counted && Convert.ToInt32(word.PercentageValue) <= end)
                            {
                                Length += System.Text.RegularExpressions.Regex.Matches(list[i], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                NumberSegments++;
                                list.RemoveAt(i);
                                counted = true;
                            }
                        }
                    }
                }
            }

            WordCountStatistics wcs = new WordCountStatistics();
            // The label is built from the bounds, e.g. start 95 and end 99 give "95%-99".
            wcs.Type = start + "%-" + end;
            wcs.NumberSegments = NumberSegments.ToString();
            Count += NumberSegments;
            wcs.WordCount = Length.ToString();
            totalNumberWords += Length;
            // The share is taken of the project total and rounded exactly as for the 100% row.
            double proprotion = Convert.ToDouble(Length) / Sum;
            proprotion = double.Parse(proprotion.ToString("0.0000"));
            totalPercentage += proprotion;
            wcs.PerCent = (proprotion * 100) + "%";
            return wcs;
        }

        /// <summary>
        /// 无记忆查询时呈现及计算
        /// </summary>
        public List<WordCountStatistics> NoMemoryQuery()
        {
            // Repeat-only statistics for when no memory is used. The rows are the file count,
            // repeats and a total.
            WordCountStatistics wcs2 = new WordCountStatistics();
            List<WordCountStatistics> list = new List<WordCountStatistics>(); //存储最后呈现出来的统计数据
            wcs2.FileName = "文件数：" + ls.Count;
            list.Add(wcs2);
         
            TransmateDataLst trf = new TransmateDataLst();
            List<string> fileList = new List<string>();//存放所有文件的句段  ---记忆切割，提取一次切割
            List<string> fileList2 = new List<string>();
            int Sum = 0;
            double totalPercentage = 0;//统计总百分比
            foreach (String str in ls)
            {
                try
                {
                    // Any exception while loading a file is swallowed without a message, so that
                    // file contributes no words or segments.
                    TranslationForm tlf = new TranslationForm(str, Path + Name, false);
                    Sum += tlf.AllWordCount;
                    fileList.AddRange(from t in tlf.Temp select t.SouWordPlainText);
                }
                catch
                {
                }
            }
            fileList2.Clear();
            Length = 0;
            NumberSegments = 0;

            //统计重复次数
            foreach (string segment in fileList)
            {
                if (fileList2.Contains(segment))
                {
                    Length += System.Text.RegularExpressions.Regex.Matches(segment, @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                    NumberSegments++;
                }
                else
                {
                    fileList2.Add(segment);
                }
            }

            WordCountStatistics wcs = new WordCountStatistics();
            wcs.Type = "重复";
            wcs.NumberSegments = NumberSegments.ToString();
            wcs.WordCount = Length.ToString();
            double proprotion = Convert.ToDouble(Length) / Sum;
            proprotion = double.Parse(proprotion.ToString("0.0000"));
            totalPercentage += proprotion;
            wcs.PerCent = (proprotion * 100) + "%";

            WordCountStatistics wcsSum = new WordCountStatistics();
            wcsSum.Type = "合计";
            // The total segment count is every segment read, repeats included, and the word total
            // is Sum from the files.
            wcsSum.NumberSegments = fileList.Count.ToString();
            wcsSum.WordCount = Sum.ToString();
            wcsSum.PerCent = "100%";

            list.Add(wcs);
            list.Add(wcsSum);

            return list;
        }

        /// <summary>
        /// Reruns the summary for the current mode. When Checked is false at the moment of the
        /// click, it also appends per-file detail rows; otherwise it shows the summary alone.
        /// Nothing is cached, so every click reads all files and queries all memories again.
        /// </summary>
        private void checkEdit2_Click(object sender, EventArgs e)
        {

            splashScreenManager1.ShowWaitForm();
            if (!checkEdit2.Checked)
            {
                splashScreenManager1.SetWaitFormCaption("请稍候");
                splashScreenManager1.SetWaitFormDescription("正在统计每个文件字数...");
                if (Stat)
                {
                    gridControl1.DataSource = null;
                    List<WordCountStatistics> list = MemoryQuery();
                    // The per-file rows follow the summary rows in one list; ForMoreInformation
                    // grades each file against the memories on its own.
                    List<WordCountStatistics> list1 = ForMoreInformation();
                    for (int inl = 0; inl < list1.Count; inl++)
                    {
                        list.Add(list1[inl]);
                    }

                    gridControl1.DataSource = list;

                }
                else
                {
                    gridControl1.DataSource = null;
                    List<WordCountStatistics> list = NoMemoryQuery();
                    // In repeat-only mode, the per-file rows come from NoForMoreInformation and
                    // follow the summary in the same way.
                    List<WordCountStatistics> list1 = NoForMoreInformation();
                    for (int inl = 0; inl < list1.Count; inl++)
                    {
                        list.Add(list1[inl]);
                    }

                    gridControl1.DataSource = list;
                }
            }
            else
            {
                splashScreenManager1.SetWaitFormCaption("请稍候");
                splashScreenManager1.SetWaitFormDescription("正在统计文件字数...");
                List<WordCountStatistics> list = new List<WordCountStatistics>();
                if (Stat)
                {
                    list = MemoryQuery();
                }
                else
                {
                    list = NoMemoryQuery();
                }
                gridControl1.DataSource = list;
            }
            // One close for the wait form that was shown before both branches.
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// 显示文件详情
        /// </summary>
        /// <returns></returns>
        public List<WordCountStatistics> ForMoreInformation()
        {
            // Builds detail rows one file at a time, eight per file: repeats (carrying the file
            // name), 100%, 95%-99%, 85%-94%, 75%-84%, 50%-74%, new and total. Every share is taken
            // of that file's own AllWordCount.
            List<WordCountStatistics> list = new List<WordCountStatistics>();

            List<string> gradelst = new List<string>(); //存放已出现的句段，用于计算重复

            List<string> list2 = new List<string>();
            // Despite its name, RepetitionSum holds the current file's AllWordCount and is the
            // divisor for every share of that file.
            int RepetitionSum = 0; //用来计算每个文件的总字数
            double proprotion = 0;
            int totalNumberSegments = 0;
            int totalNumberWords = 0;
            double totalPercentage = 0;

            for (int i = 0; i < ls.Count; i++)
            {
                try
                {
                    TranslationForm tlf = new TranslationForm(ls[i], Path + Name, false);
                    RepetitionSum = tlf.AllWordCount;
                    // list2 is refilled for each file, so repeats here are counted within one file
                    // only. A segment found in two files is a repeat in the summary but not in
                    // these rows.
                    list2.Clear();
                    for (int j = 0; j < tlf.Temp.Count; j++)
                    {
                        list2.Add(tlf.Temp[j].SouWordPlainText);
                    }

                    //计算完全匹配项
                    Length = 0;
                    NumberSegments = 0;
                    // totalNumberSegments restarts for each file, so each total row covers its own
                    // file.
                    totalNumberSegments = 0;
                    List<SentenceResult> listSubNew = null;
                    MemFileService mfs = new MemFileService();
                    // Each segment's trimmed text is looked up in each memory in turn; the first
                    // memory with any hit counts the segment and removes it, and break skips the
                    // rest. Iterating backwards keeps RemoveAt(j) from shifting the indexes not
                    // yet visited.
                    for (int j = list2.Count - 1; j >= 0; j--)
                    {
                        for (int k = 0; k < Memorystr.Count; k++)
                        {
                            //只带入每个文本进行检索
                            listSubNew = mfs.ExacmatchMemBy_Sqlite(list2[j].Trim(), Sou, Tran, Memorystr[k],FromEvent.ConnectionString.SqlitePwd);

                            if (listSubNew.Count > 0)
                            {
                                // Words are counted on the untrimmed text, while lookups use the
                                // trimmed text.
                                Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                NumberSegments++;
                                list2.RemoveAt(j);
                                break;
                            }
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs = new WordCountStatistics();
                    wcs.Type = "100%";
                    wcs.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    // Example: 40 exact words in a file whose AllWordCount is 200 gives 0.2, shown
                    // as "20%".
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs.PerCent = (proprotion * 100) + "%";
                    
                    //计算完全匹配项之后的模糊匹配情况
                    Length = 0;
                    NumberSegments = 0;
                    if (listSubNew != null && listSubNew.Count > 0)
                    {
                        listSubNew.Clear();
                    }

                    // The remaining segments are looked up with threshold 95 and graded when the
                    // first pooled result has a word below 100, so a word at exactly 100 does not
                    // grade a segment into this band.
                    for (int j = list2.Count - 1; j >= 0; j--)
                    {
                        int start = 95;
                        listSubNew = new List<SentenceResult>();
                        for (int k = 0; k < Memorystr.Count; k++)
                        {
                            listSubNew.AddRange(mfs.FuzzyMemBy_Sqlite(list2[j].Trim(), Sou, Tran, Memorystr[k], start,FromEvent.ConnectionString.SqlitePwd));
                        }
                        if (listSubNew != null && listSubNew.Count > 0)
                        {
                            // Hits come from every memory; the segment is counted and removed once,
                            // since a second RemoveAt(j) would drop a different segment.
                            foreach (SentenceResult result in listSubNew.Take(1))
                            {
                                foreach (ResultTranWord word in result.TranWordLst)
                                {
                                    if (Convert.ToInt32(word.PercentageValue) < 100)
                                    {
                                        Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                        NumberSegments++;
                                        list2.RemoveAt(j);
                                    }
                                }
                            }
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs1 = new WordCountStatistics();
                    wcs1.Type = "95%-99%";
                    wcs1.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs1.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs1.PerCent = (proprotion * 100) + "%";

                    Length = 0;
                    NumberSegments = 0;
                    if (listSubNew != null)
                    {
                        listSubNew.Clear();
                    }
                    // Same pattern with threshold 85 and an upper limit below 95; segments graded
                    // by the previous band are already gone from list2.
                    for (int j = list2.Count - 1; j >= 0; j--)
                    {
                        int start = 85;
                        listSubNew = new List<SentenceResult>();
                        for (int k = 0; k < Memorystr.Count; k++)
                        {
                            listSubNew.AddRange(mfs.FuzzyMemBy_Sqlite(list2[j].Trim(), Sou, Tran, Memorystr[k], start,FromEvent.ConnectionString.SqlitePwd));
                        }
                        if (listSubNew != null && listSubNew.Count > 0)
                        {
                            foreach (SentenceResult result in listSubNew.Take(1))
                            {
                                foreach (ResultTranWord word in result.TranWordLst)
                                {
                                    if (Convert.ToInt32(word.PercentageValue) < 95)
                                    {
                                        Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                        NumberSegments++;
                                        list2.RemoveAt(j);
                                    }
                                }
                            }
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs2 = new WordCountStatistics();
                    wcs2.Type = "85%-94%";
                    wcs2.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs2.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs2.PerCent = (proprotion * 100) + "%";

                    Length = 0;
                    NumberSegments = 0;
                    if (listSubNew != null)
                    {
                        listSubNew.Clear();
                    }
                    // Same pattern with threshold 75 and an upper limit below 85.
                    for (int j = list2.Count - 1; j >= 0; j--)
                    {
                        int start = 75;
                        listSubNew = new List<SentenceResult>();
                        for (int k = 0; k < Memorystr.Count; k++)
                        {
                            listSubNew.AddRange(mfs.FuzzyMemBy_Sqlite(list2[j].Trim(), Sou, Tran, Memorystr[k], start,FromEvent.ConnectionString.SqlitePwd));
                        }
                        if (listSubNew != null && listSubNew.Count > 0)
                        {
                            foreach (SentenceResult result in listSubNew.Take(1))
                            {
                                foreach (ResultTranWord word in result.TranWordLst)
                                {
                                    if (Convert.ToInt32(word.PercentageValue) < 85)
                                    {
                                        Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                        NumberSegments++;
                                        list2.RemoveAt(j);
                                    }
                                }
                            }
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs3 = new WordCountStatistics();
                    wcs3.Type = "75%-84%";
                    wcs3.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs3.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs3.PerCent = (proprotion * 100) + "%";

                    Length = 0;
                    NumberSegments = 0;
                    if (listSubNew != null)
                    {
                        listSubNew.Clear();
                    }

                    // Same pattern with threshold 50 and an upper limit below 75; whatever is left
                    // after this band goes to the repeat and new passes.
                    for (int j = list2.Count - 1; j >= 0; j--)
                    {
                        int start = 50;
                        listSubNew = new List<SentenceResult>();
                        for (int k = 0; k < Memorystr.Count; k++)
                        {
                            listSubNew.AddRange(mfs.FuzzyMemBy_Sqlite(list2[j].Trim(), Sou, Tran, Memorystr[k], start,FromEvent.ConnectionString.SqlitePwd));
                        }
                        if (listSubNew != null && listSubNew.Count > 0)
                        {
                            foreach (SentenceResult result in listSubNew.Take(1))
                            {
                                foreach (ResultTranWord word in result.TranWordLst)
                                {
                                    if (Convert.ToInt32(word.PercentageValue) < 75)
                                    {
                                        Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                                        NumberSegments++;
                                        list2.RemoveAt(j);
                                    }
                                }
                            }
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs4 = new WordCountStatistics();
                    wcs4.Type = "50%-74%";
                    wcs4.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs4.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs4.PerCent = (proprotion * 100) + "%";

                    //计算重复
                    gradelst.Clear();
                    // Repeats among the file's ungraded segments: the first occurrence is kept in
                    // gradelst and each later one is counted.
                    Length = 0;
                    NumberSegments = 0;
                    for (int j = 0; j < list2.Count; j++)
                    {
                        if (gradelst.Contains(list2[j]))
                        {
                            Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                            NumberSegments++;
                        }
                        else
                        {
                            gradelst.Add(list2[j]);
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs0 = new WordCountStatistics();
                    // The file name comes from ListFileName at the same index as the source path,
                    // so the two lists must stay in step.
                    wcs0.FileName = ListFileName[i];
                    wcs0.Type = "重复";
                    wcs0.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs0.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs0.PerCent = (proprotion * 100) + "%";

                    //计算新字
                    Length = 0;
                    NumberSegments = 0;
                    // Each distinct remaining segment counts once as new. Example: remaining A, B,
                    // A gives two new segments here and one repeat above.
                    List<string> Str = new List<string>();
                    for (int j = 0; j < list2.Count; j++)
                    {
                        if (!Str.Contains(list2[j]))
                        {
                            Length += System.Text.RegularExpressions.Regex.Matches(list2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                            NumberSegments++;
                            Str.Add(list2[j]);
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs5 = new WordCountStatistics();
                    wcs5.Type = "新字";
                    wcs5.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs5.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs5.PerCent = (proprotion * 100) + "%";

                    // The total row for the file pairs its AllWordCount with the segment counts of
                    // its blocks added together.
                    WordCountStatistics wcsSum = new WordCountStatistics();
                    wcsSum.Type = "合计";
                    wcsSum.NumberSegments = totalNumberSegments.ToString();
                    wcsSum.WordCount = RepetitionSum.ToString();
                    wcsSum.PerCent = "100%";

                    // Rows are appended only after every block for the file has finished. A file
                    // that throws anywhere therefore adds no rows, and the empty catch moves on
                    // without a message.
                    list.Add(wcs0);
                    list.Add(wcs);
                    list.Add(wcs1);
                    list.Add(wcs2);
                    list.Add(wcs3);
                    list.Add(wcs4);
                    list.Add(wcs5);
                    list.Add(wcsSum);
                }
                catch (Exception)
                {

                }
            }
            return list;
        }

        /// <summary>
        /// Repeat-only detail. For each file it adds a repeat row carrying the file name and a
        /// total row. The total row's segment count is the file's segment count, and its word count
        /// is the file's AllWordCount.
        /// </summary>
        public List<WordCountStatistics> NoForMoreInformation()
        {
            List<WordCountStatistics> list = new List<WordCountStatistics>();

            List<string> gradelst = new List<string>(); //存放已出现的句段，用于计算重复
            
            List<string> fileList2 = new List<string>();
            int RepetitionSum = 0; //用来计算每个文件的总字数
            
            double proprotion=0;
            int totalNumberSegments = 0;
            int totalNumberWords = 0;
            double totalPercentage = 0;

            for (int i = 0; i < ls.Count; i++)
            {
                try
                {
                    TranslationForm tlf = new TranslationForm(ls[i], Path + Name, false);
                    RepetitionSum = tlf.AllWordCount;
                    // Cleared for each file, so repeats are counted within that file alone.
                    fileList2.Clear();
                    for (int j = 0; j < tlf.Temp.Count; j++)
                    {
                        fileList2.Add(tlf.Temp[j].SouWordPlainText);
                    }

                    gradelst.Clear();
                    Length = 0;
                    NumberSegments = 0;
                    for (int j = 0; j < fileList2.Count; j++)
                    {
                        if (gradelst.Contains(fileList2[j]))
                        {
                            Length += System.Text.RegularExpressions.Regex.Matches(fileList2[j], @"[\d\.\~a-zA-Z`!@#$%\^\&\*\(\)\{\}\:\\/\'\<\>,_\+\-\=\x22;]+|[\u4e00-\u9fa5，。；？~！：、‘“”’……《》【】（）]").Count;
                            NumberSegments++;
                        }
                        else
                        {
                            gradelst.Add(fileList2[j]);
                        }
                    }

                    proprotion = 0d;
                    WordCountStatistics wcs = new WordCountStatistics();
                    wcs.FileName = ListFileName[i];
                    wcs.Type = "重复";
                    wcs.NumberSegments = NumberSegments.ToString();
                    totalNumberSegments += NumberSegments;
                    wcs.WordCount = Length.ToString();
                    totalNumberWords += Length;
                    proprotion = Convert.ToDouble(Length) / RepetitionSum;
                    proprotion = double.Parse(proprotion.ToString("0.0000"));
                    totalPercentage += proprotion;
                    wcs.PerCent = (proprotion * 100) + "%";

                    WordCountStatistics wcsSum = new WordCountStatistics();
                    wcsSum.Type = "合计";
                    wcsSum.NumberSegments = tlf.Temp.Count.ToString();
                    wcsSum.WordCount = RepetitionSum.ToString();
                    wcsSum.PerCent = "100%";

                    list.Add(wcs);
                    list.Add(wcsSum);
                }
                catch (Exception ex)
                {
                    // A failing file is reported here before the loop moves on to the next one.
                    Message.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return list;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Exports whatever rows the grid currently shows, the summary alone or with details,
            // to the chosen file.
            System.Windows.Forms.SaveFileDialog dia = new System.Windows.Forms.SaveFileDialog();
            dia.Title = "保存";
            dia.Filter = "网页文件(*.html)|*.html|CSV(*.csv)|*.csv";
            if (dia.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FilterIndex is one-based and follows the order of the entries in Filter: 1 is
                // the HTML entry and 2 is CSV; any other value exports nothing.
                int Fenduan = dia.FilterIndex;
                switch (Fenduan)
                {
                    case 1:
                        this.gridView1.ExportToHtml(dia.FileName);
                        Message.Show("导出html成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 2:
                        this.gridView1.ExportToCsv(dia.FileName);
                        Message.Show("导出CSV成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
