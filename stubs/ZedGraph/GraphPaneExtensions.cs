// Stand-in for the maker's modified ZedGraph (not served): the AddCurve forms with an X and Y
// offset, handed on to the served ZedGraph 5.2.1.
using System.Drawing;

namespace ZedGraph
{
    public static class GraphPaneExtensions
    {
        /// <summary>
        /// Adds the curve shifted by xOffset and yOffset. SymbolType.Default draws a plain line;
        /// any other type shows that symbol at each point.
        /// </summary>
        public static LineItem AddCurve(this GraphPane pane, string label, double[] x, double[] y, Color color, SymbolType symbolType, double xOffset, double yOffset)
        {
            return pane.AddCurve(label, new PointPairList(x, y), color, symbolType, xOffset, yOffset);
        }

        public static LineItem AddCurve(this GraphPane pane, string label, IPointList points, Color color, SymbolType symbolType, double xOffset, double yOffset)
        {
            IPointList shifted = points;
            if (xOffset != 0 || yOffset != 0)
            {
                PointPairList list = new PointPairList();
                for (int i = 0; i < points.Count; i++)
                {
                    list.Add(points[i].X + xOffset, points[i].Y + yOffset);
                }
                shifted = list;
            }
            LineItem curve = pane.AddCurve(label, shifted, color, symbolType);
            curve.Symbol.IsVisible = symbolType != SymbolType.Default;
            return curve;
        }
    }
}
