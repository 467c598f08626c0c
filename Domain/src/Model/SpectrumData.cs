using LiteDB;
using System.Collections.Generic;

namespace Domain.Model
{
    /// <summary>
    /// The measured series of one spectrum, stored apart from the Spectrum and found by its id.
    /// </summary>
    public class SpectrumData
    {
        public SpectrumData()
        {
            SpectrumDataId = ObjectId.NewObjectId().ToString();
        }

        [BsonId]
        public string SpectrumDataId { get; set; }

        public string SpectrumId { get; set; }

        public double[] RamanShift { get; set; }

        public double[] Raw { get; set; }

        public double[] Dark { get; set; }

        public double[] DarkSubtracted { get; set; }

        public bool IsProcessed { get; set; }

        public ProcessedData ProcessedData { get; set; } = new ProcessedData();

        [ExportField(Name = "DarkSubtractedPretreat", TitleCn = "预处理", TitleEn = "Pretreat")]
        public Stack<Pretreat> DarkSubtractedPretreat { get; set; } = new Stack<Pretreat>();

        /// <summary>
        /// The series before each processing step, for undo; not stored.
        /// </summary>
        [BsonIgnore]
        public Stack<double[]> RawTrace { get; set; } = new Stack<double[]>();

        [BsonIgnore]
        public Stack<double[]> DarkTrace { get; set; } = new Stack<double[]>();

        [BsonIgnore]
        public Stack<double[]> DarkSubtractedTrace { get; set; } = new Stack<double[]>();
    }

    public class ProcessedData
    {
        public double[] Raw { get; set; }

        public double[] Dark { get; set; }

        public double[] DarkSubtracted { get; set; }
    }
}
