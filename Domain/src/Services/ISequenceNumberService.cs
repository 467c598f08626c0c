/*
 * Hands out an integer sequence number for a named category.
 */
namespace Domain.Services
{
    public interface ISequenceNumberService
    {
        int GetSequence(string category);
    }
}
