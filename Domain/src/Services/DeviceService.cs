/*
 * Drives the USB spectrometer: it opens and closes the connection, acquires sample and dark
 * spectra, and sends single setting commands. All state lives in the shared DeviceColService and
 * is read again through Packet and Device on each use, so a null Packet means there is no open
 * connection. Acquisitions run on the thread pool and turn their frames into SpectrumData with
 * SpectrumService; Store then names the result and adds it to the repository. Open must succeed
 * before any other call can reach the device, and until then those calls answer device_unopened.
 */
using Common.Global;
using Domain.DataAccess;
using Domain.Model;
using Domain.Setting;
using WelraNor.Common.Logger;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Domain.Services
{
    /// <summary>
    /// 光谱仪设备服务. The open device and its connection live in the singleton
    /// DeviceColService, so every (transient) instance sees the same device.
    /// </summary>
    public class DeviceService : IDeviceService
    {
        /// <summary>
        /// Both ids are passed to WhoUsbDevice to find the port of the matching USB device.
        /// </summary>
        private const int UsbVendorId = 0x483;
        private const int UsbProductId = 0x5740;

        private DeviceColService _deviceColService;
        private ISpectrumRepository _spectrumRepository;
        private ISpectrumService _spectrumService;
        private IUserInfoDao _userInfoDao;
        private SettingService _settingService;
        private ILogger _logger;

        public DeviceService(DeviceColService deviceColService, ISpectrumRepository spectrumRepository,
            ISpectrumService spectrumService, IUserInfoDao userInfoDao, SettingService settingService, ILogger logger)
        {
            _deviceColService = deviceColService;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
            _userInfoDao = userInfoDao;
            _settingService = settingService;
            _logger = logger;
        }

        /// <summary>
        /// Fetched from the shared store on every access, so callers take a local copy and use one
        /// connection for the whole call.
        /// </summary>
        private DataPacketedService Packet
        {
            get { return _deviceColService.GetDataPacketedService(); }
        }

        public Device Device
        {
            get { return _deviceColService.GetDevice(); }
            // Replaces the device while keeping whatever connection is currently stored.
            set { _deviceColService.Add(new DeviceColItem { DataPacketedService = Packet, Device = value }); }
        }

        public bool IsDeviceOpen
        {
            get { return Packet != null; }
            set
            {
                // Setting the property to true does nothing.
                if (!value)
                {
                    // The device stays known without its connection, so reopening it keeps its calibration.
                    Packet?.Serial_Port_Close();
                    _deviceColService.Add(new DeviceColItem { Device = Device });
                }
            }
        }

        /// <summary>
        /// Finds the spectrometer on USB, reads its module number (model in the first seven
        /// characters) and builds its Raman shift axis; the same device opened again keeps its
        /// calibration, any other starts from the one saved in the settings.
        /// </summary>
        public Task<Tuple<bool, string>> Open()
        {
            return Task.Run(() =>
            {
                // GetConnectStatus also closes a connection that has been lost, so a dead port
                // falls through to a fresh open.
                if (IsDeviceOpen && GetConnectStatus())
                {
                    return Tuple.Create(true, MessageManager.GetMessage("device_opened"));
                }
                var packet = new DataPacketedService();
                string moduleSn = string.Empty;
                if (!packet.Serial_Port_Open(packet.WhoUsbDevice(UsbVendorId, UsbProductId)))
                {
                    return Tuple.Create(false, MessageManager.GetMessage("device_con_fail"));
                }
                // Switching the laser off checks that the device answers commands and starts it
                // with the laser off; any failure closes the port again. A module number shorter
                // than seven characters has no model part.
                if (!packet.Read_ModuleSN(ref moduleSn) || moduleSn.Length < 7 || !packet.Set_Ld_OnOff(false))
                {
                    packet.Serial_Port_Close();
                    return Tuple.Create(false, MessageManager.GetMessage("device_com_fail"));
                }

                var device = new Device { SN = moduleSn, Model = moduleSn.Substring(0, 7) };
                device.CcdDataPackSize = PixelCount(device.Model);
                // Marks the two listed models that get the lower TEC temperatures in
                // SetTecTemperature.
                device.ATP6500Cool = device.Model == "ATR6500" || device.Model == "ATP6500";
                var known = _deviceColService.GetDevice();
                // The calibration kept for the same serial number comes first, then the one in the
                // settings, then the default for this pixel count.
                device.CalibrationCoeff = (known?.SN == moduleSn ? known.CalibrationCoeff : null) ?? _settingService.Value.CalibrationCoeff ?? DefaultCoeff(device.CcdDataPackSize);
                // One Raman shift per pixel, computed once here and copied into every spectrum by
                // Store.
                device.RamanShift = Enumerable.Range(0, device.CcdDataPackSize).Select(i => device.CalibrationCoeff.RamanShift(i)).ToArray();
                _deviceColService.Add(new DeviceColItem { DataPacketedService = packet, Device = device });
                return Tuple.Create(true, MessageManager.GetMessage("success"));
            });
        }

        private static int PixelCount(string model)
        {
            switch (model)
            {
                case "ATR3000": return 2048;
                case "ATR2000": return 3648;
                case "ATR8217": case "ATP8217": return 512;
                case "ATR6500": case "ATP6500": return 1024;
                case "ATP5020": return 2068;
                // A model not listed gets 3648 pixels.
                default: return 3648;
            }
        }

        /// <summary>
        /// 790 nm to 1040 nm over the pixels: about 80 to 3120 cm-1 from the 785 nm line.
        /// </summary>
        private static CalibrationCoeff DefaultCoeff(int pixels)
        {
            // The terms scale with 1/pixels and 1/pixels², so read as a quadratic in pixel index p
            // they give 790 at p = 0 and 790 + 262 - 12 = 1040 at p = pixels, whatever the pixel
            // count.
            return new CalibrationCoeff { Coeff = new[] { 790.0, 262.0 / pixels, -12.0 / pixels / pixels } };
        }

        public Task<bool> Close()
        {
            // The port is closed through the IsDeviceOpen setter before Remove is called on the
            // shared store, and the result is always true.
            IsDeviceOpen = false;
            _deviceColService.Remove();
            return Task.FromResult(true);
        }

        /// <summary>
        /// False once the device is gone; it is then closed, so the next Open connects again.
        /// </summary>
        public bool GetConnectStatus()
        {
            // A missing connection also counts as disconnected and goes through the close below.
            if (Packet?.IsConnected == true)
            {
                return true;
            }
            IsDeviceOpen = false;
            return false;
        }

        public async Task<Tuple<bool, string, Spectrum>> Probe(ProbeParameter param,
            IProgress<int> progress, int delayTime = 0, CancellationToken token = default(CancellationToken))
        {
            if (param == null)
            {
                return Tuple.Create(false, MessageManager.GetMessage("probe_param_null"), (Spectrum)null);
            }
            try
            {
                // The token cancels the delay and is checked again before the scan starts. Once
                // Acquire is running it finishes, because only Task.Run sees the token.
                await Task.Delay(Math.Max(0, delayTime), token);
                token.ThrowIfCancellationRequested();
                var packet = Packet;
                if (packet == null)
                {
                    return Tuple.Create(false, MessageManager.GetMessage("device_unopened"), (Spectrum)null);
                }
                // Quick reuses the stored dark and reads none, so it needs a dark acquired
                // earlier.
                if (param.ProbeMode == ProbeMode.Quick && packet.DarkData == null)
                {
                    return Tuple.Create(false, MessageManager.GetMessage("rapid_no_dark"), (Spectrum)null);
                }
                // Acquire returns null on a failed read, and Store reports that as
                // device_com_fail.
                var data = await Task.Run(() => Acquire(packet, param, progress), token);
                return Store(data, param, string.Empty);
            }
            catch (OperationCanceledException)
            {
                return Tuple.Create(false, MessageManager.GetMessage("probe_stop"), (Spectrum)null);
            }
            catch (Exception ex)
            {
                _logger?.Error(ex, "采集异常！");
                return Tuple.Create(false, MessageManager.GetMessage("exception"), (Spectrum)null);
            }
        }

        /// <summary>
        /// Quick takes the stored dark; Precision reads a dark first; HighPrecision has the device
        /// subtract a dark taken with each scan. The laser shines for the raw frame and goes off
        /// after it unless it was on or is to be kept on.
        /// </summary>
        private SpectrumData Acquire(DataPacketedService packet, ProbeParameter param, IProgress<int> progress)
        {
            double[] dark = packet.DarkData, raw = null;
            // Modes other than Quick replace the local dark with a freshly read one; a failed read
            // ends the scan with null before the laser is touched.
            if (param.ProbeMode != ProbeMode.Quick && !packet.Read_dark_Data(ref dark))
            {
                return null;
            }
            progress?.Report(30);

            // The laser state before the scan decides whether it is switched off afterwards.
            bool laserWasOn = packet.Ld_On;
            bool highPrecision = param.ProbeMode == ProbeMode.HighPrecision;
            // If the laser fails to switch on, no frame is read, but the switch-off below still
            // runs.
            bool read = packet.Set_Ld_OnOff(true) && packet.Read_Ccd_Data(ref raw, highPrecision, (byte)(highPrecision ? 1 : 0));
            // This runs before the read result is checked, so a failed read still switches off a
            // laser that the scan turned on, unless KeepLaserLightOn is 1.
            if (!laserWasOn && param.KeepLaserLightOn != 1)
            {
                packet.Set_Ld_OnOff(false);
            }
            if (!read)
            {
                return null;
            }
            progress?.Report(60);

            var data = new SpectrumData { Raw = raw, Dark = dark };
            if (highPrecision)
            {
                data.DarkSubtracted = raw;
                // The device returned a dark-subtracted frame, so the raw series is rebuilt point
                // by point: a value of 100 with a dark of 20 stores Raw 120. dark must be at least
                // as long as raw.
                data.Raw = raw.Select((v, i) => v + dark[i]).ToArray();
            }
            else
            {
                // The other modes subtract here, Raw minus Dark.
                data.DarkSubtracted = _spectrumService.DarkSubstract(data);
            }
            return data;
        }

        /// <summary>
        /// Names the new spectrum by the naming rule, gives it the device's axis and adds it to
        /// the repository.
        /// </summary>
        private Tuple<bool, string, Spectrum> Store(SpectrumData data, ProbeParameter param, string namePrefix)
        {
            var device = Device;
            if (data == null || device == null)
            {
                // A failed read (null data) and a device that is no longer known both end here.
                return Tuple.Create(false, MessageManager.GetMessage("device_com_fail"), (Spectrum)null);
            }
            // A naming failure passes its own message through.
            var name = _spectrumService.CreateSpectrumName(param);
            if (!name.Item1)
            {
                return Tuple.Create(false, name.Item2, (Spectrum)null);
            }
            // A copy, so later changes to the device's array leave this spectrum's axis as it is.
            data.RamanShift = device.RamanShift.ToArray();
            // Creator is null when no user info is stored.
            var spectrum = new Spectrum
            {
                Name = namePrefix + name.Item2,
                Created = DateTime.Now,
                Creator = _userInfoDao.Get()?.FullName,
                CalibrationCoeff = device.CalibrationCoeff,
            };
            spectrum.ProbeParameter = param;
            spectrum.SpectrumData = data;
            _spectrumRepository.Add(spectrum);
            return Tuple.Create(true, MessageManager.GetMessage("success"), spectrum);
        }

        /// <summary>
        /// The dark frame becomes a background spectrum (all three series hold it) and the stored
        /// dark of later Quick scans.
        /// </summary>
        public async Task<Tuple<bool, string, Spectrum>> ProbeDark(ProbeParameter param, IProgress<int> progress)
        {
            var packet = Packet;
            if (param == null || packet == null)
            {
                // A null parameter is reported ahead of a closed device.
                return Tuple.Create(false, MessageManager.GetMessage(param == null ? "probe_param_null" : "device_unopened"), (Spectrum)null);
            }
            try
            {
                var data = await Task.Run(() =>
                {
                    double[] dark = null;
                    if (!packet.Read_dark_Data(ref dark))
                    {
                        return null;
                    }
                    progress?.Report(60);
                    // Three separate arrays with the same values, so a change to one series leaves
                    // the others alone.
                    return new SpectrumData { Raw = dark, Dark = dark.ToArray(), DarkSubtracted = dark.ToArray() };
                });
                return data == null
                    ? Tuple.Create(false, MessageManager.GetMessage("acquire_dark_fail"), (Spectrum)null)
                    : Store(data, param, MessageManager.GetMessage("spectrum_background"));
            }
            catch (Exception ex)
            {
                _logger?.Error(ex, "采集暗背景异常！");
                return Tuple.Create(false, MessageManager.GetMessage("acquire_dark_fail"), (Spectrum)null);
            }
        }

        public Task<Tuple<bool, string>> SetIntegrationTime(int value)
        {
            var device = Device;
            // The limits come from the device record and include both ends; with no device record
            // the value goes to Send unchecked.
            if (device != null && (value < device.MinIntegrationTime || value > device.MaxIntegrationTime))
            {
                return Task.FromResult(Tuple.Create(false, MessageManager.GetMessage("exposed_time_invalid")));
            }
            return Task.Run(() => Send(p => p.Set_Exposed_Time(value), "set_exposed_time"));
        }

        public Task<Tuple<bool, string>> SetLdPower(int value)
        {
            var device = Device;
            if (device != null && (value < device.MinLdPower || value > device.MaxLdPower))
            {
                return Task.FromResult(Tuple.Create(false, MessageManager.GetMessage("ld_power_invalid")));
            }
            return Task.Run(() => Send(p =>
            {
                if (!p.Set_Ld_Current(value)) return false;
                // The power is recorded on the device only after the device accepts it.
                device.CurrentLdPower = value;
                return true;
            }, "set_ld_power_error"));
        }

        public Task<Tuple<bool, string>> TurnOnLd()
        {
            return Task.Run(() => SwitchLd(true));
        }

        public Task<Tuple<bool, string>> TurnOffLd()
        {
            return Task.Run(() => SwitchLd(false));
        }

        private Tuple<bool, string> SwitchLd(bool on)
        {
            var device = Device;
            return Send(p =>
            {
                if (!p.Set_Ld_OnOff(on)) return false;
                // The laser state is recorded only after the device accepts the switch.
                device.IsLdTurnOn = on;
                return true;
            }, "device_com_fail");
        }

        /// <summary>
        /// Cooling sets 0 degrees (-8 on the cooled ATR6500), otherwise 20 (0 on the ATR6500).
        /// </summary>
        public Task<Tuple<bool, string>> SetTecTemperature(bool isRefrigeration)
        {
            // With no device known, the temperatures for models without the flag are used.
            bool cooledModel = Device?.ATP6500Cool == true;
            int temperature = isRefrigeration ? (cooledModel ? -8 : 0) : (cooledModel ? 0 : 20);
            return Task.Run(() => Send(p => p.Set_Tec_Tmp(temperature), "set_tec_temp_error"));
        }

        public Task<Tuple<bool, string>> ReadTecTemperature()
        {
            string temperature = null;
            // On success the second item is the temperature text rather than a message; a closed
            // device gives read_tec_temp_error instead of device_unopened.
            return Task.Run(() => Packet?.Read_Tec_Tmp(ref temperature) == true
                ? Tuple.Create(true, temperature)
                : Tuple.Create(false, MessageManager.GetMessage("read_tec_temp_error")));
        }

        /// <summary>
        /// Sends one command; a closed device answers device_unopened.
        /// </summary>
        private Tuple<bool, string> Send(Func<DataPacketedService, bool> command, string errorKey)
        {
            var packet = Packet;
            if (packet == null)
            {
                return Tuple.Create(false, MessageManager.GetMessage("device_unopened"));
            }
            return command(packet)
                ? Tuple.Create(true, MessageManager.GetMessage("success"))
                : Tuple.Create(false, MessageManager.GetMessage(errorKey));
        }

        public Tuple<bool, string, int> GetIntegrationTime()
        {
            // Reads Expose_Time from the connection; a closed device gives 0 with device_unopened.
            var packet = Packet;
            return packet == null
                ? Tuple.Create(false, MessageManager.GetMessage("device_unopened"), 0)
                : Tuple.Create(true, string.Empty, packet.Expose_Time);
        }

        public Tuple<bool, string, int> GetLdPower()
        {
            var packet = Packet;
            return packet == null
                ? Tuple.Create(false, MessageManager.GetMessage("device_unopened"), 0)
                : Tuple.Create(true, string.Empty, packet.Ld_Current);
        }

        public Tuple<bool, string> SetScanTime(int value)
        {
            // Only the lower bound is checked, and the message template receives the rejected
            // value.
            if (value < 1)
            {
                return Tuple.Create(false, string.Format(MessageManager.GetMessage("scan_time_invalid"), value));
            }
            return Send(p => p.Set_Scan_Time(value), "device_com_fail");
        }

        public int GetScanTime()
        {
            // 0 is also the answer for a closed device.
            return Packet?.Scan_Time ?? 0;
        }

        /// <summary>
        /// 0 is no smoothing, 1 averages each pixel with its neighbours.
        /// </summary>
        public Tuple<bool, string> SetBoxWidth(int value)
        {
            // Values outside 0 to 1 are rejected before anything is sent.
            if (value < 0 || value > 1)
            {
                return Tuple.Create(false, string.Format(MessageManager.GetMessage("box_width_invalid"), value));
            }
            return Send(p => p.Set_BoxWidth(value), "device_com_fail");
        }

        public int GetBoxWidth()
        {
            return Packet?.Box_Width ?? 0;
        }
    }
}
