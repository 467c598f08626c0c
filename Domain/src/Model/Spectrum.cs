/*
 * Represents one measured spectrum and keeps its linked records in step. Assigning SpectrumData or
 * ProbeParameter stamps them with this spectrum's id. LiteDB stores SpectrumDataId in place of the
 * ignored data object and keeps ProbeParameter as a reference. Clone makes a light copy for
 * processing.
 */
using LiteDB;
using System;
using System.Linq;

namespace Domain.Model
{
    public class Spectrum
    {
        private SpectrumData _spectrumData;
        private ProbeParameter _probeParameter;

        /// <summary>
        /// Set any new id before attaching SpectrumData or ProbeParameter, because their setters
        /// copy the id only when they are assigned.
        /// </summary>
        public string SpectrumId { get; set; } = ObjectId.NewObjectId().ToString();

        [ExportField(Name = "Name", TitleEn = "Name", TitleCn = "标题")]
        public string Name { get; set; }

        [ExportField(Name = "Creator", TitleCn = "操作员", TitleEn = "Creator")]
        public string Creator { get; set; }

        [ExportField(Name = "Description", TitleCn = "描述", TitleEn = "Description")]
        public string Description { get; set; }
        
        [ExportField(Name = "Created", TitleCn = "扫描时间", TitleEn = "Created")]
        public DateTime Created { get; set; }

        public string SpectrumDataId { get; set; }

        [BsonIgnore]
        public SpectrumData SpectrumData
        {
            get
            {
                return _spectrumData;
            }
            set
            {
                _spectrumData = value;

                // Assigning null clears the field but leaves SpectrumDataId unchanged.
                if (_spectrumData != null)
                {
                    _spectrumData.SpectrumId = this.SpectrumId;
                    this.SpectrumDataId = _spectrumData.SpectrumDataId;
                }

            }
        }

        /// <summary>
        /// BsonRef stores only the parameter's id here, so the parameter must be saved in the
        /// probeparameter collection and loaded with Include to come back filled in.
        /// </summary>
        [BsonRef("probeparameter")]
        public ProbeParameter ProbeParameter
        {
            get
            {
                return _probeParameter;
            }
            set
            {
                _probeParameter = value;
                if (_probeParameter != null)
                {
                    _probeParameter.SpectrumId = this.SpectrumId;
                }

            }
        }

        /// <summary>
        /// 仪器校正系统
        /// </summary>
        public CalibrationCoeff CalibrationCoeff { get; set; }

        private System.Drawing.Color _chartcolor = System.Drawing.Color.Black;
        /// <summary>
        /// 绘图颜色
        /// </summary>
        [BsonIgnore]
        public System.Drawing.Color ChartColor
        {
            get
            {
                return _chartcolor;
            }
            set
            {
                _chartcolor = value;
            }
        }

        private string _FullFileName = "";
        /// <summary>
        /// 保存超过6万条，存放到文件里
        /// </summary>
        [BsonIgnore]
        public string FullFileName
        {
            get
            {
                return _FullFileName;
            }
            set
            {
                _FullFileName = value;
            }
        }

        /// <summary>
        /// 拷贝必要数据
        /// </summary>
        /// <returns></returns>
        public Spectrum Clone()
        {
            // The clone gets a new SpectrumId and keeps only PixelNumber and the data arrays, so
            // name, creator and other settings stay at their defaults. Clone throws if
            // ProbeParameter, SpectrumData or any of the three arrays is null.
            Spectrum spe = new Spectrum();
            spe.ProbeParameter = new ProbeParameter();
            spe.ProbeParameter.PixelNumber = this.ProbeParameter.PixelNumber;

            spe.SpectrumData = new SpectrumData();
            // ToArray gives independent copies, so processing the clone leaves the source arrays
            // intact.
            spe.SpectrumData.Raw = this.SpectrumData.Raw.ToArray();
            spe.SpectrumData.Dark = this.SpectrumData.Dark.ToArray();
            spe.SpectrumData.DarkSubtracted = this.SpectrumData.DarkSubtracted.ToArray();
            spe.SpectrumData.IsProcessed = this.SpectrumData.IsProcessed;
            if (this.SpectrumData.IsProcessed)
            {
                // The processed arrays are assigned by reference, so the clone shares them with
                // the source.
                spe.SpectrumData.ProcessedData.Dark = this.SpectrumData.ProcessedData.Dark;
                spe.SpectrumData.ProcessedData.Raw = this.SpectrumData.ProcessedData.Raw;
                spe.SpectrumData.ProcessedData.DarkSubtracted = this.SpectrumData.ProcessedData.DarkSubtracted;
            }

            return spe;
        }
    }
}
