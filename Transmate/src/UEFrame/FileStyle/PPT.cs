/*
 * Reads PowerPoint slides into paragraphs of styled runs, one per DrawingML paragraph. It writes
 * translations into a copy of the presentation, either replacing each paragraph's text or placing
 * a translated copy beside it for bilingual output. Files not ending in .pptx are converted to a
 * temporary .pptx with ConvertOffice first. Paragraphs walks the slides in SlideIdList order for
 * both reading and export, so a list index equals the paragraph number used by ByParagraph's
 * groups. filterIndex 2 builds a temporary .pptx and converts it into the target path.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;
using A = DocumentFormat.OpenXml.Drawing;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// PowerPoint演示文稿（.pptx；.ppt先转为.pptx），幻灯片中的每个文字段落为一段
    /// </summary>
    public class PPT : ABSFile
    {
        protected override bool IsRich
        {
            get { return true; }
        }

        private static string ToPptx(string filename)
        {
            // Each call on a non-.pptx file converts it again into a new temporary file.
            if (Path.GetExtension(filename).ToLower() == ".pptx")
            {
                return filename;
            }
            string pptx = TempFile(".pptx");
            ConvertOffice(filename, pptx);
            return pptx;
        }

        /// <summary>
        /// 按幻灯片顺序给出全部文字段落，导入与导出按同一顺序编号
        /// </summary>
        private static List<A.Paragraph> Paragraphs(PresentationDocument doc)
        {
            var result = new List<A.Paragraph>();
            var part = doc.PresentationPart;
            // A presentation without a slide list yields no paragraphs at all.
            if (part.Presentation.SlideIdList == null)
            {
                return result;
            }
            foreach (var slideId in part.Presentation.SlideIdList.Elements<SlideId>())
            {
                var slidePart = part.GetPartById(slideId.RelationshipId) as SlidePart;
                if (slidePart != null)
                {
                    // Only the slide part is searched, so layouts, masters and notes are neither
                    // read nor translated. Descendants still reaches paragraphs inside tables and
                    // group shapes.
                    result.AddRange(slidePart.Slide.Descendants<A.Paragraph>());
                }
            }
            return result;
        }

        private static string RunStyle(A.RunProperties rp)
        {
            if (rp == null)
            {
                return string.Empty;
            }
            var css = new List<string>();
            // The East Asian font is preferred, with the Latin font as fallback. A typeface
            // starting with "+" refers to a theme font and is left out.
            var font = rp.GetFirstChild<A.EastAsianFont>() as A.TextFontType ?? rp.GetFirstChild<A.LatinFont>();
            if (font != null && font.Typeface != null && !font.Typeface.Value.StartsWith("+")) css.Add("font-family:" + font.Typeface.Value);
            // Sizes are stored in hundredths of a point, so 1800 becomes "font-size:18pt".
            if (rp.FontSize != null) css.Add("font-size:" + (rp.FontSize.Value / 100.0).ToString(CultureInfo.InvariantCulture) + "pt");
            if (rp.Bold != null && rp.Bold.Value) css.Add("font-weight:bold");
            if (rp.Italic != null && rp.Italic.Value) css.Add("font-style:italic");
            if (rp.Underline != null && rp.Underline.Value != A.TextUnderlineValues.None) css.Add("text-decoration:underline");
            var fill = rp.GetFirstChild<A.SolidFill>();
            // Only an explicit RGB fill gives a colour; scheme colours add nothing.
            if (fill != null && fill.RgbColorModelHex != null && fill.RgbColorModelHex.Val != null) css.Add("color:#" + fill.RgbColorModelHex.Val.Value);
            return string.Join(";", css);
        }

        protected override List<List<RunText>> ReadParagraphs(string filename, TransmateDataLst lst)
        {
            var result = new List<List<RunText>>();
            using (var doc = PresentationDocument.Open(ToPptx(filename), false))
            {
                foreach (var p in Paragraphs(doc))
                {
                    var runs = new List<RunText>();
                    // Runs keep their text and style, and a line break becomes a "\n" run. Other
                    // children, such as fields, are skipped, and a paragraph with no runs still
                    // adds an empty entry to keep the numbering.
                    foreach (var child in p.ChildElements)
                    {
                        var run = child as A.Run;
                        if (run != null)
                        {
                            runs.Add(new RunText(run.Text == null ? string.Empty : run.Text.Text, RunStyle(run.RunProperties)));
                        }
                        else if (child is A.Break)
                        {
                            runs.Add(new RunText("\n", string.Empty));
                        }
                    }
                    result.Add(runs);
                }
            }
            return result;
        }

        /// <summary>
        /// 把段落中的文字换为text，格式取第一个文字段的格式
        /// </summary>
        private static void SetParagraphText(A.Paragraph p, string text)
        {
            var runs = p.Elements<A.Run>().ToList();
            // A paragraph without runs is left unchanged even when a translation exists for it.
            if (runs.Count == 0)
            {
                return;
            }
            var first = runs[0];
            foreach (var run in runs.Skip(1))
            {
                run.Remove();
            }
            foreach (var br in p.Elements<A.Break>().ToList())
            {
                br.Remove();
            }
            // All breaks are removed, so newlines in the translation become spaces. "\r\n" is
            // collapsed first so that it gives one space, not two: "a\r\nb" becomes "a b".
            first.Text = new A.Text(text.Replace("\r\n", "\n").Replace('\n', ' '));
        }

        private bool Export(string path, TransmateDataLst data, int filterIndex, bool bilingual)
        {
            string pptx = filterIndex == 2 ? TempFile(".pptx") : path;
            // The copy overwrites any existing file; for a non-.pptx source, ToPptx supplies a
            // freshly converted temporary .pptx to copy.
            File.Copy(ToPptx(data.SouFilename), pptx, true);
            var groups = ByParagraph(data);
            using (var doc = PresentationDocument.Open(pptx, true))
            {
                // The list is captured before any copies are inserted, so the bilingual inserts do
                // not shift the indexes of later source paragraphs.
                var paragraphs = Paragraphs(doc);
                for (int i = 0; i < paragraphs.Count; i++)
                {
                    List<TransmateData> items;
                    if (!groups.TryGetValue(i, out items))
                    {
                        continue;
                    }
                    var p = paragraphs[i];
                    if (bilingual)
                    {
                        // 上下对照：原文段落与译文段落相邻，SouTranOrder为1时译文在前
                        var copy = (A.Paragraph)p.CloneNode(true);
                        SetParagraphText(copy, ParagraphTranslation(items, data));
                        if (data.SouTranOrder == 1)
                            p.InsertBeforeSelf(copy);
                        else
                            p.InsertAfterSelf(copy);
                    }
                    else
                    {
                        SetParagraphText(p, ParagraphTranslation(items, data));
                    }
                }
                foreach (var slidePart in doc.PresentationPart.SlideParts)
                {
                    // Each slide DOM is saved explicitly so the edits reach the package before it
                    // is disposed.
                    slidePart.Slide.Save();
                }
            }
            if (filterIndex == 2)
            {
                ConvertOffice(pptx, path);
            }
            return File.Exists(path);
        }

        protected override bool ExportTarget(string path, TransmateDataLst data, int filterIndex)
        {
            return Export(path, data, filterIndex, false);
        }

        protected override bool ExportBilingual(string path, TransmateDataLst data, int filterIndex)
        {
            return Export(path, data, filterIndex, true);
        }
    }
}
