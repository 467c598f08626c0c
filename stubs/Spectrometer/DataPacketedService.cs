// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: it hands every operation on to the simulated spectrometer.
using System.Globalization;
using System.Linq;
using Spectrometer;

namespace Domain.Services
{
    /// <summary>
    /// One connection to the spectrometer. Every operation answers false while the port is not
    /// open or once the device has been unplugged since it was opened.
    /// </summary>
    public class DataPacketedService
    {
        private readonly SimulatedSpectrometer _device = SimulatedSpectrometer.Instance;
        private int _plugCount = -1;

        /// <summary>
        /// The last dark frame read through this connection.
        /// </summary>
        public double[] DarkData { get; private set; }

        /// <summary>
        /// The frame of the last Read_Ccd_Data before a dark was subtracted, and that dark (null
        /// when none was).
        /// </summary>
        public double[] RawFrame { get; private set; }
        public double[] SubtractedDark { get; private set; }

        public int Expose_Time { get { return _device.IntegrationTime; } }
        public int Ld_Current { get { return _device.LaserPower; } }
        public bool Ld_On { get { return _device.LaserOn; } }
        public int Scan_Time { get { return _device.ScanCount; } }
        public int Box_Width { get { return _device.BoxWidth; } }

        public bool IsConnected
        {
            get { return _plugCount >= 0 && _device.Plugged && _plugCount == _device.PlugCount; }
        }

        /// <summary>
        /// The port of the USB device with these ids, or null when none is plugged in.
        /// </summary>
        public string WhoUsbDevice(int vendorId, int productId)
        {
            return _device.FindPort(vendorId, productId);
        }

        public bool Serial_Port_Open(string port)
        {
            _plugCount = port != null && port == _device.FindPort(SimulatedSpectrometer.VendorId, SimulatedSpectrometer.ProductId) ? _device.PlugCount : -1;
            return IsConnected;
        }

        public void Serial_Port_Close()
        {
            _plugCount = -1;
        }

        public bool Read_ModuleSN(ref string moduleSn)
        {
            if (!IsConnected) return false;
            moduleSn = _device.ModuleSN;
            return true;
        }

        public bool Read_Ccd_Data(ref double[] data, bool deductDark, byte trigMode)
        {
            if (!IsConnected) return false;
            double[] raw, dark;
            data = _device.ReadRaw(deductDark, trigMode, out raw, out dark);
            RawFrame = raw;
            SubtractedDark = dark;
            return true;
        }

        public bool Read_dark_Data(ref double[] data)
        {
            if (!IsConnected) return false;
            data = _device.ReadDark();
            DarkData = data.ToArray();
            return true;
        }

        public bool Set_Exposed_Time(int milliseconds)
        {
            if (!IsConnected) return false;
            _device.IntegrationTime = milliseconds;
            return true;
        }

        public bool Set_Ld_Current(int value)
        {
            if (!IsConnected) return false;
            _device.LaserPower = value;
            return true;
        }

        public bool Set_Ld_OnOff(bool on)
        {
            if (!IsConnected) return false;
            _device.LaserOn = on;
            return true;
        }

        public bool Set_Scan_Time(int count)
        {
            if (!IsConnected) return false;
            _device.ScanCount = count;
            return true;
        }

        public bool Set_BoxWidth(int width)
        {
            if (!IsConnected) return false;
            _device.BoxWidth = width;
            return true;
        }

        public bool Set_Tec_Tmp(int temperature)
        {
            if (!IsConnected) return false;
            _device.SetTec(temperature);
            return true;
        }

        public bool Read_Tec_Tmp(ref string temperature)
        {
            if (!IsConnected) return false;
            temperature = _device.TecTemperature.ToString("0.0", CultureInfo.InvariantCulture);
            return true;
        }
    }
}
