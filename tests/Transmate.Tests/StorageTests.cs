/*
 * Creates throwaway memories (.uetm) and term bases (.uetb) in a per-instance scratch folder,
 * fills them through MemFileService and TermFileSwrvice, and checks exact and fuzzy matches,
 * counts, updates, deletions and related searches. Other tests write text, Excel, TMX, TBX, SDLTM
 * and SDLTB files, read them back with the format readers, and pass the result into a memory or
 * term base the way the import forms do. xUnit builds a new class instance for each test, so each
 * test gets its own folder from the field initializer, and Dispose deletes it. JetFile assembles a
 * six-page Access database byte by byte so that SDLDBFile has a term base file to read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using Mono.Data.Sqlite;
using QuaraTia;
using UEFrame.FileOperate;
using UEFrame.FileStyle;
using Xunit;
using YmGeneralLib.Generic;

namespace Transmate.Tests
{
    /// <summary>
    /// Memories (.uetm) and term bases (.uetb) through MemFileService and TermFileSwrvice as the forms call them,
    /// and the exchange-format readers and writers, each on small files made in a scratch folder.
    /// </summary>
    public class StorageTests : IDisposable
    {
        /// <summary>
        /// Every .uetm call in these tests gets this same password, both when a file is created by
        /// its first insert and on every later query, so all calls on one memory file use matching
        /// values.
        /// </summary>
        private const string Pwd = "SQLITE_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Runs once per test instance, before the test. The random name gives each instance its
        /// own folder, which is why the tests can reuse file names such as "a.uetm".
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            // The recursive delete removes every memory, term base and exchange file a test left
            // behind.
            Directory.Delete(dir, true);
        }

        private string InDir(string name)
        {
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Reads the arguments two at a time as (original, translation). The loop needs i + 1
        /// inside the array, so an odd last argument is dropped: Pairs("a", "1", "b") gives one
        /// entry.
        /// </summary>
        private static List<MemoryFields> Pairs(params string[] origTran)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            for (int i = 0; i + 1 < origTran.Length; i += 2)
            {
                list.Add(new MemoryFields { Orig = origTran[i], Tran = origTran[i + 1] });
            }
            return list;
        }

        /// <summary>
        /// The import dialog as the forms open it for a file, with its confirm button pressed; second
        /// picks the other layout (its sample clicked first).
        /// </summary>
        private static XtraTermForm ImportDialog(string file, bool excel, bool second)
        {
            // Opens the dialog in import mode for the English to Simplified Chinese pair used
            // throughout. The excel flag picks between the spreadsheet and plain-text sets of
            // controls.
            XtraTermForm form = new XtraTermForm("英语", "中文简体", "导入记忆数据", "", excel, file);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // The private handlers are called through reflection with a null sender and empty
            // event arguments, as if the controls had raised them.
            object[] args = { null, EventArgs.Empty };
            if (second)
            {
                // The sample pictures differ by mode: pictureEdit3 for Excel, pictureEdit1 for
                // text. Entering one of them switches the layout before the confirm.
                typeof(XtraTermForm).GetMethod(excel ? "pictureEdit3_Enter" : "pictureEdit1_Enter", flags).Invoke(form, args);
            }
            // Each mode has its own confirm button handler, so the name has to match the excel
            // flag.
            typeof(XtraTermForm).GetMethod(excel ? "simpleButton4_Click_1" : "simpleButton2_Click", flags).Invoke(form, args);
            // Result is true only once the dialog accepted the file; the tests then read the
            // chosen file and layout from TermPath and TT.
            Assert.True(form.Result);
            return form;
        }

        [Fact]
        public void Memory_gives_exact_and_fuzzy_matches_with_their_percentage()
        {
            MemFileService mfs = new MemFileService();
            string mem = InDir("a.uetm");
            // No create call comes first: the first insert makes the memory file. The return value
            // is the number of pairs actually stored.
            Assert.Equal(2, mfs.InsertMemBy_Sqlite(Pairs("The cat sat on the mat.", "猫坐在垫子上。", "Hello world.", "你好，世界。"), "英语", "中文简体", mem, Pwd));

            // One table a language pair, named <code>And<code>; the forms split it on "And".
            List<string> tables = mfs.GetLoaclMemPage(mem, Pwd);
            Assert.Equal(new[] { "en-usAndzh-cn" }, tables);
            // Turns the table name into a pair of codes: "en-usAndzh-cn" becomes "en-us|zh-cn" and
            // then the two codes, which ReplaceLangugaToCn maps back to the Chinese language
            // names.
            string[] pair = tables[0].Replace("And", "|").Split('|');
            Assert.Equal("英语", MemoryDataBaseInfo.Generic.ReplaceLangugaToCn(pair[0]));
            Assert.Equal("中文简体", MemoryDataBaseInfo.Generic.ReplaceLangugaToCn(pair[1]));

            List<SentenceResult> exact = mfs.ExacmatchMemBy_Sqlite("Hello world.", "英语", "中文简体", mem, Pwd);
            Assert.Single(exact);
            Assert.Equal("100%", exact[0].TranWordLst[0].Percentage);
            Assert.Equal("你好，世界。", exact[0].TranWordLst[0].TranWord);
            // TypeName carries the path of the memory the match came from, so a result can be
            // traced to its file.
            Assert.Equal(mem, exact[0].TranWordLst[0].TypeName);

            // One letter differs in 23: 22/23 = 95%.
            List<SentenceResult> fuzzy = mfs.FuzzyMemBy_Sqlite("The cat sat on the hat.", "英语", "中文简体", mem, 70, Pwd);
            Assert.Single(fuzzy);
            Assert.Equal("The cat sat on the mat.", fuzzy[0].SouWord);
            Assert.Equal("95%", fuzzy[0].TranWordLst[0].Percentage);
            // Centi and PercentageValue give the same 95 as numbers, next to the "95%" text.
            Assert.Equal(95, fuzzy[0].TranWordLst[0].Centi);
            Assert.Equal(95, Convert.ToInt32(fuzzy[0].TranWordLst[0].PercentageValue));
            // A minimum of 96 is above the 95% score, so the only near match is left out.
            Assert.Empty(mfs.FuzzyMemBy_Sqlite("The cat sat on the hat.", "英语", "中文简体", mem, 96, Pwd));
            // German to Chinese has no table in this memory, so even the exact text finds nothing.
            Assert.Empty(mfs.ExacmatchMemBy_Sqlite("Hello world.", "德语", "中文简体", mem, Pwd));

            // Word count: segments with a 100% match are counted, the others are handed back.
            List<string> remaining = new List<string>();
            // Starts at zero so that after the call it holds only the count of this call's 100%
            // matches.
            int matched = 0;
            // Both lists come back through ref: remaining collects the segments without an exact
            // match and matched counts those with one.
            mfs.ExacmatchMemByList(new List<string> { "Hello world.", "Good night." }, "英语", "中文简体", mem, Pwd, ref remaining, ref matched);
            Assert.Equal(1, matched);
            Assert.Equal(new[] { "Good night." }, remaining);
        }

        [Fact]
        public void Inserting_skips_pairs_already_there_and_returns_the_count()
        {
            MemFileService mfs = new MemFileService();
            string mem = InDir("b.uetm");
            // Four pairs: one repeats "one/一" and one has an empty source. Only the two distinct,
            // non-empty pairs are stored.
            List<MemoryFields> list = Pairs("one", "一", "two", "二", "one", "一", "", "空");
            Assert.Equal(2, mfs.InsertMemBy_Sqlite(list, "英语", "中文简体", mem, Pwd));
            // Inserting the same list again stores nothing, since every pair is already there.
            Assert.Equal(0, mfs.InsertMemBy_Sqlite(list, "英语", "中文简体", mem, Pwd));
            // Same source with a different translation counts as new, so the duplicate check looks
            // at both texts.
            Assert.Equal(1, mfs.InsertMemBy_Sqlite(Pairs("one", "壹"), "英语", "中文简体", mem, Pwd));
            // The single-pair overload applies the same check: "two/二" is already present, so 0.
            Assert.Equal(0, mfs.InsertMemBy_Sqlite("two", "二", false, "英语", "中文简体", mem, Pwd));
            // Three entries remain: one/一, two/二 and one/壹.
            Assert.Equal(3, mfs.GetLoclMemCount("英语", "中文简体", mem, Pwd));

            TermFileSwrvice tfs = new TermFileSwrvice();
            string tb = InDir("t.uetb");
            // Term bases are created explicitly before the first insert; the test expects true on
            // success.
            Assert.True(tfs.CreateTerm(tb, "英语", "中文简体"));
            Assert.Equal(2, tfs.InsertTerm(list, "英语", "中文简体", tb));
            Assert.Equal(0, tfs.InsertTerm(list, "英语", "中文简体", tb));
            // Terms come back in insertion order, and the duplicate and empty-source pairs were
            // skipped here too.
            Assert.Equal(new[] { "one", "two" }, tfs.QueryTerm("英语", "中文简体", tb).Select(m => m.Orig));
        }

        [Fact]
        public void Entry_is_updated_by_id_and_deleted_by_its_text()
        {
            MemFileService mfs = new MemFileService();
            string mem = InDir("c.uetm");
            mfs.InsertMemBy_Sqlite(Pairs("apple", "苹果", "pear", "梨"), "英语", "中文简体", mem, Pwd);
            // With languages as arguments, GetLoaclMemPage returns the entries themselves; the
            // overload with only the path returns the table names instead.
            MemoryFields pear = mfs.GetLoaclMemPage("英语", "中文简体", mem, Pwd).Single(m => m.Orig == "pear");
            // Arguments are the new source, the new translation and the Exa flag, then the
            // language pair and the entry's Id, which selects the row.
            Assert.True(mfs.UpdataLoaclMem("pears", "梨子", true, "英语", "中文简体", pear.Id, mem, Pwd));
            MemoryFields changed = mfs.GetLoaclMemDate("英语", "中文简体", mem, Pwd).Single(m => m.Id == pear.Id);
            Assert.Equal("pears", changed.Orig);
            Assert.Equal("梨子", changed.Tran);
            Assert.True(changed.Exa);

            // 0 means every entry was deleted; an entry that is not there counts as not deleted.
            Assert.Equal(0, mfs.DeleteLocalMemLstBySouTran(Pairs("pears", "梨子"), "英语", "中文简体", mem, Pwd));
            // The same pair is gone after the first delete, so this call reports one entry not
            // deleted.
            Assert.Equal(1, mfs.DeleteLocalMemLstBySouTran(Pairs("pears", "梨子"), "英语", "中文简体", mem, Pwd));
            Assert.Equal(new[] { "apple" }, mfs.GetLoaclMemDate("英语", "中文简体", mem, Pwd).Select(m => m.Orig));

            TermFileSwrvice tfs = new TermFileSwrvice();
            string tb = InDir("c.uetb");
            tfs.InsertTerm(Pairs("memory", "记忆库"), "英语", "中文简体", tb);
            // Takes the Id of the only term so the update can address it directly.
            int id = tfs.QueryTerm("英语", "中文简体", tb)[0].Id;
            // Changes the translation and the note of that term; the source text is passed
            // unchanged.
            Assert.True(tfs.UpdataLoaclTermBy_ID(id, "英语", "中文简体", "memory", "翻译记忆库", tb, "note"));
            Assert.Equal("翻译记忆库", tfs.QueryTerm("英语", "中文简体", tb)[0].Tran);
            Assert.Equal("note", tfs.QueryTerm("英语", "中文简体", tb)[0].Notes);
            // Deletion matches on source and translation, so the updated translation has to be
            // given.
            Assert.Equal(0, tfs.DeleteTermLstBySouTran(Pairs("memory", "翻译记忆库"), "英语", "中文简体", tb));
            Assert.Empty(tfs.QueryTerm("英语", "中文简体", tb));
        }

        [Fact]
        public void Related_search_pages_and_terms_of_a_segment_are_found()
        {
            MemFileService mfs = new MemFileService();
            string mem = InDir("d.uetm");
            mfs.InsertMemBy_Sqlite(Pairs("a red cat", "红猫", "a dog", "狗", "the cat", "那只猫"), "英语", "中文简体", mem, Pwd);
            int count = mfs.GetLoclMemCount("英语", "中文简体", mem, Pwd);
            // The search ignores case: "CAT" finds both entries that contain "cat" and skips "a
            // dog". Passing 0 and the full count returns every hit.
            Assert.Equal(new[] { "a red cat", "the cat" }, mfs.GetloaclMemFuzzy("CAT", "英语", "中文简体", 0, count, mem, Pwd).Select(m => m.Orig));
            // Start 1 and length 1 skip the first hit and return the second, so the two numbers
            // page through the results.
            Assert.Equal(new[] { "the cat" }, mfs.GetloaclMemFuzzy("cat", "英语", "中文简体", 1, 1, mem, Pwd).Select(m => m.Orig));

            TermFileSwrvice tfs = new TermFileSwrvice();
            string tb = InDir("d.uetb");
            tfs.InsertTerm(Pairs("translation memory", "翻译记忆库", "memory", "记忆", "memory", "存储器", "glossary", "术语表"), "英语", "中文简体", tb);
            // Terms are found inside the sentence without regard to case. "translation memory" and
            // the shorter "memory" it contains are both reported, the longer first.
            List<SentenceResult> terms = tfs.GetLoaclTermBy_Souword("Open the Translation Memory first.", "英语", "中文简体", tb);
            Assert.Equal(new[] { "translation memory", "memory" }, terms.Select(t => t.SouWord));
            // The two translations of "memory" are grouped under one source term, in insertion
            // order.
            Assert.Equal(new[] { "记忆", "存储器" }, terms[1].TranWordLst.Select(w => w.TranWord));
        }

        [Fact]
        public void Text_files_import_in_both_layouts()
        {
            // The import dialog gives TXT (two lines a pair) or TXT_NORMAL (tab-separated); the export
            // dialogs' names for the same two layouts are the same values.
            Assert.True(TermType.Double == TermType.TXT && TermType.Diagonal == TermType.TXT && TermType.OneLIne == TermType.TXT
                && TermType.OrigTran == TermType.TXT && TermType.Bilingual == TermType.TXT);
            // These aliases let export code name a layout differently while the readers still see
            // only TXT or TXT_NORMAL.
            Assert.True(TermType.Single == TermType.TXT_NORMAL && TermType.Flat == TermType.TXT_NORMAL && TermType.PageBreak == TermType.TXT_NORMAL
                && TermType.Term == TermType.TXT_NORMAL && TermType.Tabseperated == TermType.TXT_NORMAL);

            // Two lines a pair, in GB2312.
            string twoLines = InDir("two.txt");
            // GB2312 text with a blank line between the pairs: the reader has to decode it and
            // skip the empty line, leaving two pairs.
            File.WriteAllText(twoLines, "Good morning.\r\n早上好。\r\n\r\nGood bye.\r\n再见。\r\n", Encoding.GetEncoding("gb2312"));
            string mem = InDir("e.uetm");
            XtraTermForm stacked = ImportDialog(twoLines, false, false);
            Assert.Equal(TermType.TXT, stacked.TT);
            // InsertTerm with a path reads the file in the layout the dialog chose and returns how
            // many pairs it stored.
            Assert.Equal(2, new MemFileService().InsertTerm(stacked.TermPath, "英语", "中文简体", stacked.TT, mem, Pwd));
            Assert.Equal(new[] { "早上好。", "再见。" }, new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd).Select(m => m.Tran));

            // Tab-separated, UTF-8.
            string tabbed = InDir("tab.txt");
            // The third line has no tab, so it yields no pair and the count stays at two.
            File.WriteAllText(tabbed, "term\t术语\nbase\t库\nno tab here\n", new UTF8Encoding(false));
            string tb = InDir("e.uetb");
            // Passing true for second switches the text import to the tab-separated layout.
            XtraTermForm sideBySide = ImportDialog(tabbed, false, true);
            Assert.Equal(TermType.TXT_NORMAL, sideBySide.TT);
            Assert.Equal(2, new TermFileSwrvice().InsertTerm(sideBySide.TermPath, "英语", "中文简体", sideBySide.TT, tb));
            Assert.Equal(new[] { "term", "base" }, new TermFileSwrvice().QueryTerm("英语", "中文简体", tb).Select(m => m.Orig));
        }

        [Fact]
        public void Excel_export_reads_back_in_either_column_order()
        {
            List<MemoryFields> list = Pairs("cat", "猫", "dog", "狗", "bird", "鸟");
            CreateExcel ce = new CreateExcel();
            string xlsx = InDir("out.xlsx");
            string xls = InDir("out.xls");
            // The count includes the header row.
            Assert.Equal(4, ce.DataTableToExcel(xlsx, ce.list2Datatable(list), "Sheet1", true));
            // The explicit generic argument gives the same table as the inferred call above; the
            // .xls file holds the same four rows (header plus three).
            Assert.Equal(4, ce.DataTableToExcel(xls, ce.list2Datatable<MemoryFields>(list), "Sheet1", true));

            string mem = InDir("f.uetm");
            // The default Excel layout reads the first column as source.
            XtraTermForm sourceFirst = ImportDialog(xlsx, true, false);
            // Three pairs from four rows: the header row is not imported.
            Assert.Equal(3, new MemFileService().InsertTerm(sourceFirst.TermPath, "英语", "中文简体", sourceFirst.TT, mem, Pwd));
            Assert.Equal(new[] { "cat", "dog", "bird" }, new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd).Select(m => m.Orig));

            // TXT_NORMAL: the translation column comes first.
            string tb = InDir("f.uetb");
            // The other Excel layout reads the translation column first.
            XtraTermForm translationFirst = ImportDialog(xls, true, true);
            Assert.Equal(TermType.TXT_NORMAL, translationFirst.TT);
            // Because the columns are swapped, the term base is opened Chinese to English, and its
            // source terms are the Chinese words.
            Assert.Equal(3, new TermFileSwrvice().InsertTerm(translationFirst.TermPath, "中文简体", "英语", translationFirst.TT, tb));
            Assert.Equal(new[] { "猫", "狗", "鸟" }, new TermFileSwrvice().QueryTerm("中文简体", "英语", tb).Select(m => m.Orig));
        }

        [Fact]
        public void Tmx_export_reads_back_with_language_names()
        {
            // The second source contains markup, to check that it survives XML escaping as plain
            // text.
            List<MemoryFields> list = Pairs("cat", "猫", "a <b>bold</b> dog", "狗");
            // Built as the forms build it.
            TMXSerializer tmx = new TMXSerializer { Version = "5.1" };
            // Header and per-unit properties follow the shape the export forms write.
            Header header = new Header { Creationtoolversion = "7.0", Creationtool = "Transmate" };
            header.LstProp.Add(new Prop() { Type = "x-TMName", Text = "英语_中文简体" });
            tmx.Header = header;
            tmx.Body = new TmxBody();
            foreach (MemoryFields m in list)
            {
                Tu tu = new Tu { Usagecount = "0" };
                tu.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                // ReplaceLangInverse turns the Chinese language name into its code, "en-us" for
                // English as the assert below shows.
                tu.LstTuv.Add(new Tuv() { Lang = fileconfig.ReplaceLangInverse("英语"), Seg = new Seg() { Text = m.Orig } });
                tu.LstTuv.Add(new Tuv() { Lang = fileconfig.ReplaceLangInverse("中文简体"), Seg = new Seg() { Text = m.Tran } });
                tmx.Body.LstTu.Add(tu);
            }
            string unicode = InDir("u.tmx");
            string utf8 = InDir("8.tmx");
            // The same document is saved once as Unicode and once as UTF-8; the reader has to open
            // both.
            YmXmlSerializer.SaveXmlAsUnicodeEncoding(unicode, tmx);
            YmXmlSerializer.SaveXml(utf8, tmx);
            Assert.Contains("xml:lang=\"en-us\"", File.ReadAllText(utf8));

            foreach (string file in new[] { unicode, utf8 })
            {
                List<TMX> read = new TMXFile().OpenTMX(file);
                Assert.Equal(2, read.Count);
                // The reader maps the codes back to the Chinese names the memories use.
                Assert.Equal("英语", read[0].Tu[0].Lang);
                Assert.Equal("中文简体", read[0].Tu[1].Lang);
                // The escaped markup comes back as literal text.
                Assert.Equal("a <b>bold</b> dog", read[1].Tu[0].SouWord);
            }

            // A TMX from elsewhere: xml:lang codes with a region, inline codes left out of the text.
            string other = InDir("other.tmx");
            // Region codes in upper case and inline codes in bpt, ept and ph elements: the reader
            // still maps EN-GB to English and drops the content of those elements from the segment
            // text.
            File.WriteAllText(other, "<?xml version=\"1.0\"?><tmx version=\"1.4\"><header srclang=\"EN-US\"/><body>"
                + "<tu><tuv xml:lang=\"EN-GB\"><seg>Press <bpt i=\"1\">&lt;b&gt;</bpt>OK<ept i=\"1\">&lt;/b&gt;</ept>.</seg></tuv>"
                + "<tuv xml:lang=\"zh-CN\"><seg>按<ph>&lt;br/&gt;</ph>确定。</seg></tuv></tu></body></tmx>");
            TMX unit = new TMXFile().OpenTMX(other).Single();
            Assert.Equal("英语", unit.Tu[0].Lang);
            Assert.Equal("Press OK.", unit.Tu[0].SouWord);
            Assert.Equal("按确定。", unit.Tu[1].SouWord);
        }

        [Fact]
        public void Tbx_file_reads_as_language_names()
        {
            // The shape the forms' TBX export writes.
            string tbx = InDir("g.tbx");
            // The first entry uses tig, the second ntig with termGrp and a bare "en" code. Both
            // put the Chinese langSet first.
            File.WriteAllText(tbx, "<?xml version=\"1.0\" encoding=\"utf-8\"?><martif type=\"TBX\" xml:lang=\"en\"><martifHeader/><text><body>"
                + "<termEntry id=\"c1\"><langSet xml:lang=\"zh-cn\"><tig><term>术语</term></tig></langSet><langSet xml:lang=\"en-us\"><tig><term>term</term></tig></langSet></termEntry>"
                + "<termEntry id=\"c2\"><langSet xml:lang=\"zh-cn\"><ntig><termGrp><term>库</term></termGrp></ntig></langSet><langSet xml:lang=\"en\"><tig><term>base</term></tig></langSet></termEntry>"
                + "</body></text></martif>", Encoding.UTF8);
            List<TMX> read = new TBXFile().OpenTMX(tbx);
            Assert.Equal(2, read.Count);
            // Languages come back in file order, and a bare "en" maps to English like "en-us".
            Assert.Equal(new[] { "中文简体", "英语" }, read[1].Tu.Select(t => t.Lang));
            Assert.Equal(new[] { "库", "base" }, read[1].Tu.Select(t => t.SouWord));

            string tb = InDir("g.uetb");
            List<MemoryFields> list = read.Select(t => new MemoryFields { Orig = t.Tu[0].SouWord, Tran = t.Tu[1].SouWord }).ToList();
            // The language pair is taken from the first entry, so the term base is Chinese to
            // English.
            Assert.Equal(2, new TermFileSwrvice().InsertTerm(list, read[0].Tu[0].Lang, read[0].Tu[1].Lang, tb));
            // The path-only overload lists table names, here built from the two codes joined by
            // "And".
            Assert.Equal(new[] { "zh-cnAnden-us" }, new TermFileSwrvice().GetLoaclMemPage(tb));
        }

        [Fact]
        public void Sdltm_memory_reads_into_a_memory()
        {
            string sdltm = InDir("h.sdltm");
            // Opening the connection creates the empty SQLite file at that path.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + sdltm + ";Version=3"))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    // A translation memory record with the en-US and zh-CN codes, and a units
                    // table whose rows point to it by id.
                    cmd.CommandText = "CREATE TABLE translation_memories(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, source_language TEXT, target_language TEXT);"
                        + "CREATE TABLE translation_units(id INTEGER PRIMARY KEY AUTOINCREMENT, translation_memory_id INT, source_hash INT, source_segment TEXT, target_hash INT, target_segment TEXT);"
                        + "INSERT INTO translation_memories(name, source_language, target_language) VALUES ('h', 'en-US', 'zh-CN');";
                    cmd.ExecuteNonQuery();
                    // Parameters carry the segment XML, so its quotes need no escaping in the SQL
                    // text.
                    cmd.CommandText = "INSERT INTO translation_units(translation_memory_id, source_hash, source_segment, target_hash, target_segment) VALUES (1, 0, @s, 0, @t)";
                    cmd.Parameters.AddWithValue("@s", SdlSegment("en-US", "Click ", "Save", "."));
                    cmd.Parameters.AddWithValue("@t", SdlSegment("zh-CN", "单击", "保存", "。"));
                    cmd.ExecuteNonQuery();
                }
            }
            List<TMX> read = new SDLTMFile().OpenSDLTM(sdltm);
            Assert.Single(read);
            Assert.Equal("英语", read[0].Tu[0].Lang);
            // The tag element between the pieces is dropped and the text pieces are joined: "Click
            // " + "Save" + ".".
            Assert.Equal("Click Save.", read[0].Tu[0].SouWord);
            Assert.Equal("中文简体", read[0].Tu[1].Lang);
            Assert.Equal("单击保存。", read[0].Tu[1].SouWord);

            string mem = InDir("h.uetm");
            // The read segments go into a memory like any other pair; the count 1 shows the pair
            // was stored.
            Assert.Equal(1, new MemFileService().InsertMemBy_Sqlite(Pairs(read[0].Tu[0].SouWord, read[0].Tu[1].SouWord), "英语", "中文简体", mem, Pwd));
        }

        /// <summary>
        /// Builds a segment as XML: one Text element per piece, with a Start tag element placed
        /// before the second piece. For ("en-US", "Click ", "Save", ".") the order is Text, Tag,
        /// Text, Text. Pieces are appended without escaping, so they must not contain XML special
        /// characters.
        /// </summary>
        private static string SdlSegment(string culture, params string[] texts)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-16\"?><Segment xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><Elements>");
            for (int i = 0; i < texts.Length; i++)
            {
                if (i == 1)
                {
                    sb.Append("<Tag><Type>Start</Type><Anchor>1</Anchor><TagID>1</TagID></Tag>");
                }
                sb.Append("<Text><Value>" + texts[i] + "</Value></Text>");
            }
            sb.Append("</Elements><CultureName>" + culture + "</CultureName></Segment>");
            return sb.ToString();
        }

        [Fact]
        public void Sdltb_term_base_reads_through_mdbtools()
        {
            string sdltb = InDir("i.sdltb");
            // Each string is one concept; the first has two Chinese terms, and the reader is
            // expected to take the first of them.
            JetFile.WriteConcepts(sdltb, new[]
            {
                "<cG><c>1</c><lG><l lang=\"EN\" type=\"English\"/><tG><t>source file</t></tG></lG><lG><l lang=\"ZH\" type=\"Chinese\"/><tG><t>源文件</t></tG><tG><t>原文件</t></tG></lG></cG>",
                "<cG><c>2</c><lG><l lang=\"EN-US\" type=\"English\"/><tG><t>glossary</t></tG></lG><lG><l lang=\"ZH-CN\" type=\"Chinese\"/><tG><t>术语表</t></tG></lG></cG>"
            });
            List<TMX> read = new SDLDBFile().GetSDLDb(sdltb);
            Assert.Equal(2, read.Count);
            // Short codes "EN" and "ZH" map to the same names as the region forms of the second
            // concept.
            Assert.Equal(new[] { "英语", "中文简体" }, read[0].Tu.Select(x => x.Lang));
            Assert.Equal(new[] { "source file", "源文件" }, read[0].Tu.Select(x => x.SouWord));
            Assert.Equal("术语表", read[1].Tu[1].SouWord);

            string tb = InDir("i.uetb");
            List<MemoryFields> list = read.Select(x => new MemoryFields { Orig = x.Tu[0].SouWord, Tran = x.Tu[1].SouWord }).ToList();
            // Both concepts become terms, each with its first Chinese term as the translation.
            Assert.Equal(2, new TermFileSwrvice().InsertTerm(list, "英语", "中文简体", tb));
        }

        [Fact]
        public void A_file_in_another_language_pair_matches_neither_language()
        {
            // The import forms compare Tu[0].Lang with the memory's source and target names; with
            // neither equal they leave Orig and Tran unset and show "导入失败，语言对选择错误".
            string tmx = InDir("j.tmx");
            File.WriteAllText(tmx, "<tmx version=\"1.4\"><body><tu><tuv xml:lang=\"en-US\"><seg>Yes</seg></tuv><tuv xml:lang=\"zh-CN\"><seg>是</seg></tuv></tu></body></tmx>");
            TMX unit = new TMXFile().OpenTMX(tmx).Single();
            // The memory's pair is German to Chinese while the file holds English to Chinese.
            string sou = "德语", tran = "中文简体";
            Assert.NotEqual(sou, unit.Tu[0].Lang);
            Assert.NotEqual(tran, unit.Tu[0].Lang);
            // The target language matches; only the source makes the pair wrong.
            Assert.Equal(tran, unit.Tu[1].Lang);

            // Entries left without text are not stored.
            List<MemoryFields> unset = new List<MemoryFields> { new MemoryFields { Id = 0 } };
            // An entry with neither source nor translation text is not stored, so the count is 0.
            Assert.Equal(0, new MemFileService().InsertMemBy_Sqlite(unset, sou, tran, InDir("j.uetm"), Pwd));
        }
    }

    /// <summary>
    /// Writes a minimal Access (Jet 4) database with an SDL MultiTerm "mtConcepts" table (conceptid, text),
    /// enough for mdbtools to read: header page, usage maps, MSysObjects and the table with its rows.
    /// </summary>
    internal static class JetFile
    {
        /// <summary>
        /// Every page of the built file is 4096 bytes; a page's start is its number times this
        /// size.
        /// </summary>
        private const int Pg = 4096;

        /// <summary>
        /// One column of a table definition: its type byte, name, and size in bytes for the
        /// fixed-width types.
        /// </summary>
        private class Col
        {
            public byte Type;
            public string Name;
            public int Size;
            /// <summary>
            /// Only these two types are fixed width here (sizes 2 and 4 in the definitions below);
            /// every other type goes in a row's variable area.
            /// </summary>
            public bool Fixed { get { return Type == 0x03 || Type == 0x04; } }
        }

        /// <summary>
        /// Lays out the pages in order: 0 header, 1 usage maps, 2 and 3 the catalog's definition
        /// and row, 4 and 5 mtConcepts' definition and rows. Each concept is stored inline with a
        /// 1-based conceptid.
        /// </summary>
        internal static void WriteConcepts(string path, IList<string> texts)
        {
            // Six zeroed pages; every byte not set below stays zero.
            byte[] file = new byte[Pg * 6];
            // Page 0: "Standard Jet DB", version 1 (Jet 4); the header block is stored RC4-encrypted with
            // the fixed key, and decrypts to zeros (no database key, no password).
            Encoding.ASCII.GetBytes("Standard Jet DB\0").CopyTo(file, 4);
            file[0x14] = 1;
            // RC4 is an XOR with a keystream, so encrypting the 128 zero bytes from 0x18 stores
            // the keystream itself, and decrypting with the same key gives the zeros back.
            Rc4(new byte[] { 0xc7, 0xda, 0x39, 0x6b }, file, 0x18, 128);

            // Page 1: usage maps of the two tables (type 0: start page, then a bitmap of pages).
            DataPage(file, 1, 0, new List<byte[]> { new byte[] { 0, 0, 0, 0, 0, 1 << 3 }, new byte[] { 0, 0, 0, 0, 0, 1 << 5 } });

            // The catalog table. The first map of page 1 marks page 3 (bit 3) and the second marks
            // page 5 (bit 5), the data pages of the two tables.
            Col[] sys =
            {
                new Col { Type = 0x04, Name = "Id", Size = 4 },
                new Col { Type = 0x0A, Name = "Name", Size = 510 },
                new Col { Type = 0x03, Name = "Type", Size = 2 },
                new Col { Type = 0x04, Name = "Flags", Size = 4 },
                new Col { Type = 0x0B, Name = "LvProp", Size = 0 }
            };
            // Page 2 holds the catalog definition with one row; the usage map value combines page
            // 1 with row 0 of that page.
            TableDef(file, 2, sys, 1, (1 << 8) | 0, 0x53);
            // The one catalog row names mtConcepts; its Id is 4, the same number as the page of
            // that table's definition. LvProp is null, so its mask bit stays clear.
            DataPage(file, 3, 2, new List<byte[]> { Row(sys, new object[] { 4, Encoding.Unicode.GetBytes("mtConcepts"), (short)1, 0, null }) });

            Col[] concepts =
            {
                new Col { Type = 0x04, Name = "conceptid", Size = 4 },
                new Col { Type = 0x0C, Name = "text", Size = 0 }
            };
            // Page 4 defines mtConcepts with one row per text and points to row 1 of page 1 as its
            // usage map.
            TableDef(file, 4, concepts, texts.Count, (1 << 8) | 1, 0x4e);
            List<byte[]> rows = new List<byte[]>();
            for (int i = 0; i < texts.Count; i++)
            {
                byte[] text = Encoding.Unicode.GetBytes(texts[i]);
                // A 12-byte header followed by the UTF-16 text, all kept inside the row.
                byte[] memo = new byte[12 + text.Length];
                // The byte length of the text with its top bit set; bytes 4 to 11 of the header
                // stay zero.
                BitConverter.GetBytes((uint)text.Length | 0x80000000).CopyTo(memo, 0);
                text.CopyTo(memo, 12);
                rows.Add(Row(concepts, new object[] { i + 1, memo }));
            }
            // All concept rows go to page 5, so their total size plus two bytes each for offsets
            // must fit below 4096 - 14 bytes.
            DataPage(file, 5, 4, rows);
            File.WriteAllBytes(path, file);
        }

        /// <summary>
        /// Little-endian 16-bit write: low byte first. Only the low 16 bits of v are kept.
        /// </summary>
        private static void Put16(byte[] b, int at, int v)
        {
            b[at] = (byte)v;
            b[at + 1] = (byte)(v >> 8);
        }

        private static void Put32(byte[] b, int at, int v)
        {
            // BitConverter writes in the machine's byte order; the layout assumes a little-endian
            // machine like Put16's order.
            BitConverter.GetBytes(v).CopyTo(b, at);
        }

        /// <summary>
        /// Standard RC4: the first loop mixes the key into a 256-byte state, the second XORs len
        /// keystream bytes over buf from start. Calling it twice with the same key restores the
        /// data.
        /// </summary>
        private static void Rc4(byte[] key, byte[] buf, int start, int len)
        {
            byte[] s = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + s[i] + key[i % key.Length]) & 0xff;
                byte t = s[i]; s[i] = s[j]; s[j] = t;
            }
            for (int n = 0, x = 0, y = 0; n < len; n++)
            {
                x = (x + 1) & 0xff;
                y = (y + s[x]) & 0xff;
                byte t = s[x]; s[x] = s[y]; s[y] = t;
                buf[start + n] ^= s[(s[x] + s[y]) & 0xff];
            }
        }

        /// <summary>A data page: rows stored from the end of the page, their offsets from byte 14.</summary>
        private static void DataPage(byte[] file, int page, int tableDefPage, List<byte[]> rows)
        {
            int b = page * Pg;
            file[b] = 0x01;
            file[b + 1] = 0x01;
            // Bytes 4 to 7 name the table definition page the rows belong to.
            Put32(file, b + 4, tableDefPage);
            // The row count sits at byte 12, and the two-byte offset table starts right after it
            // at 14.
            Put16(file, b + 12, rows.Count);
            int end = Pg;
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows are packed backward from the end of the page. Two 6-byte rows land at 4090
                // and 4084, with those offsets stored at 14 and 16.
                int start = end - rows[i].Length;
                rows[i].CopyTo(file, b + start);
                Put16(file, b + 14 + 2 * i, start);
                end = start;
            }
            // Free space is the gap between the offset table and the lowest row: for the two usage
            // map rows, 4084 - 18 = 4066.
            Put16(file, b + 2, end - (14 + 2 * rows.Count));
        }

        /// <summary>A table definition page: counts, usage map row, 25-byte column entries, then the names.</summary>
        private static void TableDef(byte[] file, int page, Col[] cols, int rowCount, int usageMap, byte tableType)
        {
            int b = page * Pg;
            file[b] = 0x02;
            file[b + 1] = 0x01;
            file[b + 2] = (byte)'V';
            file[b + 3] = (byte)'C';
            // Bytes 16 to 19 hold the table's row count.
            Put32(file, b + 16, rowCount);
            file[b + 40] = tableType;
            Put16(file, b + 41, cols.Length);
            // Bytes 43 to 44 hold the number of variable columns: 2 for the catalog (Name and
            // LvProp), 1 for mtConcepts.
            Put16(file, b + 43, cols.Count(c => !c.Fixed));
            Put16(file, b + 45, cols.Length);
            Put32(file, b + 55, usageMap);
            // The same usage map value is written at two places of the definition.
            Put32(file, b + 59, usageMap);
            // Column entries start at byte 63, 25 bytes each, followed by the names.
            int pos = b + 63;
            int fixedOffset = 0;
            int varIndex = 0;
            for (int i = 0; i < cols.Length; i++)
            {
                file[pos] = cols[i].Type;
                Put16(file, pos + 5, i);
                // Variable columns are numbered in their own sequence from 0, so Name gets 0 and
                // LvProp 1; fixed columns get 0 here.
                Put16(file, pos + 7, cols[i].Fixed ? 0 : varIndex++);
                Put16(file, pos + 9, i);
                // Bit 0x01 marks a fixed column; 0x02 is set on every column.
                file[pos + 15] = (byte)((cols[i].Fixed ? 0x01 : 0) | 0x02);
                // Fixed columns get running offsets in their area: for the catalog, Id at 0, Type
                // at 4 and Flags at 6.
                Put16(file, pos + 21, cols[i].Fixed ? fixedOffset : 0);
                Put16(file, pos + 23, cols[i].Size);
                if (cols[i].Fixed)
                {
                    fixedOffset += cols[i].Size;
                }
                pos += 25;
            }
            foreach (Col col in cols)
            {
                // Each name is stored as a two-byte byte length followed by its UTF-16 bytes.
                byte[] name = Encoding.Unicode.GetBytes(col.Name);
                Put16(file, pos, name.Length);
                name.CopyTo(file, pos + 2);
                pos += 2 + name.Length;
            }
            // Bytes 8 to 11 record the definition's length, measured from the page start to the
            // end of the last name.
            Put32(file, b + 8, pos - b);
        }

        /// <summary>
        /// A Jet 4 row: column count, fixed columns, variable columns, end offset, variable column offsets
        /// (last first), variable column count, null mask (bit set = not null).
        /// </summary>
        private static byte[] Row(Col[] cols, object[] values)
        {
            // Starts with the column count as two little-endian bytes.
            List<byte> row = new List<byte> { (byte)cols.Length, (byte)(cols.Length >> 8) };
            for (int i = 0; i < cols.Length; i++)
            {
                if (!cols[i].Fixed)
                {
                    continue;
                }
                // A short value gives 2 bytes and anything else an int's 4 bytes, cut to the
                // column size. A null fixed value is written as zeros and only its mask bit marks
                // it null.
                byte[] v = values[i] is short ? BitConverter.GetBytes((short)values[i]) : BitConverter.GetBytes(values[i] == null ? 0 : (int)values[i]);
                row.AddRange(v.Take(cols[i].Size));
            }
            List<int> offsets = new List<int>();
            for (int i = 0; i < cols.Length; i++)
            {
                if (cols[i].Fixed)
                {
                    continue;
                }
                // A variable column's offset is its position from the start of the row, even when
                // the value is null and takes no bytes.
                offsets.Add(row.Count);
                if (values[i] != null)
                {
                    row.AddRange((byte[])values[i]);
                }
            }
            // The end of the data, written before the offsets. For one concept, 2 count bytes + 4
            // id bytes + memo gives eod = 6 + 12 + text length.
            int eod = row.Count;
            row.Add((byte)eod);
            row.Add((byte)(eod >> 8));
            // Offsets are written last column first, followed by the variable column count.
            for (int i = offsets.Count - 1; i >= 0; i--)
            {
                row.Add((byte)offsets[i]);
                row.Add((byte)(offsets[i] >> 8));
            }
            row.Add((byte)offsets.Count);
            row.Add((byte)(offsets.Count >> 8));
            // One bit per column, rounded up to whole bytes: both tables here need one byte, and
            // the concept row's mask is 0b11.
            byte[] mask = new byte[(cols.Length + 7) / 8];
            for (int i = 0; i < cols.Length; i++)
            {
                if (values[i] != null)
                {
                    mask[i / 8] |= (byte)(1 << (i % 8));
                }
            }
            row.AddRange(mask);
            return row.ToArray();
        }
    }
}
