// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>What a text editor lets the user type.</summary>
    public class MaskProperties
    {
        public MaskProperties()
        {
            PlaceHolder = '_';
            SaveLiteral = true;
            ShowPlaceHolders = true;
            IgnoreMaskBlank = true;
            BeepOnError = false;
        }

        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>Whether the text is acceptable while it is being typed.</summary>
        internal bool AllowsPartial(string text)
        {
            if (string.IsNullOrEmpty(text))
                return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    string sep = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    string pattern = Decimals == 0 ? @"^-?\d*$" : @"^-?\d*(" + sep + @"\d*)?$";
                    return Regex.IsMatch(text, pattern);
                default:
                    return true;
            }
        }

        /// <summary>Whether the finished text matches the mask.</summary>
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text))
                return IgnoreMaskBlank;
            if ((MaskType == MaskType.RegEx || MaskType == MaskType.Regular) && !string.IsNullOrEmpty(EditMask))
                return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
            if (MaskType == MaskType.Numeric)
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d);
            return true;
        }

        /// <summary>Decimal places a numeric mask such as "n2", "f0", "d" or "0.00" allows; -1 when it does not say.</summary>
        internal int Decimals
        {
            get
            {
                string m = EditMask ?? string.Empty;
                Match fmt = Regex.Match(m, @"^[nNfFcCpP](\d+)$");
                if (fmt.Success)
                    return int.Parse(fmt.Groups[1].Value);
                if (Regex.IsMatch(m, @"^[dD]\d*$") || Regex.IsMatch(m, @"^[#0,]+$"))
                    return 0;
                int dot = m.IndexOf('.');
                if (dot >= 0 && Regex.IsMatch(m, @"^[#0,]*\.[#0]+$"))
                    return m.Length - dot - 1;
                return -1;
            }
        }
    }
}
