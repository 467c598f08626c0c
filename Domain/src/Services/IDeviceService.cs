/*
 * Contract for driving the measurement device. It opens and closes the device and probes spectra
 * or dark frames while reporting integer progress. It also reads or sets integration time, Ld
 * power and on/off state, TEC temperature, scan time and box width. Most calls return a tuple led
 * by a bool plus a string, and the probe calls add the resulting Spectrum to that tuple.
 */
using System.Threading.Tasks;
using Domain.Model;
using System;

namespace Domain.Services
{
    public interface IDeviceService
    {
        Device Device { get; set; }
        bool IsDeviceOpen { get; set; }
        Task<Tuple<bool, string>> Open();
        Task<bool> Close();
        bool GetConnectStatus();
        /// <summary>
        /// Only Probe accepts a cancellation token; ProbeDark offers no way to cancel through this
        /// contract.
        /// </summary>
        Task<Tuple<bool, string, Spectrum>> Probe(ProbeParameter param,
            IProgress<int> progress, int delayTime = 0, System.Threading.CancellationToken token = default(System.Threading.CancellationToken));
        Task<Tuple<bool, string, Spectrum>> ProbeDark(ProbeParameter param,
            IProgress<int> progress);
        Task<Tuple<bool, string>> SetIntegrationTime(int value);
        Task<Tuple<bool, string>> SetLdPower(int value);
        Task<Tuple<bool, string>> TurnOnLd();
        Task<Tuple<bool, string>> TurnOffLd();
        Task<Tuple<bool, string>> SetTecTemperature(bool isRefrigeration);
        Task<Tuple<bool, string>> ReadTecTemperature();
        Tuple<bool, string, int> GetIntegrationTime();
        Tuple<bool, string, int> GetLdPower();
        Tuple<bool, string> SetScanTime(int value);
        int GetScanTime();
        Tuple<bool, string> SetBoxWidth(int value);
        int GetBoxWidth();
    }
}
