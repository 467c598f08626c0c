/*
 * Contract for a step that returns smoothed values for a data array.
 */
namespace Domain.Algorithm
{
    public interface ISmooth
    {
        double[] Smoothing(double[] data);
    }
}
