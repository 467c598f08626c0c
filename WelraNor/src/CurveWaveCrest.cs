using System.Collections.Generic;
using System.Drawing;

namespace WelraNor
{
    /// <summary>
    /// 一条曲线的寻峰结果
    /// </summary>
    public class CurveWaveCrest
    {
        public string CurveTitle { get; set; }

        public string X_AxisTitle { get; set; }

        public string Y_AxisTitle { get; set; }

        public Color CurveLineColor { get; set; }

        public List<Row_WaveCrest> CurveWaveCrestList { get; set; } = new List<Row_WaveCrest>();
    }

    /// <summary>
    /// 寻峰结果表的一行：一个波峰。WaveCrestId 在一次寻峰的所有曲线中唯一
    /// </summary>
    public class Row_WaveCrest
    {
        public int WaveCrestId { get; set; }

        /// <summary>
        /// 1 在图上显示标注，0 不显示
        /// </summary>
        public int IsShowLabel { get; set; } = 1;

        public double X_Axis { get; set; }

        public double Y_Axis { get; set; }
    }
}
