/*
 * Checks the text aligner in five tests: TxtHanble pairing the lines of one bilingual file or of
 * two files, FileConfig.SplitWord cutting sentences without cutting after an abbreviation, and
 * TransAlignerForm's edit commands with undo and redo, its .uealg save and open round trip, and
 * its export of aligned pairs into a memory read back through MemFileService. Three tests work in
 * a new randomly named folder under the temporary path and delete it in finally, so a failed
 * assertion leaves no files behind. The form tests set the rows by assigning DataSource and read
 * the results back through DataSource, Sou and Tran.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MemoryDataBaseInfo;
using TransAlignerSpace;
using Xunit;

namespace Transmate.Tests
{
    public class AlignerTests
    {
        /// <summary>
        /// Writes each argument as one line and returns the full path; an empty string argument
        /// becomes a blank line, which is how the tests give the reader lines to skip.
        /// </summary>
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
            // A random folder name keeps repeated or parallel runs from reading each other's
            // files; the finally block removes the folder and everything in it.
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
                // The blank second line makes 第二行。 the file's third line but its second non-empty
                // one, so it still meets Second line.
                string tran = WriteText(dir, "tran.txt", "第一行。", "", "第二行。");
                SouAndTranLst two = new TxtHanble().GetText(sou, tran);
                Assert.Equal(2, two.Count);
                Assert.Equal("First line.", two[0].SouWord);
                Assert.Equal("第一行。", two[0].TranWord);
                Assert.Equal("Second line.", two[1].SouWord);
                Assert.Equal("第二行。", two[1].TranWord);

                // A translation file with more lines than the source: each extra line is a row with an empty source.
                string longer = WriteText(dir, "long.txt", "一。", "二。", "三。");
                // sou.txt has two lines and long.txt three, so the third row has an empty SouWord
                // and still gets ParagraphIndex 3, continuing the count.
                SouAndTranLst three = new TxtHanble().GetText(sou, longer);
                Assert.Equal(new[] { "First line.|一。", "Second line.|二。", "|三。" }, three.Select(x => x.SouWord + "|" + x.TranWord));
                Assert.Equal(3, three[2].ParagraphIndex);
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
            // Each part keeps the space after its full stop, so joining the parts gives back the
            // input unchanged.
            Assert.Equal(new[] { "I met Mr. Smith. ", "He left." }, parts);
            // An abbreviation that opens a sentence, right after a cut, is recognised too.
            Assert.Equal(new[] { "He left. ", "Dr. Brown came." }, FileConfig.SplitWord("He left. Dr. Brown came."));
        }

        [Fact]
        public void Aligner_edit_commands_change_the_focused_cells_and_undo_restores_rows_and_languages()
        {
            // Unlike the other form tests this one calls Show; the form stays open until the using
            // block disposes it.
            using (TransAlignerForm taf = new TransAlignerForm(Path.Combine(Path.GetTempPath(), "Management.xml")))
            {
                taf.Show();
                taf.DataSource = new SouAndTranLst
                {
                    new SouAndTran { SouWord = "One.", TranWord = "一。" },
                    new SouAndTran { SouWord = "Two.", TranWord = "二。" }
                };
                taf.Sou = "英语";
                taf.Tran = "中文简体";
                // Renders every row as source|translation joined by " ## ", so one string
                // comparison checks both the order and the text of all rows.
                System.Func<string> rows = () => string.Join(" ## ", taf.DataSource.Select(x => x.SouWord + "|" + x.TranWord));

                // The focus starts on the first row's source cell.
                taf.MergeNextSentence();
                // The merge appends row 2's source to row 1's with a space and leaves row 2 with
                // an empty source; the translations stay where they were.
                Assert.Equal("One. Two.|一。 ## |二。", rows());
                taf.Revocation();
                Assert.Equal("One.|一。 ## Two.|二。", rows());
                // Recovery redoes the merge just undone; the next Revocation undoes it again, so
                // MoveDown starts from the two original rows.
                taf.Recovery();
                Assert.Equal("One. Two.|一。 ## |二。", rows());
                taf.Revocation();
                // MoveDown trades only the sources of rows 1 and 2; each translation stays on its
                // row.
                taf.MoveDown();
                Assert.Equal("Two.|一。 ## One.|二。", rows());
                // ExchangeButton swaps source and translation in every row and swaps Sou and Tran
                // as well.
                taf.ExchangeButton();
                Assert.Equal("一。|Two. ## 二。|One.", rows());
                Assert.Equal("中文简体", taf.Sou);
                // Undoing the exchange of all rows gives the language pair back too.
                taf.Revocation();
                Assert.Equal("Two.|一。 ## One.|二。", rows());
                Assert.Equal("英语", taf.Sou);
                // Only Two.|一。 is left, so the command removes the second row, One.|二。, after the
                // MoveDown and the undo above.
                taf.DeleteRows();
                Assert.Equal("Two.|一。", rows());
            }
        }

        [Fact]
        public void Aligner_saves_uealg_and_opens_it_again()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                string file = Path.Combine(dir, "a.uealg");
                using (TransAlignerForm taf = new TransAlignerForm(Path.Combine(dir, "Management.xml")))
                {
                    taf.DataSource = new SouAndTranLst
                    {
                        new SouAndTran { ParagraphIndex = 1, SouWord = "Tom & Jerry <1>", TranWord = "猫和老鼠", Stat = true },
                        new SouAndTran { ParagraphIndex = 2, SouWord = "Good bye.", TranWord = "" }
                    };
                    // The second form below is a new instance, so the rows it shows can only come
                    // from the file, not from this form.
                    taf.SaveFile(file);
                    Assert.True(taf.savefile);
                    Assert.Equal(file, taf.FilePath);
                }
                using (TransAlignerForm taf = new TransAlignerForm(Path.Combine(dir, "Management.xml")))
                {
                    taf.OpenFileUealg(file);
                    Assert.True(taf.state);
                    Assert.Equal(file, taf.FilePath);
                    Assert.Equal(new[] { "1|Tom & Jerry <1>|猫和老鼠|True", "2|Good bye.||False" },
                        taf.DataSource.Select(x => x.ParagraphIndex + "|" + x.SouWord + "|" + x.TranWord + "|" + x.Stat));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Aligner_exports_pairs_to_a_memory_under_the_detected_language_pair()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                string file = Path.Combine(dir, "a.uealg");
                string memory = Path.Combine(dir, "m.uetm");
                // Uealg.saveutx writes the file without a form, so this test covers only opening,
                // language detection and export.
                Uealg.saveutx(new SouAndTranLst
                {
                    new SouAndTran { ParagraphIndex = 1, SouWord = "Good morning.", TranWord = "早上好。" },
                    new SouAndTran { ParagraphIndex = 2, SouWord = "Good bye.", TranWord = "再见。" },
                    new SouAndTran { ParagraphIndex = 3, SouWord = "Untranslated.", TranWord = "" }
                }, file);
                using (TransAlignerForm taf = new TransAlignerForm(Path.Combine(dir, "Management.xml")))
                {
                    taf.OpenFileUealg(file);
                    // A .uealg carries no languages: they are told from the text, by the names the
                    // memories use.
                    taf.GetsLanguage();
                    Assert.Equal("英语", taf.Sou);
                    Assert.Equal("中文简体", taf.Tran);

                    // Three rows go in but two are counted: the row with an empty translation,
                    // Untranslated., is not written to the memory.
                    int exported = taf.ExportData(new List<MemoryClass> { new MemoryClass { MemoryPaths = memory } });
                    Assert.Equal(2, exported);
                }
                // Reading the memory under 英语 and 中文简体 shows the pairs were stored under the
                // detected languages, in row order.
                List<MemoryFields> rows = new MemFileService().GetLoaclMemDate("英语", "中文简体", memory, "");
                Assert.Equal(new[] { "Good morning.=早上好。", "Good bye.=再见。" }, rows.Select(x => x.Orig + "=" + x.Tran));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
