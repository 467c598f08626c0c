/*
 * Checks the scan-history panels of the main window against the stored records. Every test first
 * scans once through ScanAndOpenHistory, so the newest record sits at the top of the history grid.
 * The test then drives the form's own handlers: double click, remark edit, delete from the
 * all-history panel, save as a probe function, and reopening the panel. It checks the result both
 * on the form and in the data layer, through Dal_SpectrumTestRecord and DomainServices. The last
 * test skips the form and checks that a record inserted straight into the database reads back
 * whole.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Domain.Model;
using Domain.Services;
using WelraNor.DAL;
using Xunit;

namespace WelraNor.Tests
{
    /// <summary>
    /// The scan history of the main window: each scan's record, read back, edited, deleted and
    /// saved as a probe function.
    /// </summary>
    [Collection("Spectrometer")]
    public class HistoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so the spectrometer connection is made
        /// before each test. The shared "Spectrometer" collection keeps these tests from running in
        /// parallel with the other classes in that collection.
        /// </summary>
        public HistoryTests()
        {
            DeviceWindowTests.Connect();
        }

        /// <summary>
        /// Scans once and opens the history panel as a click on its tab does; the new scan is the top row.
        /// </summary>
        private static SpectrumTestRecord ScanAndOpenHistory(FrmMainATR form)
        {
            var spectrum = DeviceWindowTests.SingleScan(form);
            MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").Show();
            // The cast returns the grid's own data-source list, so the returned row is the same
            // object the form's handlers read. Later edits to its fields are seen by those
            // handlers.
            var rows = (List<SpectrumTestRecord>)MainWindow.Field<GridControl>(form, "gdCtrl_SpectraHistory").DataSource;
            // This holds only if the new scan was stored before the panel filled. Otherwise
            // rows[0] is an older record and the test stops here.
            Assert.Equal(spectrum.SpectrumId, rows[0].SpectrumId);
            return rows[0];
        }

        [Fact]
        public void HistoryPanelListsTheLast30ScansNewestFirst()
        {
            MainWindow.Run(form =>
            {
                ScanAndOpenHistory(form);
                var rows = (List<SpectrumTestRecord>)MainWindow.Field<GridControl>(form, "gdCtrl_SpectraHistory").DataSource;
                var all = new Dal_SpectrumTestRecord().GetAllListBySql();
                // The grid must hold exactly the 30 highest _id values in descending order. With
                // fewer than 30 records, Take yields them all and the grid must match that shorter
                // list.
                Assert.Equal(all.Select(x => x._id).OrderByDescending(x => x).Take(30), rows.Select(x => x._id));
                // Hiding the panel puts the window back in its starting layout for the next test.
                MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").HideImmediately();
            });
        }

        [Fact]
        public void DoubleClickOnARowLoadsTheScanAgain()
        {
            MainWindow.Run(form =>
            {
                var record = ScanAndOpenHistory(form);
                // The charts are cleared first, so the single checked spectrum afterward can only
                // come from the double click.
                MainWindow.Call(form, "ClearCharts");
                var grid = MainWindow.Field<GridControl>(form, "gdCtrl_SpectraHistory").Controls.OfType<DataGridView>().Single();
                var cell = grid.GetCellDisplayRectangle(0, 0, false);

                // A left-button event with a click count of 2, placed 5 pixels inside the top-left
                // cell, acts as a double click on the top row.
                MainWindow.Call(form, "gdvw_SpectraHistory_MouseDown", MainWindow.Field<GridView>(form, "gdvw_SpectraHistory"),
                    new MouseEventArgs(MouseButtons.Left, 2, cell.X + 5, cell.Y + 5, 0));

                var loaded = DeviceWindowTests.Checked(form).Single();
                Assert.Equal(record.SpectrumId, loaded.SpectrumId);
                // The reloaded spectrum must carry the same dark-subtracted values as the history
                // record, not just the same id.
                Assert.Equal(record.SpectrumScanData.DarkSubtracted, loaded.SpectrumData.DarkSubtracted);
                MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").HideImmediately();
            });
        }

        [Fact]
        public void RemarkEditIsStoredAndKeepsTheSpectrumOnItsData()
        {
            MainWindow.Run(form =>
            {
                var record = ScanAndOpenHistory(form);
                // Many edits in a row, each writing the whole list.
                for (int i = 0; i <= 100; i++)
                {
                    record.Remark = "remark" + i;
                    MainWindow.Call(form, "gdvw_SpectraHistory_CellValueChanged", MainWindow.Field<GridView>(form, "gdvw_SpectraHistory"),
                        new CellValueChangedEventArgs(0, MainWindow.Field<GridColumn>(form, "gdcol_Remark"), record.Remark));
                }

                // Only the last edit may remain in the database. The spectrum behind the record
                // must keep its data id, raw values and calibration coefficients, so a remark edit
                // must not replace the spectrum.
                Assert.Equal("remark100", new Dal_SpectrumTestRecord().GetSpectrumTestRecordById(record._id).Remark);
                var stored = DomainServices.Repository().Get(record.SpectrumId);
                Assert.Equal(record.SpectrumDataId, stored.SpectrumDataId);
                Assert.Equal(record.SpectrumScanData.Raw, stored.SpectrumData.Raw);
                Assert.NotNull(stored.CalibrationCoeff);
                MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").HideImmediately();
            });
        }

        [Fact]
        public void MoreShowsAllRecordsAndDeletesTheSelectedEvenWithoutTheirSpectrum()
        {
            MainWindow.Run(form =>
            {
                var kept = ScanAndOpenHistory(form);
                var gone = ScanAndOpenHistory(form);
                // Deleting gone's spectrum and clearing its cached copy leaves a history record
                // that points at a spectrum which no longer exists.
                DomainServices.SpectrumDao().Delete(gone.SpectrumId);
                DomainServices.Repository().ClearCache(gone.SpectrumId);
                MainWindow.Call(form, "lbl_more_Click", null, null);
                var all = MainWindow.Field<GridControl>(form, "gdctrl_AllHistory");
                int count = new Dal_SpectrumTestRecord().GetAllListBySql().Count;
                // The all-history list is filled after the click returns, so the test waits until
                // its count matches the database count.
                MainWindow.Pump(() => (all.DataSource as List<SpectrumTestRecord>)?.Count == count);

                var rows = (List<SpectrumTestRecord>)all.DataSource;
                rows.Single(x => x._id == kept._id).IsSelected = 1;
                rows.Single(x => x._id == gone._id).IsSelected = 1;
                // The confirmation prompt is answered Yes, so the delete goes ahead.
                using (MainWindow.Answer(DialogResult.Yes))
                {
                    MainWindow.Call(form, "btn_DelHistoryRec_Click", null, null);
                }

                var dal = new Dal_SpectrumTestRecord();
                Assert.Null(dal.GetSpectrumTestRecordById(kept._id));
                Assert.Null(dal.GetSpectrumTestRecordById(gone._id));
                // Deleting a record also deletes its spectrum, as shown for kept. Gone has no
                // spectrum left, yet its record must still be removed.
                Assert.Null(DomainServices.SpectrumDao().Get(kept.SpectrumId));
                // The grid list shrinks by exactly the two selected records.
                Assert.Equal(count - 2, ((List<SpectrumTestRecord>)all.DataSource).Count);
                MainWindow.Field<DockPanel>(form, "dockpanel_MoreHistoryRecord").Visibility = DockVisibility.Hidden;
                MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").HideImmediately();
            });
        }

        [Fact]
        public void RowSavedAsProbeFunctionAndRenamedKeepsOneFunction()
        {
            MainWindow.Run(form =>
            {
                var record = ScanAndOpenHistory(form);
                var functions = DomainServices.Get<IProbeFunctionService>();
                using (MainWindow.Answer(DialogResult.OK))
                {
                    // With an empty editor value no function is saved, and the record keeps a null
                    // ScanProgramme.
                    MainWindow.Call(form, "repitbtnedit_SaveAsFun_ButtonClick", new ButtonEdit(), null);
                    Assert.Null(new Dal_SpectrumTestRecord().GetSpectrumTestRecordById(record._id).ScanProgramme);
                    MainWindow.Call(form, "repitbtnedit_SaveAsFun_ButtonClick", new ButtonEdit { EditValue = "history " + record._id }, null);
                    // Single requires exactly one function with this name.
                    var saved = functions.GetFunctions(x => x.Name == "history " + record._id).Single();
                    // The new function takes its integration time from the record, and the record
                    // is linked to it through ScanProgramme.
                    Assert.Equal(record.IntegralTime, saved.IntegrationTime);
                    Assert.Equal(saved.ProbeFunctionId, new Dal_SpectrumTestRecord().GetSpectrumTestRecordById(record._id).ScanProgramme.ProbeFunctionId);

                    // Saving the same row again under a new name renames the linked function,
                    // found by its id, instead of adding a second one.
                    MainWindow.Call(form, "repitbtnedit_SaveAsFun_ButtonClick", new ButtonEdit { EditValue = "renamed " + record._id }, null);
                    Assert.Equal("renamed " + record._id, functions.GetFunctions(x => x.ProbeFunctionId == saved.ProbeFunctionId).Single().Name);
                    // The function is deleted afterward so the test leaves none behind.
                    functions.Delete(saved.ProbeFunctionId);
                }
                MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord").HideImmediately();
            });
        }

        [Fact]
        public void HistoryPanelClosedAndShownAgainOpensAsAtStartOverTheChart()
        {
            MainWindow.Run(form =>
            {
                var panel = MainWindow.Field<DockPanel>(form, "dockpanel_historyRecord");
                panel.Show();
                var height = panel.Height;
                // The panel is hidden through Visibility rather than HideImmediately, so the
                // ribbon button has to bring it back.
                panel.Visibility = DockVisibility.Hidden;
                MainWindow.Call(form, "barbtn_History_ItemClick", null, null);
                // Reopened through the ribbon button, the panel must have its first height again.
                Assert.Equal(height, panel.Height);
                panel.HideImmediately();
                // Once the panel is hidden, the chart z1 is taller than the panel was, which shows
                // the panel had covered part of the chart.
                Assert.True(MainWindow.Field<Control>(form, "z1").Height > height);
            });
        }

        [Fact]
        public void RecordReadBackFromTheDatabaseIsWhole()
        {
            // The values carry many significant digits, so any precision lost on the round trip
            // shows up in the comparisons.
            var spectrum = DomainServices.NewSpectrum(1234.5678901234, 1.23456789e-12, 3e20);
            // Pretreat 1 is pushed first and pretreat 2 second.
            spectrum.SpectrumData.DarkSubtractedPretreat.Push(new Pretreat { Index = 1, Method = PretreatMethod.Smooth, Param = "5" });
            spectrum.SpectrumData.DarkSubtractedPretreat.Push(new Pretreat { Index = 2, Method = PretreatMethod.Normalize, Param = "1" });
            var record = new SpectrumTestRecord
            {
                SpectrumId = spectrum.SpectrumId,
                SpectrumDataId = spectrum.SpectrumDataId,
                ScanDt = "2024-05-01 12:34:56",
                SpectrumScanData = spectrum.SpectrumData,
                ScanProbeParameter = spectrum.ProbeParameter,
                CalibrationCoeff = new CalibrationCoeff { Coeff = new[] { 790.123456789012, 0.1279296875, -2.86102294921875e-6 } },
            };
            // The record is inserted straight into the collection, bypassing the form, so only
            // storage and reading are tested.
            DomainServices.Db.GetCollection<SpectrumTestRecord>("spectrumTestRecords").Insert(record);
            var dal = new Dal_SpectrumTestRecord();

            var back = dal.GetAllListBySql(0, 30, true).Single(x => x._id == record._id);

            Assert.Equal(record.SpectrumDataId, back.SpectrumScanData.SpectrumDataId);
            Assert.Equal(record.ScanProbeParameter.ProbeParameterId, back.ScanProbeParameter.ProbeParameterId);
            Assert.Equal(record.SpectrumScanData.Raw, back.SpectrumScanData.Raw);
            Assert.Equal(record.CalibrationCoeff.Coeff, back.CalibrationCoeff.Coeff);
            Assert.Equal(record.ScanDt, back.ScanDt);
            // The read-back stack lists the last pushed pretreat first: 2, then 1.
            Assert.Equal(new[] { 2, 1 }, back.SpectrumScanData.DarkSubtractedPretreat.Select(x => x.Index));
            // The inserted record is deleted so it does not appear in later history lists.
            dal.Delete(record._id);
        }
    }
}
