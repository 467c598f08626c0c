/*
 * Opens and closes the serial port reached through 相机控制.sp, fixing it to 8 data bits, one stop bit
 * and no parity.
 */
using System;
using System.IO.Ports;

namespace WelraNor
{
    class SerialMotor
    {
        internal bool SerialPortInit(string portName, int baudRate, int timeout)
        {
            // An already open port returns true at once and keeps its old name, rate and timeout.
            if (相机控制.sp.IsOpen)
            {
                return true;
            }
            相机控制.sp.PortName = portName;
            相机控制.sp.BaudRate = baudRate;
            相机控制.sp.StopBits = StopBits.One;
            相机控制.sp.DataBits = 8;
            相机控制.sp.Parity = Parity.None;
            相机控制.sp.ReadTimeout = timeout;

            try { 相机控制.sp.Open(); }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return true;
        }


        internal void closeSerialport()
        {
            相机控制.sp.Close();
        }
    }
}
