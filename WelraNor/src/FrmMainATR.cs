/*
 * Declares the main ribbon window as a RibbonForm that also implements the XAF window, frame,
 * view-site and documents-host template interfaces. It lists the controls, dock panels, grids,
 * chart, timers and repository editors the window is built from, and the services it works
 * through. All these fields are shared state for the rest of the partial class. Each starts as
 * null, false or its enum default until something assigns it. InitializeImages reads two bar items
 * and sets their glyphs, so it can run only after those items exist. OnUITypeChanged reads UIType
 * from the documents-host interface and runs exactly one of three setup paths: tabbed, standard
 * MDI or single-window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZedGraph;
using WelraNor.Common.Logger;
using WelraNor.CustomControl;
using WelraNor.Common;
using System.Linq.Expressions;
using WelraNor.CustomControl.Module;
using DevExpress.ExpressApp.Model;
using Domain.Model;
using System.Threading;
using Domain.Services;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Reflection;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using SimpleInjector;
using DevExpress.XtraBars;
using Domain.Setting;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm,
        DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite,
        DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder,
        DevExpress.ExpressApp.Templates.IWindowTemplate,
        DevExpress.ExpressApp.Templates.IFrameTemplate,
        DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder,
        DevExpress.ExpressApp.Win.Controls.IBarManagerHolder,
        DevExpress.ExpressApp.Templates.ISupportViewChanged,
        DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow,
        DevExpress.XtraBars.Docking2010.IDocumentsHostWindow,
        IDisposable,
        DevExpress.ExpressApp.ISupportUpdate,
        DevExpress.ExpressApp.Templates.IViewSiteTemplate,
        DevExpress.ExpressApp.Templates.ISupportStoreSettings,
        DevExpress.ExpressApp.Templates.IViewHolder,
        DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
    {
        /// <summary>
        /// Null until a wait dialog is created and stored here. Showing or closing it before then
        /// throws a NullReferenceException, so any use has to check for null first.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm waitOpt;
        /// <summary>
        /// Starts false, the default for a bool field, and keeps that value until some member
        /// assigns it.
        /// </summary>
        private bool _isContinueAcquire;
        /// <summary>
        /// Field holding the UI type. OnUITypeChanged reads the interface property, not this field.
        /// </summary>
        private DevExpress.ExpressApp.UIType uiType;
        /// <summary>
        /// Null until it is created and assigned, so any call through it before then throws.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.Utils.StatusMessagesHelper statusMessagesHelper;
        /// <summary>
        /// Holds components that are not controls on the form. Disposing a Container disposes every
        /// component added to it. A component created without this container has to be disposed
        /// some other way.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A BarAndDockingController keeps paint style and look-and-feel settings in one place.
        /// Every bar manager, ribbon or dock manager that points to it draws the same way, and a
        /// change here reaches all of them at once.
        /// </summary>
        private DevExpress.XtraBars.BarAndDockingController mainBarAndDockingController;
        /// <summary>
        /// A DockPanel docks, floats and auto-hides only within the DockManager that owns it. The
        /// manager keeps the layout of all its panels, so panel layout changes go through it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        /// <summary>
        /// Ribbon pages, page groups and bar items are registered with a ribbon control. An item
        /// appears only where a link to it is placed in a page group, menu or status bar.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.Ribbon.XafRibbonControlV2 ribbonControl;
        /// <summary>
        /// Items appear on this status bar only through links added to it, so the same bar item can
        /// show both in a page group and here.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Setting a DockPanel's Visibility to Hidden hides it without disposing it. Its child
        /// controls keep their state and come back when the panel is shown again.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockpanel_SpectraControl;
        /// <summary>
        /// A DockPanel's client area is a ControlContainer. Controls meant to show inside a panel
        /// are added to its container, not to the panel itself.
        /// </summary>
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelNavigation_Container;
        private DevExpress.XtraEditors.PanelControl viewSitePanel;
        /// <summary>
        /// InitializeImages gives this item the Action_Navigation glyph.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemPanels;
        /// <summary>
        /// Each RibbonPage is one ribbon tab that holds page groups. Items show on a page only
        /// through links in those groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage page_SysParaSet;
        private DevExpress.XtraBars.Ribbon.RibbonPage page_Language;
        private DevExpress.XtraBars.Ribbon.RibbonPage page_Help;
        /// <summary>
        /// Each BarLinkContainerExItem from here down to barContainerStatusMessages stands for a
        /// set of bar item links shown together as one item. The links inside can change at run
        /// time without rebuilding the page groups that hold the container.
        /// </summary>
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerViewsHistoryNavigation;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerObjectsCreation;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerFile;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerSave;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerPrint;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerEdit;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerUndoRedo;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerOpenObject;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerExport;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerRecordEdit;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerWorkflow;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerView;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerReports;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerDefault;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerPanels;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerRecordsNavigation;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerFilters;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerSearch;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerFullTextSearch;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerViewsNavigation;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerWindows;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerTools;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerOptions;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerDiagnostic;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerExit;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerAbout;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerMenu;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerNotifications;
        private DevExpress.XtraBars.BarLinkContainerExItem barContainerStatusMessages;
        /// <summary>
        /// A gallery bar item shows a gallery of entries for the user to choose from, drawn inside
        /// the ribbon or in a drop-down.
        /// </summary>
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGallerySkins;
        /// <summary>
        /// In XAF, action control containers collect actions by category. Each
        /// BarLinkActionControlContainer from here to barActionContainerNotifications shows only
        /// the actions whose category it is bound to.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerViewsNavigation;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerViewsHistoryNavigation;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerObjectsCreation;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerFile;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerSave;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerPrint;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerEdit;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerUndoRedo;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerOpenObject;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerExport;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerRecordEdit;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerWorkflow;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerDefault;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerPanels;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerRecordsNavigation;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerFilters;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerSearch;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerFullTextSearch;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerWindows;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerTools;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerOptions;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerDiagnostic;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerExit;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerView;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerReports;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerAbout;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerMenu;
        private DevExpress.ExpressApp.Win.Templates.Bars.ActionControls.BarLinkActionControlContainer barActionContainerNotifications;
        /// <summary>
        /// This XAF ribbon action control binds the skin-choosing action to a ribbon item. The skin
        /// gallery items further down are ordinary DevExpress bar items instead.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.Ribbon.ActionControls.RibbonChooseSkinActionControl ribbonChooseSkinActionControl;
        /// <summary>
        /// Despite its name, this is a BarDockingMenuItem. The BarMdiChildrenListItem is
        /// barMdiChildrenListItem1. InitializeImages sets the glyphs of this field.
        /// </summary>
        private DevExpress.XtraBars.BarDockingMenuItem barMdiChildrenListItem;
        /// <summary>
        /// One document manager with three view kinds: no-documents, tabbed and native MDI.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        /// <summary>
        /// A DocumentManager shows its documents through one View at a time. Only one of these
        /// three views is active, and the other two stay idle until the manager's View is switched
        /// to them.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView noDocumentsView;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Docking2010.Views.NativeMdi.NativeMdiView nativeMdiView;
        /// <summary>
        /// XAF view site manager and model synchronizers for this window template.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.ViewSiteManager viewSiteManager;
        /// <summary>
        /// Model synchronizers copy settings between the XAF application model and controls. The
        /// form-state synchronizer handles the window's size, position and state.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.ModelSynchronizationManager modelSynchronizationManager;
        private DevExpress.ExpressApp.Win.Core.FormStateModelSynchronizer formStateModelSynchronizer;
        /// <summary>
        /// A PopupMenu holds links to bar items and opens on demand through ShowPopup at a screen
        /// point. It does not appear by itself when a control is right-clicked.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu contextMenu;
        /// <summary>
        /// These page groups are named only by number, and the names do not say which page holds
        /// each one. Check a group's Page before moving links into or out of it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        /// <summary>
        /// Clicking a BarSubItem opens its list of links. It does not run an action by itself.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        /// <summary>
        /// Plain button with the barbtnIt prefix, while barsub_xAxis next to it is a sub-menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtnIt_xAxis;
        private DevExpress.XtraBars.BarSubItem barsub_xAxis;
        /// <summary>
        /// The chart count is picked from a sub-menu of fixed buttons, plus an edit item for other
        /// counts.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barsub_chartnum;
        private DevExpress.XtraBars.BarButtonItem barbtn_ChartsCount1;
        private DevExpress.XtraBars.BarButtonItem barbtn_ChartsCount2;
        private DevExpress.XtraBars.BarButtonItem barbtn_ChartsCount3;
        /// <summary>
        /// A BarButtonItem has no checked state unless its ButtonStyle is Check. Any either/or
        /// behaviour between two plain buttons like these has to be kept by code.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtn_pixel;
        private DevExpress.XtraBars.BarButtonItem barbtn_waveNum;
        private DevExpress.XtraBars.BarButtonItem barbtn_BuyerInfo;
        /// <summary>
        /// A BarHeaderItem only shows a caption and cannot be clicked. Its text is whatever is set
        /// at design time or in code.
        /// </summary>
        private DevExpress.XtraBars.BarHeaderItem barhd_CompanyNm;
        private DevExpress.XtraBars.BarButtonItem barbtn_waveNumCalibrate;
        private DevExpress.XtraBars.BarButtonItem barbtn_SpectraList;
        private DevExpress.XtraBars.BarButtonItem barbtn_spectrometerSet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem barbtn_History;
        private DevExpress.XtraBars.BarButtonItem barbtn_smooth;
        private DevExpress.XtraBars.BarButtonItem barbtn_Derivative;
        private DevExpress.XtraBars.BarButtonItem barbtn_Normalization;
        private DevExpress.XtraBars.BarButtonItem barbtn_AtlasOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barbtn_PicConstCalc;
        private DevExpress.XtraBars.BarButtonItem barbtn_picpicCalc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem barbtn_CN;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem barbtn_En;
        private DevExpress.XtraBars.BarButtonItem barbtn_OperatorFile;
        private DevExpress.XtraBars.BarButtonItem barbtn_WebSite;
        private DevExpress.XtraBars.BarButtonItem barbtn_EquipmentInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barbtn_SpectraDataLoad;
        private DevExpress.XtraBars.BarButtonItem barbtn_SaveSelected;
        private DevExpress.XtraBars.BarButtonItem barbtn_SaveAll;
        private DevExpress.XtraBars.BarButtonItem barbtn_SaveAllAuto;
        private DevExpress.XtraBars.BarButtonItem barbtn_PrintReport;
        private DevExpress.XtraBars.BarButtonItem barbtn_CutScreen;
        private DevExpress.XtraBars.Docking.DockPanel dockpanel_SpectraChartList;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        /// <summary>
        /// An ApplicationMenu is the drop-down opened by the ribbon's application button. Like
        /// other menus, it holds links to bar items rather than the items themselves.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.Docking.DockPanel dockpanel_historyRecord;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        /// <summary>
        /// A BarStaticItem shows text the user cannot edit. Setting its Caption updates the bar at
        /// once.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barstatic_CompanyInfo;
        private DevExpress.XtraBars.BarButtonItem barbtn_EquipStatus;
        private DevExpress.ExpressApp.Win.Templates.ActionContainers.NavigationActionContainer navigation;
        /// <summary>
        /// A BarEditItem shows an editor described by its repository item. EditValue holds the
        /// current value as an object, so reading it needs a cast or conversion. It can be null
        /// when nothing has been entered.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarButtonItem barbtn_Exit;
        /// <summary>
        /// With a progress bar repository item as its editor, such as repositoryItemProgressBar1,
        /// EditValue is the bar position. That position is shown within the editor's Minimum and
        /// Maximum.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem baredit_Loadprocessbar;
        /// <summary>
        /// A GroupControl draws a captioned frame, and its child controls move, resize and hide
        /// along with it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpctl_YAxis;
        /// <summary>
        /// A RadioGroup's EditValue is the Value of the selected item. SelectedIndex is -1 when no
        /// item is selected, so code reading it has to cover that case.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdo_DataType;
        /// <summary>
        /// A Windows Forms TreeView, not a DevExpress control, so it follows WinForms node and
        /// event rules.
        /// </summary>
        private System.Windows.Forms.TreeView trvw_SpectrumList;
        /// <summary>
        /// The GridControl holds the data source, while its GridView decides how rows are shown.
        /// Questions about rows, focus and selection go to the view, not the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdCtrl_SpectraHistory;
        /// <summary>
        /// FocusedRowHandle is GridControl.InvalidRowHandle when no row has focus. Row handles
        /// follow the view's sorted and filtered order, not the data source. GetDataSourceRowIndex
        /// converts a handle to a data source index.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gdvw_SpectraHistory;
        private System.Windows.Forms.Label lbl_more;
        private DevExpress.XtraEditors.GroupControl gpctl_AcquisitionMode;
        private DevExpress.XtraEditors.RadioGroup rdoGp_AcquisitionMode;
        /// <summary>
        /// One ToolTip component serves many controls. Each control's text is set through
        /// SetToolTip and kept per control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraBars.Ribbon.RibbonPage page_Main;
        /// <summary>
        /// As a public field, the chart can be changed by any code that holds the form. After
        /// curves or axes change on a ZedGraph control, AxisChange recomputes the scales and
        /// Invalidate repaints.
        /// </summary>
        public ZedGraph.ZedGraphControlEx z1;
        /// <summary>
        /// A skin gallery lists the available skins. Choosing one changes the look of every control
        /// that follows the default look-and-feel.
        /// </summary>
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        /// <summary>
        /// Single, stop and continue are three separate buttons. Enabling one and disabling the
        /// others is left to code, unless they share a GroupIndex as check buttons.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtn_Single;
        private DevExpress.XtraBars.BarButtonItem barbtn_Stop;
        private DevExpress.XtraBars.BarButtonItem barbtn_Continue;
        private DevExpress.XtraBars.BarButtonItem barbtn_ClearChart;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarEditItem barEditIT_IntegralTime;
        private DevExpress.XtraBars.BarEditItem barEditIt_LaserPower;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        /// <summary>
        /// Despite the barbtn prefix, this is a BarEditItem. Its value comes from EditValue, not
        /// from a click.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barbtn_avgcount;
        /// <summary>
        /// Also an edit item under a barbtn name. Read its EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barbtn_Interval;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraBars.BarEditItem baredit_SNRthreshold;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        /// <summary>
        /// Also an edit item under a barbtn name. Read its EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barbtn_Intensity;
        private DevExpress.XtraBars.BarButtonItem barbtn_Save32;
        private DevExpress.XtraBars.BarButtonItem barbtn_SearchCharts;
        private DevExpress.XtraBars.BarButtonItem barbtn_SetSave;
        /// <summary>
        /// A BarMdiChildrenListItem lists the open MDI child windows when its menu opens, so the
        /// list needs no upkeep.
        /// </summary>
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem barbtn_Dark;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        /// <summary>
        /// A BarDockingMenuItem lists the dock panels of a dock manager, so a user can show or hide
        /// each one from a menu.
        /// </summary>
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        /// <summary>
        /// A WorkspaceManager captures the layout of the DevExpress controls on its target form as
        /// named workspaces. It can apply a saved workspace back, restoring panels, bars and grids
        /// together.
        /// </summary>
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.BarLinkContainerExItem barLinkContainerExItem1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem2;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        /// <summary>
        /// Auto-hide container on the bottom edge. A dock panel set to AutoHide is moved here, and
        /// moving it back restores it to its dock.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        /// <summary>
        /// A repository item holds editor settings that a BarEditItem or grid column uses through
        /// its Edit or ColumnEdit property. One repository item can serve many items, so changing
        /// its settings affects all of them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        /// <summary>
        /// A font edit's EditValue is the font family name as text, not a Font object. Building a
        /// Font takes that name together with a size, such as the one in barIt_Y_FontSize.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barIt_Y_ChartFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repIt_ChartFontEdit;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarEditItem barIt_Y_FontSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repIt_ChartFontsizeEdit;
        /// <summary>
        /// A color edit keeps its Color boxed in EditValue, so reading it takes a cast back to
        /// System.Drawing.Color.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barIt_Y_FontColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repIt_ChartFontColorEdit;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread. Its handler can touch controls
        /// directly, but a slow handler stalls the whole window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer deviceDetectTimer;
        /// <summary>
        /// Also a Windows Forms timer, so the same UI-thread rule applies to its Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Message;
        /// <summary>
        /// ZedGraph keeps two fills. Chart.Fill paints the area inside the axes, and the
        /// GraphPane's own Fill paints the margin around it, so an inner and an outer color map
        /// onto these two.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barit_ChartRegionInBkColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repit_ChartRegionInBkColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraBars.BarEditItem barIt_X_FontSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraBars.BarEditItem barIt_X_FontColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraBars.BarEditItem barIt_X_ChartFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repit_X_ChartFont;
        private DevExpress.XtraBars.BarEditItem barit_ChartRegionOutBkColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repit_ChartRegionOutBkColor;
        /// <summary>
        /// A GridColumn shows the field named in its FieldName. Its ColumnEdit, such as a check
        /// edit or look-up edit repository item, sets how the cell is drawn and edited.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_IntegralTime;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_LaserPower;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repitChk_Refrigeration;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_BaselineCorrection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repitChk_BaselineCorrection;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_ScanMode;
        /// <summary>
        /// A LookUpEdit stores the value member as EditValue but shows the display member. A cell
        /// value with no match in the look-up's data source shows as empty text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repitlkup_ScanMode;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_AvgTime;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_IsSmooth;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repitchk_IsSmooth;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_ScanTestDt;
        private DevExpress.XtraBars.BarHeaderItem barhdit_ChartDeviceInfo;
        private DevExpress.XtraBars.Docking.DockPanel dockpanel_MoreHistoryRecord;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        /// <summary>
        /// This second grid has its own view, columns and settings. A change made to
        /// gdvw_SpectraHistory does not carry over to it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdctrl_AllHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvw_AllHistory;
        /// <summary>
        /// These columns are named only by number, so each one's FieldName, not its name, tells
        /// which data it shows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repitlkup_All_ScanMode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Context menu for the spectrum tree. Only the one item below is declared for it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contMustp_TreeNodeSpectrum;
        /// <summary>
        /// A ToolStripMenuItem raises Click when chosen. Right-clicking a WinForms TreeView node
        /// does not select it, so a handler for this menu has to find the clicked node itself.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 删除谱图ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        /// <summary>
        /// The four axis-limit items below are spin edits, so their EditValue is numeric.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barIt_Y_MinAxisValue;
        /// <summary>
        /// A spin edit clamps values to its MinValue and MaxValue only when the two differ. With 0
        /// and 100, typing 150 gives 100. With both at 0, any value is accepted.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repit_Y_MinAxisValue;
        private DevExpress.XtraBars.BarEditItem barIt_Y_MaxAxisValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repit_Y_MaxAxisValue;
        private DevExpress.XtraBars.BarEditItem barIt_X_MinAxisValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repit_X_MinAxisValue;
        private DevExpress.XtraBars.BarEditItem barIt_X_MaxAxisValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repit_X_MaxAxisValue;
        /// <summary>
        /// A check item, so its state is its Checked value rather than a click.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barcheck_BaselineCorrect;
        private DevExpress.XtraBars.BarButtonItem barbtn_RawLayout;
        private DevExpress.XtraBars.BarButtonItem barbtn_X_Y_AxisLayout;
        private DevExpress.XtraBars.BarButtonItem barbtn_Y_AxisLayout;
        private DevExpress.XtraBars.BarButtonItem barbtn_Y_MaxCrestLayout;
        /// <summary>
        /// An edit item among the chart-count buttons. Its value comes from EditValue, while the
        /// other chart-count entries are plain buttons.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barbtn_ChartsCountOther;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private DevExpress.XtraBars.BarHeaderItem barhdit_SysCurrentStTip;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_SpectrumName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a name. On Cancel,
        /// FileName keeps whatever it held before, so the result is checked before the name is
        /// used.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.BarButtonItem barbtn_Reprocess;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_ScanDate;
        private DevExpress.XtraGrid.Columns.GridColumn gdcolumn10;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Each SimpleButton raises its own Click, so these buttons need separate handlers or one
        /// shared handler that checks the sender.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_unsel;
        private DevExpress.XtraEditors.SimpleButton btn_seled;
        private DevExpress.XtraEditors.SimpleButton btn_unselAll;
        private DevExpress.XtraEditors.SimpleButton btn_selAll;
        private DevExpress.XtraEditors.SimpleButton btn_DelHistoryRec;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_Sel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAlgorithm;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMethod;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFactoryMethod;
        private DevExpress.XtraBars.BarButtonItem barbtn_FluorescenceQuenching;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem barbtn_UnuseFunction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFunction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbpgGp_SpectrumsOffset;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbpgGp__SpectraCalc;
        /// <summary>
        /// Pressing one of a ButtonEdit's buttons raises the repository item's ButtonClick event,
        /// not a grid event. Inside a grid, this happens only while the cell editor is active.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repitbtnedit_SaveFun;
        private DevExpress.XtraBars.BarButtonItem barbtn_SaveMethods;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_OptSaveFun;
        private DevExpress.XtraBars.BarButtonItem barbtn_TurnOnLd;
        private DevExpress.XtraBars.BarButtonItem barbtn_TurnOffLd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbgp_SpectrumNmRule;
        private DevExpress.XtraBars.BarButtonItem barbtn_NmRule;
        /// <summary>
        /// The unit chosen here is a combo box value read apart from the integral time value
        /// itself.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_IntegralTimeUnit;
        /// <summary>
        /// A combo box repository item left with the standard text style lets the user type text
        /// that is not in Items. Its EditValue can therefore be any string.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.GroupControl gpctl_State;
        private DevExpress.XtraEditors.LabelControl lblPixelNumTitle;
        private DevExpress.XtraEditors.LabelControl lblDeviceModelTitle;
        private DevExpress.XtraEditors.LabelControl lblConnectTitle;
        /// <summary>
        /// A LabelControl sizes itself to its text by default, so a long value can grow past its
        /// neighbours unless its AutoSizeMode is changed.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPixelNumValue;
        private DevExpress.XtraEditors.LabelControl lblDeviceModelValue;
        private DevExpress.XtraEditors.LabelControl lblConnectValue;

        /// <summary>
        /// This private auto-property behaves like a field. It is null until assigned, and any log
        /// call made before that throws.
        /// </summary>
        private ILogger _logger { get; set; }
        /// <summary>
        /// Public with a public setter, unlike the other services here, so any holder of the form
        /// can read or replace it.
        /// </summary>
        public IProbeFunctionService _probeFunctionService { get; set; }
        /// <summary>
        /// Like _logger, these service references start as null and are not guarded here. They have
        /// to be assigned before any member that calls through them runs.
        /// </summary>
        private IDeviceService _deviceService { get; set; }
        /// <summary>
        /// Typed as the concrete SettingService rather than an interface, so only that class or one
        /// derived from it can be assigned.
        /// </summary>
        private SettingService _settingService { get; set; }
        private ISpectrumRepository _spectrumRepository { get; set; }
        private ISpectrumService _spectrumService { get; set; }
        /*算法使用*/
        public ProbeFunction CurrentFunction { get; private set; }
        /*method模块使用*/
        private bool _isMethodShow { get; set; }
        /// <summary>
        /// Readable from outside, but only this class assigns it.
        /// </summary>
        public Method _methodPage { get; private set; }
        /// <summary>
        /// Each of these three holds a DockVisibility value (Visible, Hidden or AutoHide) for the
        /// dock panel of matching name.
        /// </summary>
        private DockVisibility _spectraControlVisibility { get; set; }
        private DockVisibility _spectraChartListVisibility { get; set; }
        private DockVisibility _historyRecordVisibility { get; set; }

        #region 重写函数
        /// <summary>
        /// Sets the small and large glyph of the window-list and panels items from the XAF image
        /// loader by image name. Both are set so the item has an image whether a link shows it
        /// small or large. Virtual, so a derived form can supply other images.
        /// </summary>
        protected virtual void InitializeImages()
        {
            // GetImageInfo gives the small image for a name and GetLargeImageInfo the large one. A
            // link shown small uses Glyph, and a link shown large uses LargeGlyph.
            barMdiChildrenListItem.Glyph = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo("Action_WindowList").Image;
            barMdiChildrenListItem.LargeGlyph = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetLargeImageInfo("Action_WindowList").Image;
            // These two items are set up independently, so the order of the two pairs does not
            // matter. Both fields must already hold objects, or setting Glyph throws a
            // NullReferenceException.
            barSubItemPanels.Glyph = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo("Action_Navigation").Image;
            barSubItemPanels.LargeGlyph = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetLargeImageInfo("Action_Navigation").Image;
        }
        /// <summary>
        /// Runs exactly one of the three setup methods for the current UI type. Virtual, so a
        /// derived form can change how each mode is set up.
        /// </summary>
        protected virtual void OnUITypeChanged()
        {
            // Reads UIType through the documents host interface. The cast reaches the interface
            // member even when it is implemented explicitly, and it reads the property, not the
            // uiType field.
            switch (((DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow)this).UIType)
            {
                // With UIType TabbedMDI, only SetupTabbedMdi runs and break ends the switch. With
                // SingleWindowSDI, neither case matches and the default runs SetupSdi.
                case DevExpress.ExpressApp.UIType.TabbedMDI:
                    SetupTabbedMdi(); 
                    break;
                // StandardMDI is the only value that leads to SetupStandardMdi.
                case DevExpress.ExpressApp.UIType.StandardMDI:
                    SetupStandardMdi(); 
                    break;
                // Every value other than TabbedMDI and StandardMDI, including any value added
                // later, falls through to single-window setup.
                default: SetupSdi(); break;
            }
        }
      

        #endregion  

       
    }
}
