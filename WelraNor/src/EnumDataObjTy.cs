/*
 * Selects which spectrum data set is shown: raw, dark or dark-subtracted.
 */
namespace WelraNor
{
    /// <summary>
    /// 要显示数据类型（原始＋暗）
    /// </summary>
    public enum EnumDataObjTy
    {
        Raw = 0,
        Dark = 1,
        DarkSubtracted = 2
    }
}
