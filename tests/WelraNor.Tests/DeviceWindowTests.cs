/*
 * Drives the main window FrmMainATR against the shared simulated spectrometer and checks the
 * device, the stored settings and the spectrum database afterwards. It reaches the window's
 * private handlers and controls by name, through MainWindow.Call and MainWindow.Field. Each test
 * body runs inside MainWindow.Run. The constructor makes sure the device is open first, because
 * every class in the "Spectrometer" collection uses the same simulator. Most steps go through
 * Click, which clears the status line, calls a handler and pumps until the expected localized
 * status appears, so the next step starts only after the handler's work is done. Tests that change
 * window settings put the old values back in finally blocks, so later tests start from the same
 * state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Global;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Domain.Model;
using Domain.Services;
using Spectrometer;
using WelraNor.DAL;
using Xunit;
using ZedGraph;

namespace WelraNor.Tests
{
    /// <summary>
    /// The main window's device and acquisition jobs, on the simulated spectrometer.
    /// </summary>
    [Collection("Spectrometer")]
    public class DeviceWindowTests
    {
        /// <summary>
        /// Another test may have left the shared device closed: it is opened again, as the
        /// window's reconnect timer would.
        /// </summary>
        public DeviceWindowTests()
        {
            Connect();
        }

        /// <summary>
        /// Passes when the device already reports connected. Otherwise it opens the device and
        /// asserts on the first item of Open's result; because || short-circuits, Open is called
        /// only when the status check fails.
        /// </summary>
        internal static void Connect()
        {
            var device = DomainServices.Get<IDeviceService>();
            Assert.True(device.GetConnectStatus() || device.Open().Result.Item1);
        }

        /// <summary>
        /// Status texts are looked up by resource key in the current language, so the assertions
        /// don't depend on which language is active.
        /// </summary>
        internal static string Text(string key) => PubCls.GetLanguageResource(key);

        /// <summary>
        /// Reads the caption of the status bar item; this is the text that Click and the other
        /// waits compare against.
        /// </summary>
        internal static string Status(FrmMainATR form) => MainWindow.Field<BarStaticItem>(form, "barStaticItem_Message").Caption;

        /// <summary>
        /// Runs a handler of the window and waits for the status line it ends with.
        /// </summary>
        internal static void Click(FrmMainATR form, string handler, string status)
        {
            // The status must be cleared first. If a handler ends with the same message as the one
            // before it, such as a second Message_Success, the wait would otherwise pass at once,
            // before the handler had run.
            form.UpdateStatusMessage(string.Empty);
            MainWindow.Call(form, handler, null, null);
            MainWindow.Pump(() => Status(form) == status);
        }

        internal static List<Spectrum> Checked(FrmMainATR form) => (List<Spectrum>)MainWindow.Call(form, "GetCheckedSpectrumItems");

        /// <summary>
        /// Waits for the single-scan success text. The first row of GetAllListBySql(0, 1, true) is
        /// taken as the scan just made, and its spectrum is then loaded from the repository.
        /// </summary>
        internal static Spectrum SingleScan(FrmMainATR form)
        {
            Click(form, "barbtn_Single_ItemClick", Text("Msg_AcquireOne_Succ"));
            return DomainServices.Repository().Get(new Dal_SpectrumTestRecord().GetAllListBySql(0, 1, true)[0].SpectrumId);
        }

        [Fact]
        public void ReconnectTimerFollowsTheDeviceOutAndBackIn()
        {
            MainWindow.Run(form =>
            {
                var connect = MainWindow.Field<LabelControl>(form, "lblConnectValue");
                // While UnplugFile exists the simulator behaves as unplugged. The finally deletes
                // it even if the wait times out, so no later test finds the device gone.
                File.WriteAllText(SimulatedSpectrometer.UnplugFile, "");
                try
                {
                    // Nothing is called here: the window's reconnect timer must notice the loss on
                    // its own, show the off text and clear the model label.
                    MainWindow.Pump(() => connect.Text == Text("Msg_DeviceStatus_Off"));
                    Assert.Equal(string.Empty, MainWindow.Field<LabelControl>(form, "lblDeviceModelValue").Text);
                }
                finally
                {
                    File.Delete(SimulatedSpectrometer.UnplugFile);
                }
                // Once the file is gone, the same timer reconnects and fills the model label with
                // the simulator's model.
                MainWindow.Pump(() => connect.Text == Text("Msg_DeviceStatus_On"));
                Assert.Equal("ATR3000", MainWindow.Field<LabelControl>(form, "lblDeviceModelValue").Text);
            });
        }

        [Fact]
        public void DeviceInfoWindowShowsTheOpenDevice()
        {
            MainWindow.Run(form =>
            {
                MainWindow.Call(form, "barbtn_EquipmentInfo_ItemClick", null, null);
                // Exactly one DeviceInfo must be open. It is closed in finally so it cannot
                // disturb later searches of Application.OpenForms.
                var info = Application.OpenForms.OfType<DeviceInfo>().Single();
                try
                {
                    Assert.Equal(SimulatedSpectrometer.Instance.ModuleSN, MainWindow.Field<LabelControl>(info, "lblSnVal").Text);
                    Assert.Equal("2048", MainWindow.Field<LabelControl>(info, "lblPixelnumVal").Text);
                }
                finally
                {
                    info.Close();
                }
            });
        }

        [Fact]
        public void LaserButtonsSwitchTheLaserAndEachOther()
        {
            MainWindow.Run(form =>
            {
                var on = MainWindow.Field<BarButtonItem>(form, "barbtn_TurnOnLd");
                var off = MainWindow.Field<BarButtonItem>(form, "barbtn_TurnOffLd");
                // The two laser buttons swap visibility: turning the laser on hides the on button
                // and shows the off one, and turning it off shows the on button again. Both
                // handlers end with the same success text, which is why Click clears the status
                // first.
                Click(form, "barbtn_TurnOnLd_ItemClick", Text("Message_Success"));
                Assert.True(SimulatedSpectrometer.Instance.LaserOn);
                Assert.Equal(BarItemVisibility.Never, on.Visibility);
                Assert.Equal(BarItemVisibility.Always, off.Visibility);

                Click(form, "barbtn_TurnOffLd_ItemClick", Text("Message_Success"));
                Assert.False(SimulatedSpectrometer.Instance.LaserOn);
                Assert.Equal(BarItemVisibility.Always, on.Visibility);
            });
        }

        [Fact]
        public void SetSaveAppliesTheParametersAndStoresThem()
        {
            MainWindow.Run(form =>
            {
                // These are the ribbon editors for integration time, laser power and average
                // count, in the order the assertions below use. Their values are kept in before so
                // that finally can restore them.
                var edits = new[] { "barEditIT_IntegralTime", "barEditIt_LaserPower", "barbtn_avgcount" }
                    .Select(name => MainWindow.Field<BarEditItem>(form, name)).ToArray();
                var before = edits.Select(x => x.EditValue).ToArray();
                try
                {
                    edits[0].EditValue = 700;
                    edits[1].EditValue = 55;
                    edits[2].EditValue = 3;
                    // Set-and-save must both apply the values to the simulator and write them to
                    // the stored setting; the two assertions below check each side.
                    Click(form, "barbtn_SetSave_ItemClick", Text("Msg_SettingSuccess"));

                    var device = SimulatedSpectrometer.Instance;
                    Assert.Equal(new[] { 700, 55, 3 }, new[] { device.IntegrationTime, device.LaserPower, device.ScanCount });
                    // Single() requires exactly one Setting document, so a save must update the
                    // existing document and not add another.
                    var stored = DomainServices.Db.GetCollection<Domain.Setting.Setting>("Setting").FindAll().Single();
                    Assert.Equal(new[] { 700, 55, 3 }, new[] { stored.IntegralTime, stored.LaserPower, stored.AvgTime });

                    // Typed into the ribbon's field and applied with its button, without Enter.
                    var all = MainWindow.All(form).ToList();
                    // Finds the SpinEdit whose parent also holds a Label with the average-count
                    // item's caption, then the TextBox inside its first child control, which is
                    // where typed text goes.
                    var box = all.OfType<SpinEdit>().Single(e => e.Parent.Controls.OfType<System.Windows.Forms.Label>().Any(l => l.Text == edits[2].Caption))
                        .Controls[0].Controls.OfType<TextBox>().Single();
                    // The apply Button on the form is matched by the caption of barbtn_SetSave.
                    var apply = all.OfType<Button>().Single(b => b.Text == MainWindow.Field<BarButtonItem>(form, "barbtn_SetSave").Caption);
                    // Each value replaces the whole selection and focus then moves to the button,
                    // as a user leaving the field without Enter would. The stored AvgTime must
                    // follow every value in turn: 5, 4, 6, then 7.
                    foreach (var typed in new[] { 5, 4, 6, 7 })
                    {
                        box.Focus();
                        box.SelectAll();
                        box.SelectedText = typed.ToString();
                        apply.Focus();
                        // Cleared before every click, because each pass ends with the same success
                        // text.
                        form.UpdateStatusMessage(string.Empty);
                        apply.PerformClick();
                        MainWindow.Pump(() => Status(form) == Text("Msg_SettingSuccess"));
                        Assert.Equal(typed, DomainServices.Db.GetCollection<Domain.Setting.Setting>("Setting").FindAll().Single().AvgTime);
                    }
                }
                finally
                {
                    // Restores the three editors and saves again, so both the simulator and the
                    // stored Setting return to their earlier values.
                    for (int i = 0; i < edits.Length; i++)
                    {
                        edits[i].EditValue = before[i];
                    }
                    Click(form, "barbtn_SetSave_ItemClick", Text("Msg_SettingSuccess"));
                }
            });
        }

        [Fact]
        public void AcquisitionModeAndDataTypeAreKeptAndQuickModeOffersTheDark()
        {
            MainWindow.Run(form =>
            {
                var mode = MainWindow.Field<RadioGroup>(form, "rdoGp_AcquisitionMode");
                var type = MainWindow.Field<RadioGroup>(form, "rdo_DataType");
                var dark = MainWindow.Field<BarButtonItem>(form, "barbtn_Dark");
                object modeBefore = mode.EditValue, typeBefore = type.EditValue;
                try
                {
                    // Setting the radio groups is enough: the stored setting and
                    // PubCls.SysDataObjectType are read straight afterwards, with no save call.
                    // Mode 0 gives Quick and data type 1 gives Dark.
                    mode.EditValue = 0;
                    type.EditValue = 1;
                    Assert.Equal(ProbeMode.Quick, DomainServices.Setting().Value.ProbeMode);
                    Assert.Equal(1, DomainServices.Setting().Value.YAxisObjType);
                    Assert.Equal(EnumDataObjTy.Dark, PubCls.SysDataObjectType);
                    // The dark button is shown in Quick mode and hidden once mode 2,
                    // HighPrecision, is chosen.
                    Assert.Equal(BarItemVisibility.Always, dark.Visibility);

                    mode.EditValue = 2;
                    Assert.Equal(ProbeMode.HighPrecision, DomainServices.Setting().Value.ProbeMode);
                    Assert.Equal(BarItemVisibility.Never, dark.Visibility);
                }
                finally
                {
                    mode.EditValue = modeBefore;
                    type.EditValue = typeBefore;
                }
            });
        }

        [Fact]
        public void SingleScanGoesToTheTreeTheChartAndTheHistory()
        {
            MainWindow.Run(form =>
            {
                var spectrum = SingleScan(form);

                // One scan must show up in three places: checked in the tree, drawn on z1 as a
                // curve with its name, and stored in the history with the same data id and
                // calibration coefficients.
                Assert.Contains(spectrum.SpectrumId, form.GetCheckedTreeNodeSpectrums());
                Assert.Contains(MainWindow.Field<ZedGraphControl>(form, "z1").GraphPane.CurveList, c => c.Label.Text == spectrum.Name);
                var record = new Dal_SpectrumTestRecord().GetSpectrumTestRecordBySpectrumid(spectrum.SpectrumId);
                Assert.Equal(spectrum.SpectrumDataId, record.SpectrumDataId);
                Assert.Equal(spectrum.CalibrationCoeff.Coeff, record.CalibrationCoeff.Coeff);
            });
        }

        [Fact]
        public void ContinuousScansUntilStop()
        {
            MainWindow.Run(form =>
            {
                // Counts the records first, so the final check measures only the scans made here.
                int before = new Dal_SpectrumTestRecord().GetAllListBySql().Count;
                try
                {
                    // Waits for the continuous-acquisition status formatted with 2. While it runs,
                    // the single-scan button must be disabled.
                    Click(form, "barbtn_Continue_ItemClick", string.Format(Text("Msg_AcquireContinue_Succ"), 2));
                    Assert.False(MainWindow.Field<BarButtonItem>(form, "barbtn_Single").Enabled);
                }
                finally
                {
                    // Stop is sent even if the wait failed, so the acquisition does not keep
                    // running into other tests.
                    MainWindow.Call(form, "barbtn_Stop_ItemClick", null, null);
                }
                MainWindow.Pump(() => Status(form) == Text("Msg_AcquireContinue_Stop"));
                Assert.True(MainWindow.Field<BarButtonItem>(form, "barbtn_Single").Enabled);
                // Two or three new records are accepted, because one more scan can finish between
                // the awaited status and the stop taking effect.
                Assert.InRange(new Dal_SpectrumTestRecord().GetAllListBySql().Count - before, 2, 3);
            });
        }

        [Fact]
        public void DarkInQuickModeAddsTheBackgroundThatQuickScansSubtract()
        {
            MainWindow.Run(form =>
            {
                var mode = MainWindow.Field<RadioGroup>(form, "rdoGp_AcquisitionMode");
                object modeBefore = mode.EditValue;
                try
                {
                    // Quick mode is set first, because the dark button is only offered in that
                    // mode.
                    mode.EditValue = 0;
                    MainWindow.Call(form, "barbtn_Dark_ItemClick", null, null);
                    // The dark handler finishes later. The pump waits until a checked spectrum
                    // named with the localized background prefix appears, and Single then requires
                    // it to be the only checked one.
                    MainWindow.Pump(() => Checked(form).Any(x => x.Name.StartsWith(MessageManager.GetMessage("spectrum_background"))));
                    var background = Checked(form).Single();

                    // A quick scan made afterwards must carry the same dark frame as that
                    // background, which shows the background is what quick scans subtract.
                    var scan = SingleScan(form);
                    Assert.Equal(ProbeMode.Quick, scan.ProbeParameter.ProbeMode);
                    Assert.Equal(background.SpectrumData.Dark, scan.SpectrumData.Dark);
                }
                finally
                {
                    mode.EditValue = modeBefore;
                }
            });
        }
    }
}
