using Domain.Model;
using LiteDB;

namespace Domain.DataAccess
{
    /// <summary>
    /// The acquisition parameters of each spectrum, in the collection its BsonRef names.
    /// </summary>
    public class ProbeParameterDao : IProbeParameterDao
    {
        private readonly ILiteCollection<ProbeParameter> _collection;

        public ProbeParameterDao(LiteDatabase db)
        {
            _collection = db.GetCollection<ProbeParameter>("probeparameter");
        }

        /// <summary>
        /// Stores the value, replacing the one with the same id.
        /// </summary>
        public void Add(ProbeParameter value)
        {
            _collection.Upsert(value);
        }

        public void Delete(string spectrumId)
        {
            _collection.DeleteMany(x => x.SpectrumId == spectrumId);
        }

        public ProbeParameter Get(string spectrumId)
        {
            return _collection.FindOne(x => x.SpectrumId == spectrumId);
        }
    }
}
