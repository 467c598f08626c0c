/*
 * Runs the main form's device polling, laser switching, test-history grids, spectrum tree and page
 * switching. A timer tick watches the device link: it drops the acquisition flag when an open
 * device loses its connection, and otherwise tries to open a closed device and push the system
 * parameters to it. History records are written with Dal_SpectrumTestRecord. They are listed 30 at
 * a time in a small grid, or in full in a floating panel. Double-clicking a record rebuilds a
 * Spectrum and loads it into the tree, where checking nodes, within a curve limit, redraws the
 * chart. ShowMethodPage saves the dock panel visibilities that ShowMainPage later restores, so it
 * must run first.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Stops the timer on entry and restarts it in the finally block, so ticks never overlap
        /// across the awaits, and a tick that returns early or throws still resumes polling.
        /// </summary>
        private async void deviceDetectTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.deviceDetectTimer.Stop();

                //实时检测设备连接状态，维持设备连接正常
                try
                {
                    // Only a device that is marked open but fails the connection check counts as
                    // dropped. Clearing _isContinueAcquire ends continuous acquisition, and the
                    // return skips the open attempt for this tick.
                    if (this._deviceService.IsDeviceOpen && !this
                     ._deviceService.GetConnectStatus())
                    {
                        _isContinueAcquire = false;
                        string strDisConnectMsg = PubCls.GetLanguageResource
                         ("Msg_DeviceDisconnect");

                        this.UpdateStatusMessage(strDisConnectMsg);
                        UpdateEquipStatus
                         (PubCls.GetLanguageResource("Msg_DeviceStatus_Off"));

                        return;
                    }
                }
                catch (Exception ex)
                {
                    // A failing connection check is only logged, and the tick then goes on to the
                    // open attempt below.
                    this._logger.Error(ex, "");
                }

                // Reached when the device is closed, including after the check above threw.
                if (!this._deviceService.IsDeviceOpen)
                {
                    try
                    {
                        // Open returns a tuple whose first item is the success flag; the system
                        // parameters are sent only after a successful open.
                        var r = await this._deviceService.Open();
                        if (r.Item1)
                        {
                            this.UpdateEquipStatus(PubCls.GetLanguageResource
                             ("Msg_DeviceStatus_On"));

                            await SetSysParam();
                        }
                        else
                        {
                            this
                             .UpdateEquipStatus(PubCls.GetLanguageResource
                             ("Msg_DeviceStatus_Off"));

                            this._isContinueAcquire = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while opening is reported like a disconnect: status texts
                        // are updated, the error is logged and acquisition is stopped before the
                        // finally block restarts the timer.
                        string strDisConnectMsg = PubCls.GetLanguageResource
                         ("Msg_DeviceDisconnect");
                        this.UpdateStatusMessage(strDisConnectMsg);

                        this.UpdateEquipStatus
                         (PubCls.GetLanguageResource("Msg_DeviceStatus_Off"));

                        this._logger.Error(ex, "Device detect connect " +
                         "exception!");

                        this._isContinueAcquire = false;

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this._logger.Error(ex, "Device detect timer exception!");
            }
            finally
            {
                // Runs on every path, early returns included, so the device info display is
                // refreshed on each tick before polling resumes.
                BindDeviceInfoValue();
                this.deviceDetectTimer.Start();
            }
        }

        /// <summary>
        /// Refuses when the device is not open; otherwise awaits TurnOnLd and, on success, hides
        /// this button and shows the off button, so only the action that applies is offered. On
        /// failure the tuple's second item is shown as the message.
        /// </summary>
        private async void barbtn_TurnOnLd_ItemClick
         (object sender, ItemClickEventArgs e)
        {
            if (!_deviceService.IsDeviceOpen)
            {
                this.UpdateStatusMessage
                 (PubCls.GetLanguageResource("Msg_DeviceConnfailed"));

                return;
            }

            var r = await _deviceService.TurnOnLd();
            if (r.Item1)
            {
                this.UpdateStatusMessage(PubCls.GetLanguageResource
                 ("Message_Success"));

                this.barbtn_TurnOnLd.Visibility =
                    BarItemVisibility.Never;

                this.barbtn_TurnOffLd.Visibility =
                    BarItemVisibility.Always;
            }
            else
            {
                this.UpdateStatusMessage(r.Item2);
            }
        }

        /// <summary>
        /// Mirror of the laser-on handler: on success it shows the on button again and hides this
        /// one; the failure text comes from the tuple's second item.
        /// </summary>
        private async void barbtn_TurnOffLd_ItemClick
         (object sender, ItemClickEventArgs e)
        {
            if (!_deviceService.IsDeviceOpen)
            {
                this.UpdateStatusMessage
                 (PubCls.GetLanguageResource("Msg_DeviceConnfailed"));

                return;
            }

            var r = await _deviceService.TurnOffLd();
            if (r.Item1)
            {
                this.UpdateStatusMessage(PubCls.GetLanguageResource
                 ("Message_Success"));

                this.barbtn_TurnOnLd.Visibility =
                    BarItemVisibility.Always;

                this.barbtn_TurnOffLd.Visibility =
                    BarItemVisibility.Never;
            }
            else
            {
                this.UpdateStatusMessage(r.Item2);
            }
        }

        /// <summary>
        /// Places lbl_more from the form's width, not the panel's: for a 1200 px form and a 60 px
        /// label, x = 1200 - 60 - 42 = 1098 and y stays at 10.
        /// </summary>
        private void dockpanel_historyRecord_Expanded
         (object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {

            int xx = this.Width - this.lbl_more.Width - 42;
            int yy = 10;
            this.lbl_more.Location = new Point(xx, yy);
        }

        private void gdvw_SpectraHistory_DoubleClick(object sender,
         EventArgs e)
        {
        }


        /// <summary>
        /// Saves edits only when the small grid is bound to a List&lt;SpectrumTestRecord&gt; and
        /// the edited column is the Remark or OptSaveFun column, compared without case or
        /// surrounding spaces. Edits to any other column are not written here.
        /// </summary>
        private void gdvw_SpectraHistory_CellValueChanged(object sender,
            DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (this.gdCtrl_SpectraHistory.DataSource != null &&
                this.gdCtrl_SpectraHistory.DataSource is
                List<Domain.Model.SpectrumTestRecord>)
            {
                if (e.Column.FieldName.Trim().ToUpper() == this.gdcol_Remark.
                    FieldName.Trim().ToUpper() || e
                    .Column.FieldName.Trim().ToUpper() == this
                    .gdcol_OptSaveFun.FieldName.Trim().ToUpper())
                {
                    var _dal = new DAL.Dal_SpectrumTestRecord();
                    List<Domain.Model.SpectrumTestRecord> _list =
                        (List<Domain.Model.SpectrumTestRecord>)this
                        .gdCtrl_SpectraHistory.DataSource;

                    // The whole bound list is passed to Update, not only the edited row.
                    _dal.Update(_list); //更新测试记录信息
                }
            }

        }

        /// <summary>
        /// Treats a left-button MouseDown with two clicks inside a row as a double-click. The
        /// record is read from the focused row, not from the hit-test point.
        /// </summary>
        private void gdvw_SpectraHistory_MouseDown(object sender,
            MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view =
             (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            var _dal = new DAL.Dal_SpectrumTestRecord();
            GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
            bool isexist = false;
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hit.InRow)
            {
                string recordKeyId = view.GetRowCellValue
                 (view.FocusedRowHandle, "_id").ToString();
                object row = view.GetRow(view.FocusedRowHandle);

                Domain.Model.SpectrumTestRecord _rec =
                    new Domain.Model.SpectrumTestRecord();
                if (row is Domain.Model.SpectrumTestRecord)
                {
                    _rec = (Domain.Model.SpectrumTestRecord)row;
                    // A record whose SpectrumId is already among the checked tree spectra is not
                    // loaded again. Spectra in the tree that are unchecked do not block a reload.
                    var checkedSpectrums = GetCheckedSpectrumItems();
                    List<Domain.Model.Spectrum> divSpectrums =
                        checkedSpectrums.Where
                        (a => a.SpectrumId == _rec.SpectrumId).ToList();
                    if (divSpectrums != null && divSpectrums.Count > 0)
                    {
                        isexist = true;
                    }
                }

                if (!isexist)
                {
                    // With these arguments every checked spectrum node is unchecked before the new
                    // node is loaded, and each uncheck goes through the AfterCheck handler.
                    this.TreeNodeSpectrumAllCollapse(false, true);
                    this._spectrumRepository.ClearCache(_rec.SpectrumId);

                    // Reverses the mapping in AddScanTestHistory: ScanDt, stored as "yyyy-MM-dd
                    // HH:mm:ss", is parsed back only when it is non-empty, and the stored ARGB
                    // integer becomes a Color again.
                    Domain.Model.Spectrum spe = new Domain.Model.Spectrum();
                    spe.SpectrumId = _rec.SpectrumId;
                    spe.Name = _rec.SpectrumName;
                    spe.Creator = _rec.ScanBy;
                    if (!string.IsNullOrEmpty(_rec.ScanDt))
                    {
                        spe.Created = DateTime.Parse(_rec.ScanDt);
                    }
                    spe.Description = _rec.Description;
                    spe.SpectrumDataId = _rec.SpectrumDataId;
                    spe.ChartColor = Color.FromArgb(_rec.ChartColor);
                    spe.FullFileName = _rec.FullFileName;
                    spe.ProbeParameter = _rec.ScanProbeParameter;
                    spe.SpectrumData = _rec.SpectrumScanData;
                    spe.CalibrationCoeff = _rec.CalibrationCoeff;

                    LoadTreeView(new List<Domain.Model.Spectrum>()
                     { spe }, false);//载入单个树节点
                }
            }
        }

        /// <summary>
        /// SelectedIndex -1 means no item is chosen, so nothing changes. Each item's Value must be
        /// integer text, because it is parsed and cast to EnumDataObjTy.
        /// </summary>
        private void rdo_DataType_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            if (this.rdo_DataType.SelectedIndex != -1)
            {
                // The global Y-axis type is set before the chart refresh, so the redraw already
                // uses the new type.
                PubCls.SysDataObjectType = (EnumDataObjTy)int.Parse
                    ((this.rdo_DataType.Properties.Items
                    [rdo_DataType.SelectedIndex]).Value.ToString());
                this.RefreshChartByTreeNodeChecked(true);

                // Settings are read, changed and assigned back through _settingService.Value, and
                // the assignment is what stores the new YAxisObjType.
                var _setting = _settingService.Value;
                _setting.YAxisObjType = int.Parse
                    ((this.rdo_DataType.Properties.Items
                    [rdo_DataType.SelectedIndex]).Value.ToString());

                this._settingService.Value = _setting;
                this.SetSysCurrentStMsg();
            }
        }

        /// <summary>
        /// Same read-modify-assign pattern as the Y-axis handler: the chosen item's integer Value
        /// becomes the stored ProbeMode, and nothing happens at SelectedIndex -1.
        /// </summary>
        private void rdoGp_AcquisitionMode_SelectedIndexChanged
         (object sender, EventArgs e)
        {
            if (this.rdoGp_AcquisitionMode.SelectedIndex != -1)
            {
                var _setting = _settingService.Value;
                _setting.ProbeMode = (Domain.Model.ProbeMode)int.Parse
                    ((this.rdoGp_AcquisitionMode.Properties.Items
                    [rdoGp_AcquisitionMode.SelectedIndex]).Value.ToString());

                this._settingService.Value = _setting;
                this.SetSysCurrentStMsg();
            }
        }

        /// <summary>
        /// Sizes the panel to its three group controls plus 32 px, so for heights 120, 90 and 60 it
        /// becomes 302. The TabIndexChanged handler below uses the same formula, and the two must
        /// stay in step.
        /// </summary>
        private void dockpanel_SpectraControl_Expanded
         (object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            dockpanel_SpectraControl.Height = this.gpctl_YAxis.Height
                + this.gpctl_AcquisitionMode.Height + this.gpctl_State
                .Height + 32;
        }

        private void dockpanel_SpectraControl_TabIndexChanged
            (object sender, EventArgs e)
        {
            this.dockpanel_SpectraControl.Height = this.gpctl_YAxis.Height +
             this.gpctl_AcquisitionMode.Height + this.gpctl_State.
             Height + 32;
        }


        /// <summary>
        /// Counts only checked spectrum nodes under the first root, and cancels a check when that
        /// count has already reached ShowCurveMaxCount. With a limit of 10 and 10 checked, an
        /// eleventh check is refused, while unchecking is always allowed because only unchecked
        /// nodes are tested.
        /// </summary>
        private void trvw_SpectrumList_BeforeCheck(object sender,
         TreeViewCancelEventArgs e)
        {
            try
            {
                var _checkedSpectrums = this.GetCheckedSpectrumItems();
                int _checkedCount = _checkedSpectrums.Count;

                int _maxCheckCount = (int)PubCls.ShowCurveMaxCount;

                // Checks set from code, such as the root cascade in AfterCheck, also raise
                // BeforeCheck, so the limit and its message apply to them too.
                if (_checkedCount >= _maxCheckCount && e.Node.Checked == false)
                {
                    e.Cancel = true;
                    XtraMessageBox.Show(PubCls.GetLanguageResource
                     ("Msg_OverChartMaxCurveCount"));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// A root node (level 0) copies its checked state to its children, and every checked
        /// spectrum node change then redraws the chart.
        /// </summary>
        private void trvw_SpectrumList_AfterCheck(object sender,
         TreeViewEventArgs e)
        {
            if (e.Node is Node_SpectrumItem)
            {
                var _node = (Node_SpectrumItem)e.Node;
                if (_node.Node_Level == 0)
                {
                    int _check = 0;
                    foreach (Node_SpectrumItem v in _node.Nodes)
                    {
                        // The counter rises before the test, so the loop breaks after setting the
                        // 31st child, and children past that keep their state. Each child change
                        // raises its own AfterCheck, which redraws once per child before the final
                        // redraw below.
                        _check++;
                        v.Checked = _node.Checked;

                        if (_check > 30) { break; }
                    }
                    this.RefreshChartByTreeNodeChecked(true);
                }
                else
                {
                    this.RefreshChartByTreeNodeChecked(true);
                }
            }
        }

        /// <summary>
        /// Walks only the children of the first root. IsCollapse is passed to
        /// TreeNode.Collapse(bool), whose argument says whether the child nodes are left as they
        /// are. Only nodes that are already checked are assigned p_IsCheck, so false unchecks them
        /// and true leaves them checked.
        /// </summary>
        private void TreeNodeSpectrumAllCollapse
         (bool p_IsCheck = false, bool IsCollapse = true)
        {
            if (this.trvw_SpectrumList.Nodes.Count > 0)
            {
                for (int i = 0; i < this.trvw_SpectrumList.Nodes[0].Nodes.Count; i++)
                {
                    this.trvw_SpectrumList.Nodes[0].Nodes[i].Collapse(IsCollapse);
                    if (this.trvw_SpectrumList.Nodes[0].Nodes[i].Checked)
                    {
                        this.trvw_SpectrumList.Nodes[0].Nodes[i].Checked =
                            p_IsCheck;
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as above with the check state left untouched.
        /// </summary>
        private void TreeNodeSpectrumCollapse(bool IsCollapse = true)
        {
            if (this.trvw_SpectrumList.Nodes.Count > 0)
            {
                for (int i = 0; i < this.trvw_SpectrumList.Nodes[0].Nodes.Count; i++)
                {
                    this.trvw_SpectrumList.Nodes[0].Nodes[i].Collapse(IsCollapse);
                }
            }
        }

        /// <summary>
        /// Before the selection moves, the old node's highlight is cleared, and a level-1 node
        /// loses its leading "➤" marker. Together with AfterSelect this keeps the marker and the
        /// blue background on the selected node only.
        /// </summary>
        private void trvw_SpectrumList_BeforeSelect(object sender,
            TreeViewCancelEventArgs e)
        {
            if (this.trvw_SpectrumList.SelectedNode != null && this.trvw_SpectrumList.
                SelectedNode is Node_SpectrumItem)
            {
                this.trvw_SpectrumList.SelectedNode.BackColor = Color.White;
                if (((Node_SpectrumItem)this.trvw_SpectrumList.SelectedNode).
                    Node_Level == 1)
                {
                    string str = ((Node_SpectrumItem)this.trvw_SpectrumList.
                        SelectedNode).Node_Text;

                    if (str.Trim().StartsWith("➤"))
                    {
                        ((Node_SpectrumItem)this.trvw_SpectrumList.SelectedNode).
                            Node_Text = (str.Substring(1));
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the new selection, and prefixes a level-1 node with "➤" unless it already
        /// starts with it, so repeated selection does not stack markers.
        /// </summary>
        private void trvw_SpectrumList_AfterSelect(object sender,
            TreeViewEventArgs e)
        {
            if (this.trvw_SpectrumList.SelectedNode != null && this.trvw_SpectrumList.
                SelectedNode is Node_SpectrumItem)
            {
                this.trvw_SpectrumList.SelectedNode.BackColor = Color.DodgerBlue;
                if (((Node_SpectrumItem)this.trvw_SpectrumList.SelectedNode).
                    Node_Level == 1)
                {
                    string str = ((Node_SpectrumItem)this.trvw_SpectrumList.
                        SelectedNode).Node_Text;

                    if (!(str.Trim().StartsWith("➤")))
                    {
                        ((Node_SpectrumItem)this.trvw_SpectrumList.SelectedNode).
                            Node_Text = ("➤" + str);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Node_SpectrumId of each checked child of the first root in tree order, or an
        /// empty list when the tree has no nodes.
        /// </summary>
        public List<string> GetCheckedTreeNodeSpectrums()
        {
            List<string> ids = new List<string>();
            if (this.trvw_SpectrumList.Nodes.Count > 0)
            {
                for (int i = 0; i < this.trvw_SpectrumList.Nodes[0].Nodes.Count; i++)
                {
                    if (this.trvw_SpectrumList.Nodes[0].Nodes[i].Checked)
                    {
                        ids.Add(((Node_SpectrumItem)this.trvw_SpectrumList.Nodes
                         [0].Nodes[i]).Node_SpectrumId);
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Returns the Spectrum entities of checked children of the first root, skipping children
        /// that are not Node_SpectrumItem. It is the source for the curve limit and for the
        /// duplicate test on history double-click.
        /// </summary>
        internal List<Domain.Model.Spectrum> GetCheckedSpectrumItems()
        {
            List<Domain.Model.Spectrum> ids =
                new List<Domain.Model.Spectrum>();
            if (this.trvw_SpectrumList.Nodes.Count > 0)
            {
                for (int i = 0; i < this.trvw_SpectrumList.Nodes[0].Nodes.Count; i++)
                {
                    if (this.trvw_SpectrumList.Nodes[0].Nodes[i] is Node_SpectrumItem)
                    {
                        if (this.trvw_SpectrumList.Nodes[0].Nodes[i].Checked)
                        {
                            ids.Add(((Node_SpectrumItem)this.trvw_SpectrumList
                             .Nodes[0].Nodes[i]).Node_SpectrumEntity);
                        }
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Same walk as GetCheckedSpectrumItems without the check filter, so it returns every
        /// spectrum entity under the first root.
        /// </summary>
        private List<Domain.Model.Spectrum> GetAllSpectrumItems()
        {
            List<Domain.Model.Spectrum> ids =
                new List<Domain.Model.Spectrum>();
            if (this.trvw_SpectrumList.Nodes.Count > 0)
            {
                for (int i = 0; i < this.trvw_SpectrumList.Nodes[0].Nodes.Count; i++)
                {
                    if (this.trvw_SpectrumList.Nodes[0].Nodes[i] is Node_SpectrumItem)
                    {
                        ids.Add(((Node_SpectrumItem)this.trvw_SpectrumList.Nodes[0].
                            Nodes[i]).Node_SpectrumEntity);
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Copies a scanned spectrum and its probe parameters into a new history record, so
        /// p_Spectrum.ProbeParameter must not be null. Remark starts empty, and ScanTestDt holds
        /// the current time.
        /// </summary>
        private void AddScanTestHistory(Domain.Model.Spectrum p_Spectrum)
        {
            var _dal = new DAL.Dal_SpectrumTestRecord();
            var _rec = new Domain.Model.SpectrumTestRecord();

            _rec.Remark = "";
            _rec.ScanTestDt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            _rec.AvgTime = p_Spectrum.ProbeParameter.AvgTime;
            _rec.IntegralTime = p_Spectrum.ProbeParameter.IntegrationTime;
            _rec.IsSmooth = p_Spectrum.ProbeParameter.Smooth;
            _rec.BaselineCorrection = p_Spectrum.ProbeParameter.BaseLineCorrect;
            _rec.LaserPower = p_Spectrum.ProbeParameter.LaserPower;
            _rec.Refrigeration = p_Spectrum.ProbeParameter.IsCool;
            _rec.ScanMode = (int)p_Spectrum.ProbeParameter.ProbeMode;
            _rec.SpectrumId = p_Spectrum.SpectrumId;
            _rec.ScanBy = p_Spectrum.Creator;

            // Written as "yyyy-MM-dd HH:mm:ss" so the double-click handler can parse it back with
            // DateTime.Parse.
            _rec.ScanDt = p_Spectrum.Created.ToString("yyyy-MM-dd HH:mm:ss");

            _rec.Description = p_Spectrum.Description;
            _rec.SpectrumDataId = p_Spectrum.SpectrumDataId;

            // The colour is stored as its ARGB integer, and Color.FromArgb turns it back when the
            // record is reloaded.
            _rec.ChartColor = p_Spectrum.ChartColor.ToArgb();
            _rec.FullFileName = p_Spectrum.FullFileName;
            _rec.SpectrumScanData = p_Spectrum.SpectrumData;
            _rec.ScanProbeParameter = p_Spectrum.ProbeParameter;
            _rec.CalibrationCoeff = p_Spectrum.CalibrationCoeff;

            _rec.SpectrumName = p_Spectrum.Name;

            _dal.Insert(_rec);

            List<Domain.Model.SpectrumTestRecord> _list =
                new List<Domain.Model.SpectrumTestRecord>();

            // After the insert, the first page is reloaded (offset 0, 30 rows) and replaces the
            // small grid's data source, so the new record shows among the latest entries.
            _list = _dal.GetAllListBySql(0, 30, true)
                .ToList();

            this.gdCtrl_SpectraHistory.DataSource = _list;
        }

        /// <summary>
        /// Floats the full-history panel at a minimum of 900 by 900 and shows it. The records then
        /// load on a background thread so the form stays responsive, and edits in that grid are
        /// saved by Gdvw_AllHistory_CellValueChanged.
        /// </summary>
        private void lbl_more_Click(object sender, EventArgs e)
        {
            this.dockpanel_MoreHistoryRecord.MinimumSize = new
             Size(900, 900);

            this.dockpanel_MoreHistoryRecord.Dock =
                DevExpress.XtraBars.Docking.DockingStyle.Float;

            this.dockpanel_MoreHistoryRecord.Visibility =
                DevExpress.XtraBars.Docking.DockVisibility.Visible;

            Thread thr = new Thread(RefreshAllHistoryList);

            thr.IsBackground = true;
            thr.Start();

            this.gdvw_AllHistory.CellValueChanged +=
             new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler
             (Gdvw_AllHistory_CellValueChanged);
        }

        /// <summary>
        /// Reads 30 records per page, starting at offset 0, until a page comes back empty,
        /// appending each page to one growing list. For 75 records the pages hold 30, 30 and 15,
        /// the read at offset 90 is empty, and the grid ends with 75 rows.
        /// </summary>
        private void RefreshAllHistoryList()
        {
            var _dal = new DAL.Dal_SpectrumTestRecord();
            var _list = new List<Domain.Model.SpectrumTestRecord>();
            int _start = 0;
            int _pageSize = 30;

            while (true)
            {
                var _item = _dal.GetAllListBySql(_start, _pageSize, true)
                    .ToList();

                if (_item.Count <= 0) { break; }

                _list.AddRange(_item);

                // Invoke sets the data source on the UI thread and blocks this loop until it is
                // done; the same list object is rebound after each page.
                this.Invoke(new EventHandler(delegate
                {
                    this.gdctrl_AllHistory.DataSource = _list;
                }));

                _start += _pageSize;
            }
        }

        /// <summary>
        /// Unlike the small grid, any column edit here writes the whole bound list back through
        /// Update.
        /// </summary>
        private void Gdvw_AllHistory_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var _dal = new DAL.Dal_SpectrumTestRecord();

            List<Domain.Model.SpectrumTestRecord> _list =
                    (List<Domain.Model.SpectrumTestRecord>)
                        this.gdvw_AllHistory.DataSource;

            _dal.Update(_list); //更新测试记录信息
        }

        /// <summary>
        /// Sets the integer IsSelected flag to 1 on every loaded record, which is the flag the
        /// delete button reads. Rebinding and RefreshData make the grid show the change.
        /// </summary>
        private void btn_selAll_Click(object sender, EventArgs e)
        {
            if (this.gdctrl_AllHistory.DataSource != null && this.gdctrl_AllHistory.DataSource is List<Domain.Model.SpectrumTestRecord>)
            {
                List<Domain.Model.SpectrumTestRecord> _list =
                    (List<Domain.Model.SpectrumTestRecord>)this.gdctrl_AllHistory.DataSource;

                foreach (var v in _list)
                {
                    v.IsSelected = 1;
                }

                this.gdctrl_AllHistory.DataSource = _list;
            }

            this.gdvw_AllHistory.RefreshData();
        }

        /// <summary>
        /// Clears IsSelected to 0 on every loaded record; RefreshData runs whenever a data source
        /// is bound.
        /// </summary>
        private void btn_unselAll_Click(object sender, EventArgs e)
        {
            if (this.gdctrl_AllHistory.DataSource != null)
            {
                if (this.gdctrl_AllHistory.DataSource is List<Domain.Model.SpectrumTestRecord>)
                {
                    List<Domain.Model.SpectrumTestRecord> _list =
                        (List<Domain.Model.SpectrumTestRecord>)this.gdctrl_AllHistory.DataSource;

                    foreach (var v in _list)
                    {
                        v.IsSelected = 0;
                    }

                    this.gdctrl_AllHistory.DataSource = _list;
                }


                this.gdvw_AllHistory.RefreshData();
            }
        }

        /// <summary>
        /// Marks only the rows highlighted in the grid, not every record. The type check skips row
        /// handles whose row is not a SpectrumTestRecord.
        /// </summary>
        private void btn_seled_Click(object sender, EventArgs e)
        {
            if (this.gdvw_AllHistory.GetSelectedRows().Count() > 0)
            {
                int[] rowIndexs = this.gdvw_AllHistory.GetSelectedRows();
                for (int i = 0; i < rowIndexs.Count(); i++)
                {
                    if (this.gdvw_AllHistory.GetRow(rowIndexs[i]) is Domain.Model.SpectrumTestRecord)
                    {
                        ((Domain.Model.SpectrumTestRecord)this.gdvw_AllHistory.GetRow(rowIndexs[i])).IsSelected = 1;
                    }
                }
                this.gdvw_AllHistory.RefreshData();
            }
        }

        /// <summary>
        /// Clears IsSelected on the highlighted rows only, with the same type check as above.
        /// </summary>
        private void btn_unsel_Click(object sender, EventArgs e)
        {
            if (this.gdvw_AllHistory.GetSelectedRows().Count() > 0)
            {
                int[] rowIndexs = this.gdvw_AllHistory.GetSelectedRows();
                for (int i = 0; i < rowIndexs.Count(); i++)
                {
                    if (this.gdvw_AllHistory.GetRow(rowIndexs[i]) is Domain.Model.SpectrumTestRecord)
                    {
                        ((Domain.Model.SpectrumTestRecord)this.gdvw_AllHistory.GetRow(rowIndexs[i])).IsSelected = 0;
                    }
                }
                this.gdvw_AllHistory.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the records flagged with IsSelected == 1 after a Yes/No prompt whose default
        /// button is No.
        /// </summary>
        private void btn_DelHistoryRec_Click(object sender, EventArgs e)
        {
            if (this.gdctrl_AllHistory.DataSource is List<Domain.Model.SpectrumTestRecord>)
            {
                var _dal = new DAL.Dal_SpectrumTestRecord();

                // The filter is lazy: Count() and the foreach below each run it again over the
                // bound list.
                var _datas = ((List<Domain.Model.SpectrumTestRecord>)
                    this.gdctrl_AllHistory.DataSource)
                .Where(a => a.IsSelected == 1);

                if (_datas.Count() > 0)
                {
                    var _rslt = XtraMessageBox.Show
                        (PubCls.GetLanguageResource("MsgDeleteHistoryRecordContent"),
                        PubCls.GetLanguageResource("MsgDeleteTip"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                    if (_rslt == DialogResult.No)
                    {
                        return;
                    }

                    // The stored spectrum is removed first, then its history record, one id at a
                    // time; a record whose spectrum is no longer stored is removed alone.
                    foreach (var v in _datas)
                    {
                        if (this._spectrumRepository.Get(v.SpectrumId) != null)
                        {
                            this._spectrumRepository.Delete(new List<string>() { v.SpectrumId });
                        }
                        _dal.Delete(v._id);
                    }

                    // After deleting, both the full list and the 30-record list are reloaded, so
                    // neither grid shows removed records.
                    this.RefreshAllHistoryList();

                    this.Invoke(new EventHandler(delegate
                    {
                        this.RefreshTop30HistoryList();
                    }));
                }
                else
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource
                     ("MsgNotDataToDeleteContent"));
                }
            }
        }

        /// <summary>
        /// Saves the visibility of the three dock panels into fields before hiding them, so
        /// ShowMainPage can restore them.
        /// </summary>
        private async Task ShowMethodPage()
        {
            _spectraControlVisibility = this.dockpanel_SpectraControl.Visibility;
            _spectraChartListVisibility = this.dockpanel_SpectraChartList.Visibility;
            _historyRecordVisibility = this.dockpanel_historyRecord.Visibility;

            this.dockpanel_SpectraControl.Visibility =
                DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.dockpanel_SpectraChartList.Visibility
                = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.dockpanel_historyRecord.Visibility
                = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.viewSitePanel.Controls.Clear();


            // The method control is taken from the injection container once, on first use, and
            // then reused, while LoadData runs on every call.
            if (_methodPage == null)

            {
                _methodPage = WelraNor.Common.Bootstrap.Injector
                .Container.GetInstance
                <WelraNor.CustomControl.Module.Method>();


                _methodPage.MainForm = this;
                _methodPage.Dock = DockStyle.Fill;
            }

            this.viewSitePanel.Controls.Add(_methodPage);
            await _methodPage.LoadData();

            // Set only after LoadData completes, so if loading throws, ShowMainPage stays a no-op.
            _isMethodShow = true;

        }

        /// <summary>
        /// Does nothing unless the method page is shown, so the saved visibilities are applied only
        /// after they have been captured.
        /// </summary>
        private void ShowMainPage()
        {
            if (!_isMethodShow)
            {
                return;
            }
            this.dockpanel_SpectraControl.Visibility = _spectraControlVisibility;
            this.dockpanel_historyRecord.Visibility = _historyRecordVisibility;
            this.dockpanel_SpectraChartList.Visibility = _spectraChartListVisibility;

            // A history panel in AutoHide mode is collapsed at once rather than left sliding open
            // after the restore.
            if (this.dockpanel_historyRecord.Visibility == DevExpress
                .XtraBars.Docking.DockVisibility.AutoHide)
            {
                this.dockpanel_historyRecord.HideImmediately();
            }

            this.viewSitePanel.Controls.Clear();
            this.viewSitePanel.Controls.Add(this.z1);
                        
            _isMethodShow = false;
        }

        /// <summary>
        /// Spectrum nodes other than level 1 are not renamed; other node types still go into edit
        /// mode.
        /// </summary>
        private void trvw_SpectrumList_NodeMouseDoubleClick
         (object sender, TreeNodeMouseClickEventArgs e)
        {

            if (e.Node is Node_SpectrumItem)
            {
                if ((((Node_SpectrumItem)e.Node).Node_Level != 1))
                {
                    return;
                }
            }

            // Label editing is switched on only here, and the "➤" marker is stripped from
            // Node_Text so it does not become part of the edited name.
            this.trvw_SpectrumList.LabelEdit = true;
            e.Node.BeginEdit();

            if (e.Node is Node_SpectrumItem)
            {
                string str = ((Node_SpectrumItem)e.Node).Node_Text.Trim();
                ((Node_SpectrumItem)e.Node).Node_Text = str.StartsWith("➤") ?
                 str.Substring(1) : str;
            }
        }
    }
}
