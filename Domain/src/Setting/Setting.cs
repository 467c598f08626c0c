/*
 * Holds the persisted application settings with their defaults, plus helpers that convert the
 * integral time between the stored value and a unit chosen by name. IntegralTimeUnit is the shared
 * state here: SetIntegralTimeUnit writes 0 for "ms" or 1 for "s", and GetIntegralTimeUnitName and
 * GetIntegralTimeWithUnit read it back. CalcIntegralTime works from a unit name passed in rather
 * than from that field.
 */
using Domain.Model;
using System;
using LiteDB;

namespace Domain.Setting
{
    public class Setting
    {
        public int Id { get; set; }
        public int CurveCount { get; set; } = 10;
        public int MaxCurveCount { get; set; } = 20;
        public string PreviousSavePath { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        public float SnrThreshold { get; set; } = 6;
        public int PeakThreshold { get; set; } = 1000;
        public ProbeMode ProbeMode { get; set; } = ProbeMode.Precision;
        public int IntegralTime { get; set; } = 1000;
        public int LaserPower { get; set; } = 80;
        public int AvgTime { get; set; } = 1;
        public int TimeSpan { get; set; } = 500;
        public int BaseLineCorrect { get; set; }
        public int YAxisObjType { get; set; } = 2;
        public int IsCool { get; set; } = 0;
        public CalibrationData CalibrationData { get; set; }
        public CalibrationCoeff CalibrationCoeff { get; set; }
        /// <summary>
        /// 99 remains only when the object is built directly; the service's default settings
        /// replace it with 1 for a Chinese culture or 0 otherwise.
        /// </summary>
        public int SysLanguage { get; set; } = 99;
        public int IntegralTimeUnit { get; set; } = 0;
        public int SpectrumShowLayoutType { get; set; } = 0;
        public int XAxisObjType { get; set; } = 0;
        public int KeepLaserLightOn { get; set; } = 0;
        public SpectraNameRule SysSpectraNameRule { get; set; }

        // milli-second => 1
        // second => 0.001
        public int GetIntegralTimeWithUnit()
        {
            // Unit 0 returns the value unchanged; unit 1 uses integer division, so 1000 gives 1
            // and 1500 also gives 1.
            if (IntegralTimeUnit == 0)
            {
                return this.IntegralTime;
            }
            else if (IntegralTimeUnit == 1)
            {
                return this.IntegralTime / 1000;
            }
            else
            {
                // Any IntegralTimeUnit other than 0 or 1 throws instead of picking a scale.
                throw new Exception("Unsupport integral time unit");
            }
        }
        public int CalcIntegralTime(int time, string unitName)
        {
            int integralTime = time;
            // The comparison ignores case and only "s" scales, so 2 with "S" gives 2000, while
            // null, empty, "ms" or any other name leaves the time unchanged.
            if (!string.IsNullOrEmpty(unitName) && unitName.ToLower() == "s")
            {
                integralTime = time * 1000;
            }
            return integralTime;
        }

        public string GetIntegralTimeUnitName()
        {
            string name = "ms";
            // Every IntegralTimeUnit except 1 reports "ms", including values that
            // GetIntegralTimeWithUnit rejects.
            if (IntegralTimeUnit == 1)
            {
                name = "s";
            }

            return name;
        }

        public void SetIntegralTimeUnit(string unitName)
        {
            // Null or empty counts as milliseconds; unlike CalcIntegralTime, an unknown name
            // throws instead of being ignored.
            if (string.IsNullOrEmpty(unitName) || unitName.ToLower() == "ms")
            {
                IntegralTimeUnit = 0;
            }
            else if (unitName.ToLower() == "s")
            {
                IntegralTimeUnit = 1;
            }
            else
            {
                throw new ArgumentException("Unsupport unit name.");
            }
        }
    }
}
