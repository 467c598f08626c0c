using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using System.Windows.Forms;
using ZedGraph;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm, DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite, DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder, DevExpress.ExpressApp.Templates.IWindowTemplate, DevExpress.ExpressApp.Templates.IFrameTemplate, DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder, DevExpress.ExpressApp.Win.Controls.IBarManagerHolder, DevExpress.ExpressApp.Templates.ISupportViewChanged, DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow, DevExpress.XtraBars.Docking2010.IDocumentsHostWindow, System.IDisposable, DevExpress.ExpressApp.ISupportUpdate, DevExpress.ExpressApp.Templates.IViewSiteTemplate, DevExpress.ExpressApp.Templates.ISupportStoreSettings, DevExpress.ExpressApp.Templates.IViewHolder, DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainATR));
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn6.AppearanceCell.FontStyleDelta")));
            this.gridColumn6.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn6.AppearanceCell.GradientMode")));
            this.gridColumn6.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn6.AppearanceCell.Image")));
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn6.AppearanceHeader.FontSizeDelta")));
            this.gridColumn6.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn6.AppearanceHeader.FontStyleDelta")));
            this.gridColumn6.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn6.AppearanceHeader.GradientMode")));
            this.gridColumn6.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn6.AppearanceHeader.Image")));
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.ColumnEdit = this.repitlkup_All_ScanMode;
            this.gridColumn6.FieldName = "ScanMode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repitlkup_All_ScanMode
            // 
            resources.ApplyResources(this.repitlkup_All_ScanMode, "repitlkup_All_ScanMode");
            this.repitlkup_All_ScanMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repitlkup_All_ScanMode.Buttons"))))});
            this.repitlkup_All_ScanMode.Name = "repitlkup_All_ScanMode";
            this.repitlkup_All_ScanMode.ReadOnly = true;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn7.AppearanceCell.FontSizeDelta")));
            this.gridColumn7.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn7.AppearanceCell.FontStyleDelta")));
            this.gridColumn7.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn7.AppearanceCell.GradientMode")));
            this.gridColumn7.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn7.AppearanceCell.Image")));
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn7.AppearanceHeader.FontSizeDelta")));
            this.gridColumn7.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn7.AppearanceHeader.FontStyleDelta")));
            this.gridColumn7.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn7.AppearanceHeader.GradientMode")));
            this.gridColumn7.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn7.AppearanceHeader.Image")));
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "AvgTime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn8.AppearanceCell.FontSizeDelta")));
            this.gridColumn8.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn8.AppearanceCell.FontStyleDelta")));
            this.gridColumn8.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn8.AppearanceCell.GradientMode")));
            this.gridColumn8.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn8.AppearanceCell.Image")));
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn8.AppearanceHeader.FontSizeDelta")));
            this.gridColumn8.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn8.AppearanceHeader.FontStyleDelta")));
            this.gridColumn8.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn8.AppearanceHeader.GradientMode")));
            this.gridColumn8.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn8.AppearanceHeader.Image")));
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn8.FieldName = "IsSmooth";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // repositoryItemCheckEdit3
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ReadOnly = true;
            this.repositoryItemCheckEdit3.ValueChecked = 1;
            this.repositoryItemCheckEdit3.ValueGrayed = 0;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn9.AppearanceCell.FontSizeDelta")));
            this.gridColumn9.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn9.AppearanceCell.FontStyleDelta")));
            this.gridColumn9.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn9.AppearanceCell.GradientMode")));
            this.gridColumn9.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn9.AppearanceCell.Image")));
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn9.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("gridColumn9.AppearanceHeader.FontSizeDelta")));
            this.gridColumn9.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn9.AppearanceHeader.FontStyleDelta")));
            this.gridColumn9.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn9.AppearanceHeader.GradientMode")));
            this.gridColumn9.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn9.AppearanceHeader.Image")));
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "ScanTestDt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gdcolumn10
            // 
            resources.ApplyResources(this.gdcolumn10, "gdcolumn10");
            this.gdcolumn10.FieldName = "ScanDateString";
            this.gdcolumn10.Name = "gdcolumn10";
            this.gdcolumn10.OptionsColumn.AllowEdit = false;
            this.gdcolumn10.OptionsColumn.AllowShowHide = false;
            this.gdcolumn10.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ReadOnly = true;
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueGrayed = 0;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.btn_unsel);
            this.panelControl1.Controls.Add(this.btn_seled);
            this.panelControl1.Controls.Add(this.btn_unselAll);
            this.panelControl1.Controls.Add(this.btn_selAll);
            this.panelControl1.Controls.Add(this.btn_DelHistoryRec);
            this.panelControl1.Name = "panelControl1";
            this.toolTip1.SetToolTip(this.panelControl1, resources.GetString("panelControl1.ToolTip"));
            // 
            // btn_unsel
            // 
            resources.ApplyResources(this.btn_unsel, "btn_unsel");
            this.btn_unsel.Name = "btn_unsel";
            this.toolTip1.SetToolTip(this.btn_unsel, resources.GetString("btn_unsel.ToolTip1"));
            this.btn_unsel.Click += new System.EventHandler(this.btn_unsel_Click);
            // 
            // btn_seled
            // 
            resources.ApplyResources(this.btn_seled, "btn_seled");
            this.btn_seled.Name = "btn_seled";
            this.toolTip1.SetToolTip(this.btn_seled, resources.GetString("btn_seled.ToolTip1"));
            this.btn_seled.Click += new System.EventHandler(this.btn_seled_Click);
            // 
            // btn_unselAll
            // 
            resources.ApplyResources(this.btn_unselAll, "btn_unselAll");
            this.btn_unselAll.Name = "btn_unselAll";
            this.toolTip1.SetToolTip(this.btn_unselAll, resources.GetString("btn_unselAll.ToolTip1"));
            this.btn_unselAll.Click += new System.EventHandler(this.btn_unselAll_Click);
            // 
            // btn_selAll
            // 
            resources.ApplyResources(this.btn_selAll, "btn_selAll");
            this.btn_selAll.Name = "btn_selAll";
            this.toolTip1.SetToolTip(this.btn_selAll, resources.GetString("btn_selAll.ToolTip1"));
            this.btn_selAll.Click += new System.EventHandler(this.btn_selAll_Click);
            // 
            // btn_DelHistoryRec
            // 
            resources.ApplyResources(this.btn_DelHistoryRec, "btn_DelHistoryRec");
            this.btn_DelHistoryRec.Name = "btn_DelHistoryRec";
            this.toolTip1.SetToolTip(this.btn_DelHistoryRec, resources.GetString("btn_DelHistoryRec.ToolTip1"));
            this.btn_DelHistoryRec.Click += new System.EventHandler(this.btn_DelHistoryRec_Click);
            // 
            // panelContainer1
            // 
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Controls.Add(this.dockpanel_SpectraControl);
            this.panelContainer1.Controls.Add(this.dockpanel_SpectraChartList);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.ID = new System.Guid("0f8c3046-87d7-414b-97d2-0a99bb7ae52d");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(263, 200);
            this.panelContainer1.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.toolTip1.SetToolTip(this.panelContainer1, resources.GetString("panelContainer1.ToolTip"));
            // 
            // dockpanel_SpectraControl
            // 
            resources.ApplyResources(this.dockpanel_SpectraControl, "dockpanel_SpectraControl");
            this.dockpanel_SpectraControl.Controls.Add(this.dockPanelNavigation_Container);
            this.dockpanel_SpectraControl.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockpanel_SpectraControl.FloatSize = new System.Drawing.Size(146, 428);
            this.dockpanel_SpectraControl.ID = new System.Guid("24977e30-0ea6-44aa-8fa4-9abaeb178b5e");
            this.dockpanel_SpectraControl.Name = "dockpanel_SpectraControl";
            this.dockpanel_SpectraControl.Options.AllowDockBottom = false;
            this.dockpanel_SpectraControl.Options.AllowDockTop = false;
            this.dockpanel_SpectraControl.OriginalSize = new System.Drawing.Size(263, 213);
            this.dockpanel_SpectraControl.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dockpanel_SpectraControl.TabStop = false;
            this.toolTip1.SetToolTip(this.dockpanel_SpectraControl, resources.GetString("dockpanel_SpectraControl.ToolTip"));
            this.dockpanel_SpectraControl.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockpanel_SpectraControl_VisibilityChanged);
            this.dockpanel_SpectraControl.Expanded += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockpanel_SpectraControl_Expanded);
            this.dockpanel_SpectraControl.TabIndexChanged += new System.EventHandler(this.dockpanel_SpectraControl_TabIndexChanged);
            // 
            // dockPanelNavigation_Container
            // 
            resources.ApplyResources(this.dockPanelNavigation_Container, "dockPanelNavigation_Container");
            this.dockPanelNavigation_Container.Controls.Add(this.gpctl_State);
            this.dockPanelNavigation_Container.Controls.Add(this.gpctl_AcquisitionMode);
            this.dockPanelNavigation_Container.Controls.Add(this.gpctl_YAxis);
            this.dockPanelNavigation_Container.Name = "dockPanelNavigation_Container";
            this.toolTip1.SetToolTip(this.dockPanelNavigation_Container, resources.GetString("dockPanelNavigation_Container.ToolTip"));
            // 
            // gpctl_State
            // 
            resources.ApplyResources(this.gpctl_State, "gpctl_State");
            this.gpctl_State.Controls.Add(this.lblPixelNumValue);
            this.gpctl_State.Controls.Add(this.lblDeviceModelValue);
            this.gpctl_State.Controls.Add(this.lblConnectValue);
            this.gpctl_State.Controls.Add(this.lblPixelNumTitle);
            this.gpctl_State.Controls.Add(this.lblDeviceModelTitle);
            this.gpctl_State.Controls.Add(this.lblConnectTitle);
            this.gpctl_State.Name = "gpctl_State";
            this.toolTip1.SetToolTip(this.gpctl_State, resources.GetString("gpctl_State.ToolTip"));
            // 
            // lblPixelNumValue
            // 
            resources.ApplyResources(this.lblPixelNumValue, "lblPixelNumValue");
            this.lblPixelNumValue.Name = "lblPixelNumValue";
            this.toolTip1.SetToolTip(this.lblPixelNumValue, resources.GetString("lblPixelNumValue.ToolTip1"));
            // 
            // lblDeviceModelValue
            // 
            resources.ApplyResources(this.lblDeviceModelValue, "lblDeviceModelValue");
            this.lblDeviceModelValue.Name = "lblDeviceModelValue";
            this.toolTip1.SetToolTip(this.lblDeviceModelValue, resources.GetString("lblDeviceModelValue.ToolTip1"));
            // 
            // lblConnectValue
            // 
            resources.ApplyResources(this.lblConnectValue, "lblConnectValue");
            this.lblConnectValue.Name = "lblConnectValue";
            this.toolTip1.SetToolTip(this.lblConnectValue, resources.GetString("lblConnectValue.ToolTip1"));
            // 
            // lblPixelNumTitle
            // 
            resources.ApplyResources(this.lblPixelNumTitle, "lblPixelNumTitle");
            this.lblPixelNumTitle.Name = "lblPixelNumTitle";
            this.toolTip1.SetToolTip(this.lblPixelNumTitle, resources.GetString("lblPixelNumTitle.ToolTip1"));
            // 
            // lblDeviceModelTitle
            // 
            resources.ApplyResources(this.lblDeviceModelTitle, "lblDeviceModelTitle");
            this.lblDeviceModelTitle.Name = "lblDeviceModelTitle";
            this.toolTip1.SetToolTip(this.lblDeviceModelTitle, resources.GetString("lblDeviceModelTitle.ToolTip1"));
            // 
            // lblConnectTitle
            // 
            resources.ApplyResources(this.lblConnectTitle, "lblConnectTitle");
            this.lblConnectTitle.Name = "lblConnectTitle";
            this.toolTip1.SetToolTip(this.lblConnectTitle, resources.GetString("lblConnectTitle.ToolTip1"));
            // 
            // gpctl_AcquisitionMode
            // 
            resources.ApplyResources(this.gpctl_AcquisitionMode, "gpctl_AcquisitionMode");
            this.gpctl_AcquisitionMode.Controls.Add(this.rdoGp_AcquisitionMode);
            this.gpctl_AcquisitionMode.Name = "gpctl_AcquisitionMode";
            this.toolTip1.SetToolTip(this.gpctl_AcquisitionMode, resources.GetString("gpctl_AcquisitionMode.ToolTip"));
            // 
            // rdoGp_AcquisitionMode
            // 
            resources.ApplyResources(this.rdoGp_AcquisitionMode, "rdoGp_AcquisitionMode");
            this.rdoGp_AcquisitionMode.Name = "rdoGp_AcquisitionMode";
            this.rdoGp_AcquisitionMode.Properties.AccessibleDescription = resources.GetString("rdoGp_AcquisitionMode.Properties.AccessibleDescription");
            this.rdoGp_AcquisitionMode.Properties.AccessibleName = resources.GetString("rdoGp_AcquisitionMode.Properties.AccessibleName");
            this.rdoGp_AcquisitionMode.Properties.AllowMouseWheel = false;
            this.rdoGp_AcquisitionMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdoGp_AcquisitionMode.Properties.Items"))), resources.GetString("rdoGp_AcquisitionMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdoGp_AcquisitionMode.Properties.Items2"))), resources.GetString("rdoGp_AcquisitionMode.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdoGp_AcquisitionMode.Properties.Items4"))), resources.GetString("rdoGp_AcquisitionMode.Properties.Items5"))});
            this.toolTip1.SetToolTip(this.rdoGp_AcquisitionMode, resources.GetString("rdoGp_AcquisitionMode.ToolTip"));
            this.rdoGp_AcquisitionMode.SelectedIndexChanged += new System.EventHandler(this.rdoGp_AcquisitionMode_SelectedIndexChanged);
            // 
            // gpctl_YAxis
            // 
            resources.ApplyResources(this.gpctl_YAxis, "gpctl_YAxis");
            this.gpctl_YAxis.Controls.Add(this.rdo_DataType);
            this.gpctl_YAxis.Name = "gpctl_YAxis";
            this.toolTip1.SetToolTip(this.gpctl_YAxis, resources.GetString("gpctl_YAxis.ToolTip"));
            // 
            // rdo_DataType
            // 
            resources.ApplyResources(this.rdo_DataType, "rdo_DataType");
            this.rdo_DataType.Name = "rdo_DataType";
            this.rdo_DataType.Properties.AccessibleDescription = resources.GetString("rdo_DataType.Properties.AccessibleDescription");
            this.rdo_DataType.Properties.AccessibleName = resources.GetString("rdo_DataType.Properties.AccessibleName");
            this.rdo_DataType.Properties.AllowMouseWheel = false;
            this.rdo_DataType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdo_DataType.Properties.Items"))), resources.GetString("rdo_DataType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdo_DataType.Properties.Items2"))), resources.GetString("rdo_DataType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rdo_DataType.Properties.Items4"))), resources.GetString("rdo_DataType.Properties.Items5"))});
            this.toolTip1.SetToolTip(this.rdo_DataType, resources.GetString("rdo_DataType.ToolTip"));
            this.rdo_DataType.SelectedIndexChanged += new System.EventHandler(this.rdo_DataType_SelectedIndexChanged);
            // 
            // dockpanel_SpectraChartList
            // 
            resources.ApplyResources(this.dockpanel_SpectraChartList, "dockpanel_SpectraChartList");
            this.dockpanel_SpectraChartList.Controls.Add(this.controlContainer1);
            this.dockpanel_SpectraChartList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockpanel_SpectraChartList.ID = new System.Guid("dfc1834a-97b0-44cc-b9c2-f69ea9377ce3");
            this.dockpanel_SpectraChartList.Name = "dockpanel_SpectraChartList";
            this.dockpanel_SpectraChartList.OriginalSize = new System.Drawing.Size(263, 329);
            this.dockpanel_SpectraChartList.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.toolTip1.SetToolTip(this.dockpanel_SpectraChartList, resources.GetString("dockpanel_SpectraChartList.ToolTip"));
            this.dockpanel_SpectraChartList.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockpanel_SpectraChartList_VisibilityChanged);
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Controls.Add(this.trvw_SpectrumList);
            this.controlContainer1.Name = "controlContainer1";
            this.toolTip1.SetToolTip(this.controlContainer1, resources.GetString("controlContainer1.ToolTip"));
            // 
            // trvw_SpectrumList
            // 
            resources.ApplyResources(this.trvw_SpectrumList, "trvw_SpectrumList");
            this.trvw_SpectrumList.CheckBoxes = true;
            this.trvw_SpectrumList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.trvw_SpectrumList.Name = "trvw_SpectrumList";
            this.toolTip1.SetToolTip(this.trvw_SpectrumList, resources.GetString("trvw_SpectrumList.ToolTip"));
            this.trvw_SpectrumList.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvw_SpectrumList_AfterLabelEdit);
            this.trvw_SpectrumList.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvw_SpectrumList_BeforeCheck);
            this.trvw_SpectrumList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvw_SpectrumList_AfterCheck);
            this.trvw_SpectrumList.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.trvw_SpectrumList_DrawNode);
            this.trvw_SpectrumList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvw_SpectrumList_BeforeSelect);
            this.trvw_SpectrumList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvw_SpectrumList_AfterSelect);
            this.trvw_SpectrumList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvw_SpectrumList_NodeMouseDoubleClick);
            // 
            // viewSitePanel
            // 
            resources.ApplyResources(this.viewSitePanel, "viewSitePanel");
            this.viewSitePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSitePanel.Controls.Add(this.z1);
            this.viewSitePanel.Name = "viewSitePanel";
            this.toolTip1.SetToolTip(this.viewSitePanel, resources.GetString("viewSitePanel.ToolTip"));
            // 
            // z1
            // 
            resources.ApplyResources(this.z1, "z1");
            this.z1.BackColor_ChartRegionIn = System.Drawing.Color.White;
            this.z1.BackColor_ChartRegionOut = System.Drawing.Color.White;
            this.z1.CurveColorList = new System.Drawing.Color[] {
        System.Drawing.Color.Blue,
        System.Drawing.Color.Green,
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.SlateGray,
        System.Drawing.Color.Black,
        System.Drawing.Color.Teal,
        System.Drawing.Color.DarkOrchid,
        System.Drawing.Color.Pink,
        System.Drawing.Color.Gold,
        System.Drawing.Color.DarkSeaGreen,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.MediumTurquoise,
        System.Drawing.Color.DarkViolet,
        System.Drawing.Color.Turquoise,
        System.Drawing.Color.DarkMagenta,
        System.Drawing.Color.Cyan,
        System.Drawing.Color.DarkRed,
        System.Drawing.Color.Aquamarine,
        System.Drawing.Color.Olive,
        System.Drawing.Color.DeepSkyBlue,
        System.Drawing.Color.SeaGreen,
        System.Drawing.Color.SlateGray,
        System.Drawing.Color.SlateBlue,
        System.Drawing.Color.CornflowerBlue,
        System.Drawing.Color.OliveDrab,
        System.Drawing.Color.SkyBlue,
        System.Drawing.Color.DodgerBlue,
        System.Drawing.Color.OrangeRed,
        System.Drawing.Color.Goldenrod};
            this.z1.DataSource = null;
            this.z1.EditModifierKeys = System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt;
            this.z1.IsAutoScrollRange = true;
            this.z1.IsAutoSymbolShow = false;
            this.z1.IsEnableSelection = true;
            this.z1.IsLineShowShare = false;
            this.z1.IsOneCurveShowSymbol = false;
            this.z1.IsPrintFillPage = false;
            this.z1.IsScrollY2 = true;
            this.z1.IsShowCursorValues = true;
            this.z1.IsShowPointValues = true;
            this.z1.IsSynchronizeXAxes = true;
            this.z1.IsSynchronizeYAxes = true;
            this.z1.Name = "z1";
            this.z1.SaveFileDialog = this.saveFileDialog1;
            this.z1.ScrollGrace = 0D;
            this.z1.ScrollMaxX = 0D;
            this.z1.ScrollMaxY = 0D;
            this.z1.ScrollMaxY2 = 0D;
            this.z1.ScrollMinX = 0D;
            this.z1.ScrollMinY = 0D;
            this.z1.ScrollMinY2 = 0D;
            this.z1.SysLanuage = ZedGraph.LanguageType.SimpleChinese;
            this.z1.Title = "Title";
            this.toolTip1.SetToolTip(this.z1, resources.GetString("z1.ToolTip"));
            this.z1.X_Axis_Title = "波数/cm-1";
            this.z1.Y_Axis_Title = "强度";
            this.z1.ToolStripMenuIteClick += new ZedGraph.ZedGraphControlEx.ToolStripMenuItemMouseEventHandler(this.z1_ToolStripMenuIteClick);
            this.z1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.z1_MouseClick);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // documentManager
            // 
            this.documentManager.BarAndDockingController = this.mainBarAndDockingController;
            this.documentManager.ClientControl = this.viewSitePanel;
            this.documentManager.MenuManager = this.ribbonControl.Manager;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager.View = this.noDocumentsView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.noDocumentsView,
            this.tabbedView,
            this.nativeMdiView});
            // 
            // tabbedView
            // 
            this.tabbedView.DocumentProperties.MaxTabWidth = 150;
            this.tabbedView.FloatingDocumentContainer = DevExpress.XtraBars.Docking2010.Views.FloatingDocumentContainer.DocumentsHost;
            this.tabbedView.OptionsLayout.PropertiesRestoreMode = DevExpress.XtraBars.Docking2010.Views.PropertiesRestoreMode.None;
            // 
            // nativeMdiView
            // 
            this.nativeMdiView.FloatingDocumentContainer = DevExpress.XtraBars.Docking2010.Views.FloatingDocumentContainer.DocumentsHost;
            // 
            // viewSiteManager
            // 
            this.viewSiteManager.ViewSiteControl = this.viewSitePanel;
            // 
            // modelSynchronizationManager
            // 
            this.modelSynchronizationManager.ModelSynchronizableComponents.Add(this.formStateModelSynchronizer);
            // 
            // formStateModelSynchronizer
            // 
            this.formStateModelSynchronizer.Form = this;
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.barContainerObjectsCreation, true);
            this.contextMenu.ItemLinks.Add(this.barContainerSave, true);
            this.contextMenu.ItemLinks.Add(this.barContainerEdit, true);
            this.contextMenu.ItemLinks.Add(this.barContainerRecordEdit, true);
            this.contextMenu.ItemLinks.Add(this.barContainerOpenObject, true);
            this.contextMenu.ItemLinks.Add(this.barContainerPrint, true);
            this.contextMenu.ItemLinks.Add(this.barContainerView, true);
            this.contextMenu.ItemLinks.Add(this.barContainerExport, true);
            this.contextMenu.ItemLinks.Add(this.barContainerMenu, true);
            this.contextMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.contextMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.contextMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.contextMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Ribbon = this.ribbonControl;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // barSubItem5
            // 
            resources.ApplyResources(this.barSubItem5, "barSubItem5");
            this.barSubItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem5.Glyph")));
            this.barSubItem5.Id = 24;
            this.barSubItem5.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            this.barSubItem5.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItem5.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItem5.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItem5.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItem5.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItem5.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItem5.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem5.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSubItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // contMustp_TreeNodeSpectrum
            // 
            resources.ApplyResources(this.contMustp_TreeNodeSpectrum, "contMustp_TreeNodeSpectrum");
            this.contMustp_TreeNodeSpectrum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除谱图ToolStripMenuItem});
            this.contMustp_TreeNodeSpectrum.Name = "contMustp_TreeNodeSpectrum";
            this.toolTip1.SetToolTip(this.contMustp_TreeNodeSpectrum, resources.GetString("contMustp_TreeNodeSpectrum.ToolTip"));
            this.contMustp_TreeNodeSpectrum.Opening += new System.ComponentModel.CancelEventHandler(this.contMustp_TreeNodeSpectrum_Opening);
            // 
            // 删除谱图ToolStripMenuItem
            // 
            resources.ApplyResources(this.删除谱图ToolStripMenuItem, "删除谱图ToolStripMenuItem");
            this.删除谱图ToolStripMenuItem.Name = "删除谱图ToolStripMenuItem";
            this.删除谱图ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // barEditItem6
            // 
            resources.ApplyResources(this.barEditItem6, "barEditItem6");
            this.barEditItem6.Edit = this.repositoryItemSpinEdit2;
            this.barEditItem6.Id = 73;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barIt_Y_ChartFont);
            this.popupMenu1.ItemLinks.Add(this.barIt_Y_FontSize);
            this.popupMenu1.ItemLinks.Add(this.barIt_Y_FontColor);
            this.popupMenu1.ItemLinks.Add(this.barIt_X_ChartFont);
            this.popupMenu1.ItemLinks.Add(this.barIt_X_FontSize);
            this.popupMenu1.ItemLinks.Add(this.barIt_X_FontColor);
            this.popupMenu1.ItemLinks.Add(this.barit_ChartRegionInBkColor);
            this.popupMenu1.ItemLinks.Add(this.barit_ChartRegionOutBkColor);
            this.popupMenu1.ItemLinks.Add(this.barIt_Y_MinAxisValue);
            this.popupMenu1.ItemLinks.Add(this.barIt_Y_MaxAxisValue);
            this.popupMenu1.ItemLinks.Add(this.barIt_X_MinAxisValue);
            this.popupMenu1.ItemLinks.Add(this.barIt_X_MaxAxisValue);
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.Image")));
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl;
            // 
            // deviceDetectTimer
            // 
            this.deviceDetectTimer.Interval = 2300;
            this.deviceDetectTimer.Tick += new System.EventHandler(this.deviceDetectTimer_Tick);
            // 
            // repositoryItemRadioGroup1
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup1, "repositoryItemRadioGroup1");
            this.repositoryItemRadioGroup1.AllowMouseWheel = false;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items"))), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items2"))), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items4"))), resources.GetString("repositoryItemRadioGroup1.Items5"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.barbtn_Dark);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            // 
            // FrmMainATR
            // 
            resources.ApplyResources(this, "$this");
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.viewSitePanel);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "FrmMainATR";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainATR_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMainATR_FormClosed);
            this.Load += new System.EventHandler(this.FrmMainATR_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMainATR_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerViewsHistoryNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerObjectsCreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerUndoRedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerOpenObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerRecordEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerWorkflow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerPanels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerRecordsNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerFullTextSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerViewsNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerDiagnostic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barActionContainerNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonChooseSkinActionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBarAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIt_ChartFontEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIt_ChartFontsizeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIt_ChartFontColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_ChartRegionInBkColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_X_ChartFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_ChartRegionOutBkColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_Y_MinAxisValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_Y_MaxAxisValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_X_MinAxisValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_X_MaxAxisValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockpanel_historyRecord.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.navigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdCtrl_SpectraHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvw_SpectraHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitChk_BaselineCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitlkup_ScanMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitchk_IsSmooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitbtnedit_SaveFun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitChk_Refrigeration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.dockpanel_MoreHistoryRecord.ResumeLayout(false);
            this.controlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdctrl_AllHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvw_AllHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitlkup_All_ScanMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dockpanel_SpectraControl.ResumeLayout(false);
            this.dockPanelNavigation_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpctl_State)).EndInit();
            this.gpctl_State.ResumeLayout(false);
            this.gpctl_State.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpctl_AcquisitionMode)).EndInit();
            this.gpctl_AcquisitionMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoGp_AcquisitionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctl_YAxis)).EndInit();
            this.gpctl_YAxis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdo_DataType.Properties)).EndInit();
            this.dockpanel_SpectraChartList.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).EndInit();
            this.viewSitePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nativeMdiView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.contMustp_TreeNodeSpectrum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
