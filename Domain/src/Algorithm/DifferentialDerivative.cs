namespace Domain.Algorithm
{
    /// <summary>
    /// Central difference per pixel, (x[i+1] - x[i-1]) / 2; the end points take the one-sided
    /// difference.
    /// </summary>
    public class DifferentialDerivative : IDerivative
    {
        public double[] DoDerivative(double[] data)
        {
            int n = data.Length;
            var result = new double[n];
            if (n < 2)
            {
                return result;
            }
            for (int i = 1; i < n - 1; i++)
            {
                result[i] = (data[i + 1] - data[i - 1]) / 2;
            }
            result[0] = data[1] - data[0];
            result[n - 1] = data[n - 1] - data[n - 2];
            return result;
        }
    }
}
