/*
 * Describes a saved acquisition preset and converts ProbeMode values to and from display text.
 * Formater gives a Chinese label, or an English one only under the neutral "en" UI culture, and
 * uses an unknown label for any unlisted mode. Parser accepts either language and returns
 * ProbeMode.Unknown for anything else, so exported text reads back whatever culture wrote it.
 */
using LiteDB;
using System;
using System.Globalization;
using System.Threading;

namespace Domain.Model
{
    public class ProbeFunction
    {
        /// <summary>
        /// Each new instance gets a freshly generated LiteDB ObjectId string, so presets have
        /// distinct ids unless one is assigned explicitly.
        /// </summary>
        public string ProbeFunctionId { get; set; } = ObjectId.NewObjectId().ToString();
        public string Name { get; set; }

        public DateTime Modified { get; set; }

        public int IntegrationTime { get; set; }
        public int LaserPower { get; set; }

        public int AvgTime { get; set; }

        public ProbeMode ProbeMode { get; set; }

        public int TimeSpan { get; set; }

        public int KeepLaserLightOn { get; set; }

        public string Description { get; set; }

        public bool IsFactoryAdd { get; set; }

        public int Sort { get; set; }
    }

    internal static class ProbeModeMethods
    {
        /// <summary>
        /// The comparisons against value are bound at runtime because value is dynamic.
        /// ProbeMode.Unknown and any mode not listed fall through to the unknown label at the end.
        /// </summary>
        public static string Formater(dynamic value)
        {
            string str = "";
            if (value == ProbeMode.Quick)
            {
                str = "快速采集";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Fast Scan";
                }
                return str;
            }
            if (value == ProbeMode.Precision)
            {
                str = "精确采集";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Precise Scan";
                }
                return str;
            }
            if (value == ProbeMode.HighPrecision)
            {
                str = "高精采集";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "High Precision Scan";
                }
                return str;
            }

            str = "未知";
            if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
            {
                str = "Unknown";
            }
            return str;
        }

        /// <summary>
        /// Returns the enum boxed as dynamic and, unlike the Pretreat parser, never returns null.
        /// </summary>
        public static dynamic Parser(string value)
        {
            var pr = ProbeMode.Unknown;
            switch (value)
            {
                case "快速采集":
                case "Fast Scan":
                    pr = ProbeMode.Quick;
                    break;
                case "精确采集":
                case "Precise Scan":
                    pr = ProbeMode.Precision;
                    break;
                case "高精采集":
                case "High Precision Scan":
                    pr = ProbeMode.HighPrecision;
                    break;
                default:
                    pr = ProbeMode.Unknown;
                    break;
            }

            return pr;
        }
    }
}
