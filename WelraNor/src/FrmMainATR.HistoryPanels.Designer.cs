namespace WelraNor
{
    partial class FrmMainATR
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainATR));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbpgGp_SpectrumsOffset.ItemLinks.Add(this.barbtn_Y_AxisLayout);
            this.ribbpgGp_SpectrumsOffset.ItemLinks.Add(this.barbtn_Y_MaxCrestLayout);
            this.ribbpgGp_SpectrumsOffset.Name = "ribbpgGp_SpectrumsOffset";
            resources.ApplyResources(this.ribbpgGp_SpectrumsOffset, "ribbpgGp_SpectrumsOffset");
            this.ribbpgGp__SpectraCalc.ItemLinks.Add(this.barbtn_PicConstCalc);
            this.ribbpgGp__SpectraCalc.ItemLinks.Add(this.barbtn_picpicCalc);
            this.ribbpgGp__SpectraCalc.Name = "ribbpgGp__SpectraCalc";
            resources.ApplyResources(this.ribbpgGp__SpectraCalc, "ribbpgGp__SpectraCalc");
            this.ribbonPageMethod.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFactoryMethod});
            this.ribbonPageMethod.Name = "ribbonPageMethod";
            resources.ApplyResources(this.ribbonPageMethod, "ribbonPageMethod");
            this.ribbonPageGroupFactoryMethod.ItemLinks.Add(this.barbtn_FluorescenceQuenching);
            this.ribbonPageGroupFactoryMethod.Name = "ribbonPageGroupFactoryMethod";
            resources.ApplyResources(this.ribbonPageGroupFactoryMethod, "ribbonPageGroupFactoryMethod");
            this.page_Language.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12});
            this.page_Language.Name = "page_Language";
            resources.ApplyResources(this.page_Language, "page_Language");
            this.ribbonPageGroup12.ItemLinks.Add(this.barbtn_CN);
            this.ribbonPageGroup12.ItemLinks.Add(this.barbtn_En);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            resources.ApplyResources(this.ribbonPageGroup12, "ribbonPageGroup12");
            this.page_Help.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13});
            this.page_Help.Name = "page_Help";
            resources.ApplyResources(this.page_Help, "page_Help");
            this.ribbonPageGroup13.ItemLinks.Add(this.barbtn_OperatorFile);
            this.ribbonPageGroup13.ItemLinks.Add(this.barbtn_WebSite);
            this.ribbonPageGroup13.ItemLinks.Add(this.barbtn_EquipmentInfo);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            resources.ApplyResources(this.ribbonPageGroup13, "ribbonPageGroup13");
            resources.ApplyResources(this.repositoryItemSpinEdit8, "repositoryItemSpinEdit8");
            this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit8.Buttons"))))});
            this.repositoryItemSpinEdit8.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit8.Mask.AutoComplete")));
            this.repositoryItemSpinEdit8.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit8.Mask.BeepOnError")));
            this.repositoryItemSpinEdit8.Mask.EditMask = resources.GetString("repositoryItemSpinEdit8.Mask.EditMask");
            this.repositoryItemSpinEdit8.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit8.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit8.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit8.Mask.MaskType")));
            this.repositoryItemSpinEdit8.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit8.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit8.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit8.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit8.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit8.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit8.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit8.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.ItemLinks.Add(this.barbtn_EquipStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.baredit_Loadprocessbar);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem_Message);
            this.ribbonStatusBar.ItemLinks.Add(this.barContainerStatusMessages);
            this.ribbonStatusBar.ItemLinks.Add(this.barstatic_CompanyInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.barhdit_ChartDeviceInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.barhdit_SysCurrentStTip);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.toolTip1.SetToolTip(this.ribbonStatusBar, resources.GetString("ribbonStatusBar.ToolTip"));
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManager.Controller = this.mainBarAndDockingController;
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockpanel_MoreHistoryRecord});
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.ExpressApp.Win.Templates.Ribbon.XafRibbonControlV2",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar"});
            // 
            // hideContainerBottom
            // 
            resources.ApplyResources(this.hideContainerBottom, "hideContainerBottom");
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockpanel_historyRecord);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.toolTip1.SetToolTip(this.hideContainerBottom, resources.GetString("hideContainerBottom.ToolTip"));
            // 
            // dockpanel_historyRecord
            // 
            resources.ApplyResources(this.dockpanel_historyRecord, "dockpanel_historyRecord");
            this.dockpanel_historyRecord.Controls.Add(this.controlContainer2);
            this.dockpanel_historyRecord.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockpanel_historyRecord.ID = new System.Guid("662a4b81-fac4-4deb-9579-de3a4703e462");
            this.dockpanel_historyRecord.Name = "dockpanel_historyRecord";
            this.dockpanel_historyRecord.OriginalSize = new System.Drawing.Size(192, 194);
            this.dockpanel_historyRecord.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockpanel_historyRecord.SavedIndex = 0;
            this.dockpanel_historyRecord.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dockpanel_historyRecord.Tag = "历史记录面板";
            this.toolTip1.SetToolTip(this.dockpanel_historyRecord, resources.GetString("dockpanel_historyRecord.ToolTip"));
            this.dockpanel_historyRecord.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockpanel_historyRecord.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockpanel_historyRecord_VisibilityChanged);
            this.dockpanel_historyRecord.Expanding += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockpanel_historyRecord_Expanding);
            this.dockpanel_historyRecord.Expanded += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockpanel_historyRecord_Expanded);
            // 
            // controlContainer2
            // 
            resources.ApplyResources(this.controlContainer2, "controlContainer2");
            this.controlContainer2.Controls.Add(this.navigation);
            this.controlContainer2.Name = "controlContainer2";
            this.toolTip1.SetToolTip(this.controlContainer2, resources.GetString("controlContainer2.ToolTip"));
            // 
            // navigation
            // 
            resources.ApplyResources(this.navigation, "navigation");
            this.navigation.Controls.Add(this.lbl_more);
            this.navigation.Controls.Add(this.gdCtrl_SpectraHistory);
            this.navigation.Model = null;
            this.navigation.Name = "navigation";
            this.toolTip1.SetToolTip(this.navigation, resources.GetString("navigation.ToolTip"));
            // 
            // lbl_more
            // 
            resources.ApplyResources(this.lbl_more, "lbl_more");
            this.lbl_more.BackColor = System.Drawing.Color.Transparent;
            this.lbl_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_more.ForeColor = System.Drawing.Color.Blue;
            this.lbl_more.Name = "lbl_more";
            this.toolTip1.SetToolTip(this.lbl_more, resources.GetString("lbl_more.ToolTip"));
            this.lbl_more.Click += new System.EventHandler(this.lbl_more_Click);
            // 
            // gdCtrl_SpectraHistory
            // 
            resources.ApplyResources(this.gdCtrl_SpectraHistory, "gdCtrl_SpectraHistory");
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.AccessibleDescription = resources.GetString("gdCtrl_SpectraHistory.EmbeddedNavigator.AccessibleDescription");
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.AccessibleName = resources.GetString("gdCtrl_SpectraHistory.EmbeddedNavigator.AccessibleName");
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.Anchor")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.BackgroundImage")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.BackgroundImageLayout")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.ImeMode")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.MaximumSize")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.TextLocation")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTip = resources.GetString("gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTip");
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTipIconType")));
            this.gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTipTitle = resources.GetString("gdCtrl_SpectraHistory.EmbeddedNavigator.ToolTipTitle");
            this.gdCtrl_SpectraHistory.MainView = this.gdvw_SpectraHistory;
            this.gdCtrl_SpectraHistory.MenuManager = this.ribbonControl;
            this.gdCtrl_SpectraHistory.Name = "gdCtrl_SpectraHistory";
            this.gdCtrl_SpectraHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repitChk_Refrigeration,
            this.repitChk_BaselineCorrection,
            this.repitlkup_ScanMode,
            this.repitchk_IsSmooth,
            this.repositoryItemTextEdit2,
            this.repitbtnedit_SaveFun});
            this.toolTip1.SetToolTip(this.gdCtrl_SpectraHistory, resources.GetString("gdCtrl_SpectraHistory.ToolTip"));
            this.gdCtrl_SpectraHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvw_SpectraHistory});
            // 
            // gdvw_SpectraHistory
            // 
            resources.ApplyResources(this.gdvw_SpectraHistory, "gdvw_SpectraHistory");
            this.gdvw_SpectraHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcol_SpectrumName,
            this.gdcol_Remark,
            this.gdcol_IntegralTime,
            this.gdcol_LaserPower,
            this.gdcol_BaselineCorrection,
            this.gdcol_ScanMode,
            this.gdcol_AvgTime,
            this.gdcol_IsSmooth,
            this.gdcol_ScanTestDt,
            this.gdcol_ScanDate,
            this.gdcol_OptSaveFun});
            this.gdvw_SpectraHistory.GridControl = this.gdCtrl_SpectraHistory;
            this.gdvw_SpectraHistory.GroupRowHeight = 20;
            this.gdvw_SpectraHistory.HorzScrollStep = 2;
            this.gdvw_SpectraHistory.IndicatorWidth = 25;
            this.gdvw_SpectraHistory.Name = "gdvw_SpectraHistory";
            this.gdvw_SpectraHistory.OptionsSelection.UseIndicatorForSelection = false;
            this.gdvw_SpectraHistory.OptionsView.ColumnAutoWidth = false;
            this.gdvw_SpectraHistory.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gdvw_SpectraHistory_CellValueChanged);
            this.gdvw_SpectraHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdvw_SpectraHistory_MouseDown);
            this.gdvw_SpectraHistory.DoubleClick += new System.EventHandler(this.gdvw_SpectraHistory_DoubleClick);
            // 
            // gdcol_SpectrumName
            // 
            resources.ApplyResources(this.gdcol_SpectrumName, "gdcol_SpectrumName");
            this.gdcol_SpectrumName.FieldName = "SpectrumName";
            this.gdcol_SpectrumName.Name = "gdcol_SpectrumName";
            this.gdcol_SpectrumName.OptionsColumn.AllowEdit = false;
            this.gdcol_SpectrumName.OptionsColumn.ReadOnly = true;
            this.gdcol_SpectrumName.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_SpectrumName.OptionsFilter.AllowFilter = false;
            // 
            // gdcol_Remark
            // 
            resources.ApplyResources(this.gdcol_Remark, "gdcol_Remark");
            this.gdcol_Remark.FieldName = "Remark";
            this.gdcol_Remark.Name = "gdcol_Remark";
            this.gdcol_Remark.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gdcol_IntegralTime
            // 
            this.gdcol_IntegralTime.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_IntegralTime.AppearanceCell.FontSizeDelta")));
            this.gdcol_IntegralTime.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_IntegralTime.AppearanceCell.FontStyleDelta")));
            this.gdcol_IntegralTime.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_IntegralTime.AppearanceCell.GradientMode")));
            this.gdcol_IntegralTime.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_IntegralTime.AppearanceCell.Image")));
            this.gdcol_IntegralTime.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_IntegralTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gdcol_IntegralTime.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_IntegralTime.AppearanceHeader.FontSizeDelta")));
            this.gdcol_IntegralTime.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_IntegralTime.AppearanceHeader.FontStyleDelta")));
            this.gdcol_IntegralTime.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_IntegralTime.AppearanceHeader.GradientMode")));
            this.gdcol_IntegralTime.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_IntegralTime.AppearanceHeader.Image")));
            this.gdcol_IntegralTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_IntegralTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_IntegralTime, "gdcol_IntegralTime");
            this.gdcol_IntegralTime.FieldName = "IntegralTime";
            this.gdcol_IntegralTime.Name = "gdcol_IntegralTime";
            this.gdcol_IntegralTime.OptionsColumn.ReadOnly = true;
            this.gdcol_IntegralTime.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_IntegralTime.OptionsFilter.AllowFilter = false;
            this.gdcol_IntegralTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_IntegralTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gdcol_LaserPower
            // 
            this.gdcol_LaserPower.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_LaserPower.AppearanceCell.FontSizeDelta")));
            this.gdcol_LaserPower.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_LaserPower.AppearanceCell.FontStyleDelta")));
            this.gdcol_LaserPower.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_LaserPower.AppearanceCell.GradientMode")));
            this.gdcol_LaserPower.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_LaserPower.AppearanceCell.Image")));
            this.gdcol_LaserPower.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_LaserPower.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gdcol_LaserPower.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_LaserPower.AppearanceHeader.FontSizeDelta")));
            this.gdcol_LaserPower.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_LaserPower.AppearanceHeader.FontStyleDelta")));
            this.gdcol_LaserPower.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_LaserPower.AppearanceHeader.GradientMode")));
            this.gdcol_LaserPower.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_LaserPower.AppearanceHeader.Image")));
            this.gdcol_LaserPower.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_LaserPower.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_LaserPower, "gdcol_LaserPower");
            this.gdcol_LaserPower.FieldName = "LaserPower";
            this.gdcol_LaserPower.Name = "gdcol_LaserPower";
            this.gdcol_LaserPower.OptionsColumn.ReadOnly = true;
            this.gdcol_LaserPower.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_LaserPower.OptionsFilter.AllowFilter = false;
            this.gdcol_LaserPower.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_LaserPower.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gdcol_BaselineCorrection
            // 
            this.gdcol_BaselineCorrection.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_BaselineCorrection.AppearanceCell.FontSizeDelta")));
            this.gdcol_BaselineCorrection.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_BaselineCorrection.AppearanceCell.FontStyleDelta")));
            this.gdcol_BaselineCorrection.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_BaselineCorrection.AppearanceCell.GradientMode")));
            this.gdcol_BaselineCorrection.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_BaselineCorrection.AppearanceCell.Image")));
            this.gdcol_BaselineCorrection.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_BaselineCorrection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcol_BaselineCorrection.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_BaselineCorrection.AppearanceHeader.FontSizeDelta")));
            this.gdcol_BaselineCorrection.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_BaselineCorrection.AppearanceHeader.FontStyleDelta")));
            this.gdcol_BaselineCorrection.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_BaselineCorrection.AppearanceHeader.GradientMode")));
            this.gdcol_BaselineCorrection.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_BaselineCorrection.AppearanceHeader.Image")));
            this.gdcol_BaselineCorrection.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_BaselineCorrection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_BaselineCorrection, "gdcol_BaselineCorrection");
            this.gdcol_BaselineCorrection.ColumnEdit = this.repitChk_BaselineCorrection;
            this.gdcol_BaselineCorrection.FieldName = "BaselineCorrection";
            this.gdcol_BaselineCorrection.Name = "gdcol_BaselineCorrection";
            this.gdcol_BaselineCorrection.OptionsColumn.ReadOnly = true;
            this.gdcol_BaselineCorrection.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_BaselineCorrection.OptionsFilter.AllowFilter = false;
            this.gdcol_BaselineCorrection.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_BaselineCorrection.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repitChk_BaselineCorrection
            // 
            resources.ApplyResources(this.repitChk_BaselineCorrection, "repitChk_BaselineCorrection");
            this.repitChk_BaselineCorrection.Name = "repitChk_BaselineCorrection";
            this.repitChk_BaselineCorrection.ReadOnly = true;
            this.repitChk_BaselineCorrection.ValueChecked = 1;
            this.repitChk_BaselineCorrection.ValueGrayed = 0;
            this.repitChk_BaselineCorrection.ValueUnchecked = 0;
            // 
            // gdcol_ScanMode
            // 
            this.gdcol_ScanMode.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_ScanMode.AppearanceCell.FontSizeDelta")));
            this.gdcol_ScanMode.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_ScanMode.AppearanceCell.FontStyleDelta")));
            this.gdcol_ScanMode.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_ScanMode.AppearanceCell.GradientMode")));
            this.gdcol_ScanMode.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_ScanMode.AppearanceCell.Image")));
            this.gdcol_ScanMode.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_ScanMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcol_ScanMode.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_ScanMode.AppearanceHeader.FontSizeDelta")));
            this.gdcol_ScanMode.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_ScanMode.AppearanceHeader.FontStyleDelta")));
            this.gdcol_ScanMode.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_ScanMode.AppearanceHeader.GradientMode")));
            this.gdcol_ScanMode.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_ScanMode.AppearanceHeader.Image")));
            this.gdcol_ScanMode.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_ScanMode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_ScanMode, "gdcol_ScanMode");
            this.gdcol_ScanMode.ColumnEdit = this.repitlkup_ScanMode;
            this.gdcol_ScanMode.FieldName = "ScanMode";
            this.gdcol_ScanMode.Name = "gdcol_ScanMode";
            this.gdcol_ScanMode.OptionsColumn.ReadOnly = true;
            this.gdcol_ScanMode.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_ScanMode.OptionsFilter.AllowFilter = false;
            this.gdcol_ScanMode.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_ScanMode.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repitlkup_ScanMode
            // 
            resources.ApplyResources(this.repitlkup_ScanMode, "repitlkup_ScanMode");
            this.repitlkup_ScanMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repitlkup_ScanMode.Buttons"))))});
            this.repitlkup_ScanMode.Name = "repitlkup_ScanMode";
            this.repitlkup_ScanMode.ReadOnly = true;
            // 
            // gdcol_AvgTime
            // 
            this.gdcol_AvgTime.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_AvgTime.AppearanceCell.FontSizeDelta")));
            this.gdcol_AvgTime.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_AvgTime.AppearanceCell.FontStyleDelta")));
            this.gdcol_AvgTime.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_AvgTime.AppearanceCell.GradientMode")));
            this.gdcol_AvgTime.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_AvgTime.AppearanceCell.Image")));
            this.gdcol_AvgTime.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_AvgTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gdcol_AvgTime.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_AvgTime.AppearanceHeader.FontSizeDelta")));
            this.gdcol_AvgTime.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_AvgTime.AppearanceHeader.FontStyleDelta")));
            this.gdcol_AvgTime.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_AvgTime.AppearanceHeader.GradientMode")));
            this.gdcol_AvgTime.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_AvgTime.AppearanceHeader.Image")));
            this.gdcol_AvgTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_AvgTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_AvgTime, "gdcol_AvgTime");
            this.gdcol_AvgTime.FieldName = "AvgTime";
            this.gdcol_AvgTime.Name = "gdcol_AvgTime";
            this.gdcol_AvgTime.OptionsColumn.ReadOnly = true;
            this.gdcol_AvgTime.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_AvgTime.OptionsFilter.AllowFilter = false;
            this.gdcol_AvgTime.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_AvgTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gdcol_IsSmooth
            // 
            this.gdcol_IsSmooth.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_IsSmooth.AppearanceCell.FontSizeDelta")));
            this.gdcol_IsSmooth.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_IsSmooth.AppearanceCell.FontStyleDelta")));
            this.gdcol_IsSmooth.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_IsSmooth.AppearanceCell.GradientMode")));
            this.gdcol_IsSmooth.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_IsSmooth.AppearanceCell.Image")));
            this.gdcol_IsSmooth.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_IsSmooth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcol_IsSmooth.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_IsSmooth.AppearanceHeader.FontSizeDelta")));
            this.gdcol_IsSmooth.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_IsSmooth.AppearanceHeader.FontStyleDelta")));
            this.gdcol_IsSmooth.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_IsSmooth.AppearanceHeader.GradientMode")));
            this.gdcol_IsSmooth.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_IsSmooth.AppearanceHeader.Image")));
            this.gdcol_IsSmooth.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_IsSmooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_IsSmooth, "gdcol_IsSmooth");
            this.gdcol_IsSmooth.ColumnEdit = this.repitchk_IsSmooth;
            this.gdcol_IsSmooth.FieldName = "IsSmooth";
            this.gdcol_IsSmooth.Name = "gdcol_IsSmooth";
            this.gdcol_IsSmooth.OptionsColumn.ReadOnly = true;
            this.gdcol_IsSmooth.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_IsSmooth.OptionsFilter.AllowFilter = false;
            this.gdcol_IsSmooth.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_IsSmooth.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repitchk_IsSmooth
            // 
            resources.ApplyResources(this.repitchk_IsSmooth, "repitchk_IsSmooth");
            this.repitchk_IsSmooth.Name = "repitchk_IsSmooth";
            this.repitchk_IsSmooth.ReadOnly = true;
            this.repitchk_IsSmooth.ValueChecked = 1;
            this.repitchk_IsSmooth.ValueGrayed = 0;
            this.repitchk_IsSmooth.ValueUnchecked = 0;
            // 
            // gdcol_ScanTestDt
            // 
            this.gdcol_ScanTestDt.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gdcol_ScanTestDt.AppearanceCell.FontSizeDelta")));
            this.gdcol_ScanTestDt.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_ScanTestDt.AppearanceCell.FontStyleDelta")));
            this.gdcol_ScanTestDt.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_ScanTestDt.AppearanceCell.GradientMode")));
            this.gdcol_ScanTestDt.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_ScanTestDt.AppearanceCell.Image")));
            this.gdcol_ScanTestDt.AppearanceCell.Options.UseTextOptions = true;
            this.gdcol_ScanTestDt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gdcol_ScanTestDt.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gdcol_ScanTestDt.AppearanceHeader.FontSizeDelta")));
            this.gdcol_ScanTestDt.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gdcol_ScanTestDt.AppearanceHeader.FontStyleDelta")));
            this.gdcol_ScanTestDt.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gdcol_ScanTestDt.AppearanceHeader.GradientMode")));
            this.gdcol_ScanTestDt.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gdcol_ScanTestDt.AppearanceHeader.Image")));
            this.gdcol_ScanTestDt.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcol_ScanTestDt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gdcol_ScanTestDt, "gdcol_ScanTestDt");
            this.gdcol_ScanTestDt.FieldName = "ScanTestDt";
            this.gdcol_ScanTestDt.Name = "gdcol_ScanTestDt";
            this.gdcol_ScanTestDt.OptionsColumn.ReadOnly = true;
            this.gdcol_ScanTestDt.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_ScanTestDt.OptionsFilter.AllowFilter = false;
            this.gdcol_ScanTestDt.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gdcol_ScanTestDt.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gdcol_ScanDate
            // 
            resources.ApplyResources(this.gdcol_ScanDate, "gdcol_ScanDate");
            this.gdcol_ScanDate.FieldName = "ScanDateString";
            this.gdcol_ScanDate.Name = "gdcol_ScanDate";
            // 
            // gdcol_OptSaveFun
            // 
            resources.ApplyResources(this.gdcol_OptSaveFun, "gdcol_OptSaveFun");
            this.gdcol_OptSaveFun.ColumnEdit = this.repitbtnedit_SaveFun;
            this.gdcol_OptSaveFun.FieldName = "programmeFunName";
            this.gdcol_OptSaveFun.Name = "gdcol_OptSaveFun";
            // 
            // repitbtnedit_SaveFun
            // 
            resources.ApplyResources(this.repitbtnedit_SaveFun, "repitbtnedit_SaveFun");
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.repitbtnedit_SaveFun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repitbtnedit_SaveFun.Buttons"))), resources.GetString("repitbtnedit_SaveFun.Buttons1"), ((int)(resources.GetObject("repitbtnedit_SaveFun.Buttons2"))), ((bool)(resources.GetObject("repitbtnedit_SaveFun.Buttons3"))), ((bool)(resources.GetObject("repitbtnedit_SaveFun.Buttons4"))), ((bool)(resources.GetObject("repitbtnedit_SaveFun.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repitbtnedit_SaveFun.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repitbtnedit_SaveFun.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repitbtnedit_SaveFun.Buttons8"), resources.GetObject("repitbtnedit_SaveFun.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repitbtnedit_SaveFun.Buttons10"))), ((bool)(resources.GetObject("repitbtnedit_SaveFun.Buttons11"))))});
            this.repitbtnedit_SaveFun.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repitbtnedit_SaveFun.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repitbtnedit_SaveFun.Mask.AutoComplete")));
            this.repitbtnedit_SaveFun.Mask.BeepOnError = ((bool)(resources.GetObject("repitbtnedit_SaveFun.Mask.BeepOnError")));
            this.repitbtnedit_SaveFun.Mask.EditMask = resources.GetString("repitbtnedit_SaveFun.Mask.EditMask");
            this.repitbtnedit_SaveFun.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repitbtnedit_SaveFun.Mask.IgnoreMaskBlank")));
            this.repitbtnedit_SaveFun.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repitbtnedit_SaveFun.Mask.MaskType")));
            this.repitbtnedit_SaveFun.Mask.PlaceHolder = ((char)(resources.GetObject("repitbtnedit_SaveFun.Mask.PlaceHolder")));
            this.repitbtnedit_SaveFun.Mask.SaveLiteral = ((bool)(resources.GetObject("repitbtnedit_SaveFun.Mask.SaveLiteral")));
            this.repitbtnedit_SaveFun.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repitbtnedit_SaveFun.Mask.ShowPlaceHolders")));
            this.repitbtnedit_SaveFun.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repitbtnedit_SaveFun.Mask.UseMaskAsDisplayFormat")));
            this.repitbtnedit_SaveFun.Name = "repitbtnedit_SaveFun";
            this.repitbtnedit_SaveFun.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repitbtnedit_SaveAsFun_ButtonClick);
            // 
            // repitChk_Refrigeration
            // 
            resources.ApplyResources(this.repitChk_Refrigeration, "repitChk_Refrigeration");
            this.repitChk_Refrigeration.Name = "repitChk_Refrigeration";
            this.repitChk_Refrigeration.ReadOnly = true;
            this.repitChk_Refrigeration.ValueChecked = 1;
            this.repitChk_Refrigeration.ValueGrayed = 0;
            this.repitChk_Refrigeration.ValueUnchecked = 0;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
            this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
            this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // dockpanel_MoreHistoryRecord
            // 
            resources.ApplyResources(this.dockpanel_MoreHistoryRecord, "dockpanel_MoreHistoryRecord");
            this.dockpanel_MoreHistoryRecord.Controls.Add(this.controlContainer3);
            this.dockpanel_MoreHistoryRecord.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockpanel_MoreHistoryRecord.FloatLocation = new System.Drawing.Point(348, 235);
            this.dockpanel_MoreHistoryRecord.FloatSize = new System.Drawing.Size(1033, 573);
            this.dockpanel_MoreHistoryRecord.FloatVertical = true;
            this.dockpanel_MoreHistoryRecord.ID = new System.Guid("7522b0f3-a4b0-4706-8dd6-14210129ec0d");
            this.dockpanel_MoreHistoryRecord.Name = "dockpanel_MoreHistoryRecord";
            this.dockpanel_MoreHistoryRecord.Options.AllowDockLeft = false;
            this.dockpanel_MoreHistoryRecord.Options.AllowDockRight = false;
            this.dockpanel_MoreHistoryRecord.Options.AllowDockTop = false;
            this.dockpanel_MoreHistoryRecord.Options.ShowAutoHideButton = false;
            this.dockpanel_MoreHistoryRecord.OriginalSize = new System.Drawing.Size(790, 355);
            this.dockpanel_MoreHistoryRecord.SavedIndex = 1;
            this.toolTip1.SetToolTip(this.dockpanel_MoreHistoryRecord, resources.GetString("dockpanel_MoreHistoryRecord.ToolTip"));
            this.dockpanel_MoreHistoryRecord.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            // 
            // controlContainer3
            // 
            resources.ApplyResources(this.controlContainer3, "controlContainer3");
            this.controlContainer3.Controls.Add(this.gdctrl_AllHistory);
            this.controlContainer3.Controls.Add(this.panelControl1);
            this.controlContainer3.Name = "controlContainer3";
            this.toolTip1.SetToolTip(this.controlContainer3, resources.GetString("controlContainer3.ToolTip"));
            // 
            // gdctrl_AllHistory
            // 
            resources.ApplyResources(this.gdctrl_AllHistory, "gdctrl_AllHistory");
            this.gdctrl_AllHistory.EmbeddedNavigator.AccessibleDescription = resources.GetString("gdctrl_AllHistory.EmbeddedNavigator.AccessibleDescription");
            this.gdctrl_AllHistory.EmbeddedNavigator.AccessibleName = resources.GetString("gdctrl_AllHistory.EmbeddedNavigator.AccessibleName");
            this.gdctrl_AllHistory.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gdctrl_AllHistory.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.Anchor")));
            this.gdctrl_AllHistory.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.BackgroundImage")));
            this.gdctrl_AllHistory.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.BackgroundImageLayout")));
            this.gdctrl_AllHistory.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.ImeMode")));
            this.gdctrl_AllHistory.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.MaximumSize")));
            this.gdctrl_AllHistory.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.TextLocation")));
            this.gdctrl_AllHistory.EmbeddedNavigator.ToolTip = resources.GetString("gdctrl_AllHistory.EmbeddedNavigator.ToolTip");
            this.gdctrl_AllHistory.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gdctrl_AllHistory.EmbeddedNavigator.ToolTipIconType")));
            this.gdctrl_AllHistory.EmbeddedNavigator.ToolTipTitle = resources.GetString("gdctrl_AllHistory.EmbeddedNavigator.ToolTipTitle");
            this.gdctrl_AllHistory.MainView = this.gdvw_AllHistory;
            this.gdctrl_AllHistory.MenuManager = this.ribbonControl;
            this.gdctrl_AllHistory.Name = "gdctrl_AllHistory";
            this.gdctrl_AllHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repitlkup_All_ScanMode,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.toolTip1.SetToolTip(this.gdctrl_AllHistory, resources.GetString("gdctrl_AllHistory.ToolTip"));
            this.gdctrl_AllHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvw_AllHistory});
            this.gdctrl_AllHistory.Click += new System.EventHandler(this.gdctrl_AllHistory_Click);
            // 
            // gdvw_AllHistory
            // 
            resources.ApplyResources(this.gdvw_AllHistory, "gdvw_AllHistory");
            this.gdvw_AllHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcol_Sel,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gdcolumn10});
            this.gdvw_AllHistory.GridControl = this.gdctrl_AllHistory;
            this.gdvw_AllHistory.GroupRowHeight = 20;
            this.gdvw_AllHistory.HorzScrollStep = 2;
            this.gdvw_AllHistory.IndicatorWidth = 25;
            this.gdvw_AllHistory.Name = "gdvw_AllHistory";
            this.gdvw_AllHistory.OptionsSelection.MultiSelect = true;
            this.gdvw_AllHistory.OptionsSelection.UseIndicatorForSelection = false;
            this.gdvw_AllHistory.OptionsView.ColumnAutoWidth = false;
            // 
            // gdcol_Sel
            // 
            resources.ApplyResources(this.gdcol_Sel, "gdcol_Sel");
            this.gdcol_Sel.ColumnEdit = this.repositoryItemCheckEdit4;
            this.gdcol_Sel.FieldName = "IsSelected";
            this.gdcol_Sel.Name = "gdcol_Sel";
            this.gdcol_Sel.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemCheckEdit4
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit4, "repositoryItemCheckEdit4");
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueGrayed = 0;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "SpectrumName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn1
            //
            this.gridColumn1.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn1.AppearanceHeader.FontSizeDelta")));
            this.gridColumn1.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn1.AppearanceHeader.FontStyleDelta")));
            this.gridColumn1.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn1.AppearanceHeader.GradientMode")));
            this.gridColumn1.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn1.AppearanceHeader.Image")));
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Remark";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn2.AppearanceCell.FontSizeDelta")));
            this.gridColumn2.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn2.AppearanceCell.FontStyleDelta")));
            this.gridColumn2.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn2.AppearanceCell.GradientMode")));
            this.gridColumn2.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn2.AppearanceCell.Image")));
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn2.AppearanceHeader.FontSizeDelta")));
            this.gridColumn2.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn2.AppearanceHeader.FontStyleDelta")));
            this.gridColumn2.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn2.AppearanceHeader.GradientMode")));
            this.gridColumn2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn2.AppearanceHeader.Image")));
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "IntegralTime";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn3.AppearanceCell.FontSizeDelta")));
            this.gridColumn3.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn3.AppearanceCell.FontStyleDelta")));
            this.gridColumn3.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn3.AppearanceCell.GradientMode")));
            this.gridColumn3.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn3.AppearanceCell.Image")));
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn3.AppearanceHeader.FontSizeDelta")));
            this.gridColumn3.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn3.AppearanceHeader.FontStyleDelta")));
            this.gridColumn3.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn3.AppearanceHeader.GradientMode")));
            this.gridColumn3.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn3.AppearanceHeader.Image")));
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "LaserPower";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn5.AppearanceCell.FontSizeDelta")));
            this.gridColumn5.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn5.AppearanceCell.FontStyleDelta")));
            this.gridColumn5.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn5.AppearanceCell.GradientMode")));
            this.gridColumn5.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn5.AppearanceCell.Image")));
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn5.AppearanceHeader.FontSizeDelta")));
            this.gridColumn5.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn5.AppearanceHeader.FontStyleDelta")));
            this.gridColumn5.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn5.AppearanceHeader.GradientMode")));
            this.gridColumn5.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn5.AppearanceHeader.Image")));
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn5.FieldName = "BaselineCorrection";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ReadOnly = true;
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueGrayed = 0;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn6.AppearanceCell.FontSizeDelta")));
        }
    }
}
