/*
 * Reads and writes spectrum data by id in the LiteDB collection "spectrumdata"; SpectrumDao calls
 * it for each spectrum's data.
 */
using Domain.Model;
using LiteDB;

namespace Domain.DataAccess
{
    public class SpectrumDataDao : ISpectrumDataDao
    {
        private readonly ILiteCollection<SpectrumData> _collection;

        public SpectrumDataDao(LiteDatabase db)
        {
            _collection = db.GetCollection<SpectrumData>("spectrumdata");
        }

        /// <summary>
        /// Stores the value, replacing the one with the same id.
        /// </summary>
        public void Add(SpectrumData value)
        {
            _collection.Upsert(value);
        }

        public void Delete(string id)
        {
            _collection.Delete(id);
        }

        public SpectrumData Get(string id)
        {
            // Returns null when no document has this id.
            return _collection.FindById(id);
        }
    }
}
