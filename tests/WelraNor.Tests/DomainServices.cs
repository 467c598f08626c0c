using Domain.Algorithm;
using Domain.DataAccess;
using Domain.Model;
using Domain.Services;
using Domain.Services.Impl;
using Domain.Setting;
using LiteDB;
using System;
using System.Linq;
using WelraNor.Common.Logger;

namespace WelraNor.Tests
{
    /// <summary>
    /// Builds the domain services with the constructors the container calls, over the program's
    /// one LiteDB file (shared by all tests, so never assumed empty).
    /// </summary>
    internal static class DomainServices
    {
        public static LiteDatabase Db => LiteDatabaseHelper.GetLiteDatabase();

        public static ILogger Logger => new Logger<SpectrumService>();

        public static SettingService Setting() => new SettingService(Logger, Db);

        public static SpectrumDao SpectrumDao() => new SpectrumDao(Db, new ProbeParameterDao(Db), new SpectrumDataDao(Db));

        public static SpectrumService SpectrumService() => new SpectrumService(
            new ISmooth[] { new BoxcarSmooth(), new SavitzkyGolaySmooth() },
            new IDerivative[] { new DifferentialDerivative(), new PointDiffDerivative(), new SavitzkyGolayDerivative() },
            new MaxNormalize(), new SequenceNumberService(new SequenceNumberDao(Db), Logger), Setting(), Logger);

        public static SpectrumRepository Repository() => new SpectrumRepository(SpectrumDao(), Logger, new ActiveCurveService(Setting()));

        public static SpectrumFileService FileService()
        {
            var repository = Repository();
            var service = SpectrumService();
            return new SpectrumFileService(new SaveProviderFactory(new IFileSaveProvider[]
            {
                new AndroidTxtFileProvider(service, repository, Logger), new CsvFileProvider(repository, service, Logger),
                new TxtFileCompatibleProvider(service, repository, Logger), new TxtFileProvider(repository, service, Logger),
            }));
        }

        /// <summary>
        /// An unprocessed spectrum with a zero dark series, so the dark-subtracted series equals raw.
        /// </summary>
        public static Spectrum NewSpectrum(params double[] raw)
        {
            var spectrum = new Spectrum
            {
                Name = "test",
                Created = DateTime.Now,
                ProbeParameter = new ProbeParameter { PixelNumber = raw.Length.ToString(), IntegrationTime = 250 },
            };
            spectrum.SpectrumData = new SpectrumData
            {
                Raw = raw.ToArray(),
                Dark = new double[raw.Length],
                DarkSubtracted = raw.ToArray(),
                RamanShift = raw.Select((x, i) => 100.0 + i).ToArray(),
            };
            return spectrum;
        }
    }
}
