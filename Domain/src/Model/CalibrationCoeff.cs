namespace Domain.Model
{
    /// <summary>
    /// The device's pixel-to-wavelength polynomial, constant term first, and its laser line.
    /// </summary>
    public class CalibrationCoeff
    {
        public double[] Coeff { get; set; }

        public double LaserWavelength { get; set; } = 785;

        public double Wavelength(double pixel)
        {
            double value = 0;
            for (int i = Coeff.Length - 1; i >= 0; i--)
            {
                value = value * pixel + Coeff[i];
            }
            return value;
        }

        public double RamanShift(double pixel)
        {
            return 1e7 / LaserWavelength - 1e7 / Wavelength(pixel);
        }
    }
}
