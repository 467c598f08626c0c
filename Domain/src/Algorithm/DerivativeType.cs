/*
 * Lists the selectable derivative methods; Differential is numbered 3, so no member has the value
 * 2.
 */
namespace Domain.Algorithm
{
    public enum DerivativeType
    {
        PointDiff,
        SavitzkyGolay,
        Differential = 3,
    }
}
