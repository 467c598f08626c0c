// Stand-in for the maker's modified ZedGraph (not served): the legend members the program sets
// that ZedGraph 5.2.1 lacks, on a pane, legend and font derived from the served ones.
namespace ZedGraph
{
    public class GraphPaneEx : GraphPane
    {
        public GraphPaneEx(GraphPane rhs) : base(rhs)
        {
            _legend = new LegendEx(rhs.Legend);
        }

        public new LegendEx Legend
        {
            get { return (LegendEx)_legend; }
        }
    }

    public class LegendEx : Legend
    {
        public LegendEx(Legend rhs) : base(rhs)
        {
            FontSpec = new FontSpecEx(rhs.FontSpec);
        }

        /// <summary>
        /// All curve entries side by side in one row (the package's IsHStack).
        /// </summary>
        public bool IsCurveShowOneLine
        {
            get { return IsHStack; }
            set { IsHStack = value; }
        }

        public new FontSpecEx FontSpec
        {
            get { return (FontSpecEx)base.FontSpec; }
            set { base.FontSpec = value; }
        }
    }

    public class FontSpecEx : FontSpec
    {
        public FontSpecEx(FontSpec rhs) : base(rhs)
        {
        }

        /// <summary>
        /// Marks the font as the legend's; held as set.
        /// </summary>
        public bool IsLegend { get; set; }
    }
}
