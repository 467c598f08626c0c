// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: Form1's serial port calls, handed on to the simulated spectrometer.
using Domain.Services;

namespace WelraNor
{
    public class Serial
    {
        /// <summary>
        /// The one port connection that Serial opens and DataPacketed talks through.
        /// </summary>
        internal static readonly DataPacketedService Port = new DataPacketedService();

        public static bool Is_Device_Open;

        /// <summary>
        /// The port name of the USB device with these vendor and product ids, or null.
        /// </summary>
        public string WhoUsbDevice(int vendorId, int productId)
        {
            return Port.WhoUsbDevice(vendorId, productId);
        }

        public bool Serial_Port_Open(string port)
        {
            Is_Device_Open = Port.Serial_Port_Open(port);
            return Is_Device_Open;
        }

        public void Serial_Port_Close()
        {
            Port.Serial_Port_Close();
            Is_Device_Open = false;
        }

        /// <summary>
        /// Whether the port was opened; an unplugged device is found by WhoUsbDevice.
        /// </summary>
        public bool Get_Device_Status()
        {
            return Is_Device_Open;
        }
    }
}
