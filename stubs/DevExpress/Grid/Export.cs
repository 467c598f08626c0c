// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Export of the shown columns and rows as the view shows them (band captions in a first header row).</summary>
    public partial class ColumnView
    {
        public void ExportToCsv(string filePath)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string[] line in ExportTable())
                sb.AppendLine(string.Join(",", line.Select(CsvField)));
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }

        public void ExportToHtml(string filePath)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(Name) + "</title></head><body>");
            sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\" style=\"border-collapse:collapse\">");
            List<string[]> table = ExportTable();
            int headerRows = HeaderRowCount;
            for (int r = 0; r < table.Count; r++)
            {
                string tag = r < headerRows ? "th" : "td";
                sb.Append("<tr>");
                for (int c = 0; c < table[r].Length; c++)
                {
                    int span = r < headerRows - 1 ? SpanAt(table[r], c) : 1;
                    sb.Append("<" + tag + (span > 1 ? " colspan=\"" + span + "\"" : string.Empty) + ">" + WebUtility.HtmlEncode(table[r][c]) + "</" + tag + ">");
                    c += span - 1;
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }

        public void ExportToXlsx(string filePath)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = doc.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                WorksheetPart sheetPart = workbook.AddNewPart<WorksheetPart>();
                SheetData data = new SheetData();
                sheetPart.Worksheet = new Worksheet(data);
                List<string[]> table = ExportTable();
                for (int r = 0; r < table.Count; r++)
                {
                    Row row = new Row();
                    foreach (string text in table[r])
                    {
                        double number = 0;
                        // Each cell's type is guessed from its shown text: only text that parses
                        // as a number in the current culture becomes a number cell, and everything
                        // else, dates included, is written as a string. The DevExpress data-aware
                        // export instead writes each cell from its value and type.
                        bool numeric = r >= HeaderRowCount && double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out number);
                        row.Append(numeric
                            ? new Cell { DataType = CellValues.Number, CellValue = new CellValue(number) }
                            : new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? string.Empty)) });
                    }
                    data.Append(row);
                }
                workbook.Workbook.AppendChild(new Sheets()).Append(new Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet1" });
            }
        }

        public void ExportToPdf(string filePath)
        {
            PdfExportFonts.Register();
            List<string[]> table = ExportTable();
            int cols = table.Count == 0 ? 0 : table[0].Length;
            PdfDocument doc = new PdfDocument();
            // No flate streams at all: PDFsharp 6.2.4 writes them here with a wrong check sum.
            doc.Options.NoCompression = true;
            doc.Options.CompressContentStreams = false;
            const double margin = 36, rowHeight = 18, fontSize = 9;
            PdfPage page = null;
            XGraphics g = null;
            double y = 0, colWidth = 0;
            for (int r = 0; r < table.Count; r++)
            {
                if (page == null || y + rowHeight > page.Height.Point - margin)
                {
                    g?.Dispose();
                    page = doc.AddPage();
                    page.Orientation = cols > 6 ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
                    g = XGraphics.FromPdfPage(page);
                    y = margin;
                    colWidth = cols == 0 ? 0 : (page.Width.Point - 2 * margin) / cols;
                }
                for (int c = 0; c < cols; c++)
                {
                    int span = r < HeaderRowCount - 1 ? SpanAt(table[r], c) : 1;
                    XRect cell = new XRect(margin + c * colWidth, y, colWidth * span, rowHeight);
                    if (r < HeaderRowCount)
                        g.DrawRectangle(XBrushes.Gainsboro, cell);
                    g.DrawRectangle(XPens.Gray, cell);
                    PdfExportFonts.DrawText(g, table[r][c], fontSize, new XRect(cell.X + 2, cell.Y, cell.Width - 4, cell.Height));
                    c += span - 1;
                }
                y += rowHeight;
            }
            if (page == null)
                doc.AddPage();
            g?.Dispose();
            doc.Save(filePath);
        }

        /// <summary>1, or 2 when a first row of band captions goes above the column captions.</summary>
        private int HeaderRowCount
        {
            get
            {
                BandedGridView banded = this as BandedGridView;
                return banded != null && banded.Bands.Count > 0 ? 2 : 1;
            }
        }

        /// <summary>Header rows, then one line of cell texts per row.</summary>
        private List<string[]> ExportTable()
        {
            List<GridColumn> columns = ShownColumns.Count > 0 ? ShownColumns : Columns.Where(c => c.Visible).OrderBy(c => c.SortKey).ToList();
            List<string[]> table = new List<string[]>();
            BandedGridView banded = this as BandedGridView;
            if (HeaderRowCount == 2)
            {
                string[] bandLine = new string[columns.Count];
                GridBand last = null;
                for (int i = 0; i < columns.Count; i++)
                {
                    GridBand band = banded.BandOf(columns[i]);
                    bandLine[i] = band != null && band != last ? band.Caption : string.Empty;
                    last = band;
                }
                table.Add(bandLine);
            }
            table.Add(columns.Select(c => c.Caption ?? string.Empty).ToArray());
            for (int r = 0; r < RowCount; r++)
            {
                table.Add(columns.Select(c =>
                {
                    object value = CellValue(r, c);
                    return c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(value) : (value == null || value is DBNull ? string.Empty : Convert.ToString(value));
                }).ToArray());
            }
            return table;
        }

        /// <summary>How many cells a band caption spans: itself and the empty cells after it.</summary>
        private static int SpanAt(string[] line, int index)
        {
            int span = 1;
            while (index + span < line.Length && string.IsNullOrEmpty(line[index + span]) && !string.IsNullOrEmpty(line[index]))
                span++;
            return span;
        }

        private static string CsvField(string text)
        {
            text = text ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
    }

    /// <summary>
    /// Fonts for the PDF export: a Latin face and a CJK face from the system's font folders; each
    /// text is drawn in runs of the face that has its characters.
    /// </summary>
    internal class PdfExportFonts : IFontResolver
    {
        private static readonly string[] LatinFiles =
        {
            @"%WINDIR%\Fonts\arial.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", "/usr/share/fonts/TTF/DejaVuSans.ttf"
        };

        private static readonly string[] CjkFiles =
        {
            @"%WINDIR%\Fonts\simhei.ttf", @"%WINDIR%\Fonts\simkai.ttf", "/usr/share/fonts/truetype/droid/DroidSansFallbackFull.ttf",
            "/usr/share/fonts/truetype/wqy/wqy-microhei.ttf", "/usr/share/fonts/truetype/arphic/uming.ttf"
        };

        private static bool registered;

        internal static void Register()
        {
            if (registered)
                return;
            registered = true;
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfExportFonts();
        }

        internal static void DrawText(XGraphics g, string text, double size, XRect rect)
        {
            double x = rect.X;
            foreach (string run in Runs(text ?? string.Empty))
            {
                XFont font = new XFont(IsCjk(run[0]) ? "CJK" : "Latin", size);
                double width = g.MeasureString(run, font).Width;
                if (x + width > rect.Right)
                    break;
                g.DrawString(run, font, XBrushes.Black, new XRect(x, rect.Y, width, rect.Height), XStringFormats.CenterLeft);
                x += width;
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(familyName == "CJK" ? "CJK" : "Latin");
        }

        public byte[] GetFont(string faceName)
        {
            string[] files = faceName == "CJK" ? CjkFiles.Concat(LatinFiles).ToArray() : LatinFiles.Concat(CjkFiles).ToArray();
            foreach (string f in files)
            {
                string path = Environment.ExpandEnvironmentVariables(f);
                if (File.Exists(path))
                    return File.ReadAllBytes(path);
            }
            throw new FileNotFoundException("No TrueType font found for the PDF export.");
        }

        private static bool IsCjk(char ch)
        {
            return ch >= 0x2E80 && ch <= 0xFFEF;
        }

        private static IEnumerable<string> Runs(string text)
        {
            int start = 0;
            for (int i = 1; i <= text.Length; i++)
            {
                if (i == text.Length || IsCjk(text[i]) != IsCjk(text[start]))
                {
                    yield return text.Substring(start, i - start);
                    start = i;
                }
            }
        }
    }
}
