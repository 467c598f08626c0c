/*
 * Storage contract for spectra: delete one or many by id, fetch, list, add and update, with most
 * calls reporting a bool.
 */
using System.Collections.Generic;
using Domain.Model;

namespace Domain.DataAccess
{
    public interface ISpectrumDao
    {
        bool Delete(string id);

        bool Delete(IEnumerable<string> ids);

        Spectrum Get(string id);

        IEnumerable<Spectrum> GetAll();

        bool Add(Spectrum data);

        bool Update(Spectrum spectrum);

        void LimitRecord();
    }
}
