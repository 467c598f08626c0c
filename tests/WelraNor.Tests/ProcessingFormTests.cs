/*
 * Opens each processing dialog from its ribbon handler on small spectra whose results can be
 * worked out by hand. Each test reads the curve back from the chart, rounded to 6 decimals. Show
 * stores a spectrum and makes it the only checked one in the tree; Open, Click and Chart drive the
 * dialog and read the chart. The tests check the result of Do, then undo one step at a time back
 * to the input. Arithmetic also covers refusals: a zero divisor and right spectra of another
 * length must leave the chart unchanged. Baseline correction and reprocess are driven straight
 * from the main ribbon.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using WelraNor.SpectralFunction;
using Xunit;
using ZedGraph;

namespace WelraNor.Tests
{
    /// <summary>
    /// The processing forms as the ribbon opens them, on spectra put in the tree as an opened file is.
    /// </summary>
    [Collection("Spectrometer")]
    public class ProcessingFormTests
    {
        /// <summary>
        /// The values alternate, so a smoothing window of any width changes every point.
        /// </summary>
        private static readonly double[] S_WAVE = { 1.0, 4, 1, 4, 1 };

        [Fact]
        public void SmoothDoesBoxcarThenSavitzkyGolayAndUndoesOneAtATime()
        {
            MainWindow.Run(form =>
            {
                var spectrum = Show(form, S_WAVE);
                Open<Smooth>(form, "barbtn_smooth_ItemClick", dialog =>
                {
                    MainWindow.Field<CheckEdit>(dialog, "radBoxcar").Checked = true;
                    // A window size of 1 takes one neighbour on each side. Index 1 gives (1+4+1)/3
                    // = 2, index 2 gives (4+1+4)/3 = 3, and the edges average the two points they
                    // have: (1+4)/2 = 2.5.
                    MainWindow.Field<TextEdit>(dialog, "txtBoxcarWinSize").Text = "1";
                    Click(dialog, "btnDo_Click");
                    Assert.Equal(new[] { 2.5, 2, 3, 2, 2.5 }, Chart(form, spectrum));
                    MainWindow.Field<CheckEdit>(dialog, "radSavitzkyGolay").Checked = true;
                    MainWindow.Field<CheckEdit>(dialog, "radSgAuto").Checked = true;
                    Click(dialog, "btnDo_Click");
                    // Savitzky-Golay runs on the boxcar result, so this is a second step in the
                    // undo stack.
                    Assert.NotEqual(new[] { 2.5, 2, 3, 2, 2.5 }, Chart(form, spectrum));
                    // Each undo removes only the last step: first the Savitzky-Golay result, then
                    // the boxcar.
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(new[] { 2.5, 2, 3, 2, 2.5 }, Chart(form, spectrum));
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(S_WAVE, Chart(form, spectrum));
                    // The smoothing is applied once more, so the stored spectrum ends up processed
                    // after the dialog closes.
                    Click(dialog, "btnDo_Click");
                });
                var data = DomainServices.Repository().Get(spectrum.SpectrumId).SpectrumData;
                // Processing marks the stored data as processed and leaves the raw, dark and
                // dark-subtracted traces empty.
                Assert.True(data.IsProcessed);
                Assert.Empty(data.RawTrace.Concat(data.DarkTrace).Concat(data.DarkSubtractedTrace));
            });
        }

        [Fact]
        public void DerivativeTakesTheSecondOrderAndUndoes()
        {
            MainWindow.Run(form =>
            {
                // A parabola of i squared, so any derivative has a known shape.
                var parabola = new[] { 0.0, 1, 4, 9, 16, 25, 36 };
                var spectrum = Show(form, parabola);
                Open<Derivative>(form, "barbtn_Derivative_ItemClick", dialog =>
                {
                    MainWindow.Field<CheckEdit>(dialog, "radSecondDerivative").Checked = true;
                    Click(dialog, "btnDo_Click");
                    // The second-order result is symmetric about the vertex at index 3.
                    Assert.Equal(new[] { 1.0, 1.5, 1.8, 2, 1.8, 1.5, 1 }, Chart(form, spectrum));
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(parabola, Chart(form, spectrum));
                });
            });
        }

        [Fact]
        public void NormalizeScalesToTheLargestMagnitudeAndUndoes()
        {
            MainWindow.Run(form =>
            {
                var spectrum = Show(form, -4.0, 2, 1);
                Open<Normalize>(form, "barbtn_Normalization_ItemClick", dialog =>
                {
                    Click(dialog, "btnDo_Click");
                    // The largest magnitude is |-4| = 4, so -4/4 = -1, 2/4 = 0.5 and 1/4 = 0.25.
                    // The sign is kept.
                    Assert.Equal(new[] { -1.0, 0.5, 0.25 }, Chart(form, spectrum));
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(new[] { -4.0, 2, 1 }, Chart(form, spectrum));
                });
            });
        }

        [Fact]
        public void BaselineCorrectionIsSavedAndReprocessGoesBackToTheMeasuredSpectrum()
        {
            MainWindow.Run(form =>
            {
                // A curved baseline of 100 + 0.05·(i−20)² runs from 120 at the ends down to 100 at
                // i = 20, where a spike adds 50 to give 150.
                var measured = Enumerable.Range(0, 40).Select(i => 100 + 0.05 * (i - 20) * (i - 20) + (i == 20 ? 50 : 0)).ToArray();
                var spectrum = Show(form, measured);
                var check = MainWindow.Field<BarCheckItem>(form, "barcheck_BaselineCorrect");
                // Checking the item saves BaseLineCorrect = 1 and corrects the chart. Below 60
                // means the curve was removed and about the 50-high spike remains.
                check.Checked = true;
                Assert.Equal(1, DomainServices.Setting().Value.BaseLineCorrect);
                Assert.True(Chart(form, spectrum).Max() < 60);
                MainWindow.Call(form, "barbtn_Reprocess_ItemClick", null, null);
                // Reprocess shows the measured values again, rounded like Chart so the comparison
                // is exact.
                Assert.Equal(measured.Select(x => Math.Round(x, 6)), Chart(form, spectrum));
                // Unchecking saves BaseLineCorrect = 0 again.
                check.Checked = false;
                Assert.Equal(0, DomainServices.Setting().Value.BaseLineCorrect);
            });
        }

        [Fact]
        public void ConstantArithmeticRefusesZeroDivisorThenDividesAndUndoes()
        {
            MainWindow.Run(form =>
            {
                var spectrum = Show(form, S_WAVE);
                Open<ConstantArithmetic>(form, "barbtn_PicConstCalc_ItemClick", dialog =>
                {
                    MainWindow.Field<ComboBoxEdit>(dialog, "comboOperator").SelectedItem = "/";
                    MainWindow.Field<TextEdit>(dialog, "txtValue").EditValue = "0";
                    Click(dialog, "btnDo_Click");
                    // A divisor of 0 is refused and the chart keeps the input.
                    Assert.Equal(S_WAVE, Chart(form, spectrum));
                    MainWindow.Field<TextEdit>(dialog, "txtValue").EditValue = "4";
                    Click(dialog, "btnDo_Click");
                    // Dividing by 4: 1/4 = 0.25 and 4/4 = 1.
                    Assert.Equal(new[] { 0.25, 1, 0.25, 1, 0.25 }, Chart(form, spectrum));
                    // btnUodo_Click is the undo handler of this dialog and is called by that exact
                    // name.
                    Click(dialog, "btnUodo_Click");
                    Assert.Equal(S_WAVE, Chart(form, spectrum));
                });
            });
        }

        [Fact]
        public void SpectrumArithmeticSubtractsTheRightSpectrumAndUndoes()
        {
            MainWindow.Run(form =>
            {
                var left = Show(form, S_WAVE);
                var right = Show(form, 1.0, 1, 1, 1, 1);
                Arithmetic(form, new[] { left, right }, "-", right, dialog =>
                {
                    // Only the left spectrum is changed: {1,4,1,4,1} − {1,1,1,1,1} = {0,3,0,3,0}.
                    Assert.Equal(new[] { 0.0, 3, 0, 3, 0 }, Chart(form, left));
                    // Then the right one alone: undo takes back that run only.
                    CheckLeft(dialog, right);
                    Click(dialog, "btnDo_Click");
                    // Subtracting the right spectrum from itself gives all zeros.
                    Assert.Equal(new[] { 0.0, 0, 0, 0, 0 }, Chart(form, right));
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(new[] { 1.0, 1, 1, 1, 1 }, Chart(form, right));
                    // The first undo restores the right spectrum only, and the left keeps its
                    // first result until the second undo.
                    Assert.Equal(new[] { 0.0, 3, 0, 3, 0 }, Chart(form, left));
                    Click(dialog, "btnUndo_Click");
                    Assert.Equal(S_WAVE, Chart(form, left));
                });
            });
        }

        [Fact]
        public void SpectrumArithmeticRefusesAZeroDivisorAndAnotherLength()
        {
            MainWindow.Run(form =>
            {
                var left = Show(form, S_WAVE);
                var zero = Show(form, 1.0, 0, 1, 1, 1);
                var shorter = Show(form, 1.0, 1, 1);
                // "/" with a right spectrum that holds a 0 is refused as soon as Arithmetic clicks
                // Do.
                Arithmetic(form, new[] { left, zero, shorter }, "/", zero, dialog =>
                {
                    // The dialog message starts with the zero-divisor text, so nothing was
                    // divided.
                    Assert.StartsWith(global::Common.Global.MessageManager.GetMessage("spectrum_contain_0"), MainWindow.Field<LabelControl>(dialog, "lblMessage").Text);
                    MainWindow.Field<ComboBoxEdit>(dialog, "comboOperator").SelectedItem = "+";
                    // A right spectrum of 3 points against a left of 5 is refused as well.
                    MainWindow.Field<ComboBoxEdit>(dialog, "comboBoxRight").EditValue = shorter.Name;
                    Click(dialog, "btnDo_Click");
                    // No run took place, so there is nothing to undo.
                    Assert.False(MainWindow.Field<SimpleButton>(dialog, "btnUndo").Enabled);
                    // The log file is named after today's date under the logs folder, and the
                    // length refusal must be written there.
                    var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    Assert.Contains("Left length not equal to right length!", File.ReadAllText(log));
                });
                // After both refusals the left curve still holds its input values.
                Assert.Equal(S_WAVE, Chart(form, left));
            });
        }

        /// <summary>
        /// A new stored spectrum of the data in every Y unit, added to the tree as the only one checked.
        /// </summary>
        private static Spectrum Show(FrmMainATR form, params double[] data)
        {
            // Each spectrum gets its own id, and the name built from it lets Chart tell curves
            // apart.
            var spectrum = DomainServices.NewSpectrum(data);
            spectrum.Name = "processed " + spectrum.SpectrumId;
            // ToArray makes a copy, so Dark does not share its array with the data that was passed
            // in.
            spectrum.SpectrumData.Dark = data.ToArray();
            DomainServices.Repository().Add(spectrum);
            // The tree is reset before loading, so the new spectrum is the only one checked.
            MainWindow.Call(form, "TreeNodeSpectrumAllCollapse", false, true);
            MainWindow.Call(form, "LoadTreeView", new List<Spectrum> { spectrum }, false);
            return spectrum;
        }

        /// <summary>
        /// Checks the spectra in the tree, opens the spectrum arithmetic form on them with only the
        /// first on the left, and applies the operator with the right spectrum.
        /// </summary>
        private static void Arithmetic(FrmMainATR form, Spectrum[] spectrums, string op, Spectrum right, Action<SpectrumArithmetic> body)
        {
            var tree = MainWindow.Field<TreeView>(form, "trvw_SpectrumList");
            // Only the child nodes of the first root are searched, and only those with a matching
            // spectrum id are checked.
            foreach (var node in tree.Nodes[0].Nodes.Cast<Node_SpectrumItem>().Where(n => spectrums.Any(s => s.SpectrumId == n.Node_SpectrumId)))
            {
                node.Checked = true;
            }
            Open<SpectrumArithmetic>(form, "barbtn_picpicCalc_ItemClick", dialog =>
            {
                CheckLeft(dialog, spectrums[0]);
                MainWindow.Field<ComboBoxEdit>(dialog, "comboOperator").SelectedItem = op;
                MainWindow.Field<ComboBoxEdit>(dialog, "comboBoxRight").EditValue = right.Name;
                Click(dialog, "btnDo_Click");
                body(dialog);
            });
        }

        /// <summary>
        /// Checks only this spectrum in the form's left list.
        /// </summary>
        private static void CheckLeft(SpectrumArithmetic dialog, Spectrum spectrum)
        {
            foreach (var item in MainWindow.Field<CheckedComboBoxEdit>(dialog, "checkedComboLeft").Properties.Items)
            {
                // Item values are spectrum ids, so exactly one item is checked and all the others
                // are unchecked.
                item.CheckState = (string)item.Value == spectrum.SpectrumId ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Runs the ribbon handler that shows the form as a dialog, does the body in it and closes it.
        /// </summary>
        private static void Open<T>(FrmMainATR form, string handler, Action<T> body) where T : Form
        {
            // The dialog is matched by its type, T.
            MainWindow.WithDialog(form, handler, f => f is T, f => body((T)f));
        }

        private static void Click(Form dialog, string handler)
        {
            // Handlers are called with a null sender and empty event arguments.
            MainWindow.Call(dialog, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The Y values of the spectrum's curve on the chart.
        /// </summary>
        private static double[] Chart(FrmMainATR form, Spectrum spectrum)
        {
            // Single needs exactly one curve with the spectrum's name; Show makes names unique
            // through the id.
            var curve = MainWindow.Field<ZedGraphControl>(form, "z1").GraphPane.CurveList.Single(c => c.Label.Text == spectrum.Name);
            // Rounding to 6 decimals hides floating-point noise, so expected values such as 2.5 or
            // 0.25 compare exactly.
            return Enumerable.Range(0, curve.Points.Count).Select(i => Math.Round(curve.Points[i].Y, 6)).ToArray();
        }
    }
}
