/*
 * Reads and writes a stored integer sequence number for each named category.
 */
namespace Domain.DataAccess
{
    public interface ISequenceNumberDao
    {
        int GetSequence(string category);

        void UpdateSequence(int number,string category);
    }
}
