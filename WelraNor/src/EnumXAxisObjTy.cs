/*
 * Selects the X-axis unit for spectrum plots: wave number or pixel index.
 */
namespace WelraNor
{
    /// <summary>
    /// X轴显示类型（波数＋像素）
    /// </summary>
    public enum EnumXAxisObjTy
    {
        WaveNumber = 0,
        PixelNumber = 1
    }
}
