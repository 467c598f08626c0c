/*
 * Ribbon command handlers for the main spectrum window turn each click into changes to the shared
 * Setting object, the chart z1, the spectrum tree or a child dialog. Most display buttons follow
 * one order: read _settingService.Value, change one field, assign it back, call a defaultSet…
 * helper that maps the field to a PubCls global and to the buttons' Down states, and then redraw
 * through RefreshChartByTreeNodeChecked(true). Peak search reads the curves already drawn in z1
 * into buffers and gathers each curve's crest rows for a result dialog. Acquisition, probe-method
 * and baseline commands go through _deviceService, _spectrumService and _spectrumRepository, and
 * load their results back into the tree with LoadTreeView. Language buttons save the choice and
 * launch the executable again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Domain.Model;
using DevExpress.XtraEditors;
using System.IO;
using ZedGraph;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using WelraNor.Common.Logger;
using WelraNor.Common.Bootstrap;
using WelraNor.Common;
using Domain.Services;
using Domain.Setting;
using WelraNor.SpectralFunction;
using DevExpress.XtraEditors.Repository;
using Domain.Services.Impl;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 查找波峰函数

        /// <summary>
        /// Entry point for peak search. It checks that spectra are checked and that both threshold
        /// editors hold text, stores positive thresholds in Setting, and then runs SearchWaveCrest
        /// with the parsed values. The search button stays disabled for the whole run.
        /// </summary>
        private void barbtn_SearchCharts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This check runs before the wait dialog is created, so an empty selection returns
            // without touching the button or the dialog.
            if(GetCheckedSpectrumItems().Count == 0)
            {
                XtraMessageBox.Show(PubCls.GetLanguageResource("MsgEmptyChartContent"));
                return;
            }
            String _title = PubCls.GetLanguageResource("SearchingWaveCrestTitle");
            String _content = PubCls.GetLanguageResource("SearchingWaveCrestContect");
            // The dialog gets an empty title. It is passed by reference through SearchWaveCrest
            // into the result form, and the finally below closes it on every path.
            DevExpress.Utils.WaitDialogForm Waitform = new DevExpress.Utils.WaitDialogForm("", _content, new System.Drawing.Size(400, 90));
            Waitform.TopMost = true;

            try
            {
                barbtn_SearchCharts.Enabled = false;
                // The early returns inside the try still run the finally, so the button is
                // re-enabled and the wait dialog closed even when a threshold is missing.
                if (baredit_SNRthreshold.EditValue == null || string.IsNullOrEmpty(baredit_SNRthreshold.EditValue.ToString()))
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_SearchWaveCrestSNREmpty"));
                    return;
                }
                if (barbtn_Intensity.EditValue == null || string.IsNullOrEmpty((barbtn_Intensity.EditValue).ToString()))
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_SearchWaveCrestIntensityEmpty"));
                    return;
                }

                // Only positive values are stored in Setting, while zero or a negative value still
                // reaches SearchWaveCrest below without being remembered. Text that is not a
                // number makes Parse throw, which goes to the catch and skips the search.
                if(float.Parse(baredit_SNRthreshold.EditValue.ToString()) > 0)
                {
                    // Setting is read, changed and assigned back to Value so the service receives
                    // the update. PeakThreshold below uses the same pattern.
                    Setting Setting = _settingService.Value;
                    Setting.SnrThreshold = float.Parse(baredit_SNRthreshold.EditValue.ToString());
                    _settingService.Value = Setting;
                }
                if (int.Parse((barbtn_Intensity.EditValue).ToString()) > 0)
                {
                    Setting Setting = _settingService.Value;
                    Setting.PeakThreshold = int.Parse(barbtn_Intensity.EditValue.ToString());
                    _settingService.Value = Setting;
                }

                //按照信噪比查找波峰
                SearchWaveCrest(float.Parse(baredit_SNRthreshold.EditValue.ToString()), int.Parse(barbtn_Intensity.EditValue.ToString()), ref Waitform);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                barbtn_SearchCharts.Enabled = true;
                Waitform.Close();
            }
        }

        /// <summary>
        /// For each curve drawn in z1, up to the ShowCurveMaxCount limit, copies the curve's points
        /// into the X/Y buffers and runs Displsy_Find_Point to fill that curve's crest rows. The
        /// rows are wrapped with the curve's title, colour and axis titles in a CurveWaveCrest.
        /// p_peak is the SNR threshold and p_threshold the intensity threshold, and the collected
        /// list is shown in a modal result dialog.
        /// </summary>
        private void SearchWaveCrest(float p_peak, int p_threshold, ref DevExpress.Utils.WaitDialogForm _waitform)
        {
            // Both buffers hold 3649 entries and are reused for every curve. Each pass overwrites
            // entries 0 to nData-1, and nData is handed on together with them.
            float[] Y = new float[3649];
            double[] X = new double[3649];

            int _threshold = 0;
            _threshold = p_threshold;
            float _SNR = p_peak;
            //删除所有图形对象
            z1.GraphPane.GraphObjList.Clear();

            // The static threshold is set once, before the loop, so the peak search on every curve
            // in this run sees the same SNR value.
            SpectraIdentification.LSNR_THRESHOLD = _SNR;

            List<CurveWaveCrest> waveCrestList = new List<CurveWaveCrest>();
            List<Spectrum> lstSuppressSpectrumItems = GetCheckedSpectrumItems();
            // h and Charts are passed by ref to Displsy_Find_Point for every curve, so whatever it
            // changes in them carries over from one curve to the next instead of restarting at
            // zero.
            int h = 0;
            // ChartIndex is raised before it is used, so the first curve is numbered 1, the second
            // 2, and so on.
            int ChartIndex = 0;
            //对每一个Z1控件中的曲线
            float[] newy = null;
            CurveWaveCrest _CurveWaveCrest;
            int Charts = 0;
            // The loop stops at the smaller of the display limit and the number of curves on the
            // pane. For example, a limit of 3 with 2 curves drawn processes curves 0 and 1, then
            // breaks.
            for (int CurveIndex = 0; CurveIndex < (int)PubCls.ShowCurveMaxCount; CurveIndex++)
            {
                if (CurveIndex >= z1.GraphPane.CurveList.Count)
                {
                    break;
                }
                ChartIndex++;
                //该曲线对象
                LineItem curCurve = (LineItem)z1.GraphPane.CurveList[CurveIndex];
                //曲线上的数据点集合对象 IPointList
                IPointListEdit curList = (IPointListEdit)curCurve.Points;
                //获取该IPointList上的数据点数目
                int nData = curList.Count;



                //定义两个长度均为IPointList数据个数的Double数组（因为IPointList中记录了X坐标值和Y坐标值，所以要将这样的值转录到这样定义的数组中
                //对当前的页的每一曲线内的每一个数据点的Y坐标值进行查找低峰（Lagorithm）
                //循环的内容就是这IPointList上的每一个数据点对象
                for (int i = 0; i < curList.Count; i++)
                {
                    // Each point's X and Y are copied into the same index, with Y narrowed from
                    // double to float.
                    X[i] = ((PointPairBase)curList[i]).X;
                    Y[i] = ((float)((PointPairBase)curList[i]).Y);//
                }

                // The title comes from the checked spectrum at the same index. The pane's curve
                // order must therefore match the order GetCheckedSpectrumItems returns, and there
                // must be at least as many checked items as curves processed.
                _CurveWaveCrest = new CurveWaveCrest()
                {
                    Y_AxisTitle = z1.Y_Axis_Title,
                    X_AxisTitle = z1.X_Axis_Title,
                    CurveTitle = lstSuppressSpectrumItems[CurveIndex].Name
                };
                

                _CurveWaveCrest.CurveLineColor = curCurve.Color;

                List<Row_WaveCrest> rowListWaveCrest = new List<Row_WaveCrest>();
                // 输出crest
                Displsy_Find_Point(
        newy, Y, X, _threshold, nData, ChartIndex, ref rowListWaveCrest, ref Charts, ref h);
                _CurveWaveCrest.CurveWaveCrestList = rowListWaveCrest;
                waveCrestList.Add(_CurveWaveCrest);
                // newy is null for the first curve. After that it refers to the same Y buffer, not
                // a copy, so each later call receives that buffer already refilled with the
                // current curve.
                newy = Y;
            }

            //输出显示上传数据波峰数据的结果界面的显示数据 
            Frm_SearchWaveCrestResult frm = new Frm_SearchWaveCrestResult(ref _waitform) { CurveWaveCrestList = waveCrestList, StartPosition = FormStartPosition.CenterParent };
            // The result form is modal on this window. It was given the wait dialog reference in
            // its constructor, and the click handler closes that dialog again once this returns.
            frm.ShowDialog(this);
        }

        #endregion

        /// <summary>
        /// 采集暗背景事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barbtn_Dark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acquires a dark background through the device service and adds the returned spectrum
            // to the tree. The handler is async void, so its exceptions are caught and logged
            // here, and the finally re-enables the controls on every path, including the early
            // returns.
            try
            {
                // A non-empty string from CheckAcquire means acquisition can't start. It is shown
                // in the status bar before any control has been disabled.
                var tip = CheckAcquire();
                if(tip.Length > 0)
                {
                    UpdateStatusMessage(tip);
                    return;
                }
                //禁用控件
                EnabledCtrl(false);
                //重置状态条
                UpdateStatusBar(-1);
                // -1 resets the status bar and 5 marks the start of acquisition.
                UpdateStatusBar(5);//开始采集……
                ProbeParameter probeParameter = CreateProbeParameter();
                // Progress<int> captures the UI thread's context when it is created here, so
                // progress reports from the device call UpdateStatusBar on the UI thread.
                var progress = new Progress<int>(this.UpdateStatusBar);
                // Item1 is the success flag, Item2 the message shown on failure, and Item3 the
                // acquired spectrum.
                var resultTuple = await _deviceService.ProbeDark(probeParameter, progress);
                if (!resultTuple.Item1)
                {
                    XtraMessageBox.Show(resultTuple.Item2, PubCls.GetLanguageResource("SysMsg"));
                    return;
                }
                else
                {
                    UpdateStatusBar(5);
                }
                List<Spectrum> lstSpectrum = new List<Spectrum>();
                lstSpectrum.Add(resultTuple.Item3);
                // Existing tree nodes are collapsed before the single new dark spectrum is loaded.
                this.TreeNodeSpectrumAllCollapse(false, true);
                this.LoadTreeView(lstSpectrum, false);
            }
            catch(Exception ex)
            {
                _logger.Error(ex, "采集暗背景异常！");
            }
            finally
            {
                //开启控件
                EnabledCtrl(true);
            }
        }

        /// <summary>
        /// XAxisObjType 1 selects pixel numbers and 0 wave numbers, as mapped in
        /// defaultSetXAxisObjType.
        /// </summary>
        private void barbtn_pixel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.XAxisObjType = 1;
            _settingService.Value = Setting;
            defaultSetXAxisObjType();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_waveNum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.XAxisObjType = 0;
            _settingService.Value = Setting;
            defaultSetXAxisObjType();
            RefreshChartByTreeNodeChecked(true);
        }

        /// <summary>
        /// Maps the stored XAxisObjType to PubCls.SysXAxisOptType, which GetXAsisType later
        /// returns, and to the two toggle buttons and the X axis title. Any value other than 0 or 1
        /// leaves all of these unchanged, and only the Y title is reset.
        /// </summary>
        private void defaultSetXAxisObjType()
        {
            z1.Y_Axis_Title = PubCls.GetLanguageResource("YAxis_Title");
            switch(_settingService.Value.XAxisObjType)
            {
                case 0:
                    PubCls.SysXAxisOptType = EnumXAxisObjTy.WaveNumber;
                    barbtn_pixel.Down = false;
                    barbtn_waveNum.Down = true;
                    z1.X_Axis_Title = PubCls.GetLanguageResource("XAxisObjType_WaveNum");
                    break;
                case 1:
                    PubCls.SysXAxisOptType = EnumXAxisObjTy.PixelNumber;
                    barbtn_pixel.Down = true;
                    barbtn_waveNum.Down = false;
                    z1.X_Axis_Title = PubCls.GetLanguageResource("XAxisObjType_Pixel");
                    break;
            }
        }

        /// <summary>
        /// Uses the same pattern as the axis buttons, for the curve limit. The counts 1, 2 and 3
        /// each have their own button.
        /// </summary>
        private void barbtn_ChartsCount1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.MaxCurveCount = 1;
            _settingService.Value = Setting;
            defaultSetChartsShowCount();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_ChartsCount2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.MaxCurveCount = 2;
            _settingService.Value = Setting;
            defaultSetChartsShowCount();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_ChartsCount3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.MaxCurveCount = 3;
            _settingService.Value = Setting;
            defaultSetChartsShowCount();
            RefreshChartByTreeNodeChecked(true);
        }
        
        private void barbtn_ChartsCountOther_EditValueChanged(object sender, EventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            // The editor must hold integer text. Empty or non-numeric input is ignored and the
            // setting keeps its previous value.
            int count;
            if (!int.TryParse(Convert.ToString(barbtn_ChartsCountOther.EditValue), out count))
            {
                return;
            }
            // Any parsed integer is stored as typed. defaultSetChartsShowCount then reduces values
            // above 30.
            Setting.MaxCurveCount = count;
            _settingService.Value = Setting;
            defaultSetChartsShowCount();
            RefreshChartByTreeNodeChecked(true);
        }

        /// <summary>
        /// Maps MaxCurveCount to PubCls.ShowCurveMaxCount, which bounds the curve loop in
        /// SearchWaveCrest, and keeps at most one of the three count buttons pressed.
        /// </summary>
        private void defaultSetChartsShowCount()
        {
            switch (_settingService.Value.MaxCurveCount)
            {
                case 1:
                    PubCls.ShowCurveMaxCount = EnumShowCurveMaxCount.one;
                    barbtn_ChartsCount1.Down = true;
                    barbtn_ChartsCount2.Down = false;
                    barbtn_ChartsCount3.Down = false;
                    break;
                case 2:
                    PubCls.ShowCurveMaxCount = EnumShowCurveMaxCount.two;
                    barbtn_ChartsCount1.Down = false;
                    barbtn_ChartsCount2.Down = true;
                    barbtn_ChartsCount3.Down = false;
                    break;
                case 3:
                    PubCls.ShowCurveMaxCount = EnumShowCurveMaxCount.three;
                    barbtn_ChartsCount1.Down = false;
                    barbtn_ChartsCount2.Down = false;
                    barbtn_ChartsCount3.Down = true;
                    break;
                default:
                    // Values above 30 are replaced by 20, not by 30. For example, 45 becomes 20,
                    // while 30 or 25 pass unchanged. The change is made on the object inside
                    // Value, without assigning Value back.
                    if(_settingService.Value.MaxCurveCount > 30)
                    {
                        _settingService.Value.MaxCurveCount = 20;
                    }
                    // A count with no named enum member is still a valid cast in C#, so 12, for
                    // example, is kept as the numeric value 12. Zero and negative counts also pass
                    // through unchanged.
                    PubCls.ShowCurveMaxCount = (EnumShowCurveMaxCount)_settingService.Value.MaxCurveCount;

                    // None of the three fixed-count buttons matches, so all are released.
                    barbtn_ChartsCount1.Down = false;
                    barbtn_ChartsCount2.Down = false;
                    barbtn_ChartsCount3.Down = false;
                    break;
            }
        }

        #region 用户信息
        /// <summary>
        /// 用户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtn_BuyerInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is resolved from the container and shown modally. No owner is passed.
            Form userInfo = Injector.Container.GetInstance<UserInfoForm>();
            userInfo.StartPosition = FormStartPosition.CenterParent;
            userInfo.ShowDialog();
        }
        #endregion

        #region 波数校准 按钮事件
        private void barbtn_waveNumCalibrate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wave-number calibration requires an open device. After that, a password dialog must
            // be confirmed with the expected text before the calibration window opens.
            if (!_deviceService.IsDeviceOpen)
            {
                UpdateStatusMessage(PubCls.GetLanguageResource("Msg_DeviceTurnedOff"));
                return;
            }
            PasswordUserControl passwordUserControl = new PasswordUserControl();
            // Cancel returns without a message. OK with text that differs from the fixed string
            // reports failure in the status bar and returns.
            if(DialogResult.OK == XtraDialog.Show(passwordUserControl, PubCls.GetLanguageResource("Message_confirm_password"), MessageBoxButtons.OKCancel))
            {
                if(passwordUserControl.tePassword.Text != "CALIBRATION_PASSWORD_PLACEHOLDER")
                {
                    UpdateStatusMessage(PubCls.GetLanguageResource("Message_confirm_password_fail"));
                    return;
                }
            }
            else
            {
                return;
            }
            WaveLengthCalNew waveLengthCalNew = Injector.Container.GetInstance<WaveLengthCalNew>();
            waveLengthCalNew.StartPosition = FormStartPosition.CenterScreen;
            // The calibration window is shown modeless, so the main window stays usable while it
            // is open.
            waveLengthCalNew.Show();
        }
        #endregion

        #region 荧光猝灭模式 按钮事件
        private async void barbtn_FluorescenceQuenching_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // _methodPage is created on first use by awaiting ShowMethodPage, so the call after
            // this block has a page to work on.
            if (_methodPage == null)
            {
                await ShowMethodPage();
            }
            _methodPage.FluorescenceQuenchingSelect();
        }
        #endregion

        #region 未使用快捷方法
        private void barbtn_UnuseFunction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnuseFunction();
        }

        /// <summary>
        /// Applies a saved ProbeFunction to the acquisition editors and locks them until
        /// UnuseFunction runs. Returns (true, empty) on success, or (false, localized message) when
        /// continuous acquisition is running or an exception is thrown.
        /// </summary>
        public async Task<Tuple<bool, String>> UseFunction(ProbeFunction function)
        {
            if (_isContinueAcquire){
                return Tuple.Create(false, PubCls.GetLanguageResource("ProbeFunction_Msg_ChkContinue"));
            }
            try
            {
                barEditIT_IntegralTime.EditValue = function.IntegrationTime;
                barEditIt_LaserPower.EditValue = function.LaserPower;
                barbtn_avgcount.EditValue = function.AvgTime;
                barbtn_Interval.EditValue = function.TimeSpan;
                rdoGp_AcquisitionMode.EditValue = (int)function.ProbeMode;
                // This is written on the object inside Value, without assigning Value back as the
                // ribbon handlers do.
                _settingService.Value.KeepLaserLightOn = function.KeepLaserLightOn;
                // The locks are applied and CurrentFunction is set before SetSysParam is awaited.
                // If it throws, they stay in place until UnuseFunction runs.
                ribbonPageGroup17.Enabled = false;
                rdoGp_AcquisitionMode.Enabled = false;
                barbtn_UnuseFunction.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                CurrentFunction = function;
                //设置参数
                await SetSysParam();
                // The ?. yields null when the button has no SuperTip, and the tooltip update is
                // then skipped.
                DevExpress.Utils.ToolTipItem item = (DevExpress.Utils.ToolTipItem)barbtn_UnuseFunction.SuperTip?.Items[0];
                if (item != null)
                {
                    item.Text = CurrentFunction.Name;
                }
                // On success, the main ribbon page is brought to the front.
                ribbonControl.SelectedPage = page_Main;
                return Tuple.Create(true, String.Empty);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "");
                return Tuple.Create(false, PubCls.GetLanguageResource("Message_Sys_Exception"));
            }

        }
        /// <summary>
        /// Reverses UseFunction: unlocks the editors, hides the button, clears CurrentFunction,
        /// sets KeepLaserLightOn to 0 and resets the tooltip text.
        /// </summary>
        public void UnuseFunction()
        {
            ribbonPageGroup17.Enabled = true;
            rdoGp_AcquisitionMode.Enabled = true;
            barbtn_UnuseFunction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            CurrentFunction = null;
            _settingService.Value.KeepLaserLightOn = 0;
            DevExpress.Utils.ToolTipItem item = (DevExpress.Utils.ToolTipItem)barbtn_UnuseFunction.SuperTip?.Items[0];
            if (item != null)
            {
                item.Text = PubCls.GetLanguageResource("Msg_Unuse_ProbeFunction");
            }
        }
        #endregion



        #region 保存方法 菜单事件
        private void barbtn_SaveMethods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The add-method form is modeless and receives both this window and _methodPage.
            // _methodPage is null until the method page has been opened.
            FrmAddProbeFunction frm = Injector.Container.GetInstance<FrmAddProbeFunction>();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.MainForm = this;
            frm.MethodForm = _methodPage;
            frm.Show();
        }
        /// <summary>
        /// Builds a ProbeFunction from the current editor values. Each value is read with
        /// int.Parse, so a null or non-numeric editor throws to the caller, and Name and
        /// KeepLaserLightOn are not set here.
        /// </summary>
        public ProbeFunction CreateNewProbeFunction()
        {
            ProbeFunction probeFunction = new ProbeFunction()
            {
                AvgTime = int.Parse(barbtn_avgcount.EditValue.ToString()),
                TimeSpan = int.Parse(barbtn_Interval.EditValue.ToString()),
                LaserPower = int.Parse(barEditIt_LaserPower.EditValue.ToString()),
                IntegrationTime = int.Parse(barEditIT_IntegralTime.EditValue.ToString()),
                ProbeMode = (ProbeMode)int.Parse(rdoGp_AcquisitionMode.EditValue.ToString()),
                Modified = DateTime.Now
            };

            return probeFunction;
        }
        #endregion

        #region 停靠控件的工具条事件

        /// <summary>
        /// Each panel button marks itself pressed and shows its panel. The matching
        /// VisibilityChanged handler releases the button when the panel is hidden again.
        /// </summary>
        private void barbtn_SpectraList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockpanel_SpectraChartList.Visibility = dockpanel_SpectraChartList.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            barbtn_SpectraList.Down = true;
            dockpanel_SpectraChartList.Show();
        }

        private void barbtn_spectrometerSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockpanel_SpectraControl.Visibility = dockpanel_SpectraControl.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            barbtn_spectrometerSet.Down = true;
            dockpanel_SpectraControl.Show();
        }

        private void barbtn_History_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockpanel_historyRecord.Visibility = dockpanel_historyRecord.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            barbtn_History.Down = true;
            dockpanel_historyRecord.Show();
        }

        private void dockpanel_historyRecord_Expanding(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Reloads the top-30 history each time the panel begins to expand. Invoke runs the
            // refresh on the UI thread and waits for it to finish.
            this.Invoke(new EventHandler(delegate {
                RefreshTop30HistoryList();
            }));
        }

        private void dockpanel_historyRecord_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // This keeps the ribbon button in step with a panel closed from its own header.
            if(e.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                barbtn_History.Down = false;
            }
        }

        private void dockpanel_SpectraChartList_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (e.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                barbtn_SpectraList.Down = false;
            }

        }

        private void dockpanel_SpectraControl_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (e.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                barbtn_spectrometerSet.Down = false;
            }
        }


        #endregion

        #region 平滑
        private void barbtn_smooth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each spectrum tool dialog is resolved from the container, given this form as
            // MainForm and shown modally. Derivative, normalization and the arithmetic dialogs
            // below follow the same steps.
            Smooth frm = Injector.Container.GetInstance<Smooth>();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.MainForm = this;
            frm.ShowDialog();
        }
        #endregion

        #region 求阶导

        private void barbtn_Derivative_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Derivative frm = Injector.Container.GetInstance<Derivative>();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.MainForm = this;
            frm.ShowDialog();
        }

        #endregion

        #region 谱图归一化

        private void barbtn_Normalization_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Normalize frm = Injector.Container.GetInstance<Normalize>();
            frm.MainForm = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        #endregion

        #region 谱图叠加
        private void barbtn_Chartoverlap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

        #region 谱库索引

        private void barbtn_AtlasOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

        #region 谱图常数运算

        private void barbtn_PicConstCalc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConstantArithmetic frm = Injector.Container.GetInstance<ConstantArithmetic>();
            frm.MainForm = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
        #endregion

        #region 谱图加减运算
        private void barbtn_picpicCalc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SpectrumArithmetic frm = Injector.Container.GetInstance<SpectrumArithmetic>();
            frm.MainForm = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 谱图状态修改 - 谱图基线校正状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barcheck_BaselineCorrect_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The check state is saved to Setting first, so it persists even when no spectrum is
            // checked and the handler returns early.
            bool isStatus = barcheck_BaselineCorrect.Checked;
            Setting Setting = _settingService.Value;
            Setting.BaseLineCorrect = (isStatus ? 1 : 0);
            _settingService.Value = Setting;
            List<string> lstSpecId = GetCheckedTreeNodeSpectrums();
            if(lstSpecId == null || lstSpecId.Count < 1)
            {
                return;
            }
            // The checked IDs are loaded from the repository. A null or empty result ends the
            // handler without any processing.
            IEnumerable<Domain.Model.Spectrum> lstSpectrum = _spectrumRepository.Get(lstSpecId);
            if(lstSpectrum == null || lstSpectrum.Count() < 1)
            {
                return;
            }
            // When checked, this runs baseline correction with the current X axis type and Y unit.
            // When unchecked, it calls ReProcess on the same spectra instead.
            if (isStatus)
            {
                _spectrumService.BaselineCorrect(lstSpectrum, this.GetXAsisType(), GetYAsisType());
            }
            else
            {
                _spectrumService.ReProcess(lstSpectrum);
            }
            // The processed spectra are loaded back into the tree, with true as the second
            // argument, as in barbtn_Reprocess.
            LoadTreeView(lstSpectrum.ToList(), true);
        }

        private void barbtn_Reprocess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-runs processing on the checked spectra without touching the baseline setting. Any
            // failure is logged and reported with a generic message.
            try
            {
                List<string> lstSpecId = GetCheckedTreeNodeSpectrums();
                if(lstSpecId == null || lstSpecId.Count < 1)
                {
                    return;
                }
                IEnumerable<Domain.Model.Spectrum> lstSpectrum = _spectrumRepository.Get(lstSpecId);
                _spectrumService.ReProcess(lstSpectrum);
                LoadTreeView(lstSpectrum.ToList(), true);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "");
                XtraMessageBox.Show(PubCls.GetLanguageResource("Message_Sys_Exception"));
            }
        }

        public int GetXAsisType()
        {
            // Returns the numeric value of the global that defaultSetXAxisObjType sets.
            return (int)PubCls.SysXAxisOptType;
        }

        public YAxisUnit GetYAsisType()
        {
            // This is a numeric cast between enums, so it relies on the values of
            // SysDataObjectType lining up with YAxisUnit's members.
            return (YAxisUnit)PubCls.SysDataObjectType;
        }

        private void barbtn_RawLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The layout buttons store 0 here, 3 for X_Y, 1 for Y and 2 for max crest.
            // defaultSetSpectrumOffsetLayoutTy then applies the stored value before the redraw.
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.SpectrumShowLayoutType = 0;
            _settingService.Value = Setting;
            defaultSetSpectrumOffsetLayoutTy();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_X_Y_AxisLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.SpectrumShowLayoutType = 3;
            _settingService.Value = Setting;
            defaultSetSpectrumOffsetLayoutTy();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_Y_AxisLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.SpectrumShowLayoutType = 1;
            _settingService.Value = Setting;
            defaultSetSpectrumOffsetLayoutTy();
            RefreshChartByTreeNodeChecked(true);
        }

        private void barbtn_Y_MaxCrestLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Domain.Setting.Setting Setting = _settingService.Value;
            Setting.SpectrumShowLayoutType = 2;
            _settingService.Value = Setting;
            defaultSetSpectrumOffsetLayoutTy();
            RefreshChartByTreeNodeChecked(true);
        }


        #region 界面语言切换

        #region 中文切换
        private void barbtn_CN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Switches to Chinese by saving SysLanguage 1, applying the resources and then
            // launching the application again. It returns at once when Chinese is already active.
            if (PubCls.SysLanguage == LanguageType.zh)
            {
                return;
            }
            // The assembly name is read before the try so that the finally can build the path
            // "<name>.exe" inside StartupPath.
            var tmp = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            try
            {
                String _title = PubCls.GetLanguageResource("LanguageChgTitle");
                String _content = PubCls.GetLanguageResource("LanguageChgToCnContect");
                Form Waitform = new DevExpress.Utils.WaitDialogForm(_title, _content);
                Waitform.TopMost = true;
                PubCls.SetLanguage(LanguageType.zh);
                z1.SysLanuage = ZedGraph.LanguageType.zh;
                Setting Setting = _settingService.Value;
                Setting.SysLanguage = 1;
                _settingService.Value = Setting;
                ApplyResource();
                this.Refresh();
                Waitform.Close();
                // The notice text comes from the English resources, the language being left.
                XtraMessageBox.Show(PubCls.GetLanguageResource_en("MsgChangeLanuageContent"));
                // ExitThread ends this UI thread's message loop, and the lock on a second copy is
                // let go. The finally then starts the executable beside this one, even if an
                // exception was thrown above.
                Application.ExitThread();
                Program.ReleaseInstance();
            }
            catch (Exception exp)
            {
            }
            finally
            {
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, tmp + ".exe"));
            }
        }
        #endregion

        #region English切换
        private void barbtn_En_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors barbtn_CN_ItemClick for English. It stores SysLanguage 0 and reads the
            // notice from the Chinese resources.
            if (PubCls.SysLanguage == LanguageType.en)
            {
                return;
            }
            var tmp = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            try
            {
                String _title = PubCls.GetLanguageResource("LanguageChgTitle");
                String _content = PubCls.GetLanguageResource("LanguageChgToEnContect");
                Form Waitform = new DevExpress.Utils.WaitDialogForm(_title, _content);
                Waitform.TopMost = true;
                PubCls.SetLanguage(LanguageType.en);
                z1.SysLanuage = ZedGraph.LanguageType.en;
                Setting Setting = _settingService.Value;
                Setting.SysLanguage = 0;
                _settingService.Value = Setting;
                ApplyResource();
                this.Refresh();
                Waitform.Close();
                XtraMessageBox.Show(PubCls.GetLanguageResource_zh("MsgChangeLanuageContent"));
                Application.ExitThread();
                Program.ReleaseInstance();
            }
            catch (Exception exp)
            {
            }
            finally
            {
                // This launch runs in the finally, so the executable is started even when a step
                // in the try throws.
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, tmp + ".exe"));
            }
        }
        #endregion

        #endregion



    }
}
