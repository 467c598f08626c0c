// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Imitates the docking part of the DevExpress library with plain WinForms controls. Between
    /// BeginInit and EndInit the designer fills DockManager's lists of root, hidden and auto-hide
    /// panels, and while Initializing is set DockPanel.Apply does nothing. EndInit then gives each
    /// panel its manager and places it: hidden panels first, then the trees of root panels, then
    /// the panels already inside auto-hide containers. Apply moves a panel among three places: its
    /// remembered home parent, an AutoHideContainer strip on the side where its outermost panel
    /// docks, and a small tool-window form when it floats. Setting Dock or Visibility calls Apply
    /// again, and the caption bar's close and pin buttons set Visibility.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// This stub has only the Top value, while the DevExpress enum also offers Bottom, Left and
    /// Right.
    /// </summary>
    public enum TabsPosition { Top }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
    }

    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockVisibility visibility)
        {
            Visibility = visibility;
        }

        public DockVisibility Visibility { get; private set; }
    }

    /// <summary>
    /// This stub has only the dock-side and pin options, all true by default. The DevExpress panel
    /// options also include ShowCloseButton, but here the close box is drawn and handled on every
    /// captioned panel.
    /// </summary>
    public class DockPanelOptions
    {
        public DockPanelOptions()
        {
            AllowDockBottom = AllowDockLeft = AllowDockRight = AllowDockTop = ShowAutoHideButton = true;
        }

        public bool AllowDockBottom { get; set; }

        public bool AllowDockLeft { get; set; }

        public bool AllowDockRight { get; set; }

        public bool AllowDockTop { get; set; }

        /// <summary>Shows the pin button that switches the panel between docked and auto-hidden.</summary>
        public bool ShowAutoHideButton { get; set; }
    }

    /// <summary>
    /// Holds the form's dock panels. Until EndInit the panels only record what the designer sets;
    /// then they take their places: docked, hidden, auto-hidden or floating.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        private bool initializing;

        public DockManager(IContainer container)
        {
            container.Add(this);
            AutoHideContainers = new List<AutoHideContainer>();
            HiddenPanels = new List<DockPanel>();
            RootPanels = new List<DockPanel>();
            TopZIndexControls = new List<string>();
        }

        public List<AutoHideContainer> AutoHideContainers { get; private set; }

        public List<DockPanel> HiddenPanels { get; private set; }

        public List<DockPanel> RootPanels { get; private set; }

        public List<string> TopZIndexControls { get; private set; }

        /// <summary>
        /// The controller is only held here and nothing in this stub reads it. In DevExpress the
        /// dock manager takes its look-and-feel settings from it.
        /// </summary>
        public BarAndDockingController Controller { get; set; }

        /// <summary>The form the panels dock to.</summary>
        public ContainerControl Form { get; set; }

        internal bool Initializing
        {
            get { return initializing; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            foreach (AutoHideContainer container in AutoHideContainers)
                container.Manager = this;
            foreach (DockPanel panel in HiddenPanels)
            {
                panel.Manager = this;
                panel.SetHidden();
            }
            foreach (DockPanel panel in RootPanels)
            {
                panel.Manager = this;
                panel.ApplyTree();
            }
            foreach (AutoHideContainer container in AutoHideContainers)
            {
                foreach (DockPanel panel in new List<DockPanel>(container.PanelsInside()))
                    panel.Apply();
                container.UpdateLayout();
            }
        }

        /// <summary>The auto-hide container on a side of the form, made when first needed.</summary>
        internal AutoHideContainer GetAutoHideContainer(DockingStyle side, DockPanel panel)
        {
            AutoHideContainer own = panel.Parent as AutoHideContainer;
            if (own != null && (own.Side == null || own.Side == side))
                return own;
            foreach (AutoHideContainer container in AutoHideContainers)
            {
                if (container.Side == side)
                    return container;
            }
            AutoHideContainer made = new AutoHideContainer { Manager = this };
            int index = DockIndex();
            AutoHideContainers.Add(made);
            Form.Controls.Add(made);
            Form.Controls.SetChildIndex(made, index);
            return made;
        }

        /// <summary>Where a control docked to the form goes: inside the auto-hide strips.</summary>
        internal int DockIndex()
        {
            int index = Form.Controls.Count;
            foreach (AutoHideContainer container in AutoHideContainers)
            {
                if (container.Parent == Form)
                    index = Math.Min(index, Form.Controls.GetChildIndex(container));
            }
            return index;
        }
    }

    /// <summary>Fills a dock panel with the controls it carries.</summary>
    public class ControlContainer : Control
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// A panel docked to a side of its form or parent panel, or floating in its own small form,
    /// or auto-hidden: collapsed to a tab on a strip at the form's edge that opens it on click.
    /// A caption bar carries its text, the pin (auto-hide) and close buttons.
    /// </summary>
    public class DockPanel : Control
    {
        private const int CaptionHeight = 20;
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockManager manager;
        private Control home;
        private int homeIndex = -1;
        private Form floatForm;
        private bool container;
        private bool sized;
        private int captionHeight;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; Apply(); }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value)
                    return;
                visibility = value;
                Apply();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
            }
        }

        public Guid ID { get; set; }

        public Size OriginalSize { get; set; }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        public TabsPosition TabsPosition { get; set; }

        public Point FloatLocation { get; set; }

        public Size FloatSize { get; set; }

        public bool FloatVertical { get; set; }

        public DockPanelOptions Options { get; private set; }

        public event VisibilityChangedEventHandler VisibilityChanged;

        public event DockPanelCancelEventHandler Expanding;

        public event DockPanelEventHandler Expanded;

        /// <summary>Shows a hidden panel; opens an auto-hidden one.</summary>
        public new void Show()
        {
            if (visibility == DockVisibility.AutoHide)
                Expand();
            else
                Visibility = DockVisibility.Visible;
        }

        /// <summary>Closes an opened auto-hidden panel at once; hides any other.</summary>
        public void HideImmediately()
        {
            AutoHideContainer host = Parent as AutoHideContainer;
            if (visibility != DockVisibility.AutoHide)
                Visibility = DockVisibility.Hidden;
            else if (host != null)
                host.Collapse();
        }

        internal DockManager Manager
        {
            get
            {
                if (manager == null && Parent is DockPanel)
                    manager = ((DockPanel)Parent).Manager;
                if (manager == null && Parent is AutoHideContainer)
                    manager = ((AutoHideContainer)Parent).Manager;
                return manager;
            }
            set { manager = value; }
        }

        /// <summary>Height (top or bottom strip) or width (side strip) of the opened auto-hidden panel.</summary>
        internal int AutoHideExtent { get; private set; }

        internal void Expand()
        {
            AutoHideContainer host = Parent as AutoHideContainer;
            if (host == null)
                return;
            DockPanelCancelEventArgs e = new DockPanelCancelEventArgs();
            Expanding?.Invoke(this, e);
            if (e.Cancel)
                return;
            host.Expand(this);
            Expanded?.Invoke(this, new DockPanelEventArgs());
        }

        internal void SetHidden()
        {
            visibility = DockVisibility.Hidden;
            Apply();
        }

        /// <summary>Places this panel and the panels inside it (first placement, at EndInit).</summary>
        internal void ApplyTree()
        {
            List<DockPanel> children = new List<DockPanel>();
            foreach (Control control in Controls)
            {
                if (control is DockPanel)
                    children.Add((DockPanel)control);
            }
            container = children.Count > 0;
            Apply();
            foreach (DockPanel child in children)
                child.ApplyTree();
        }

        /// <summary>Puts the panel where its Dock and Visibility say.</summary>
        internal void Apply()
        {
            DockManager m = Manager;
            if (m == null || m.Initializing)
                return;
            if (!sized && !OriginalSize.IsEmpty)
            {
                sized = true;
                if (dock == DockingStyle.Left || dock == DockingStyle.Right)
                    Width = OriginalSize.Width;
                else if (dock == DockingStyle.Top || dock == DockingStyle.Bottom)
                    Height = OriginalSize.Height;
            }
            if (visibility == DockVisibility.AutoHide)
            {
                DockingStyle side = RootSide();
                AutoHideContainer target = m.GetAutoHideContainer(side, this);
                if (!target.Holds(this))
                {
                    Leave();
                    if (AutoHideExtent < 50)
                    {
                        int original = side == DockingStyle.Left || side == DockingStyle.Right ? OriginalSize.Width : OriginalSize.Height;
                        AutoHideExtent = original > 50 ? original : 200;
                    }
                    target.AddPanel(this, side);
                }
            }
            else if (visibility == DockVisibility.Visible && dock == DockingStyle.Float)
            {
                ShowFloating(m);
            }
            else if (visibility == DockVisibility.Visible)
            {
                ReturnHome(m);
                base.Dock = ToDockStyle(dock);
                if (dock == DockingStyle.Fill)
                    BringToFront();
                Visible = true;
            }
            else if (floatForm != null && Parent == floatForm)
            {
                floatForm.Hide();
            }
            else
            {
                ReturnHome(m);
                Visible = false;
            }
            DockPanel parentPanel = (home ?? Parent) as DockPanel;
            if (parentPanel != null)
                parentPanel.UpdateContainer();
            captionHeight = !container && Parent != null && Parent != floatForm ? CaptionHeight : 0;
            PerformLayout();
            Invalidate();
        }

        /// <summary>The area under the caption bar, where the carried controls go.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, captionHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - captionHeight)); }
        }

        private static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                default: return DockStyle.None;
            }
        }

        /// <summary>The side of the form the outermost panel around this one docks to.</summary>
        private DockingStyle RootSide()
        {
            DockPanel root = this;
            while ((root.home ?? root.Parent) is DockPanel)
                root = (DockPanel)(root.home ?? root.Parent);
            DockingStyle side = root.dock;
            return side == DockingStyle.Fill || side == DockingStyle.Float ? DockingStyle.Bottom : side;
        }

        /// <summary>Takes the panel out of an auto-hide strip or floating form, or out of its home (remembered).</summary>
        private void Leave()
        {
            if (Parent is AutoHideContainer)
            {
                ((AutoHideContainer)Parent).RemovePanel(this);
            }
            else if (Parent != null && Parent == floatForm)
            {
                floatForm.Controls.Remove(this);
                floatForm.Hide();
            }
            else if (Parent != null)
            {
                home = Parent;
                homeIndex = Parent.Controls.GetChildIndex(this);
                if (Visible)
                    AutoHideExtent = RootSide() == DockingStyle.Left || RootSide() == DockingStyle.Right ? Width : Height;
                Parent.Controls.Remove(this);
            }
        }

        private void ReturnHome(DockManager m)
        {
            if (Parent != null && !(Parent is AutoHideContainer) && Parent != floatForm)
            {
                home = Parent;
                return;
            }
            Leave();
            Control target = home ?? m.Form;
            if (target == null)
                return;
            int index = home != null && homeIndex >= 0 ? homeIndex : target == m.Form ? m.DockIndex() : target.Controls.Count;
            target.Controls.Add(this);
            target.Controls.SetChildIndex(this, Math.Min(index, target.Controls.Count - 1));
            home = target;
            foreach (Control sibling in target.Controls)
            {
                if (sibling is DockPanel && ((DockPanel)sibling).dock == DockingStyle.Fill)
                {
                    sibling.BringToFront();
                    break;
                }
            }
        }

        private void ShowFloating(DockManager m)
        {
            if (floatForm == null)
            {
                floatForm = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Text = Text };
                floatForm.FormClosing += delegate (object sender, FormClosingEventArgs e)
                {
                    if (e.CloseReason != CloseReason.UserClosing)
                        return;
                    e.Cancel = true;
                    Visibility = DockVisibility.Hidden;
                };
            }
            if (Parent != floatForm)
            {
                Leave();
                base.Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Size size = FloatSize.IsEmpty ? Size : FloatSize;
                size = new Size(Math.Min(Math.Max(size.Width, MinimumSize.Width), area.Width), Math.Min(Math.Max(size.Height, MinimumSize.Height), area.Height - 30));
                floatForm.ClientSize = size;
                floatForm.Location = new Point(Math.Max(area.Left, Math.Min(FloatLocation.X, area.Right - floatForm.Width)), Math.Max(area.Top, Math.Min(FloatLocation.Y, area.Bottom - floatForm.Height)));
            }
            Visible = true;
            Form owner = m.Form as Form;
            if (floatForm.Owner == null && owner != null)
                floatForm.Owner = owner;
            floatForm.Show();
            floatForm.Activate();
        }

        /// <summary>
        /// A panel holding other panels shows only while one of them is docked in it; a single
        /// one left fills it.
        /// </summary>
        private void UpdateContainer()
        {
            List<DockPanel> docked = new List<DockPanel>();
            foreach (Control control in Controls)
            {
                DockPanel child = control as DockPanel;
                if (child != null && child.visibility == DockVisibility.Visible && child.dock != DockingStyle.Float)
                    docked.Add(child);
            }
            foreach (DockPanel child in docked)
                ((Control)child).Dock = docked.Count == 1 ? DockStyle.Fill : ToDockStyle(child.dock);
            Visible = docked.Count > 0 && visibility == DockVisibility.Visible;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (floatForm != null)
                floatForm.Text = Text;
            if (Parent != null)
                Parent.Invalidate(true);
            Invalidate();
        }

        private Rectangle CloseBox
        {
            get { return new Rectangle(Width - 19, 2, 16, 16); }
        }

        private Rectangle PinBox
        {
            get { return new Rectangle(Width - 37, 2, 16, 16); }
        }

        /// <summary>
        /// Draws a flat caption with simple line glyphs for the close and pin buttons, where
        /// DevExpress paints its panels with its skins.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (captionHeight == 0)
                return;
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, CaptionHeight);
            TextRenderer.DrawText(g, Text, Font, new Rectangle(4, 0, Width - 44, CaptionHeight), SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            Rectangle close = CloseBox;
            g.DrawLine(SystemPens.ControlText, close.Left + 4, close.Top + 4, close.Right - 4, close.Bottom - 4);
            g.DrawLine(SystemPens.ControlText, close.Left + 4, close.Bottom - 4, close.Right - 4, close.Top + 4);
            if (Options.ShowAutoHideButton)
            {
                Rectangle pin = PinBox;
                if (visibility == DockVisibility.AutoHide)
                {
                    g.DrawRectangle(SystemPens.ControlText, pin.Left + 6, pin.Top + 5, 7, 5);
                    g.DrawLine(SystemPens.ControlText, pin.Left + 2, pin.Top + 8, pin.Left + 6, pin.Top + 8);
                }
                else
                {
                    g.DrawRectangle(SystemPens.ControlText, pin.Left + 5, pin.Top + 3, 5, 7);
                    g.DrawLine(SystemPens.ControlText, pin.Left + 3, pin.Top + 10, pin.Right - 4, pin.Top + 10);
                    g.DrawLine(SystemPens.ControlText, pin.Left + 8, pin.Top + 10, pin.Left + 8, pin.Bottom - 2);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (captionHeight == 0)
                return;
            if (CloseBox.Contains(e.Location))
                Visibility = DockVisibility.Hidden;
            else if (Options.ShowAutoHideButton && PinBox.Contains(e.Location))
                Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
        }
    }

    /// <summary>
    /// A strip at a side of the form with a tab for each auto-hidden panel there. A click on a
    /// tab opens its panel beside the strip; another click closes it.
    /// </summary>
    public class AutoHideContainer : Control
    {
        private const int StripSize = 24;
        private readonly FlowLayoutPanel strip;
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private DockPanel expanded;

        public AutoHideContainer()
        {
            strip = new FlowLayoutPanel { WrapContents = false, Margin = new Padding(0) };
            Controls.Add(strip);
        }

        internal DockManager Manager { get; set; }

        internal DockingStyle? Side { get; private set; }

        internal bool Holds(DockPanel panel)
        {
            return panels.Contains(panel);
        }

        internal IEnumerable<DockPanel> PanelsInside()
        {
            foreach (Control control in Controls)
            {
                if (control is DockPanel)
                    yield return (DockPanel)control;
            }
        }

        internal void AddPanel(DockPanel panel, DockingStyle side)
        {
            Side = side;
            panels.Add(panel);
            if (panel.Parent != this)
                Controls.Add(panel);
            panel.Visible = false;
            ((Control)panel).Dock = DockStyle.Fill;
            panel.BringToFront();
            strip.Controls.Add(new StripTab(this, panel));
            UpdateLayout();
        }

        internal void RemovePanel(DockPanel panel)
        {
            panels.Remove(panel);
            foreach (Control tab in strip.Controls)
            {
                if (((StripTab)tab).Panel == panel)
                {
                    tab.Dispose();
                    break;
                }
            }
            Controls.Remove(panel);
            if (expanded == panel)
                expanded = null;
            UpdateLayout();
        }

        internal void Expand(DockPanel panel)
        {
            expanded = panel;
            foreach (DockPanel other in panels)
                other.Visible = other == panel;
            UpdateLayout();
        }

        internal void Collapse()
        {
            expanded = null;
            foreach (DockPanel panel in panels)
                panel.Visible = false;
            UpdateLayout();
        }

        internal void Toggle(DockPanel panel)
        {
            if (expanded == panel)
                Collapse();
            else
                panel.Expand();
        }

        internal bool IsExpanded(DockPanel panel)
        {
            return expanded == panel;
        }

        internal bool Vertical
        {
            get { return Side == DockingStyle.Left || Side == DockingStyle.Right; }
        }

        internal void UpdateLayout()
        {
            Visible = panels.Count > 0;
            if (Side == null)
                return;
            DockStyle edge = Side == DockingStyle.Top ? DockStyle.Top : Side == DockingStyle.Left ? DockStyle.Left : Side == DockingStyle.Right ? DockStyle.Right : DockStyle.Bottom;
            Dock = edge;
            strip.Dock = edge;
            strip.FlowDirection = Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            strip.Size = new Size(StripSize, StripSize);
            int thickness = StripSize + (expanded != null ? expanded.AutoHideExtent : 0);
            if (Vertical)
                Width = thickness;
            else
                Height = thickness;
            strip.Invalidate(true);
        }
    }

    /// <summary>The tab of an auto-hidden panel, its text turned along a side strip.</summary>
    internal class StripTab : Control
    {
        private readonly AutoHideContainer owner;

        internal StripTab(AutoHideContainer owner, DockPanel panel)
        {
            this.owner = owner;
            Panel = panel;
            Margin = new Padding(2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            panel.TextChanged += OnPanelTextChanged;
            OnPanelTextChanged(this, EventArgs.Empty);
        }

        internal DockPanel Panel { get; private set; }

        private void OnPanelTextChanged(object sender, EventArgs e)
        {
            int length = TextRenderer.MeasureText(Panel.Text ?? string.Empty, Font).Width + 16;
            Size = owner.Vertical ? new Size(20, length) : new Size(length, 20);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Panel.TextChanged -= OnPanelTextChanged;
            base.Dispose(disposing);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            owner.Toggle(Panel);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush back = new SolidBrush(owner.IsExpanded(Panel) ? BarViews.DownColor : SystemColors.ControlLight))
                g.FillRectangle(back, ClientRectangle);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush text = new SolidBrush(ForeColor))
            {
                if (owner.Vertical)
                {
                    g.TranslateTransform(Width, 0);
                    g.RotateTransform(90);
                    g.DrawString(Panel.Text, Font, text, new RectangleF(0, 0, Height, Width), format);
                    g.ResetTransform();
                }
                else
                {
                    g.DrawString(Panel.Text, Font, text, ClientRectangle, format);
                }
            }
        }
    }
}
