/*
 * Spectrum store contract offering lookup by one or many ids, add, delete by object or by id, and
 * batch update. It also clears process traces and clears cached spectra, either all of them or one
 * by id.
 */
using System.Collections.Generic;
using Domain.Model;

namespace Domain.Services
{
    public interface ISpectrumRepository
    {
        IEnumerable<Spectrum> GetAll();
        Spectrum Get(string id);
        IEnumerable<Spectrum> Get(IEnumerable<string> ids);
        void Add(Spectrum spectrum);
        void Delete(IEnumerable<Spectrum> spectrums);
        void Delete(IEnumerable<string> ids);
        bool Update(IEnumerable<Spectrum> spectrums);
        void ClearProcessTrace(IEnumerable<string> spectrumIds);
        void ClearCache();
        void ClearCache(string id);
    }
}
