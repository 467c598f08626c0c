/*
 * Holds the parts used to build a spectrum name: prefix, two separators, a date format and the
 * serial-number digit count. They default to empty strings and four digits.
 */
namespace Domain.Model
{
    /// <summary>
    /// 谱图名字生成规则
    /// </summary>
    public class SpectraNameRule
    {
        public string prefix { get; set; } = "";

        public string Split1 { get; set; } = "";

        public string prefixDtFormat { get; set; } = "";

        public string Split2 { get; set; } = "";
        /// <summary>
        /// 流水号位数
        /// </summary>
        public int serialnumberLength { get; set; } = 4;
    }
}
