/*
 * Exercises the main window's file and chart functions: opening spectrum files in several layouts,
 * saving every spectrum as CSV, saving a screenshot, and changing how the chart shows loaded
 * spectra. Each test instance writes its sample files into a new temporary folder in the
 * constructor; Dispose, which xUnit calls after each test, deletes it. Dialogs are answered
 * through MainWindow.AnswerDialogs and MainWindow.Answer, and _messages collects the texts shown,
 * so a test can check what was reported. Load and ClearWithRoomForFive reset the window and raise
 * its chart limit before loading, so every readable file gets its own curve.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Domain.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using static WelraNor.Tests.MainWindow;

namespace WelraNor.Tests
{
    [Collection("Spectrometer")]
    public class FilesAndDisplayTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name gives every test instance its own directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "welranor-files-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> _messages = new List<string>();

        public FilesAndDisplayTests()
        {
            Directory.CreateDirectory(_dir);
            // The four readable layouts are: two tab-separated columns; a tab-separated table with
            // a header row and five columns; and a named layout with Name, Pixel Num and a column
            // header line, once with semicolons and once as CSV. Ethanol and acetone share the
            // shift axis 100 to 102 but have different raw values.
            File.WriteAllText(Path.Combine(_dir, "two.txt"), "100\t5\n101\t7\n102\t9");
            File.WriteAllText(Path.Combine(_dir, "five.txt"), "wave number\tdark\traw\tx\tprocessed\n100\t1\t5\t0\t4\n101\t2\t7\t0\t5\n102\t1\t9\t0\t8");
            File.WriteAllText(Path.Combine(_dir, "ethanol.txt"), "Name;ethanol\nPixel Num;3\nPixel;Raman Shift;Raw;Dark;Dark Subtracted\n1;100;5;1;\n2;101;7;2;\n3;102;9;1;");
            File.WriteAllText(Path.Combine(_dir, "acetone.csv"), "Name,acetone\nPixel Num,3\nPixel,Raman Shift,Raw,Dark,Dark Subtracted\n1,100,8,1,\n2,101,6,2,\n3,102,4,1,");
            // Pixel Num is not a number and the data row has letters where numbers belong, so this
            // file cannot be read.
            File.WriteAllText(Path.Combine(_dir, "broken.csv"), "Pixel Num,abc\nPixel,Raman Shift,Raw,Dark\n1,x,y,z");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void FilesOfTheFourFormatsOpenIntoTreeAndChartAndTheUnreadableOneIsReported()
        {
            Run(form =>
            {
                // Clears the window and sets the chart count to five, enough for every readable
                // file, so no curve is dropped by the limit.
                ClearWithRoomForFive(form);
                // The open dialog is answered with all five paths, each in quotes and joined by
                // spaces.
                using (MainWindow.AnswerDialogs(string.Join(" ", new[] { "two.txt", "five.txt", "ethanol.txt", "acetone.csv", "broken.csv" }.Select(f => "\"" + Path.Combine(_dir, f) + "\"")), _messages))
                {
                    Call(form, "barbtn_SpectraDataLoad_ItemClick", null, null);
                }

                // Four nodes and four curves remain because the broken file is skipped. The two
                // named files come third and fourth, listed by their Name line and not by their
                // file name.
                Assert.Equal(4, Tree(form).Nodes[0].Nodes.Count);
                Assert.Equal(4, Field<ZedGraphControl>(form, "z1").GraphPane.CurveList.Count);
                Assert.Equal(new[] { "ethanol", "acetone" }, Tree(form).Nodes[0].Nodes.Cast<Node_SpectrumItem>().Skip(2).Select(n => n.Node_SpectrumEntity.Name));
                // Exactly one message was shown, and it contains the broken file's full path.
                Assert.Contains(Path.Combine(_dir, "broken.csv"), Assert.Single(_messages));
            });
        }

        [Fact]
        public void AllSpectraAreSavedWithOneSettingAsCsvInTheRememberedFolder()
        {
            Run(form =>
            {
                Load(form, "ethanol.txt", "acetone.csv");
                // The setting is read, changed and assigned back as a whole; PreviousSavePath is
                // the remembered folder the save window should write into.
                var settings = DomainServices.Setting();
                var setting = settings.Value;
                setting.PreviousSavePath = _dir;
                settings.Value = setting;

                // Both loaded spectra go to the save window. The OK answer covers the message box
                // the save raises.
                using (var save = new Frm_SaveOperate((List<Domain.Model.Spectrum>)Call(form, "GetAllSpectrumItems")) { IsAutoSave = true })
                using (MainWindow.Answer(DialogResult.OK))
                {
                    save.Show();
                    Field<RadioGroup>(save, "rdio_FileExt").EditValue = "csv";
                    Call(save, "btn_Save_Click", null, null);
                    Assert.Equal(DialogResult.OK, save.DialogResult);
                }

                // Reopening ethanol.csv proves the file was named after the spectrum's Name. The
                // raw values read back must equal those in the source files: 5, 7, 9 and 8, 6, 4.
                var reopened = DomainServices.FileService().Open(new[] { "ethanol.csv", "acetone.csv" }.Select(f => Path.Combine(_dir, f)).ToList());
                Assert.Equal(new[] { new[] { 5.0, 7, 9 }, new[] { 8.0, 6, 4 } }, reopened.Select(s => s.SpectrumData.Raw));
            });
        }

        [Fact]
        public void ScreenshotIsSavedAsPng()
        {
            Run(form =>
            {
                var png = Path.Combine(_dir, "shot.png");
                var bounds = form.Bounds;
                // The window is given fixed bounds of 600 by 400 for the capture, and its earlier
                // bounds are restored afterwards.
                form.Bounds = new System.Drawing.Rectangle(20, 20, 600, 400);
                using (MainWindow.AnswerDialogs("\"" + png + "\"", _messages))
                {
                    Call(form, "barbtn_CutScreen_ItemClick", null, null);
                }
                form.Bounds = bounds;

                // Only the leading four bytes are compared, which is enough to tell the saved file
                // is a PNG.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(png).Take(4));
            });
        }

        [Fact]
        public void ChartShowsThePickedSpectraAsTheDisplaySettingsSay()
        {
            Run(form =>
            {
                var z1 = Field<ZedGraphControl>(form, "z1");
                Load(form, "two.txt", "ethanol.txt", "acetone.csv");
                // Raw layout followed by a chart count of two leaves only the first two of the
                // three nodes checked and only two curves drawn.
                Call(form, "barbtn_RawLayout_ItemClick", null, null);
                Call(form, "barbtn_ChartsCount2_ItemClick", null, null);
                Assert.Equal(new[] { true, true, false }, Tree(form).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Checked));
                Assert.Equal(2, z1.GraphPane.CurveList.Count);

                // On the pixel axis the first point sits at pixel 1; on the wave-number axis it
                // sits at 100, the first shift in the files.
                Call(form, "barbtn_pixel_ItemClick", null, null);
                Assert.Equal(1, z1.GraphPane.CurveList[0].Points[0].X);
                Call(form, "barbtn_waveNum_ItemClick", null, null);
                Assert.Equal(100, z1.GraphPane.CurveList[0].Points[0].X);
                var unshifted = z1.GraphPane.CurveList.Select(c => c.Points[0].Y).ToList();
                // The Y-axis layout offsets each curve by its position: the first stays where it
                // was, and the second rises by 1500. Raw layout then removes the offset again.
                Call(form, "barbtn_Y_AxisLayout_ItemClick", null, null);
                Assert.Equal(new[] { 0.0, 1500 }, z1.GraphPane.CurveList.Select((c, i) => c.Points[0].Y - unshifted[i]));
                Call(form, "barbtn_RawLayout_ItemClick", null, null);
                // Setting the X maximum editor changes the chart's axis scale straight away, with
                // no other call.
                Field<BarEditItem>(form, "barIt_X_MaxAxisValue").EditValue = 101.5;
                Assert.Equal(101.5, z1.GraphPane.XAxis.Scale.Max);

                var second = (Node_SpectrumItem)Tree(form).Nodes[0].Nodes[1];
                using (MainWindow.Answer(DialogResult.Yes))
                {
                    // Calling the label-edit handler with the text "renamed" must rename the
                    // second curve too. The node's first context-menu item then removes it after
                    // the Yes answer, so three nodes become two.
                    Call(form, "trvw_SpectrumList_AfterLabelEdit", Tree(form), new NodeLabelEditEventArgs(second, "renamed"));
                    Assert.Equal("renamed", z1.GraphPane.CurveList[1].Label.Text);
                    second.ContextMenuStrip.Show(Tree(form), 0, 0);
                    second.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Equal(2, Tree(form).Nodes[0].Nodes.Count);
                    // The clear handler is given ItemClickEventArgs for its own button, not null
                    // as the other handlers get, and it must empty both the tree and the chart.
                    Call(form, "barbtn_ClearChart_ItemClick", null, new ItemClickEventArgs(Field<BarButtonItem>(form, "barbtn_ClearChart")));
                }
                Assert.Empty(Tree(form).Nodes[0].Nodes);
                Assert.Empty(z1.GraphPane.CurveList);

                var panel = Field<DockPanel>(form, "dockpanel_SpectraChartList");
                // Hiding the list panel and pressing its button must show the panel again. It is
                // set Visible at the end so later tests find it open.
                panel.Visibility = DockVisibility.Hidden;
                Call(form, "barbtn_SpectraList_ItemClick", null, null);
                Assert.NotEqual(DockVisibility.Hidden, panel.Visibility);
                panel.Visibility = DockVisibility.Visible;
            });
        }

        private static TreeView Tree(FrmMainATR form) => Field<TreeView>(form, "trvw_SpectrumList");

        /// <summary>
        /// Clears the charts, then sets the "other" chart count to 5 and calls its change handler
        /// so the new limit takes effect.
        /// </summary>
        private static void ClearWithRoomForFive(FrmMainATR form)
        {
            Call(form, "ClearCharts");
            Field<BarEditItem>(form, "barbtn_ChartsCountOther").EditValue = 5;
            Call(form, "barbtn_ChartsCountOther_EditValueChanged", null, null);
        }

        /// <summary>
        /// Clears the window, then opens the files as the open button's handler does and loads them into the tree.
        /// </summary>
        private void Load(FrmMainATR form, params string[] files)
        {
            ClearWithRoomForFive(form);
            // The files are opened by a SpectrumFileService built from the registered
            // SaveProviderFactory, and the result goes to LoadTreeView as a list.
            var opened = new SpectrumFileService(DomainServices.Get<SaveProviderFactory>()).Open(files.Select(f => Path.Combine(_dir, f)).ToList());
            Call(form, "LoadTreeView", opened.ToList(), false);
        }
    }
}
