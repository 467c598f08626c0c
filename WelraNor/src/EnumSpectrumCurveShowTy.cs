/*
 * Selects how spectrum curves are drawn: unshifted or offset along the axes.
 */
namespace WelraNor
{
    /// <summary>
    /// 光谱曲线显示类型
    /// </summary>
    public enum EnumSpectrumCurveShowTy
    {
        RawShow = 0,
        YAxis_OffsetShow = 1,
        YAxis_WaveCrestMaxOffSetShow = 2,
        X_Y_Axis_OffsetShow = 3
    }
}
