using Domain.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Domain.Services
{
    /// <summary>
    /// Reads and writes the properties marked with ExportFieldAttribute as header text of the
    /// spectrum files; a scan mode and the pretreat steps go through their own text forms.
    /// </summary>
    public static class ExportFieldService
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static IEnumerable<ExportFieldAttribute> GetExportAttr(Type type)
        {
            return type.GetProperties()
                .Select(p => p.GetCustomAttribute<ExportFieldAttribute>())
                .Where(a => a != null)
                .ToList();
        }

        public static object ParseFieldValue(ExportFieldAttribute field, PropertyInfo prop, string value)
        {
            var type = prop.PropertyType;
            if (type == typeof(ProbeMode))
            {
                return ProbeModeMethods.Parser(value);
            }
            if (type == typeof(Stack<Pretreat>))
            {
                return PretreatMethodExt.Parser(value);
            }
            if (type == typeof(string))
            {
                return value;
            }
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            if (type == typeof(DateTime))
            {
                return DateTime.ParseExact(value, DateFormat, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A collection field takes each value in turn; a value that could not be parsed is left
        /// out.
        /// </summary>
        public static void SetFieldValue<T>(T obj, ExportFieldAttribute field, PropertyInfo prop, object value)
        {
            if (value == null)
            {
                return;
            }
            if (typeof(ICollection).IsAssignableFrom(prop.PropertyType))
            {
                PretreatMethodExt.Adder(obj, prop, value);
                return;
            }
            prop.SetValue(obj, value, null);
        }

        /// <summary>
        /// One text per value: a collection gives one per item, oldest first.
        /// </summary>
        public static IEnumerable<string> FormatFieldValue<T>(T obj, ExportFieldAttribute field)
        {
            var prop = typeof(T).GetProperty(field.Name);
            var value = prop.GetValue(obj, null);
            if (value is Stack<Pretreat> steps)
            {
                return steps.Reverse().Select(s => (string)PretreatMethodExt.Formater(s)).ToList();
            }
            if (value is ProbeMode)
            {
                return new[] { (string)ProbeModeMethods.Formater(value) };
            }
            if (value is DateTime time)
            {
                return new[] { time.ToString(DateFormat, CultureInfo.InvariantCulture) };
            }
            return new[] { Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty };
        }
    }
}
