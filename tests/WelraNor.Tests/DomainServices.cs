using Domain.Algorithm;
using Domain.DataAccess;
using Domain.Model;
using Domain.Services;
using Domain.Services.Impl;
using Domain.Setting;
using LiteDB;
using System;
using System.Linq;
using SimpleInjector;
using WelraNor.Common.Bootstrap;
using WelraNor.Common.Logger;

namespace WelraNor.Tests
{
    /// <summary>
    /// The domain services as the program's container builds them, over the program's one LiteDB
    /// file (shared by all tests, so never assumed empty).
    /// </summary>
    internal static class DomainServices
    {
        private static readonly object S_LOCKPAD = new object();

        /// <summary>
        /// The container, bootstrapped once for all tests as Program.Main does.
        /// </summary>
        public static Container Container
        {
            get
            {
                lock (S_LOCKPAD)
                {
                    if (Injector.Container == null)
                    {
                        Injector.Bootstrap();
                    }
                    return Injector.Container;
                }
            }
        }

        public static T Get<T>() where T : class => Container.GetInstance<T>();

        public static LiteDatabase Db => Get<LiteDatabase>();

        public static ILogger Logger => new Logger<SpectrumService>();

        public static SettingService Setting() => Get<SettingService>();

        public static ISpectrumDao SpectrumDao() => Get<ISpectrumDao>();

        public static ISpectrumService SpectrumService() => Get<ISpectrumService>();

        public static ISpectrumRepository Repository() => Get<ISpectrumRepository>();

        public static ISpectrumFileService FileService() => Get<ISpectrumFileService>();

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
