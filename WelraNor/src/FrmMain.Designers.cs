/*
 * Sets up the main form's ribbon, its action containers and application menu, mostly from resource
 * values.
 */
namespace WelraNor
{
    public partial class FrmMainATR
    {
        /// <summary>
        /// Every resource lookup below reads this form's resources; this part must run after the
        /// controls exist.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainATR));
            this.repositoryItemSpinEdit7.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit7.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit7.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit7.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit7.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.ActionContainers.Add(this.barActionContainerViewsHistoryNavigation);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerObjectsCreation);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerFile);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerSave);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerPrint);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerEdit);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerUndoRedo);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerOpenObject);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerExport);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerRecordEdit);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerWorkflow);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerView);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerReports);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerDefault);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerPanels);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerRecordsNavigation);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerFilters);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerSearch);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerFullTextSearch);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerViewsNavigation);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerWindows);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerTools);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerOptions);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerDiagnostic);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerExit);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerAbout);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerMenu);
            this.ribbonControl.ActionContainers.Add(this.barActionContainerNotifications);
            this.ribbonControl.ActionControls.Add(this.ribbonChooseSkinActionControl);
            this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl.AutoHideEmptyItems = true;
            this.ribbonControl.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.ribbonControl.Controller = this.mainBarAndDockingController;
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.barMdiChildrenListItem,
            this.barSubItemPanels,
            this.barContainerViewsHistoryNavigation,
            this.barContainerEdit,
            this.barContainerUndoRedo,
            this.barContainerView,
            this.barContainerReports,
            this.barContainerObjectsCreation,
            this.barContainerFile,
            this.barContainerSave,
            this.barContainerPrint,
            this.barContainerOpenObject,
            this.barContainerRecordEdit,
            this.barContainerWorkflow,
            this.barContainerExport,
            this.barContainerDefault,
            this.barContainerPanels,
            this.barContainerRecordsNavigation,
            this.barContainerFilters,
            this.barContainerSearch,
            this.barContainerFullTextSearch,
            this.barContainerViewsNavigation,
            this.barContainerWindows,
            this.barContainerTools,
            this.barContainerOptions,
            this.barContainerDiagnostic,
            this.barContainerExit,
            this.barContainerAbout,
            this.barContainerMenu,
            this.barContainerNotifications,
            this.barContainerStatusMessages,
            this.ribbonGallerySkins,
            this.barbtnIt_xAxis,
            this.barsub_xAxis,
            this.barsub_chartnum,
            this.barbtn_ChartsCount1,
            this.barbtn_ChartsCount2,
            this.barbtn_ChartsCount3,
            this.barbtn_pixel,
            this.barbtn_waveNum,
            this.barbtn_BuyerInfo,
            this.barhd_CompanyNm,
            this.barbtn_waveNumCalibrate,
            this.barbtn_SpectraList,
            this.barbtn_spectrometerSet,
            this.barbtn_History,
            this.barbtn_smooth,
            this.barbtn_Derivative,
            this.barbtn_Normalization,
            this.barbtn_AtlasOrder,
            this.barButtonItem7,
            this.barbtn_PicConstCalc,
            this.barbtn_picpicCalc,
            this.barbtn_CN,
            this.barbtn_En,
            this.barbtn_OperatorFile,
            this.barbtn_WebSite,
            this.barbtn_EquipmentInfo,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barbtn_SpectraDataLoad,
            this.barbtn_SaveSelected,
            this.barbtn_SaveAll,
            this.barbtn_SaveAllAuto,
            this.barbtn_PrintReport,
            this.barbtn_CutScreen,
            this.barstatic_CompanyInfo,
            this.barbtn_EquipStatus,
            this.barEditItem1,
            this.barbtn_Exit,
            this.baredit_Loadprocessbar,
            this.skinRibbonGalleryBarItem1,
            this.barbtn_Single,
            this.barbtn_Stop,
            this.barbtn_Continue,
            this.barbtn_ClearChart,
            this.barButtonItem11,
            this.barEditIT_IntegralTime,
            this.barEditIt_LaserPower,
            this.barEditItem5,
            this.barbtn_avgcount,
            this.barbtn_Interval,
            this.baredit_SNRthreshold,
            this.barButtonItem12,
            this.barbtn_Intensity,
            this.barbtn_Save32,
            this.barbtn_SearchCharts,
            this.barbtn_SetSave,
            this.barMdiChildrenListItem1,
            this.barbtn_Dark,
            this.barDockingMenuItem1,
            this.barWorkspaceMenuItem1,
            this.barLinkContainerExItem1,
            this.skinRibbonGalleryBarItem2,
            this.skinRibbonGalleryBarItem3,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barIt_Y_ChartFont,
            this.barIt_Y_FontSize,
            this.barIt_Y_FontColor,
            this.barStaticItem_Message,
            this.barit_ChartRegionInBkColor,
            this.barIt_X_FontSize,
            this.barIt_X_FontColor,
            this.barIt_X_ChartFont,
            this.barit_ChartRegionOutBkColor,
            this.barhdit_ChartDeviceInfo,
            this.barIt_Y_MinAxisValue,
            this.barIt_Y_MaxAxisValue,
            this.barIt_X_MinAxisValue,
            this.barIt_X_MaxAxisValue,
            this.barcheck_BaselineCorrect,
            this.barbtn_RawLayout,
            this.barbtn_X_Y_AxisLayout,
            this.barbtn_Y_AxisLayout,
            this.barbtn_Y_MaxCrestLayout,
            this.barbtn_ChartsCountOther,
            this.barhdit_SysCurrentStTip,
            this.barbtn_Reprocess,
            this.barbtn_FluorescenceQuenching,
            this.barButtonItem1,
            this.barbtn_UnuseFunction,
            this.barbtn_SaveMethods,
            this.barbtn_TurnOnLd,
            this.barbtn_TurnOffLd,
            this.barbtn_NmRule,
            this.barEditItem_IntegralTimeUnit});
            this.ribbonControl.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl.MaxItemId = 138;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.page_Main,
            this.page_SysParaSet,
            this.ribbonPageAlgorithm,
            this.ribbonPageMethod,
            this.page_Language,
            this.page_Help});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIt_ChartFontEdit,
            this.repIt_ChartFontsizeEdit,
            this.repIt_ChartFontColorEdit,
            this.repit_ChartRegionInBkColor,
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit9,
            this.repositoryItemColorEdit1,
            this.repit_X_ChartFont,
            this.repit_ChartRegionOutBkColor,
            this.repit_Y_MinAxisValue,
            this.repit_Y_MaxAxisValue,
            this.repit_X_MinAxisValue,
            this.repit_X_MaxAxisValue,
            this.repositoryItemSpinEdit10,
            this.repositoryItemComboBox1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowQatLocationSelector = false;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.toolTip1.SetToolTip(this.ribbonControl, resources.GetString("ribbonControl.ToolTip"));
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.ribbonControl_SelectedPageChanged);
            // 
            // barActionContainerViewsHistoryNavigation
            // 
            this.barActionContainerViewsHistoryNavigation.ActionCategory = "ViewsHistoryNavigation";
            this.barActionContainerViewsHistoryNavigation.BarContainerItem = this.barContainerViewsHistoryNavigation;
            this.barActionContainerViewsHistoryNavigation.IsMenuMode = true;
            resources.ApplyResources(this.barContainerViewsHistoryNavigation, "barContainerViewsHistoryNavigation");
            this.barContainerViewsHistoryNavigation.Id = 35;
            this.barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerViewsHistoryNavigation.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerViewsHistoryNavigation.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerViewsHistoryNavigation.Name = "barContainerViewsHistoryNavigation";
            // 
            // barActionContainerObjectsCreation
            // 
            this.barActionContainerObjectsCreation.ActionCategory = "ObjectsCreation";
            this.barActionContainerObjectsCreation.BarContainerItem = this.barContainerObjectsCreation;
            resources.ApplyResources(this.barContainerObjectsCreation, "barContainerObjectsCreation");
            this.barContainerObjectsCreation.Id = 18;
            this.barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerObjectsCreation.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerObjectsCreation.MergeOrder = 1;
            this.barContainerObjectsCreation.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerObjectsCreation.Name = "barContainerObjectsCreation";
            // 
            // barActionContainerFile
            // 
            this.barActionContainerFile.ActionCategory = "File";
            this.barActionContainerFile.BarContainerItem = this.barContainerFile;
            resources.ApplyResources(this.barContainerFile, "barContainerFile");
            this.barContainerFile.Id = 5;
            this.barContainerFile.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerFile.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerFile.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerFile.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerFile.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerFile.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerFile.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerFile.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerFile.MergeOrder = 2;
            this.barContainerFile.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerFile.Name = "barContainerFile";
            // 
            // barActionContainerSave
            // 
            this.barActionContainerSave.ActionCategory = "Save";
            this.barActionContainerSave.BarContainerItem = this.barContainerSave;
            resources.ApplyResources(this.barContainerSave, "barContainerSave");
            this.barContainerSave.Id = 8;
            this.barContainerSave.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerSave.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerSave.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerSave.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerSave.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerSave.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerSave.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerSave.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerSave.MergeOrder = 7;
            this.barContainerSave.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerSave.Name = "barContainerSave";
            // 
            // barActionContainerPrint
            // 
            this.barActionContainerPrint.ActionCategory = "Print";
            this.barActionContainerPrint.BarContainerItem = this.barContainerPrint;
            resources.ApplyResources(this.barContainerPrint, "barContainerPrint");
            this.barContainerPrint.Id = 6;
            this.barContainerPrint.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerPrint.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerPrint.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerPrint.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerPrint.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerPrint.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerPrint.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerPrint.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerPrint.MergeOrder = 11;
            this.barContainerPrint.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerPrint.Name = "barContainerPrint";
            // 
            // barActionContainerEdit
            // 
            this.barActionContainerEdit.ActionCategory = "Edit";
            this.barActionContainerEdit.BarContainerItem = this.barContainerEdit;
            resources.ApplyResources(this.barContainerEdit, "barContainerEdit");
            this.barContainerEdit.Id = 9;
            this.barContainerEdit.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerEdit.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerEdit.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerEdit.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerEdit.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerEdit.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerEdit.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerEdit.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerEdit.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerEdit.Name = "barContainerEdit";
            // 
            // barActionContainerUndoRedo
            // 
            this.barActionContainerUndoRedo.ActionCategory = "UndoRedo";
            this.barActionContainerUndoRedo.BarContainerItem = this.barContainerUndoRedo;
            resources.ApplyResources(this.barContainerUndoRedo, "barContainerUndoRedo");
            this.barContainerUndoRedo.Id = 10;
            this.barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerUndoRedo.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerUndoRedo.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerUndoRedo.Name = "barContainerUndoRedo";
            // 
            // barActionContainerOpenObject
            // 
            this.barActionContainerOpenObject.ActionCategory = "OpenObject";
            this.barActionContainerOpenObject.BarContainerItem = this.barContainerOpenObject;
            resources.ApplyResources(this.barContainerOpenObject, "barContainerOpenObject");
            this.barContainerOpenObject.Id = 9;
            this.barContainerOpenObject.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerOpenObject.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerOpenObject.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerOpenObject.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerOpenObject.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerOpenObject.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerOpenObject.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerOpenObject.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerOpenObject.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerOpenObject.Name = "barContainerOpenObject";
            // 
            // barActionContainerExport
            // 
            this.barActionContainerExport.ActionCategory = "Export";
            this.barActionContainerExport.BarContainerItem = this.barContainerExport;
            resources.ApplyResources(this.barContainerExport, "barContainerExport");
            this.barContainerExport.Id = 7;
            this.barContainerExport.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerExport.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerExport.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerExport.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerExport.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerExport.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerExport.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerExport.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerExport.MergeOrder = 10;
            this.barContainerExport.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerExport.Name = "barContainerExport";
            // 
            // barActionContainerRecordEdit
            // 
            this.barActionContainerRecordEdit.ActionCategory = "RecordEdit";
            this.barActionContainerRecordEdit.BarContainerItem = this.barContainerRecordEdit;
            resources.ApplyResources(this.barContainerRecordEdit, "barContainerRecordEdit");
            this.barContainerRecordEdit.Id = 9;
            this.barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerRecordEdit.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerRecordEdit.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerRecordEdit.Name = "barContainerRecordEdit";
            // 
            // barActionContainerWorkflow
            // 
            this.barActionContainerWorkflow.ActionCategory = "Workflow";
            this.barActionContainerWorkflow.BarContainerItem = this.barContainerWorkflow;
            resources.ApplyResources(this.barContainerWorkflow, "barContainerWorkflow");
            this.barContainerWorkflow.Id = 9;
            this.barContainerWorkflow.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerWorkflow.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerWorkflow.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerWorkflow.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerWorkflow.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerWorkflow.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerWorkflow.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerWorkflow.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerWorkflow.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerWorkflow.Name = "barContainerWorkflow";
            // 
            // barActionContainerView
            // 
            this.barActionContainerView.ActionCategory = "View";
            this.barActionContainerView.BarContainerItem = this.barContainerView;
            resources.ApplyResources(this.barContainerView, "barContainerView");
            this.barContainerView.Id = 12;
            this.barContainerView.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerView.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerView.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerView.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerView.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerView.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerView.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerView.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerView.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerView.Name = "barContainerView";
            // 
            // barActionContainerReports
            // 
            this.barActionContainerReports.ActionCategory = "Reports";
            this.barActionContainerReports.BarContainerItem = this.barContainerReports;
            resources.ApplyResources(this.barContainerReports, "barContainerReports");
            this.barContainerReports.Id = 11;
            this.barContainerReports.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerReports.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerReports.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerReports.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerReports.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerReports.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerReports.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerReports.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerReports.MergeOrder = 12;
            this.barContainerReports.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerReports.Name = "barContainerReports";
            // 
            // barActionContainerDefault
            // 
            this.barActionContainerDefault.ActionCategory = "Default";
            this.barActionContainerDefault.BarContainerItem = this.barContainerDefault;
            resources.ApplyResources(this.barContainerDefault, "barContainerDefault");
            this.barContainerDefault.Id = 50;
            this.barContainerDefault.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerDefault.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerDefault.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerDefault.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerDefault.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerDefault.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerDefault.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerDefault.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerDefault.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerDefault.Name = "barContainerDefault";
            // 
            // barActionContainerPanels
            // 
            this.barActionContainerPanels.ActionCategory = "Panels";
            this.barActionContainerPanels.BarContainerItem = this.barContainerPanels;
            this.barActionContainerPanels.IsMenuMode = true;
            resources.ApplyResources(this.barContainerPanels, "barContainerPanels");
            this.barContainerPanels.Id = 16;
            this.barContainerPanels.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerPanels.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerPanels.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerPanels.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerPanels.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerPanels.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerPanels.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerPanels.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerPanels.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerPanels.Name = "barContainerPanels";
            // 
            // barActionContainerRecordsNavigation
            // 
            this.barActionContainerRecordsNavigation.ActionCategory = "RecordsNavigation";
            this.barActionContainerRecordsNavigation.BarContainerItem = this.barContainerRecordsNavigation;
            resources.ApplyResources(this.barContainerRecordsNavigation, "barContainerRecordsNavigation");
            this.barContainerRecordsNavigation.Id = 10;
            this.barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerRecordsNavigation.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerRecordsNavigation.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerRecordsNavigation.Name = "barContainerRecordsNavigation";
            // 
            // barActionContainerFilters
            // 
            this.barActionContainerFilters.ActionCategory = "Filters";
            this.barActionContainerFilters.BarContainerItem = this.barContainerFilters;
            resources.ApplyResources(this.barContainerFilters, "barContainerFilters");
            this.barContainerFilters.Id = 26;
            this.barContainerFilters.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerFilters.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerFilters.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerFilters.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerFilters.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerFilters.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerFilters.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerFilters.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerFilters.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerFilters.Name = "barContainerFilters";
            // 
            // barActionContainerSearch
            // 
            this.barActionContainerSearch.ActionCategory = "Search";
            this.barActionContainerSearch.BarContainerItem = this.barContainerSearch;
            resources.ApplyResources(this.barContainerSearch, "barContainerSearch");
            this.barContainerSearch.Id = 11;
            this.barContainerSearch.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerSearch.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerSearch.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerSearch.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerSearch.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerSearch.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerSearch.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerSearch.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerSearch.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerSearch.Name = "barContainerSearch";
            // 
            // barActionContainerFullTextSearch
            // 
            this.barActionContainerFullTextSearch.ActionCategory = "FullTextSearch";
            this.barActionContainerFullTextSearch.BarContainerItem = this.barContainerFullTextSearch;
            resources.ApplyResources(this.barContainerFullTextSearch, "barContainerFullTextSearch");
            this.barContainerFullTextSearch.Id = 12;
            this.barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerFullTextSearch.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerFullTextSearch.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerFullTextSearch.Name = "barContainerFullTextSearch";
            // 
            // barActionContainerViewsNavigation
            // 
            this.barActionContainerViewsNavigation.ActionCategory = "ViewsNavigation";
            this.barActionContainerViewsNavigation.BarContainerItem = this.barContainerViewsNavigation;
            resources.ApplyResources(this.barContainerViewsNavigation, "barContainerViewsNavigation");
            this.barContainerViewsNavigation.Id = 14;
            this.barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerViewsNavigation.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerViewsNavigation.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerViewsNavigation.Name = "barContainerViewsNavigation";
            // 
            // barActionContainerWindows
            // 
            this.barActionContainerWindows.ActionCategory = "Windows";
            this.barActionContainerWindows.BarContainerItem = this.barContainerWindows;
            resources.ApplyResources(this.barContainerWindows, "barContainerWindows");
            this.barContainerWindows.Id = 16;
            this.barContainerWindows.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerWindows.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerWindows.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerWindows.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerWindows.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerWindows.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerWindows.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerWindows.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerWindows.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerWindows.Name = "barContainerWindows";
            // 
            // barActionContainerTools
            // 
            this.barActionContainerTools.ActionCategory = "Tools";
            this.barActionContainerTools.BarContainerItem = this.barContainerTools;
            this.barActionContainerTools.IsMenuMode = true;
            resources.ApplyResources(this.barContainerTools, "barContainerTools");
            this.barContainerTools.Id = 13;
            this.barContainerTools.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerTools.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerTools.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerTools.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerTools.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerTools.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerTools.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerTools.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerTools.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerTools.Name = "barContainerTools";
            // 
            // barActionContainerOptions
            // 
            this.barActionContainerOptions.ActionCategory = "Options";
            this.barActionContainerOptions.BarContainerItem = this.barContainerOptions;
            this.barActionContainerOptions.IsMenuMode = true;
            resources.ApplyResources(this.barContainerOptions, "barContainerOptions");
            this.barContainerOptions.Id = 14;
            this.barContainerOptions.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerOptions.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerOptions.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerOptions.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerOptions.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerOptions.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerOptions.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerOptions.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerOptions.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerOptions.Name = "barContainerOptions";
            // 
            // barActionContainerDiagnostic
            // 
            this.barActionContainerDiagnostic.ActionCategory = "Diagnostic";
            this.barActionContainerDiagnostic.BarContainerItem = this.barContainerDiagnostic;
            this.barActionContainerDiagnostic.IsMenuMode = true;
            resources.ApplyResources(this.barContainerDiagnostic, "barContainerDiagnostic");
            this.barContainerDiagnostic.Id = 16;
            this.barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerDiagnostic.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerDiagnostic.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerDiagnostic.Name = "barContainerDiagnostic";
            // 
            // barActionContainerExit
            // 
            this.barActionContainerExit.ActionCategory = "Exit";
            this.barActionContainerExit.BarContainerItem = this.barContainerExit;
            resources.ApplyResources(this.barContainerExit, "barContainerExit");
            this.barContainerExit.Id = 8;
            this.barContainerExit.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerExit.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerExit.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerExit.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerExit.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerExit.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerExit.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerExit.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerExit.MergeOrder = 900;
            this.barContainerExit.Name = "barContainerExit";
            // 
            // barActionContainerAbout
            // 
            this.barActionContainerAbout.ActionCategory = "About";
            this.barActionContainerAbout.BarContainerItem = this.barContainerAbout;
            this.barActionContainerAbout.IsMenuMode = true;
            resources.ApplyResources(this.barContainerAbout, "barContainerAbout");
            this.barContainerAbout.Id = 15;
            this.barContainerAbout.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerAbout.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerAbout.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerAbout.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerAbout.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerAbout.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerAbout.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerAbout.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerAbout.MergeOrder = 15;
            this.barContainerAbout.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerAbout.Name = "barContainerAbout";
            // 
            // barActionContainerMenu
            // 
            this.barActionContainerMenu.ActionCategory = "Menu";
            this.barActionContainerMenu.BarContainerItem = this.barContainerMenu;
            resources.ApplyResources(this.barContainerMenu, "barContainerMenu");
            this.barContainerMenu.Id = 7;
            this.barContainerMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerMenu.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerMenu.Name = "barContainerMenu";
            // 
            // barActionContainerNotifications
            // 
            this.barActionContainerNotifications.ActionCategory = "Notifications";
            this.barActionContainerNotifications.BarContainerItem = this.barContainerNotifications;
            resources.ApplyResources(this.barContainerNotifications, "barContainerNotifications");
            this.barContainerNotifications.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barContainerNotifications.Id = 28;
            this.barContainerNotifications.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerNotifications.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerNotifications.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerNotifications.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerNotifications.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerNotifications.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerNotifications.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerNotifications.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerNotifications.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerNotifications.Name = "barContainerNotifications";
            this.barContainerNotifications.ShowMenuCaption = true;
            // 
            // ribbonChooseSkinActionControl
            // 
            this.ribbonChooseSkinActionControl.ActionId = "ChooseSkin";
            this.ribbonChooseSkinActionControl.BarItem = this.ribbonGallerySkins;
            // 
            // ribbonGallerySkins
            // 
            resources.ApplyResources(this.ribbonGallerySkins, "ribbonGallerySkins");
            this.ribbonGallerySkins.Id = 1;
            this.ribbonGallerySkins.Name = "ribbonGallerySkins";
            this.applicationMenu1.ItemLinks.Add(this.barbtn_SpectraDataLoad);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_SaveAllAuto);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_SaveSelected);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_SaveAll);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_PrintReport);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_CutScreen);
            this.applicationMenu1.ItemLinks.Add(this.barbtn_Exit);
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Normal.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Normal.FontSizeDelta")));
        }
    }
}
