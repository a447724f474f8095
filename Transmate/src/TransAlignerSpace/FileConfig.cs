/*
 * Breaks source and target text into sentences and re-pairs them, and guesses whether a text is
 * mostly English or simplified Chinese. SplitWord cuts a string after sentence punctuation. Before
 * cutting at a period followed by a space, it asks IsSplitText whether the piece ends in an entry
 * of suoxieword; if so, no cut is made. Alignment runs SplitWord on both sides of every
 * source/target pair, rejoins numbering pieces such as "1. " with the sentence after them, and
 * emits one pair per sentence. GetLang stands apart and only counts matches of two patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TransAlignerSpace
{
    public class FileConfig
    {
        #region 分句
        /// <summary>
        /// 缩写语言防止意外切分
        /// </summary>
        static List<string> suoxieword = Transmate.Properties.Resources.缩写单词.Replace("\n", "").Split('\r').ToList();

        /// <summary>
        /// 优化合并后的分行问题
        /// </summary>
        public static SouAndTranLst Alignment(SouAndTranLst satlst)
        {
            SouAndTranLst nowSatlst = new SouAndTranLst();
            int count = 0;
            bool issouword = false;
            foreach (var sat in satlst)
            {
                Regex reg = new Regex(@"^\d[\.][ ]{0,1}$");
                List<string> soulst = FileConfig.SplitWord(sat.SouWord);
                List<string> tranlst = FileConfig.SplitWord(sat.TranWord);
                // Only pairs whose two sides split into the same number of pieces, other than one,
                // are broken up; the rest go to the result as they stand. Two empty sides both
                // give zero pieces, so such a pair passes this test, yields no rows and is dropped
                // from the result.
                if (soulst.Count == tranlst.Count && soulst.Count != 1)
                {
                    #region 合并分行的“数字 到下一句”
                    // A piece made of one digit, a period and at most one space, such as "1. ", is
                    // joined with the piece after it, so "1. " and "Intro." become "1. Intro.".
                    // Each side is merged on its own, so afterwards the two counts may differ.
                    for (int ii = 0; ii < soulst.Count - 1; ii++)
                    {
                        if (reg.IsMatch(soulst[ii]))
                        {
                            soulst[ii] += soulst[ii + 1];
                            soulst.RemoveAt(ii + 1);
                        }
                    }

                    for (int ii = 0; ii < tranlst.Count - 1; ii++)
                    {
                        if (reg.IsMatch(tranlst[ii]))
                        {
                            tranlst[ii] += tranlst[ii + 1];
                            tranlst.RemoveAt(ii + 1);
                        }
                    }
                    #endregion
                    #region 重新对齐
                    // The longer side sets how many rows are emitted and the shorter side is
                    // padded with empty strings, so 3 source and 2 target pieces give a third row
                    // with an empty TranWord.
                    if (soulst.Count >= tranlst.Count)
                    {
                        count = soulst.Count;
                        issouword = true;
                    }
                    else
                    {
                        count = tranlst.Count;
                        issouword = false;
                    }

                    if (issouword)
                        for (int i = 0; i < count; i++)
                        {
                            // Each row starts from sat.Clone(), and then only its two texts are
                            // set.
                            SouAndTran sattem = sat.Clone();
                            sattem.SouWord = soulst[i];
                            if (i < tranlst.Count)
                                sattem.TranWord = tranlst[i];
                            else
                                sattem.TranWord = "";
                            nowSatlst.Add(sattem);
                        }
                    else
                        for (int i = 0; i < count; i++)
                        {
                            SouAndTran sattem = sat.Clone();
                            sattem.TranWord = tranlst[i];
                            if (i < soulst.Count)
                                sattem.SouWord = soulst[i];
                            else
                                sattem.SouWord = "";
                            nowSatlst.Add(sattem);
                        }
                    #endregion
                }
                else
                {
                    nowSatlst.Add(sat);
                }
            }
            return nowSatlst;
        }

        /// <summary>
        /// Cuts str into pieces, each keeping its closing punctuation and any space after it; an
        /// empty string gives an empty list. Full-width 。！？：； end a piece at once, while ASCII !?:;
        /// and … end one only when a space follows, so "Hi! Go." gives "Hi! " and "Go.".
        /// </summary>
        public static List<string> SplitWord(string str)
        {
            List<string> rlst = new List<string>();
            StringBuilder sw = new StringBuilder();
            foreach (Char c in str)
            {
                sw.Append(c);
                switch (c)
                {
                    case '！':
                    case '：':
                    case '；':
                    case '。':
                    case '？':
                        {
                            rlst.Add(sw.ToString());
                            sw.Length = 0;
                        }
                        break;
                    case ' ':
                        if (sw.Length >= 2)
                        {
                            switch (sw[sw.Length - 2])
                            {
                                case '!':
                                case ':':
                                case ';':
                                case '?':
                                case '…':
                                    {
                                        rlst.Add(sw.ToString());
                                        sw.Length = 0;
                                    }
                                    break;
                                // A period before the space ends the piece unless IsSplitText
                                // finds it ending in a listed abbreviation.
                                case '.':
                                    {
                                        //检查后面是不是缩写单词
                                        if (IsSplitText(sw.ToString()))
                                        {
                                            rlst.Add(sw.ToString());
                                            sw.Length = 0;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            // Whatever follows the last break, even text without closing punctuation, becomes the
            // final piece.
            if (sw.Length > 0)
            {
                rlst.Add(sw.ToString());
                sw.Length = 0;
            }
            return rlst;
        }

        /// <summary>
        /// 断句检测缩写单词
        /// </summary>
        private static bool IsSplitText(string text)
        {
            // text always ends in a period and a space here. The substring skips that last space
            // and takes the entry's length plus one, so the added leading space lets an entry at
            // the very start match. For an entry "Mr.", "Ask Mr. " checks " Mr." and returns
            // false, so no cut is made. Case is ignored.
            text = " " + text;
            foreach (string suoxie in suoxieword)
            {
                if (text.Length >= (suoxie.Trim().Length + 2))
                {
                    string temstr = text.Substring(text.Length - (suoxie.Trim().Length + 2), suoxie.Trim().Length + 1);
                    if (temstr.ToLower().Equals(" " + suoxie.ToLower()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// 判断语言类型
        /// </summary>
        public static string GetLang(string str)
        {
            // Counts runs of Latin letters (with _ ' -) as words against single CJK characters, so
            // "hello 你好" scores 1 to 2 and returns 中文简体. With no match at all, lang keeps a null
            // key and 中文简体 is returned. The names are the ones the memories' language pairs use.
            KeyValuePair<string, int> lang = new KeyValuePair<string, int>();
            Dictionary<string, int> Langlst = new Dictionary<string, int>();
            int tem = 0;
            Langlst["英语"] = Regex.Matches(str, @"(?i)[a-z_'-]+").Count;
            Langlst["中文简体"] = Regex.Matches(str, @"[\u4e00-\u9fa5]").Count;

            foreach (var lan in Langlst)
            {
                // The comparison is strict, so on a tie the language enumerated first keeps the
                // result.
                if (lan.Value > tem)
                {
                    tem = lan.Value; lang = lan;
                }
            }
            if (string.IsNullOrEmpty(lang.Key))
                return "中文简体";
            return lang.Key;
        }
    }
}
