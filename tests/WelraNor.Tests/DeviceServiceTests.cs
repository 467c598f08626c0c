/*
 * Exercises the device service against the simulated spectrometer; each test starts by opening the
 * device in the constructor. Some tests write and then delete the simulator's unplug file to make
 * the device disappear and come back. They check the model and pixel count read on open, and that
 * a lost connection closes the device and makes Open fail. Others check that a probe returns
 * dark-subtracted data that the repository stores, that a quick probe needs a dark taken first,
 * that an out-of-range integration time is refused without change, and that a continuous probe
 * ends when its token is cancelled.
 */
using System;
using System.IO;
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

    /// <summary>
    /// Joining the Spectrometer collection keeps these tests from running in parallel with other
    /// collections, because they all share the one simulated device.
    /// </summary>
    [Collection("Spectrometer")]
    public class DeviceServiceTests
    {
        private readonly ISpectrumRepository _repository;
        private readonly IDeviceService _service;

        public DeviceServiceTests()
        {
            _repository = DomainServices.Repository();
            _service = DomainServices.Get<IDeviceService>();
            // The first item of Open's tuple is success; every test counts on starting from an
            // open device.
            Assert.True(_service.Open().Result.Item1);
        }

        private ProbeParameter Param(ProbeMode mode)
        {
            // The probe parameters take the device's current integration time, which is the third
            // item of GetIntegrationTime, together with its scan time, so probing does not change
            // the settings.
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
            File.WriteAllText(SimulatedSpectrometer.UnplugFile, "");
            try
            {
                // While the unplug file exists, the status check must report no connection and
                // leave the device closed.
                Assert.False(_service.GetConnectStatus());
                Assert.False(_service.IsDeviceOpen);
                // The second item of the tuple carries the message, here the localized
                // connection-failure text.
                Assert.Equal(MessageManager.GetMessage("device_con_fail"), (await _service.Open()).Item2);
            }
            finally
            {
                File.Delete(SimulatedSpectrometer.UnplugFile);
            }
            // Once the file is deleted, opening works again without any other reset.
            Assert.True((await _service.Open()).Item1);
            Assert.True(_service.GetConnectStatus());
        }

        [Fact]
        public async Task ProbeSubtractsItsDarkAndStoresTheSpectrum()
        {
            Assert.True((await _service.SetIntegrationTime(1000)).Item1);
            Assert.True((await _service.SetLdPower(100)).Item1);

            var result = await _service.Probe(Param(ProbeMode.Precision), null);

            Assert.True(result.Item1, result.Item2);
            var data = result.Item3.SpectrumData;
            // Every dark-subtracted value must equal the raw value minus the dark value at the
            // same pixel.
            Assert.Equal(data.Raw.Select((v, i) => v - data.Dark[i]), data.DarkSubtracted);
            // The peak must lie within this range at the integration time and LD power set above.
            Assert.InRange(data.DarkSubtracted.Max(), 5000, 20000);
            Assert.Equal(_service.Device.RamanShift, data.RamanShift);
            var stored = _repository.Get(result.Item3.SpectrumId);
            // The stored spectrum must point to the same parameter row as the one returned, so the
            // probe saved it and did not only hand it back.
            Assert.Equal(result.Item3.ProbeParameter.ProbeParameterId, stored.ProbeParameter.ProbeParameterId);
            Assert.Equal(data.DarkSubtracted, stored.SpectrumData.DarkSubtracted);
        }

        [Fact]
        public async Task QuickProbeNeedsTheDarkThatProbeDarkTakes()
        {
            // A connection made afresh holds no dark.
            File.WriteAllText(SimulatedSpectrometer.UnplugFile, "");
            // Checking the status while the file exists drops the connection, so the Open below
            // has to make a new one.
            _service.GetConnectStatus();
            File.Delete(SimulatedSpectrometer.UnplugFile);
            Assert.True((await _service.Open()).Item1);

            var quick = await _service.Probe(Param(ProbeMode.Quick), null);
            Assert.Equal(MessageManager.GetMessage("rapid_no_dark"), quick.Item2);

            var dark = await _service.ProbeDark(Param(ProbeMode.Quick), null);
            Assert.True(dark.Item1, dark.Item2);
            var values = dark.Item3.SpectrumData.Dark;
            // The dark must be nearly flat, with its highest and lowest values within 300 of each
            // other.
            Assert.InRange(values.Max() - values.Min(), 0, 300);

            quick = await _service.Probe(Param(ProbeMode.Quick), null);
            Assert.True(quick.Item1, quick.Item2);
            // The quick probe reuses the stored dark instead of taking a new one, so both darks
            // match exactly.
            Assert.Equal(values, quick.Item3.SpectrumData.Dark);
        }

        [Fact]
        public async Task IntegrationTimeOutOfRangeIsRefused()
        {
            int before = _service.GetIntegrationTime().Item3;

            // One above the device's maximum is the smallest value that must be refused.
            var result = await _service.SetIntegrationTime(_service.Device.MaxIntegrationTime + 1);

            Assert.False(result.Item1);
            Assert.Equal(MessageManager.GetMessage("exposed_time_invalid"), result.Item2);
            // The refused value leaves the integration time where it was.
            Assert.Equal(before, _service.GetIntegrationTime().Item3);
        }

        [Fact]
        public async Task ContinuousProbeStopsByItsToken()
        {
            var token = new CancellationTokenSource();
            int count = 0;
            Tuple<bool, string, Spectrum> result = null;
            // The loop probes until a call fails or five calls succeed. Cancelling the token 50 ms
            // after the first success makes the second call stop with the probe_stop message,
            // which leaves count at 1.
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
