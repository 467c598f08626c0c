/*
 * Stores, fetches and deletes probe parameters keyed by spectrum id.
 */
using Domain.Model;

namespace Domain.DataAccess
{
    public interface IProbeParameterDao
    {
        void Add(ProbeParameter value);
        void Delete(string spectrumId);
        ProbeParameter Get(string spectrumId);
    }
}
