/*
 * Selects which intensity series is used: raw, dark or dark-subtracted.
 */
namespace Domain.Model
{
    public enum YAxisUnit
    {
        Raw,
        Dark,
        DarkSubtracted
    }
}
