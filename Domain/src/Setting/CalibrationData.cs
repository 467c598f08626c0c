/*
 * Holds a calibration table of Ncal pairs, matching Pixel[i] with WaveNum[i], and supplies a
 * four-pair default table.
 */
namespace Domain.Setting
{
    public class CalibrationData
    {
        public int Ncal { get; set; }
        public double[] Pixel { get; set; }
        public double[] WaveNum { get; set; }

        /// <summary>
        /// Builds a new instance on every read, so a caller that edits the arrays never changes
        /// what later callers get.
        /// </summary>
        public static CalibrationData Default
        {
            get
            {
                CalibrationData obj = new CalibrationData();
                obj.Ncal = 4;
                obj.Pixel = new double[] { 29f, 122f, 209f, 407f };
                obj.WaveNum = new double[] { 378f, 918f, 1374f, 2252f };

                return obj;
            }
        }
    }
}
