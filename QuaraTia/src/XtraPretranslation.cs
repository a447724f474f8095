/*
 * Pre-translation dialog that fills in target text for the segments of a TransmateDataLst in
 * place. The constructor seeds the machine-translation controls from the caller's type, account
 * and password, and checks machine translation only when the type is known and both credentials
 * are non-empty. On start, each segment with an empty target and a non-blank source tries three
 * sources in order: the best-scoring memory match across all memory files, then a term whose
 * source equals the whole sentence, then the chosen translator. The first hit is written together
 * with its source tag. After the loop the list is exposed through DataLst, Redi and isSuccess, and
 * the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using QuaraTia.Generic;
using UEFrame.FileStyle;

namespace QuaraTia
{
    /// <summary>
    /// 预翻译：为没有译文的句段填入记忆库匹配（Litepath中“|”相连的记忆库）、与原文相同的术语
    /// （CustomTermPath中“|”相连的术语库），都没有时按设置用机器翻译
    /// </summary>
    public partial class XtraPretranslation : XtraForm
    {
        /// <summary>
        /// This same list instance is modified by the start handler and then returned as DataLst.
        /// </summary>
        private readonly TransmateDataLst data;
        private readonly string sqlitepwd;

        /// <summary>
        /// 接口类型与选项中的机器翻译类型名
        /// </summary>
        private static readonly string[] ApiTypes = { "YouDao", "Bing", "Baidu" };

        /// <summary>
        /// 机器翻译接口账号
        /// </summary>
        public string APIName { get; set; }

        /// <summary>
        /// 机器翻译接口密码
        /// </summary>
        public string APIPws { get; set; }

        /// <summary>
        /// 预翻译已执行时为1
        /// </summary>
        public int Redi { get; set; }

        /// <summary>
        /// 预翻译后的句段
        /// </summary>
        public TransmateDataLst DataLst { get; set; }

        /// <summary>
        /// 预翻译是否完成
        /// </summary>
        public bool isSuccess { get; set; }

        /// <param name="data">要预翻译的句段</param>
        /// <param name="sqlserver">在线记忆库连接串（isonline为true时用）</param>
        /// <param name="sqlitepwd">本地记忆库密码</param>
        /// <param name="isonline">是否用在线记忆库</param>
        /// <param name="type">机器翻译接口类型：YouDao、Bing、Baidu</param>
        /// <param name="name">接口账号</param>
        /// <param name="pws">接口密码</param>
        /// <param name="count">句段计数</param>
        public XtraPretranslation(TransmateDataLst data, string sqlserver, string sqlitepwd, bool isonline, string type, string name, string pws, int count)
        {
            InitializeComponent();
            this.data = data;
            this.sqlitepwd = sqlitepwd;
            APIName = name;
            APIPws = pws;
            // Array.IndexOf returns -1 for an unknown or null type, which selects the first entry
            // and leaves machine translation unchecked.
            int typeIndex = Array.IndexOf(ApiTypes, type);
            comboBoxEdit2.SelectedIndex = typeIndex < 0 ? 0 : typeIndex;
            textEdit1.Text = name ?? "";
            textEdit2.Text = pws ?? "";
            // Setting this to true fires checkEdit3_CheckedChanged, so the type, account and
            // password fields become editable only in that case.
            checkEdit3.Checked = typeIndex >= 0 && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(pws);
            // Index 0 is the strictest threshold, 100%.
            comboBoxEdit1.SelectedIndex = 0;
        }

        /// <summary>
        /// 开始预翻译
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            APIName = textEdit1.Text.Trim();
            APIPws = textEdit2.Text.Trim();
            bool useMem = checkEdit1.Checked;
            bool useTerm = checkEdit2.Checked;
            bool useMt = checkEdit3.Checked;
            if (useMt && (string.IsNullOrEmpty(APIName) || string.IsNullOrEmpty(APIPws)))
            {
                XtraMessageBox.Show("请输入机器翻译的接口账号和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The combo text comes from its fixed list, so "85%" becomes 85, which is passed to
            // each memory lookup.
            int matchPercent = int.Parse(comboBoxEdit1.Text.TrimEnd('%'));
            List<string> memPaths = SplitPaths(data.Litepath);
            List<string> termPaths = SplitPaths(data.CustomTermPath);
            // The translator is built once per run and reused for every segment.
            Func<string, string> translate = useMt ? GetTranslator(ApiTypes[comboBoxEdit2.SelectedIndex]) : null;
            MemFileService memService = new MemFileService();
            TermFileSwrvice termService = new TermFileSwrvice();
            string mtError = null;
            int filled = 0;

            Cursor = Cursors.WaitCursor;
            try
            {
                // Segments that already have target text, or whose source is blank, are skipped,
                // so existing translations are never overwritten.
                foreach (TransmateData item in data)
                {
                    if (!string.IsNullOrWhiteSpace(item.TranWordPlainText))
                    {
                        continue;
                    }
                    string sou = item.SouWordPlainText.Trim();
                    if (sou.Length == 0)
                    {
                        continue;
                    }
                    string tran = null;
                    string source = null;
                    // 记忆库：匹配率最高的一条
                    if (useMem)
                    {
                        // Across every memory file, the word with the highest Centi wins; when two
                        // words have equal Centi, the first one found is kept.
                        ResultTranWord best = null;
                        foreach (string path in memPaths)
                        {
                            foreach (SentenceResult result in memService.FuzzyMemBy_Sqlite(sou, data.SouLang, data.TranLang, path, matchPercent, sqlitepwd))
                            {
                                foreach (ResultTranWord word in result.TranWordLst)
                                {
                                    if (best == null || word.Centi > best.Centi)
                                    {
                                        best = word;
                                    }
                                }
                            }
                        }
                        if (best != null)
                        {
                            tran = best.TranWord;
                            // Percentage becomes the source tag passed to
                            // TransStatusHelper.UpdateSource.
                            source = best.Percentage;
                        }
                    }
                    // 术语库：与整句原文相同的术语
                    if (tran == null && useTerm)
                    {
                        foreach (string path in termPaths)
                        {
                            // Only a term that has at least one translation, and whose trimmed
                            // source equals the whole trimmed sentence ignoring case, counts; the
                            // first such term in the first matching file is used.
                            SentenceResult term = termService.GetLoaclTermBy_Souword(sou, data.SouLang, data.TranLang, path)
                                .FirstOrDefault(t => t.TranWordLst.Count > 0 && string.Equals((t.SouWord ?? "").Trim(), sou, StringComparison.OrdinalIgnoreCase));
                            if (term != null)
                            {
                                tran = term.TranWordLst[0].TranWord;
                                source = "100%";
                                break;
                            }
                        }
                    }
                    // 机器翻译：出错后不再调用
                    if (tran == null && translate != null && mtError == null)
                    {
                        // After the first exception, its message is stored in mtError and the
                        // condition above skips the translator for every later segment. An empty
                        // result simply leaves the segment unfilled.
                        try
                        {
                            string result = translate(sou);
                            if (!string.IsNullOrEmpty(result))
                            {
                                tran = result;
                                source = "MT";
                            }
                        }
                        catch (Exception ex)
                        {
                            mtError = ex.Message;
                        }
                    }
                    if (!string.IsNullOrEmpty(tran))
                    {
                        // Non-breaking spaces (U+00A0) become ordinary spaces after trimming.
                        item.TranWord = tran.Trim().Replace('\u00A0', ' ');
                        item.TranStatus = TransStatusHelper.UpdateSource(item.TranStatus, source, item.TranWord);
                        // Counts only segments that got new text; the total is reported in the
                        // closing message.
                        filled++;
                    }
                }
            }
            finally
            {
                // Restores the cursor even if a memory or term lookup throws; in that case the
                // dialog stays open and the result properties below are not set.
                Cursor = Cursors.Default;
            }

            DataLst = data;
            // These are set even when no segment was filled.
            Redi = 1;
            isSuccess = true;
            string message = "预翻译完成，共翻译" + filled + "句。";
            if (mtError != null)
            {
                message += "\n机器翻译出错：" + mtError;
            }
            XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            // One toggle drives all three machine-translation inputs.
            comboBoxEdit2.Enabled = textEdit1.Enabled = textEdit2.Enabled = checkEdit3.Checked;
        }

        /// <summary>
        /// “|”相连的路径中存在的文件
        /// </summary>
        private static List<string> SplitPaths(string paths)
        {
            // Example: "a.db||missing.db" keeps only a.db, and only if it exists; null gives an
            // empty list.
            return (paths ?? "").Split('|').Where(p => !string.IsNullOrWhiteSpace(p) && File.Exists(p)).ToList();
        }

        private Func<string, string> GetTranslator(string apiType)
        {
            switch (apiType)
            {
                case "YouDao":
                    // This translator gets only the account and password, not the language pair.
                    return new UEFrame.YouDaoTranslator(APIName, APIPws).Translate;
                case "Bing":
                    return new BingTranslator(data.SouLang, data.TranLang, APIName, APIPws).Translate;
                // Any type not matched above uses this translator with the document's source and
                // target languages.
                default:
                    return new UEFrame.BaiduTranslator(data.SouLang, data.TranLang, APIName, APIPws).Translate;
            }
        }
    }
}
