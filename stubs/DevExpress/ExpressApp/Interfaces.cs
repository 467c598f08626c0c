// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
// The XAF template interfaces the main window implements. No XAF application runs here, so
// nothing calls them from outside; they carry just the members the window implements.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace DevExpress.ExpressApp
{
    /// <summary>How a window shows its views; 0 is the single-window one.</summary>
    public enum UIType { SingleWindowSDI, StandardMDI, TabbedMDI }

    public interface ISupportUpdate
    {
        void BeginUpdate();

        void EndUpdate();
    }

    /// <summary>A view of business objects; none is ever made without an XAF application.</summary>
    public abstract class View
    {
    }
}

namespace DevExpress.ExpressApp.Model
{
    public interface IModelTemplate
    {
    }
}

namespace DevExpress.ExpressApp.Templates
{
    public interface IActionContainer
    {
    }

    public interface IFrameTemplate
    {
        IActionContainer DefaultContainer { get; }

        ICollection<IActionContainer> GetContainers();

        void SetView(View view);
    }

    public interface IWindowTemplate
    {
        bool IsSizeable { get; set; }

        void SetCaption(string caption);

        void SetStatus(ICollection<string> statusMessages);
    }

    public class TemplateViewChangedEventArgs : EventArgs
    {
        public TemplateViewChangedEventArgs(View view)
        {
        }
    }

    public interface ISupportViewChanged
    {
        event EventHandler<TemplateViewChangedEventArgs> ViewChanged;
    }

    public interface IViewSiteTemplate
    {
        object ViewSiteControl { get; }
    }

    public interface ISupportStoreSettings
    {
        event EventHandler SettingsReloaded;

        void SetSettings(IModelTemplate settings);

        void ReloadSettings();

        void SaveSettings();
    }

    public interface IViewHolder
    {
        View View { get; }
    }
}

namespace DevExpress.ExpressApp.Templates.ActionControls
{
    public interface IActionControl
    {
    }

    public interface IActionControlContainer
    {
    }

    public interface IActionControlsSite
    {
        IEnumerable<IActionControlContainer> ActionContainers { get; }

        IEnumerable<IActionControl> ActionControls { get; }

        IActionControlContainer DefaultContainer { get; }
    }
}

namespace DevExpress.ExpressApp.Win.SystemModule
{
    public interface IContextMenuHolder
    {
        PopupMenu ContextMenu { get; }
    }

    public interface IDockManagerHolder
    {
        DockManager DockManager { get; }
    }

    /// <summary>The stored settings of a Windows template.</summary>
    public interface IModelTemplateWin : IModelTemplate
    {
    }
}

namespace DevExpress.ExpressApp.Win.Controls
{
    public interface IBarManagerHolder
    {
        BarManager BarManager { get; }

        event EventHandler BarManagerChanged;
    }
}

namespace DevExpress.ExpressApp.Win.Templates
{
    public interface IXafDocumentsHostWindow
    {
        UIType UIType { get; set; }
    }

    public interface INavigationPanelHolder
    {
        DockPanel DockPanelNavigation { get; }
    }
}
