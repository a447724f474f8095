using System.Collections.Generic;
using System.IO;
using System.Text;
using TransAlignerSpace;
using Xunit;

namespace Transmate.Tests
{
    public class AlignerTests
    {
        private static string WriteText(string dir, string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            // TxtHanble reads with Encoding.Default, so the file is written the same way.
            File.WriteAllLines(path, lines, Encoding.Default);
            return path;
        }

        [Fact]
        public void TxtHanble_pairs_lines_of_one_bilingual_file_and_of_two_files()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                // One file: source and translation alternate, empty lines are skipped.
                string single = WriteText(dir, "single.txt", "Good morning.", "早上好。", "", "Good bye.", "再见。");
                SouAndTranLst one = new TxtHanble().GetText(single);
                Assert.Equal(2, one.Count);
                Assert.Equal(new[] { 1, 2 }, new[] { one[0].ParagraphIndex, one[1].ParagraphIndex });
                Assert.Equal("Good morning.", one[0].SouWord);
                Assert.Equal("早上好。", one[0].TranWord);
                Assert.Equal("Good bye.", one[1].SouWord);
                Assert.Equal("再见。", one[1].TranWord);

                // Two files: the nth non-empty line of the second file goes to the nth source row.
                string sou = WriteText(dir, "sou.txt", "First line.", "Second line.");
                string tran = WriteText(dir, "tran.txt", "第一行。", "", "第二行。");
                SouAndTranLst two = new TxtHanble().GetText(sou, tran);
                Assert.Equal(2, two.Count);
                Assert.Equal("First line.", two[0].SouWord);
                Assert.Equal("第一行。", two[0].TranWord);
                Assert.Equal("Second line.", two[1].SouWord);
                Assert.Equal("第二行。", two[1].TranWord);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SplitWord_does_not_cut_after_an_abbreviation()
        {
            // "Mr." is in the abbreviation resource, so its full stop does not end the sentence;
            // "Smith." does.
            List<string> parts = FileConfig.SplitWord("I met Mr. Smith. He left.");
            Assert.Equal(new[] { "I met Mr. Smith. ", "He left." }, parts);
        }
    }
}
