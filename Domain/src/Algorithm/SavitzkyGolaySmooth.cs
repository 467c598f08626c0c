using System;
using System.Linq;

namespace Domain.Algorithm
{
    /// <summary>
    /// Five-point quadratic Savitzky-Golay smoothing, run Iterator times; -1 repeats it until a
    /// pass changes the data by less than a fifth of what the first pass changed (at most 8).
    /// </summary>
    public class SavitzkyGolaySmooth : ISmooth
    {
        private const int MaxAutoPasses = 8;

        public int Iterator { get; set; } = -1;

        public double[] Smoothing(double[] data)
        {
            var result = data.ToArray();
            if (data.Length < 5)
            {
                return result;
            }
            int passes = Iterator > 0 ? Iterator : MaxAutoPasses;
            double firstChange = 0;
            for (int pass = 0; pass < passes; pass++)
            {
                var next = Pass(result);
                double change = 0;
                for (int i = 0; i < next.Length; i++)
                {
                    change += (next[i] - result[i]) * (next[i] - result[i]);
                }
                result = next;
                if (pass == 0)
                {
                    firstChange = change;
                }
                if (Iterator <= 0 && Math.Sqrt(change) <= 0.2 * Math.Sqrt(firstChange) && pass > 0)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The inner points take the centred weights; the two points at each end take the value
        /// of the same quadratic fitted to the five end points.
        /// </summary>
        private static double[] Pass(double[] d)
        {
            int n = d.Length;
            var r = new double[n];
            for (int i = 2; i < n - 2; i++)
            {
                r[i] = (-3 * d[i - 2] + 12 * d[i - 1] + 17 * d[i] + 12 * d[i + 1] - 3 * d[i + 2]) / 35;
            }
            r[0] = (31 * d[0] + 9 * d[1] - 3 * d[2] - 5 * d[3] + 3 * d[4]) / 35;
            r[1] = (9 * d[0] + 13 * d[1] + 12 * d[2] + 6 * d[3] - 5 * d[4]) / 35;
            r[n - 1] = (31 * d[n - 1] + 9 * d[n - 2] - 3 * d[n - 3] - 5 * d[n - 4] + 3 * d[n - 5]) / 35;
            r[n - 2] = (9 * d[n - 1] + 13 * d[n - 2] + 12 * d[n - 3] + 6 * d[n - 4] - 5 * d[n - 5]) / 35;
            return r;
        }
    }
}
