// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center }

    public enum WordWrap { Default, NoWrap }

    public enum ToolTipIconType { None }

    /// <summary>Which of an appearance's values are taken over the control's own.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        /// <summary>The alignment as a ContentAlignment, near/top where unset.</summary>
        internal ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colours, font and text layout the designers set on a control part.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        /// <summary>The font to draw with: the given base font changed by the deltas.</summary>
        internal Font GetFont(Font baseFont)
        {
            Font f = baseFont;
            if (f == null || (FontSizeDelta == 0 && FontStyleDelta == FontStyle.Regular))
                return f;
            return new Font(f.FontFamily, f.Size + FontSizeDelta, f.Style | FontStyleDelta);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemVerticalAlignment { Default, Center }
}
