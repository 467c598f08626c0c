// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public enum AutoCompleteType { Default }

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

        /// <summary>Whether the text is acceptable while it is being typed: a numeric mask takes digits, a sign and a separator.</summary>
        internal bool AllowsPartial(string text)
        {
            if (MaskType != MaskType.Numeric || string.IsNullOrEmpty(text))
                return true;
            string sep = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return Regex.IsMatch(text, Decimals == 0 ? @"^-?\d*$" : @"^-?\d*(" + sep + @"\d*)?$");
        }

        /// <summary>Whether the finished text matches the mask.</summary>
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text))
                return IgnoreMaskBlank;
            decimal number;
            return MaskType != MaskType.Numeric || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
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
