using System.IO.Ports;

namespace WelraNor
{
    /// <summary>
    /// 相机控制：摄像头平台的串口，SerialMotor 和 command 通过它收发命令。
    /// </summary>
    class 相机控制
    {
        public static SerialPort sp = new SerialPort();
    }
}
