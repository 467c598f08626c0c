/*
 * Reads a tab-separated text file (an optional "wave number" header row, then five columns per
 * row) into a new Spectrum. The spectrum is marked as already processed, with one
 * baseline-correction pretreat step, and is added to the repository. Save is not supported. Any
 * exception from reading or parsing is logged and turns into a null result.
 */
using Domain.DataAccess;
using Domain.Model;
using WelraNor.Common;
using WelraNor.Common.Logger;
using System;
using System.IO;
using System.Linq;

namespace Domain.Services
{
    public class AndroidTxtFileProvider : IFileSaveProvider
    {
        private ILogger _logger;
        private ISpectrumService _spectrumService;
        ISpectrumRepository _spectrumRepository;
        public AndroidTxtFileProvider(ISpectrumService spectrumService, ISpectrumRepository spectrumRepository, ILogger logger)
        {
            _logger = logger;
            _spectrumService = spectrumService;
            _spectrumRepository = spectrumRepository;
        }

        public bool Save(SaveFileParam spectrumToSave)
        {
            throw new NotSupportedException();
        }

        public Spectrum Open(string filePath)
        {
            try
            {
                var text = File.ReadAllLines(filePath);
                // Only the first field of the first line is checked to detect the header. An empty
                // file makes text[0] throw, and the catch then returns null.
                string[] split = text[0].Split(new char[] { '\t' });
                bool hasTitle = false;
                if (split[0] == "wave number")
                {
                    hasTitle = true;
                }
                // Arrays are sized from the line count, not from the number of valid rows. For
                // example, 101 lines with a header give 100 slots.
                var length = hasTitle ? text.Length - 1 : text.Length;
                var ramanShift_datas = new double[length];
                var raw_datas = new double[length];
                var dark_datas = new double[length];
                var dark_subtracted_datas = new double[length];
                for (int i = 0; i < length; i++)
                {
                    // Skips the header line so that slot i reads line i + 1.
                    var _index = hasTitle ? (i + 1) : (i);
                    var eachText = text[_index].Split(new char[] { '\t' });
                    // A row without exactly five tab fields ends reading, and the remaining slots
                    // stay 0. A trailing blank line splits into one field, so the last element
                    // stays 0 but still counts in PixelNumber.
                    if (eachText.Length != 5)
                    {
                        break;
                    }

                    // Column mapping: 0 is the Raman shift, 1 is dark, 2 is raw and 4 is
                    // dark-subtracted; column 3 is not read. double.Parse uses the current
                    // culture.
                    ramanShift_datas[i] = double.Parse(eachText[0]);
                    dark_datas[i] = double.Parse(eachText[1]);
                    raw_datas[i] = double.Parse(eachText[2]);
                    dark_subtracted_datas[i] = double.Parse(eachText[4]);
                }

                Spectrum spectrum = new Spectrum()
                {
                    ProbeParameter = new ProbeParameter(),
                    SpectrumData = new SpectrumData()
                };
                spectrum.Name = DateTime.Now.ToString("ddhhmmssffffff");
                spectrum.ProbeParameter.PixelNumber = ramanShift_datas.Length.ToString();
                spectrum.SpectrumData.RamanShift = ramanShift_datas;
                spectrum.SpectrumData.Raw = raw_datas;
                spectrum.SpectrumData.Dark = dark_datas;
                // DarkSubtracted is recomputed by the spectrum service, while the file's own
                // column 4 goes only to ProcessedData.
                spectrum.SpectrumData.DarkSubtracted = _spectrumService.DarkSubstract(spectrum.SpectrumData);

                // 已进行暗减,拉曼迁移,基线校正操作
                spectrum.SpectrumData.IsProcessed = true;
                spectrum.SpectrumData.ProcessedData.Dark = dark_datas.ToArray();
                spectrum.SpectrumData.ProcessedData.Raw = raw_datas.ToArray();
                spectrum.SpectrumData.ProcessedData.DarkSubtracted = dark_subtracted_datas;
                // Recording one pretreat step makes CsvFileProvider.AddData see
                // DarkSubtractedPretreat.Count > 0 and write ProcessedData.DarkSubtracted when
                // this spectrum is saved as CSV.
                var darkPretreat = new Pretreat() { Index = 0, Method = PretreatMethod.BaselineCorrect };
                spectrum.SpectrumData.DarkSubtractedPretreat.Push(darkPretreat);
                // The spectrum is stored before it is returned, so callers can later reach it by
                // id.
                _spectrumRepository.Add(spectrum);
                return spectrum;
            }
            catch (Exception e)
            {
                _logger.Error(e, "兼容txt文件格式打开异常！");
                return null;
            }
        }
    }
}
