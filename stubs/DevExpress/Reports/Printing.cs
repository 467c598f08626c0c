// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Imitates report printing types: alignment and image enums, a padding struct that carries its
    /// dpi, and a float point whose converter splits "x, y" at the culture's list separator or a
    /// comma.
    /// </summary>
    public enum TextAlignment { TopLeft, MiddleLeft, MiddleCenter, MiddleRight }

    public enum ImageSizeMode { Normal, StretchImage }

    public enum ImageAlignment { Default, MiddleCenter }

    /// <summary>Inner spacing of a report control, in units of 1/dpi inch.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>A location in report units; the resources give it as "x, y".</summary>
    [TypeConverter(typeof(PointFloatConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    public class PointFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            culture = culture ?? CultureInfo.InvariantCulture;
            string[] parts = text.Split(new[] { culture.TextInfo.ListSeparator[0], ',' }, StringSplitOptions.RemoveEmptyEntries);
            return new PointFloat(float.Parse(parts[0].Trim(), culture), float.Parse(parts[1].Trim(), culture));
        }
    }
}
