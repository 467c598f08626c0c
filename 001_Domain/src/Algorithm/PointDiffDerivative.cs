namespace Domain.Algorithm
{
    /// <summary>
    /// Forward difference per pixel, d[i] = x[i+1] - x[i]; the last point repeats the one before.
    /// </summary>
    public class PointDiffDerivative : IDerivative
    {
        public double[] DoDerivative(double[] data)
        {
            var result = new double[data.Length];
            for (int i = 0; i < data.Length - 1; i++)
            {
                result[i] = data[i + 1] - data[i];
            }
            if (data.Length > 1)
            {
                result[data.Length - 1] = result[data.Length - 2];
            }
            return result;
        }
    }
}
