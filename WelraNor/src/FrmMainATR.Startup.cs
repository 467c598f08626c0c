/*
 * Startup and template wiring for the main ribbon form. The explicit interface members let the XAF
 * framework host views and actions in this form; most of them forward to the ribbon control, the
 * document manager, the view site manager or the model synchronizers. The constructor shows the
 * load-wait form and builds the controls through ReInitLoad. The Load handler then fills the
 * scan-mode lookups, syncs the toolbar toggles, styles the ZedGraph chart and copies stored
 * settings into the bar editors. Finally it opens the device asynchronously, which sets the status
 * labels and starts the two timers. The import handler reads spectrum files chosen by the user
 * into the tree view and the chart.
 */
using WelraNor.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraBars;
using System.ComponentModel;
using DevExpress.ExpressApp.Templates;
using System.Drawing;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZedGraph;
using System.Threading;
using System.Xml.XPath;
using System.Threading.Tasks;
using System.IO.Ports;
using System.Management;
using WelraNor.DAL;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using Domain.Model;
using Domain.Services;
using WelraNor.Common.Logger;
using WelraNor.Common.Bootstrap;

namespace WelraNor
{
    public partial class FrmMainATR :
        DevExpress.XtraBars.Ribbon.RibbonForm,
        DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite,
        DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder,
        DevExpress.ExpressApp.Templates.IWindowTemplate,
        DevExpress.ExpressApp.Templates.IFrameTemplate,
        DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder,
        DevExpress.ExpressApp.Win.Controls.IBarManagerHolder,
        DevExpress.ExpressApp.Templates.ISupportViewChanged,
        DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow,
        DevExpress.XtraBars.Docking2010.IDocumentsHostWindow,
        DevExpress.ExpressApp.ISupportUpdate,
        DevExpress.ExpressApp.Templates.IViewSiteTemplate,
        DevExpress.ExpressApp.Templates.ISupportStoreSettings,
        DevExpress.ExpressApp.Templates.IViewHolder,
        DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
    {
        private int X_SplitWidth = 100;
        private int YAxis_Offset = 1500;
        private CancellationTokenSource _scanCancelToken = new CancellationTokenSource();
        #region interFace
        /// <summary>
        /// Action containers and controls come from the ribbon, so XAF places its actions in ribbon
        /// groups rather than in separate toolbars.
        /// </summary>
        System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Templates.ActionControls.IActionControlContainer> DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite.ActionContainers { get { return ribbonControl.ActionContainers; } }

        System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Templates.ActionControls.IActionControl> DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite.ActionControls { get { return ribbonControl.ActionControls; } }

        /// <summary>
        /// Actions that name no container end up in barActionContainerDefault.
        /// </summary>
        DevExpress.ExpressApp.Templates.ActionControls.IActionControlContainer DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite.DefaultContainer { get { return barActionContainerDefault; } }

        /// <summary>
        /// The view is placed in the site before ViewChanged is raised, so subscribers that read
        /// IViewHolder.View already get the new view.
        /// </summary>
        void IFrameTemplate.SetView(DevExpress.ExpressApp.View view)
        {
            viewSiteManager.SetView(view);
            RaiseViewChanged(view);
        }
        /// <summary>
        /// Only the navigation container is listed here; the ribbon's containers reach XAF through
        /// IActionControlsSite instead.
        /// </summary>
        System.Collections.Generic.ICollection<IActionContainer> IFrameTemplate.GetContainers()
        {
            return new IActionContainer[] { navigation };
        }

        IActionContainer IFrameTemplate.DefaultContainer { get { return null; } }

        /// <summary>
        /// The application part of the ribbon caption is set to a single space, so the caption XAF
        /// passes in is shown as the document part.
        /// </summary>
        void IWindowTemplate.SetCaption(string caption)
        {
            ribbonControl.ApplicationCaption = " ";
            ribbonControl.ApplicationDocumentCaption = caption;
        }
        void IWindowTemplate.SetStatus(System.Collections.Generic.ICollection<string> statusMessages)
        {
            statusMessagesHelper.SetMessages(statusMessages);
        }
        /// <summary>
        /// Any border style other than Sizable reads as false, and setting false always picks
        /// FixedDialog.
        /// </summary>
        bool IWindowTemplate.IsSizeable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
        }

        BarManager DevExpress.ExpressApp.Win.Controls.IBarManagerHolder.BarManager { get { return ribbonControl.Manager; } }

        /// <summary>
        /// Add and remove discard their handlers, so this event is never raised; the bar manager is
        /// always the ribbon's own manager.
        /// </summary>
        event EventHandler DevExpress.ExpressApp.Win.Controls.IBarManagerHolder.BarManagerChanged { add { } remove { } }

        DevExpress.XtraBars.Docking.DockManager DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder.DockManager { get { return dockManager; } }

        PopupMenu DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder.ContextMenu { get { return contextMenu; } }

        /// <summary>
        /// Handlers are kept in the form's Events list under the viewChanged key, where
        /// RaiseViewChanged reads them back.
        /// </summary>
        event EventHandler<TemplateViewChangedEventArgs> DevExpress.ExpressApp.Templates.ISupportViewChanged.ViewChanged
        {
            add { Events.AddHandler(viewChanged, value); }
            remove { Events.RemoveHandler(viewChanged, value); }
        }

        bool DevExpress.XtraBars.Docking2010.IDocumentsHostWindow.DestroyOnRemovingChildren { get { return true; } }
        DevExpress.XtraBars.Docking2010.DocumentManager DevExpress.XtraBars.Docking2010.IDocumentsHostWindow.DocumentManager { get { return documentManager; } }
        /// <summary>
        /// In SDI mode no documents view is used: the other two views are removed, and
        /// viewSitePanel becomes both visible and the client control, so the view sits directly on
        /// the form. The MDI child list button is hidden because there are no children.
        /// </summary>
        protected void SetupSdi()
        {
            ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Never;
            documentManager.View = noDocumentsView;
            documentManager.ViewCollection.Remove(nativeMdiView);
            documentManager.ViewCollection.Remove(tabbedView);
            viewSitePanel.Visible = true;
            documentManager.ClientControl = viewSitePanel;
            barMdiChildrenListItem.Visibility = BarItemVisibility.Never;
        }
        /// <summary>
        /// Native MDI merges the child ribbon only when the child is maximized; the shared part is
        /// finished in SetupMdiCommon.
        /// </summary>
        protected void SetupStandardMdi()
        {
            ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            documentManager.View = nativeMdiView;
            documentManager.ViewCollection.Remove(noDocumentsView);
            documentManager.ViewCollection.Remove(tabbedView);
            SetupMdiCommon();
        }
        /// <summary>
        /// Tabbed MDI always merges the child ribbon into the main one.
        /// </summary>
        protected void SetupTabbedMdi()
        {
            ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            documentManager.View = tabbedView;
            documentManager.ViewCollection.Remove(noDocumentsView);
            documentManager.ViewCollection.Remove(nativeMdiView);
            SetupMdiCommon();
        }
        /// <summary>
        /// In both MDI modes the views live in documents, so the view site panel is hidden and the
        /// form becomes the MDI parent that shows the children list.
        /// </summary>
        private void SetupMdiCommon()
        {
            viewSitePanel.Visible = false;
            documentManager.MdiParent = this;
            barMdiChildrenListItem.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// The combined delegate is read from Events; it is null when nobody has subscribed, in
        /// which case nothing is raised.
        /// </summary>
        protected virtual void RaiseViewChanged(DevExpress.ExpressApp.View view)
        {
            EventHandler<TemplateViewChangedEventArgs> viewChangedHandler = (EventHandler<TemplateViewChangedEventArgs>)Events[viewChanged];
            if (viewChangedHandler != null)
                viewChangedHandler(this, new TemplateViewChangedEventArgs(view));
        }
        protected virtual void RaiseSettingsReloaded()
        {
            EventHandler handler = (EventHandler)Events[settingsReloaded];
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override FormShowMode ShowMode
        {
            get { return FormShowMode.AfterInitialization; }
        }

        /// <summary>
        /// OnUITypeChanged runs only when the value actually changes. ReInitLoad therefore calls it
        /// once directly, so the initial uiType is applied even if the setter is never used.
        /// </summary>
        UIType DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow.UIType
        {
            get { return uiType; }
            set
            {
                if (uiType != value)
                {
                    uiType = value;
                    OnUITypeChanged();
                }
            }
        }
        /// <summary>
        /// BeginUpdate and EndUpdate are both skipped while the ribbon has no manager; when one
        /// exists, each BeginUpdate must be matched by an EndUpdate.
        /// </summary>
        void DevExpress.ExpressApp.ISupportUpdate.BeginUpdate()
        {
            if (ribbonControl.Manager != null)
            {
                ribbonControl.Manager.BeginUpdate();
            }
        }
        void DevExpress.ExpressApp.ISupportUpdate.EndUpdate()
        {
            if (ribbonControl.Manager != null)
            {
                ribbonControl.Manager.EndUpdate();
            }
        }
        object DevExpress.ExpressApp.Templates.IViewSiteTemplate.ViewSiteControl
        {
            get
            {
                return viewSiteManager.ViewSiteControl;
            }
        }

        /// <summary>
        /// The settings must be an IModelTemplateWin; any other model makes the cast throw
        /// InvalidCastException. The helper then feeds the form-state node to the form
        /// synchronizer, the nav bar node to navigation, and ribbon settings to the ribbon.
        /// </summary>
        void DevExpress.ExpressApp.Templates.ISupportStoreSettings.SetSettings(DevExpress.ExpressApp.Model.IModelTemplate settings)
        {
            DevExpress.ExpressApp.Win.Templates.TemplatesHelper templateshelper = new DevExpress.ExpressApp.Win.Templates.TemplatesHelper((DevExpress.ExpressApp.Win.SystemModule.IModelTemplateWin)settings);
            formStateModelSynchronizer.Model = templateshelper.GetFormStateNode();
            navigation.Model = templateshelper.GetNavBarCustomizationNode();
            templateshelper.SetRibbonSettings(ribbonControl);
        }
        /// <summary>
        /// The model is applied before SettingsReloaded is raised, so handlers see the reloaded
        /// layout.
        /// </summary>
        void DevExpress.ExpressApp.Templates.ISupportStoreSettings.ReloadSettings()
        {
            modelSynchronizationManager.ApplyModel();
            RaiseSettingsReloaded();
        }
        /// <summary>
        /// Layout is suspended while the model is written back, and the finally block resumes it
        /// even when synchronization throws.
        /// </summary>
        void DevExpress.ExpressApp.Templates.ISupportStoreSettings.SaveSettings()
        {
            SuspendLayout();
            try
            {
                modelSynchronizationManager.SynchronizeModel();
            }
            finally
            {
                ResumeLayout();
            }
        }
        event EventHandler DevExpress.ExpressApp.Templates.ISupportStoreSettings.SettingsReloaded
        {
            add { Events.AddHandler(settingsReloaded, value); }
            remove { Events.RemoveHandler(settingsReloaded, value); }
        }

        DevExpress.ExpressApp.View DevExpress.ExpressApp.Templates.IViewHolder.View
        {
            get { return viewSiteManager.View; }
        }

        /// <summary>
        /// The navigation panel XAF asks for is the spectrometer-control dock panel.
        /// </summary>
        DevExpress.XtraBars.Docking.DockPanel DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder.DockPanelNavigation
        {
            get { return dockpanel_SpectraControl; }
        }
        #endregion

        /// <summary>
        /// Order matters here. _settingService is assigned before ReInitLoad because ReInitLoad
        /// reads SysLanguage from it. The logger, device, repository and spectrum services are
        /// assigned afterwards, so they are still null for everything ReInitLoad runs.
        /// </summary>
        public FrmMainATR(ILogger logger, IDeviceService deviceService, Domain.Setting.SettingService settingService, ISpectrumRepository spectrumRepository, IProbeFunctionService probeFunctionService, ISpectrumService spectrumService)
        {
            // The wait form is shown and kept on top while InitializeComponent runs;
            // FrmMainATR_Load closes it.
            waitOpt = PubCls.ProgramLoadWait;
            waitOpt.Show();
            waitOpt.TopMost = true;
            _probeFunctionService = probeFunctionService;
            _settingService = settingService;
            ReInitLoad();

            _logger = logger;
            _deviceService = deviceService;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
        }

        /// <summary>
        /// Builds the form's controls while keeping the wait form updated. Each caption change is
        /// followed by Refresh so the wait form repaints while the UI thread is busy building
        /// controls.
        /// </summary>
        private void ReInitLoad()
        {
            waitOpt.SetCaption(PubCls.GetLanguageResource("Msg_Initprerequisites"));
            waitOpt.Refresh();
            InitializeComponent();
            waitOpt.SetCaption(PubCls.GetLanguageResource("Msg_ConfiguringSystemDefaults"));
            waitOpt.Refresh();
            InitializeImages();
            // Ribbon links are created before the status helper is attached to
            // barContainerStatusMessages.
            ribbonControl.Manager.ForceLinkCreate();
            statusMessagesHelper = new DevExpress.ExpressApp.Win.Templates.Utils.StatusMessagesHelper(barContainerStatusMessages);


            OnUITypeChanged();
            Init();
            // Only SysLanguage values 0 and 1 are mapped onto ZedGraph.LanguageType; any other
            // value leaves the chart's language unchanged.
            if (_settingService.Value.SysLanguage == 0 || _settingService.Value.SysLanguage == 1)
            {
                z1.SysLanuage = (ZedGraph.LanguageType)_settingService.Value.SysLanguage;
            }
        }
        /// <summary>
        /// Deletes a spectrum node from the context menu. It acts only when the clicked item
        /// belongs to a Node_ContextMenuStrip, which knows the node it was opened on.
        /// </summary>
        private void Tlspmuit_deleteNode_Click(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).GetCurrentParent() is Node_ContextMenuStrip)
            {
                Node_ContextMenuStrip contextMenuStripNode = (Node_ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent();
                // The message text is filled with the spectrum's name, and No is the default
                // button, so pressing Enter keeps the node.
                if (XtraMessageBox.Show(String.Format((string)PubCls.GetLanguageResource("Msg_RemoveSpectrumNodeContent"), contextMenuStripNode.OpenContextMenuStripNode.Node_SpectrumEntity.Name), (string)PubCls.GetLanguageResource("Msg_RemoveSpectrumNodeTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // The node is a child of the root, so it is removed from its own parent (the tree's
                // top collection holds only the root, and Mono removes nothing from it).
                contextMenuStripNode.OpenContextMenuStripNode.Remove();
                // After removal the chart is redrawn from the nodes that are still checked.
                RefreshChartByTreeNodeChecked(true);

            }
        }

        /// <summary>
        /// These are startup defaults only. LoadDefaultSetting later overwrites SysDataObjectType
        /// with the stored Y-axis type.
        /// </summary>
        private void Init()
        {
            PubCls.SysDataObjectType = EnumDataObjTy.Raw;
            PubCls.SysXAxisOptType = EnumXAxisObjTy.WaveNumber;
        }

        /// <summary>
        /// This is an async void event handler. OpenDeviceWhenLoad catches its own exceptions, so a
        /// device failure does not escape to the message loop.
        /// </summary>
        private async void FrmMainATR_Load(object sender, EventArgs e)
        {
            waitOpt.SetCaption(PubCls.GetLanguageResource("Msg_InitializingMainForm"));
            waitOpt.Refresh();
            #region 初始化探测模式

            // The same probe-mode list is bound to both lookups, using the Text and Value
            // properties of each EditItem.
            List<EditItem> s = PubCls.GetProbeModeEnumObjList();

            this.repitlkup_ScanMode.DataSource = s;
            this.repitlkup_ScanMode.DisplayMember = "Text";
            this.repitlkup_ScanMode.ValueMember = "Value";

            this.repitlkup_All_ScanMode.DataSource = s;
            this.repitlkup_All_ScanMode.DisplayMember = "Text";
            this.repitlkup_All_ScanMode.ValueMember = "Value";
            #endregion

            // Each toggle button starts pressed exactly when its dock panel is not hidden.
            this.barbtn_SpectraList.Down = dockpanel_SpectraChartList.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.barbtn_spectrometerSet.Down = dockpanel_SpectraControl.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.barbtn_History.Down = dockpanel_historyRecord.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Removing the handler before adding it keeps gdvw_SpectraHistory_MouseDown from being
            // attached twice to the all-history grid.
            this.gdvw_AllHistory.MouseDown -= new System.Windows.Forms.MouseEventHandler(gdvw_SpectraHistory_MouseDown);
            this.gdvw_AllHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(gdvw_SpectraHistory_MouseDown);
            defaultSetSpectrumOffsetLayoutTy();
            defaultSetXAxisObjType();
            defaultSetChartsShowCount();

            #region Z1曲线图初始化设置
            // With font scaling off, the sizes below stay fixed in points however the pane is
            // resized. MagAuto off keeps ZedGraph from moving a power-of-ten factor out of the Y
            // labels.
            z1.GraphPane.IsFontsScaled = false;
            z1.GraphPane.Title.FontSpec.Size = 14F;
            z1.GraphPane.YAxis.Scale.MagAuto = false;
            z1.GraphPane.YAxis.Title.FontSpec.Size = 12F;
            z1.GraphPane.YAxis.Title.FontSpec.Family = "宋体";
            z1.GraphPane.YAxis.Title.FontSpec.FontColor = Color.Black;
            z1.GraphPane.XAxis.Title.FontSpec.Size = 12F;
            z1.GraphPane.Legend.FontSpec.Size = 12F;
            z1.GraphPane.XAxis.MinorGrid.IsVisible = true;
            z1.GraphPane.Y2Axis.MinorGrid.IsVisible = true;
            z1.GraphPane.XAxis.MinorGrid.PenWidth = 1;
            z1.GraphPane.YAxis.MinorGrid.PenWidth = 1;
            z1.GraphPane.XAxis.MinorGrid.Color = Color.Black;
            z1.GraphPane.XAxis.MajorGrid.PenWidth = 1;
            z1.GraphPane.YAxis.MajorGrid.PenWidth = 1;
            z1.GraphPane.XAxis.MajorGrid.IsVisible = true; ////刻度线
            z1.GraphPane.YAxis.MajorGrid.IsVisible = true;
            z1.GraphPane.YAxis.MajorGrid.Color = Color.Black;
            z1.GraphPane.XAxis.MajorGrid.Color = Color.Black;
            z1.GraphPane.YAxis.MajorGrid.DashOff = 1;//间隔值
            z1.GraphPane.XAxis.MajorGrid.DashOff = 1;

            // Scales are recalculated once the axis and grid settings are in place.
            z1.AxisChange();
            z1.GraphPane.Legend.Fill = new Fill(Color.LightBlue);
            z1.GraphPane.Legend.IsCurveShowOneLine = true;
            z1.GraphPane.Legend.FontSpec.Size = 12F;
            z1.GraphPane.Legend.FontSpec.IsLegend = true;
            z1.GraphPane.Legend.FontSpec.Family = "SimSun";

            #endregion
            // Stored settings are loaded after Init and after the layout defaults, so they win
            // over the hard-coded startup values.
            LoadDefaultSetting();
            SetSysCurrentStMsg();
            // The wait form closes before the device is opened, so the form can be used while the
            // connection is made.
            waitOpt.Close();
            await OpenDeviceWhenLoad();
        }

        /// <summary>
        /// The grid's data source is replaced outright by the list from GetAllListBySql(0, 30,
        /// true).
        /// </summary>
        private void RefreshTop30HistoryList()
        {
            Dal_SpectrumTestRecord rep = new Dal_SpectrumTestRecord();
            List<SpectrumTestRecord> recordList = new List<SpectrumTestRecord>();
            recordList = rep.GetAllListBySql(0, 30, true).ToList();
            gdCtrl_SpectraHistory.DataSource = recordList;
        }

        /// <summary>
        /// Maps the stored layout number to a curve display mode and presses exactly one of the
        /// four layout buttons. Values 0 to 3 select raw, Y offset, Y offset by max crest and X/Y
        /// offset; any other value falls back to raw, as 0 does.
        /// </summary>
        private void defaultSetSpectrumOffsetLayoutTy()
        {
            switch (_settingService.Value.SpectrumShowLayoutType)
            {
                case 0:
                    PubCls.SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.RawShow;
                    barbtn_RawLayout.Down = true;
                    barbtn_X_Y_AxisLayout.Down = false;
                    barbtn_Y_AxisLayout.Down = false;
                    barbtn_Y_MaxCrestLayout.Down = false;
                    break;
                case 1:
                    PubCls.SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.YAxis_OffsetShow;
                    barbtn_RawLayout.Down = false;
                    barbtn_X_Y_AxisLayout.Down = false;
                    barbtn_Y_AxisLayout.Down = true;
                    barbtn_Y_MaxCrestLayout.Down = false;
                    break;
                case 2:
                    PubCls.SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.YAxis_WaveCrestMaxOffSetShow;
                    barbtn_RawLayout.Down = false;
                    barbtn_X_Y_AxisLayout.Down = false;
                    barbtn_Y_AxisLayout.Down = false;
                    barbtn_Y_MaxCrestLayout.Down = true;
                    break;
                case 3:
                    PubCls.SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.X_Y_Axis_OffsetShow;
                    barbtn_RawLayout.Down = false;
                    barbtn_X_Y_AxisLayout.Down = true;
                    barbtn_Y_AxisLayout.Down = false;
                    barbtn_Y_MaxCrestLayout.Down = false;
                    break;
                default:
                    PubCls.SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.RawShow;
                    barbtn_RawLayout.Down = true;
                    barbtn_X_Y_AxisLayout.Down = false;
                    barbtn_Y_AxisLayout.Down = false;
                    barbtn_Y_MaxCrestLayout.Down = false;
                    break;
            }
        }
        /// <summary>
        /// Copies stored acquisition settings into the bar editors. The integral time is shown
        /// together with its unit name, and the probe mode is cast to int to match the radio group
        /// values.
        /// </summary>
        private void LoadDefaultSetting()
        {
            baredit_SNRthreshold.EditValue = _settingService.Value.SnrThreshold;
            barbtn_Intensity.EditValue = _settingService.Value.PeakThreshold;
            barEditItem_IntegralTimeUnit.EditValue = _settingService.Value.GetIntegralTimeUnitName();
            barEditIT_IntegralTime.EditValue = _settingService.Value.GetIntegralTimeWithUnit();
            barEditIt_LaserPower.EditValue = _settingService.Value.LaserPower;
            barbtn_avgcount.EditValue = _settingService.Value.AvgTime;
            barbtn_Interval.EditValue = _settingService.Value.TimeSpan;
            rdoGp_AcquisitionMode.EditValue = (int)_settingService.Value.ProbeMode;
            rdo_DataType.EditValue = _settingService.Value.YAxisObjType;
            PubCls.SysDataObjectType = (EnumDataObjTy)_settingService.Value.YAxisObjType;
        }

        /// <summary>
        /// Open returns a pair: Item1 tells whether the device opened, and Item2 is the message
        /// shown when it did not. System parameters are sent only after a successful open.
        /// </summary>
        private async Task OpenDeviceWhenLoad()
        {
            try
            {
                var device = await _deviceService.Open();

                if (!device.Item1)
                {
                    UpdateStatusMessage(device.Item2);
                    UpdateEquipStatus(PubCls.GetLanguageResource("Msg_DeviceStatus_Off"));
                }
                else
                {
                    UpdateEquipStatus(PubCls.GetLanguageResource("Msg_DeviceStatus_On"));
                    await SetSysParam();
                }
                // timer1 starts whether or not the device opened, but not when Open or SetSysParam
                // throws.
                timer1.Start();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "OpenDeviceWhenLoad exception!");
            }
            finally
            {
                // The finally block always refreshes the device labels and starts
                // deviceDetectTimer, so detection keeps running even after a failed or throwing
                // open.
                BindDeviceInfoValue();
                deviceDetectTimer.Start();
            }
        }
        /// <summary>
        /// Fills the device labels from the open device, or blanks them and shows the off status
        /// when no device is open. Any exception while reading the device is logged and leaves the
        /// labels as they were.
        /// </summary>
        private void BindDeviceInfoValue()
        {
            try
            {
                if (_deviceService.IsDeviceOpen)
                {
                    lblPixelNumValue.Text = _deviceService.Device.CcdDataPackSize.ToString(); ;
                    lblDeviceModelValue.Text = _deviceService.Device.Model;
                    lblConnectValue.Text = PubCls.GetLanguageResource("Msg_DeviceStatus_On");
                }
                else
                {
                    lblPixelNumValue.Text = string.Empty;
                    lblDeviceModelValue.Text = string.Empty;
                    lblConnectValue.Text = PubCls.GetLanguageResource("Msg_DeviceStatus_Off");
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "");
            }
        }

        /// <summary>
        /// Imports spectrum files chosen by the user into the tree and chart. The dialog allows
        /// several .txt or .csv files, and each one must exist.
        /// </summary>
        private void barbtn_SpectraDataLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            var spectrumFile = new SpectrumFileService(Injector.Container.GetInstance<SaveProviderFactory>());

            OpenFileDialog diag = new OpenFileDialog();
            diag.RestoreDirectory = true;
            diag.Filter = "TXT files (*.txt)|*.txt|csv files (*.csv)|*.csv";
            diag.CheckFileExists = true;
            diag.Multiselect = true;
            if (diag.ShowDialog() == DialogResult.OK)
            {
                if (diag.FileNames == null || diag.FileNames.Length == 0)
                {
                    return;
                }
                // Checkboxes and owner drawing are switched on before nodes are added.
                trvw_SpectrumList.CheckBoxes = true;
                trvw_SpectrumList.DrawMode = TreeViewDrawMode.OwnerDrawAll;
                // All selected files are read before the clear prompt, so the prompt is only asked
                // once the new spectra are already in memory.
                List<Domain.Model.Spectrum> lstSpectrum = spectrumFile.Open(diag.FileNames).ToList();
                if (z1.GraphPane.CurveList.Count > 0)
                {
                    // The prompt appears only when the chart already has curves, and No is its
                    // default button. Yes clears the tree, curves and graph objects; No keeps
                    // them, and the new spectra are added alongside.
                    if (XtraMessageBox.Show((string)PubCls.GetLanguageResource("Msg_BefImportDataClearData"), (string)PubCls.GetLanguageResource("SysMsg"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.trvw_SpectrumList.Nodes.Clear();
                        z1.GraphPane.CurveList.Clear();
                        z1.GraphPane.GraphObjList.Clear();
                        z1.Refresh();
                    }
                }
                // The existing nodes are collapsed before the new spectra are loaded into the
                // tree.
                this.TreeNodeSpectrumCollapse(true);
                LoadTreeView(lstSpectrum, false);
                // The files that could not be read are reported once the others are loaded.
                if (!string.IsNullOrEmpty(spectrumFile.OpenMessage))
                {
                    XtraMessageBox.Show(spectrumFile.OpenMessage, (string)PubCls.GetLanguageResource("SysMsg"));
                }
                return;
            }
        }

    }
}
