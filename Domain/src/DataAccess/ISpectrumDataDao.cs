/*
 * Stores, fetches and deletes SpectrumData records by string id.
 */
using Domain.Model;

namespace Domain.DataAccess
{
    public interface ISpectrumDataDao
    {
        void Add(SpectrumData value);
        void Delete(string id);
        SpectrumData Get(string id);
    }
}
