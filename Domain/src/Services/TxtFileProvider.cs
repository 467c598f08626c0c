/*
 * Reads and writes spectra as semicolon-delimited text: header lines of field title and value,
 * then a table titled "Pixel;Raman Shift;Raw;Dark;Dark Subtracted" with one row per pixel. Header
 * lines are written and matched through ExportFieldService attributes on Spectrum, ProbeParameter
 * and SpectrumData, so the same attributes drive both directions. Save loads the spectrum by id
 * from ISpectrumRepository and writes the file. Open parses a file, rebuilds the data arrays,
 * recomputes dark subtraction through ISpectrumService and adds the result to the repository.
 */
using Domain.Model;
using Domain.DataAccess;
using Domain.Setting;
using WelraNor.Common.Logger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Common;

namespace Domain.Services
{
    /// <summary>
    /// 导出txt文件
    /// </summary>
    public class TxtFileProvider : IFileSaveProvider
    {
        /// <summary>
        /// 分隔符
        /// </summary>
        private char _delimiter = ';';

        private ISpectrumRepository _spectrumRepository;
        private ILogger _logger;

        private ISpectrumService _spectrumService;

        public TxtFileProvider(ISpectrumRepository spectrumRepository,ISpectrumService spectrumService, ILogger logger)
        {
            _spectrumRepository = spectrumRepository;
            _logger = logger;
            _spectrumService = spectrumService;
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public Spectrum Open(string filePath)
        {
            try
            {
                var rows = File.ReadAllLines(filePath);
                List<List<string>> contents = new List<List<string>>();   //数据
                List<List<string>> headFields = new List<List<string>>(); //标头
                int i = 0;
                // Lines with fewer than two fields are skipped, such as the fixed first line that
                // Save writes. The loop stops with i on the table title row; if no title row
                // exists, i ends at rows.Length.
                for (; i < rows.Length; i++)
                {
                    string[] elements = rows[i].Split(_delimiter);
                    if (elements.Length < 2)
                    {
                        continue;
                    }

                    if (elements[0] == "Pixel" && elements[1] == "Raman Shift")
                    {
                        break;  //开始读取数据
                    }

                    headFields.Add(new List<string>(elements));
                }

                // Steps past the title row, and every later line becomes a data row, blank lines
                // included. With no title row this starts past the end, so contents stays empty
                // and Open returns null.
                i = i + 1;
                for (; i < rows.Length; i++)
                {
                    string[] elements = rows[i].Split(_delimiter);
                    contents.Add(new List<string>(elements));
                }

                if (headFields.Count < 1 || contents.Count < 1)
                {
                    return null;
                }

                // All three objects are parsed from the same header rows, each taking only the
                // titles its own attributes match. The SpectrumData parsed here is kept only for
                // DarkSubtractedPretreat, because ParseData replaces it.
                Spectrum spectrum = ParseHeadField<Spectrum>(headFields);
                spectrum.ProbeParameter = ParseHeadField<ProbeParameter>(headFields);
                spectrum.SpectrumData = ParseHeadField<SpectrumData>(headFields);

                ParseData(spectrum, contents);

                // Adding the opened spectrum to the repository lets a later Save find it by
                // SpectrumId.
                _spectrumRepository.Add(spectrum);

                return spectrum;
            }
            catch (Exception e)
            {
                _logger.Error(e, "打开光谱仪失败！");
                return null;
            }
        }

        /// <summary>
        /// Each export attribute of T looks for rows whose first field it matches and parses the
        /// second field into its property. A scalar property therefore takes the first matching
        /// row, and later rows with the same title are ignored.
        /// </summary>
        private T ParseHeadField<T>(List<List<string>> rows) where T : new()
        {
            Type type = typeof(T);
            IEnumerable<ExportFieldAttribute> fields = ExportFieldService.GetExportAttr(type);
            T result = new T();

            foreach (ExportFieldAttribute field in fields)
            {
                foreach (var row in rows)
                {
                    if (field.Match(row[0])) //确定为该Field行
                    {
                        PropertyInfo info = type.GetProperty(field.Name);
                        object fieldValue = ExportFieldService.ParseFieldValue(field, info, row[1]);
                        ExportFieldService.SetFieldValue<T>(result, field, info, fieldValue);

                        if (typeof(System.Collections.ICollection).IsAssignableFrom(info.PropertyType))   //如果该属性为集合类型，那么设置，继续循环
                        {
                            continue;
                        }
                        else
                        {
                            break;  //普通类型，设置，直接返回，循环下一个特性
                        }
                    }
                }
            }
            return result;
        }

        private void ParseData(Spectrum spectrum, List<List<string>> rows)
        {
            // The array sizes come from the PixelNumber header text parsed as an int. A table with
            // more rows than that throws, and Open logs the exception and returns null.
            spectrum.SpectrumData = new SpectrumData
            {
                Dark = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                Raw = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                DarkSubtracted = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                RamanShift = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)],
                DarkSubtractedPretreat = spectrum.SpectrumData.DarkSubtractedPretreat
            };

            double ramanShift = 0;
            double raw = 0;
            double dark = 0;
            double darkSubtracted = 0;
            double[] processedDarkSubtracted = new double[int.Parse(spectrum.ProbeParameter.PixelNumber)];

            int count = 0;
            int j = 0;
            // Rows are stored in file order; the Pixel column in row[0] is not read.
            foreach (var row in rows)
            {
                ramanShift = double.Parse(row[1]);
                raw = double.Parse(row[2]);
                dark = double.Parse(row[3]);

                // A non-empty Dark Subtracted cell is stored at its row's index and counted. That
                // count later decides how many leading entries become processed data.
                if (!string.IsNullOrEmpty(row[4]))
                {
                    darkSubtracted = double.Parse(row[4]);
           
                    processedDarkSubtracted[j] = darkSubtracted;
                    count++;
                }
                else
                {
                    if (spectrum.SpectrumData.DarkSubtractedPretreat.Count < 0 && string.IsNullOrEmpty(row[4]))
                    {
                        throw new ArgumentException();
                    }

                    darkSubtracted = 0;
                }

           
                spectrum.SpectrumData.Raw[j] = raw;
                spectrum.SpectrumData.Dark[j] = dark;
                spectrum.SpectrumData.RamanShift[j] = ramanShift;
  
                j++;
            }

            // The file's Dark Subtracted values are treated as processed data only when the header
            // listed pretreatment steps. Example: 3 rows with the third cell empty give a count of
            // 2, so ProcessedData.DarkSubtracted holds the first two values.
            if (spectrum.SpectrumData.DarkSubtractedPretreat.Count > 0)
            {
                spectrum.SpectrumData.ProcessedData.DarkSubtracted = processedDarkSubtracted.Take(count).ToArray();
                spectrum.SpectrumData.ProcessedData.Raw = spectrum.SpectrumData.Raw.ToArray();
                spectrum.SpectrumData.ProcessedData.Dark = spectrum.SpectrumData.Dark.ToArray();
                spectrum.SpectrumData.IsProcessed = true;
            }
            // Whatever the file held in its last column, DarkSubtracted itself is recomputed from
            // the loaded SpectrumData by the spectrum service.
            spectrum.SpectrumData.DarkSubtracted = _spectrumService.DarkSubstract(spectrum.SpectrumData);
        }

        /// <summary>
        /// 保存光谱
        /// </summary>
        /// <param name="spectrumToSave"></param>
        /// <returns></returns>
        public bool Save(SaveFileParam spectrumToSave)
        {
            try
            {
                // Only spectra held in the repository can be saved; an unknown id returns false
                // without writing a file.
                Spectrum spectrum = _spectrumRepository.Get(spectrumToSave.SpectrumId);
                if (spectrum == null)
                {
                    return false;
                }

                spectrum.Description = spectrumToSave.Description;
                // The first line has no delimiter, so Open skips it. The version line has two
                // fields, so Open collects it as a header row like any other.
                List<string> fileData = new List<string> { "Data Generated by Gallavio", "File Version" + _delimiter + "1.2"};

                // The header order is Spectrum, ProbeParameter, then SpectrumData fields. The data
                // table must come last because Open treats every line after its title row as data.
                AddHeadField<Spectrum>(fileData, spectrum);

                AddHeadField(fileData, spectrum.ProbeParameter);

                AddHeadField(fileData, spectrum.SpectrumData);

                AddData(fileData, spectrum);

                File.WriteAllLines(spectrumToSave.FilePath(), fileData, Encoding.UTF8);
            }
            catch (Exception e)
            {
                _logger.Error(e, "保存txt文件失败");
                return false;
            }


            return true;
        }

        /// <summary>
        /// 添加头字段
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileData"></param>
        /// <param name="obj"></param>
        private void AddHeadField<T>(IList<string> fileData, T obj)
        {
            // Writes one Title;value line for each value FormatFieldValue yields, so a collection
            // field produces several lines with the same title.
            foreach (ExportFieldAttribute field in ExportFieldService.GetExportAttr(typeof(T)))
            {
                foreach (var fieldValue in ExportFieldService.FormatFieldValue<T>(obj, field))
                {
                    string row = string.Empty;
                    row += field.Title() + _delimiter;
                    // Open reads only the second field, so replacing the delimiter keeps the whole
                    // value inside that field.
                    row += fieldValue.ToString().Replace(_delimiter, ' '); //如果值有分隔符，则用空格替代
                    fileData.Add(row);
                }
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="spectrum"></param>
        private void AddData(IList<string> fileData, Spectrum spectrum)
        {
            string title = string.Format("Pixel{0}Raman Shift{1}Raw{2}Dark{3}Dark Subtracted", _delimiter, _delimiter, _delimiter, _delimiter);  //标题
            fileData.Add(title);

            bool isNormalsProcessed = false;
            if (spectrum.SpectrumData.IsProcessed && spectrum.SpectrumData.DarkSubtractedPretreat.Count > 0)
            {
                isNormalsProcessed = true;   //如果不限制的话->index out of range
            }

            for (int i = 0; i < spectrum.SpectrumData.Raw.Length; i++)
            {
                title = string.Empty;

                string darkSubstractedFormat = string.Empty;
                // Processed data can be shorter than Raw, and rows past its end get an empty last
                // cell. Example: with Raw length 3 and processed length 2, row 3 is left blank,
                // and Open leaves that row out of its count.
                if (isNormalsProcessed && spectrum.SpectrumData.ProcessedData.DarkSubtracted.Length < i + 1)
                {
                    darkSubstractedFormat = string.Empty;
                }
                else if (isNormalsProcessed && spectrum.SpectrumData.ProcessedData.DarkSubtracted.Length >= i + 1)
                {
                    darkSubstractedFormat = spectrum.SpectrumData.ProcessedData.DarkSubtracted[i].ToString("f4");
                }
                else if (!isNormalsProcessed)
                {
                    darkSubstractedFormat = spectrum.SpectrumData.DarkSubtracted[i].ToString("f4");
                }

                // Pixel numbers are written from 1 and every number with four decimals, in the
                // column order that Open reads.
                title = (i + 1) + _delimiter.ToString() + spectrum.SpectrumData.RamanShift[i].ToString("f4")
                    + _delimiter + spectrum.SpectrumData.Raw[i].ToString("f4") + _delimiter.ToString() + spectrum.SpectrumData.Dark[i].ToString("f4") +
                    _delimiter + darkSubstractedFormat;
                fileData.Add(title);
            }
        }
    }
}
