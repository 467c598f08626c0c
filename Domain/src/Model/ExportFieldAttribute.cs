using System;
using System.Globalization;
using System.Threading;

namespace Domain.Model
{
    /// <summary>
    /// Marks a property written to and read from the header of a spectrum file, under its Chinese
    /// or English title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExportFieldAttribute : Attribute
    {
        public string Name { get; set; }

        public string TitleCn { get; set; }

        public string TitleEn { get; set; }

        public bool Match(string title)
        {
            return title == TitleCn || title == TitleEn;
        }

        public string Title()
        {
            return Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en") ? TitleEn : TitleCn;
        }
    }
}
