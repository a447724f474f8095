using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// Word文档（.docx；.doc、.wps先转为.docx）
    /// </summary>
    public class Wordfile : ABSFile
    {
        protected override bool IsRich
        {
            get { return true; }
        }

        /// <summary>
        /// 取得可用OpenXml打开的.docx：.doc、.wps经Aspose.Words转换
        /// </summary>
        private static string ToDocx(string filename)
        {
            if (Path.GetExtension(filename).ToLower() == ".docx")
            {
                return filename;
            }
            string docx = TempFile(".docx");
            new Aspose.Words.Document(filename).Save(docx);
            return docx;
        }

        /// <summary>
        /// 正文中的全部段落（含表格中的段落），导入与导出按同一顺序编号
        /// </summary>
        private static List<Paragraph> Paragraphs(WordprocessingDocument doc)
        {
            return doc.MainDocumentPart.Document.Body.Descendants<Paragraph>().ToList();
        }

        /// <summary>
        /// 段落自身（不含文本框中嵌套段落）的含文字的Run
        /// </summary>
        private static List<Run> TextRuns(Paragraph p)
        {
            return p.Descendants<Run>()
                .Where(r => r.Ancestors<Paragraph>().FirstOrDefault() == p
                            && r.ChildElements.Any(c => c is Text || c is TabChar || c is Break || c is CarriageReturn))
                .ToList();
        }

        protected override List<List<RunText>> ReadParagraphs(string filename, TransmateDataLst lst)
        {
            var result = new List<List<RunText>>();
            using (var doc = WordprocessingDocument.Open(ToDocx(filename), false))
            {
                foreach (var p in Paragraphs(doc))
                {
                    var runs = new List<RunText>();
                    foreach (var run in TextRuns(p))
                    {
                        string style = RunStyle(run.RunProperties);
                        string link = LinkOf(doc.MainDocumentPart, run);
                        foreach (var c in run.ChildElements)
                        {
                            if (c is Text) runs.Add(new RunText(((Text)c).Text, style, link));
                            else if (c is TabChar) runs.Add(new RunText("\t", style, link));
                            else if (c is Break || c is CarriageReturn) runs.Add(new RunText("\n", style, link));
                        }
                    }
                    result.Add(runs);
                    foreach (var link in p.Elements<Hyperlink>())
                    {
                        var text = link.InnerText.Trim();
                        if (text.Length > 0 && !lst.Link.Contains(text))
                        {
                            lst.Link.Add(text);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Run所在超链接的地址：外部链接为其关系中的地址，文档内链接为“#书签名”；不在超链接中为null
        /// </summary>
        private static string LinkOf(MainDocumentPart part, Run run)
        {
            var link = run.Ancestors<Hyperlink>().FirstOrDefault();
            if (link == null)
            {
                return null;
            }
            var rel = link.Id == null ? null : part.HyperlinkRelationships.FirstOrDefault(r => r.Id == link.Id.Value);
            if (rel != null)
            {
                return rel.Uri.OriginalString;
            }
            return link.Anchor == null ? null : "#" + link.Anchor.Value;
        }

        /// <summary>
        /// 指向地址的空超链接：外部地址用已有的或新加的关系，“#书签名”为文档内链接
        /// </summary>
        private static Hyperlink NewHyperlink(MainDocumentPart part, string href)
        {
            if (href.StartsWith("#"))
            {
                return new Hyperlink { Anchor = href.Substring(1) };
            }
            var rel = part.HyperlinkRelationships.FirstOrDefault(r => r.Uri.OriginalString == href)
                      ?? part.AddHyperlinkRelationship(new Uri(href, UriKind.RelativeOrAbsolute), true);
            return new Hyperlink { Id = rel.Id, History = true };
        }

        /// <summary>
        /// Run格式转为CSS
        /// </summary>
        private static string RunStyle(RunProperties rp)
        {
            if (rp == null)
            {
                return string.Empty;
            }
            var css = new List<string>();
            if (rp.RunFonts != null)
            {
                string font = rp.RunFonts.EastAsia ?? rp.RunFonts.Ascii ?? rp.RunFonts.HighAnsi;
                if (!string.IsNullOrEmpty(font)) css.Add("font-family:" + font);
            }
            if (rp.FontSize != null && rp.FontSize.Val != null)
            {
                double half;
                if (double.TryParse(rp.FontSize.Val.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out half))
                    css.Add("font-size:" + (half / 2).ToString(CultureInfo.InvariantCulture) + "pt");
            }
            if (rp.Bold != null && (rp.Bold.Val == null || rp.Bold.Val.Value)) css.Add("font-weight:bold");
            if (rp.Italic != null && (rp.Italic.Val == null || rp.Italic.Val.Value)) css.Add("font-style:italic");
            if (rp.Underline != null && (rp.Underline.Val == null || rp.Underline.Val.Value != UnderlineValues.None)) css.Add("text-decoration:underline");
            if (rp.Color != null && rp.Color.Val != null && rp.Color.Val.Value != "auto") css.Add("color:#" + rp.Color.Val.Value);
            if (rp.VerticalTextAlignment != null && rp.VerticalTextAlignment.Val != null)
            {
                if (rp.VerticalTextAlignment.Val.Value == VerticalPositionValues.Superscript) css.Add("vertical-align:super");
                if (rp.VerticalTextAlignment.Val.Value == VerticalPositionValues.Subscript) css.Add("vertical-align:sub");
            }
            return string.Join(";", css);
        }

        /// <summary>
        /// HTML（或纯文本）转为Run，格式以baseProps为底，HTML中写明的格式覆盖它；
        /// 给出part时<a href>中的Run放在指向同一地址的超链接中
        /// </summary>
        private static List<OpenXmlElement> HtmlToWordRuns(string html, RunProperties baseProps, MainDocumentPart part = null)
        {
            var runs = new List<OpenXmlElement>();
            Hyperlink link = null;
            string linkHref = null;
            foreach (var piece in HtmlToRuns(html))
            {
                var run = new Run();
                var rp = baseProps == null ? new RunProperties() : (RunProperties)baseProps.CloneNode(true);
                var css = piece.Value;
                string value;
                if (css.TryGetValue("font-weight", out value))
                    rp.Bold = value == "bold" || value == "bolder" || value.StartsWith("6") || value.StartsWith("7") || value.StartsWith("8") || value.StartsWith("9") ? new Bold() : null;
                if (css.TryGetValue("font-style", out value))
                    rp.Italic = value == "italic" || value == "oblique" ? new Italic() : null;
                if (css.TryGetValue("text-decoration", out value))
                    rp.Underline = value.Contains("underline") ? new Underline { Val = UnderlineValues.Single } : null;
                if (css.TryGetValue("vertical-align", out value))
                    rp.VerticalTextAlignment = value == "super" ? new VerticalTextAlignment { Val = VerticalPositionValues.Superscript }
                        : value == "sub" ? new VerticalTextAlignment { Val = VerticalPositionValues.Subscript } : null;
                var color = CssColor(css, "color");
                if (color != null) rp.Color = new Color { Val = color };
                var font = CssFontFamily(css);
                if (font != null) rp.RunFonts = new RunFonts { Ascii = font, HighAnsi = font, EastAsia = font };
                var size = CssFontSize(css);
                if (size != null) rp.FontSize = new FontSize { Val = ((int)Math.Round(size.Value * 2)).ToString(CultureInfo.InvariantCulture) };
                if (rp.HasChildren)
                {
                    run.AppendChild(rp);
                }
                var parts = piece.Key.Split('\n');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i > 0) run.AppendChild(new Break());
                    if (parts[i].Length > 0) run.AppendChild(new Text(parts[i]) { Space = SpaceProcessingModeValues.Preserve });
                }
                string href;
                if (part == null || !css.TryGetValue("href", out href) || href.Length == 0)
                {
                    runs.Add(run);
                    linkHref = null;
                    continue;
                }
                if (href != linkHref)
                {
                    runs.Add(link = NewHyperlink(part, href));
                    linkHref = href;
                }
                link.AppendChild(run);
            }
            return runs;
        }

        protected override bool ExportTarget(string path, TransmateDataLst data, int filterIndex)
        {
            string docx = filterIndex == 2 ? TempFile(".docx") : path;
            File.Copy(ToDocx(data.SouFilename), docx, true);
            var groups = ByParagraph(data);
            using (var doc = WordprocessingDocument.Open(docx, true))
            {
                var paragraphs = Paragraphs(doc);
                for (int i = 0; i < paragraphs.Count; i++)
                {
                    List<TransmateData> items;
                    if (!groups.TryGetValue(i, out items))
                    {
                        continue;
                    }
                    var runs = TextRuns(paragraphs[i]);
                    if (runs.Count == 0)
                    {
                        continue;
                    }
                    // 译文的格式以第一个不在超链接中的Run为底
                    var baseProps = (runs.FirstOrDefault(r => !r.Ancestors<Hyperlink>().Any()) ?? runs[0]).RunProperties;
                    var newRuns = new List<OpenXmlElement>();
                    for (int j = 0; j < items.Count; j++)
                    {
                        if (j > 0 && Separator(data, items[j - 1], items[j]).Length > 0)
                        {
                            newRuns.AddRange(HtmlToWordRuns(" ", baseProps));
                        }
                        newRuns.AddRange(HtmlToWordRuns(TranslationOf(items[j]), baseProps, doc.MainDocumentPart));
                    }
                    // 译文放在段落这一级：第一个Run在超链接中时放在那个超链接之前
                    OpenXmlElement first = (OpenXmlElement)runs[0].Ancestors<Hyperlink>().FirstOrDefault() ?? runs[0];
                    foreach (var run in newRuns)
                    {
                        first.InsertBeforeSelf(run);
                    }
                    foreach (var run in runs)
                    {
                        run.Remove();
                    }
                    // 原文超链接中的文字已删去，不留空的超链接
                    foreach (var emptyLink in paragraphs[i].Descendants<Hyperlink>().Where(h => !h.Descendants<Run>().Any()).ToList())
                    {
                        emptyLink.Remove();
                    }
                }
                doc.MainDocumentPart.Document.Save();
            }
            if (filterIndex == 2)
            {
                new Aspose.Words.Document(docx).Save(path);
            }
            return File.Exists(path);
        }

        protected override bool ExportBilingual(string path, TransmateDataLst data, int filterIndex)
        {
            string docx = filterIndex == 2 ? TempFile(".docx") : path;
            WriteTable(docx, data, true, data.SouTranOrder, data.Number1, data.Number2);
            if (filterIndex == 2)
            {
                new Aspose.Words.Document(docx).Save(path);
            }
            return File.Exists(path);
        }

        /// <summary>
        /// 写一个两列表格的Word文档：首行为列名，之后每个句段一行
        /// </summary>
        /// <param name="docx">保存位置（.docx）</param>
        /// <param name="data">句段</param>
        /// <param name="rich">是否保留格式</param>
        /// <param name="order">0 原文在左，1 译文在左</param>
        /// <param name="souWidth">原文列宽（百分比，0为平分）</param>
        /// <param name="tranWidth">译文列宽（百分比，0为平分）</param>
        /// <returns>写入的句段数</returns>
        internal static int WriteTable(string docx, TransmateDataLst data, bool rich, int order, int souWidth, int tranWidth)
        {
            if (souWidth <= 0 || tranWidth <= 0)
            {
                souWidth = tranWidth = 50;
            }
            const int totalTwips = 9000;
            int w1 = totalTwips * souWidth / (souWidth + tranWidth);
            int w2 = totalTwips - w1;
            if (order == 1)
            {
                int w = w1;
                w1 = w2;
                w2 = w;
            }
            var table = new Table();
            var border = new TableBorders(
                new TopBorder { Val = BorderValues.Single, Size = 4 },
                new LeftBorder { Val = BorderValues.Single, Size = 4 },
                new BottomBorder { Val = BorderValues.Single, Size = 4 },
                new RightBorder { Val = BorderValues.Single, Size = 4 },
                new InsideHorizontalBorder { Val = BorderValues.Single, Size = 4 },
                new InsideVerticalBorder { Val = BorderValues.Single, Size = 4 });
            table.AppendChild(new TableProperties(new TableWidth { Width = totalTwips.ToString(), Type = TableWidthUnitValues.Dxa }, border));
            table.AppendChild(new TableGrid(new GridColumn { Width = w1.ToString() }, new GridColumn { Width = w2.ToString() }));

            string souHead = "原文";
            string tranHead = "译文";
            table.AppendChild(Row(order == 1 ? tranHead : souHead, order == 1 ? souHead : tranHead, w1, w2, false));
            int count = 0;
            foreach (TransmateData item in data)
            {
                string sou = rich ? item.SouWord : item.SouWordPlainText;
                string tran = rich ? item.TranWord : item.TranWordPlainText;
                table.AppendChild(Row(order == 1 ? tran : sou, order == 1 ? sou : tran, w1, w2, rich));
                count++;
            }
            using (var doc = WordprocessingDocument.Create(docx, WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                main.Document = new Document(new Body(table, new Paragraph()));
                main.Document.Save();
            }
            return count;
        }

        private static TableRow Row(string left, string right, int w1, int w2, bool rich)
        {
            return new TableRow(Cell(left, w1, rich), Cell(right, w2, rich));
        }

        private static TableCell Cell(string text, int width, bool rich)
        {
            var p = new Paragraph();
            if (rich)
            {
                foreach (var run in HtmlToWordRuns(text, null))
                {
                    p.AppendChild(run);
                }
            }
            else
            {
                var lines = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
                var run = new Run();
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0) run.AppendChild(new Break());
                    run.AppendChild(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                }
                p.AppendChild(run);
            }
            return new TableCell(new TableCellProperties(new TableCellWidth { Width = width.ToString(), Type = TableWidthUnitValues.Dxa }), p);
        }

        /// <summary>
        /// 读取外部审校的Word表格：按行依次给出每个单元格的文字（首行为列名），没有表格时为空
        /// </summary>
        public static List<string> OpenWordBilingual(string filename)
        {
            var result = new List<string>();
            using (var doc = WordprocessingDocument.Open(ToDocx(filename), false))
            {
                var table = doc.MainDocumentPart.Document.Body.Descendants<Table>().FirstOrDefault();
                if (table == null)
                {
                    return result;
                }
                foreach (var row in table.Elements<TableRow>())
                {
                    foreach (var cell in row.Elements<TableCell>())
                    {
                        result.Add(string.Join("\r\n", cell.Elements<Paragraph>().Select(CellParagraphText)));
                    }
                }
            }
            return result;
        }

        private static string CellParagraphText(Paragraph p)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var run in TextRuns(p))
            {
                foreach (var c in run.ChildElements)
                {
                    if (c is Text) sb.Append(((Text)c).Text);
                    else if (c is TabChar) sb.Append('\t');
                    else if (c is Break || c is CarriageReturn) sb.Append("\r\n");
                }
            }
            return sb.ToString();
        }
    }
}
