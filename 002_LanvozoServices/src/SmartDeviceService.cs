/*
 * Talks to one connected device through its parameter and file-transfer features. SetDevice must
 * be called first: it disposes earlier subscriptions and subscribes to feature changes, and each
 * change replaces both feature references and starts a Wi-Fi scan whose list is published on
 * WiFiNetworksUpdated. The other methods read or write named device parameters, or upload a
 * certificate or firmware file, and they use whatever feature references were last set. Those
 * fields stay null until a feature registry arrives. Firmware info that has been read is kept in a
 * field until it is cleared.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Lanvozo.Domain.Entities;
using Lanvozo.Domain.Extensions;
using Lanvozo.Exceptions;
using Lanvozo.Services.AppConfig;
using Lanvozo.Utils;
using CC.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using teldetor.Services;
using Xamarin.Essentials;

using UtilExtensions = Lanvozo.Domain.Extensions.UtilExtensions;

namespace Lanvozo.Services
{
    /// <summary>
    /// This Service allows access to a single SmartDevice and talk to it.
    /// Note that we simplify here the architecture as we have a single device and none
    /// of the features which would require more than a DI injection (which is anyway available)
    /// </summary>
    public class SmartDeviceService: ISmartDeviceService
    {
        private IxnemexDevice _device;
        private ILogicParameterFeature _parameterFeature;
        private ILogicFileTransferFeature _fileTransferFeature;
        private CompositeDisposable _disposables;
        private readonly IServiceFactory _factory;
        private readonly IAppConfigService _appConfigService;
        private FirmwareInfo _fwInfo;
        private CancellationTokenSource _cancellationToken;
        /// <summary>
        /// Read and updated only by the toast throttle in OperationProgress.
        /// </summary>
        private DateTime _lastMessage = DateTime.Now;
        /// <summary>
        /// Shared by all scans: subscribers get each finished list, which is empty if every read
        /// failed.
        /// </summary>
        private readonly Subject<List<string>> _wifiNetworksSubject = new Subject<List<string>>();
        public IObservable<List<string>> WiFiNetworksUpdated => _wifiNetworksSubject;
        public SmartDeviceService(IServiceFactory factory, IAppConfigService appConfigService)
        {
            _factory = factory;
            _appConfigService = appConfigService;
        }


        public IxnemexDevice GetDevice () => _device;
        public void SetDevice (IxnemexDevice device)
        {
            // Dropping the old subscriptions stops feature updates from a previous device
            // overwriting this device's references.
            _disposables?.Dispose();
            _disposables = new CompositeDisposable();
            _device = device;
            SetupFeatures();
        }

        private void SetupFeatures()
        {
            _disposables.Add(_device.LogicDevice.WhenFeaturesChange.Subscribe(registry =>
            {
                var eFeatures = registry.Features;
                // Both lookups run before either field is set, so a registry without one of the
                // features throws from this callback and leaves the old references in place.
                var parameters = ExtractFeature<ILogicParameterFeature>(eFeatures);
                var fileTransfer = ExtractFeature<ILogicFileTransferFeature>(eFeatures);
                _parameterFeature = parameters;
                // The scan starts without being awaited and uses the parameter feature just
                // assigned; the file-transfer field is assigned only afterwards.
                RefreshWiFiNetworks();
                _fileTransferFeature = fileTransfer;
            }));
        }


        public Task RefreshWiFiNetworks()
        {
            return Task.Run(async () =>
            {
                var wifiNetworks = new List<string>();
                // Reads slots Wifi.N1 through Wifi.N10 in order and skips failed reads and empty
                // names, so if only slots 2 and 5 hold names, the result is a two-item list in
                // that order.
                for (int i = 1; i <= 10; i++)
                {
                    var result = await _parameterFeature.ReadString($"Wifi.N{i}");
                    if (result.IsError()) continue;
                    result.Match(ssid =>
                    {
                        if (ssid.IsNotNullOrEmpty())
                            wifiNetworks.Add(ssid);
                    });
                }
            
                _wifiNetworksSubject.OnNext(wifiNetworks);
            });
        }
        public FirmwareInfo GetDeviceFirmwareInfo()
        {
            return _fwInfo;
        }
        public void ClearDeviceFirmwareInfo()
        {
            _fwInfo = null;
        }
        public async Task<FirmwareInfo> LoadDeviceFirmwareInfo()
        {
            var versionResult = await _parameterFeature.ReadString("Info.AppVersion");
            var swIdResult = await _parameterFeature.ReadDouble("Info.AppID");
            var hwTypeResult = await _parameterFeature.ReadDouble("Info.HWType");

            // The reads above all finish before any conversion, and a failed read surfaces through
            // ToValue here.
            var appVersion = UtilExtensions.ToValue(versionResult);
            // The cast truncates toward zero, so a reading of 3.9 becomes 3.
            var hwType = (int)UtilExtensions.ToValue(hwTypeResult);
            var swId = (int)UtilExtensions.ToValue(swIdResult);
            // Stored so that GetDeviceFirmwareInfo can return it without reading the device again.
            _fwInfo = new FirmwareInfo()
            {
                Version = appVersion,
                HWID = hwType,
                SWID = swId
            };
            return _fwInfo;
        }

        public async Task SetServerURL (string url)
        {
            await _parameterFeature.Write("Mqtt.Url", url);
        }

        public async Task SetWiFiCredentials (string ssid, string password)
        {
            await _parameterFeature.Write("Wifi.Ssid", ssid);
            await _parameterFeature.Write("Wifi.Passwd", password);
        }

        public async Task SetWifiConnect(int connect)
        {
            await _parameterFeature.Write("Wifi.Connect", connect);
        }
        
        public async Task TransferCertificate ()
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Lanvozo");
            // The resource name comes from the application title, for example title "X" gives
            // "Lanvozo.Resources.X.pem", and it is uploaded as "X.pem".
            var certificateName = "Lanvozo.Resources." + _factory.Config.ApplicationTitle + ".pem";
            var stream = assembly.GetManifestResourceStream(certificateName);
            // A missing resource stops the method before anything is uploaded.
            if (stream.IsNull())
            {
                throw new Exception($"TransferCertificate -> The certificate {certificateName} cannot be found.");
            }
            // Uploads with no cancellation token and no progress reporting.
            await _fileTransferFeature.Upload(stream, _factory.Config.ApplicationTitle + ".pem",
                Option.None, Option.None);
        }

        public IObservable<float> TransferFirmwareFile(string firmwareId)
        {
            if (_appConfigService.IsDemoModeOn())
            {
                // Emits x/5 on each 100 ms tick: 0, 0.2, 0.4, 0.6, 0.8 and 1.0, then stops when
                // 1.2 fails the TakeWhile, about 600 ms in total.
                return Observable.Timer(TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(100))
                    .Select(x => x / 5f).TakeWhile(x => x <= 1);
            }
            
            // The upload runs once for each subscription, not once for the returned observable.
            return Observable.Create<float>(async observer =>
            {
                var fileName = "/firmware-" + firmwareId + ".lep";
                // the folder FirmwareService downloads to
                var filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create) + fileName;
                if (!File.Exists(filePath))
                {
                    throw new Exception("Transfer firmware file -> The firmware file firmware.lep cannot be found.");
                }

                // Each transfer replaces this field, so CancelTransferFile cancels only the most
                // recent transfer.
                _cancellationToken = new CancellationTokenSource();


                using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        // The plugin's progress fraction goes straight to the observer; the label
                        // is ignored.
                        await _fileTransferFeature.Upload(stream, "Firmware.lep", Option.Some(_cancellationToken.Token),
                            Option.Some(new OperationProgress((fraction, label) => { observer.OnNext((float) fraction); })));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($"Exception: {e.Message}");
                        // After an error the method returns, so OnCompleted and the final 1 are
                        // not sent.
                        observer.OnError(e);
                        return;
                    }
                }


                // A final 1 is sent once the upload returns, even if progress already reached it.
                observer.OnNext(1);
                observer.OnCompleted();
            });
        }

        public void CancelTransferFile()
        {
            _cancellationToken?.Cancel();
        }

        /// <summary>
        /// Logs every call but toasts at most once per 5 seconds: a call 3 s after the last toast
        /// only logs, while one 6 s after it shows a toast and resets the timer.
        /// </summary>
        private void OperationProgress(double fraction, string label)
        {
            var elapsedTime = DateTime.Now - _lastMessage;
            Console.WriteLine($"OPERATION PROGRESS {fraction}");
            if (elapsedTime.TotalSeconds > 5)
            {
                _factory.Messages.ShowToast($"Progress: {fraction}", 1000);
                _lastMessage = DateTime.Now;
            }
        }

        public async Task<bool> IsWiFiConnected()
        {
            var isConnected = false;
            var result = await _parameterFeature.ReadDouble("Wifi.Connected");
            // Stays false when the read fails; any value above zero counts as connected, so 1
            // gives true and 0 gives false.
            result.Match(isConn => isConnected = isConn > 0);
            return isConnected;
        }

        public async Task<WiFiStatusEnum> GetWiFiConnectionStatus()
        {
            var wifiStatus = "";
            var result = await _parameterFeature.ReadDouble("Wifi.Status");
            result.Match(res => wifiStatus = res.ToString(CultureInfo.InvariantCulture));
            // The double is turned into invariant text and then parsed, so 3 becomes "3" and maps
            // to enum value 3; after a failed read the text is empty and int.Parse throws.
            return (WiFiStatusEnum)int.Parse(wifiStatus);
        }

        public async Task<string> GetGWModbusAddress()
        {
            var modbusAddress = "";
            var result = await _parameterFeature.ReadDouble("Modbus.Node");
            // Uses current-culture formatting; a failed read returns an empty string.
            result.Match(address => modbusAddress = address.ToString());
            return modbusAddress;
        }
        
        public async Task<string> GetGWSerialNumber()
        {
            var serial = "";
            var result = await _parameterFeature.ReadString("Info.Serial");
            // A failed read returns an empty string rather than throwing.
            result.Match(sn => serial = sn);
            return serial;
        }
        
        public async Task SetMQTTClientId (string clientId)
        {
            await _parameterFeature.Write("Mqtt.ClientId", clientId);
        }

        private T ExtractFeature<T>(IEnumerable<ILogicFeature> f)
        {
            var features = f.OfType<T>();
            // Returns the first feature of type T and throws NotFoundException when there is none,
            // never default.
            return features.Any()
                ? features.FirstOrDefault()
                : throw new NotFoundException();

        }
    }
}
