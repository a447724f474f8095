/*
 * Tests the document converters and the segment list they produce. Each test builds a small source
 * with the OpenXml SDK or as plain text. Convert picks an ABSFile subclass by extension and
 * segments the source into a TransmateDataLst under a per-file project folder. Translate fills in
 * targets by matching source plain text. Export writes the result, which is read back with the
 * SDK, NPOI or XmlDocument. Further tests cover the .utx save and reopen, bilingual and review
 * tables, word counts, status JSON, and the extension and language maps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Transmate.Tests
{
    /// <summary>
    /// The bilingual document model and the file converters, driven the way TranslationForm.OpenFile,
    /// Save and Daochu drive them: fileconfig picks the ABSFile type, OpenFile segments the source into
    /// the project, the caller copies the source beside the .utx, Export writes target or bilingual.
    /// </summary>
    public class DocumentModelTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test, since xUnit creates a fresh class instance per test; it
        /// holds the sources and exports.
        /// </summary>
        private readonly string dir;
        /// <summary>
        /// The ProjectPath handed to converters; each source gets a subfolder here for its .utx and
        /// copied source.
        /// </summary>
        private readonly string project;

        public DocumentModelTests()
        {
            dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            project = Directory.CreateDirectory(Path.Combine(dir, "P1")).FullName;
        }

        public void Dispose()
        {
            // Cleanup errors are swallowed so that a file still held open does not add a second
            // failure.
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        /// <summary>
        /// As TranslationForm.OpenFile: converter by extension, ProjectPath, OpenFile, then the source
        /// is copied into the per-file folder where SouFilename says it belongs.
        /// </summary>
        private TransmateDataLst Convert(string path)
        {
            Type type = fileconfig.GetFileStyle(Path.GetExtension(path).ToLower());
            // A null type means the extension has no converter, as with .pdf below.
            Assert.NotNull(type);
            var t = (ABSFile)Activator.CreateInstance(type);
            t.ProjectPath = project;
            TransmateDataLst lst = t.OpenFile(path);
            // OpenFile names where the source belongs but does not put it there; the copy below
            // does, and Export picks its converter from SouFilename's extension.
            Assert.False(File.Exists(lst.SouFilename));
            Assert.True(File.Exists(lst.UtxFileName));
            Assert.True(File.Exists(lst.Preview));
            Assert.Equal(Path.GetDirectoryName(lst.UtxFileName), Path.GetDirectoryName(lst.SouFilename));
            File.Copy(path, lst.SouFilename);
            // The Txt test later changes TranLang, which alters how translated sentences are
            // joined.
            lst.SouLang = "英语";
            lst.TranLang = "中文简体";
            return lst;
        }

        private static void Translate(TransmateDataLst lst, Dictionary<string, string> translations)
        {
            foreach (var item in lst)
            {
                string tran;
                // Matched on plain text, so segments whose SouWord is HTML still match. Segments
                // missing from the dictionary stay untranslated and export their source text.
                if (translations.TryGetValue(item.SouWordPlainText, out tran))
                {
                    item.TranWord = tran;
                }
            }
        }

        private string Export(TransmateDataLst lst, string name, bool issou)
        {
            // No ToLower here; GetFileStyle is shown below to accept upper-case extensions.
            Type type = fileconfig.GetFileStyle(Path.GetExtension(lst.SouFilename));
            var t = (ABSFile)Activator.CreateInstance(type);
            string path = Path.Combine(dir, name);
            // issou true writes the bilingual table, as in the bilingual test; false writes the
            // translated document.
            Assert.True(t.Export(path, lst, 1, false, issou));
            return path;
        }

        private static W.Paragraph WordParagraph(string text, bool bold = false)
        {
            var run = new W.Run();
            if (bold)
            {
                run.AppendChild(new W.RunProperties(new W.Bold()));
            }
            // Preserve keeps the trailing space of "Hello world. ", which separates it from the
            // bold run in the same paragraph.
            run.AppendChild(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve });
            return new W.Paragraph(run);
        }

        private string MakeDocx(string name)
        {
            string path = Path.Combine(dir, name);
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                var p1 = WordParagraph("Hello world. ");
                p1.AppendChild(new W.Run(new W.RunProperties(new W.Bold()), new W.Text("Bold text.")));
                // The body runs: a two-run paragraph, an empty paragraph, a one-cell table, then a
                // final paragraph. That makes paragraph indexes 0 to 3, and index 1 yields no
                // segment.
                var table = new W.Table(new W.TableProperties(), new W.TableGrid(new W.GridColumn { Width = "5000" }), new W.TableRow(new W.TableCell(WordParagraph("In a cell."))));
                main.Document = new W.Document(new W.Body(p1, new W.Paragraph(), table, WordParagraph("Last one.")));
                main.Document.Save();
            }
            return path;
        }

        private static List<string> DocxParagraphs(string path)
        {
            using (var doc = WordprocessingDocument.Open(path, false))
            {
                // Descendants includes the paragraph inside the table cell, so list positions
                // match the paragraph indexes the tests use.
                return doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText).ToList();
            }
        }

        [Fact]
        public void Docx_is_segmented_with_formatting_and_exported_with_translations_in_place()
        {
            TransmateDataLst lst = Convert(MakeDocx("a.docx"));
            Assert.Equal(new[] { "Hello world.", "Bold text.", "In a cell.", "Last one." }, lst.Select(t => t.SouWordPlainText));
            // Both sentences of the first paragraph share 0. The empty paragraph still uses index
            // 1, so the cell is 2 and the last paragraph 3.
            Assert.Equal(new[] { 0, 0, 2, 3 }, lst.Select(t => t.ParagraphIndex));
            // Run formatting becomes inline CSS in the segment's HTML; a plain run carries no bold
            // style.
            Assert.Contains("font-weight:bold", lst[1].SouWord);
            Assert.DoesNotContain("font-weight:bold", lst[0].SouWord);
            // Separators are normalised before comparing. The folder must be project/a, named
            // after the source without its extension.
            Assert.Equal(Path.Combine(project, "a").Replace('/', '\\'), Path.GetDirectoryName(lst.UtxFileName).Replace('/', '\\'));

            // A translation may be plain text or HTML; the bold span must come back as a bold run.
            Translate(lst, new Dictionary<string, string> { { "Hello world.", "你好，世界。" }, { "Bold text.", "<p><span style=\"font-weight:bold\">粗体字。</span></p>" }, { "In a cell.", "在单元格中。" } });
            string output = Export(lst, "a_译文.docx", false);

            var paragraphs = DocxParagraphs(output);
            // Two segments of paragraph 0 land in the same paragraph with no space between them,
            // since the target is Chinese.
            Assert.Equal("你好，世界。粗体字。", paragraphs[0]);
            Assert.Equal("在单元格中。", paragraphs[2]);
            Assert.Equal("Last one.", paragraphs[3]);
            using (var doc = WordprocessingDocument.Open(output, false))
            {
                // The output must validate against the schema, not merely open.
                Assert.Empty(new OpenXmlValidator().Validate(doc));
                var bold = doc.MainDocumentPart.Document.Body.Descendants<W.Run>().Single(r => r.InnerText == "粗体字。");
                Assert.NotNull(bold.RunProperties.Bold);
            }
        }

        [Fact]
        public void Xlsx_text_cells_are_segmented_and_exported_with_translations()
        {
            string path = Path.Combine(dir, "b.xlsx");
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart();
                wb.Workbook = new S.Workbook();
                var sst = wb.AddNewPart<SharedStringTablePart>();
                // Shared strings: A1 uses item 0 (two sentences) and A2 uses item 1; B1 is a plain
                // numeric cell.
                sst.SharedStringTable = new S.SharedStringTable(new S.SharedStringItem(new S.Text("First cell. Second sentence.")), new S.SharedStringItem(new S.Text("Other cell.")));
                var ws = wb.AddNewPart<WorksheetPart>();
                ws.Worksheet = new S.Worksheet(new S.SheetData(
                    new S.Row(new S.Cell { CellReference = "A1", DataType = S.CellValues.SharedString, CellValue = new S.CellValue("0") },
                              new S.Cell { CellReference = "B1", CellValue = new S.CellValue("42") }) { RowIndex = 1 },
                    new S.Row(new S.Cell { CellReference = "A2", DataType = S.CellValues.SharedString, CellValue = new S.CellValue("1") }) { RowIndex = 2 }) );
                wb.Workbook.AppendChild(new S.Sheets(new S.Sheet { Name = "Sheet1", SheetId = 1, Id = wb.GetIdOfPart(ws) }));
                wb.Workbook.Save();
            }
            TransmateDataLst lst = Convert(path);
            // The two-sentence cell gives two segments, and the numeric cell gives none.
            Assert.Equal(new[] { "First cell.", "Second sentence.", "Other cell." }, lst.Select(t => t.SouWordPlainText));

            Translate(lst, new Dictionary<string, string> { { "First cell.", "第一格。" }, { "Second sentence.", "第二句。" }, { "Other cell.", "另一格。" } });
            string output = Export(lst, "b_译文.xlsx", false);

            using (var doc = SpreadsheetDocument.Open(output, false))
            {
                Assert.Empty(new OpenXmlValidator().Validate(doc));
            }
            // NPOI serves as a second reader of the same bytes, independent of the OpenXml SDK.
            var wbOut = NPOI.SS.UserModel.WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(output)));
            var sheet = wbOut.GetSheetAt(0);
            Assert.Equal("第一格。第二句。", sheet.GetRow(0).GetCell(0).StringCellValue);
            // The numeric cell passes through the export unchanged.
            Assert.Equal(42, sheet.GetRow(0).GetCell(1).NumericCellValue);
            Assert.Equal("另一格。", sheet.GetRow(1).GetCell(0).StringCellValue);
        }

        [Fact]
        public void Pptx_paragraphs_are_segmented_and_exported_with_translations()
        {
            string path = Path.Combine(dir, "c.pptx");
            using (var doc = PresentationDocument.Create(path, PresentationDocumentType.Presentation))
            {
                var pres = doc.AddPresentationPart();
                pres.Presentation = new P.Presentation();
                var slide = pres.AddNewPart<SlidePart>();
                slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(
                    new P.NonVisualGroupShapeProperties(new P.NonVisualDrawingProperties { Id = 1, Name = "" }, new P.NonVisualGroupShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()),
                    new P.GroupShapeProperties(),
                    new P.Shape(new P.NonVisualShapeProperties(new P.NonVisualDrawingProperties { Id = 2, Name = "Title" }, new P.NonVisualShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()),
                        new P.ShapeProperties(),
                        new P.TextBody(new A.BodyProperties(), new A.ListStyle(),
                            new A.Paragraph(new A.Run(new A.RunProperties { Bold = true, FontSize = 2400 }, new A.Text("Slide title."))),
                            new A.Paragraph(new A.Run(new A.RunProperties(), new A.Text("Body text. More text."))))))));
                // PresentationML requires slide ids of at least 256.
                pres.Presentation.SlideIdList = new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = pres.GetIdOfPart(slide) });
                pres.Presentation.Save();
            }
            TransmateDataLst lst = Convert(path);
            Assert.Equal(new[] { "Slide title.", "Body text.", "More text." }, lst.Select(t => t.SouWordPlainText));
            // FontSize is in hundredths of a point, so 2400 becomes 24pt in the segment style.
            Assert.Contains("font-size:24pt", lst[0].SouWord);

            Translate(lst, new Dictionary<string, string> { { "Slide title.", "标题。" }, { "Body text.", "正文。" } });
            string output = Export(lst, "c_译文.pptx", false);

            using (var doc = PresentationDocument.Open(output, false))
            {
                var texts = doc.PresentationPart.SlideParts.Single().Slide.Descendants<A.Paragraph>().Select(p => p.InnerText).ToList();
                // The untranslated sentence keeps its source text.
                Assert.Equal(new[] { "标题。", "正文。More text." }, texts);
            }
        }

        [Fact]
        public void Txt_lines_are_segmented_and_exported_in_the_source_encoding()
        {
            string path = Path.Combine(dir, "d.txt");
            var gb2312 = Encoding.GetEncoding("GB2312");
            // Written in GB2312 so the test can check that the export keeps the source encoding.
            File.WriteAllText(path, "第一句。第二句。\r\n\r\n最后一行", gb2312);
            TransmateDataLst lst = Convert(path);
            // Txt segments are plain text with no HTML. The blank line takes paragraph index 1 and
            // yields no segment.
            Assert.Equal(new[] { "第一句。", "第二句。", "最后一行" }, lst.Select(t => t.SouWord));
            Assert.Equal(new[] { 0, 0, 2 }, lst.Select(t => t.ParagraphIndex));

            Translate(lst, new Dictionary<string, string> { { "第一句。", "First." }, { "第二句。", "Second." }, { "最后一行", "Last line" } });
            lst.TranLang = "英语";
            string output = Export(lst, "d_译文.txt", false);
            // CRLF breaks and the blank line survive the export.
            Assert.Equal("First. Second.\r\n\r\nLast line", File.ReadAllText(output, gb2312));
        }

        [Fact]
        public void Xml_text_nodes_are_segmented_and_exported_in_place()
        {
            string path = Path.Combine(dir, "e.xml");
            // The whitespace-only element yields no segment, and CDATA text is segmented like
            // ordinary text.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><root><item id=\"1\">Open the file. Save it.</item><item id=\"2\"><![CDATA[Close.]]></item><empty>  </empty></root>");
            TransmateDataLst lst = Convert(path);
            Assert.Equal(new[] { "Open the file.", "Save it.", "Close." }, lst.Select(t => t.SouWord));

            Translate(lst, new Dictionary<string, string> { { "Close.", "关闭。" } });
            string output = Export(lst, "e_译文.xml", false);
            var doc = new XmlDocument();
            doc.Load(output);
            // Untranslated sentences keep the space between them, though Chinese translations get none.
            Assert.Equal("Open the file. Save it.", doc.SelectSingleNode("//item[@id='1']").InnerText);
            Assert.Equal("关闭。", doc.SelectSingleNode("//item[@id='2']").InnerText);
        }

        [Fact]
        public void Utx_written_by_saveutx_opens_again_with_the_same_segments()
        {
            TransmateDataLst lst = Convert(MakeDocx("f.docx"));
            // Litepath and Rowindex are set so the round trip can show they are stored in the
            // .utx.
            lst.Litepath = Path.Combine(project, "FileInformation.ueprj");
            lst.Rowindex = 2;
            // HTML with an escaped ampersand; the plain text read back must contain a literal '&'.
            lst[0].TranWord = "<span>你好 &amp; 世界。</span>";
            lst[0].TranStatus = TransStatusHelper.UpdateTranStatus(lst[0].TranStatus, "已完成");
            lst[2].Annotation = "注释";
            ABSFile.saveutx(lst);

            // The program's readers take the head as the first child of the first node (no XML declaration).
            var xml = new XmlDocument();
            xml.Load(lst.UtxFileName);
            XmlNode head = xml.ChildNodes[0].ChildNodes[0];
            Assert.Equal("head", head.Name);
            Assert.Equal("英语", head.Attributes["SourceLanguage"].Value);
            Assert.Equal(lst.SouFilename, head.Attributes["SourceDocumentPath"].Value);

            // The .utx converter from the same extension map reopens the saved project file.
            var utx = (ABSFile)Activator.CreateInstance(fileconfig.GetFileStyle(".utx"));
            TransmateDataLst back = utx.OpenFile(lst.UtxFileName);
            Assert.Equal(lst.Count, back.Count);
            Assert.Equal(lst.Select(t => t.SouWord), back.Select(t => t.SouWord));
            Assert.Equal(lst.Select(t => t.ParagraphIndex), back.Select(t => t.ParagraphIndex));
            Assert.Equal("你好 & 世界。", back[0].TranWordPlainText);
            Assert.Contains("\"TranStatus\":\"已完成\"", back[0].TranStatus);
            // A segment given no status reads back as 未翻译.
            Assert.Contains("\"TranStatus\":\"未翻译\"", back[1].TranStatus);
            Assert.Equal("注释", back[2].Annotation);
            Assert.Equal(2, back.Rowindex);
            Assert.Equal("中文简体", back.TranLang);
            Assert.Equal(lst.Litepath, back.Litepath);
            Assert.Equal(lst.Preview, back.Preview);
        }

        [Fact]
        public void Bilingual_export_and_external_review_table_read_back_in_column_order()
        {
            TransmateDataLst lst = Convert(MakeDocx("g.docx"));
            Translate(lst, new Dictionary<string, string> { { "Hello world.", "你好，世界。" }, { "Last one.", "最后一句。" } });

            // Bilingual file: columns in the order chosen in XtrSelectTable (1 = translation first).
            lst.Number1 = 40;
            lst.Number2 = 60;
            lst.SouTranOrder = 1;
            string bilingual = Export(lst, "g_双语对照.docx", true);
            using (var doc = WordprocessingDocument.Open(bilingual, false))
            {
                Assert.Empty(new OpenXmlValidator().Validate(doc));
            }
            // Returns every table cell in row order, header row first, so n segments give 2 × (n +
            // 1) cells.
            List<string> cells = Wordfile.OpenWordBilingual(bilingual);
            // With SouTranOrder 1, each row starts with the translation, header included.
            Assert.Equal(new[] { "译文", "原文", "你好，世界。", "Hello world." }, cells.Take(4));
            Assert.Equal(2 * (lst.Count + 1), cells.Count);

            // External review table: source then translation, read back as TranslationForm.OpenExcel pairs them.
            string review = Path.Combine(dir, "g_外部审校.docx");
            // Returns the number of rows written, one per segment.
            Assert.Equal(lst.Count, new ContrastFile().CreateTableToExcel(review, lst));
            cells = Wordfile.OpenWordBilingual(review);
            Assert.Equal(new[] { "原文", "译文" }, cells.Take(2));
            for (int i = 0; i < lst.Count; i++)
            {
                // Row i + 1 holds the source at 2 + 2i and the translation at 3 + 2i.
                Assert.Equal(lst[i].SouWordPlainText, cells[2 + 2 * i]);
                Assert.Equal(lst[i].TranWordPlainText, cells[3 + 2 * i]);
            }
        }

        [Fact]
        public void Word_count_counts_words_and_cjk_characters_and_translated_segments_by_type()
        {
            var lst = new TransmateDataLst
            {
                new TransmateData { SouWord = "<span style=\"font-weight:bold\">Hello, world 你好。</span>" },
                new TransmateData { SouWord = "Two words", TranWord = "两个词" },
                new TransmateData { SouWord = "Done here", TranWord = "完成" }
            };
            // Only this segment counts for WordCountType.Translated.
            lst[2].StateTranslation = true;

            // Traced from the asserts: SouWordSum covers all sources (5 + 2 + 2 = 9). With InBack,
            // TarWordSum matches the source words of segments that have a TranWord (2 + 2 = 4),
            // and TraWordSum matches their translations' characters (3 + 2 = 5). With Translated,
            // only the marked segment counts, giving 2 and 2.
            WordCount back = lst.GetWrodCount(WordCountType.InBack, false, true);
            // "Hello," "world" "你" "好" "。" = 5, then 2 and 2.
            Assert.Equal(9, back.SouWordSum);
            Assert.Equal(4, back.TarWordSum);
            Assert.Equal(5, back.TraWordSum);

            WordCount done = lst.GetWrodCount(WordCountType.Translated, false, true);
            Assert.Equal(9, done.SouWordSum);
            Assert.Equal(2, done.TarWordSum);
            Assert.Equal(2, done.TraWordSum);
        }

        [Fact]
        public void Status_json_is_compact_with_unescaped_chinese_as_the_editor_filter_expects()
        {
            string json = new Status("未翻译", "", "", "", "").JsonSerializer();
            // Chinese stays unescaped, with no space after the colon, so a substring match finds
            // it.
            Assert.Contains("\"TranStatus\":\"未翻译\"", json);
            string warned = TransStatusHelper.UpdateErrorStatusAndInfo(json, "Warning", "漏译");
            Status status = warned.JsonDeserialize<Status>();
            Assert.Equal("未翻译", status.TranStatus);
            Assert.Equal("Warning", status.ErrorStatus);
            Assert.Equal("漏译", status.ErrorInfo);
            // Invalid JSON yields null instead of throwing.
            Assert.Null("not json".JsonDeserialize<Status>());
        }

        [Fact]
        public void Unsupported_extension_has_no_converter_and_languages_map_both_ways()
        {
            Assert.Null(fileconfig.GetFileStyle(".pdf"));
            // The extension lookup ignores case.
            Assert.Equal(typeof(Wordfile), fileconfig.GetFileStyle(".DOCX"));
            // ReplaceLangInverse maps a program name to a culture code, and ReplaceLang maps a
            // code to a name in any case; EN-GB also maps to 英语.
            Assert.Equal("zh-cn", fileconfig.ReplaceLangInverse("中文简体"));
            Assert.Equal("en-us", fileconfig.ReplaceLangInverse("英语"));
            Assert.Equal("英语", fileconfig.ReplaceLang("EN-GB"));
            Assert.Equal("日语", fileconfig.ReplaceLang("ja-jp"));
        }

        [Fact]
        public void Doc_source_is_converted_through_the_aspose_stand_in_and_exported_as_doc()
        {
            string docx = MakeDocx("h.docx");
            string doc = Path.Combine(dir, "h.doc");
            // The docx is saved as .doc through the Aspose.Words Document API to give the .doc
            // converter its input.
            new Aspose.Words.Document(docx).Save(doc);
            TransmateDataLst lst = Convert(doc);
            Assert.Equal(new[] { "Hello world.", "Bold text.", "In a cell.", "Last one." }, lst.Select(t => t.SouWordPlainText));
            // The editor shows the .utx of a .wps as plain text, so its segments carry no HTML.
            File.Copy(doc, Path.Combine(dir, "k.wps"));
            Assert.Equal("Bold text.", Convert(Path.Combine(dir, "k.wps"))[1].SouWord);

            Translate(lst, new Dictionary<string, string> { { "Last one.", "最后一句。" } });
            var t = new Wordfile();
            string output = Path.Combine(dir, "h_译文.doc");
            // Wordfile is called directly for .doc output, with 2 where the docx exports pass 1.
            Assert.True(t.Export(output, lst, 2, false, false));
            string check = Path.Combine(dir, "check.docx");
            // Converted back to docx so the text can be read with the OpenXml SDK.
            new Aspose.Words.Document(output).Save(check);
            Assert.Contains("最后一句。", DocxParagraphs(check));
        }
    }
}
