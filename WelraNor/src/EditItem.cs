namespace WelraNor
{
    /// <summary>
    /// 编辑器下拉列表的一项：Value 为值，Text 为显示文本
    /// </summary>
    public class EditItem
    {
        public string Value { get; set; }

        public string Text { get; set; }
    }
}
