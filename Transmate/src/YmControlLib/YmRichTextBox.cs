using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MemoryDataBaseInfo.Entity;

namespace YmControlLib
{
    /// <summary>
    /// 原文对照：shows the current sentence (Text) and marks in red the parts that differ from the
    /// source of the memory hit given as DataSource.
    /// </summary>
    public class YmRichTextBox : RichTextBox
    {
        private List<SentenceResult> dataSource;

        /// <summary>
        /// The memory hit compared with Text (its first result's source); set it after Text.
        /// </summary>
        public List<SentenceResult> DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                MarkDifferences();
            }
        }

        /// <summary>
        /// Words (and each CJK character) of Text that are not part of the longest common sequence
        /// with the memory source are coloured red.
        /// </summary>
        private void MarkDifferences()
        {
            SelectAll();
            SelectionColor = ForeColor;
            if (dataSource == null || dataSource.Count == 0 || dataSource[0].SouWord == null)
            {
                Select(0, 0);
                return;
            }
            List<Match> current = Tokens(Text);
            List<Match> memory = Tokens(dataSource[0].SouWord);
            int[,] lcs = new int[current.Count + 1, memory.Count + 1];
            for (int i = current.Count - 1; i >= 0; i--)
            {
                for (int j = memory.Count - 1; j >= 0; j--)
                {
                    lcs[i, j] = current[i].Value == memory[j].Value ? lcs[i + 1, j + 1] + 1 : System.Math.Max(lcs[i + 1, j], lcs[i, j + 1]);
                }
            }
            int a = 0, b = 0;
            while (a < current.Count)
            {
                if (b < memory.Count && current[a].Value == memory[b].Value)
                {
                    a++;
                    b++;
                }
                else if (b < memory.Count && lcs[a, b + 1] >= lcs[a + 1, b])
                {
                    b++;
                }
                else
                {
                    Select(current[a].Index, current[a].Length);
                    SelectionColor = Color.Red;
                    a++;
                }
            }
            Select(0, 0);
        }

        private static List<Match> Tokens(string text)
        {
            List<Match> tokens = new List<Match>();
            foreach (Match m in Regex.Matches(text ?? "", @"[\u3400-\u9fff\uf900-\ufaff]|\w+|[^\w\s]"))
            {
                tokens.Add(m);
            }
            return tokens;
        }
    }
}
