/*
 * Opens a spectrum from a file path and saves a SaveFileParam, reporting a bool.
 */
using Domain.Model;

namespace Domain.Services
{
    public interface IFileSaveProvider
    {
        Spectrum Open(string filePath);
        bool Save(SaveFileParam spectrumToSave);
    }
}
