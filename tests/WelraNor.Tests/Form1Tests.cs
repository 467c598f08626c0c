/*
 * Drives the older Form1 window through its own event handlers, called by name through MainWindow,
 * on the UI thread that MainWindow.Run supplies, against the one SimulatedSpectrometer that the
 * main window also uses. The static constructor puts the shipped defaults and history into the
 * working directory before any test runs. Every test goes through Run, which waits for the main
 * window to connect, stops its detect timer, installs a message-box answerer and hands Form1 to
 * the body. Form1 is created once, through the launcher, and then reused. Ready reopens the port
 * and reapplies the window's parameters before each body, so tests share Form1's static state and
 * its files, and several restore what they change in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Domain.Services;
using Spectrometer;
using Xunit;

namespace WelraNor.Tests
{
    /// <summary>
    /// The older window as its program opens it: 主界面's scan button opening Form1 over the files
    /// shipped beside that program.
    /// </summary>
    [Collection("Spectrometer")]
    public class Form1Tests
    {
        /// <summary>
        /// The one Form1 of all tests in this class, created by Start on the first Run; each later
        /// test receives it as the previous test left it.
        /// </summary>
        private static Form1 _form;

        static Form1Tests()
        {
            // File.Copy with overwrite true replaces copies left by an earlier run, so each run
            // starts from the shipped defaults and history.
            foreach (var file in new[] { "Default_Data_Gallavio.txt", "Raman_History.txt" })
            {
                File.Copy(Path.Combine(Shipped(), file), file, true);
            }
            // Without this file the substance library starts empty, so the identification test
            // finds only the substances it adds itself.
            File.Delete("Standard_Data_Gallavio.txt");
        }

        private static string Shipped([CallerFilePath] string here = null)
        {
            // CallerFilePath supplies this source file's path, so the shipped folder is found two
            // levels above the test sources, whatever the build output directory is.
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "WelraNor.Form1");
        }

        /// <summary>
        /// Runs the body with Form1 open, on the one UI thread of the tests (Mono's X11 driver
        /// loses events between two threads that both pump).
        /// </summary>
        private static void Run(Action<Form1> body, Func<IDisposable> answer = null)
        {
            MainWindow.Run(main =>
            {
                // The two programs share one simulator in the tests: the main window, connected
                // and between its ticks, keeps its detect timer still while Form1 works.
                var detect = MainWindow.Field<System.Windows.Forms.Timer>(main, "deviceDetectTimer");
                // _deviceService is a non-public instance property, so it is read by reflection; a
                // renamed property would make GetProperty return null and this line throw.
                var device = (IDeviceService)typeof(FrmMainATR).GetProperty("_deviceService", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                // Pump returns only when all three conditions hold; as Wait shows, it can throw
                // TimeoutException, so a main window that never connects fails the test here.
                MainWindow.Pump(() => detect.Enabled && device.IsDeviceOpen && device.GetConnectStatus());
                detect.Stop();
                // A message box the test does not expect is answered rather than left open.
                try
                {
                    // The answerer is created before the body and disposed after it, so its dialog
                    // answers last exactly as long as the body; Start's dialogs on the first run
                    // are covered too.
                    using ((answer ?? (() => MainWindow.Answer(DialogResult.OK)))())
                    {
                        // Ready runs on every call, not only when Start has just created the
                        // window.
                        body(Ready(_form ?? (_form = Start())));
                    }
                }
                finally
                {
                    // Restarting in finally keeps the main window's detection running even when
                    // the body throws.
                    detect.Start();
                }
            });
        }

        private static Form1 Start()
        {
            var launcher = new 主界面();
            launcher.Show();
            MainWindow.Call(launcher, "bt_scan_Click", null, EventArgs.Empty);
            // Single throws unless exactly one Form1 is open, so this also checks that the scan
            // button opened one window.
            var form = Application.OpenForms.OfType<Form1>().Single();
            // Status joins every list item, so this matches only when the connection message is
            // the list's only entry.
            Wait(form, () => Status(form) == "设备连接成功！");
            return form;
        }

        /// <summary>
        /// Other tests unplug the shared simulator and change its settings while Form1's reconnect
        /// timer does not run: the port is opened again and the window's parameters set, as a user
        /// would.
        /// </summary>
        private static Form1 Ready(Form1 form)
        {
            var serial = new Serial();
            // The ids are SimulatedSpectrometer's VendorId and ProductId, so the lookup gives its
            // port only while it is plugged; Serial_Port_Open also sets Serial.Is_Device_Open.
            serial.Serial_Port_Open(serial.WhoUsbDevice(0x483, 0x5740));
            // Pushes the current text-box values to the device, undoing setting changes made by
            // other tests.
            Click(form, "vBset_Click");
            return form;
        }

        private static string Status(Form1 form)
        {
            // Joining with "|" lets one string comparison check both the message and that no other
            // message is listed.
            return string.Join("|", form.listBox11.Items.Cast<object>());
        }

        private static void Wait(Form1 form, Func<bool> until)
        {
            try
            {
                MainWindow.Pump(until);
            }
            catch (TimeoutException)
            {
                // The rethrown message lists Form1's messages and every open form's type and
                // caption, so a stalled wait shows whether a dialog is blocking.
                throw new TimeoutException("Form1 shows: " + Status(form) + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text)));
            }
        }

        private static void Click(Form1 form, string handler)
        {
            // The handler name must match Form1's method exactly; it gets a null sender and
            // EventArgs.Empty.
            MainWindow.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs a scan as the button does and waits for its worker to finish.
        /// </summary>
        private static void Single(Form1 form)
        {
            Click(form, "single_run_Click");
            // The status text alone is not awaited; the single_run button must also be enabled
            // again, so the next step cannot overlap the scan still in progress.
            Wait(form, () => Status(form) == "单次光谱数据采集完成！" && MainWindow.Field<Test.VButton>(form, "single_run").Enabled);
        }

        [Fact]
        public void ShippedDefaultsLoadAndTheDeviceConnects()
        {
            Run(form =>
            {
                Assert.Equal(2, WaveLengthCal.nPeakNumber);
                // The shipped defaults give two calibration peaks.
                Assert.Equal(2, Form1.xpixel);
                // 2048 matches the simulator's pixel count for its default ATR3000 model.
                Assert.Equal(2048, Form1.CCD_DATA_PACK_SIZE);
                // The first simulated line lies at 0.20 × 2048 ≈ pixel 410, and the shipped
                // calibration puts it near 850 cm-1, the value the peak search test expects first.
                Assert.InRange(Form1.xwavelen[410], 849.5, 850.5);
                Assert.Equal("1000", form.textBox1.Text);
            });
        }

        [Fact]
        public void DefaultsAndTheLanguageSavedAreLoadedAgain()
        {
            Run(form =>
            {
                var file = MainWindow.Field<object>(form, "default_file_ops");
                var numGraphs = file.GetType().GetField("NumGraphs");
                var lan = file.GetType().GetField("Lan");
                // SetValue with a null target works because NumGraphs and Lan are static; four
                // graphs and language 0 are saved, then NumGraphs is reset so load_default must
                // bring the 4 back from the file.
                numGraphs.SetValue(null, 4);
                lan.SetValue(null, 0);
                MainWindow.Call(file, "Save_Calibration_File");
                numGraphs.SetValue(null, 1);
                MainWindow.Call(form, "load_default");
                Assert.Equal(4, Form1.NumGraphs);
                Assert.Equal(2, WaveLengthCal.nPeakNumber);
                // The launcher of a new start opens in the saved language.
                主界面.mainscanflag = false;
                using (var launcher = new 主界面())
                {
                    Assert.Equal("Raman Spectrometer", launcher.Text);
                }
                主界面.mainscanflag = true;
                // Language 1 and one graph are saved back, so later tests see the Chinese texts
                // and a single curve.
                Form1.lan = 1;
                lan.SetValue(null, 1);
                numGraphs.SetValue(null, 1);
                MainWindow.Call(file, "Save_Calibration_File");
                MainWindow.Call(form, "load_default");
                Assert.Equal(1, Form1.NumGraphs);
            });
        }

        [Fact]
        public void AnUnpluggedDeviceIsReconnectedByTheTimer()
        {
            Run(form =>
            {
                // While this file exists the simulator reports unplugged; its first such read also
                // counts an unplug and drops the stored dark.
                File.WriteAllText(SimulatedSpectrometer.UnplugFile, "");
                try
                {
                    // One direct tick sees the missing device and closes the port.
                    Click(form, "timer2_Tick");
                    Assert.False(Serial.Is_Device_Open);
                }
                finally
                {
                    // Deleted in finally so a failing assertion cannot leave every later test
                    // unplugged.
                    File.Delete(SimulatedSpectrometer.UnplugFile);
                }
                // The reconnect is left to Form1's own timer, and the scan that follows shows that
                // acquisition works again.
                Wait(form, () => Serial.Is_Device_Open && Status(form) == "设备连接成功！");
                Single(form);
            });
        }

        [Fact]
        public void RawDarkAndSubtractedFramesOfAScanAreShown()
        {
            Run(form =>
            {
                Single(form);
                // The largest line, 8000 counts at 0.38 × 2048 ≈ pixel 778, sits on about 1280
                // counts of broad background at 1000 ms and power 100, so its subtracted value is
                // near 9300.
                int peak = Array.IndexOf(Form1.ccddata, Form1.ccddata.Max());
                double subtracted = Form1.ccddata[peak];
                Assert.InRange(subtracted, 5000, 100000);
                MainWindow.Field<RadioButton>(form, "rB_Rawdata").Checked = true;
                // Raw minus subtracted is the dark: an offset of 1000 plus 30·sin(778 × 0.013) ≈
                // −19, plus about 20 counts of dark current at 25 °C, giving near 1000.
                Assert.InRange(Form1.ccddata[peak] - subtracted, 800, 1200);
                MainWindow.Field<RadioButton>(form, "rB_dark").Checked = true;
                Assert.InRange(Form1.ccddata[peak], 800, 1200);
                MainWindow.Field<RadioButton>(form, "rB_darksubtracted").Checked = true;
                // Checking the radio button again must rebuild the same subtracted frame to six
                // decimals, so switching views does not rescan.
                Assert.Equal(subtracted, Form1.ccddata[peak], 6);
            });
        }

        [Fact]
        public void ContinuousScansRunUntilStopped()
        {
            Run(form =>
            {
                // Continuous scans append history rows, so counting lines before the run gives a
                // point of comparison.
                int rows = File.ReadAllLines("Raman_History.txt").Length;
                Click(form, "btn_conrun_Click");
                try
                {
                    Wait(form, () => File.ReadAllLines("Raman_History.txt").Length >= rows + 3);
                    // During a continuous run the single-scan button stays disabled.
                    Assert.False(MainWindow.Field<Test.VButton>(form, "single_run").Enabled);
                }
                finally
                {
                    // The scan thread is a foreground one: left running it would keep the tests alive.
                    Click(form, "stop_run_Click_1");
                }
                // The status list must hold only the stop message.
                Assert.Equal("已停止采集!", Status(form));
                Assert.True(MainWindow.Field<Test.VButton>(form, "single_run").Enabled);
            });
        }

        [Fact]
        public void AFastScanSubtractsTheSavedDarkReference()
        {
            Run(form =>
            {
                // Called with null arguments; it switches Form1 to the saved dark reference, and
                // the finally block switches back to automatic deduction.
                MainWindow.Call(form, "ManualDeductDark_MouseClick", null, null);
                try
                {
                    Click(form, "dark_run_Click_1");
                    Wait(form, () => Status(form) == "保存参考光谱完成!" && MainWindow.Field<Test.VButton>(form, "dark_run").Enabled);
                    // The saved reference is a dark frame: at pixel 100 it is 1000 + 30·sin(1.3) ≈
                    // 1029 plus about 20 of dark current, near 1049.
                    Assert.InRange(Form1.referencedata[100], 900, 1100);
                    Single(form);
                    Assert.InRange(Form1.ccddata.Max(), 5000, 12000);
                    // At pixel 5 the only signal left is the broad background,
                    // 1500·exp(−(1019/614.4)²) ≈ 96 counts, plus noise.
                    Assert.InRange(Form1.ccddata[5], -100, 300);
                }
                finally
                {
                    MainWindow.Call(form, "AutoDeductDark_MouseClick", null, null);
                }
            });
        }

        [Fact]
        public void DeviceParametersReachTheDevice()
        {
            Run(form =>
            {
                var device = SimulatedSpectrometer.Instance;
                form.textBox1.Text = "500";
                form.tb_ldcurrent.Text = "50";
                MainWindow.Field<CheckBox>(form, "cB制冷").Checked = true;
                Click(form, "vBset_Click");
                // With cooling checked the set point sent is 0, whatever tb_tectmp held before.
                Assert.Equal(new[] { 500, 50, 0 }, new[] { device.IntegrationTime, device.LaserPower, device.TecSetPoint });
                Assert.Equal("0", form.tb_tectmp.Text);
                form.numericUpDown1.Value = 3;
                // The scan count is applied by its own button and is seen by the device only once
                // the next scan runs.
                Click(form, "button2_Click");
                Single(form);
                Assert.Equal(3, device.ScanCount);
                Click(form, "vB_readtectemp_Click");
                // The sensor approaches 0 from its temperature at the time of setting, with a 15 s
                // time constant, for example 25·exp(−5/15) ≈ 17.9 after 5 s.
                Assert.InRange(double.Parse(form.tb_readtectmp.Text, System.Globalization.CultureInfo.InvariantCulture), 0, 25);

                var window = new Device_Parameters_Set();
                MainWindow.Field<NumericUpDown>(window, "num_expose").Value = 1000;
                MainWindow.Field<NumericUpDown>(window, "num_ldcurrent").Value = 100;
                MainWindow.Field<NumericUpDown>(window, "num_tectemp").Value = 20;
                MainWindow.Field<NumericUpDown>(window, "num_scantime").Value = 1;
                // The parameter window's OK must reach both the device and Form1's
                // integration-time box.
                MainWindow.Call(window, "bt_ok_Click", null, EventArgs.Empty);
                // Integration 1000 and power 100 are restored here, so later tests scan at the
                // shipped defaults.
                Assert.Equal(new[] { 1000, 100, 20 }, new[] { device.IntegrationTime, device.LaserPower, device.TecSetPoint });
                Assert.Equal("1000", form.textBox1.Text);
                // Cooling is unchecked again so later runs of vBset_Click do not send a set point
                // of 0.
                MainWindow.Field<CheckBox>(form, "cB制冷").Checked = false;
            });
        }

        [Fact]
        public void WavelengthCalibrationFitsThroughItsPoints()
        {
            Run(form =>
            {
                // A third point at pixel 1126 (0.55 × 2048, the third simulated line) is set to
                // 1900 before fitting.
                WaveLengthCal.nPeakNumber = 3;
                WaveLengthCal.pixel[2] = 1126;
                WaveLengthCal.wavenum[2] = 1900;
                new WaveLengthCal().Gauss();
                Click(form, "waveNumberToolStripMenuItem_Click");
                Assert.InRange(Form1.xwavelen[1126], 1899.9, 1900.1);
                // Pixel 1761 is 0.86 × 2048, the fifth line; the fit must place it at 2680 cm-1.
                Assert.InRange(Form1.xwavelen[1761], 2679.9, 2680.1);
                MainWindow.Call(form, "load_default");
                Click(form, "waveNumberToolStripMenuItem_Click");
                // load_default restores the shipped two-point calibration, which places pixel 1126
                // below 1900, near the 1895 that the peak search expects.
                Assert.InRange(Form1.xwavelen[1126], 1890, 1899);
            });
        }

        [Fact]
        public void AScanOnTheWavelengthAxisIsDrawnInNanometres()
        {
            Run(form =>
            {
                Click(form, "波长ToolStripMenuItem_Click");
                try
                {
                    Single(form);
                    // The first curve with points holds the scan; empty curve slots are skipped.
                    var points = form.zed1.GraphPane.CurveList.Select(c => c.Points).First(p => p.Count > 0);
                    Assert.InRange(points[0].X, 790, 800);
                    Assert.InRange(points[points.Count - 1].X, 1020, 1030);
                }
                finally
                {
                    // Switched back in finally because other tests assert wavenumbers.
                    Click(form, "waveNumberToolStripMenuItem_Click");
                }
            });
        }

        [Fact]
        public void TheCurveCountComesFromItsDialog()
        {
            Run(form =>
            {
                Click(form, "toolStripMenuItem5_Click");
                var dialog = Application.OpenForms.OfType<SetCurveNum>().Single();
                MainWindow.Field<NumericUpDown>(dialog, "num_curve").Value = 4;
                MainWindow.Call(dialog, "bt_ok_Click", null, EventArgs.Empty);
                // Waited for, since the curves may be rebuilt only after the dialog closes.
                Wait(form, () => form.zed1.GraphPane.CurveList.Count == 4);
                Click(form, "toolStripMenuItem2_Click");
                // Returns to a single curve, the layout other tests expect.
                Assert.Single(form.zed1.GraphPane.CurveList);
            });
        }

        [Fact]
        public void BaselineCorrectionAndMarksOnTheChart()
        {
            Run(form =>
            {
                Single(form);
                var baseline = MainWindow.Field<CheckBox>(form, "cB基线校正");
                baseline.Checked = true;
                // Pixel 1024 is the centre of the broad background, 1500·exp(0) = 1500 counts at
                // scale 1; baseline correction must remove most of it.
                Assert.InRange(Form1.ccddata[1024], -700, 700);
                baseline.Checked = false;
                Assert.True(Form1.ccddata[1024] > 1200);

                var objects = form.zed1.GraphPane.GraphObjList;
                int count = objects.Count;
                Click(form, "toolStripMenuItem标记_Click");
                // A double click at the chart's centre in mark mode adds two graph objects.
                MainWindow.Call(form, "zed1_MouseDoubleClick", form.zed1, new MouseEventArgs(MouseButtons.Left, 2, form.zed1.Width / 2, form.zed1.Height / 2, 0));
                Assert.Equal(count + 2, objects.Count);
                Click(form, "toolStripMenuItem撤销_Click");
                Assert.Equal(count, objects.Count);
                Click(form, "toolStripMenuItem回退_Click");
                Assert.Equal(count + 2, objects.Count);
                // Clicking the mark item again leaves mark mode for later tests.
                Click(form, "toolStripMenuItem标记_Click");
            });
        }

        [Fact]
        public void SavedSpectraOpenAgainAndCopyAsText()
        {
            Run(form =>
            {
                Single(form);
                var pane = form.zed1.GraphPane;
                var saved = pane.CurveList[0].Points[1000].Y;
                var path = Path.GetFullPath("form1-saved.txt");
                Assert.True((bool)MainWindow.Call(MainWindow.Field<object>(form, "fileops"), "Save_Graph_To_TXTFile", path, pane.CurveList, Form1.NumGraphs));
                Click(form, "复制所有光谱数据ToolStripMenuItem_Click");
                // Copying all spectra must give exactly the text the save wrote.
                Assert.Equal(File.ReadAllText(path), Clipboard.GetText());

                Click(form, "button4_Click_1");
                var tree = MainWindow.Field<TreeView>(form, "treeView22");
                // The node text is "(1)." followed by the path; double-clicking it loads the saved
                // file back into slot 0.
                tree.SelectedNode = tree.Nodes.Add("(1)." + path);
                MainWindow.Call(form, "treeView2_NodeMouseDoubleClick", null, null);
                Assert.Equal(2048, pane.CurveList[0].Points.Count);
                // Equal to six decimals, so the saved text kept the Y values.
                Assert.Equal(saved, pane.CurveList[0].Points[1000].Y, 6);

                // With three curves, a two-curve file opened twice fills slots 0, 1, then 2 and 0
                // again; a one-curve record opened from the tree then fills slot 0 alone.
                File.WriteAllText("form1-two.txt", string.Concat(((ZedGraph.PointPairList)pane.CurveList[0].Points).Select(p => p.X + "\t" + p.Y + "\t" + (p.Y + 1) + "\r\n")));
                // Three curves are set here; the finally block returns to one.
                Click(form, "toolStripMenuItem3_Click");
                try
                {
                    Click(form, "loadSpectraFileToolStripMenuItem_Click");
                    Click(form, "loadSpectraFileToolStripMenuItem_Click");
                    // Slot 0 was filled by the second load's second column, Y + 1.
                    Assert.Equal(saved + 1, pane.CurveList[0].Points[1000].Y, 6);
                    MainWindow.Call(form, "treeView2_NodeMouseDoubleClick", null, null);
                    // The tree reload fills slot 0 alone, so slot 1 is left empty.
                    Assert.Equal(0, pane.CurveList[1].Points.Count);
                }
                finally
                {
                    Click(form, "toolStripMenuItem2_Click");
                }
            }, () => MainWindow.AnswerDialogs("\"" + Path.GetFullPath("form1-two.txt") + "\"", new System.Collections.Generic.List<string>()));
        }

        [Fact]
        public void PeakSearchListsTheSimulatedLines()
        {
            Run(form =>
            {
                Single(form);
                Click(form, "button1_Click");
                // The first list item is skipped; each further item starts with a peak position,
                // parsed with the current culture.
                var found = form.listBox11.Items.Cast<string>().Skip(1).Select(l => double.Parse(l.Split(' ')[0])).ToArray();
                var expected = new[] { 850.0, 1411, 1895, 2341, 2680 };
                Assert.Equal(expected.Length, found.Length);
                // Each found peak must lie within 3 cm-1 of its expected line, matched in order.
                Assert.All(expected.Zip(found, (e, f) => Math.Abs(e - f)), d => Assert.InRange(d, 0, 3));
            });
        }

        [Fact]
        public void SubstancesAreIdentifiedAgainstTheLibraryAndDeleted()
        {
            Run(form =>
            {
                Single(form);
                form.tBDataName.Text = "SubstanceA";
                Click(form, "vBAddData_Click");
                form.tb_ldcurrent.Text = "40";
                // The second substance is recorded at laser power 40, so its saved entry differs
                // from the first, which was recorded at power 100.
                Click(form, "vBset_Click");
                Single(form);
                form.tBDataName.Text = "SubstanceB";
                Click(form, "vBAddData_Click");
                form.tb_ldcurrent.Text = "100";
                Click(form, "vBset_Click");
                // The two entries differ only in their middle counts, which follow from the
                // different laser powers.
                Assert.Equal(new[] { "SubstanceA   5   0", "SubstanceB   2   0" }, File.ReadAllLines("Standard_Data_Gallavio.txt").Where(l => l.StartsWith("Sub")));

                Click(form, "vBSpectraId_Click");
                // Power is back at 100, so the new scan matches the entry recorded at 100.
                Assert.Equal("检测结果： SubstanceA", Status(form));
                form.tBDataName.Text = "SubstanceA";
                Click(form, "vBDeleteData_Click");
                Click(form, "vBSpectraId_Click");
                Assert.Equal("检测结果： SubstanceB", Status(form));
                form.tBDataName.Text = "SubstanceB";
                Click(form, "vBDeleteData_Click");
                Click(form, "vBSpectraId_Click");
                // With both entries deleted, no match is reported.
                Assert.Equal("未知物质！", Status(form));

                // A name that begins another one is a substance of its own, added and deleted.
                foreach (var name in new[] { "SubstanceA", "SubstanceAB", "Substance" })
                {
                    form.tBDataName.Text = name;
                    Click(form, "vBAddData_Click");
                }
                Func<string[]> names = () => File.ReadAllLines("Standard_Data_Gallavio.txt").Where(l => l.StartsWith("Sub")).Select(l => l.Split(' ')[0]).ToArray();
                Assert.Equal(new[] { "SubstanceA", "SubstanceAB", "Substance" }, names());
                form.tBDataName.Text = "SubstanceA";
                Click(form, "vBDeleteData_Click");
                // Deleting SubstanceA removes only that exact name, not SubstanceAB or Substance.
                Assert.Equal(new[] { "SubstanceAB", "Substance" }, names());
            });
        }

        [Fact]
        public void DarkNoiseAndStabilityTests()
        {
            Run(form =>
            {
                Click(form, "暗噪声测试ToolStripMenuItem_Click");
                // The value after the full-width colon is the measured dark noise; one scan's
                // noise is about sqrt(64 + 20) ≈ 9 counts.
                Assert.InRange(double.Parse(Status(form).Split('：')[1]), 5, 30);
                // A dark read that fails gives the scan buttons back.
                File.WriteAllText(SimulatedSpectrometer.UnplugFile, "");
                try
                {
                    Click(form, "暗噪声测试ToolStripMenuItem_Click");
                }
                finally
                {
                    File.Delete(SimulatedSpectrometer.UnplugFile);
                }
                Assert.True(MainWindow.Field<Test.VButton>(form, "single_run").Enabled);
                // The failed read left the device unplugged and the port closed, so it is reopened
                // before the stability test.
                Ready(form);

                var test = new 内部测试();
                test.Show();
                MainWindow.Field<NumericUpDown>(test, "num_total").Value = 2;
                MainWindow.Call(test, "bt_start_Click", null, EventArgs.Empty);
                // The stability window sets this flag once its runs are done.
                Wait(form, () => Form1.windowscloseflag);
                var points = MainWindow.Field<ZedGraph.PointPairList>(test, "points");
                Assert.InRange(points.Count, 2, 4);
                // Each point must fall within the range of the simulated peak height.
                Assert.All(points, p => Assert.InRange(p.Y, 5000, 12000));
                test.Close();
            });
        }

        [Fact]
        public void TheHistoryReloadsAScanKeepsNotesDeletesAndClears()
        {
            Run(form =>
            {
                // The history keys a scan by its second.
                Thread.Sleep(1000);
                Single(form);
                var grid = MainWindow.Field<DataGridView>(form, "dataGridView1");
                var scan = Form1.ccddata.Take(2048).ToArray();
                Click(form, "button4_Click_1");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                MainWindow.Call(form, "dataGridView1_CellClick", null, null);
                // Clicking the history row reloads that scan; the values must agree within half a
                // count.
                Assert.InRange(Form1.ccddata[1000] - scan[1000], -0.5, 0.5);

                grid.Rows[0].Cells[0].Value = "note1";
                Click(form, "bt保存编辑_Click");
                // Row 0 of the grid is the file's first line after the header, and fields are
                // separated by "%".
                Assert.StartsWith("note1%", File.ReadAllLines("Raman_History.txt")[1]);
                int rows = File.ReadAllLines("Raman_History.txt").Length;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Click(form, "bt选中删除_Click");
                Click(form, "bt保存编辑_Click");
                var left = File.ReadAllLines("Raman_History.txt");
                Assert.Equal(rows - 1, left.Length);
                Assert.DoesNotContain(left, l => l.StartsWith("note1%"));
                Click(form, "bt_清空历史记录_Click");
                Click(form, "bt保存编辑_Click");
                // Only the header line is left, and the identification history file is emptied
                // too.
                Assert.Single(File.ReadAllLines("Raman_History.txt"));
                Assert.Equal(0, new FileInfo(SpectraIdentification.historypath).Length);

                // At 1500 rows a scan asks to clear the history; OK empties both files.
                Single(form);
                var header = File.ReadAllLines("Raman_History.txt")[0];
                // Writes 1500 rows of nine "1" fields after the header to reach the clearing
                // threshold.
                File.WriteAllLines("Raman_History.txt", new[] { header }.Concat(Enumerable.Repeat(string.Join("%", Enumerable.Repeat("1", 9)), 1500)));
                MainWindow.Call(form, "displaydataGridView");
                // Run's default answerer clicks OK, so both files are emptied.
                MainWindow.Call(form, "cleardatagridview");
                Assert.Single(File.ReadAllLines("Raman_History.txt"));
                Assert.Equal(0, new FileInfo(SpectraIdentification.historypath).Length);
            });
        }

        [Fact]
        public void LanguageAboutAndBackToTheLauncher()
        {
            Run(form =>
            {
                Click(form, "englishToolStripMenuItem_Click");
                try
                {
                    Assert.Equal("Single", MainWindow.Field<Test.VButton>(form, "single_run").Text);
                    Assert.Equal("WaveNumber/cm-1", form.zed1.GraphPane.XAxis.Title.Text);
                    Click(form, "关于ToolStripMenuItem_Click");
                    var about = Application.OpenForms.OfType<关于界面>().Single();
                    Assert.Equal("About", about.Text);
                    about.Close();
                }
                finally
                {
                    // Switched back in finally so later status assertions see the Chinese texts.
                    Click(form, "chineseToolStripMenuItem_Click");
                }
                Assert.Equal("单次采集", MainWindow.Field<Test.VButton>(form, "single_run").Text);

                Click(form, "返回ToolStripMenuItem_Click");
                var launcher = Application.OpenForms.OfType<主界面>().Last(f => f.Visible);
                Assert.False(form.Visible);
                // The launcher's scan button must show the same hidden Form1 again rather than
                // open a second one, which would break Start's Single lookup.
                MainWindow.Call(launcher, "bt_scan_Click", null, EventArgs.Empty);
                Assert.True(form.Visible);
                Assert.False(launcher.Visible);
            });
        }
    }
}
