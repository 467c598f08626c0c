using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;




using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace WelraNor
{
    public partial class FrmMainATR
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainATR));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Normal.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Normal.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Normal.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.FontSizeDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.AppearanceMenu.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.HeaderItemAppearance.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.HeaderItemAppearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.MenuBar.FontSizeDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.MenuBar.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.MenuBar.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.MenuBar.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.SideStrip.FontSizeDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.SideStrip.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.SideStrip.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.SideStrip.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.FontSizeDelta = ((int)(resources.GetObject("applicationMenu1.MenuAppearance.SideStripNonRecent.FontSizeDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("applicationMenu1.MenuAppearance.SideStripNonRecent.FontStyleDelta")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("applicationMenu1.MenuAppearance.SideStripNonRecent.GradientMode")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.Image = ((System.Drawing.Image)(resources.GetObject("applicationMenu1.MenuAppearance.SideStripNonRecent.Image")));
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.Options.UseTextOptions = true;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraBars.PopupMenuBase)(this.applicationMenu1)).Name = "applicationMenu1";
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).OptionsMultiColumn.ImageVerticalAlignment = DevExpress.Utils.Drawing.ItemVerticalAlignment.Center;
            ((DevExpress.XtraBars.PopupMenu)(this.applicationMenu1)).OptionsMultiColumn.ItemIndent = 30;
            ((DevExpress.XtraBars.PopupMenuBase)(this.applicationMenu1)).Ribbon = this.ribbonControl;
            // 
            // barbtn_SpectraDataLoad
            // 
            resources.ApplyResources(this.barbtn_SpectraDataLoad, "barbtn_SpectraDataLoad");
            this.barbtn_SpectraDataLoad.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barbtn_SpectraDataLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SpectraDataLoad.Glyph")));
            this.barbtn_SpectraDataLoad.Id = 50;
            this.barbtn_SpectraDataLoad.ItemAppearance.Disabled.FontSizeDelta = ((int)(resources.GetObject("barbtn_SpectraDataLoad.ItemAppearance.Disabled.FontSizeDelta")));
            this.barbtn_SpectraDataLoad.ItemAppearance.Disabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barbtn_SpectraDataLoad.ItemAppearance.Disabled.FontStyleDelta")));
            this.barbtn_SpectraDataLoad.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.barbtn_SpectraDataLoad.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barbtn_SpectraDataLoad.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barbtn_SpectraDataLoad.ItemAppearance.Normal.FontSizeDelta")));
            this.barbtn_SpectraDataLoad.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barbtn_SpectraDataLoad.ItemAppearance.Normal.FontStyleDelta")));
            this.barbtn_SpectraDataLoad.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtn_SpectraDataLoad.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barbtn_SpectraDataLoad.Name = "barbtn_SpectraDataLoad";
            this.barbtn_SpectraDataLoad.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_SpectraDataLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SpectraDataLoad_ItemClick);
            // 
            // barbtn_SaveAllAuto
            // 
            resources.ApplyResources(this.barbtn_SaveAllAuto, "barbtn_SaveAllAuto");
            this.barbtn_SaveAllAuto.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SaveAllAuto.Glyph")));
            this.barbtn_SaveAllAuto.Id = 53;
            this.barbtn_SaveAllAuto.Name = "barbtn_SaveAllAuto";
            this.barbtn_SaveAllAuto.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_SaveAllAuto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SaveAllAuto_ItemClick);
            // 
            // barbtn_SaveSelected
            // 
            resources.ApplyResources(this.barbtn_SaveSelected, "barbtn_SaveSelected");
            this.barbtn_SaveSelected.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SaveSelected.Glyph")));
            this.barbtn_SaveSelected.Id = 51;
            this.barbtn_SaveSelected.Name = "barbtn_SaveSelected";
            this.barbtn_SaveSelected.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_SaveSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SaveSelected_ItemClick);
            // 
            // barbtn_SaveAll
            // 
            resources.ApplyResources(this.barbtn_SaveAll, "barbtn_SaveAll");
            this.barbtn_SaveAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SaveAll.Glyph")));
            this.barbtn_SaveAll.Id = 52;
            this.barbtn_SaveAll.Name = "barbtn_SaveAll";
            this.barbtn_SaveAll.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_SaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SaveAll_ItemClick);
            // 
            // barbtn_PrintReport
            // 
            resources.ApplyResources(this.barbtn_PrintReport, "barbtn_PrintReport");
            this.barbtn_PrintReport.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_PrintReport.Glyph")));
            this.barbtn_PrintReport.Id = 54;
            this.barbtn_PrintReport.Name = "barbtn_PrintReport";
            this.barbtn_PrintReport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_PrintReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_PrintReport_ItemClick);
            // 
            // barbtn_CutScreen
            // 
            resources.ApplyResources(this.barbtn_CutScreen, "barbtn_CutScreen");
            this.barbtn_CutScreen.Glyph = global::WelraNor.Properties.Resources.printScreen32;
            this.barbtn_CutScreen.Id = 55;
            this.barbtn_CutScreen.Name = "barbtn_CutScreen";
            this.barbtn_CutScreen.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_CutScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_CutScreen_ItemClick);
            // 
            // barbtn_Exit
            // 
            resources.ApplyResources(this.barbtn_Exit, "barbtn_Exit");
            this.barbtn_Exit.Glyph = global::WelraNor.Properties.Resources.exit32;
            this.barbtn_Exit.Id = 60;
            this.barbtn_Exit.Name = "barbtn_Exit";
            this.barbtn_Exit.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            this.barbtn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Exit_ItemClick);
            // 
            // mainBarAndDockingController
            // 
            this.mainBarAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.mainBarAndDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(50, 50);
            this.mainBarAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(50, 50);
            this.mainBarAndDockingController.PropertiesRibbon.ScaleIcons = false;
            // 
            // barMdiChildrenListItem
            // 
            resources.ApplyResources(this.barMdiChildrenListItem, "barMdiChildrenListItem");
            this.barMdiChildrenListItem.Glyph = ((System.Drawing.Image)(resources.GetObject("barMdiChildrenListItem.Glyph")));
            this.barMdiChildrenListItem.Id = 37;
            this.barMdiChildrenListItem.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barMdiChildrenListItem.ItemAppearance.Normal.FontSizeDelta")));
            this.barMdiChildrenListItem.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMdiChildrenListItem.ItemAppearance.Normal.FontStyleDelta")));
            this.barMdiChildrenListItem.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barMdiChildrenListItem.ItemInMenuAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barMdiChildrenListItem.ItemInMenuAppearance.Normal.FontSizeDelta")));
            this.barMdiChildrenListItem.ItemInMenuAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMdiChildrenListItem.ItemInMenuAppearance.Normal.FontStyleDelta")));
            this.barMdiChildrenListItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barMdiChildrenListItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.FontSizeDelta = ((int)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.FontSizeDelta")));
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.FontStyleDelta")));
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.GradientMode")));
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.Image = ((System.Drawing.Image)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.Image")));
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.Options.UseTextOptions = true;
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.barMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barMdiChildrenListItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.barMdiChildrenListItem.Name = "barMdiChildrenListItem";
            // 
            // barSubItemPanels
            // 
            resources.ApplyResources(this.barSubItemPanels, "barSubItemPanels");
            this.barSubItemPanels.Id = 7;
            this.barSubItemPanels.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barContainerPanels, true)});
            this.barSubItemPanels.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItemPanels.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemPanels.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItemPanels.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemPanels.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItemPanels.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemPanels.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemPanels.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemPanels.Name = "barSubItemPanels";
            // 
            // barContainerStatusMessages
            // 
            resources.ApplyResources(this.barContainerStatusMessages, "barContainerStatusMessages");
            this.barContainerStatusMessages.Id = 27;
            this.barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barContainerStatusMessages.MenuAppearance.HeaderItemAppearance.Image")));
            this.barContainerStatusMessages.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barContainerStatusMessages.Name = "barContainerStatusMessages";
            // 
            // barbtnIt_xAxis
            // 
            resources.ApplyResources(this.barbtnIt_xAxis, "barbtnIt_xAxis");
            this.barbtnIt_xAxis.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnIt_xAxis.Glyph")));
            this.barbtnIt_xAxis.Id = 15;
            this.barbtnIt_xAxis.Name = "barbtnIt_xAxis";
            this.barbtnIt_xAxis.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // barsub_xAxis
            // 
            resources.ApplyResources(this.barsub_xAxis, "barsub_xAxis");
            this.barsub_xAxis.Glyph = ((System.Drawing.Image)(resources.GetObject("barsub_xAxis.Glyph")));
            this.barsub_xAxis.Id = 16;
            this.barsub_xAxis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_pixel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_waveNum)});
            this.barsub_xAxis.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barsub_xAxis.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barsub_xAxis.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barsub_xAxis.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barsub_xAxis.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barsub_xAxis.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barsub_xAxis.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barsub_xAxis.MenuAppearance.HeaderItemAppearance.Image")));
            this.barsub_xAxis.Name = "barsub_xAxis";
            this.barsub_xAxis.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // barbtn_pixel
            // 
            resources.ApplyResources(this.barbtn_pixel, "barbtn_pixel");
            this.barbtn_pixel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_pixel.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_pixel.Glyph")));
            this.barbtn_pixel.Id = 22;
            this.barbtn_pixel.Name = "barbtn_pixel";
            this.barbtn_pixel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_pixel_ItemClick);
            // 
            // barbtn_waveNum
            // 
            resources.ApplyResources(this.barbtn_waveNum, "barbtn_waveNum");
            this.barbtn_waveNum.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_waveNum.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_waveNum.Glyph")));
            this.barbtn_waveNum.Id = 23;
            this.barbtn_waveNum.Name = "barbtn_waveNum";
            this.barbtn_waveNum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_waveNum_ItemClick);
            // 
            // barsub_chartnum
            // 
            resources.ApplyResources(this.barsub_chartnum, "barsub_chartnum");
            this.barsub_chartnum.Glyph = global::WelraNor.Properties.Resources.chart_num;
            this.barsub_chartnum.Id = 17;
            this.barsub_chartnum.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_ChartsCount1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_ChartsCount2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_ChartsCount3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_ChartsCountOther)});
            this.barsub_chartnum.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barsub_chartnum.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barsub_chartnum.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barsub_chartnum.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barsub_chartnum.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barsub_chartnum.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barsub_chartnum.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barsub_chartnum.MenuAppearance.HeaderItemAppearance.Image")));
            this.barsub_chartnum.Name = "barsub_chartnum";
            this.barsub_chartnum.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // barbtn_ChartsCount1
            // 
            resources.ApplyResources(this.barbtn_ChartsCount1, "barbtn_ChartsCount1");
            this.barbtn_ChartsCount1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_ChartsCount1.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_ChartsCount1.Glyph")));
            this.barbtn_ChartsCount1.Id = 18;
            this.barbtn_ChartsCount1.Name = "barbtn_ChartsCount1";
            this.barbtn_ChartsCount1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_ChartsCount1_ItemClick);
            // 
            // barbtn_ChartsCount2
            // 
            resources.ApplyResources(this.barbtn_ChartsCount2, "barbtn_ChartsCount2");
            this.barbtn_ChartsCount2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_ChartsCount2.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_ChartsCount2.Glyph")));
            this.barbtn_ChartsCount2.Id = 19;
            this.barbtn_ChartsCount2.Name = "barbtn_ChartsCount2";
            this.barbtn_ChartsCount2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_ChartsCount2_ItemClick);
            // 
            // barbtn_ChartsCount3
            // 
            resources.ApplyResources(this.barbtn_ChartsCount3, "barbtn_ChartsCount3");
            this.barbtn_ChartsCount3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_ChartsCount3.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_ChartsCount3.Glyph")));
            this.barbtn_ChartsCount3.Id = 20;
            this.barbtn_ChartsCount3.Name = "barbtn_ChartsCount3";
            this.barbtn_ChartsCount3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_ChartsCount3_ItemClick);
            // 
            // barbtn_ChartsCountOther
            // 
            resources.ApplyResources(this.barbtn_ChartsCountOther, "barbtn_ChartsCountOther");
            this.barbtn_ChartsCountOther.Edit = this.repositoryItemSpinEdit10;
            this.barbtn_ChartsCountOther.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_ChartsCountOther.Glyph")));
            this.barbtn_ChartsCountOther.Id = 122;
            this.barbtn_ChartsCountOther.Name = "barbtn_ChartsCountOther";
            this.barbtn_ChartsCountOther.EditValueChanged += new System.EventHandler(this.barbtn_ChartsCountOther_EditValueChanged);
            // 
            // repositoryItemSpinEdit10
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit10, "repositoryItemSpinEdit10");
            this.repositoryItemSpinEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit10.Buttons"))))});
            this.repositoryItemSpinEdit10.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit10.Mask.AutoComplete")));
            this.repositoryItemSpinEdit10.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit10.Mask.BeepOnError")));
            this.repositoryItemSpinEdit10.Mask.EditMask = resources.GetString("repositoryItemSpinEdit10.Mask.EditMask");
            this.repositoryItemSpinEdit10.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit10.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit10.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit10.Mask.MaskType")));
            this.repositoryItemSpinEdit10.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit10.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit10.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit10.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit10.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit10.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit10.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit10.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit10.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.repositoryItemSpinEdit10.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";
            // 
            // barbtn_BuyerInfo
            // 
            resources.ApplyResources(this.barbtn_BuyerInfo, "barbtn_BuyerInfo");
            this.barbtn_BuyerInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_BuyerInfo.Glyph")));
            this.barbtn_BuyerInfo.Id = 25;
            this.barbtn_BuyerInfo.Name = "barbtn_BuyerInfo";
            this.barbtn_BuyerInfo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_BuyerInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_BuyerInfo_ItemClick);
            // 
            // barhd_CompanyNm
            // 
            resources.ApplyResources(this.barhd_CompanyNm, "barhd_CompanyNm");
            this.barhd_CompanyNm.Id = 27;
            this.barhd_CompanyNm.Name = "barhd_CompanyNm";
            // 
            // barbtn_waveNumCalibrate
            // 
            resources.ApplyResources(this.barbtn_waveNumCalibrate, "barbtn_waveNumCalibrate");
            this.barbtn_waveNumCalibrate.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_waveNumCalibrate.Glyph")));
            this.barbtn_waveNumCalibrate.Id = 28;
            this.barbtn_waveNumCalibrate.Name = "barbtn_waveNumCalibrate";
            this.barbtn_waveNumCalibrate.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_waveNumCalibrate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_waveNumCalibrate_ItemClick);
            // 
            // barbtn_SpectraList
            // 
            resources.ApplyResources(this.barbtn_SpectraList, "barbtn_SpectraList");
            this.barbtn_SpectraList.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_SpectraList.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SpectraList.Glyph")));
            this.barbtn_SpectraList.Id = 29;
            this.barbtn_SpectraList.Name = "barbtn_SpectraList";
            this.barbtn_SpectraList.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_SpectraList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SpectraList_ItemClick);
            // 
            // barbtn_spectrometerSet
            // 
            resources.ApplyResources(this.barbtn_spectrometerSet, "barbtn_spectrometerSet");
            this.barbtn_spectrometerSet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_spectrometerSet.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_spectrometerSet.Glyph")));
            this.barbtn_spectrometerSet.Id = 31;
            this.barbtn_spectrometerSet.Name = "barbtn_spectrometerSet";
            this.barbtn_spectrometerSet.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_spectrometerSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_spectrometerSet_ItemClick);
            // 
            // barbtn_History
            // 
            resources.ApplyResources(this.barbtn_History, "barbtn_History");
            this.barbtn_History.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_History.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_History.Glyph")));
            this.barbtn_History.Id = 32;
            this.barbtn_History.Name = "barbtn_History";
            this.barbtn_History.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_History.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_History_ItemClick);
            // 
            // barbtn_smooth
            // 
            resources.ApplyResources(this.barbtn_smooth, "barbtn_smooth");
            this.barbtn_smooth.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_smooth.Glyph")));
            this.barbtn_smooth.Id = 33;
            this.barbtn_smooth.Name = "barbtn_smooth";
            this.barbtn_smooth.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_smooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_smooth_ItemClick);
            // 
            // barbtn_Derivative
            // 
            resources.ApplyResources(this.barbtn_Derivative, "barbtn_Derivative");
            this.barbtn_Derivative.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Derivative.Glyph")));
            this.barbtn_Derivative.Id = 34;
            this.barbtn_Derivative.Name = "barbtn_Derivative";
            this.barbtn_Derivative.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_Derivative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Derivative_ItemClick);
            // 
            // barbtn_Normalization
            // 
            resources.ApplyResources(this.barbtn_Normalization, "barbtn_Normalization");
            this.barbtn_Normalization.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Normalization.Glyph")));
            this.barbtn_Normalization.Id = 35;
            this.barbtn_Normalization.Name = "barbtn_Normalization";
            this.barbtn_Normalization.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_Normalization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Normalization_ItemClick);
            // 
            // barbtn_AtlasOrder
            // 
            resources.ApplyResources(this.barbtn_AtlasOrder, "barbtn_AtlasOrder");
            this.barbtn_AtlasOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_AtlasOrder.Glyph")));
            this.barbtn_AtlasOrder.Id = 38;
            this.barbtn_AtlasOrder.Name = "barbtn_AtlasOrder";
            this.barbtn_AtlasOrder.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_AtlasOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_AtlasOrder_ItemClick);
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 39;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barbtn_PicConstCalc
            // 
            resources.ApplyResources(this.barbtn_PicConstCalc, "barbtn_PicConstCalc");
            this.barbtn_PicConstCalc.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_PicConstCalc.Glyph")));
            this.barbtn_PicConstCalc.Id = 41;
            this.barbtn_PicConstCalc.Name = "barbtn_PicConstCalc";
            this.barbtn_PicConstCalc.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_PicConstCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_PicConstCalc_ItemClick);
            // 
            // barbtn_picpicCalc
            // 
            resources.ApplyResources(this.barbtn_picpicCalc, "barbtn_picpicCalc");
            this.barbtn_picpicCalc.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_picpicCalc.Glyph")));
            this.barbtn_picpicCalc.Id = 42;
            this.barbtn_picpicCalc.Name = "barbtn_picpicCalc";
            this.barbtn_picpicCalc.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_picpicCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_picpicCalc_ItemClick);
            // 
            // barbtn_CN
            // 
            resources.ApplyResources(this.barbtn_CN, "barbtn_CN");
            this.barbtn_CN.Glyph = global::WelraNor.Properties.Resources.Cn48;
            this.barbtn_CN.Id = 43;
            this.barbtn_CN.Name = "barbtn_CN";
            this.barbtn_CN.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_CN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_CN_ItemClick);
            // 
            // barbtn_En
            // 
            resources.ApplyResources(this.barbtn_En, "barbtn_En");
            this.barbtn_En.Glyph = global::WelraNor.Properties.Resources.En48;
            this.barbtn_En.Id = 44;
            this.barbtn_En.Name = "barbtn_En";
            this.barbtn_En.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_En.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_En_ItemClick);
            // 
            // barbtn_OperatorFile
            // 
            resources.ApplyResources(this.barbtn_OperatorFile, "barbtn_OperatorFile");
            this.barbtn_OperatorFile.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_OperatorFile.Glyph")));
            this.barbtn_OperatorFile.Id = 45;
            this.barbtn_OperatorFile.Name = "barbtn_OperatorFile";
            this.barbtn_OperatorFile.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_OperatorFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_OperatorFile_ItemClick);
            // 
            // barbtn_WebSite
            // 
            resources.ApplyResources(this.barbtn_WebSite, "barbtn_WebSite");
            this.barbtn_WebSite.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_WebSite.Glyph")));
            this.barbtn_WebSite.Id = 46;
            this.barbtn_WebSite.Name = "barbtn_WebSite";
            this.barbtn_WebSite.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_WebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_WebSite_ItemClick);
            // 
            // barbtn_EquipmentInfo
            // 
            resources.ApplyResources(this.barbtn_EquipmentInfo, "barbtn_EquipmentInfo");
            this.barbtn_EquipmentInfo.Glyph = global::WelraNor.Properties.Resources.EquipInfo32;
            this.barbtn_EquipmentInfo.Id = 47;
            this.barbtn_EquipmentInfo.Name = "barbtn_EquipmentInfo";
            this.barbtn_EquipmentInfo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_EquipmentInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_EquipmentInfo_ItemClick);
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Id = 48;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(this.barButtonItem10, "barButtonItem10");
            this.barButtonItem10.Id = 49;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barstatic_CompanyInfo
            // 
            resources.ApplyResources(this.barstatic_CompanyInfo, "barstatic_CompanyInfo");
            this.barstatic_CompanyInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barstatic_CompanyInfo.Id = 56;
            this.barstatic_CompanyInfo.Name = "barstatic_CompanyInfo";
            this.barstatic_CompanyInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barbtn_EquipStatus
            // 
            resources.ApplyResources(this.barbtn_EquipStatus, "barbtn_EquipStatus");
            this.barbtn_EquipStatus.Id = 57;
            this.barbtn_EquipStatus.Name = "barbtn_EquipStatus";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemSpinEdit1;
            this.barEditItem1.Id = 58;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // baredit_Loadprocessbar
            // 
            resources.ApplyResources(this.baredit_Loadprocessbar, "baredit_Loadprocessbar");
            this.baredit_Loadprocessbar.Edit = this.repositoryItemProgressBar1;
            this.baredit_Loadprocessbar.EditValue = 0;
            this.baredit_Loadprocessbar.Id = 61;
            this.baredit_Loadprocessbar.Name = "baredit_Loadprocessbar";
            // 
            // skinRibbonGalleryBarItem1
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem1, "skinRibbonGalleryBarItem1");
            this.skinRibbonGalleryBarItem1.Id = 62;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barbtn_Single
            // 
            resources.ApplyResources(this.barbtn_Single, "barbtn_Single");
            this.barbtn_Single.Glyph = global::WelraNor.Properties.Resources.Equipinfo48;
            this.barbtn_Single.GlyphDisabled = global::WelraNor.Properties.Resources.Equipinfo48;
            this.barbtn_Single.Id = 68;
            this.barbtn_Single.LargeGlyph = global::WelraNor.Properties.Resources.Equipinfo48;
            this.barbtn_Single.LargeGlyphDisabled = global::WelraNor.Properties.Resources.Equipinfo48;
            this.barbtn_Single.Name = "barbtn_Single";
            this.barbtn_Single.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.barbtn_Single.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Single_ItemClick);
            // 
            // barbtn_Stop
            // 
            resources.ApplyResources(this.barbtn_Stop, "barbtn_Stop");
            this.barbtn_Stop.Glyph = global::WelraNor.Properties.Resources.stop32;
            this.barbtn_Stop.Id = 69;
            this.barbtn_Stop.LargeGlyph = global::WelraNor.Properties.Resources.stop32;
            this.barbtn_Stop.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barbtn_Stop.Name = "barbtn_Stop";
            this.barbtn_Stop.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.barbtn_Stop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Stop_ItemClick);
            // 
            // barbtn_Continue
            // 
            resources.ApplyResources(this.barbtn_Continue, "barbtn_Continue");
            this.barbtn_Continue.Glyph = global::WelraNor.Properties.Resources.MuilScan;
            this.barbtn_Continue.Id = 70;
            this.barbtn_Continue.Name = "barbtn_Continue";
            this.barbtn_Continue.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_Continue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Continue_ItemClick);
            // 
            // barbtn_ClearChart
            // 
            resources.ApplyResources(this.barbtn_ClearChart, "barbtn_ClearChart");
            this.barbtn_ClearChart.Glyph = global::WelraNor.Properties.Resources.cleardata32;
            this.barbtn_ClearChart.Id = 71;
            this.barbtn_ClearChart.Name = "barbtn_ClearChart";
            this.barbtn_ClearChart.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_ClearChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_ClearChart_ItemClick);
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Id = 72;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barEditIT_IntegralTime
            // 
            resources.ApplyResources(this.barEditIT_IntegralTime, "barEditIT_IntegralTime");
            this.barEditIT_IntegralTime.Edit = this.repositoryItemSpinEdit2;
            this.barEditIT_IntegralTime.EditValue = 1000;
            this.barEditIT_IntegralTime.Id = 73;
            this.barEditIT_IntegralTime.Name = "barEditIT_IntegralTime";
            // 
            // barEditIt_LaserPower
            // 
            resources.ApplyResources(this.barEditIt_LaserPower, "barEditIt_LaserPower");
            this.barEditIt_LaserPower.Edit = this.repositoryItemSpinEdit3;
            this.barEditIt_LaserPower.EditValue = 80;
            this.barEditIt_LaserPower.Id = 74;
            this.barEditIt_LaserPower.Name = "barEditIt_LaserPower";
            // 
            // barEditItem5
            // 
            resources.ApplyResources(this.barEditItem5, "barEditItem5");
            this.barEditItem5.Edit = this.repositoryItemTextEdit1;
            this.barEditItem5.Id = 75;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // barbtn_avgcount
            // 
            resources.ApplyResources(this.barbtn_avgcount, "barbtn_avgcount");
            this.barbtn_avgcount.Edit = this.repositoryItemSpinEdit4;
            this.barbtn_avgcount.EditValue = 1;
            this.barbtn_avgcount.Id = 76;
            this.barbtn_avgcount.Name = "barbtn_avgcount";
            // 
            // barbtn_Interval
            // 
            resources.ApplyResources(this.barbtn_Interval, "barbtn_Interval");
            this.barbtn_Interval.Edit = this.repositoryItemSpinEdit5;
            this.barbtn_Interval.EditValue = 500;
            this.barbtn_Interval.Id = 77;
            this.barbtn_Interval.Name = "barbtn_Interval";
            // 
            // baredit_SNRthreshold
            // 
            resources.ApplyResources(this.baredit_SNRthreshold, "baredit_SNRthreshold");
            this.baredit_SNRthreshold.Edit = this.repositoryItemSpinEdit6;
            this.baredit_SNRthreshold.EditValue = 6;
            this.baredit_SNRthreshold.Id = 78;
            this.baredit_SNRthreshold.Name = "baredit_SNRthreshold";
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.Id = 79;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barbtn_Intensity
            // 
            resources.ApplyResources(this.barbtn_Intensity, "barbtn_Intensity");
            this.barbtn_Intensity.Edit = this.repositoryItemSpinEdit7;
            this.barbtn_Intensity.EditValue = 500;
            this.barbtn_Intensity.Id = 80;
            this.barbtn_Intensity.Name = "barbtn_Intensity";
            // 
            // barbtn_Save32
            // 
            resources.ApplyResources(this.barbtn_Save32, "barbtn_Save32");
            this.barbtn_Save32.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Save32.Glyph")));
            this.barbtn_Save32.Id = 81;
            this.barbtn_Save32.Name = "barbtn_Save32";
            this.barbtn_Save32.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // barbtn_SearchCharts
            // 
            resources.ApplyResources(this.barbtn_SearchCharts, "barbtn_SearchCharts");
            this.barbtn_SearchCharts.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SearchCharts.Glyph")));
            this.barbtn_SearchCharts.Id = 82;
            this.barbtn_SearchCharts.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SearchCharts.LargeGlyph")));
            this.barbtn_SearchCharts.Name = "barbtn_SearchCharts";
            this.barbtn_SearchCharts.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.barbtn_SearchCharts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SearchCharts_ItemClick);
            // 
            // barbtn_SetSave
            // 
            resources.ApplyResources(this.barbtn_SetSave, "barbtn_SetSave");
            this.barbtn_SetSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SetSave.Glyph")));
            this.barbtn_SetSave.Id = 83;
            this.barbtn_SetSave.Name = "barbtn_SetSave";
            this.barbtn_SetSave.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_SetSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SetSave_ItemClick);
            // 
            // barMdiChildrenListItem1
            // 
            resources.ApplyResources(this.barMdiChildrenListItem1, "barMdiChildrenListItem1");
            this.barMdiChildrenListItem1.Id = 84;
            this.barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barMdiChildrenListItem1.MenuAppearance.HeaderItemAppearance.Image")));
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barbtn_Dark
            // 
            resources.ApplyResources(this.barbtn_Dark, "barbtn_Dark");
            this.barbtn_Dark.AllowDrawArrow = false;
            this.barbtn_Dark.AllowDrawArrowInMenu = false;
            this.barbtn_Dark.Glyph = global::WelraNor.Properties.Resources.dark32;
            this.barbtn_Dark.Id = 85;
            this.barbtn_Dark.Name = "barbtn_Dark";
            this.barbtn_Dark.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.barbtn_Dark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Dark_ItemClick);
            // 
            // barDockingMenuItem1
            // 
            resources.ApplyResources(this.barDockingMenuItem1, "barDockingMenuItem1");
            this.barDockingMenuItem1.Id = 86;
            this.barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockingMenuItem1.MenuAppearance.HeaderItemAppearance.Image")));
        }
    }
}
