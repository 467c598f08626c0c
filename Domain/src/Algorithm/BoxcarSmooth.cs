using System;

namespace Domain.Algorithm
{
    /// <summary>
    /// Moving average over WinSize points (odd, centred); at the ends the window shrinks to the
    /// points that exist.
    /// </summary>
    public class BoxcarSmooth : ISmooth
    {
        public int WinSize { get; set; } = 5;

        public double[] Smoothing(double[] data)
        {
            int half = Math.Max(WinSize, 1) / 2;
            var result = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                int from = Math.Max(0, i - half);
                int to = Math.Min(data.Length - 1, i + half);
                double sum = 0;
                for (int j = from; j <= to; j++)
                {
                    sum += data[j];
                }
                result[i] = sum / (to - from + 1);
            }
            return result;
        }
    }
}
