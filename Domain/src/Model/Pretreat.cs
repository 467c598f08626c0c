/*
 * Defines a protobuf-serializable preprocessing step and its text form "Index_Name_Param" for
 * export and import. Formater writes the method name in Chinese, or in English under the neutral
 * "en" UI culture, and Parser reads either language back into a step. Adder then inserts a parsed
 * step into a Stack<Pretreat> property so the stack stays ordered by Index. Formater and Parser
 * take and return dynamic values, so callers handle them without compile-time types.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Domain.Model
{
    /// <summary>
    /// Protobuf identifies these properties by member numbers 1 to 3 on the wire, so renumbering
    /// them makes earlier serialized steps read incorrectly.
    /// </summary>
    [ProtoContract]
    public class Pretreat
    {
        [ProtoMember(1)]
        public int Index { get; set; }
        [ProtoMember(2)]
        public PretreatMethod Method { get; set; }
        [ProtoMember(3)]
        public string Param { get; set; }
    }

    internal static class PretreatMethodExt
    {
        /// <summary>
        /// Null, or any value that is not a Pretreat, becomes an empty string, so a missing step
        /// exports as an empty cell.
        /// </summary>
        public static string Formater(dynamic value)
        {
            //主要给CSV导出用
            if (value == null)
            {
                return string.Empty;
            }

            var pertreat = value as Pretreat;
            if (pertreat == null)
            {
                return string.Empty;
            }

            // Example: Index 2, Smooth, Param "5" gives "2_平滑_5", or "2_Smooth_5" under the en
            // culture. Param must not contain an underscore, because Parser keeps only the third
            // field.
            var str = $"{pertreat.Index}_{PretreatMethodToStr(pertreat.Method)}_{pertreat.Param}";
            return str;
        }

        /// <summary>
        /// Returns null for empty input or for fewer than three underscore-separated parts.
        /// Otherwise int.Parse throws if the first part is not an integer.
        /// </summary>
        public static dynamic Parser(string value)
        {
            var ptre = new Pretreat();
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            // Parts after the third are dropped, so "1_Smooth_a_b" yields Param "a". An
            // unrecognized name becomes PretreatMethod.None rather than failing.
            var pts = value.Split('_');
            if (pts == null || pts.Count() < 3)
            {
                return null;
            }

            var index = int.Parse(pts[0]);
            var method = StrToPretreatMethod(pts[1]);
            var param = pts[2];

            ptre.Index = index;
            ptre.Param = param;
            ptre.Method = method;
            return ptre;
        }

        /// <summary>
        /// Reads the Stack&lt;Pretreat&gt; that prop holds on fieldVal. It does nothing when that
        /// stack is null or value is not a Pretreat.
        /// </summary>
        public static void Adder(dynamic fieldVal, PropertyInfo prop, dynamic value)
        {
            var stack = prop.GetValue(fieldVal, null) as Stack<Pretreat>;
            if (stack == null)
            {
                return;
            }

            var v = value as Pretreat;
            if (v == null)
            {
                return;
            }
            // Rebuilds the stack sorted ascending by Index, so the highest index ends on top.
            // Example: existing 1 and 3 plus a new 2 are pushed 1, 2, 3 and pop as 3, 2, 1. Equal
            // indexes keep their list order because OrderBy is stable.
            var list = stack.ToList();
            list.Add(v);
            var lis = list.OrderBy(x => x.Index).ToList();
            stack.Clear();
            foreach (var item in lis)
            {
                stack.Push(item);
            }
        }

        /// <summary>
        /// The English name is used only when the UI culture equals the neutral "en" culture. A
        /// specific culture such as en-US does not match, and None or any unlisted method yields an
        /// empty string.
        /// </summary>
        private static string PretreatMethodToStr(PretreatMethod value)
        {
            string str = String.Empty;
            if (value == PretreatMethod.BaselineCorrect)
            {
                str = "基线校正";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Baseline Correct";
                }
                return str;
            }
            if (value == PretreatMethod.Derivative)
            {
                str = "一阶导数";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "First Derivative";
                }
                return str;
            }
            if (value == PretreatMethod.SecondDerivative)
            {
                str = "二阶导数";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Second Derivative";
                }
                return str;
            }
            if (value == PretreatMethod.Normalize)
            {
                str = "归一";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Normalize";
                }
                return str;
            }
            if (value == PretreatMethod.Smooth)
            {
                str = "平滑";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Smooth";
                }
                return str;
            }
            if (value == PretreatMethod.ConstantArithmetic)
            {
                str = "常数运算";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Constant Arithmetic";
                }
                return str;
            }
            if (value == PretreatMethod.SpectrumArithmetic)
            {
                str = "谱图运算";
                if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
                {
                    str = "Spectrum Arithmetic";
                }
                return str;
            }

            return str;
        }

        /// <summary>
        /// Either language's name is accepted, so text written under any culture parses back.
        /// Anything else, including an empty string, maps to None.
        /// </summary>
        private static PretreatMethod StrToPretreatMethod(string value)
        {
            var method = PretreatMethod.None;
            switch (value)
            {
                case "基线校正":
                case "Baseline Correct":
                    method = PretreatMethod.BaselineCorrect;
                    break;
                case "一阶导数":
                case "First Derivative":
                    method = PretreatMethod.Derivative;
                    break;
                case "二阶导数":
                case "Second Derivative":
                    method = PretreatMethod.SecondDerivative;
                    break;
                case "归一":
                case "Normalize":
                    method = PretreatMethod.Normalize;
                    break;
                case "平滑":
                case "Smooth":
                    method = PretreatMethod.Smooth;
                    break;
                case "常数运算":
                case "Constant Arithmetic":
                    method = PretreatMethod.ConstantArithmetic;
                    break;
                case "谱图运算":
                case "Spectrum Arithmetic":
                    method = PretreatMethod.SpectrumArithmetic;
                    break;
                default:
                    method = PretreatMethod.None;
                    break;
            }

            return method;
        }
    }
}
