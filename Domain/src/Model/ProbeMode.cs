/*
 * Probe precision levels from Quick to HighPrecision, plus an Unknown member.
 */
namespace Domain.Model
{
    public enum ProbeMode
    {
        Quick,
        Precision,
        HighPrecision,
        Unknown,
    }
}
