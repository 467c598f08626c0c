/*
 * Opens and saves spectra as CSV. A file holds key/value header rows for the exported fields of
 * Spectrum, ProbeParameter and SpectrumData, then a "Pixel, Raman Shift, Raw, Dark, Dark
 * Subtracted" table. Open splits rows at the table header, fills the three objects by reflection
 * through ExportFieldService, then ParseData sizes the arrays from PixelNumber and fills them.
 * Save loads the spectrum from the repository and writes two fixed rows, the header fields and one
 * row per pixel. Both methods log failures and return null or false.
 */
using Domain.DataAccess;
using Domain.Model;
using WelraNor.Common;
using WelraNor.Common.Logger;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ElencySolutions.CsvHelper;
using System.IO;
using System.Text;

namespace Domain.Services
{
    /// <summary>
    /// 保存类型的具体实现类
    /// </summary>
    public class CsvFileProvider : IFileSaveProvider
    {

        #region 私有字段
        private ISpectrumRepository _spectrumRepository;
        private ILogger _logger;
        private ISpectrumService _spectrumService;
        #endregion

        #region 构造函数与初始化

        /// <summary>  
        ///     Initializes a new instance of the <see cref="CsvFileProvider"/> class.  
        /// 构造函数  
        /// </summary>  
        /// <param name="spectrumRepository">数据操作接口.</param>  
        public CsvFileProvider(ISpectrumRepository spectrumRepository, ISpectrumService spectrumService, ILogger logger)
        {
            _spectrumRepository = spectrumRepository;
            _logger = logger;
            _spectrumService = spectrumService;
        }

        public Spectrum Open(string filePath)
        {
            try
            {
                var tempData = new List<List<string>>();
                var tempHead = new List<List<string>>();
                using (var reader = new CsvReader(filePath, Encoding.UTF8))
                {
                    // Header rows are collected until a row starts with "Pixel", "Raman Shift".
                    // That row is consumed and not kept. Thanks to the || short-circuit, only rows
                    // starting with "Pixel" need a second field. If the marker never appears,
                    // every row lands in tempHead and the data list is empty.
                    while (reader.ReadNextRecord() && (reader.Fields[0] != "Pixel" || reader.Fields[1] != "Raman Shift"))
                    {
                        tempHead.Add(reader.Fields);
                    }
                    while (reader.ReadNextRecord())
                    {
                        tempData.Add(reader.Fields);
                    }
                }
                // The same header rows are parsed three times, and each type picks only the rows
                // matching its own export fields.
                var spectrum = ParseHeadField<Spectrum>(tempHead);
                spectrum.ProbeParameter = ParseHeadField<ProbeParameter>(tempHead);
                // This SpectrumData is replaced in ParseData, which keeps only its
                // DarkSubtractedPretreat.
                spectrum.SpectrumData = ParseHeadField<SpectrumData>(tempHead);
                ParseData(spectrum, tempData);
                _spectrumRepository.Add(spectrum);
                return spectrum;
            }
            catch (Exception e)
            {
                _logger.Error(e, "打开csv文件异常！");
                return null;
            }
        }

        /// <summary>
        /// For each export field, rows are scanned for one whose first cell matches. Its second
        /// cell, or an empty string for a key-only row, is parsed and set on a new T. Scalar
        /// properties stop at the first match. Collection-typed properties keep scanning, so every
        /// matching row is passed to SetFieldValue, which mirrors AddHeadField writing one row per
        /// value.
        /// </summary>
        private T ParseHeadField<T>(List<List<string>> rows) where T : new()
        {
            var type = typeof(T);
            var field = ExportFieldService.GetExportAttr(type);

            var t = new T();
            foreach (var exportField in field)
            {
                foreach (var value in rows)
                {
                    if (exportField.Match(value[0]))
                    {
                        var pro = type.GetProperty(exportField.Name);
                        var valueStr = string.Empty;
                        if (value.Count > 1)
                        {
                            valueStr = value[1];
                        }

                        var realValue = ExportFieldService.ParseFieldValue(exportField, pro, valueStr);

                        ExportFieldService.SetFieldValue<T>(t, exportField, pro, realValue);
                        //集合类型的需要继续遍历
                        if (!typeof(ICollection).IsAssignableFrom(pro.PropertyType))
                        {
                            break;
                        }

                    }
                }
            }

            return t;
        }

        private void ParseData(Spectrum spectrum, List<List<string>> rows)
        {
            // Every array has PixelNumber slots. A missing or non-numeric PixelNumber makes
            // int.Parse throw, and Open returns null. More data rows than pixels overflow the
            // index, which also gives null. Fewer rows leave trailing zeros.
            spectrum.SpectrumData = new SpectrumData()
            {
                Dark = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                Raw = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                DarkSubtracted = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                RamanShift = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                DarkSubtractedPretreat = spectrum.SpectrumData.DarkSubtractedPretreat,
            };

            var ramanShift = 0.0;
            var raw = 0.0;
            var dark = 0.0;
            var dark_subtracted = 0.0;
            // Collects the fifth-column values so that they can be trimmed to the count actually
            // read.
            var dark_subtracted_temp = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)];

            // sum counts the non-empty fifth-column cells. Save fills these only for the first
            // ProcessedData.DarkSubtracted.Length rows. For example, 1000 processed values over
            // 1024 pixels give sum = 1000, and Take(sum) recovers exactly those.
            var sum = 0;
            var index = 0;

            foreach (var item in rows)
            {
                // The Pixel column item[0] is ignored; the row order alone decides the slot.
                ramanShift = double.Parse(item[1]);
                raw = double.Parse(item[2]);
                dark = double.Parse(item[3]);

                spectrum.SpectrumData.Raw[index] = raw;
                spectrum.SpectrumData.Dark[index] = dark;
                spectrum.SpectrumData.RamanShift[index] = ramanShift;
                // A fifth column holds processed dark-subtracted values; the save writes it empty
                // past the processed length, and an empty or missing value is skipped.
                if (item.Count >= 5 && !string.IsNullOrEmpty(item[4]))
                {
                    //CSV 保存是,如果从未进行处理,则忽略 动态曲线的保存
                    dark_subtracted = double.Parse(item[4]);
                    dark_subtracted_temp[index] = dark_subtracted;
                    sum++;
                }
                else
                {
                    if (spectrum.SpectrumData.DarkSubtractedPretreat.Count < 0 && item.Count < 5)
                    {
                        throw new ArgumentException();
                    }
                    else
                    {
                        dark_subtracted = 0;
                    }
                }
                index++;
            }
            // The spectrum counts as processed only when the header restored at least one pretreat
            // step. ProcessedData then gets copies of Raw and Dark, so later edits to one set do
            // not touch the other.
            if (spectrum.SpectrumData.DarkSubtractedPretreat.Count > 0)
            {
                spectrum.SpectrumData.ProcessedData.DarkSubtracted = dark_subtracted_temp.Take(sum).ToArray();
                spectrum.SpectrumData.ProcessedData.Raw = spectrum.SpectrumData.Raw.ToArray();
                spectrum.SpectrumData.ProcessedData.Dark = spectrum.SpectrumData.Dark.ToArray();
                spectrum.SpectrumData.IsProcessed = true;
            }

            // DarkSubtracted is always recomputed from Raw and Dark by the spectrum service,
            // whatever the file held.
            spectrum.SpectrumData.DarkSubtracted = _spectrumService.DarkSubstract(spectrum.SpectrumData);
        }

        public bool Save(SaveFileParam spectrumToSave)
        {
            try
            {
                // A cached spectrum comes back as the repository's own instance, so setting
                // Description changes the object that other callers share.
                var spectrum = _spectrumRepository.Get(spectrumToSave.SpectrumId);
                if (spectrum == null)
                {
                    return false;
                }

                spectrum.Description = spectrumToSave.Description;

                CsvFile csvFile = new CsvFile();
                CsvRecord csvRecord = new CsvRecord();

                // The two fixed rows come before the header fields. On open they fall into
                // tempHead and are ignored unless an export field matches their first cell.
                csvRecord.Fields.Add("Data Generated by");
                csvRecord.Fields.Add("Gallavio");
                csvFile.Records.Add(csvRecord);
                // A fresh record is needed because the previous one is already held by csvFile.
                csvRecord = new CsvRecord();

                csvRecord.Fields.Add("File Version:");
                csvRecord.Fields.Add("1.2");
                csvFile.Records.Add(csvRecord);

                //spectrum
                AddHeadField(csvFile, spectrum);

                //ProbeParameter
                AddHeadField(csvFile, spectrum.ProbeParameter);

                //SpectrumData
                AddHeadField(csvFile, spectrum.SpectrumData);

                AddData(csvFile, spectrum);

                var path = spectrumToSave.FilePath();
                using (var writer = new CsvWriter())
                {
                    writer.WriteCsv(csvFile, path, Encoding.UTF8);
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "保存csv异常");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Export attributes are read from the static type T. FormatFieldValue can return several
        /// strings, and each becomes its own title/value row, which ParseHeadField reads back for
        /// collection properties.
        /// </summary>
        private void AddHeadField<T>(CsvFile csvFile, T obj)
        {
            var exportField = ExportFieldService.GetExportAttr(typeof(T));
            foreach (var field in exportField)
            {
                var values = ExportFieldService.FormatFieldValue(obj, field);

                foreach (var valueStr in values)
                {
                    CsvRecord csvRecord;
                    csvRecord = new CsvRecord();
                    csvRecord.Fields.Add(field.Title());
                    csvRecord.Fields.Add(valueStr);
                    csvFile.Records.Add(csvRecord);
                }
            }
        }

        private void AddData(CsvFile csvFile, Spectrum spectrum)
        {
            var csvRecord = new CsvRecord();
            csvRecord.Fields.Add("Pixel");
            csvRecord.Fields.Add("Raman Shift");
            csvRecord.Fields.Add("Raw");
            csvRecord.Fields.Add("Dark");
            csvRecord.Fields.Add("Dark Subtracted");
            csvFile.Records.Add(csvRecord);

            var foundProcessedData = false;
            // Processed values are written only when the spectrum is flagged processed and has at
            // least one pretreat step. Otherwise the live DarkSubtracted array is written.
            if (spectrum.SpectrumData.IsProcessed && spectrum.SpectrumData.DarkSubtractedPretreat.Count > 0)
            {
                foundProcessedData = true;
            };

            // The row count follows Raw, so RamanShift, Dark and, when unprocessed, DarkSubtracted
            // must be at least as long.
            for (int i = 0; i < spectrum.SpectrumData.Raw.Length; i++)
            {
                csvRecord = new CsvRecord();
                var dark_subtracted = string.Empty;
                if (foundProcessedData)
                {

                    // Rows past the processed length get an empty cell. With 1000 processed values
                    // and 1024 pixels, rows 1001 to 1024 are empty, and Open's sum relies on this.
                    if (spectrum.SpectrumData.ProcessedData.DarkSubtracted.Length < (i + 1))
                    {
                        dark_subtracted = string.Empty;
                    }
                    else if (spectrum.SpectrumData.ProcessedData.DarkSubtracted.Length >= (i + 1))
                    {
                        // "f4" writes four decimals using the current culture, which Open parses
                        // back with double.Parse.
                        dark_subtracted = spectrum.SpectrumData.ProcessedData.DarkSubtracted[i].ToString("f4");
                    }

                }
                else
                {
                    dark_subtracted = spectrum.SpectrumData.DarkSubtracted[i].ToString("f4");
                }
                // Pixel numbers are written 1-based.
                csvRecord.Fields.Add((i + 1).ToString());
                csvRecord.Fields.Add(spectrum.SpectrumData.RamanShift[i].ToString("f4"));
                csvRecord.Fields.Add(spectrum.SpectrumData.Raw[i].ToString("f4"));
                csvRecord.Fields.Add(spectrum.SpectrumData.Dark[i].ToString("f4"));
                csvRecord.Fields.Add(dark_subtracted);
                csvFile.Records.Add(csvRecord);
            }
        }

        #endregion
    }
}
