/*
 * Saves, loads and deletes spectra in LiteDB through the collection and the two injected DAOs.
 * Writes save the parameter and data parts first and then the spectrum itself. Reads resolve the
 * parameter reference with Include and fetch the data by SpectrumDataId. Deletes remove the parts
 * before the spectrum, and LimitRecord trims the oldest spectra through the same delete path.
 */
using Domain.Model;
using LiteDB;
using System.Collections.Generic;
using System.Linq;

namespace Domain.DataAccess
{
    /// <summary>
    /// Spectra in the collection "spectrum"; the parameters and the data of each are stored apart
    /// and read, written and deleted along with it.
    /// </summary>
    public class SpectrumDao : ISpectrumDao
    {
        /// <summary>
        /// 最多保留6万条谱图
        /// </summary>
        private const int MaxRecord = 60000;

        private readonly ILiteCollection<Spectrum> _collection;
        private readonly IProbeParameterDao _probeParameterDao;
        private readonly ISpectrumDataDao _spectrumDataDao;

        public SpectrumDao(LiteDatabase db, IProbeParameterDao probeParameterDao, ISpectrumDataDao spectrumDataDao)
        {
            _collection = db.GetCollection<Spectrum>("spectrum");
            _probeParameterDao = probeParameterDao;
            _spectrumDataDao = spectrumDataDao;
        }

        public bool Add(Spectrum data)
        {
            SaveParts(data);
            // Insert returns the new document id, and a non-null id counts as success.
            return !_collection.Insert(data).IsNull;
        }

        public bool Update(Spectrum spectrum)
        {
            SaveParts(spectrum);
            return _collection.Update(spectrum);
        }

        private void SaveParts(Spectrum spectrum)
        {
            if (spectrum.ProbeParameter != null)
            {
                _probeParameterDao.Add(spectrum.ProbeParameter);
            }
            if (spectrum.SpectrumData != null)
            {
                _spectrumDataDao.Add(spectrum.SpectrumData);
            }
        }

        public Spectrum Get(string id)
        {
            // Include has LiteDB fill ProbeParameter from its referenced document; SpectrumData is
            // attached afterwards by Load. An unknown id gives null.
            return Load(_collection.Include(x => x.ProbeParameter).FindById(id));
        }

        public IEnumerable<Spectrum> GetAll()
        {
            return _collection.Include(x => x.ProbeParameter).FindAll().Select(Load).ToList();
        }

        private Spectrum Load(Spectrum spectrum)
        {
            // A null spectrum, or one with no data id, is returned unchanged.
            if (spectrum?.SpectrumDataId != null)
            {
                spectrum.SpectrumData = _spectrumDataDao.Get(spectrum.SpectrumDataId);
            }
            return spectrum;
        }

        public bool Delete(string id)
        {
            var spectrum = _collection.FindById(id);
            if (spectrum == null)
            {
                return false;
            }
            // The probe parameter is deleted using the spectrum's own id.
            _probeParameterDao.Delete(id);
            if (spectrum.SpectrumDataId != null)
            {
                _spectrumDataDao.Delete(spectrum.SpectrumDataId);
            }
            return _collection.Delete(id);
        }

        public bool Delete(IEnumerable<string> ids)
        {
            // Keeps going after a failure; the result is true only if every id was deleted, and
            // true for an empty list.
            bool result = true;
            foreach (var id in ids)
            {
                result &= Delete(id);
            }
            return result;
        }

        /// <summary>
        /// Deletes the oldest spectra past MaxRecord.
        /// </summary>
        public void LimitRecord()
        {
            // With 60005 spectra, surplus is 5 and the five with the earliest Created are deleted;
            // at or below the limit nothing happens.
            int surplus = _collection.Count() - MaxRecord;
            if (surplus > 0)
            {
                Delete(_collection.Query().OrderBy(x => x.Created).Select(x => x.SpectrumId).Limit(surplus).ToList());
            }
        }
    }
}
