/*
 * Wraps the spectrum DAO with a static id-keyed cache. Get loads from the DAO on a miss and caches
 * non-null results. Update writes through and evicts the entry so that the next Get reloads it.
 * Add and GetAll bypass the cache. Deletes and the full ClearCache skip ids that the active-curve
 * service reports as active. Because the cache is static, every repository instance shares it.
 */
using Domain.DataAccess;
using Domain.Model;
using WelraNor.Common.Logger;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Domain.Services
{
    public class SpectrumRepository : ISpectrumRepository
    {
        private ISpectrumDao _spectrumDao;
        IActiveCurveService _activeCurveService;
        ILogger _logger;
        public SpectrumRepository(ISpectrumDao spectrumDao, ILogger logger, IActiveCurveService activeCurveService)
        {
            _spectrumDao = spectrumDao;
            _logger = logger;
            _activeCurveService = activeCurveService;
        }


        /// <summary>
        /// A thread-safe dictionary shared by all instances for the life of the process.
        /// </summary>
        private static ConcurrentDictionary<string, Spectrum> _cachedSpectrum = new ConcurrentDictionary<string, Spectrum>();

        /// <summary>
        /// A null id makes ConcurrentDictionary throw ArgumentNullException.
        /// </summary>
        public Spectrum Get(string id)
        {
            if (_cachedSpectrum.TryGetValue(id, out var value))
            {
                return value;
            }

            // A DAO miss returns null and is not cached, so each later Get asks the DAO again.
            value = _spectrumDao.Get(id);
            if (value != null)
            {
                // If another thread cached the id first, TryAdd keeps that entry, yet this call
                // still returns its own loaded instance.
                _cachedSpectrum.TryAdd(id, value);
            }
            return value;
        }

        /// <summary>
        /// The first missing id aborts the whole call with an exception; no partial list is
        /// returned.
        /// </summary>
        public IEnumerable<Spectrum> Get(IEnumerable<string> ids)
        {
            List<Spectrum> spectrums = new List<Spectrum>();
            foreach (var _id in ids)
            {
                var spectrum = Get(_id);

                if (spectrum == null)
                {
                    throw new System.ArgumentNullException(string.Format("spectrum id {0} does not exist!", _id));
                }

                spectrums.Add(spectrum);
            }
            return spectrums;
        }

        public IEnumerable<Spectrum> GetAll()
        {
            return _spectrumDao.GetAll();
        }

        /// <summary>
        /// Only the DAO is written, and a later Get loads and caches the spectrum.
        /// </summary>
        public void Add(Spectrum spectrum)
        {
            _spectrumDao.Add(spectrum);
        }

        /// <summary>
        /// Spectra that the active-curve service reports as active are skipped without notice.
        /// </summary>
        public void Delete(IEnumerable<Spectrum> spectrums)
        {
            if (spectrums == null || spectrums.Count() < 1)
            {
                return;
            }

            foreach (var spectrum in spectrums)
            {
                if (CheckDelete(spectrum))
                {
                    _spectrumDao.Delete(spectrum.SpectrumId);
                }
            }
        }

        public void Delete(IEnumerable<string> ids)
        {
            if (ids == null || ids.Count() < 1)
            {
                return;
            }

            // Loading through Get throws on any missing id before anything is deleted, and it
            // caches the loaded spectra.
            var spectrums = Get(ids);
            if (spectrums == null || spectrums.Count() < 1)
            {
                return;
            }

            foreach (var spectrum in spectrums)
            {
                if (CheckDelete(spectrum))
                {
                    _spectrumDao.Delete(spectrum.SpectrumId);
                }
            }
        }

        private bool CheckDelete(Spectrum spectrum)
        {
            if (_activeCurveService.IsActive(spectrum.SpectrumId))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The entry is evicted after each DAO update so that the next Get reloads the stored
        /// version. The method always returns true.
        /// </summary>
        public bool Update(IEnumerable<Spectrum> spectrums)
        {
            foreach (var item in spectrums)
            {
                _spectrumDao.Update(item);
                _cachedSpectrum.TryRemove(item.SpectrumId, out Spectrum value);
            }

            return true;
        }

        /// <summary>
        /// Only spectra already in the cache and flagged processed have their three trace
        /// collections cleared. Other ids are ignored.
        /// </summary>
        public void ClearProcessTrace(IEnumerable<string> spectrumIds)
        {
            if (spectrumIds == null || spectrumIds.Count() < 1)
            {
                return;
            }

            foreach (var id in spectrumIds)
            {
                if (_cachedSpectrum.ContainsKey(id))
                {
                    var spectrum = _cachedSpectrum[id];
                    if (spectrum.SpectrumData.IsProcessed)
                    {
                        if (spectrum.SpectrumData?.ProcessedData != null)
                        {
                            spectrum.SpectrumData.DarkSubtractedTrace?.Clear();
                            spectrum.SpectrumData.DarkTrace?.Clear();
                            spectrum.SpectrumData.RawTrace?.Clear();
                        }
                    }
                }
            }
        }

        public void ClearCache()
        {
            if (_cachedSpectrum.Count < 1) { return; }

            // The ids are copied to a list first so that removal does not run over the dictionary
            // being enumerated. Active spectra stay cached.
            var tobeRemove = _cachedSpectrum.Select(x => x.Value.SpectrumId).ToList();
            foreach (var id in tobeRemove)
            {

                if (!_activeCurveService.IsActive(id))
                {
                    if (_cachedSpectrum.ContainsKey(id))
                    {
                        _cachedSpectrum.TryRemove(id, out Spectrum _);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entry even if the spectrum is active.
        /// </summary>
        public void ClearCache(string id)
        {
            if (_cachedSpectrum.Count < 1) { return; }

            _cachedSpectrum.TryRemove(id, out Spectrum _);
        }
    }
}
