/*
 * Selects the data stage to present: none, baseline-corrected or algorithm-processed.
 */
namespace Domain.Model
{
    public enum PresentDataType
    {
        None,
        BaselineCorrect,
        AlgorithmProcessed
    }
}
