/*
 * Enumerates pretreatment steps, from baseline correction through arithmetic, smoothing and
 * derivatives.
 */
namespace Domain.Model
{
    public enum PretreatMethod
    {
        None,
        BaselineCorrect,
        Derivative,
        Normalize,
        ConstantArithmetic,
        SpectrumArithmetic,
        Smooth,
        SecondDerivative
    }
}
