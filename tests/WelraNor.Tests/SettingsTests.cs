/*
 * Drives the main window's settings features inside MainWindow.Run. Private controls and handlers
 * are reached by field or method name through MainWindow.Field and MainWindow.Call, and modal
 * prompts are answered in advance with MainWindow.Answer. MainWindow.Pump keeps the UI working
 * until a condition holds, because saves, applies and page switches finish after the handler call
 * returns. Tests that change persisted state put it back in finally blocks: the naming rule, probe
 * functions, the applied function and the calibration. All tests share the "Spectrometer" xUnit
 * collection, so they never run in parallel with each other and each one finds the state the
 * previous one restored.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Domain.Model;
using Domain.Services;
using Xunit;

namespace WelraNor.Tests
{
    /// <summary>
    /// The settings page of the main window: user info, naming rule, probe functions and the Method
    /// page, wavenumber calibration.
    /// </summary>
    [Collection("Spectrometer")]
    public class SettingsTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID, giving "Tester " plus eight hex
        /// digits, so a record left by an earlier run can never match an exact-name lookup.
        /// </summary>
        private static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Both pages are looked up by their field names on the form; selecting ribbonPageMethod is
        /// how these tests open the Method page, and selecting page_Main leaves it.
        /// </summary>
        private static void ShowPage(FrmMainATR form, string page)
        {
            MainWindow.Field<RibbonControl>(form, "ribbonControl").SelectedPage = MainWindow.Field<RibbonPage>(form, page);
        }

        [Fact]
        public void UserInfoIsSavedAndShownOnTheNextOpening()
        {
            MainWindow.Run(form =>
            {
                string name = Unique("Tester");
                using (var info = DomainServices.Get<UserInfoForm>())
                {
                    info.Show();
                    // The name is typed with two leading spaces, but the reopened form must show
                    // it without them, so the save has to trim its input.
                    MainWindow.Field<TextEdit>(info, "txtName").Text = "  " + name;
                    MainWindow.Call(info, "btnSave_Click", null, EventArgs.Empty);
                    // The expected text comes from the language resource rather than a literal, so
                    // the check holds in any UI language.
                    Assert.Equal(PubCls.GetLanguageResource("Msg_Update_Succ"), MainWindow.Field<LabelControl>(info, "lblMsg").Text);
                }
                // A second, separately resolved form proves the name was loaded from storage and
                // not left over in the first form's controls.
                using (var again = DomainServices.Get<UserInfoForm>())
                {
                    again.Show();
                    Assert.Equal(name, MainWindow.Field<TextEdit>(again, "txtName").Text);
                }
            });
        }

        [Fact]
        public async Task NewSpectraAreNamedByTheSavedRule()
        {
            var setting = DomainServices.Setting();
            // The rule is captured before anything changes and written back in finally, because it
            // is persisted and every later probe is named by it.
            var rule = setting.Value.SysSpectraNameRule;
            try
            {
                MainWindow.Run(form =>
                {
                    using (var frm = new Frm_SpectraNameSet())
                    {
                        frm.Show();
                        // "Q" is used as the date format for the first save, which must be
                        // refused: the form stays open and the stored rule keeps its old
                        // prefixDtFormat.
                        MainWindow.Field<ComboBox>(frm, "cboDtFormat").Text = "Q";
                        // Any message box raised by the refused save is answered OK, so the
                        // handler call returns instead of blocking.
                        using (MainWindow.Answer(DialogResult.OK))
                        {
                            MainWindow.Call(frm, "btnSave_Click", null, EventArgs.Empty);
                        }
                        Assert.True(frm.Visible);
                        Assert.Equal(rule?.prefixDtFormat, setting.Value.SysSpectraNameRule?.prefixDtFormat);
                        MainWindow.Field<TextBox>(frm, "txtPrefix").Text = "PS";
                        MainWindow.Field<TextBox>(frm, "txtSplit1").Text = "-";
                        MainWindow.Field<ComboBox>(frm, "cboDtFormat").Text = "yyyyMMdd";
                        MainWindow.Field<TextBox>(frm, "txtSplit2").Text = "_";
                        // With prefix PS, separators "-" and "_", format yyyyMMdd and serial
                        // length 3, a spectrum probed today must be named "PS-", today's date,
                        // "_", and at least three digits.
                        MainWindow.Field<NumericUpDown>(frm, "numSerialLength").Value = 3;
                        MainWindow.Call(frm, "btnSave_Click", null, EventArgs.Empty);
                    }
                });
                var device = DomainServices.Get<IDeviceService>();
                // Item1 of the tuple returned by Open is read as the success flag, and the probe
                // result's Item3 holds the spectrum.
                Assert.True((await device.Open()).Item1);
                var probe = await device.Probe(new ProbeParameter { ProbeMode = ProbeMode.Precision, IntegrationTime = 100, AvgTime = 1 }, null);

                // The pattern \d{3,} allows the serial number to grow past its three-digit
                // minimum.
                Assert.Matches("^PS-" + DateTime.Now.ToString("yyyyMMdd") + @"_\d{3,}$", probe.Item3.Name);
            }
            finally
            {
                // Value is read, changed and assigned back, because assigning Value is what saves
                // the setting.
                var value = setting.Value;
                value.SysSpectraNameRule = rule;
                setting.Value = value;
            }
        }

        [Fact]
        public void SaveMethodsAddsAFunctionOfTheCurrentParameters()
        {
            MainWindow.Run(form =>
            {
                string name = Unique("Added");
                MainWindow.Call(form, "barbtn_SaveMethods_ItemClick", null, null);
                // Save Methods opens FrmAddProbeFunction without blocking, so the form is found
                // among the open forms; Single fails if none or several are open.
                var frm = Application.OpenForms.OfType<FrmAddProbeFunction>().Single();
                MainWindow.Field<TextEdit>(frm, "txtName").Text = name;
                // Any prompt after btnNew is answered OK, and the pump waits until the add form
                // has disposed itself.
                using (MainWindow.Answer(DialogResult.OK))
                {
                    MainWindow.Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    MainWindow.Pump(() => frm.IsDisposed);
                }

                var service = DomainServices.Get<IProbeFunctionService>();
                var added = service.GetFunctions(x => x.Name == name).Single();
                // The added function is deleted before the comparison, so it does not stay in
                // storage when the assertion fails.
                service.Delete(added.ProbeFunctionId);
                var current = form.CreateNewProbeFunction();
                // The five parameters are compared as one int array, so a mismatch reports all of
                // them at once; ProbeMode is cast to int to fit into that array.
                Assert.Equal(new[] { current.IntegrationTime, current.LaserPower, current.AvgTime, current.TimeSpan, (int)current.ProbeMode },
                    new[] { added.IntegrationTime, added.LaserPower, added.AvgTime, added.TimeSpan, (int)added.ProbeMode });
            });
        }

        [Fact]
        public void MethodPageCreatesCopiesEditsAndDeletesFunctions()
        {
            MainWindow.Run(form =>
            {
                // The copy's name is built from the unique name, so the finally block can find
                // both records by name.
                string name = Unique("Method"), copy = name + " copy";
                var service = DomainServices.Get<IProbeFunctionService>();
                ShowPage(form, "ribbonPageMethod");
                var page = form._methodPage;
                var grid = MainWindow.Field<GridView>(page, "gridViewProbeFunc");
                // Scans the grid rows and returns null when no row has the name, which lets the
                // same lookup serve as a wait condition and as an absence check.
                Func<string, ProbeFunction> row = n => Enumerable.Range(0, grid.RowCount).Select(i => (ProbeFunction)grid.GetRow(i)).FirstOrDefault(f => f.Name == n);
                // After clicking Save, the helper waits until the name appears in the grid and
                // txtName is disabled again; that is the sign that the page has left edit mode.
                Action<string, string, string> save = (field, text, listed) =>
                {
                    MainWindow.Field<TextEdit>(page, field).Text = text;
                    MainWindow.Call(page, "btnSave_Click", null, EventArgs.Empty);
                    MainWindow.Pump(() => row(listed) != null && !MainWindow.Field<TextEdit>(page, "txtName").Enabled);
                };
                try
                {
                    MainWindow.Call(page, "btnNew_Click", null, EventArgs.Empty);
                    MainWindow.Field<TextEdit>(page, "txtIntegrationTime").Text = "700";
                    MainWindow.Field<TextEdit>(page, "txtLaserPower").Text = "90";
                    save("txtName", name, name);
                    // The copy starts from the function just saved, so it inherits integration
                    // time 700 and laser power 90 before it is renamed.
                    MainWindow.Call(page, "btnCopy_Click", null, EventArgs.Empty);
                    save("txtName", copy, copy);
                    MainWindow.Call(page, "btnEdit_Click", null, EventArgs.Empty);
                    save("txtLaserPower", "150", copy);
                    // Editing the copy's laser power to 150 must leave the original at 90, while
                    // both keep 700.
                    Assert.Equal(new[] { 700, 90, 700, 150 }, new[] { row(name).IntegrationTime, row(name).LaserPower, row(copy).IntegrationTime, row(copy).LaserPower });

                    // The delete confirmation is answered Yes, which removes the selected row (the
                    // copy); the pump waits until that row leaves the grid.
                    using (MainWindow.Answer(DialogResult.Yes))
                    {
                        MainWindow.Call(page, "btnDel_Click", null, EventArgs.Empty);
                        MainWindow.Pump(() => row(copy) == null);
                    }
                    Assert.NotNull(row(name));
                    // The copy is also looked up through the service, so it must be gone from
                    // storage and not only from the grid.
                    Assert.Empty(service.GetFunctions(x => x.Name == copy));
                }
                finally
                {
                    // Cleanup by name deletes whatever the test managed to create, even if it
                    // stopped halfway through.
                    foreach (var left in service.GetFunctions(x => x.Name == name || x.Name == copy))
                    {
                        service.Delete(left.ProbeFunctionId);
                    }
                    ShowPage(form, "page_Main");
                }
            });
        }

        [Fact]
        public void MethodPageLoadsAfterTheHistoryListWasRead()
        {
            MainWindow.Run(form =>
            {
                // The history list is read directly through the DAL first; after that read, the
                // Method page must still load its functions.
                new WelraNor.DAL.Dal_SpectrumTestRecord().GetAllListBySql(0, 30, true);
                ShowPage(form, "ribbonPageMethod");
                try
                {
                    // _isMethodShow is not public, so it is read by reflection on every pass of
                    // the pump until the form reports the Method page as shown.
                    MainWindow.Pump(() => (bool)typeof(FrmMainATR).GetProperty("_isMethodShow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form), 10);
                    var listed = MainWindow.Field<GridView>(form._methodPage, "gridViewProbeFunc");
                    // The grid must list exactly the functions whose IsFactoryAdd is false, and
                    // the page must be hosted in viewSitePanel.
                    Assert.Equal(DomainServices.Get<IProbeFunctionService>().GetFunctions(x => x.IsFactoryAdd == false).Count(), listed.RowCount);
                    Assert.Contains(form._methodPage, MainWindow.Field<Control>(form, "viewSitePanel").Controls.Cast<Control>());
                }
                finally
                {
                    ShowPage(form, "page_Main");
                }
            });
        }

        [Fact]
        public void AppliedFunctionSetsTheDeviceUntilItIsNoLongerUsed()
        {
            MainWindow.Run(form =>
            {
                var device = DomainServices.Get<IDeviceService>();
                // before holds the device's current parameters for the restore. function differs
                // from it by 100 in integration time and takes whichever of 120 or 110 differs
                // from the current laser power: with 120 now it gets 110, otherwise 120. Both
                // values therefore really change.
                var before = form.CreateNewProbeFunction();
                var function = form.CreateNewProbeFunction();
                function.IntegrationTime += 100;
                function.LaserPower = before.LaserPower == 120 ? 110 : 120;
                var group = MainWindow.Field<RibbonPageGroup>(form, "ribbonPageGroup17");
                ShowPage(form, "ribbonPageMethod");
                try
                {
                    // Setting CurrentModel directly chooses what Apply sends, without selecting a
                    // grid row.
                    form._methodPage.CurrentModel = function;
                    MainWindow.Call(form._methodPage, "btnApply_Click", null, EventArgs.Empty);
                    // Apply switches the ribbon back to page_Main, so waiting for that page means
                    // the apply has finished.
                    MainWindow.Pump(() => MainWindow.Field<RibbonControl>(form, "ribbonControl").SelectedPage == MainWindow.Field<RibbonPage>(form, "page_Main"));

                    Assert.Same(function, form.CurrentFunction);
                    // Item3 of each device getter holds the value read back from the device, which
                    // must match the applied function.
                    Assert.Equal(function.IntegrationTime, device.GetIntegrationTime().Item3);
                    Assert.Equal(function.LaserPower, device.GetLdPower().Item3);
                    // While a function is in use, ribbonPageGroup17 is disabled and the button for
                    // releasing the function is always visible.
                    Assert.False(group.Enabled);
                    Assert.Equal(BarItemVisibility.Always, MainWindow.Field<BarButtonItem>(form, "barbtn_UnuseFunction").Visibility);

                    MainWindow.Call(form, "barbtn_UnuseFunction_ItemClick", null, null);
                    // Releasing the function clears CurrentFunction and enables the group again.
                    Assert.Null(form.CurrentFunction);
                    Assert.True(group.Enabled);
                }
                finally
                {
                    // The original parameters are applied again, the pump waits for the returned
                    // task, and then the function is released, so the device ends with its old
                    // values and no function in use.
                    var restore = form.UseFunction(before);
                    MainWindow.Pump(() => restore.IsCompleted);
                    form.UnuseFunction();
                }
            });
        }

        [Fact]
        public void FluorescenceQuenchingBeforeTheMethodPageWasShownLoadsThePreset()
        {
            MainWindow.Run(form =>
            {
                // _methodPage is set to null by reflection, which puts the form in the state where
                // the Method page has never been created.
                typeof(FrmMainATR).GetProperty("_methodPage").SetValue(form, null);
                try
                {
                    MainWindow.Call(form, "barbtn_FluorescenceQuenching_ItemClick", null, null);
                    // The click must create the Method page and load a factory-added model; the
                    // pump waits for that model to appear.
                    MainWindow.Pump(() => form._methodPage?.CurrentModel?.IsFactoryAdd == true);

                    // The preset is identified by the name the service reports for fluorescence
                    // quenching.
                    Assert.Equal(DomainServices.Get<IProbeFunctionService>().GetFluorescenceQuenching().Name, MainWindow.Field<TextEdit>(form._methodPage, "txtName").Text);
                    Assert.Contains(form._methodPage, MainWindow.Field<Control>(form, "viewSitePanel").Controls.Cast<Control>());
                }
                finally
                {
                    // ShowMainPage is called by name to leave the Method page, whatever state the
                    // test ended in.
                    MainWindow.Call(form, "ShowMainPage");
                }
            });
        }

        [Fact]
        public async Task WavenumberCalibrationRefusesAWrongPassword()
        {
            Assert.True((await DomainServices.Get<IDeviceService>().Open()).Item1);
            MainWindow.Run(form =>
            {
                // The password prompt is answered OK without the test typing a password. The
                // status bar must then show the localized failure message, and no WaveLengthCalNew
                // form may be open.
                using (MainWindow.Answer(DialogResult.OK))
                {
                    MainWindow.Call(form, "barbtn_waveNumCalibrate_ItemClick", null, null);
                }
                Assert.Equal(PubCls.GetLanguageResource("Message_confirm_password_fail"), MainWindow.Field<BarStaticItem>(form, "barStaticItem_Message").Caption);
                Assert.Empty(Application.OpenForms.OfType<WaveLengthCalNew>());
            });
        }

        [Fact]
        public async Task CalibrationFitsTheAxisToAMeasuredReferenceAndKeepsItAfterReconnecting()
        {
            var device = DomainServices.Get<IDeviceService>();
            var setting = DomainServices.Setting();
            // The original calibration points are kept for the restore in finally.
            var points = setting.Value.CalibrationData;
            var param = new ProbeParameter { ProbeMode = ProbeMode.Precision, IntegrationTime = 1000, AvgTime = 1 };
            Assert.True((await device.Open()).Item1);
            // The peaks come from the dark-subtracted series of a real measurement, so the
            // reference sample must give at least four clear peaks.
            var y = (await device.Probe(param, null)).Item3.SpectrumData.DarkSubtracted;
            double top = y.Max();
            // A pixel counts as a peak when it is above a quarter of the highest value and equals
            // the maximum of the 21 pixels from i-10 to i+10. The candidates run from 10 to
            // Length-11, so that window never leaves the array. The first four peaks in pixel
            // order are kept.
            int[] pixels = Enumerable.Range(10, y.Length - 20).Where(i => y[i] > top / 4 && y[i] == y.Skip(i - 10).Take(21).Max()).Take(4).ToArray();
            // The known wavenumbers are paired with the peaks by position, so the lowest-pixel
            // peak gets 850.
            double[] known = { 850, 1460, 1980, 2440 };
            try
            {
                MainWindow.Run(form =>
                {
                    using (var calibration = DomainServices.Get<WaveLengthCalNew>())
                    {
                        calibration.Show();
                        var table = MainWindow.Field<DataGridView>(calibration, "dgvPeaks");
                        // Rows that the form may have filled in itself are removed, so only the
                        // pixel–wavenumber pairs added below are fitted.
                        table.Rows.Clear();
                        for (int i = 0; i < pixels.Length; i++)
                        {
                            table.Rows.Add(pixels[i], known[i]);
                        }
                        MainWindow.Call(calibration, "btnSave_Click", null, EventArgs.Empty);
                    }
                });
                // One spectrum is probed before the device is reconnected, so its axis shows the
                // saved calibration in immediate use; the axis read after reopening shows the
                // calibration was stored.
                var next = await device.Probe(param, null);
                await device.Close();
                Assert.True((await device.Open()).Item1);

                Assert.Equal(device.Device.RamanShift, next.Item3.SpectrumData.RamanShift);
                for (int i = 0; i < pixels.Length; i++)
                {
                    // Each chosen pixel must fall within 0.5 of the wavenumber assigned to it.
                    Assert.InRange(device.Device.RamanShift[pixels[i]], known[i] - 0.5, known[i] + 0.5);
                }
            }
            finally
            {
                // The old points are put back and the coefficients are cleared. Closing and
                // reopening the device then makes it build its axis from the restored data.
                var value = setting.Value;
                value.CalibrationData = points;
                value.CalibrationCoeff = null;
                setting.Value = value;
                await device.Close();
                await device.Open();
            }
        }
    }
}
