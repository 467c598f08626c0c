namespace Domain.Model
{
    /// <summary>
    /// A spectrum shown as a curve on the chart.
    /// </summary>
    public class Curve
    {
        public Spectrum Spectrum { get; set; }
    }
}
