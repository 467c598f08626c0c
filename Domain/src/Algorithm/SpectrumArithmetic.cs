/*
 * Performs element-wise arithmetic on intensity arrays, either with one scalar or with a second
 * array of equal length. Every method builds a new result array and leaves its inputs unchanged. A
 * null input yields null rather than an exception. The array-to-array overloads throw
 * ArgumentException when the lengths differ, and both divisions throw when a divisor is exactly
 * zero.
 */
using System;
using System.Linq;

namespace Domain.Algorithm
{
    public class SpectrumArithmetic
    {
        /// <summary>
        /// Shifts every value by arity; e.g. [1, 2] with arity 0.5 gives [1.5, 2.5].
        /// </summary>
        public double[] Add(double[] data, double arity)
        {
            if (data == null)
            {
                return null;
            }
            // Copies the input so the additions below do not alter the caller's array.
            var result = data.ToArray();
            for (int i = 0; i < data.Length; i++)
            {
                result[i] += arity;
            }

            return result;
        }

        /// <summary>
        /// Scales each value; e.g. [2, -4] with scale 0.5 gives [1, -2].
        /// </summary>
        public double[] Multiple(double[] data, double scale)
        {
            if (data == null)
            {
                return null;
            }

            var result = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = data[i] * scale;
            }

            return result;
        }

        public double[] Divide(double[] data, double divisor)
        {
            // Null data returns null before the divisor is checked, so a null array with divisor 0
            // does not throw.
            if (data == null)
            {
                return null;
            }
            // Only an exact zero is rejected; a very small nonzero divisor still divides and can
            // overflow to infinity.
            if (divisor == 0)
            {
                throw new ArgumentException("Divisor can not be 0!");
            }
            var result = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = data[i] / divisor;
            }

            return result;
        }

        /// <summary>
        /// Sums matching positions; e.g. [1, 2] plus [3, 4] gives [4, 6].
        /// </summary>
        public double[] Add(double[] left, double[] right)
        {
            // Either side being null yields null, and this is checked before the lengths, so no
            // exception is raised.
            if (left == null || right == null)
            {
                return null;
            }
            if (left.Length != right.Length)
            {
                throw new ArgumentException("Left length not equal to right length!");
            }
            var result = new double[left.Length];
            for (int i = 0; i < left.Length; i++)
            {
                result[i] = left[i] + right[i];
            }
            return result;
        }

        /// <summary>
        /// Subtracts right from left at each position; e.g. [5, 5] minus [1, 2] gives [4, 3].
        /// </summary>
        public double[] Minus(double[] left, double[] right)
        {
            if (left == null || right == null)
            {
                return null;
            }
            if (left.Length != right.Length)
            {
                throw new ArgumentException("Left length not equal to right length!");
            }
            var result = new double[left.Length];
            for (int i = 0; i < left.Length; i++)
            {
                result[i] = left[i] - right[i];
            }
            return result;
        }

        /// <summary>
        /// Multiplies matching positions; e.g. [2, 3] times [4, 5] gives [8, 15].
        /// </summary>
        public double[] Multiple(double[] left, double[] right)
        {
            if (left == null || right == null)
            {
                return null;
            }
            if (left.Length != right.Length)
            {
                throw new ArgumentException("Left length not equal to right length!");
            }
            var result = new double[left.Length];
            for (int i = 0; i < left.Length; i++)
            {
                result[i] = left[i] * right[i];
            }
            return result;
        }

        /// <summary>
        /// Divides position by position; e.g. [6, 9] over [2, 3] gives [3, 3].
        /// </summary>
        public double[] Divide(double[] left, double[] right)
        {
            if (left == null || right == null)
            {
                return null;
            }
            if (left.Length != right.Length)
            {
                throw new ArgumentException("Left length not equal to right length!");
            }
            var result = new double[left.Length];
            for (int i = 0; i < left.Length; i++)
            {
                // Checked for each element, so a zero anywhere in right aborts the whole call and
                // no partial result is returned.
                if (right[i] == 0)
                {
                    throw new ArgumentException("Divisor can not be 0!");
                }
                result[i] = left[i] / right[i];
            }
            return result;
        }
    }
}
