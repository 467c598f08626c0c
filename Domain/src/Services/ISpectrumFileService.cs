/*
 * Saves several spectra in one call with a single combined result, and opens many file paths into
 * spectra.
 */
using System.Collections.Generic;
using Domain.Model;
using System;

namespace Domain.Services
{
    public interface ISpectrumFileService
    {
        Tuple<bool, string> Save(IEnumerable<SaveFileParam> spectrumsToSave);
        IEnumerable<Spectrum> Open(IEnumerable<string> filePaths);
    }
}
