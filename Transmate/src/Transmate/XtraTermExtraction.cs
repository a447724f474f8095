/*
 * Dialog that extracts candidate terms from translation-memory source texts and hands them to
 * XtraTermExtractionShow. The constructor keeps only each memory's Orig text. The OK handler
 * validates the minimum length, maximum length and minimum frequency boxes, then picks a method by
 * soulang. For the Chinese and Japanese labels it segments each text with PanGu and sums how often
 * every token of suitable character length occurs. For the listed alphabetic languages it counts
 * word phrases of minimum to maximum length. TranslateLanguageol and Translatelanlst give a
 * bindable list of three display names with language codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using System.Text.RegularExpressions;

namespace Transmate
{
  
    public partial class XtraTermExtraction : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// soulang must equal one of the case labels in simpleButton1_Click exactly; any other
        /// value, including null from the parameterless constructor, makes OK return with no
        /// message.
        /// </summary>
        public string soulang;
        public string tranlang;

        /// <summary>
        /// Holds one new MemoryFields per source memory with only Orig set; extraction reads
        /// nothing else from it.
        /// </summary>
        private List<MemoryFields> list = new List<MemoryFields>();
        public XtraTermExtraction()
        {
            InitializeComponent();
        }
        /// <summary>
        /// lit must not be null; its order is kept, and soulang and tranlang are passed on to the
        /// results window unchanged.
        /// </summary>
        public XtraTermExtraction(List<MemoryFields> lit, string SouLang, string TranLang)
        {
            InitializeComponent();
            for (int i = 0; i < lit.Count; i++)
            {
                MemoryFields mf = new MemoryFields();
                mf.Orig = lit[i].Orig;
                list.Add(mf);
            }
            this.soulang = SouLang;
            this.tranlang = TranLang;
        }
        private List<string> strtemp(string str, int len)
        {
            List<string> templist = new List<string>();
            int listcoun = ((str.Split(' ').Length)-len);
            for (int i = 0; i < listcoun; i++)
            {
                string[] strlist=str.Split(' ');
                string temstr = "";
                for (int k = 0; k < len; k++)
                {
                    temstr = temstr + strlist[k] + " ";
                }
                templist.Add(temstr);
            }
            return templist;
        }
        /// <summary>
        /// Returns the PanGu words of sourceText, each followed by '/', as in "A/B/", adding
        /// (position,rank) after each word when showPosition is set; null entries are skipped.
        /// </summary>
        private string GetSegment(string sourceText, bool showPosition)
        {
            #region < 盘古分词 >

            PanGu.Segment segment = new PanGu.Segment();

            ICollection<PanGu.WordInfo> words = segment.DoSegment(sourceText, null, null);

            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (var word in words)
            {
                if (word != null)
                {
                    if (showPosition)
                    {
                        result.AppendFormat("{0}({1},{2})/", word.Word, word.Position, word.Rank);
                    }
                    else
                    {
                        result.AppendFormat("{0}/", word.Word);
                    }
                }
            }

            #endregion < 盘古分词 >

            return result.ToString();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The minimum frequency is only checked for being positive and then handed to the
            // results window; no entry is filtered by it here. All three boxes must hold integer
            // text; anything else is rejected with a message.
            string minimumFrequency = textEdit4.Text.Trim();
            // A failed parse shows the same message as a value of zero or less.
            int minLen, maxLen, minFreq;
            if(!int.TryParse(textEdit1.Text.Trim(), out minLen)||!int.TryParse(textEdit2.Text.Trim(), out maxLen)||!int.TryParse(minimumFrequency, out minFreq)||minLen<=0||maxLen <= 0)
            {
                XtraMessageBox.Show("输入的数字不能小于等于0", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Equal lengths pass, so 3 and 3 extracts only terms of exactly three characters, or
            // phrases of exactly three words.
            if (Convert.ToInt32(textEdit1.Text.Trim()) > Convert.ToInt32(textEdit2.Text.Trim()))
            {
                XtraMessageBox.Show("最小长度不能大于最大长度", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Convert.ToInt32(minimumFrequency) <= 0)
            {
                XtraMessageBox.Show("输入的数字不能小于等于0", "Transmat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // listMf collects results directly in the alphabetic branch; the Chinese/Japanese
            // branch counts in dict and converts it after the switch.
            List<MemoryFields> listMf = new List<MemoryFields>();
            Dictionary<string, int> dict = new Dictionary<string, int>();
            switch (soulang)
            {
                case "中文简体":
                case "中文繁体(台湾)":
                case "中文繁体(香港)":
                case "日语":
                       foreach (MemoryFields MF in list)
                    {
                        // Texts of one character or none are skipped.
                        if (MF.Orig.Length>1)
                        {
                            string str = GetSegment(MF.Orig, false);
                            // The trailing '/' leaves an empty last element; it is shorter than
                            // the minimum length, which is at least one, so it never becomes a
                            // term.
                            string[] strarr = str.Split('/');
                            // Groups equal tokens, orders the groups by size and reads only the
                            // first element of each, so sum holds every distinct token once, most
                            // frequent first; Take(30) changes nothing that is read.
                            var temp = strarr.GroupBy(n => n).OrderByDescending(g => g.Count()).Select(g => g.Take(30));
                            var sum = temp.Select(str1 => str1.ElementAt(0)).ToList();
                            foreach (string s in sum)
                            {
                                // Tokens with any ASCII letter or digit are dropped, and length is
                                // measured in characters, so the defaults 2 and 4 keep two- to
                                // four-character words.
                                Regex reg = new Regex("[A-Za-z0-9]");
                                Match m = reg.Match(s);
                                if (m.Success == false && s.Length >= Convert.ToInt32(textEdit1.Text.Trim()) && s.Length <= Convert.ToInt32(textEdit2.Text.Trim()))
                                {
                                    // The count comes from the whole text, not from the token
                                    // list, so occurrences inside longer words also count: "中国" in
                                    // "中国人在中国" gives 2. Counts from all texts are summed per token
                                    // in dict.
                                    int count = SubstringCount(MF.Orig, s);
                                    if (count > 0)
                                    {
                                        if (dict.ContainsKey(s))
                                            dict[s] += count;
                                        else
                                            dict.Add(s, count);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "英语":
                case "俄语":
                case "蒙古语":
                case "德语":
                case "葡萄牙语":
                case "西班牙语":
                case "意大利语":
                case "法语":
                case "新维吾尔语":
                case "罗马尼亚语":
                case "韩语":
                    foreach (MemoryFields MF in list)
                    {
                        //分离有标点到符号的的单词
                        List<string> slist = MF.Orig.Split('；', ';', '。', '，', ',', '？', '?', '“', '”', '"', '"', '（', '）', '！', '!', ':', '：', '{', '}', '【', '】','[', ']', '．').ToList();
                        //整理标点符号内的单词
                        for (int i = 0; i < slist.Count; i++)
                        {
                            //特殊符号、数字等
                            if (slist[i].Length > 0)
                            {
                                // A chunk between punctuation marks is used only if it contains a
                                // Latin letter; characters in the range 一 to 龥 are then removed
                                // from it.
                                Regex reg = new Regex("[一-龥]");
                                Regex reg1 = new Regex("[a-zA-Z]+");
                                Match m1 = reg1.Match(slist[i]);
                                if (m1.Success == true)
                                {
                                    Match m = reg.Match(slist[i]);
                                    if (m.Success == true)
                                    {
                                        slist[i] = reg.Replace(slist[i], "");
                                    }
                                    if (slist[i].Length > 0)
                                    {
                                        // Words are split on single spaces, so a chunk that begins
                                        // with a space, as after a comma, gets an empty first
                                        // word, and phrases built from it begin with a space.
                                        string[] smalllist = (slist[i]).Split(' ');
                                        for (int j = 0; j < smalllist.Length; j++)
                                        {
                                            string stromg = "";
                                            // Which path a word takes depends on how many words
                                            // remain. With maximum 4 and a 6-word chunk, j 0 to 2
                                            // build phrases of 1 to 4 words here, j 3 and 4 use
                                            // the shorter loop below, and j 5, the last word,
                                            // takes the single-word path.
                                            if (smalllist.Length - j >= Convert.ToInt16(textEdit2.Text.Trim()))
                                            {
                                                // The phrase grows by one word per step and is
                                                // tested after each step, so every length from the
                                                // minimum up to the maximum is recorded.
                                                for (int v = 0; v < Convert.ToInt16(textEdit2.Text.Trim()); v++)
                                                {
                                                    stromg = stromg + smalllist[j + v] + " ";
                                                    string[] numstr = stromg.Split(' ');
                                                    // numstr ends with an empty element from the
                                                    // trailing space, so Length - 1 is the word count. A
                                                    // phrase is kept only when that count is at least
                                                    // the minimum, as in the Chinese/Japanese branch. With
                                                    // the defaults 2 and 4, these are the 2- to 4-word
                                                    // phrases starting at word j.
                                                    if ((numstr.Length - 1) >= Convert.ToInt32(textEdit1.Text.Trim()) && stromg != "")
                                                    {
                                                        Regex reg2 = new Regex("[a-zA-Z]+");
                                                        MemoryFields ms = new MemoryFields();                                                      
                                                        // Substring drops the trailing space, so a stored
                                                        // phrase ends in a word.
                                                        ms.Orig = stromg.Substring(0, stromg.Length - 1);
                                                        Match m1123 = reg2.Match(ms.Orig);
                                                        if (m1123.Success == true)
                                                        {
                                                            // New phrases are added only when none has the same
                                                            // Orig, so there is at most one entry per phrase,
                                                            // and Number counts its occurrences across all
                                                            // memories.
                                                            List<MemoryFields> tempMF = listMf.FindAll(p => p.Orig == ms.Orig);
                                                            if (tempMF.Count > 0)
                                                            {
                                                                for (int FX = 0; FX < listMf.Count; FX++)
                                                                {
                                                                    if (listMf[FX].Orig == tempMF[0].Orig)
                                                                    {
                                                                        listMf[FX].Number = listMf[FX].Number + 1;
                                                                        continue;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {   
                                                                    // A first occurrence starts at Number 1 with an
                                                                    // empty Tran.
                                                                    ms.Tran = "";
                                                                    ms.Number = 1;
                                                                    listMf.Add(ms);
                                                                
                                                            }                                                      
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                string Tword = "";
                                                // The last word of a chunk is recorded only on its
                                                // own, since no words follow it.
                                                if (smalllist.Length - 1 == j)//最后一个
                                                {
                                                    Tword = smalllist[j];
                                                    Regex reg3 = new Regex("[a-zA-Z]+");
                                                    Match eadmatch = reg3.Match(Tword);
                                                    if (eadmatch.Success == true)
                                                    {
                                                        // Tword has no trailing space, so Tint.Length is its
                                                        // word count; kept at a minimum of one word.
                                                        string[] Tint = Tword.Split(' ');
                                                        if (Tint.Length >= Convert.ToInt32(textEdit1.Text.Trim()) && Tword != "")
                                                        {
                                                            MemoryFields MS = new MemoryFields();
                                                            List<MemoryFields> tempMF = listMf.FindAll(p => p.Orig == Tword);//最末位单词数累计
                                                            if (tempMF.Count > 0)//查找字典是否存在最后分词
                                                            {
                                                                //循环字符添加
                                                                for (int FX = 0; FX < listMf.Count; FX++)
                                                                {
                                                                    if (listMf[FX].Orig == tempMF[0].Orig)
                                                                    {
                                                                        listMf[FX].Number = listMf[FX].Number + 1;
                                                                        continue;
                                                                    }
                                                                }
                                                            }
                                                            else//没找到加入字典出后跳出
                                                            {
                                                                MS.Tran = "";
                                                                MS.Orig = Tword;
                                                                MS.Number = 1;
                                                                listMf.Add(MS);                                                               
                                                                    // break leaves the j loop, which ends here anyway
                                                                    // because j is the last index.
                                                                    break;                                                                
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Phrases here are bounded by the end of the chunk.
                                                    // The longest has max - 1 words or the words left,
                                                    // whichever is fewer, and the same
                                                    // at-least-the-minimum rule applies.
                                                    for (int v = 0; v < (Convert.ToInt32(textEdit2.Text.Trim()) - 1); v++)
                                                    {
                                                        // Stops phrases at the chunk's end. For 6 words,
                                                        // maximum 4 and j 4, it builds the fifth word alone,
                                                        // then the fifth and sixth, then j + v reaches 6 and
                                                        // nothing more is added.
                                                        if ((j + v) <= (smalllist.Length - 1))
                                                        {
                                                            Tword = Tword + smalllist[j + v] + " ";
                                                            Regex reg3 = new Regex("[a-zA-Z]+");
                                                            Match eadmatch = reg3.Match(Tword);
                                                            if (eadmatch.Success == true)
                                                            {
                                                                string[] str1 = Tword.Split(' ');
                                                                if ((str1.Length - 1) >= Convert.ToInt32(textEdit1.Text.Trim()) && Tword != "")
                                                                {
                                                                    MemoryFields MS = new MemoryFields();                                                                   
                                                                    MS.Orig = Tword.Substring(0, Tword.Length - 1);
                                                                    List<MemoryFields> tempMF = listMf.FindAll(p => p.Orig == MS.Orig);
                                                                    if (tempMF.Count > 0)
                                                                    {
                                                                        for (int FX = 0; FX < listMf.Count; FX++)
                                                                        {
                                                                            if (listMf[FX].Orig == tempMF[0].Orig)
                                                                            {
                                                                                listMf[FX].Number = listMf[FX].Number + 1;
                                                                                continue;
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        MS.Tran = "";
                                                                        MS.Number = 1;
                                                                        listMf.Add(MS);
                                                                    }
                                                                }
                                                            }
                                                        }                                                       
                                                    }                                                   
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The alphabetic branch shows its own results and returns, so the code after
                    // the switch only serves the Chinese/Japanese branch; when no phrase was found
                    // it returns without a message.
                    if (listMf.Count > 0)
                    {
                        XtraTermExtractionShow xtemShow = new XtraTermExtractionShow(listMf, minimumFrequency, soulang, tranlang);
                        // ShowDialog blocks until the results window closes, and only then is this
                        // dialog closed.
                        xtemShow.ShowDialog();
                        this.Close();
                    }
                    return;
                // Any other source language ends the click with no result and no message.
                default:
                    return;
            }
            // Each dict entry becomes a MemoryFields whose Number is the summed occurrence count
            // and whose Tran is empty.
            listMf.AddRange(dict.Select(i => new MemoryFields() { Orig = i.Key, Tran = "", Number = i.Value }).ToList());
            if (listMf.Count > 0)
            {
                
                    // Invoke runs the delegate on the thread that owns the form; called from this
                    // click handler it runs synchronously, closing this dialog before the results
                    // window is shown modally.
                    Invoke(new MethodInvoker(() =>
                    {
                    XtraTermExtractionShow xtemShow = new XtraTermExtractionShow(listMf, minimumFrequency, soulang, tranlang);
                    this.Close();
                    xtemShow.ShowDialog();
                      
                }));       
                
            }
            else
            {
                XtraMessageBox.Show("对不起，没有找到数据", "Transmate");
                return;
            }
        }
        /// <summary>
        /// Counts non-overlapping occurrences by removing them all and dividing the length lost by
        /// the substring length, so "aaa" with "aa" loses 2 characters and gives 1. substring must
        /// not be empty, since string.Replace rejects an empty old value; the caller's minimum
        /// length of at least one ensures this.
        /// </summary>
        private static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }



        /// <summary>
        /// Cancel closes the dialog without extracting anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Pairs a display name, Text, with a language code, Value, both settable after construction.
    /// </summary>
    public class TranslateLanguageol
    {
        public TranslateLanguageol(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A BindingList that starts with three entries, in this order: Chinese as zh-CN, English as en
    /// and Russian as ru; more can be added like in any BindingList.
    /// </summary>
    public class Translatelanlst : System.ComponentModel.BindingList<TranslateLanguageol>
    {
        public Translatelanlst()
        {
            this.Add(new TranslateLanguageol("中文", "zh-CN"));
            this.Add(new TranslateLanguageol("英语", "en"));
            this.Add(new TranslateLanguageol("俄语", "ru"));
        }
    }
}
