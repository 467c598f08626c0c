/*
 * Says where and under what name a spectrum file is saved.
 */
using System.IO;

namespace Domain.Model
{
    public class SaveFileParam
    {
        public string FileExt { get; set; }

        public string Directory { get; set; }

        public string SpectrumId { get; set; }

        public string FileName { get; set; }

        public string Description { get; set; }

        public string FilePath()
        {
            // Example: Directory "data", FileName "s1", FileExt "CSV" gives data/s1.csv, with the
            // platform's separator. A null FileExt throws.
            return Path.Combine(Directory, FileName + "." + FileExt.ToLower());
        }
    }
}
