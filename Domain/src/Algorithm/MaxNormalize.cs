using System;
using System.Linq;

namespace Domain.Algorithm
{
    /// <summary>
    /// Scales the points so the largest absolute value becomes 1; an all-zero series stays as it
    /// is.
    /// </summary>
    public class MaxNormalize : INormalize
    {
        public double[] DoNormalize(double[] data)
        {
            double max = data.Length == 0 ? 0 : data.Max(x => Math.Abs(x));
            return max == 0 ? data.ToArray() : data.Select(x => x / max).ToArray();
        }
    }
}
