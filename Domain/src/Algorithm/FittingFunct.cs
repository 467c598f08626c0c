/*
 * Removes a slowly varying background from a spectrum by repeatedly fitting a fifth-order
 * polynomial and clipping the points that rise above it, so peaks are pushed down until the fit
 * follows the floor. NewBaselineCorrectionInt2 maps the point indices onto [-1, 1], calls PolyFit
 * on each pass and PolyValue to evaluate the curve, and subtracts the final curve from the
 * untouched input. PolyFit solves the least-squares normal equations by Gauss-Jordan elimination
 * and can also be called on its own.
 */
using System;

namespace Algorithm
{
    /// <summary>
    /// Baseline fitting for Raman spectra.
    /// </summary>
    public static class FittingFunct
    {
        /// <summary>
        /// Degree of the baseline polynomial, so PolyFit solves a 6 by 6 system on every pass.
        /// </summary>
        private const int PolyOrder = 5;
        /// <summary>
        /// Upper bound on clip-and-refit passes, used when the clipped total never falls under the
        /// stop threshold.
        /// </summary>
        private const int MaxIterations = 100;

        /// <summary>
        /// Fits a polynomial baseline under the first <paramref name="length"/> points, cutting the
        /// points above the fit down to it on every pass, and returns those points less the
        /// baseline; the array keeps the input's size and the points past length are 0.
        /// </summary>
        public static double[] NewBaselineCorrectionInt2(double[] data, int length)
        {
            var result = new double[data.Length];
            length = Math.Min(length, data.Length);
            // Below seven points a degree-5 fit can do little more than interpolate, so the first
            // length points are copied unchanged and the rest stay 0.
            if (length < PolyOrder + 2)
            {
                Array.Copy(data, result, length);
                return result;
            }

            var x = new double[length];
            var work = new double[length];
            for (int i = 0; i < length; i++)
            {
                // Maps index 0 to -1 and index length-1 to 1; with length 7, index 3 maps to 0.
                // Keeping x in this range keeps the powers up to x^10 in the normal equations near
                // 1.
                x[i] = 2.0 * i / (length - 1) - 1.0;
                work[i] = data[i];
            }

            var baseline = new double[length];
            // Each pass fits work, which starts as the data and only ever moves down, so the curve
            // sinks below the peaks.
            for (int iteration = 0; iteration < MaxIterations; iteration++)
            {
                var coeff = PolyFit(x, work, PolyOrder);
                double change = 0;
                for (int i = 0; i < length; i++)
                {
                    baseline[i] = PolyValue(coeff, x[i]);
                    if (work[i] > baseline[i])
                    {
                        change += work[i] - baseline[i];
                        work[i] = baseline[i];
                    }
                }
                // Stops once the total clipped in this pass is at most 1e-9 per point, for example
                // 1e-6 over 1000 points; baseline then holds the fit from this last pass.
                if (change <= 1e-9 * length)
                {
                    break;
                }
            }

            for (int i = 0; i < length; i++)
            {
                // Subtracts from the original data, not from the clipped copy, so the peaks keep
                // their full height above the baseline.
                result[i] = data[i] - baseline[i];
            }
            return result;
        }

        private static double PolyValue(double[] coeff, double x)
        {
            double value = 0;
            // Horner's rule from the highest term down: coeff {1, 2, 3} at x = 2 gives (3*2 + 2)*2
            // + 1 = 17, which is 1 + 2x + 3x².
            for (int k = coeff.Length - 1; k >= 0; k--)
            {
                value = value * x + coeff[k];
            }
            return value;
        }

        /// <summary>
        /// Least-squares polynomial, constant term first, from the normal equations; x is scaled
        /// into [-1, 1] for the solve and the coefficients are given for x itself.
        /// </summary>
        public static double[] PolyFit(double[] x, double[] y, int order)
        {
            int n = order + 1;
            var a = new double[n, n + 1];
            // Powers of the scaled x up to 2*order, the largest exponent that a row-times-column
            // sum needs.
            var powers = new double[2 * n - 1];
            double scale = 1;
            // scale is the largest |x| but never less than 1, so values already inside [-1, 1] are
            // not rescaled.
            foreach (double v in x)
            {
                scale = Math.Max(scale, Math.Abs(v));
            }
            for (int i = 0; i < x.Length; i++)
            {
                double p = 1;
                for (int k = 0; k < powers.Length; k++)
                {
                    powers[k] = p;
                    p *= x[i] / scale;
                }
                for (int r = 0; r < n; r++)
                {
                    for (int c = 0; c < n; c++)
                    {
                        // Accumulates the sum of t^(r+c) for the matrix and the sum of t^r * y for
                        // the right-hand column, with t = x / scale; y must be at least as long as
                        // x.
                        a[r, c] += powers[r + c];
                    }
                    a[r, n] += powers[r] * y[i];
                }
            }

            for (int col = 0; col < n; col++)
            {
                // Partial pivoting swaps in the row with the largest entry in this column, which
                // limits rounding error.
                int pivot = col;
                for (int r = col + 1; r < n; r++)
                {
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                }
                for (int c = 0; c <= n; c++)
                {
                    var t = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = t;
                }
                for (int r = 0; r < n; r++)
                {
                    // Gauss-Jordan elimination clears the column in every other row, leaving a
                    // diagonal system; a zero pivot skips the column.
                    if (r == col || a[col, col] == 0) continue;
                    double f = a[r, col] / a[col, col];
                    for (int c = col; c <= n; c++)
                    {
                        a[r, c] -= f * a[col, c];
                    }
                }
            }

            var coeff = new double[n];
            for (int r = 0; r < n; r++)
            {
                // The solve gives b_r for t = x / scale, and y = sum b_r t^r = sum (b_r / scale^r)
                // x^r, so with scale 4 and b_1 = 8 the x coefficient is 2. A zero diagonal entry
                // yields 0.
                coeff[r] = a[r, r] == 0 ? 0 : a[r, n] / a[r, r] / Math.Pow(scale, r);
            }
            return coeff;
        }
    }
}
