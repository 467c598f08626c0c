/*
 * Finds spectrum peaks through the static SpectraIdentification helper, keeps the ones inside the
 * wavenumber window as numbered rows, and draws each one as a red text-and-arrow object on z1's
 * GraphPane. Both the peak search and the later redraw go through AddWaveCrestLabel, so the labels
 * look the same either way. The redraw clears the pane's object list and adds back only the rows
 * marked for display.
 */
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace WelraNor
{
    public partial class FrmMainATR
    {
        #region 波峰标注

        /// <summary>
        /// 在一条曲线的前 len 个点上寻峰（与 Form1 的 Displsy_Find_Point 相同），把 X 在 0 到 3500
        /// 之间的波峰标到图上并加入 rowListWaveCrest。h 为跨曲线累计的波峰编号，Charts 为已寻峰的曲线数。
        /// newy 为上一条曲线的数据，不参与本条曲线的寻峰。
        /// </summary>
        private void Displsy_Find_Point(float[] newy, float[] originalydata, double[] finalxdata, int PeakThreshold, int len, int ChartIndex,
            ref List<Row_WaveCrest> rowListWaveCrest, ref int Charts, ref int h)
        {
            try
            {
                // This fills SpectraIdentification.keypoints, which the next line and the loop
                // both read, so this call must come first.
                SpectraIdentification.NewGenerateKeypointList_(originalydata, PeakThreshold, len);
                List<double> finalxnum_keypoints = SpectraIdentification.pixeltowavenum_x(finalxdata, SpectraIdentification.keypoints);
                for (int i = 0; i < SpectraIdentification.keypoints.Count; i++)
                {
                    // finalxnum_keypoints runs in parallel with keypoints, holding one wavenumber
                    // per keypoint index.
                    double wavenumb = finalxnum_keypoints[i];
                    if (wavenumb > 0 && wavenumb < 3500)
                    {
                        // The increment comes first, so if h was 5 this peak gets id 6 and
                        // numbering continues across curves.
                        h++;
                        Row_WaveCrest row = new Row_WaveCrest()
                        {
                            WaveCrestId = h,
                            X_Axis = wavenumb,
                            Y_Axis = originalydata[SpectraIdentification.keypoints[i]]
                        };
                        rowListWaveCrest.Add(row);
                        AddWaveCrestLabel(row);
                    }
                }
                // This is skipped if anything above throws; rows and labels already added stay in
                // place.
                Charts++;
            }
            catch
            {
            }
            // The axis update and refresh still run after a swallowed exception.
            z1.AxisChange();
            z1.Refresh();
        }

        /// <summary>
        /// 按寻峰结果窗口中用户的勾选重画波峰标注
        /// </summary>
        public void RefreshChartByUserChecked(List<CurveWaveCrest> p_CurveWaveCrestList)
        {
            // This removes every graph object on the pane, not only peak labels.
            z1.GraphPane.GraphObjList.Clear();
            foreach (CurveWaveCrest cw in p_CurveWaveCrestList)
            {
                foreach (Row_WaveCrest row in cw.CurveWaveCrestList)
                {
                    if (row.IsShowLabel == 1)
                    {
                        AddWaveCrestLabel(row);
                    }
                }
            }
            z1.Refresh();
        }

        /// <summary>
        /// 竖排的 "(x , y)" 文本和箭头，立在波峰上方
        /// </summary>
        private void AddWaveCrestLabel(Row_WaveCrest row)
        {
            // For example, X 1234.56 and Y 0.123456789 give "(1234.6 , 0.1234568)", anchored at
            // the peak point in axis coordinates.
            TextObj text = new TextObj("(" + row.X_Axis.ToString("f1") + " , " + row.Y_Axis.ToString("g7") + ")", row.X_Axis, row.Y_Axis,
                      CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
            text.ZOrder = ZOrder.A_InFront;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.Fill.IsVisible = false;
            text.FontSpec.Angle = 90;
            text.FontSpec.Size = 14;
            text.FontSpec.FontColor = Color.Red;
            z1.GraphPane.GraphObjList.Add(text);

            // The arrow's start and end are both the peak point.
            ArrowObj arr = new ArrowObj(Color.Red, 12, row.X_Axis, row.Y_Axis, row.X_Axis, row.Y_Axis);
            z1.GraphPane.GraphObjList.Add(arr);
        }

        #endregion
    }
}
