/*
 * Stores the acquisition settings for one spectrum in LiteDB. ExportField attributes give each
 * exported column a key plus Chinese and English titles. The two axis-unit properties are kept
 * only in memory, and Copy makes a settings copy that can be attached to another spectrum.
 */
using LiteDB;
using System;

namespace Domain.Model
{
    public class ProbeParameter
    {
        /// <summary>
        /// BsonId makes this generated ObjectId string the document key, and each new instance gets
        /// a new key.
        /// </summary>
        [BsonId]
        public string ProbeParameterId { get; set; } = ObjectId.NewObjectId().ToString();
        /// <summary>
        /// Spectrum's ProbeParameter setter fills this in to link the record back to its spectrum.
        /// </summary>
        public string SpectrumId { get; set; }
        [ExportField(Name = "IntegrationTime", TitleCn = "积分时间(ms)", TitleEn = "Integration Time(ms)")]
        public int IntegrationTime { get; set; }
        [ExportField(Name = "LaserPower", TitleCn = "激光功率(mW)", TitleEn = "Laser Power(mW)")]
        public int LaserPower { get; set; }
        [ExportField(Name = "AvgTime", TitleCn = "平均次数", TitleEn = "Average Number")]
        public int AvgTime { get; set; }
        [ExportField(Name = "ProbeMode", TitleCn = "采集模式", TitleEn = "Scan Mode")]
        public ProbeMode ProbeMode { get; set; } = ProbeMode.Precision;
        [ExportField(Name = "TimeSpan", TitleCn = "采样间隔", TitleEn = "Scan Interval")]
        public int TimeSpan { get; set; }
        [ExportField(Name = "DeviceModel", TitleCn = "设备型号", TitleEn = "Device Model")]
        public string DeviceModel { get; set; }

        [ExportField(Name = "PixelNumber", TitleCn = "像素个数", TitleEn = "Pixel Num")]
        public string PixelNumber { get; set; }

        [ExportField(Name = "DeviceSn", TitleCn = "设备序列号", TitleEn = "Device Sn")]
        public string DeviceSn { get; set; }

        public int IsCool { get; set; }

        public int BaseLineCorrect { get; set; }

        public int Smooth { get; set; }

        public int KeepLaserLightOn { get; set; }

        [BsonIgnore]
        public int XAsisUnit { get; set; }

        [BsonIgnore]
        public YAxisUnit YAxisUnit { get; set; }

        /// <summary>
        /// Copies the settings but neither ProbeParameterId nor SpectrumId. The copy keeps its own
        /// new id and has no spectrum link until it is assigned to a Spectrum.
        /// </summary>
        public ProbeParameter Copy()
        {
            return new ProbeParameter()
            {
                IntegrationTime = this.IntegrationTime,
                LaserPower = this.LaserPower,
                AvgTime = this.AvgTime,
                BaseLineCorrect = this.BaseLineCorrect,
                DeviceModel = this.DeviceModel,
                DeviceSn = this.DeviceSn,
                IsCool = this.IsCool,
                PixelNumber = this.PixelNumber,
                ProbeMode = this.ProbeMode,
                Smooth = this.Smooth,
                TimeSpan = this.TimeSpan,
                XAsisUnit = this.XAsisUnit,
                YAxisUnit = this.YAxisUnit,
                KeepLaserLightOn = this.KeepLaserLightOn,
            };
        }
    }
}
