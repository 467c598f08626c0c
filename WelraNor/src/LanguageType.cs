namespace WelraNor
{
    /// <summary>
    /// 语言类型
    /// </summary>
    public enum LanguageType
    {
        //英语
        en = 0,

        //中文
        zh = 1
    }
}
