// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarButtonStyle { Default, Check }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarMenuMerge { MergeItems }

    public enum BarItemPaintStyle { CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>Appearances of an item in its states.</summary>
    public class StateAppearances
    {
        public StateAppearances()
        {
            Normal = new AppearanceObject();
            Pressed = new AppearanceObject();
            Disabled = new AppearanceObject();
        }

        public AppearanceObject Normal { get; private set; }

        public AppearanceObject Pressed { get; private set; }

        public AppearanceObject Disabled { get; private set; }
    }

    /// <summary>Appearances of the parts of a drop-down menu; the plain menus keep the system look.</summary>
    public class MenuAppearance
    {
        public MenuAppearance()
        {
            AppearanceMenu = new StateAppearances();
            HeaderItemAppearance = new AppearanceObject();
            MenuBar = new AppearanceObject();
            SideStrip = new AppearanceObject();
            SideStripNonRecent = new AppearanceObject();
        }

        public StateAppearances AppearanceMenu { get; private set; }

        public AppearanceObject HeaderItemAppearance { get; private set; }

        public AppearanceObject MenuBar { get; private set; }

        public AppearanceObject SideStrip { get; private set; }

        public AppearanceObject SideStripNonRecent { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
        }
    }

    /// <summary>
    /// A command of the ribbon, status bar or a menu. Each place that shows it holds a link; the
    /// controls made for the links follow the item's changes (see BarViews).
    /// </summary>
    [ToolboxItem(false)]
    public abstract class BarItem : Component
    {
        private string caption;
        private string hint;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph;
        private Image largeGlyph;

        protected BarItem()
        {
            ItemAppearance = new StateAppearances();
            MenuAppearance = new MenuAppearance();
        }

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        /// <summary>The tooltip text.</summary>
        public string Hint
        {
            get { return hint; }
            set { hint = value; OnChanged(); }
        }

        public SuperToolTip SuperTip { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnChanged(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; OnChanged(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; OnChanged(); }
        }

        public Image GlyphDisabled { get; set; }

        public Image LargeGlyphDisabled { get; set; }

        public RibbonItemStyles RibbonStyle { get; set; }

        /// <summary>Right puts the item's link at the right end of a status bar.</summary>
        public BarItemLinkAlignment Alignment { get; set; }

        public BarMenuMerge MergeType { get; set; }

        public int MergeOrder { get; set; }

        public StateAppearances ItemAppearance { get; private set; }

        /// <summary>Appearance of the drop-down menu of a container or sub-item.</summary>
        public MenuAppearance MenuAppearance { get; private set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when something shown by the item's controls changes.</summary>
        internal event EventHandler Changed;

        internal bool Shown
        {
            get { return visibility == BarItemVisibility.Always; }
        }

        internal string ToolTipText
        {
            get { return !string.IsNullOrEmpty(hint) ? hint : SuperTip != null ? SuperTip.ToText() : null; }
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>What a click on one of the item's controls does.</summary>
        internal virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>The control that shows a link in a ribbon group or status bar; null shows nothing.</summary>
        internal virtual Control CreateView(bool large)
        {
            return BarViews.CreateButton(this, large);
        }

        /// <summary>The entry that shows a link in a drop-down menu; null shows nothing.</summary>
        internal virtual ToolStripItem CreateMenuView()
        {
            return BarViews.CreateMenuItem(this);
        }

        /// <summary>Down state shown on the item's controls.</summary>
        internal virtual bool IsDown
        {
            get { return false; }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>The pressed state of a check-style button.</summary>
        public bool Down
        {
            get { return down; }
            set { down = value; OnChanged(); }
        }

        public bool AllowDrawArrow { get; set; }

        public bool AllowDrawArrowInMenu { get; set; }

        internal override bool IsDown
        {
            get { return ButtonStyle == BarButtonStyle.Check && down; }
        }

        internal override void PerformClick()
        {
            if (ButtonStyle == BarButtonStyle.Check)
                Down = !down;
            base.PerformClick();
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override bool IsDown
        {
            get { return isChecked; }
        }

        internal override void PerformClick()
        {
            Checked = !isChecked;
            base.PerformClick();
        }
    }

    /// <summary>
    /// An item showing an editor made by its repository item (Edit). The item keeps EditValue;
    /// its editors show it and hand back what the user enters.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public BarEditItem()
        {
            EditWidth = 100;
        }

        public RepositoryItem Edit { get; set; }

        public int EditWidth { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override Control CreateView(bool large)
        {
            return BarViews.CreateEditView(this);
        }

        internal override ToolStripItem CreateMenuView()
        {
            ToolStripControlHost host = new ToolStripControlHost(BarViews.CreateEditView(this)) { Margin = new Padding(2) };
            BarViews.Bind(this, host, delegate { host.Available = Shown; });
            return host;
        }

        /// <summary>A new editor from Edit showing EditValue, whose entries go back to the item.</summary>
        internal BaseEdit CreateEditor()
        {
            if (Edit == null)
                return null;
            BaseEdit editor = Edit.CreateEditor();
            editor.Width = EditWidth;
            editor.EditValue = editValue;
            editor.EditValueChanged += delegate { EditValue = editor.EditValue; };
            return editor;
        }
    }

    /// <summary>A drop-down of its links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new List<LinkPersistInfo>();
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }

        public BarShortcut ItemShortcut { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        internal IEnumerable<BarItemLink> Links
        {
            get
            {
                foreach (LinkPersistInfo info in LinksPersistInfo)
                    yield return new BarItemLink(info.Item, info.BeginGroup);
            }
        }

        internal override Control CreateView(bool large)
        {
            Button button = BarViews.CreateButton(this, large);
            ContextMenuStrip menu = new ContextMenuStrip();
            button.Disposed += delegate { menu.Dispose(); };
            button.Click += delegate
            {
                BarViews.Fill(menu.Items, Links);
                menu.Show(button, new Point(0, button.Height));
            };
            return button;
        }

        internal override ToolStripItem CreateMenuView()
        {
            ToolStripMenuItem menuItem = BarViews.CreateMenuItem(this);
            menuItem.DropDownItems.Add(new ToolStripSeparator());
            menuItem.DropDownOpening += delegate { BarViews.Fill(menuItem.DropDownItems, Links); };
            return menuItem;
        }
    }

    /// <summary>A text in a status bar or menu.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override Control CreateView(bool large)
        {
            return BarViews.CreateLabel(this);
        }

        internal override ToolStripItem CreateMenuView()
        {
            return BarViews.CreateMenuLabel(this);
        }
    }

    /// <summary>A heading text.</summary>
    public class BarHeaderItem : BarItem
    {
        internal override Control CreateView(bool large)
        {
            return BarViews.CreateLabel(this);
        }

        internal override ToolStripItem CreateMenuView()
        {
            return BarViews.CreateMenuLabel(this);
        }
    }

    /// <summary>
    /// A place where the XAF templates put their action items. There are no actions here, so
    /// the container shows nothing.
    /// </summary>
    public class BarLinkContainerExItem : BarItem
    {
        public bool ShowMenuCaption { get; set; }

        internal override Control CreateView(bool large)
        {
            return null;
        }

        internal override ToolStripItem CreateMenuView()
        {
            return null;
        }
    }

    /// <summary>The list of dock panels in the XAF template; shown as a plain command.</summary>
    public class BarDockingMenuItem : BarItem
    {
        public BarDockingMenuItem()
        {
            ItemInMenuAppearance = new StateAppearances();
        }

        public StateAppearances ItemInMenuAppearance { get; private set; }
    }

    public class BarMdiChildrenListItem : BarItem
    {
    }

    public class BarWorkspaceMenuItem : BarItem
    {
        public WorkspaceManager WorkspaceManager { get; set; }
    }

    /// <summary>A gallery item; the skin galleries have nothing to show in the plain look.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        internal override Control CreateView(bool large)
        {
            return null;
        }

        internal override ToolStripItem CreateMenuView()
        {
            return null;
        }
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
        internal override Control CreateView(bool large)
        {
            return null;
        }

        internal override ToolStripItem CreateMenuView()
        {
            return null;
        }
    }

    /// <summary>One showing of an item in a group, status bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        internal bool BeginGroup { get; private set; }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup)
        {
        }
    }

    /// <summary>An item listed in a sub-item's drop-down.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        internal bool BeginGroup { get; private set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item is BarButtonItem ? new BarButtonItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        /// <summary>The key tips and the last flag belong to the keyboard access of the ribbon, which the plain ribbon lacks.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible)
        {
            return Add(item, beginGroup);
        }
    }
}
