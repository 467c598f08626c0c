/*
 * Saves and opens spectrum files by passing each file to the provider that SaveProviderFactory
 * picks from its extension or content. Save checks every entry before writing any, then saves each
 * in turn, collecting a localized message for each failure and returning false if any failed. Open
 * reads each file the same way, returns the spectra that loaded and leaves the failure messages in
 * OpenMessage.
 */
using Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Domain.Model;
using Common.Global;

namespace Domain.Services
{
    public class SpectrumFileService : ISpectrumFileService
    {
        private static ConcurrentDictionary<string, Spectrum> _savedSpectrum = new ConcurrentDictionary<string, Spectrum>();

        SaveProviderFactory _saveProviderFactory;

        public SpectrumFileService(SaveProviderFactory saveProviderFactory)
        {
            _saveProviderFactory = saveProviderFactory;
        }

        Tuple<bool, string> ValidSaveSpectrum(Spectrum spectrum)
        {
            if (spectrum == null)
            {
                return Tuple.Create(false, "Spectrum is null!");
            }
            if (spectrum.SpectrumData == null)
            {
                return Tuple.Create(false, "Spectrum data is null!");
            }
            if (spectrum.ProbeParameter == null)
            {
                return Tuple.Create(false, "Spectrum probe parameter is null!");
            }
            return Tuple.Create(true, string.Empty);
        }

        public Tuple<bool,string> Save(IEnumerable<SaveFileParam> spectrumsToSave)
        {
            string msg = "";

            // The whole list is validated first, so a single bad entry means no file is written. A
            // null or empty list fails with an empty message.
            if (!ValidSaveParam(spectrumsToSave, ref msg))
            {
                return Tuple.Create(false, msg);
            }

            int failNum = 0;

            foreach (var spectrumToSave in spectrumsToSave)
            {
                // Entries are handled independently: an unsupported extension or a failed save
                // adds a message and moves on. Files saved earlier in the loop stay written even
                // when the call returns false.
                IFileSaveProvider saveProvider = _saveProviderFactory.GetProvider(spectrumToSave);
                if (saveProvider == null)
                {
                    msg += string.Format(MessageManager.GetMessage("unsupport_file_ext"), spectrumToSave.FileExt);
                    failNum++;
                    continue;   //不支持文件类型
                }

                if (!saveProvider.Save(spectrumToSave))
                {
                    msg += string.Format(MessageManager.GetMessage("file_save_fail"),spectrumToSave.FileName);
                    failNum++;
                }
            }

            if (failNum > 0)
            {
                return Tuple.Create(false, msg);
            }
            // On success msg is still empty, because it only grows when an entry fails.
            return Tuple.Create(true, msg);
        }

        /// <summary>
        /// Stops at the first entry with an empty Directory, an empty FileExt, or a FileName that
        /// is empty or contains a character from Path.GetInvalidFileNameChars, and appends only
        /// that entry's message. Example: "a.b" passes but "a/b" fails.
        /// </summary>
        bool ValidSaveParam(IEnumerable<SaveFileParam> spectrumsToSave,ref string msg)
        {
            bool isValid = true;
            if (spectrumsToSave == null || spectrumsToSave.Count() < 1)
            {
                return false;
            }
            foreach (var toSave in spectrumsToSave)
            {
                if (string.IsNullOrEmpty(toSave.Directory))
                {
                    msg += MessageManager.GetMessage("directory_null");
                    return false;
                }
                if (string.IsNullOrEmpty(toSave.FileExt))
                {
                    msg += MessageManager.GetMessage("file_ext_null");
                    return false;
                }
                if (string.IsNullOrEmpty(toSave.FileName) || toSave.FileName.IndexOfAny(Path.GetInvalidFileNameChars()) >=0)
                {
                    msg += MessageManager.GetMessage("file_name_invalid");
                    return false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// The messages of the files the last Open could not read, one a line; empty when all opened.
        /// </summary>
        public string OpenMessage { get; private set; }

        /// <summary>
        /// Returns only the spectra that opened. Files with an unsupported extension, or whose
        /// provider returns null, are skipped and named in OpenMessage. A null or empty list gives
        /// an empty sequence.
        /// </summary>
        public IEnumerable<Spectrum> Open(IEnumerable<string> filePaths)
        {
           
            // This early return leaves OpenMessage as the previous call set it.
            if (filePaths == null || filePaths.Count() < 1)
            {
                return Enumerable.Empty<Spectrum>();
            }

            string msg = "";
            int failNum = 0;
            List<Spectrum> spectrums = new List<Spectrum>();
            foreach (var file in filePaths)
            {
                IFileSaveProvider saveProvider = _saveProviderFactory.GetProvider(file);
                if (saveProvider == null)
                {
                    msg += string.Format(MessageManager.GetMessage("unsupport_file_type"), file) + Environment.NewLine;
                    failNum++;
                    continue;   //不支持文件类型
                }

                // A null from the provider counts as a failure. TxtFileProvider returns null for a
                // file with no header rows or no data rows, and it adds every spectrum it does
                // open to the spectrum repository.
                Spectrum spectrum = saveProvider.Open(file);
                if (spectrum == null)
                {
                    failNum++;
                    msg += string.Format(MessageManager.GetMessage("file_open_fail"), file) + Environment.NewLine;
                }
                else
                    spectrums.Add(spectrum);
            }
            // OpenMessage is assigned only after the loop, so it covers the whole call.
            OpenMessage = msg;
            return spectrums;
        }
    }
}
