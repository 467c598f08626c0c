// Stand-in for the ElencySolutions.CsvHelper library (not served by any registry): the members
// the program calls, reading and writing real CSV with quoted fields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ElencySolutions.CsvHelper
{
    public class CsvRecord
    {
        public List<string> Fields { get; } = new List<string>();
    }

    public class CsvFile
    {
        public List<CsvRecord> Records { get; } = new List<CsvRecord>();
    }

    public class CsvReader : IDisposable
    {
        private readonly TextReader _reader;

        public CsvReader(string filePath, Encoding encoding)
        {
            _reader = new StreamReader(filePath, encoding);
        }

        /// <summary>The fields of the last record read; a new list for every record.</summary>
        public List<string> Fields { get; private set; }

        public bool ReadNextRecord()
        {
            int c = _reader.Peek();
            if (c < 0)
            {
                Fields = null;
                return false;
            }

            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            while ((c = _reader.Read()) >= 0)
            {
                char ch = (char)c;
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (_reader.Peek() == '"') field.Append((char)_reader.Read());
                    else quoted = false;
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { fields.Add(field.ToString()); field.Clear(); }
                else if (ch == '\n') break;
                else if (ch != '\r') field.Append(ch);
            }
            fields.Add(field.ToString());
            Fields = fields;
            return true;
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }

    public class CsvWriter : IDisposable
    {
        public void WriteCsv(CsvFile csvFile, string filePath, Encoding encoding)
        {
            using (var writer = new StreamWriter(filePath, false, encoding))
            {
                foreach (var record in csvFile.Records)
                {
                    writer.WriteLine(string.Join(",", record.Fields.Select(Quote)));
                }
            }
        }

        private static string Quote(string value)
        {
            value = value ?? string.Empty;
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        public void Dispose()
        {
        }
    }
}
