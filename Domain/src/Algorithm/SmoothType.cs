/*
 * Lists the smoothing methods a caller can pick: boxcar or Savitzky-Golay.
 */
namespace Domain.Algorithm
{
    public enum SmoothType
    {
        Boxcar,
        SavitzkyGolay,
    }
}
