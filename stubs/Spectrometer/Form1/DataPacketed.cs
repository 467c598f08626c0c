// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: Form1's device commands, handed on to the simulated spectrometer through the port
// that Serial opened. Built into the program with Form1, whose raw and dark frames it fills.
using System;

namespace WelraNor
{
    public class DataPacketed
    {
        public static int Expose_Time = 1000;
        public static int Scan_time = 1;
        public static int Ldcurrent = 100;
        public static int nBoxWidth;
        public static int Tectemp = 20;

        /// <summary>
        /// The longest integration time sent to the device.
        /// </summary>
        public static int integraltime_add = 3600000;

        public bool Read_ModuleSN(ref string moduleSn)
        {
            return Serial.Port.Read_ModuleSN(ref moduleSn);
        }

        /// <summary>
        /// Reads a frame with the scan count and box width of the statics into data, one value a
        /// pixel as far as data reaches; Form1.KRaw gets the frame before the dark was subtracted
        /// and Form1.KDark that dark.
        /// </summary>
        public bool Read_Ccd_Data(ref double[] data, bool deductDark, byte trigMode)
        {
            double[] frame = null;
            if (!Serial.Port.Set_Scan_Time(Scan_time) || !Serial.Port.Set_BoxWidth(nBoxWidth)
                || !Serial.Port.Read_Ccd_Data(ref frame, deductDark, trigMode))
            {
                return false;
            }
            CopyInto(Serial.Port.RawFrame, ref Form1.KRaw);
            if (Serial.Port.SubtractedDark != null)
            {
                CopyInto(Serial.Port.SubtractedDark, ref Form1.KDark);
            }
            return CopyInto(frame, ref data);
        }

        public bool Read_dark_Data(ref double[] data)
        {
            double[] frame = null;
            if (!Serial.Port.Set_Scan_Time(Scan_time) || !Serial.Port.Set_BoxWidth(nBoxWidth)
                || !Serial.Port.Read_dark_Data(ref frame))
            {
                return false;
            }
            return CopyInto(frame, ref data);
        }

        public bool Set_Exposed_Time()
        {
            return Serial.Port.Set_Exposed_Time(Expose_Time);
        }

        /// <summary>
        /// The laser shines while its current is above zero.
        /// </summary>
        public bool Set_Ld_Current()
        {
            return Serial.Port.Set_Ld_Current(Ldcurrent) && Serial.Port.Set_Ld_OnOff(Ldcurrent > 0);
        }

        public bool Set_Tec_Tmp()
        {
            return Serial.Port.Set_Tec_Tmp(Tectemp);
        }

        public bool Read_Tec_Tmp(ref string temperature)
        {
            return Serial.Port.Read_Tec_Tmp(ref temperature);
        }

        private static bool CopyInto(double[] frame, ref double[] data)
        {
            if (data == null)
            {
                data = new double[frame.Length];
            }
            Array.Copy(frame, data, Math.Min(frame.Length, data.Length));
            return true;
        }
    }
}
