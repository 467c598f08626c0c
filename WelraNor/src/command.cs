/*
 * Sends commands to a serial device and reads its replies through the shared port 相机控制.sp. Each
 * public command (SetZMotor, GetZMotor, SetLight) checks its input range, stores its code in the
 * static Command and calls commandSendAndReceive. That method initialises the port, writes a frame
 * built by transmitFram, parses the reply with parseReceivedData and closes the port. A frame is
 * 0xAA 0x55, a big-endian length equal to the data length plus 4, the command byte, the data and
 * an 8-bit sum checksum. The Sdata_ helpers build a frame with no data in sdatapacket, apart from
 * this path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelraNor
{
    class command : SerialMotor
    {
        private enum CommandConst : byte
        {
            SetZMotor = 0x2b,
            ReadZMotor = 0x2c,
            SetLight = 0x2d
           

        }

        /// <summary>
        /// Static, so every instance shares it; parseReceivedData sets it from each reply's length
        /// field.
        /// </summary>
        public static ushort framLength;
        /// <summary>
        /// Static command code, overwritten by each public command method before sending.
        /// </summary>
        public static byte Command;
        private string PortName;

        /// <summary>
        /// transmitFram clears it at the start of each call, so it only ever holds the latest
        /// frame.
        /// </summary>
        private ArrayList sendFram = new ArrayList();
        private ArrayList sendFramBuffer = new ArrayList();
        private List<byte> sdatapacket = new List<byte>();
        /// <summary>
        /// Passed to SerialPortInit each time a command opens the port.
        /// </summary>
        readonly int baudRate = 115200;
        public command(string portName)
        {
            PortName = portName;
        }


        internal void transmitFram(byte command, byte[] dataContent)
        {
            byte checksum = 0;
            byte[] framLen = new byte[2];

            sendFram.Clear();
            sendFramBuffer.Clear();

            int dataLen;
            // With null data the length field is 4 and the frame has no payload.
            if (dataContent == null) dataLen = 0;
            else dataLen = dataContent.Length;

            //framHeader
            sendFram.Add((byte)170);
            sendFram.Add((byte)85);

            // Example: 3 data bytes give 7. The two bytes are added swapped so that the high byte
            // (0x00) comes before the low byte (0x07) on a little-endian machine.
            framLen = BitConverter.GetBytes((ushort)(dataLen + 4));
            sendFram.Add(framLen[1]);
            sendFram.Add(framLen[0]);
            sendFram.Add(command);

            for (int i = 0; i < dataLen; i++)
            {
                sendFram.Add(dataContent[i]);
            }

            sendFram.TrimToSize();
            byte[] checksumData = (byte[])sendFram.ToArray(typeof(byte));
            // Sums indices 2 through dataLen+4, which are the length bytes, the command and the
            // data, skipping the header. With 3 data bytes that is indices 2 to 7, and the sum is
            // kept modulo 256.
            for (int i = 2; i < dataLen + 5; i++)
            {
                checksum += checksumData[i];
                checksum &= 0xff;
            }

            sendFram.Add(checksum);

            byte[] transmitData = (byte[])sendFram.ToArray(typeof(byte));
            // Pending bytes are discarded before writing, so the reads that follow see only the
            // reply to this frame.
            相机控制.sp.DiscardInBuffer();
            相机控制.sp.DiscardOutBuffer();

            相机控制.sp.Write(transmitData, 0, transmitData.Length);

        }

        /// <summary>
        /// Reads one reply from the port byte by byte into receivedData and returns a code: 0xFE
        /// for a wrong header byte, the first data byte when flagstatus is true, 0xFF when the
        /// first data byte is 0xFF, otherwise 0x00 if the running sum matches the trailing checksum
        /// and 0x01 if it does not.
        /// </summary>
        private byte parseReceivedData(byte[] receivedData, bool flagstatus)
        {
            byte framHeader1 = 0;
            byte framHeader2 = 0;
            byte lenHight = 0;
            byte lenLow = 0;
            byte cmd = 0;
            byte checksum = 0;

            byte compareChecksum = 0;

            framHeader1 = (byte)相机控制.sp.ReadByte();
            if (framHeader1 != 0xaa)
            {
                return 0xfe;
            }
            compareChecksum += framHeader1;

            framHeader2 = (byte)相机控制.sp.ReadByte();
            if (framHeader2 != 0x55)
            {

                return 0xfe;
            }
            compareChecksum += framHeader2;

            lenHight = (byte)相机控制.sp.ReadByte();
            compareChecksum += lenHight;

            lenLow = (byte)相机控制.sp.ReadByte();
            compareChecksum += lenLow;
            // The reply carries framLength minus 4 data bytes. If receivedData is shorter than
            // that, the index throws and commandSendAndReceive returns 0x01.
            framLength = (ushort)(lenHight * 256 + lenLow);

            cmd = (byte)相机控制.sp.ReadByte();
            compareChecksum += cmd;

            for (int i = 0; i < framLength - 4; i++)
            {
                receivedData[i] = (byte)相机控制.sp.ReadByte();
                compareChecksum += receivedData[i];
            }


            // In status mode the checksum byte is read to finish the frame but is not compared.
            if (flagstatus == true)
            {
                byte status = receivedData[0];
                checksum = (byte)相机控制.sp.ReadByte();
                return status;
            }

            // This sum includes both header bytes, which transmitFram's sum does not, and 0x01 is
            // added before the comparison.
            compareChecksum += (byte)0x01;
            checksum = (byte)相机控制.sp.ReadByte();

            if (receivedData[0] == 0xff)
            {
                return 0xff;
            }
            else
            {
                if (compareChecksum == checksum) return 0x00;
                else return 0x01;
            }

        }
        internal void closeSerialport()
        {
            相机控制.sp.Close();
        }

        /// <summary>
        /// Opens the port at 115200 baud with a 5000 timeout, sends, reads the reply and closes
        /// again. Returns the parsed reply, 0x00 on success. On any exception it shows a message in
        /// the language chosen by Form1.lan and returns 0x01.
        /// </summary>
        byte commandSendAndReceive(byte command, byte[] transmitData, byte[] receivedData, bool flagstatus   )
        {
            byte errorFlag = 0x00;
           try
            {             
                // The port is opened on every call and closed on both the success path and the
                // exception path.
                SerialPortInit(PortName, baudRate, 5000);
                transmitFram(command, transmitData);
                errorFlag = parseReceivedData(receivedData, flagstatus);

                closeSerialport();

            }
            catch (Exception ex)
            {
                closeSerialport();
                string myException = ex.Message;
                // Form1.lan 0 selects the English text; any other value selects the Chinese text.
                if (Form1.lan == 0)
                {
                    myException += "Please make sure the device is connected correctly or the COM port is correct!";
                }
                else
                {
                    myException += "请确保仪器连接或COM口是否正确！";
                }
                MessageBox.Show(myException);
                errorFlag = 0x01;
                return errorFlag;
            }
            return errorFlag;
        }


        /// <summary>
        /// The Sdata_ helpers append to sdatapacket in frame order. Sdata_checksum must run last
        /// because it sums every byte from index 2 onward.
        /// </summary>
        private void Sdata_head()
        {
            sdatapacket.Add(0xaa);
            sdatapacket.Add(0x55);
        }

        private void Sdata_len(int len)
        {
            sdatapacket.Add((byte)((len >> 8) & 0xff));
            sdatapacket.Add((byte)(len & 0xff));
        }

        private void Sdata_cmd(byte cmd)
        {
            sdatapacket.Add(cmd);

        }

        private void Sdata_data(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                sdatapacket.Add(data[i]);
            }
        }

        private void Sdata_checksum()
        {
            int checksum = 0;
            for (int i = 2; i < sdatapacket.Count; i++)
            {
                checksum += sdatapacket[i];
                checksum &= 0xff;
            }
            sdatapacket.Add((byte)checksum);
        }

        /// <summary>
        /// Rebuilds sdatapacket as a frame with no data and a fixed length field of 6 (0x00 0x06).
        /// </summary>
        private void Generate_packet_bycmd(byte cmd )
        {
            sdatapacket.Clear();
            Sdata_head();
            Sdata_len(6);
            Sdata_cmd(cmd);
            Sdata_checksum();
        }
        public byte SetZMotor(byte direction, int angelnum)
        {
            Command = (byte)CommandConst.SetZMotor;
            byte[] transmitdata = new byte[3];
            byte[] receivedData = new byte[7];
            transmitdata[0] = direction;
            // The angle is sent big-endian: 300 becomes 0x01 0x2C.
            transmitdata[1] = (byte)(angelnum >> 8);
            transmitdata[2] = (byte)angelnum;

            // Only angles 0 to 360 with direction 0 or 255 are sent. Any other input shows a
            // message and returns 0x01 without using the port.
            if (0 <= angelnum && angelnum <=360)
            {
                if ((0 == direction) || (255 == direction))
                {
                    //转动开始
                    return commandSendAndReceive(Command, transmitdata, receivedData, true);
                }
            }

            MessageBox.Show("输入转动角度超出范围！");
            return 0x01;
        }

        public byte GetZMotor(out byte communicateStatus)
        {
            Command = (byte)CommandConst.ReadZMotor;
            byte[] transmitData = null;
            byte[] receivedData = new byte[8];
            // The frame has no payload, so its length field is 4. communicateStatus holds the
            // parse code, and the method returns receivedData[0], which stays 0 if nothing was
            // read.
            communicateStatus=commandSendAndReceive(Command, transmitData, receivedData, false);
            return receivedData[0];

        }

        public byte SetLight(int voltage)
        {
            Command =(byte)CommandConst.SetLight;
            byte[] transmitData = new byte[2];
            byte[] receivedData = new byte[7];
            transmitData[0] = (byte)(voltage >> 8);
            transmitData[1] = (byte)voltage;

            // Voltages 0 to 25 are sent as two big-endian bytes (25 gives 0x00 0x19). Any other
            // value shows a message and returns 0x01.
            if (0<= voltage && voltage <=25)
            {
                return commandSendAndReceive(Command, transmitData, receivedData, true);
            }

            MessageBox.Show("输入电压值超出范围！");
            return 0x01;
        }
      

    }
}
