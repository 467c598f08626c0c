// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenuBase : Component, ISupportInitialize
    {
        public PopupMenuBase(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }

        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class OptionsMultiColumn
    {
        public ItemVerticalAlignment ImageVerticalAlignment { get; set; }

        public int ItemIndent { get; set; }
    }

    /// <summary>A drop-down menu of item links, shown as a context menu.</summary>
    public class PopupMenu : PopupMenuBase
    {
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container) : base(container)
        {
            ItemLinks = new BarItemLinkCollection();
            MenuAppearance = new MenuAppearance();
            OptionsMultiColumn = new OptionsMultiColumn();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public MenuAppearance MenuAppearance { get; private set; }

        public OptionsMultiColumn OptionsMultiColumn { get; private set; }

        /// <summary>Shows the menu with its top-left corner at the screen point.</summary>
        public void ShowPopup(Point point)
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            BarViews.Fill(menu.Items, ItemLinks);
            menu.Show(point);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
                menu.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The bar manager of a ribbon: updates and link creation of its controls.</summary>
    public class BarManager : Component
    {
        private readonly RibbonControl ribbon;
        private int updates;

        internal BarManager(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        internal bool Updating
        {
            get { return updates > 0; }
        }

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
                ribbon.Rebuild();
        }

        /// <summary>Makes the ribbon's controls for its pages and links now.</summary>
        public void ForceLinkCreate()
        {
            ribbon.Rebuild();
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }

        public Size DefaultGlyphSize { get; set; }

        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class RibbonProperties
    {
        public bool ScaleIcons { get; set; }
    }

    /// <summary>Shared look settings of bars and dock panels; the plain look keeps its own.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
            PropertiesBar = new BarManagerProperties();
            PropertiesRibbon = new RibbonProperties();
        }

        public BarManagerProperties PropertiesBar { get; private set; }

        public RibbonProperties PropertiesRibbon { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
