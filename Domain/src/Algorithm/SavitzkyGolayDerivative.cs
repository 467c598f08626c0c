namespace Domain.Algorithm
{
    /// <summary>
    /// Five-point quadratic Savitzky-Golay first derivative per pixel; the two points at each end,
    /// where the window does not fit, take the central difference.
    /// </summary>
    public class SavitzkyGolayDerivative : IDerivative
    {
        public double[] DoDerivative(double[] data)
        {
            int n = data.Length;
            var result = new DifferentialDerivative().DoDerivative(data);
            for (int i = 2; i < n - 2; i++)
            {
                result[i] = (-2 * data[i - 2] - data[i - 1] + data[i + 1] + 2 * data[i + 2]) / 10;
            }
            return result;
        }
    }
}
