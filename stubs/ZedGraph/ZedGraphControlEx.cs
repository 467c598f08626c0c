// Stand-in for the maker's modified ZedGraph control (not served): the members the program calls
// that ZedGraph 5.2.1 lacks, on a control derived from the served ZedGraphControl, which does the
// drawing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    /// <summary>
    /// Language of the chart's context-menu texts.
    /// </summary>
    public enum LanguageType
    {
        en = 0,
        zh = 1,
        SimpleChinese = 2
    }

    public class ZedGraphControlEx : ZedGraphControl
    {
        public delegate void ToolStripMenuItemMouseEventHandler(ToolStripMenuItem sender, EventArgs e);

        /// <summary>
        /// Raised when any item of the chart's context menu is clicked.
        /// </summary>
        public event ToolStripMenuItemMouseEventHandler ToolStripMenuIteClick;

        private bool _isAutoSymbolShow;
        private bool _isOneCurveShowSymbol;
        private Point _mousePt = new Point(-1, -1);

        public ZedGraphControlEx()
        {
            base.GraphPane = new GraphPaneEx(base.GraphPane);
            ContextMenuBuilder += BuildContextMenu;
            // Runs after the package's own Opening handler, which has called BuildContextMenu.
            ContextMenuStrip.Opening += (s, e) => e.Cancel |= X_Axis_IsMouseIn || Y_Axis_IsMouseIn;
        }

        public new GraphPaneEx GraphPane
        {
            get { return (GraphPaneEx)base.GraphPane; }
        }

        public LanguageType SysLanuage { get; set; } = LanguageType.SimpleChinese;

        /// <summary>
        /// Curve symbols on: the context menu's "IsShowShare" item toggles it.
        /// </summary>
        public bool IsLineShowShare { get; set; }

        public Color[] CurveColorList { get; set; }

        public object DataSource { get; set; }

        public string Title
        {
            get { return GraphPane.Title.Text; }
            set
            {
                GraphPane.Title.Text = value;
                GraphPane.Title.IsVisible = !string.IsNullOrEmpty(value);
            }
        }

        public string X_Axis_Title
        {
            get { return GraphPane.XAxis.Title.Text; }
            set { GraphPane.XAxis.Title.Text = value; }
        }

        public string Y_Axis_Title
        {
            get { return GraphPane.YAxis.Title.Text; }
            set { GraphPane.YAxis.Title.Text = value; }
        }

        public Color BackColor_ChartRegionIn
        {
            get { return GraphPane.Chart.Fill.Color; }
            set { GraphPane.Chart.Fill = new Fill(value); }
        }

        public Color BackColor_ChartRegionOut
        {
            get { return GraphPane.Fill.Color; }
            set { GraphPane.Fill = new Fill(value); }
        }

        /// <summary>
        /// Shows the symbols of every curve (of a lone curve only with IsOneCurveShowSymbol);
        /// off, only curves added with a symbol type other than Default show theirs.
        /// </summary>
        public bool IsAutoSymbolShow
        {
            get { return _isAutoSymbolShow; }
            set { _isAutoSymbolShow = value; ApplySymbols(); }
        }

        public bool IsOneCurveShowSymbol
        {
            get { return _isOneCurveShowSymbol; }
            set { _isOneCurveShowSymbol = value; ApplySymbols(); }
        }

        /// <summary>
        /// The mouse was last below the chart area, over the X axis.
        /// </summary>
        public bool X_Axis_IsMouseIn
        {
            get
            {
                GraphPane pane = MasterPane.FindPane(_mousePt);
                if (pane == null) return false;
                RectangleF chart = pane.Chart.Rect;
                return _mousePt.X >= chart.Left && _mousePt.X <= chart.Right && _mousePt.Y > chart.Bottom;
            }
        }

        /// <summary>
        /// The mouse was last left of the chart area, over the Y axis.
        /// </summary>
        public bool Y_Axis_IsMouseIn
        {
            get
            {
                GraphPane pane = MasterPane.FindPane(_mousePt);
                if (pane == null) return false;
                RectangleF chart = pane.Chart.Rect;
                return _mousePt.Y >= chart.Top && _mousePt.Y <= chart.Bottom && _mousePt.X < chart.Left;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _mousePt = e.Location;
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _mousePt = e.Location;
            base.OnMouseDown(e);
        }

        private void ApplySymbols()
        {
            bool auto = _isAutoSymbolShow && (GraphPane.CurveList.Count > 1 || _isOneCurveShowSymbol);
            foreach (CurveItem curve in GraphPane.CurveList)
            {
                LineItem line = curve as LineItem;
                if (line != null)
                {
                    line.Symbol.IsVisible = auto || line.Symbol.Type != SymbolType.Default;
                }
            }
        }

        /// <summary>
        /// Names the package's menu items in SysLanuage, adds the curve-symbol switch, and hands
        /// every click on to ToolStripMenuIteClick. Over an axis the menu does not open, so only the
        /// program's own axis menu opens there.
        /// </summary>
        private void BuildContextMenu(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ContextMenuObjectState objState)
        {
            _mousePt = mousePt;
            if (X_Axis_IsMouseIn || Y_Axis_IsMouseIn)
            {
                return;
            }
            ToolStripMenuItem shapeItem = new ToolStripMenuItem();
            shapeItem.Tag = "IsShowShare";
            shapeItem.Checked = IsLineShowShare;
            shapeItem.Click += (s, e) => IsLineShowShare = !IsLineShowShare;
            menuStrip.Items.Add(shapeItem);
            foreach (ToolStripItem item in menuStrip.Items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null) continue;
                string text = MenuText(menuItem.Tag as string);
                if (text != null) menuItem.Text = text;
                menuItem.Click += (s, e) => ToolStripMenuIteClick?.Invoke(menuItem, e);
            }
        }

        private string MenuText(string tag)
        {
            bool en = SysLanuage == LanguageType.en;
            switch (tag)
            {
                case "copy": return en ? "Copy" : "复制";
                case "save_as": return en ? "Save Image As..." : "图片另存为...";
                case "page_setup": return en ? "Page Setup..." : "页面设置...";
                case "print": return en ? "Print..." : "打印...";
                case "show_val": return en ? "Show Point Values" : "显示点值";
                case "unzoom": return en ? "Un-Zoom" : "撤销缩放";
                case "undo_all": return en ? "Undo All Zoom/Pan" : "撤销全部缩放/平移";
                case "set_default": return en ? "Set Scale to Default" : "恢复默认比例";
                case "IsShowShare": return en ? "Show Curve Symbols" : "显示曲线标记";
            }
            return null;
        }
    }
}
