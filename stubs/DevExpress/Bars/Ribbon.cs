// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }

    public enum RibbonPageGroupItemsLayout { Default, OneRow }

    public enum RibbonMdiMergeStyle { Default, Never, OnlyWhenMaximized, Always }

    public enum RibbonControlStyle { Default, MacOffice }

    public enum RibbonControlColorScheme { Default, Yellow }

    public class RibbonPage : Component
    {
        private string text;

        public RibbonPage()
        {
            Groups = new List<RibbonPageGroup>();
        }

        public string Name { get; set; }

        /// <summary>The caption of the page's tab.</summary>
        public string Text
        {
            get { return text; }
            set { text = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public List<RibbonPageGroup> Groups { get; private set; }

        internal event EventHandler Changed;
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool enabled = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Image Glyph { get; set; }

        public bool AllowTextClipping { get; set; }

        /// <summary>
        /// ShowCaptionButton is only stored here and no caption button is ever drawn, unlike
        /// DevExpress, which shows a small button in the group caption's corner when it is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; }

        /// <summary>OneRow puts the links side by side instead of in columns of three.</summary>
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        internal event EventHandler Changed;
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// No quick access toolbar is drawn in this stub, so ShowCustomizeItem changes nothing;
        /// DevExpress shows the toolbar with its customize drop-down.
        /// </summary>
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// The ribbon: a row of page tabs (after the application menu's button) over the selected
    /// page's groups, each group a block of its item links with its caption below.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip tabs;
        private readonly FlowLayoutPanel content;
        private RibbonPage selectedPage;
        private bool initializing;

        public RibbonControl()
        {
            Pages = new List<RibbonPage>();
            Items = new List<BarItem>();
            RepositoryItems = new List<RepositoryItem>();
            Manager = new BarManager(this);
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem();
            tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false };
            content = new FlowLayoutPanel { Dock = DockStyle.Fill };
            // Groups that don't fit the width wrap to another row, and the ribbon grows to show them.
            content.Layout += delegate
            {
                // When the width runs out, DevExpress shrinks groups to smaller item styles and
                // finally to single drop-down buttons; this stub never reduces a group and only
                // wraps it.
                Height = tabs.Height + Math.Max(BarViews.LargeHeight + 26, content.GetPreferredSize(new Size(content.Width, 0)).Height);
            };
            Controls.Add(content);
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = 25 + BarViews.LargeHeight + 26;
        }

        /// <summary>
        /// Pages is a plain list here, so a page added after EndInit gets no tab until Rebuild
        /// runs, whereas DevExpress updates the tabs as its page collection changes.
        /// </summary>
        public List<RibbonPage> Pages { get; private set; }

        public List<BarItem> Items { get; private set; }

        public List<RepositoryItem> RepositoryItems { get; private set; }

        public BarManager Manager { get; private set; }

        /// <summary>
        /// ExpandCollapseItem is never placed on the ribbon in this stub, unlike DevExpress, where
        /// it collapses the ribbon to its tabs and back.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; private set; }

        public RibbonQuickAccessToolbar Toolbar { get; private set; }

        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>The application menu, opened from the button left of the page tabs.</summary>
        public object ApplicationButtonDropDownControl { get; set; }

        /// <summary>
        /// ApplicationCaption and ApplicationDocumentCaption are only stored here; DevExpress shows
        /// them in the title bar of the RibbonForm that hosts the ribbon.
        /// </summary>
        public string ApplicationCaption { get; set; }

        public string ApplicationDocumentCaption { get; set; }

        public BarAndDockingController Controller { get; set; }

        public bool AutoHideEmptyItems { get; set; }

        public VertAlignment ButtonGroupsVertAlign { get; set; }

        public VertAlignment ItemsVertAlign { get; set; }

        /// <summary>
        /// ColorScheme, RibbonStyle and MdiMergeStyle are only stored and change nothing here; in
        /// DevExpress they set the ribbon's look and how MDI child ribbons merge into this one.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }

        public RibbonControlStyle RibbonStyle { get; set; }

        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }

        /// <summary>False leaves out the captions under the groups.</summary>
        public DefaultBoolean DrawGroupCaptions { get; set; }

        public DefaultBoolean ShowFullScreenButton { get; set; }

        public bool ShowQatLocationSelector { get; set; }

        public bool ShowToolbarCustomizeItem { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>The page whose groups are shown; the first page until another is chosen.</summary>
        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set
            {
                if (value == SelectedPage)
                    return;
                selectedPage = value;
                ShowPage();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>Makes the tabs and the selected page's groups anew.</summary>
        internal void Rebuild()
        {
            if (initializing || Manager.Updating)
                return;
            BarViews.Clear(tabs.Items);
            PopupMenu menu = ApplicationButtonDropDownControl as PopupMenu;
            if (menu != null)
            {
                ToolStripDropDownButton button = new ToolStripDropDownButton("\u2261");
                button.DropDownItems.Add(new ToolStripSeparator());
                button.DropDownOpening += delegate { BarViews.Fill(button.DropDownItems, menu.ItemLinks); };
                tabs.Items.Add(button);
            }
            foreach (RibbonPage page in Pages)
            {
                RibbonPage tabPage = page;
                ToolStripButton tab = new ToolStripButton(page.Text) { Tag = page };
                tab.Click += delegate { SelectedPage = tabPage; };
                EventHandler changed = delegate { tab.Text = tabPage.Text; };
                page.Changed += changed;
                tab.Disposed += delegate { tabPage.Changed -= changed; };
                tabs.Items.Add(tab);
            }
            ShowPage();
        }

        private void ShowPage()
        {
            if (initializing)
                return;
            RibbonPage page = SelectedPage;
            foreach (ToolStripItem tab in tabs.Items)
            {
                if (tab is ToolStripButton)
                    ((ToolStripButton)tab).Checked = tab.Tag == page;
            }
            content.SuspendLayout();
            while (content.Controls.Count > 0)
                content.Controls[0].Dispose();
            if (page != null)
            {
                foreach (RibbonPageGroup group in page.Groups)
                    content.Controls.Add(new GroupPanel(group, DrawGroupCaptions != DefaultBoolean.False));
            }
            content.ResumeLayout();
        }
    }

    /// <summary>A ribbon group: small links in columns of three, large links a column each.</summary>
    internal class GroupPanel : Control
    {
        private const int TopGap = 3;
        private readonly RibbonPageGroup group;
        private readonly Label caption;
        private readonly List<KeyValuePair<BarItem, Control>> views = new List<KeyValuePair<BarItem, Control>>();

        internal GroupPanel(RibbonPageGroup group, bool showCaption)
        {
            this.group = group;
            Margin = new Padding(0);
            EventHandler relayout = delegate { PerformLayout(); };
            foreach (BarItemLink link in group.ItemLinks)
            {
                BarItem item = link.Item;
                RibbonItemStyles style = item.RibbonStyle;
                bool large = (style & RibbonItemStyles.Large) != 0 || (style == RibbonItemStyles.Default && item.LargeGlyph != null);
                Control view = item.CreateView(large);
                if (view == null)
                    continue;
                Controls.Add(view);
                views.Add(new KeyValuePair<BarItem, Control>(item, view));
                item.Changed += relayout;
                Disposed += delegate { item.Changed -= relayout; };
            }
            if (showCaption)
            {
                caption = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
                Controls.Add(caption);
            }
            EventHandler changed = delegate
            {
                if (caption != null)
                    caption.Text = group.Text;
                Enabled = group.Enabled;
                PerformLayout();
            };
            group.Changed += changed;
            Disposed += delegate { group.Changed -= changed; };
            changed(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool oneRow = group.ItemsLayout == RibbonPageGroupItemsLayout.OneRow;
            int x = 4, y = 0, column = 0;
            foreach (KeyValuePair<BarItem, Control> view in views)
            {
                if (!view.Key.Shown)
                    continue;
                Size size = view.Value.Size;
                if (oneRow)
                {
                    view.Value.Location = new Point(x, TopGap + (BarViews.LargeHeight - size.Height) / 2);
                    x += size.Width + 2;
                    continue;
                }
                if (y > 0 && y + size.Height > BarViews.LargeHeight)
                {
                    x += column + 2;
                    y = 0;
                    column = 0;
                }
                view.Value.Location = new Point(x, TopGap + y);
                y += size.Height;
                column = Math.Max(column, size.Width);
            }
            int width = x + column + 4;
            int height = TopGap + BarViews.LargeHeight + 3;
            if (caption != null)
            {
                width = Math.Max(width, TextRenderer.MeasureText(caption.Text, caption.Font).Width + 8);
                caption.Bounds = new Rectangle(0, height, width, 18);
                height += 18;
            }
            Size = new Size(width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    /// <summary>The status bar: links from the left, those aligned right at the right end.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel left;
        private readonly FlowLayoutPanel right;

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            right = new FlowLayoutPanel { Dock = DockStyle.Right, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            Controls.Add(left);
            Controls.Add(right);
            Dock = DockStyle.Bottom;
            Height = BarViews.RowHeight + 4;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public RibbonControl Ribbon { get; set; }

        /// <summary>
        /// Item views are made only when the handle is created, so links added afterwards do not
        /// appear, unlike DevExpress, whose status bar shows changes to its links at once.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (FlowLayoutPanel side in new[] { left, right })
            {
                while (side.Controls.Count > 0)
                    side.Controls[0].Dispose();
            }
            foreach (BarItemLink link in ItemLinks)
            {
                Control view = link.Item.CreateView(false);
                if (view == null)
                    continue;
                view.Margin = new Padding(2, 1, 2, 1);
                (link.Item.Alignment == BarItemLinkAlignment.Right ? right : left).Controls.Add(view);
            }
        }
    }

    /// <summary>The menu of the ribbon's application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container)
        {
        }
    }

    /// <summary>A form carrying a ribbon and its status bar as docked controls.</summary>
    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// AllowFormGlass is only stored here, while in DevExpress it decides whether the form
        /// frame uses the Windows glass effect.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }

        /// <summary>
        /// Ribbon and StatusBar are only stored; the title bar is not merged with the ribbon as it
        /// is in a DevExpress RibbonForm.
        /// </summary>
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>The skinned form is shaped by a region of its own size (the screenshot reads its bounds).</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Region = new Region(new Rectangle(Point.Empty, Size));
        }
    }
}
