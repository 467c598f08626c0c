/*
 * Stores a sequence counter for each Category string in LiteDB. SequenceCategory supplies the
 * "Spectrum" category value.
 */
using LiteDB;

namespace Domain.Model
{
    /// <summary>
    /// 流水号
    /// </summary>
    public class SequenceNumber
    {
        public string SequenceNumberId { get; set; } = ObjectId.NewObjectId().ToString();
        public int SeqNumber { get; set; }
        public string Category { get; set; }
    }

    public class SequenceCategory
    {
        public const string Spectrum = "Spectrum";
    }
}
