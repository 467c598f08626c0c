namespace WelraNor
{
    /// <summary>
    /// 图中最多显示的曲线数，值即条数（其他条数由整数直接转换）
    /// </summary>
    public enum EnumShowCurveMaxCount
    {
        one = 1,
        two = 2,
        three = 3,
        Twenty = 20
    }
}
