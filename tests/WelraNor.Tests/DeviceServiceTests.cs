using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Global;
using Domain.DataAccess;
using Domain.Model;
using Domain.Services;
using Spectrometer;
using Xunit;

namespace WelraNor.Tests
{
    /// <summary>
    /// Runs alone, since it unplugs the process-wide simulated spectrometer.
    /// </summary>
    [CollectionDefinition("Spectrometer", DisableParallelization = true)]
    public class SpectrometerCollection
    {
    }

    [Collection("Spectrometer")]
    public class DeviceServiceTests
    {
        private readonly ISpectrumRepository _repository;
        private readonly IDeviceService _service;

        public DeviceServiceTests()
        {
            _repository = DomainServices.Repository();
            _service = DomainServices.Get<IDeviceService>();
            Assert.True(_service.Open().Result.Item1);
        }

        private ProbeParameter Param(ProbeMode mode)
        {
            return new ProbeParameter { ProbeMode = mode, IntegrationTime = _service.GetIntegrationTime().Item3, AvgTime = _service.GetScanTime() };
        }

        [Fact]
        public void OpenReadsModelAndPixelCount()
        {
            Assert.True(_service.IsDeviceOpen);
            Assert.Equal("ATR3000", _service.Device.Model);
            Assert.Equal(2048, _service.Device.CcdDataPackSize);
            Assert.Equal(2048, _service.Device.RamanShift.Length);
        }

        [Fact]
        public async Task UnpluggedDeviceIsClosedAndOpensAgainWhenBack()
        {
            SimulatedSpectrometer.Instance.Unplug();
            try
            {
                Assert.False(_service.GetConnectStatus());
                Assert.False(_service.IsDeviceOpen);
                Assert.Equal(MessageManager.GetMessage("device_con_fail"), (await _service.Open()).Item2);
            }
            finally
            {
                SimulatedSpectrometer.Instance.PlugIn();
            }
            Assert.True((await _service.Open()).Item1);
            Assert.True(_service.GetConnectStatus());
        }

        [Fact]
        public async Task ProbeFindsThePeaksAndStoresTheSpectrum()
        {
            Assert.True((await _service.SetIntegrationTime(1000)).Item1);
            Assert.True((await _service.SetLdPower(100)).Item1);

            var result = await _service.Probe(Param(ProbeMode.Precision), null);

            Assert.True(result.Item1, result.Item2);
            var y = result.Item3.SpectrumData.DarkSubtracted;
            foreach (int pixel in SimulatedSpectrometer.Instance.PeakPixels)
            {
                int top = Enumerable.Range(pixel - 10, 21).OrderByDescending(i => y[i]).First();
                Assert.InRange(top, pixel - 3, pixel + 3);
            }
            var stored = _repository.Get(result.Item3.SpectrumId);
            Assert.Equal(result.Item3.ProbeParameter.ProbeParameterId, stored.ProbeParameter.ProbeParameterId);
            Assert.Equal(y, stored.SpectrumData.DarkSubtracted);
        }

        [Fact]
        public async Task QuickProbeNeedsTheDarkThatProbeDarkTakes()
        {
            // A connection made afresh holds no dark.
            SimulatedSpectrometer.Instance.Unplug();
            _service.GetConnectStatus();
            SimulatedSpectrometer.Instance.PlugIn();
            Assert.True((await _service.Open()).Item1);

            var quick = await _service.Probe(Param(ProbeMode.Quick), null);
            Assert.Equal(MessageManager.GetMessage("rapid_no_dark"), quick.Item2);

            var dark = await _service.ProbeDark(Param(ProbeMode.Quick), null);
            Assert.True(dark.Item1, dark.Item2);
            var values = dark.Item3.SpectrumData.Dark;
            Assert.InRange(values.Max() - values.Min(), 0, 300);

            quick = await _service.Probe(Param(ProbeMode.Quick), null);
            Assert.True(quick.Item1, quick.Item2);
            Assert.Equal(values, quick.Item3.SpectrumData.Dark);
        }

        [Fact]
        public async Task IntegrationTimeOutOfRangeIsRefused()
        {
            int before = _service.GetIntegrationTime().Item3;

            var result = await _service.SetIntegrationTime(_service.Device.MaxIntegrationTime + 1);

            Assert.False(result.Item1);
            Assert.Equal(MessageManager.GetMessage("exposed_time_invalid"), result.Item2);
            Assert.Equal(before, _service.GetIntegrationTime().Item3);
        }

        [Fact]
        public async Task ContinuousProbeStopsByItsToken()
        {
            var token = new CancellationTokenSource();
            int count = 0;
            Tuple<bool, string, Spectrum> result = null;
            while (count < 5 && (result = await _service.Probe(Param(ProbeMode.Precision), null, 500, token.Token)).Item1)
            {
                count++;
                token.CancelAfter(50);
            }

            Assert.Equal(MessageManager.GetMessage("probe_stop"), result.Item2);
            Assert.Equal(1, count);
        }
    }
}
