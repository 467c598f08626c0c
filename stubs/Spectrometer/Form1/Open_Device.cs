// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: the flags Form1 keeps about the opened device.
namespace WelraNor
{
    public class Open_Device
    {
        /// <summary>
        /// Set when a device has just been opened; Form1 clears it once it has redrawn the axis.
        /// </summary>
        public static bool opendeviceflag;

        /// <summary>
        /// The cooled ATR6500 model, whose integration time is entered in seconds.
        /// </summary>
        public static bool atp6500_cool;
    }
}
