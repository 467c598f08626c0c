/*
 * Builds a spectrum with known Gaussian lines, opens it through the file service and places it
 * alone on the main chart. It then drives peak search with fixed SNR and intensity settings, and
 * works inside the result dialog that WithDialog hands to the test body. One test checks the found
 * peaks, their chart labels and the saved threshold. Another exports the peak table in four
 * formats and reads each file back against the grid rows. A last test takes a single scan and
 * checks the print-report preview header against the checked spectrum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Domain.Model;
using Xunit;
using ZedGraph;

namespace WelraNor.Tests
{
    /// <summary>
    /// Peak search with its result window and exports, and the spectrum report, on the main window.
    /// </summary>
    [Collection("Spectrometer")]
    public class PeakAndReportTests
    {
        // Raman shift and height above a baseline of 300; the 1600 line stays under the intensity limit.
        private static readonly double[,] S_LINES = { { 500, 3000 }, { 1000, 6000 }, { 1600, 1200 }, { 2200, 8000 }, { 2900, 4000 } };

        /// <summary>
        /// Opens a 2048-point spectrum with the lines above (and a little noise) as the only one on the chart.
        /// </summary>
        private static void ShowKnownSpectrum(FrmMainATR form)
        {
            // A fixed seed gives the same noise on every run. Next(-15, 16) yields -15 to 15,
            // because its upper bound is exclusive.
            var rnd = new Random(1);
            var text = new StringBuilder("Name;known peaks\nPixel Num;2048\nPixel;Raman Shift;Raw;Dark;Dark Subtracted\n");
            for (int i = 0; i < 2048; i++)
            {
                // x runs from 100 at pixel 0 to 3100 at pixel 2047, about 1.466 per pixel.
                double x = 100 + i * 3000.0 / 2047, y = 300 + rnd.Next(-15, 16);
                for (int l = 0; l < S_LINES.GetLength(0); l++)
                {
                    // Each line is a Gaussian with a width of 6 on the shift axis. At its centre
                    // it adds the full height, so the 2200 line peaks near 300 + 8000 = 8300.
                    y += S_LINES[l, 1] * Math.Exp(-Math.Pow((x - S_LINES[l, 0]) / 6, 2) / 2);
                }
                // The invariant culture keeps "." as the decimal separator. Dark is 0, so the
                // dark-subtracted column repeats the raw one.
                text.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0};{1:f3};{2:f1};0;{2:f1}\n", i + 1, x, y);
            }
            var path = Path.Combine(Path.GetTempPath(), "welranor-peaks-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, text.ToString());
            // The temporary file is opened through the file service, as a user's file would be,
            // and deleted once it has been read.
            var spectra = DomainServices.FileService().Open(new[] { path }).ToList();
            File.Delete(path);
            MainWindow.Call(form, "ClearCharts");
            MainWindow.Call(form, "LoadTreeView", spectra, false);
        }

        private static void SearchPeaks(FrmMainATR form, Action<Frm_SearchWaveCrestResult> body)
        {
            MainWindow.Field<BarEditItem>(form, "baredit_SNRthreshold").EditValue = 6;
            // With an intensity limit of 2500, the 1600 line, at about 300 + 1200 = 1500, is left
            // out. The other four lines are found.
            MainWindow.Field<BarEditItem>(form, "barbtn_Intensity").EditValue = 2500;
            MainWindow.WithDialog(form, "barbtn_SearchCharts_ItemClick", f => f is Frm_SearchWaveCrestResult, f => body((Frm_SearchWaveCrestResult)f));
        }

        [Fact]
        public void PeakSearchFindsTheLinesOverTheIntensityLimitAndLabelsThemOnTheChart()
        {
            MainWindow.Run(form =>
            {
                ShowKnownSpectrum(form);
                var labels = MainWindow.Field<ZedGraphControl>(form, "z1").GraphPane.GraphObjList;
                List<Row_WaveCrest> peaks = null;
                int shownBefore = 0;
                SearchPeaks(form, result =>
                {
                    // The body stores the four peaks and the label count so the test can check
                    // them after the dialog closes.
                    peaks = result.CurveWaveCrestList.Single().CurveWaveCrestList;
                    shownBefore = labels.OfType<TextObj>().Count();
                    var view = MainWindow.Field<BandedGridView>(result, "bandGdvw_SearchCrest");
                    // Setting ColSel1 to 0 on row 1, the 1000 line, must remove that line's label
                    // from the chart.
                    MainWindow.Call(result, "bandGdvw_SearchCrest_CellValueChanging", view,
                        new CellValueChangedEventArgs(1, view.Columns.Single(c => c.FieldName == "ColSel1"), 0));
                });

                // Positions are rounded to the nearest 5, which absorbs the pixel spacing. For
                // example, a found 2199.3 becomes 2200.
                Assert.Equal(new[] { 500.0, 1000, 2200, 2900 }, peaks.Select(p => Math.Round(p.X_Axis / 5) * 5));
                // The lowest found line is 300 + 3000 = 3300 and the highest about 8300, and the
                // noise of ±15 stays inside 3000 to 8400.
                Assert.All(peaks, p => Assert.InRange(p.Y_Axis, 3000, 8400));
                Assert.Equal(4, shownBefore);
                Assert.Equal(new[] { 500.0, 2200, 2900 }, labels.OfType<TextObj>().Select(t => Math.Round(t.Location.X / 5) * 5));
                // The intensity limit used for the search is saved as the PeakThreshold setting.
                Assert.Equal(2500, DomainServices.Setting().Value.PeakThreshold);
            });
        }

        [Fact]
        public void PeakTableExportsReadBackAsTheGridShowsIt()
        {
            MainWindow.Run(form =>
            {
                ShowKnownSpectrum(form);
                var dir = Path.Combine(Path.GetTempPath(), "welranor-export-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                List<string[]> rows = null;
                SearchPeaks(form, result =>
                {
                    // The grid rows are captured as text before exporting, so every file is
                    // compared with what the grid shows.
                    rows = ((DataTable)MainWindow.Field<GridControl>(result, "gdctrl_SearchCrest").DataSource).Rows.Cast<DataRow>()
                        .Select(r => new[] { r["ColSel1"], r["X_Axis1"], r["Y_Axis1"] }.Select(Convert.ToString).ToArray()).ToList();
                    // Each entry pairs a handler-name prefix with the file extension.
                    foreach (var export in new[] { "Csv:csv", "Html:html", "Excel:xlsx", "PDF:pdf" }.Select(e => e.Split(':')))
                    {
                        using (MainWindow.AnswerDialogs("\"" + Path.Combine(dir, "t." + export[1]) + "\""))
                        {
                            MainWindow.Call(result, export[0] + "ToolStripMenuItem_Click", null, EventArgs.Empty);
                        }
                    }
                });
                try
                {
                    Assert.Equal(4, rows.Count);
                    var csv = File.ReadAllLines(Path.Combine(dir, "t.csv"));
                    // The first two CSV lines are headers. The first ends with the spectrum name
                    // followed by two empty fields.
                    Assert.Equal(rows.Select(r => string.Join(",", r)), csv.Skip(2));
                    Assert.EndsWith("known peaks,,", csv[0]);

                    var html = File.ReadAllText(Path.Combine(dir, "t.html"));
                    Assert.All(rows, r => Assert.Contains("<tr><td>" + string.Join("</td><td>", r) + "</td></tr>", html));

                    using (var xlsx = SpreadsheetDocument.Open(Path.Combine(dir, "t.xlsx"), false))
                    {
                        var lines = xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>()
                            .Select(r => r.Elements<Cell>().Select(c => c.CellValue?.Text ?? c.InnerText).ToArray()).ToList();
                        // The worksheet rows after the first two must equal the grid rows cell by
                        // cell.
                        Assert.Equal(rows, lines.Skip(2));
                    }

                    var pdf = File.ReadAllText(Path.Combine(dir, "t.pdf"), Encoding.GetEncoding(28591));
                    Assert.StartsWith("%PDF-", pdf);
                    // Only the X and Y values are checked in the PDF, each as a text-showing Tj
                    // operand. The selection column is skipped.
                    Assert.All(rows.SelectMany(r => r.Skip(1)), v => Assert.Contains("(" + v + ") Tj", pdf));
                }
                finally
                {
                    // The export folder is removed even when an assertion fails.
                    Directory.Delete(dir, true);
                }
            });
        }

        [Fact]
        public void PrintReportPreviewsTheChartAndTheFirstCheckedSpectrumsHeader()
        {
            MainWindow.Run(form =>
            {
                MainWindow.Call(form, "ClearCharts");
                // The status message is cleared first, so the wait below can only end on the
                // message of this scan.
                form.UpdateStatusMessage(string.Empty);
                MainWindow.Call(form, "barbtn_Single_ItemClick", null, null);
                // The scan completes after the click returns, so the test waits for the success
                // message before reading the checked spectrum.
                MainWindow.Pump(() => MainWindow.Field<BarStaticItem>(form, "barStaticItem_Message").Caption == PubCls.GetLanguageResource("Msg_AcquireOne_Succ"));
                var spectrum = ((List<Spectrum>)MainWindow.Call(form, "GetCheckedSpectrumItems")).Single();
                Rep_SpectrumReport report = null;
                // The report is taken from the Tag of the preview dialog.
                MainWindow.WithDialog(form, "barbtn_PrintReport_ItemClick", f => f.Tag is Rep_SpectrumReport, f => report = (Rep_SpectrumReport)f.Tag);

                Assert.Equal(spectrum.Name, report.xrtxt_Name.Text);
                Assert.NotEmpty(report.xrtxt_SN.Text);
                Assert.Equal(spectrum.ProbeParameter.DeviceSn, report.xrtxt_SN.Text);
                Assert.Equal(spectrum.Creator, report.xrtxt_Operator.Text);
                // The report shows the integration time and laser power with their units appended,
                // " (ms)" and " (mW)".
                Assert.Equal(spectrum.ProbeParameter.IntegrationTime + " (ms)", report.xrtxt_Integrationtime.Text);
                Assert.Equal(spectrum.ProbeParameter.LaserPower + " (mW)", report.xrtxt_Laserpower.Text);
                Assert.Equal(spectrum.Created.ToString("yyyy-MM-dd HH:mm:ss"), report.xrtxt_ScanDate.Text);
                Assert.NotNull(report.xrPicBox_Spectrum.Image);
            });
        }
    }
}
