/*
 * Reads a two-column tab-separated text file (Raman shift, raw) into a new Spectrum with an
 * all-zero dark array. The dark-subtracted array is computed by the spectrum service, and the
 * spectrum is added to the repository. Save is not supported. Any exception is logged and yields
 * null.
 */
using Domain.DataAccess;
using Domain.Model;
using WelraNor.Common;
using WelraNor.Common.Logger;
using System;
using System.IO;

namespace Domain.Services
{
    /// <summary>
    /// 保存类型的具体实现类
    /// </summary>
    public class TxtFileCompatibleProvider : IFileSaveProvider
    {

        #region 私有字段
        private ILogger _logger;
        private ISpectrumService _spectrumService;
        ISpectrumRepository _spectrumRepository;
        #endregion

        #region 构造函数与初始化

        /// <summary>  
        ///     Initializes a new instance of the <see cref="TxtFileCompatibleProvider"/> class.  
        /// 构造函数  
        /// </summary>  
        /// <param name="spectrumRepository">数据操作接口.</param>  
        public TxtFileCompatibleProvider(ISpectrumService spectrumService, ISpectrumRepository spectrumRepository, ILogger logger)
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

                // Arrays are sized from the line count, and there is no header handling, so a
                // non-numeric first line makes double.Parse throw and Open return null.
                var raman_datas = new double[text.Length];
                var raw_datas = new double[text.Length];

                for (int i = 0; i < text.Length; i++)
                {
                    var eachText = text[i].Split(new char[] { '\t' });
                    // The first row without exactly two tab fields ends reading, and the remaining
                    // slots stay 0. A trailing blank line, for example, leaves the last element at
                    // 0 while still counting it in PixelNumber.
                    if (eachText.Length != 2)
                    {
                        break;
                    }

                    raman_datas[i] = double.Parse(eachText[0]);
                    raw_datas[i] = double.Parse(eachText[1]);
                }

                Spectrum spectrum = new Spectrum()
                {
                    ProbeParameter = new ProbeParameter(),
                    SpectrumData = new SpectrumData()
                };
                // The name is built from the current day, 12-hour hour, minutes, seconds and six
                // fraction digits.
                spectrum.Name = DateTime.Now.ToString("ddhhmmssffffff");
                spectrum.ProbeParameter.PixelNumber = raman_datas.Length.ToString();
                spectrum.SpectrumData.RamanShift = raman_datas;
                spectrum.SpectrumData.Raw = raw_datas;
                // The zero dark array has the same length as raw, so dark subtraction gets
                // matching inputs.
                spectrum.SpectrumData.Dark = new double[raw_datas.Length];
                spectrum.SpectrumData.DarkSubtracted = _spectrumService.DarkSubstract(spectrum.SpectrumData);

                _spectrumRepository.Add(spectrum);
                return spectrum;
            }
            catch (Exception e)
            {
                _logger.Error(e, "兼容txt文件格式打开异常！");
                return null;
            }
        }

        #endregion
    }
}
