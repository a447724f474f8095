/*
 * Reads Excel workbooks into paragraphs of styled runs, one paragraph per text cell, and writes
 * translations back. Translations go either into a copy of the source workbook or into a new
 * two-column bilingual sheet. .xlsx goes through OpenXml and every other extension through NPOI's
 * WorkbookFactory. Reading and exporting both enumerate cells with the same TextCells walk, so a
 * cell's list index is the paragraph number that ByParagraph's groups are keyed on. Any change to
 * that walk must therefore hold for both directions. When the source format and the chosen output
 * format differ, the export writes a temporary file in the source format and converts it with
 * ConvertOffice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// Excel工作簿（.xlsx用OpenXml；.xls、.et用NPOI），每个文字单元格为一段
    /// </summary>
    public class Excelfile : ABSFile
    {
        protected override bool IsRich
        {
            get { return true; }
        }

        private static bool IsXlsx(string filename)
        {
            // The comparison ignores case, so ".XLSX" counts too; .xls, .et and any other
            // extension go down the NPOI path.
            return Path.GetExtension(filename).ToLower() == ".xlsx";
        }

        #region xlsx

        /// <summary>
        /// 各工作表中的文字单元格，导入与导出按同一顺序编号
        /// </summary>
        private static List<Cell> TextCells(SpreadsheetDocument doc)
        {
            // Sheets are taken in workbook order and cells in document order within each
            // worksheet; that order is the paragraph numbering.
            var cells = new List<Cell>();
            var wbPart = doc.WorkbookPart;
            foreach (var sheet in wbPart.Workbook.Sheets.Elements<Sheet>())
            {
                // A sheet whose relationship does not resolve to a WorksheetPart, such as a
                // chartsheet, yields null here and is skipped.
                var wsPart = wbPart.GetPartById(sheet.Id) as WorksheetPart;
                if (wsPart == null)
                {
                    continue;
                }
                // Only shared-string and inline-string cells count; cells with no DataType,
                // numbers, booleans and formula results are left out and never renumber the text
                // cells.
                cells.AddRange(wsPart.Worksheet.Descendants<Cell>().Where(c => c.DataType != null
                    && (c.DataType.Value == CellValues.SharedString || c.DataType.Value == CellValues.InlineString)));
            }
            return cells;
        }

        /// <summary>
        /// Returns the runs of one cell, taken from the shared string table or from its inline
        /// string. An unusable cell gives an empty list, so it still occupies its slot in the
        /// numbering.
        /// </summary>
        private static List<RunText> CellRuns(Cell cell, List<SharedStringItem> sst)
        {
            DocumentFormat.OpenXml.OpenXmlElement item;
            if (cell.DataType.Value == CellValues.SharedString)
            {
                int index;
                // A missing value, an unparsable index, an absent shared string table or an index
                // past its end gives an empty paragraph instead of an exception.
                if (cell.CellValue == null || !int.TryParse(cell.CellValue.Text, out index) || sst == null || index >= sst.Count)
                {
                    return new List<RunText>();
                }
                item = sst[index];
            }
            else
            {
                item = cell.InlineString;
            }
            var runs = new List<RunText>();
            if (item == null)
            {
                return runs;
            }
            // A plain item has no r elements, only direct t text, which becomes a single unstyled
            // run. A rich item gives one run per r and its direct text is not read.
            var richRuns = item.Elements<Run>().ToList();
            if (richRuns.Count == 0)
            {
                runs.Add(new RunText(string.Concat(item.Elements<Text>().Select(t => t.Text)), string.Empty));
            }
            foreach (var run in richRuns)
            {
                runs.Add(new RunText(run.Text == null ? string.Empty : run.Text.Text, RunStyle(run.RunProperties)));
            }
            return runs;
        }

        /// <summary>
        /// Builds a CSS-like string joined by ";", for example bold 11pt Calibri gives
        /// "font-family:Calibri;font-size:11pt;font-weight:bold". Properties that are absent add
        /// nothing.
        /// </summary>
        private static string RunStyle(RunProperties rp)
        {
            if (rp == null)
            {
                return string.Empty;
            }
            var css = new List<string>();
            var font = rp.Elements<RunFont>().FirstOrDefault();
            if (font != null && font.Val != null) css.Add("font-family:" + font.Val.Value);
            var size = rp.Elements<FontSize>().FirstOrDefault();
            if (size != null && size.Val != null) css.Add("font-size:" + size.Val.Value.ToString(CultureInfo.InvariantCulture) + "pt");
            var bold = rp.Elements<Bold>().FirstOrDefault();
            // A b element with no val attribute means bold is on; only an explicit false turns it
            // off. The same applies to italic below.
            if (bold != null && (bold.Val == null || bold.Val.Value)) css.Add("font-weight:bold");
            var italic = rp.Elements<Italic>().FirstOrDefault();
            if (italic != null && (italic.Val == null || italic.Val.Value)) css.Add("font-style:italic");
            if (rp.Elements<Underline>().Any()) css.Add("text-decoration:underline");
            var color = rp.Elements<Color>().FirstOrDefault();
            // Only 8-digit ARGB values are used and the alpha pair is dropped, so "FFFF0000"
            // becomes "color:#FF0000". Theme and indexed colours add nothing.
            if (color != null && color.Rgb != null && color.Rgb.Value.Length == 8) css.Add("color:#" + color.Rgb.Value.Substring(2));
            return string.Join(";", css);
        }

        #endregion

        #region xls

        /// <summary>
        /// 各工作表中的文字单元格（NPOI），导入与导出按同一顺序编号
        /// </summary>
        private static List<ICell> TextCells(IWorkbook wb)
        {
            // Rows come as NPOI enumerates them for each sheet, in sheet order. Only cells typed
            // String count, so formula cells with text results are not text cells here.
            var cells = new List<ICell>();
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                foreach (IRow row in wb.GetSheetAt(s))
                {
                    cells.AddRange(row.Cells.Where(c => c.CellType == NPOI.SS.UserModel.CellType.String));
                }
            }
            return cells;
        }

        private static IWorkbook OpenWorkbook(string filename)
        {
            // The stream is read-only and closed once the workbook is built, so the source file is
            // never written through this object.
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                return WorkbookFactory.Create(fs);
            }
        }

        /// <summary>
        /// An NPOI cell has one font, so the whole cell becomes a single run with this style. The
        /// size is always present, for example "font-size:11pt", and is written with the invariant
        /// culture so the decimal mark is a dot.
        /// </summary>
        private static string CellStyle(IWorkbook wb, ICell cell)
        {
            var font = cell.CellStyle.GetFont(wb);
            var css = new List<string>();
            if (!string.IsNullOrEmpty(font.FontName)) css.Add("font-family:" + font.FontName);
            css.Add("font-size:" + font.FontHeightInPoints.ToString(CultureInfo.InvariantCulture) + "pt");
            if (font.IsBold) css.Add("font-weight:bold");
            if (font.IsItalic) css.Add("font-style:italic");
            if (font.Underline != FontUnderlineType.None) css.Add("text-decoration:underline");
            return string.Join(";", css);
        }

        #endregion

        protected override List<List<RunText>> ReadParagraphs(string filename, TransmateDataLst lst)
        {
            var result = new List<List<RunText>>();
            if (IsXlsx(filename))
            {
                using (var doc = SpreadsheetDocument.Open(filename, false))
                {
                    var sstPart = doc.WorkbookPart.SharedStringTablePart;
                    // The shared strings are listed once for indexed lookup. Without a shared
                    // string part, sst stays null and shared-string cells read as empty.
                    var sst = sstPart == null ? null : sstPart.SharedStringTable.Elements<SharedStringItem>().ToList();
                    foreach (var cell in TextCells(doc))
                    {
                        result.Add(CellRuns(cell, sst));
                    }
                }
            }
            else
            {
                var wb = OpenWorkbook(filename);
                foreach (var cell in TextCells(wb))
                {
                    result.Add(new List<RunText> { new RunText(cell.StringCellValue ?? string.Empty, CellStyle(wb, cell)) });
                }
            }
            return result;
        }

        protected override bool ExportTarget(string path, TransmateDataLst data, int filterIndex)
        {
            var groups = ByParagraph(data);
            bool sourceXlsx = IsXlsx(data.SouFilename);
            bool targetXlsx = filterIndex != 2;
            // filterIndex 2 asks for .xls and anything else for .xlsx. When source and target
            // formats match, the file is written straight to path. For example, an .xlsx source
            // with filterIndex 2 is first written to a temporary .xlsx, then converted into path.
            string output = sourceXlsx == targetXlsx ? path : TempFile(sourceXlsx ? ".xlsx" : ".xls");
            if (sourceXlsx)
            {
                // Edits are made on an overwriting copy, so the source workbook itself stays
                // unchanged.
                File.Copy(data.SouFilename, output, true);
                using (var doc = SpreadsheetDocument.Open(output, true))
                {
                    var cells = TextCells(doc);
                    for (int i = 0; i < cells.Count; i++)
                    {
                        List<TransmateData> items;
                        // Cells without translated segments keep their original content and
                        // formatting.
                        if (groups.TryGetValue(i, out items))
                        {
                            // The value is cleared and the type switched to inline string, so the
                            // cell no longer points at its shared-string index. The old shared
                            // string stays in the table, and any rich runs collapse into one text
                            // element. Space Preserve keeps leading and trailing spaces.
                            cells[i].CellValue = null;
                            cells[i].DataType = CellValues.InlineString;
                            cells[i].InlineString = new InlineString(new Text(ParagraphTranslation(items, data)) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
                        }
                    }
                    // Each worksheet DOM is saved explicitly so the edits reach the package before
                    // it is disposed.
                    foreach (var wsPart in doc.WorkbookPart.WorksheetParts)
                    {
                        wsPart.Worksheet.Save();
                    }
                }
            }
            else
            {
                var wb = OpenWorkbook(data.SouFilename);
                var cells = TextCells(wb);
                for (int i = 0; i < cells.Count; i++)
                {
                    List<TransmateData> items;
                    if (groups.TryGetValue(i, out items))
                    {
                        // SetCellValue replaces only the text, so the cell style and the rest of
                        // the workbook stay as read.
                        cells[i].SetCellValue(ParagraphTranslation(items, data));
                    }
                }
                using (var fs = new FileStream(output, FileMode.Create, FileAccess.Write))
                {
                    wb.Write(fs);
                }
            }
            if (output != path)
            {
                ConvertOffice(output, path);
            }
            // Success is judged only by a file existing at path after writing or converting.
            return File.Exists(path);
        }

        protected override bool ExportBilingual(string path, TransmateDataLst data, int filterIndex)
        {
            // filterIndex 2 builds an HSSF (.xls) workbook and any other value builds an XSSF
            // (.xlsx) workbook. The layout is a header row plus one plain-text row per segment.
            IWorkbook wb = filterIndex == 2 ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            int souWidth = data.Number1, tranWidth = data.Number2;
            // If either percentage is zero or negative, both become 50 for an even split.
            if (souWidth <= 0 || tranWidth <= 0)
            {
                souWidth = tranWidth = 50;
            }
            // SouTranOrder 1 puts the translation in column 0 and the source in column 1, for the
            // header and every row alike.
            bool tranFirst = data.SouTranOrder == 1;
            // 列宽按百分比折算，两列合计约80个字符宽
            sheet.SetColumnWidth(tranFirst ? 1 : 0, Math.Min(255, 80 * souWidth / (souWidth + tranWidth)) * 256);
            // With Number1 30 and Number2 70, the source column gets 80*30/100 = 24 characters and
            // this column 80*70/100 = 56, with integer division truncating. NPOI widths are in
            // 1/256 of a character, hence the multiplication, and each width is capped at 255
            // characters.
            sheet.SetColumnWidth(tranFirst ? 0 : 1, Math.Min(255, 80 * tranWidth / (souWidth + tranWidth)) * 256);
            var head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue(tranFirst ? "译文" : "原文");
            head.CreateCell(1).SetCellValue(tranFirst ? "原文" : "译文");
            for (int i = 0; i < data.Count; i++)
            {
                // Data rows start at 1 because row 0 holds the header.
                var row = sheet.CreateRow(i + 1);
                row.CreateCell(0).SetCellValue(tranFirst ? data[i].TranWordPlainText : data[i].SouWordPlainText);
                row.CreateCell(1).SetCellValue(tranFirst ? data[i].SouWordPlainText : data[i].TranWordPlainText);
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                wb.Write(fs);
            }
            return File.Exists(path);
        }
    }
}
