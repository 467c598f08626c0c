/*
 * Picks the IFileSaveProvider for a file from the injected set, matching each provider by its
 * exact runtime type. For saving, the choice depends only on the requested extension. For opening,
 * a .txt file also has its first line read to choose between three text formats.
 */
using Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Domain.Services
{
    public class SaveProviderFactory
    {
        private IEnumerable<IFileSaveProvider> _provider;

        public SaveProviderFactory(IEnumerable<IFileSaveProvider> provider)
        {
            _provider = provider;
        }

        internal IFileSaveProvider GetProvider(SaveFileParam saveFileParam)
        {
            IFileSaveProvider result = null;
            switch (saveFileParam.FileExt.ToLower())
            {
                case "txt":
                    // Single throws unless exactly one injected provider has exactly this type;
                    // subclasses do not match.
                    result = _provider.Single(x => x.GetType() == typeof(TxtFileProvider));
                    break;
                case "csv":
                    result = _provider.Single(x => x.GetType() == typeof(CsvFileProvider));
                    break;
                default:
                    result = null;
                    break;
            }
            
            return result;
        }

        internal IFileSaveProvider GetProvider(string filePath)
        {
            string ext = Path.GetExtension(filePath);
            // Path.GetExtension returns null only for a null path. A path with no extension gives
            // an empty string and reaches the default case.
            if (ext == null)
            {
                return null;
            }

            ext = ext.TrimStart('.').ToLowerInvariant();
            IFileSaveProvider result;
            switch (ext)
            {
                case "txt":
                    result = GetTxtOpenProvider(filePath);
                    break;
                case "csv":
                    result = _provider.Single(x => x.GetType() == typeof(CsvFileProvider));
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }

        private IFileSaveProvider GetTxtOpenProvider(string filePath)
        {
            string fistLine = string.Empty;
            using (StreamReader sr= new StreamReader(filePath))
            {
                fistLine = sr.ReadLine() ?? "";
            }
            // The first line is split on tabs. Two fields select the compatible provider and five
            // select the Android one. Any other count falls back to TxtFileProvider, including the
            // single field of TxtFileProvider's own tab-free first line and the "" read from an
            // empty file.
            var row = fistLine.Split('\t');
            IFileSaveProvider result;
            if (row.Length == 2)
            {
                result = _provider.Single(x => x.GetType() == typeof(TxtFileCompatibleProvider));
                return result;
            }
            else if(row.Length == 5)
            {
                result = _provider.Single(x => x.GetType() == typeof(AndroidTxtFileProvider));
                return result;
            }else 
                return _provider.Single(x => x.GetType() == typeof(TxtFileProvider));
        }
    }
}
