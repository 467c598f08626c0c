/*
 * Contract for a step that maps a data array to derivative values.
 */
namespace Domain.Algorithm
{
    public interface IDerivative
    {
        double[] DoDerivative(double[] data);
    }
}
