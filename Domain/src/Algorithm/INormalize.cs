/*
 * Contract for a step that returns normalized values for a data array.
 */
namespace Domain.Algorithm
{
    public interface INormalize
    {
        double[] DoNormalize(double[] data);
    }
}
