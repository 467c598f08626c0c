/*
 * Data shapes for a measurement history entry and for the copy of the method saved with it, both
 * stored as LiteDB documents.
 */
using LiteDB;

namespace Domain.Model
{
    /// <summary>
    /// 测量历史记录：一次采集的参数、光谱及其保存的方法。LiteDB 为 _id 自动编号；
    /// 日期以 "yyyy-MM-dd HH:mm:ss" 文本保存。
    /// </summary>
    public class SpectrumTestRecord
    {
        /// <summary>
        /// With the true argument, LiteDB assigns the next integer on insert to a record whose _id
        /// is still 0.
        /// </summary>
        [BsonId(true)]
        public int _id { get; set; }

        public string SpectrumId { get; set; }

        public string SpectrumName { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// 测试时间
        /// </summary>
        public string ScanTestDt { get; set; }

        /// <summary>
        /// 光谱的采集时间
        /// </summary>
        public string ScanDt { get; set; }

        /// <summary>
        /// Read-only alias of ScanDt; BsonIgnore keeps it out of the stored document.
        /// </summary>
        [BsonIgnore]
        public string ScanDateString
        {
            get { return ScanDt; }
        }

        public string ScanBy { get; set; }

        public string Description { get; set; }

        public int IntegralTime { get; set; }

        public int LaserPower { get; set; }

        public int AvgTime { get; set; }

        /// <summary>
        /// ProbeMode 的整数值
        /// </summary>
        public int ScanMode { get; set; }

        public int IsSmooth { get; set; }

        public int BaselineCorrection { get; set; }

        public int Refrigeration { get; set; }

        /// <summary>
        /// 1 选中，0 未选中
        /// </summary>
        public int IsSelected { get; set; }

        /// <summary>
        /// 曲线颜色的 ARGB 值
        /// </summary>
        public int ChartColor { get; set; }

        public string FullFileName { get; set; }

        public string SpectrumDataId { get; set; }

        public SpectrumData SpectrumScanData { get; set; }

        public ProbeParameter ScanProbeParameter { get; set; }

        public CalibrationCoeff CalibrationCoeff { get; set; }

        /// <summary>
        /// 由此记录保存的方法，未保存时为 null
        /// </summary>
        public History_ProbeFunction ScanProgramme { get; set; }

        public string programmeFunName { get; set; }
    }

    /// <summary>
    /// 历史记录里保存的方法副本，Modified 以 "yyyy-MM-dd HH:mm:ss" 文本保存。
    /// </summary>
    public class History_ProbeFunction
    {
        public string ProbeFunctionId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Modified { get; set; }

        public int IntegrationTime { get; set; }

        public int LaserPower { get; set; }

        public int AvgTime { get; set; }

        /// <summary>
        /// Kept as the enum here, while the history record keeps the mode in ScanMode as a plain
        /// int.
        /// </summary>
        public ProbeMode ProbeMode { get; set; }

        public int TimeSpan { get; set; }

        public int KeepLaserLightOn { get; set; }

        public int Sort { get; set; }
    }
}
