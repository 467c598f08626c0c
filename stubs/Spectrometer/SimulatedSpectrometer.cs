// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: the one simulated spectrometer of the process, whose frames are computed from its
// settings (no canned spectra).
using System;
using System.IO;
using System.Linq;

namespace Spectrometer
{
    public class SimulatedSpectrometer
    {
        public const int VendorId = 0x483;
        public const int ProductId = 0x5740;
        public const string PortName = "COM3";

        /// <summary>
        /// While this file lies beside the program, the spectrometer counts as unplugged.
        /// </summary>
        public static readonly string UnplugFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "spectrometer.unplugged");

        public static SimulatedSpectrometer Instance { get; } = new SimulatedSpectrometer();

        // Raman lines: position as a share of the pixel count, height (counts at 1000 ms and
        // power 100), full width at half maximum in pixels of a 2048-pixel sensor, Lorentzian or Gaussian.
        private static readonly double[] PeakShares = { 0.20, 0.38, 0.55, 0.72, 0.86 };
        private static readonly double[] PeakHeights = { 3000, 8000, 5000, 2500, 4000 };
        private static readonly double[] PeakWidths = { 6, 5, 7, 9, 6 };
        private static readonly bool[] PeakLorentz = { false, true, true, false, true };

        private readonly object _lock = new object();
        private readonly Random _random = new Random();
        private bool _wasPlugged = true;
        private double[] _storedDark;
        private double _tecStart = 25;
        private DateTime _tecSetAt = DateTime.Now;

        public string Model { get; set; } = "ATR3000";
        public string SerialNumber { get; set; } = "S2406001";
        public string ModuleSN { get { return Model + SerialNumber; } }

        /// <summary>
        /// Counts the unplug events; a connection opened before the last one is gone.
        /// </summary>
        public int PlugCount { get; private set; }

        public int IntegrationTime { get; set; } = 1000;
        public int LaserPower { get; set; } = 100;
        public bool LaserOn { get; set; } = true;
        public int ScanCount { get; set; } = 1;
        public int BoxWidth { get; set; }
        public int TecSetPoint { get; private set; } = 25;

        public int PixelCount
        {
            get
            {
                switch (Model)
                {
                    case "ATR2000": return 3648;
                    case "ATR8217": return 512;
                    case "ATR6500": return 1024;
                    case "ATP5020": return 2068;
                    default: return 2048;
                }
            }
        }

        public bool Plugged
        {
            get
            {
                lock (_lock)
                {
                    bool now = !File.Exists(UnplugFile);
                    if (_wasPlugged && !now)
                    {
                        PlugCount++;
                        _storedDark = null;
                    }
                    _wasPlugged = now;
                    return now;
                }
            }
        }

        /// <summary>
        /// The serial port the device shows up on, or null when no such device is plugged in.
        /// </summary>
        public string FindPort(int vendorId, int productId)
        {
            return vendorId == VendorId && productId == ProductId && Plugged ? PortName : null;
        }

        public void SetTec(int temperature)
        {
            lock (_lock)
            {
                _tecStart = TecTemperature;
                _tecSetAt = DateTime.Now;
                TecSetPoint = temperature;
            }
        }

        /// <summary>
        /// The sensor approaches the set point with a time constant of 15 s.
        /// </summary>
        public double TecTemperature
        {
            get
            {
                double seconds = (DateTime.Now - _tecSetAt).TotalSeconds;
                return TecSetPoint + (_tecStart - TecSetPoint) * Math.Exp(-seconds / 15.0);
            }
        }

        /// <summary>
        /// Offset and dark current (doubling every 6 degrees) with read and shot noise, averaged
        /// over the scan count; kept as the stored dark.
        /// </summary>
        public double[] ReadDark()
        {
            lock (_lock)
            {
                _storedDark = Average(i => 0.0);
                return _storedDark.ToArray();
            }
        }

        /// <summary>
        /// Dark plus the Raman lines and a broad background, scaled by integration time and laser
        /// power. With deductDark the device subtracts a dark: the stored one in trigger mode 0,
        /// one taken with each scan in trigger mode 1. raw is the frame before that, dark the dark
        /// subtracted (null without deductDark).
        /// </summary>
        public double[] ReadRaw(bool deductDark, int trigMode, out double[] raw, out double[] dark)
        {
            lock (_lock)
            {
                int n = PixelCount;
                double scale = LaserOn ? IntegrationTime / 1000.0 * LaserPower / 100.0 : 0;
                var signal = new double[n];
                for (int i = 0; i < n; i++)
                {
                    double x = (i - n / 2.0) / (0.3 * n);
                    signal[i] = 1500 * Math.Exp(-x * x);
                    for (int p = 0; p < PeakShares.Length; p++)
                    {
                        double d = (i - PeakShares[p] * n) / (PeakWidths[p] * n / 2048.0 / 2);
                        signal[i] += PeakHeights[p] * (PeakLorentz[p] ? 1 / (1 + d * d) : Math.Exp(-Math.Log(2) * d * d));
                    }
                    signal[i] *= scale;
                }
                raw = Average(i => signal[i]);
                dark = !deductDark ? null : trigMode == 1 ? Average(i => 0.0) : _storedDark ?? ReadDark();
                var subtract = dark;
                return raw.Select((v, i) => subtract == null ? v : v - subtract[i]).ToArray();
            }
        }

        private double[] Average(Func<int, double> signal)
        {
            int n = PixelCount;
            double darkCurrent = 0.02 * Math.Pow(2, (TecTemperature - 25) / 6) * IntegrationTime;
            var sum = new double[n];
            for (int s = 0; s < Math.Max(1, ScanCount); s++)
            {
                for (int i = 0; i < n; i++)
                {
                    double level = darkCurrent + signal(i);
                    double value = 1000 + 30 * Math.Sin(i * 0.013) + level + Gauss() * Math.Sqrt(64 + level);
                    sum[i] += Math.Max(0, Math.Min(65535, value));
                }
            }
            var frame = sum.Select(v => v / Math.Max(1, ScanCount)).ToArray();
            return BoxWidth > 0 ? frame.Select((v, i) => Box(frame, i)).ToArray() : frame;
        }

        private double Box(double[] frame, int i)
        {
            int from = Math.Max(0, i - BoxWidth), to = Math.Min(frame.Length - 1, i + BoxWidth);
            double sum = 0;
            for (int k = from; k <= to; k++)
            {
                sum += frame[k];
            }
            return sum / (to - from + 1);
        }

        private double Gauss()
        {
            double u1 = 1.0 - _random.NextDouble(), u2 = _random.NextDouble();
            return Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2 * Math.PI * u2);
        }
    }
}
